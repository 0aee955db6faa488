/*
 * Base edit window for documents, with a bottom strip holding Save, Cancel and a row of action
 * buttons, and a top strip of colored info messages. Action buttons are kept in a list whose entry
 * 0 is the built-in exchange-rates button, and every visibility change or addition lays the
 * visible ones out again from left to right. Info messages are kept in a list keyed by an id, and
 * each add or clear rebuilds the label strip. Shortcut keys go to virtual hooks that subclasses
 * override, and any other key goes to a barcode resolver that calls OnBarCodeRead for the code
 * types enabled in settings. IsDocumentReadOnly and ReadOnlyBehavior together decide whether Save
 * is enabled and whether the form is made read-only when shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DialogsCommon;
using DialogsMenu;
using ColumnStyle = System.Windows.Forms.ColumnStyle;

namespace FormEditCommon
{
    public class FBaseEdit : FExtendedForm
    {
        /// <summary>
        /// Receives every key that FBaseEdit_KeyDown does not map to a shortcut, and reports codes
        /// of the registered types to OnBarCodeRead.
        /// </summary>
        private readonly BarCodeResolver _barCodeResolver;

        /// <summary>
        /// Created on first use through Provider and reused afterwards.
        /// </summary>
        private MaterialsDictionaryProvider _provider;

        /// <summary>
        /// Background for info labels whose type is not Match, Notice or Error, as chosen by
        /// GetInfoColor.
        /// </summary>
        private readonly Color _defaultInfoColor = Color.FromArgb(229, 204, 229);

        private readonly Color _matchInfoColor = Color.FromArgb(194, 234, 159);

        private readonly Color _noticeInfoColor = Color.FromArgb(255, 242, 186);

        private readonly Color _errorInfoColor = Color.FromArgb(255, 218, 186);

        /// <summary>
        /// Starts true to match the DefaultValue attribute on ExchangeRatesVisible.
        /// </summary>
        private bool _exchangeRatesVisible = true;

        private bool _isDocumentReadOnly;

        private ReadOnlyBehavior _readOnlyBehavior;

        /// <summary>
        /// Messages in the order they were added. InfoAdd skips an id that is already present, so
        /// each id, including null, appears at most once.
        /// </summary>
        private readonly List<InfoAction> _infos = new List<InfoAction>();

        /// <summary>
        /// Entry 0 is the exchange-rates button added in the constructor. The indexes returned by
        /// AddActionButton are positions in this list.
        /// </summary>
        private readonly List<ActionButton> _actionButtons = new List<ActionButton>();

        private bool _isDocumentLocked;

        private IContainer components;

        private Panel _buttonsPanel;

        private Panel _panelPrzyciskow;

        private SimpleButton _kursyWalut;

        private SimpleButton _anuluj;

        private SimpleButton _zapisz;

        /// <summary>
        /// Hidden whenever _infos is empty, and shown again by RefreshInfoPanel.
        /// </summary>
        private Panel _infoPanel;

        private TableLayoutPanel _infoTableLayoutPanel;

        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ExchangeRatesVisible
        {
            get
            {
                return _exchangeRatesVisible;
            }
            set
            {
                _exchangeRatesVisible = value;
                // Relies on entry 0 being the exchange-rates button, which the constructor adds.
                _actionButtons[0].Visible = value;
                ArrangeActionButtons();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected ReadOnlyBehavior ReadOnlyBehavior
        {
            get
            {
                return _readOnlyBehavior;
            }
            set
            {
                _readOnlyBehavior = value;
                // With DocumentSaveAllowed, Save stays enabled even for a read-only document. With
                // DocumentSaveDisabled, both the button and the base flag follow
                // IsDocumentReadOnly. Any other value leaves both unchanged.
                if (value == ReadOnlyBehavior.DocumentSaveAllowed)
                {
                    _zapisz.Enabled = true;
                    base.DocumentSaveDisabled = false;
                }
                else if (value == ReadOnlyBehavior.DocumentSaveDisabled)
                {
                    // Reads IsDocumentReadOnly at this moment. The IsDocumentReadOnly setter
                    // updates only the button and not base.DocumentSaveDisabled, so set
                    // IsDocumentReadOnly first when the base flag has to match.
                    _zapisz.Enabled = !IsDocumentReadOnly;
                    base.DocumentSaveDisabled = IsDocumentReadOnly;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool IsDocumentReadOnly
        {
            get
            {
                return _isDocumentReadOnly;
            }
            set
            {
                _isDocumentReadOnly = value;
                // Applies the same rule as the ReadOnlyBehavior setter, but to the Save button
                // only.
                if (_readOnlyBehavior == ReadOnlyBehavior.DocumentSaveAllowed)
                {
                    _zapisz.Enabled = true;
                }
                else if (_readOnlyBehavior == ReadOnlyBehavior.DocumentSaveDisabled)
                {
                    _zapisz.Enabled = !_isDocumentReadOnly;
                }
            }
        }

        public bool IsDocumentLocked
        {
            get
            {
                return _isDocumentLocked;
            }
            set
            {
                _isDocumentLocked = value;
            }
        }

        /// <summary>
        /// Created with these arguments on first access and kept for the life of the form.
        /// </summary>
        protected MaterialsDictionaryProvider Provider => _provider ?? (_provider = new MaterialsDictionaryProvider(true, false));

        public FBaseEdit()
        {
            base.DoubleBuffered = true;
            InitializeComponent();
            // Keeps Save, Cancel and exchange rates usable after ReadOnlyHelper.MakeReadOnly runs
            // on the form in FBaseEdit_Shown.
            ReadOnlyHelper.IgnoreMakeReadOnly(_zapisz);
            ReadOnlyHelper.IgnoreMakeReadOnly(_anuluj);
            ReadOnlyHelper.IgnoreMakeReadOnly(_kursyWalut);
            Shown += FBaseEdit_Shown;
            // A new form starts with no document id (-1) and not marked as new, until the caller
            // sets them.
            base.DocumentID = -1;
            base.IsDocumentNew = false;
            // Goes through the setter, which at this point sees the default _readOnlyBehavior.
            IsDocumentReadOnly = false;
            _barCodeResolver = new BarCodeResolver((IMainForm)null);
            // Registers the designer-made exchange-rates button as entry 0. Its clicks are handled
            // by OnExchangeRatesClick, wired in InitializeComponent, and not through Action.
            _actionButtons.Add(new ActionButton
            {
                Action = FKursyWalut.Start,
                ButtonControl = _kursyWalut,
                Size = new Size(95, 25),
                Text = "Kursy walut",
                Visible = true
            });
            // Lets the form see keys before the focused control does, so shortcuts and barcode
            // keystrokes work from any field.
            KeyPreview = true;
            KeyDown += FBaseEdit_KeyDown;
            // Only the code types enabled in settings are registered, and all of them go to the
            // same handler.
            if (CCommonSettings.BarCodeEnabledUPC)
            {
                _barCodeResolver.RegisterForCode(BarCodeType.UPC, OnBarCodeRead);
            }
            if (CCommonSettings.BarCodeEnabledEAN8)
            {
                _barCodeResolver.RegisterForCode(BarCodeType.EAN8, OnBarCodeRead);
            }
            if (CCommonSettings.BarCodeEnabledEAN13)
            {
                _barCodeResolver.RegisterForCode(BarCodeType.EAN13, OnBarCodeRead);
            }
            if (CCommonSettings.BarCodeEnabledCode128)
            {
                _barCodeResolver.RegisterForCode(BarCodeType.Code128, OnBarCodeRead);
            }
        }

        /// <summary>
        /// Called with each code the resolver recognises. The base does nothing, so subclasses
        /// override it to act on scans.
        /// </summary>
        protected virtual void OnBarCodeRead(string barCode)
        {
        }

        private void OnExchangeRatesClick(object sender, EventArgs e)
        {
            FKursyWalut.Start();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            base.CommandCancel();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            base.CommandSave();
        }

        /// <summary>
        /// Designer serialization pattern: the property is written only when it differs from its
        /// default of true.
        /// </summary>
        public bool ShouldSerializeExchangeRatesVisible()
        {
            return !ExchangeRatesVisible;
        }

        protected int AddActionButton(string text, Action actionToRun, Size buttonSize, bool visible = true)
        {
            ActionButton actionButton = new ActionButton();
            // Combining with the new entry's null Action gives just actionToRun.
            actionButton.Action = (Action)Delegate.Combine(actionButton.Action, actionToRun);
            actionButton.Text = text;
            actionButton.Size = buttonSize;
            actionButton.Visible = visible;
            actionButton.ButtonControl = new SimpleButton();
            actionButton.ButtonControl.Size = actionButton.Size;
            actionButton.ButtonControl.Text = actionButton.Text;
            // The handler captures actionButton, so each button runs its own entry's Action.
            actionButton.ButtonControl.Click += delegate
            {
                actionButton.Action();
            };
            _actionButtons.Add(actionButton);
            _panelPrzyciskow.Controls.Add(actionButton.ButtonControl);
            ArrangeActionButtons();
            // The entry was just appended, so this is Count - 1. Pass it to
            // SetActionButtonVisibility.
            return _actionButtons.IndexOf(actionButton);
        }

        protected void SetActionButtonVisibility(int actionButtonID, bool visible)
        {
            // An id outside the list throws ArgumentOutOfRangeException from the list indexer.
            _actionButtons[actionButtonID].Visible = visible;
            ArrangeActionButtons();
        }

        protected void InfoAdd(string text, InfoType infoType, string infoID = null, int displayTime = 0)
        {
            // If an info with this id is already shown, nothing is added and its text is not
            // replaced. Only the panel is refreshed.
            if (_infos.All((InfoAction z) => z.InfoId != infoID))
            {
                _infos.Add(new InfoAction
                {
                    InfoId = infoID,
                    Text = text,
                    InfoType = infoType,
                    DisplayTime = displayTime
                });
                // displayTime is in milliseconds. A background task waits that long, and then
                // InfoClear removes the entry through ThenExecuteAction on this form. Zero or less
                // keeps the message until it is cleared explicitly.
                if (displayTime > 0)
                {
                    Task.Factory.StartNew(delegate
                    {
                        Task.Delay(displayTime).Wait();
                    }).ThenExecuteAction(this, delegate
                    {
                        InfoClear(infoID);
                    });
                }
            }
            RefreshInfoPanel();
        }

        protected void InfoClear(string infoID)
        {
            // An unknown id is a no-op apart from the refresh.
            InfoAction infoAction = _infos.FirstOrDefault((InfoAction z) => z.InfoId == infoID);
            if (infoAction != null)
            {
                _infos.Remove(infoAction);
            }
            RefreshInfoPanel();
        }

        protected SposobLiczenia PobierzSposobLiczenia(CKontrahent kontrahent)
        {
            // 0 means the global LiczOdCenBrutto setting decides, 1 forces net prices and 2 forces
            // gross prices. For example, 0 with the setting off gives PoCenachNetto. Any other
            // value throws.
            if (kontrahent.SposobLiczenia == 0)
            {
                if (!CCommonSettings.LiczOdCenBrutto)
                {
                    return SposobLiczenia.PoCenachNetto;
                }
                return SposobLiczenia.PoCenachBrutto;
            }
            if (kontrahent.SposobLiczenia == 1)
            {
                return SposobLiczenia.PoCenachNetto;
            }
            if (kontrahent.SposobLiczenia == 2)
            {
                return SposobLiczenia.PoCenachBrutto;
            }
            throw new ArgumentException($"Niedozwolona wartość dla sposobu liczenia: {kontrahent.SposobLiczenia}.");
        }

        protected void PokazHistorieCen(int idKontrahenta, string nazwaTowaru, FHistoriaCen.Historia historia = FHistoriaCen.Historia.Zakup)
        {
            using (FHistoriaCen fHistoriaCen = new FHistoriaCen())
            {
                // A positive id limits the history to that contractor, and otherwise history for
                // the item across all contractors is shown. The dialog is modal and disposed
                // afterwards.
                if (idKontrahenta > 0)
                {
                    fHistoriaCen.PokazHistorie(idKontrahenta, nazwaTowaru, historia);
                }
                else
                {
                    fHistoriaCen.PokazHistorie(nazwaTowaru, historia);
                }
                fHistoriaCen.ShowDialog(this);
            }
        }

        protected virtual void PozycjaDodaj()
        {
        }

        protected virtual void PozycjaDodajTowar()
        {
        }

        protected virtual void PozycjaDodajUsluge()
        {
        }

        protected virtual void PozycjaUsun()
        {
        }

        protected virtual void RowValidation<T>(IDokument dokument, IDocumentSummary summary, IPozycjeWyceny pozycjeWyceny, IWierszPrzeliczalny row) where T : class, IRowValidator
        {
            // Resolves the validator of type T from the dependency container for every call.
            Resolvable<T> resolvable = DependencyContainer.Resolve<T>();
            if (resolvable.Instance.ShouldDisplayMessage(dokument, summary, pozycjeWyceny, row))
            {
                string messageForRow = resolvable.Instance.GetMessageForRow(dokument, summary, pozycjeWyceny, row);
                // Uses a fixed id, so while one row message is shown a later message text is not
                // displayed until InfoClear runs for that id.
                InfoAdd(messageForRow, InfoType.Match, "ROW_VALIDATION_MESSAGE");
            }
            else
            {
                InfoClear("ROW_VALIDATION_MESSAGE");
            }
        }

        protected void SetButtonsPadding(int padding)
        {
            // Moves the outer spacing from the form itself onto the buttons panel.
            base.Padding = new Padding(0);
            _buttonsPanel.Padding = new Padding(padding);
        }

        protected void SprawdzRzetelnoscKontrahenta(int idKontrahenta)
        {
            // Loads the contractor by id and runs the check on its document.
            SprawdzRzetelnoscKontrahenta(Kontrahent.WczytajKontrahenta(idKontrahenta).Dokument);
        }

        protected void SprawdzRzetelnoscKontrahenta(CKontrahent kontrahent)
        {
            string informacja = string.Empty;
            bool agreement = false;
            Task.Factory.StartNew(delegate
            {
                // Runs off the UI thread. A check is made only when core integration is allowed
                // and all company and contractor operations are approved.
                agreement = CCommonSettings.IntegrationAllowCore && CCommonSettings.IntegrationSettings.Firma_i_kontrahenci.Zatwierdz_wszystko;
                if (agreement)
                {
                    informacja = CommonClasses.Models.CreditInformation.GetCreditInformation(CCommonSettings.IntegrationSettings.FormatKontrahentaDlaCore(kontrahent));
                }
            }).ContinueWith((Task task) => agreement ? Invoke((Action)delegate
            {
                InfoAdd(informacja, InfoType.Notice, "KONTRAHENT_RZETELNOSC", 0);
            }) : null);
        }

        protected void WczytajFlagi(ImageComboBoxEdit cboFlaga, string rodzajDokumentu)
        {
            // Rebuilds the list with "- brak -" first, whose value is null, followed by the flags
            // for the given document kind and their images.
            cboFlaga.Properties.Items.Clear();
            RepositoryItemImageComboBox repositoryItemImageComboBox = RepositoryHelper.CreateFlagsRepositoryItem(rodzajDokumentu);
            cboFlaga.Properties.SmallImages = repositoryItemImageComboBox.SmallImages;
            cboFlaga.Properties.Items.Add(new ImageComboBoxItem("- brak -", null, -1));
            cboFlaga.Properties.Items.AddRange(repositoryItemImageComboBox.Items);
        }

        protected void WczytajFormyPlatnosci(ComboBoxEdit cboForma)
        {
            cboForma.Properties.Items.Clear();
            // Items hold only the payment method names from the database cache, with no ids.
            foreach (ISlownik formyPlatnosci in DatabaseCache.Cache.FormyPlatnosci)
            {
                cboForma.Properties.Items.Add(new ComboBoxItem(formyPlatnosci.Nazwa));
            }
        }

        protected void WczytajKasy(ImageComboBoxEdit cboKasa)
        {
            cboKasa.Properties.Items.Clear();
            foreach (IKasa kasy in DatabaseCache.Cache.Kasy)
            {
                // Item values are the cash register ids, so the default register from settings is
                // selected by id.
                cboKasa.Properties.Items.Add(new ImageComboBoxItem(kasy.Nazwa, kasy.Id, -1));
            }
            cboKasa.EditValue = CCommonSettings.DomyslnaKasa;
        }

        /// <summary>
        /// Both overloads pass their item collection to the overload below, which fills it with
        /// currency symbols from the cache.
        /// </summary>
        protected void WczytajWaluty(ComboBoxEdit comboBoxEdit)
        {
            WczytajWaluty(comboBoxEdit.Properties.Items);
        }

        protected void WczytajWaluty(RepositoryItemComboBox comboBoxEdit)
        {
            WczytajWaluty(comboBoxEdit.Items);
        }

        protected void WczytajWaluty(ComboBoxItemCollection items)
        {
            items.Clear();
            foreach (IWaluta waluty in DatabaseCache.Cache.Waluty)
            {
                items.Add(waluty.Symbol);
            }
        }

        protected virtual void WybierzFirmeWlasna()
        {
        }

        protected virtual void WybierzKontrahenta()
        {
        }

        protected virtual void WybierzPracownika()
        {
        }

        protected MarzaWyceny WyznaczMarze(CNowaWycenaFaktury wycena)
        {
            // kosztZakupu is total purchase cost, wartoscSprzedazy total sale value after
            // discount, marza the margin between them.
            decimal kosztZakupu = default(decimal);
            decimal wartoscSprzedazy = default(decimal);
            decimal marza = default(decimal);
            foreach (CWierszWycenyFaktury item in wycena)
            {
                // Rows without a material id, or whose material the provider cannot find, add
                // nothing to any total.
                if (item.NumeryId.IdMaterialu <= 0)
                {
                    continue;
                }
                CMaterial cMaterial = Provider.DajMaterial(item.NumeryId.IdMaterialu);
                if (cMaterial != null)
                {
                    decimal cenaZakupuNetto = cMaterial.CenaZakupuNetto;
                    decimal cenaNettoPoRabacie = item.CenaNettoPoRabacie;
                    decimal kosztZakupuWiersza = cenaZakupuNetto * item.Ilosc;
                    decimal wartoscSprzedazyWiersza = cenaNettoPoRabacie * item.Ilosc;
                    kosztZakupu += kosztZakupuWiersza;
                    wartoscSprzedazy += wartoscSprzedazyWiersza;
                    marza += wartoscSprzedazyWiersza - kosztZakupuWiersza;
                }
            }
            // Ratios are fractions, not percentages, and a zero denominator gives 0. For example,
            // 2 units bought at 10 and sold at 15 give cost 20, sales 30 and margin 10, so
            // ProcentHan = 10/30 ≈ 0.333 and ProcentHzo = 10/20 = 0.5.
            return new MarzaWyceny
            {
                HanWartosc = marza,
                ProcentHan = ((wartoscSprzedazy == 0m) ? 0m : (marza / wartoscSprzedazy)),
                ProcentHzo = ((kosztZakupu == 0m) ? 0m : (marza / kosztZakupu))
            };
        }

        private Color GetInfoColor(InfoType infoType)
        {
            if (infoType == InfoType.Match)
            {
                return _matchInfoColor;
            }
            if (infoType == InfoType.Notice)
            {
                return _noticeInfoColor;
            }
            if (infoType == InfoType.Error)
            {
                return _errorInfoColor;
            }
            return _defaultInfoColor;
        }

        private void ArrangeActionButtons()
        {
            // The layout starts where the entry-0 control currently sits, even when that entry is
            // hidden.
            int left = _actionButtons[0].ButtonControl.Left;
            int top = _actionButtons[0].ButtonControl.Top;
            for (int i = 0; i < _actionButtons.Count; i++)
            {
                ActionButton actionButton = _actionButtons[i];
                if (actionButton.Visible)
                {
                    actionButton.ButtonControl.Visible = true;
                    actionButton.ButtonControl.Left = left;
                    actionButton.ButtonControl.Top = top;
                    // Visible buttons are packed left to right with a 3 px gap. For example, a
                    // button at Left 0 with width 95 puts the next one at Left 98. Hidden entries
                    // take no space.
                    left = actionButton.ButtonControl.Right + 3;
                }
                else
                {
                    actionButton.ButtonControl.Visible = false;
                }
            }
        }

        private void RefreshInfoPanel()
        {
            // With no messages, the panel is only hidden, and its old labels stay inside it until
            // the next rebuild.
            if (_infos.Count == 0)
            {
                _infoPanel.Visible = false;
                return;
            }
            _infoPanel.Visible = true;
            // Old labels are taken out and disposed before the rebuild, so each refresh builds
            // every label again.
            Control[] oldLabels = _infoTableLayoutPanel.Controls.Cast<Control>().ToArray();
            _infoTableLayoutPanel.Controls.Clear();
            foreach (Control oldLabel in oldLabels)
            {
                oldLabel.Dispose();
            }
            _infoTableLayoutPanel.ColumnCount = _infos.Count;
            _infoTableLayoutPanel.ColumnStyles.Clear();
            for (int i = 0; i < _infos.Count; i++)
            {
                // Each message gets an equal share of the width, for example 25% each for four
                // messages.
                _infoTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / (float)_infos.Count));
            }
            for (int j = 0; j < _infos.Count; j++)
            {
                Label label = new Label();
                label.Padding = new Padding(5);
                label.Margin = new Padding(0, 0, 2, 0);
                label.AutoSize = false;
                label.BackColor = GetInfoColor(_infos[j].InfoType);
                label.Text = _infos[j].Text;
                label.Dock = DockStyle.Fill;
                _infoTableLayoutPanel.Controls.Add(label, j, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The info panel docks at the top and starts hidden, and the button panel
        /// docks at the bottom with Save and Cancel anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            _buttonsPanel = new Panel();
            _panelPrzyciskow = new Panel();
            _anuluj = new SimpleButton();
            _zapisz = new SimpleButton();
            _kursyWalut = new SimpleButton();
            _infoPanel = new Panel();
            _infoTableLayoutPanel = new TableLayoutPanel();
            _buttonsPanel.SuspendLayout();
            _panelPrzyciskow.SuspendLayout();
            _infoPanel.SuspendLayout();
            SuspendLayout();
            _buttonsPanel.Controls.Add(_panelPrzyciskow);
            _buttonsPanel.Dock = DockStyle.Bottom;
            _buttonsPanel.Location = new Point(8, 456);
            _buttonsPanel.Name = "_buttonsPanel";
            _buttonsPanel.Size = new Size(820, 40);
            _buttonsPanel.TabIndex = 2;
            _panelPrzyciskow.Controls.Add(_anuluj);
            _panelPrzyciskow.Controls.Add(_zapisz);
            _panelPrzyciskow.Controls.Add(_kursyWalut);
            _panelPrzyciskow.Dock = DockStyle.Fill;
            _panelPrzyciskow.Location = new Point(0, 0);
            _panelPrzyciskow.Name = "_panelPrzyciskow";
            _panelPrzyciskow.Size = new Size(820, 40);
            _panelPrzyciskow.TabIndex = 3;
            _anuluj.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            _anuluj.Location = new Point(742, 12);
            _anuluj.Name = "_anuluj";
            _anuluj.Size = new Size(75, 25);
            _anuluj.TabIndex = 5;
            _anuluj.Text = "Anuluj";
            _anuluj.Click += OnCancelClick;
            _zapisz.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            _zapisz.Location = new Point(661, 12);
            _zapisz.Name = "_zapisz";
            _zapisz.Size = new Size(75, 25);
            _zapisz.TabIndex = 4;
            _zapisz.Text = "Zapisz";
            _zapisz.Click += OnSaveClick;
            _kursyWalut.Location = new Point(0, 12);
            _kursyWalut.Name = "_kursyWalut";
            _kursyWalut.Size = new Size(95, 25);
            _kursyWalut.TabIndex = 6;
            _kursyWalut.Text = "Kursy walut";
            _kursyWalut.Click += OnExchangeRatesClick;
            _infoPanel.Controls.Add(_infoTableLayoutPanel);
            _infoPanel.Dock = DockStyle.Top;
            _infoPanel.Location = new Point(8, 8);
            _infoPanel.Margin = new Padding(0);
            _infoPanel.Name = "_infoPanel";
            _infoPanel.Padding = new Padding(0, 0, 0, 6);
            _infoPanel.Size = new Size(820, 30);
            _infoPanel.TabIndex = 3;
            _infoPanel.Visible = false;
            _infoTableLayoutPanel.ColumnCount = 1;
            _infoTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            _infoTableLayoutPanel.Dock = DockStyle.Fill;
            _infoTableLayoutPanel.Location = new Point(0, 0);
            _infoTableLayoutPanel.Margin = new Padding(0);
            _infoTableLayoutPanel.Name = "_infoTableLayoutPanel";
            _infoTableLayoutPanel.RowCount = 1;
            _infoTableLayoutPanel.RowStyles.Add(new RowStyle());
            _infoTableLayoutPanel.Size = new Size(820, 24);
            _infoTableLayoutPanel.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(836, 504);
            base.Controls.Add(_infoPanel);
            base.Controls.Add(_buttonsPanel);
            base.Name = "FBaseEdit";
            base.Padding = new Padding(8);
            Text = "FBaseEdit";
            _buttonsPanel.ResumeLayout(false);
            _panelPrzyciskow.ResumeLayout(false);
            _infoPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void FBaseEdit_Shown(object sender, EventArgs e)
        {
            // Only this combination locks the controls. With DocumentSaveDisabled, only the Save
            // button is disabled by the setters.
            if (IsDocumentReadOnly && ReadOnlyBehavior == ReadOnlyBehavior.DocumentSaveAllowed)
            {
                ReadOnlyHelper.MakeReadOnly(this);
            }
        }

        private void FBaseEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 or Ctrl+keypad plus adds a line and Ctrl+keypad minus removes one. F3 adds a
            // service and F4 adds goods. Ctrl+K, Ctrl+P and Ctrl+F pick the contractor, the
            // employee and the own company.
            if (e.KeyCode == Keys.F12 || (e.Control && e.KeyCode == Keys.Add))
            {
                PozycjaDodaj();
            }
            else if (e.Control && e.KeyCode == Keys.Subtract)
            {
                PozycjaUsun();
            }
            else if (e.KeyCode == Keys.F3)
            {
                PozycjaDodajUsluge();
            }
            else if (e.KeyCode == Keys.F4)
            {
                PozycjaDodajTowar();
            }
            else if (e.Control && e.KeyCode == Keys.K)
            {
                WybierzKontrahenta();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                WybierzPracownika();
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                WybierzFirmeWlasna();
            }
            else
            {
                // Keys caught by a shortcut above never reach the barcode resolver.
                _barCodeResolver.ProcessKey(e);
            }
        }
    }
}
