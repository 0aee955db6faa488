/*
 * Shows a dynamic set of extra form fields described by Model.Pola and works in two modes chosen
 * by TrybEdycji. In value-entry mode, RebuildGui builds one value editor per field description and
 * records each in ctrlsOnTab. UpdateDataFromGUI and RestoreFieldValues move values between those
 * editors and Data, matching entries by field name. In form-editing mode, RebuildGui builds rows
 * whose controls are data-bound straight to the description objects. PreserveModelBackup keeps
 * cloned descriptions so Cancel can roll edits back. Save goes back to value entry and raises
 * ModelChanged.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialogsCommon.Panels
{
    using Helpers = BaseClasses.Helpers;

    public partial class PanelDodatkowePola : UserControl
    {
        #region Pola prywatne

        /// <summary>
        /// Set only by Inicjalizuj. When false, EditForm does nothing and RebuildGui hides the edit
        /// button in value-entry mode.
        /// </summary>
        private bool designModeAllowed;
        /// <summary>
        /// Backing field for TrybEdycji. RebuildGui treats EdycjaFormularza as form editing and
        /// every other value as value entry.
        /// </summary>
        private TrybEdycji _trybEdycji;

        /// <summary>
        /// Holds clones of Model.Pola taken when editing starts. RestoreModelBackup clones them
        /// again, so the backup stays intact if Cancel is pressed more than once.
        /// </summary>
        private List<DodatkowePoleOpis> descriptionsBackup = new List<DodatkowePoleOpis>();
        /// <summary>
        /// Value editors built by the value-entry branch of RebuildGui. Each Tag holds its
        /// DodatkowePoleOpis, which is how the read and restore loops find the field name and kind.
        /// </summary>
        private List<Control> ctrlsOnTab = new List<Control>();

        /// <summary>
        /// Normal caption colour, the same RGB the designer gives the caption labels. RebuildGui
        /// reapplies it after the limit colour has been shown.
        /// </summary>
        private Color colorFieldsOfferControl;
        private Color colorMaxFieldsOffer;

        #endregion

        #region Konstruktor

        /// <summary>
        /// The control starts in value-entry mode, but nothing is drawn until Inicjalizuj supplies
        /// a model. RebuildGui reads Model.Pola, so Inicjalizuj must run before any other public
        /// method.
        /// </summary>
        public PanelDodatkowePola()
        {
            InitializeComponent();

            this.TrybEdycji = TrybEdycji.WprowadzanieWartosci;

            this.colorFieldsOfferControl = Color.FromArgb(194, 234, 159);
            this.colorMaxFieldsOffer = Color.FromArgb(229, 204, 229);
        }

        #endregion

        #region Właściwości prywatne

        private TrybEdycji TrybEdycji
        {
            get => _trybEdycji;
            set => _trybEdycji = value;
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Raised only after the user saves in form-editing mode. The args carry the same Model
        /// instance the panel edits, not a copy.
        /// </summary>
        public event EventHandler<ModelChangedEventArgs> ModelChanged;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// The description list is changed in place: by the add and delete buttons, by data
        /// bindings, and by the Cancel restore.
        /// </summary>
        public DodatkowePolaModel Model { get; private set; }

        /// <summary>
        /// Values keyed by field name (Nazwa). They are rebuilt from the editors by
        /// UpdateDataFromGUI and pushed back into them by RestoreFieldValues.
        /// </summary>
        public List<DodatkowePoleWartosc> Data { get; private set; }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Appends a new Tekst field whose order is one past the current highest Kolejnosc. For
        /// example, orders 1, 2 and 5 give "Pole dodatkowe 6" with Kolejnosc 6, and an empty list
        /// gives "Pole dodatkowe 1" with Kolejnosc 1.
        /// </summary>
        private void btnShowDodajPole_Click(object sender, EventArgs e)
        {
            // At or over the configured limit, no field is added. The caption switches to the
            // limit text and colour until the next RebuildGui resets it.
            if (Model.Pola.Count >= CCommonSettings.PolaDodatkoweMaksLiczbaPol)
            {
                lblAddField.Text = "Nie można dodać nowego pola. Osiągnięto limit!";
                lblAddField.BackColor = colorMaxFieldsOffer;

                // The using block disposes the modal dialog once it closes.
                using (FMaxCustomFields maxFieldsDialog = new FMaxCustomFields())
                {
                    maxFieldsDialog.ShowDialog(this);
                }

                return;
            }

            int order = Model.Pola.Count == 0 ? 0 : Model.Pola.Max(x => x.Kolejnosc);

            DodatkowePoleOpis opis = new DodatkowePoleOpis();
            opis.Nazwa = $@"Pole dodatkowe {order + 1}";
            opis.Etykieta = null;
            opis.Rodzaj = DodatkowePoleRodzaj.Tekst;
            opis.Kolejnosc = order + 1;

            // The new description joins Model.Pola before the rebuild, so RebuildGui creates a
            // bound row for it.
            Model.Pola.Add(opis);

            this.RebuildGui();
        }

        /// <summary>
        /// Discards form edits. The mode must be switched first so that RebuildGui takes the
        /// value-entry branch.
        /// </summary>
        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            this.TrybEdycji = TrybEdycji.WprowadzanieWartosci;

            // Bindings wrote row edits directly into the Model.Pola objects, so the cloned backup
            // replaces them. The tab name is reverted because RebuildGui reloads txtFromName from
            // Model.NazwaZakladki.
            this.RestoreModelBackup();

            this.RebuildGui();
            // Refills the newly built editors from Data, which EditForm captured before editing
            // began.
            this.RestoreFieldValues();
        }

        /// <summary>
        /// Field edits already sit in the model through data bindings, so saving only has to copy
        /// the tab name and switch mode.
        /// </summary>
        private void btnSaveFields_Click(object sender, EventArgs e)
        {
            this.UpdateModelFromGUI();
        }

        private void btnEditForm_Click(object sender, EventArgs e)
        {
            this.EditForm();
        }

        /// <summary>
        /// Passes a fixed help address to GlobalHelper.OpenSite.
        /// </summary>
        private void linkHelpDodPole_Click(object sender, EventArgs e)
        {
            BaseClasses.Helpers.GlobalHelper.OpenSite(@"https://www.pomoc.example/baza-wiedzy/obsluga-pol-dodatkowych/");
        }

        private void RaiseModelChangedEvent()
        {
            ModelChanged?.Invoke(this, new ModelChangedEventArgs() { Model = Model });
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Stores the model and the design permission and starts with empty Data, then draws the
        /// value-entry view. It does not copy the model, so later edits change the caller's object.
        /// </summary>
        public void Inicjalizuj(DodatkowePolaModel model, bool allowDesignMode)
        {
            designModeAllowed = allowDesignMode;

            Model = model;
            Data = new List<DodatkowePoleWartosc>();

            RebuildGui();
        }

        /// <summary>
        /// Loads stored values from XML and shows them. Blank input returns early and leaves Data
        /// and the editors as they were.
        /// </summary>
        public void WczytajDane(string valuesData)
        {
            if (string.IsNullOrWhiteSpace(valuesData)) { return; }

            // The rebuild after this refreshes ctrlsOnTab, so the restore then fills the current
            // editors.
            Data = (List<DodatkowePoleWartosc>)BaseClasses.Helpers.SerializationHelper.FromXml<List<DodatkowePoleWartosc>>(valuesData);

            this.RebuildGui();
            this.RestoreFieldValues();
        }

        /// <summary>
        /// Reads the current editors into Data and returns it as XML, the same form that
        /// WczytajDane accepts.
        /// </summary>
        public string ZapiszDane()
        {
            UpdateDataFromGUI();

            return BaseClasses.Helpers.SerializationHelper.ToXml(Data);
        }

        public void SetDesignMode()
        {
            this.EditForm();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// The order matters: backup and value capture read the current model and editors before
        /// RebuildGui disposes them and builds the editing rows.
        /// </summary>
        private void EditForm()
        {
            if (!designModeAllowed) { return; }

            this.PreserveModelBackup();
            // The typed values are kept in Data, so RestoreFieldValues can put them back after
            // save or cancel.
            this.UpdateDataFromGUI();
            this.TrybEdycji = TrybEdycji.EdycjaFormularza;

            RebuildGui();
        }

        /// <summary>
        /// Runs when Save is pressed. Any rows added or deleted during editing are already
        /// reflected in Model.Pola.
        /// </summary>
        private void UpdateModelFromGUI()
        {
            this.TrybEdycji = TrybEdycji.WprowadzanieWartosci;

            Model.NazwaZakladki = txtFromName.Text;

            RebuildGui();
            RestoreFieldValues();
            // Raised last, after the value-entry view has been rebuilt and refilled.
            this.RaiseModelChangedEvent();
        }

        /// <summary>
        /// Throws away every tagged dynamic panel in pnlEditFormFields and builds a new set for the
        /// current mode, using Model.Pola ordered by Kolejnosc.
        /// </summary>
        private void RebuildGui()
        {
            if (this.TrybEdycji == TrybEdycji.EdycjaFormularza)
            {
                if (Model.Pola.Count == 0)
                {
                    lblAddField.Text = "Dodaj pierwsze pole formularza!";
                    lblAddField.BackColor = colorFieldsOfferControl;
                }
                else if (Model.Pola.Count > 0)
                {
                    lblAddField.Text = $"Lista pól formularza dla \"{Model.Rodzaj}\"";
                    lblAddField.BackColor = colorFieldsOfferControl;
                }

                pnlDesignForm.Visible = false;
                pnlDefaultEditForm.Visible = true;

                btnAddNewPole.Visible = true;
                btnSaveFields.Visible = true;
                btnCancelEdit.Visible = true;
                lblFormName.Visible = true;
                txtFromName.Visible = true;

                // Layout is suspended while rows are added and resumed once at the end, so they
                // are placed in a single pass.
                pnlEditFormFields.SuspendLayout();

                // Removes the rows of the previous build, whichever mode built them.
                this.ClearTabForFields();

                // Each row is Docked to the Top and then brought to the front. WinForms docks the
                // front-most control last, so the rows appear top to bottom in ascending
                // Kolejnosc.
                foreach (DodatkowePoleOpis opis in Model.Pola.OrderBy(x => x.Kolejnosc))
                {
                    Panel pnlField = new Panel();
                    pnlField.Height = 31;
                    pnlField.Width = this.Width;
                    pnlField.BackColor = Color.WhiteSmoke;
                    pnlField.Dock = DockStyle.Top;
                    pnlField.Tag = "panelEdycjiOpis";

                    LabelControl lblName = new LabelControl()
                    {
                        Size = new Size(20, 23),
                        Top = 3,
                        Left = 12,
                        Tag = "panelEdycjiOpis",
                        BackColor = Color.Transparent,
                        AutoSizeMode = LabelAutoSizeMode.None,
                        Padding = new Padding(0, 0, 0, 0),
                        Appearance = { TextOptions = { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center } }
                    };

                    TextEdit txtName = new TextEdit()
                    {
                        Size = new Size(200, 23),
                        Top = 5,
                        Left = lblName.Right + 3,
                        Tag = "panelEdycjiOpis",
                        Properties = { NullValuePrompt = "Etykieta dla pola", ShowNullValuePromptWhenFocused = true, NullValuePromptShowForEmptyValue = true, MaxLength = 50 }
                    };

                    // Text box for list options, shown only for the Lista kind. Width reserves
                    // room for the delete button. With a control width of 786, the left edge is
                    // 235+3+100+3=341 and the width is 786-113-341-3=329.
                    TextEdit cbxOptionsList = new TextEdit()
                    {
                        Size = new Size(400, 23),
                        Top = 5,
                        Left = txtName.Right + 3 + 100 + 3,
                        Width = this.Width - 113 - (txtName.Right + 3 + 100 + 3) - 3,
                        Anchor = AnchorStyles.Left | AnchorStyles.Right,
                        Tag = "panelEdycjiOpis",
                        Properties = { NullValuePrompt = "Nazwy wartości dla pola", ShowNullValuePromptWhenFocused = true, NullValuePromptShowForEmptyValue = true, MaxLength = 2000 },
                        Visible = false
                    };

                    // Each item's value is the DodatkowePoleRodzaj itself, which lets EditValue
                    // bind directly to opis.Rodzaj.
                    ImageComboBoxEdit cbxKindField = new ImageComboBoxEdit()
                    {
                        Size = new Size(100, 23),
                        Top = 5,
                        Left = txtName.Right + 3,
                        Tag = "panelEdycjiOpis",
                        Properties =
                        {
                            Items =
                            {
                                new ImageComboBoxItem("Tekstowe", DodatkowePoleRodzaj.Tekst),
                                new ImageComboBoxItem("Wieloliniowe", DodatkowePoleRodzaj.Memo),
                                new ImageComboBoxItem("Data", DodatkowePoleRodzaj.Data),
                                new ImageComboBoxItem("Lista", DodatkowePoleRodzaj.Lista),
                                new ImageComboBoxItem("Logiczne", DodatkowePoleRodzaj.Checkbox)
                            },
                            DropDownItemHeight = 20
                        }
                    };

                    // Shows the options box only while the selected kind is Lista, and hides it
                    // for any other kind.
                    cbxKindField.SelectedIndexChanged += (obj, evt) =>
                    {
                        if (cbxKindField.EditValue is DodatkowePoleRodzaj rodzaj)
                        {
                            if (rodzaj == DodatkowePoleRodzaj.Lista)
                            {
                                cbxOptionsList.Visible = true;
                                return;
                            }

                            cbxOptionsList.Visible = false;
                        }
                    };

                    SimpleButton btnDelete = new SimpleButton()
                    {
                        Size = new Size(110, 23),
                        Top = 3,
                        Left = this.Width - 113,
                        Anchor = AnchorStyles.Top | AnchorStyles.Right,
                        Tag = "panelEdycjiOpis",
                        Text = "Usuń pole",
                        Image = Properties.Resources.delete_16x16
                    };

                    // The lambda captures this row's opis. Deleting removes it from the model and
                    // rebuilds every row.
                    btnDelete.Click += (obj, evt) =>
                    {
                        this.Model.Pola.Remove(opis);

                        this.RebuildGui();
                    };

                    Panel sepLine = new Panel()
                    {
                        Height = 2,
                        Dock = DockStyle.Bottom,
                        BackColor = Color.White
                    };

                    pnlField.Controls.Add(lblName);
                    pnlField.Controls.Add(txtName);
                    pnlField.Controls.Add(cbxKindField);
                    pnlField.Controls.Add(cbxOptionsList);
                    pnlField.Controls.Add(btnDelete);
                    pnlField.Controls.Add(sepLine);

                    // Two-way bindings to the description object: edits in these controls update
                    // the live Model.Pola entry immediately.
                    lblName.DataBindings.Add(nameof(lblName.Text), opis, nameof(DodatkowePoleOpis.Etykieta));
                    txtName.DataBindings.Add(nameof(txtName.Text), opis, nameof(DodatkowePoleOpis.Nazwa));
                    cbxKindField.DataBindings.Add(nameof(cbxKindField.EditValue), opis, nameof(DodatkowePoleOpis.Rodzaj));
                    cbxOptionsList.DataBindings.Add(nameof(cbxOptionsList.Text), opis, nameof(DodatkowePoleOpis.ListaWartosci));

                    pnlEditFormFields.Controls.Add(pnlField);

                    pnlField.BringToFront();
                }

                // Places the buttons below the rows, at 31 pixels per row plus a 6-pixel margin.
                // For example, 3 fields put them at Top 99.
                int topMaxFields = Model.Pola.Count * 31 + 6;
                btnAddNewPole.Top = topMaxFields;
                btnSaveFields.Top = topMaxFields;
                btnCancelEdit.Top = topMaxFields;

                pnlEditFormFields.ResumeLayout();
            }
            else
            {
                // Value-entry branch: one read-only label and one value editor per field.
                if (Model.Pola.Count == 0)
                {
                    lblFormCaption.Text = "Nie zdefiniowano pól formularza!";
                }
                else if (Model.Pola.Count > 0)
                {
                    lblFormCaption.Text = "Dodatkowe pola formularza";
                }

                pnlDesignForm.Visible = true;
                pnlDefaultEditForm.Visible = false;

                btnAddNewPole.Visible = false;
                btnSaveFields.Visible = false;
                btnCancelEdit.Visible = false;
                lblFormName.Visible = false;
                txtFromName.Visible = false;
                // Reloading the tab name from the model here also discards unsaved text when
                // returning from editing.
                txtFromName.Text = Model.NazwaZakladki;

                // Without design permission the edit button is hidden, and the help button and
                // caption move right to take its space.
                if (!designModeAllowed)
                {
                    btnEditForm.Visible = false;
                    linkHelpDodPole.Left = pnlDesignForm.Width - linkHelpDodPole.Width - 3;
                    lblFormCaption.Width = pnlDesignForm.Width - linkHelpDodPole.Width - 9;
                }

                pnlEditFormFields.SuspendLayout();

                this.ClearTabForFields();

                // Cleared only in this branch. The list then holds exactly the editors built
                // below.
                ctrlsOnTab.Clear();

                int fieldsOnTabCounter = 0;

                foreach (DodatkowePoleOpis opis in Model.Pola.OrderBy(x => x.Kolejnosc))
                {
                    fieldsOnTabCounter++;

                    Panel pnlField = new Panel();
                    pnlField.Height = 26;
                    pnlField.Width = this.Width;
                    pnlField.BackColor = Color.Transparent;
                    pnlField.Dock = DockStyle.Top;

                    LabelControl lblName = new LabelControl()
                    {
                        Size = new Size(190, 20),
                        Top = 3,
                        Left = 6,
                        BackColor = Color.WhiteSmoke,
                        AutoSizeMode = LabelAutoSizeMode.None,
                        Padding = new Padding(0, 0, 0, 0),
                        Text = opis.Etykieta,
                        Appearance = { TextOptions = { VAlignment = VertAlignment.Center } }
                    };

                    Control ctrlForValue = null;

                    if (opis.Rodzaj == DodatkowePoleRodzaj.Tekst)
                    {
                        ctrlForValue = new TextEdit() { Properties = { MaxLength = 100 } };
                        ctrlForValue.Size = new Size(400, 25);
                        ctrlForValue.Top = 3;
                        ctrlForValue.Tag = opis;
                    }
                    else if (opis.Rodzaj == DodatkowePoleRodzaj.Data)
                    {
                        ctrlForValue = new DateEdit();
                        ctrlForValue.Size = new Size(120, 25);
                        ctrlForValue.Top = 3;
                        ctrlForValue.Tag = opis;
                    }
                    else if (opis.Rodzaj == DodatkowePoleRodzaj.Checkbox)
                    {
                        ctrlForValue = new CheckEdit();
                        ctrlForValue.Size = new Size(25, 25);
                        ctrlForValue.Top = 3;
                        ctrlForValue.Text = string.Empty;
                        ctrlForValue.Tag = opis;
                    }
                    else if (opis.Rodzaj == DodatkowePoleRodzaj.Lista)
                    {
                        ImageComboBoxEdit cbxControl = new ImageComboBoxEdit();
                        cbxControl.Size = new Size(400, 25);
                        cbxControl.Top = 3;

                        // Options are split on ';' or ',' with empty entries dropped, then
                        // trimmed. For example, "a; b,,c" gives a, b, c. A null list gives only
                        // the empty choice.
                        string[] dstList = opis.ListaWartosci == null ? new string[0] : opis.ListaWartosci.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);

                        cbxControl.Properties.DropDownItemHeight = 20;
                        // A first entry whose value is an empty string lets the user choose no
                        // value.
                        cbxControl.Properties.Items.Add("Bez wartości", string.Empty, -1);
                        foreach (string str in dstList)
                        {
                            cbxControl.Properties.Items.Add(str.Trim(), str.Trim(), -1);
                        }

                        ctrlForValue = cbxControl;
                        ctrlForValue.Tag = opis;
                    }
                    else if (opis.Rodzaj == DodatkowePoleRodzaj.Memo)
                    {
                        // Memo is the only kind that makes its row taller: 106 instead of 26.
                        MemoEdit newMemoEdit = new MemoEdit() { Properties = { MaxLength = 1000 } };
                        ctrlForValue = newMemoEdit;
                        ctrlForValue.Size = new Size(400, 100);
                        ctrlForValue.Top = 3;
                        ctrlForValue.Tag = opis;
                        pnlField.Height = 106;
                    }

                    ctrlForValue.Left = 200;

                    // Registers the editor so UpdateDataFromGUI and RestoreFieldValues can find
                    // it.
                    ctrlsOnTab.Add(ctrlForValue);

                    pnlField.Controls.Add(lblName);
                    pnlField.Controls.Add(ctrlForValue);
                    pnlField.Tag = "panelEdycjiOpis";
                    // Rows past the configured limit, counted in Kolejnosc order, are shown but
                    // disabled. With a limit of 10 and 12 fields, the 11th and 12th rows are
                    // disabled.
                    pnlField.Enabled = fieldsOnTabCounter <= CCommonSettings.PolaDodatkoweMaksLiczbaPol;

                    pnlEditFormFields.Controls.Add(pnlField);

                    pnlField.BringToFront();
                }

                pnlEditFormFields.ResumeLayout();
            }
        }

        /// <summary>
        /// Removes and disposes only the dynamic panels tagged "panelEdycjiOpis". The designer's
        /// buttons have no Tag and stay. Child controls go with their panel.
        /// </summary>
        private void ClearTabForFields()
        {
            // Loops over a snapshot so that removing controls does not change the collection being
            // enumerated.
            foreach (Control ctrl in pnlEditFormFields.Controls.Cast<Control>().Select(x => x).ToList())
            {
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "panelEdycjiOpis")
                {
                    pnlEditFormFields.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds Data from ctrlsOnTab. Each editor yields one value under its field's Nazwa. An
        /// editor whose type does not match its kind adds nothing.
        /// </summary>
        private void UpdateDataFromGUI()
        {
            // Data is replaced entirely, so values for fields without an editor are dropped.
            Data.Clear();

            foreach (Control cDynamic in ctrlsOnTab)
            {
                DodatkowePoleOpis opisTagovany = cDynamic.Tag as DodatkowePoleOpis;

                if (opisTagovany == null) { continue; }

                // Checkbox values are stored as 1 or 0.
                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Checkbox)
                {
                    CheckEdit tmpCheckEdit = cDynamic as CheckEdit;

                    if (tmpCheckEdit != null)
                    {
                        Data.Add(new DodatkowePoleWartosc()
                        {
                            Nazwa = opisTagovany.Nazwa,
                            Wartosc = tmpCheckEdit.Checked ? 1 : 0
                        });

                        continue;
                    }
                }

                // A cleared date is stored as an empty string; any other date goes through the
                // ToInt extension.
                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Data)
                {
                    DateEdit tmpDateEdit = cDynamic as DateEdit;

                    if (tmpDateEdit != null)
                    {
                        Data.Add(new DodatkowePoleWartosc()
                        {
                            Nazwa = opisTagovany.Nazwa,
                            Wartosc = (tmpDateEdit.EditValue == null ? string.Empty : tmpDateEdit.DateTime.ToInt().ToString()) //W przypadku wartości null (użytkownik wyczyścił wartość na formularzu) wymuszamy wstawienie pustego stringa
                        });

                        continue;
                    }
                }

                // Stores the chosen item's value. The "Bez wartości" item gives an empty string.
                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Lista)
                {
                    ImageComboBoxEdit tmpComboBox = cDynamic as ImageComboBoxEdit;

                    if (tmpComboBox != null)
                    {
                        Data.Add(new DodatkowePoleWartosc()
                        {
                            Nazwa = opisTagovany.Nazwa,
                            Wartosc = DataGettingHelper.ToString(tmpComboBox.EditValue)
                        });
                        continue;
                    }
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Memo)
                {
                    MemoEdit tmpMemoEdit = cDynamic as MemoEdit;

                    if (tmpMemoEdit != null)
                    {
                        Data.Add(new DodatkowePoleWartosc()
                        {
                            Nazwa = opisTagovany.Nazwa,
                            Wartosc = DataGettingHelper.ToString(tmpMemoEdit.EditValue)
                        });

                        continue;
                    }
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Tekst)
                {
                    TextEdit tmpTextEdit = cDynamic as TextEdit;

                    if (tmpTextEdit != null)
                    {
                        Data.Add(new DodatkowePoleWartosc()
                        {
                            Nazwa = opisTagovany.Nazwa,
                            Wartosc = DataGettingHelper.ToString(tmpTextEdit.EditValue)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Deep-copies each description, because bindings in editing mode change the originals.
        /// </summary>
        private void PreserveModelBackup()
        {
            descriptionsBackup.Clear();

            foreach (DodatkowePoleOpis opis in Model.Pola)
            {
                descriptionsBackup.Add(CloneDescriptionModel(opis));
            }
        }

        /// <summary>
        /// Pushes Data back into the editors in ctrlsOnTab, matching each editor to a value by
        /// field name.
        /// </summary>
        private void RestoreFieldValues()
        {
            //Do tego czasu zmiany w formularzu zostały już zapisane do modelu i w tym miejscu przywracamy je ponownie z danych pobranych z GUI

            foreach (Control cDynamic in ctrlsOnTab)
            {
                DodatkowePoleOpis opisTagovany = cDynamic.Tag as DodatkowePoleOpis;

                if (opisTagovany == null) { continue; }

                // Uses the first value with a matching name. If a field was renamed in editing
                // mode, no value matches and its editor is left empty.
                DodatkowePoleWartosc dpWartosc = Data.FirstOrDefault(x => x.Nazwa == opisTagovany.Nazwa);

                if (dpWartosc == null) { continue; }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Checkbox)
                {
                    CheckEdit tmpCheckEdit = cDynamic as CheckEdit;

                    if (tmpCheckEdit != null)
                    {
                        // Turns the stored 1 or 0 back into a bool. Values it cannot convert give
                        // false.
                        tmpCheckEdit.Checked = dpWartosc.Wartosc.SafeToBool(false);
                    }

                    continue;
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Data)
                {
                    DateEdit tmpDateEdit = cDynamic as DateEdit;

                    if (tmpDateEdit != null)
                    {
                        // Reverses the integer date form. It can yield null, which leaves the date
                        // editor blank.
                        tmpDateEdit.EditValue = dpWartosc.Wartosc.DateFromIntOrNull();
                    }
                    continue;
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Lista)
                {
                    ImageComboBoxEdit tmpComboBox = cDynamic as ImageComboBoxEdit;

                    if (tmpComboBox != null)
                    {
                        // A value that is not among the list's items is still assigned as the
                        // EditValue.
                        tmpComboBox.EditValue = dpWartosc.Wartosc;
                    }

                    continue;
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Memo)
                {
                    MemoEdit tmpMemoEdit = cDynamic as MemoEdit;

                    if (tmpMemoEdit != null)
                    {
                        // The verbatim strings match a backslash followed by a letter, not real
                        // line breaks. Escaped "\r\n" and "\n" text is turned into
                        // Environment.NewLine, while actual newlines pass through unchanged.
                        tmpMemoEdit.EditValue = DataGettingHelper.ToString(dpWartosc.Wartosc).Replace(@"\r\n", @"\n").Replace(@"\n", Environment.NewLine);
                    }

                    continue;
                }

                if (opisTagovany.Rodzaj == DodatkowePoleRodzaj.Tekst)
                {
                    TextEdit tmpTextEdit = cDynamic as TextEdit;

                    if (tmpTextEdit != null)
                    {
                        tmpTextEdit.EditValue = dpWartosc.Wartosc;
                    }
                }
            }
        }

        /// <summary>
        /// Clones again rather than reusing the backup objects, so rebinding them cannot alter the
        /// backup.
        /// </summary>
        private void RestoreModelBackup()
        {
            Model.Pola.Clear();

            foreach (DodatkowePoleOpis opis in descriptionsBackup)
            {
                Model.Pola.Add(CloneDescriptionModel(opis));
            }
        }

        /// <summary>
        /// Copies the five description properties shown here into a new object that shares no
        /// reference with the source.
        /// </summary>
        private DodatkowePoleOpis CloneDescriptionModel(DodatkowePoleOpis opis)
        {
            return new DodatkowePoleOpis()
            {
                Nazwa = opis.Nazwa,
                Rodzaj = opis.Rodzaj,
                Etykieta = opis.Etykieta,
                Kolejnosc = opis.Kolejnosc,
                ListaWartosci = opis.ListaWartosci
            };
        }

        #endregion
    }
}
