/*
 * Lets the user choose a document number, either from a numbering line or as a typed custom
 * number, with all state kept in one DocumentNumberSelectionModel. The grid lookup is bound to the
 * model's numbering lines. Its "popup" button opens a tile list of lines, and its "toggle" button
 * switches between a read-only automatic number and an editable custom one. WczytajNumeracje loads
 * a document into the model and then refreshes the editor, while the event handlers write the
 * user's picks and typed text back into the same model.
 */
using BaseClasses.Interfaces.Entities;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries;

namespace CommonControls
{
    public partial class TortazoNumerDokumentu : UserControl
    {
        #region Private Fields

        /// <summary>
        /// One-shot flag: the popup button sets it and QueryPopUp consumes it, so the dropdown
        /// opens only through that button.
        /// </summary>
        private bool _mozePoOtwarciuPopuOkacNumerow = false;
        /// <summary>
        /// True for new documents (ID &lt;= 0) and after construction; it enables the popup button
        /// so a numbering line can be chosen.
        /// </summary>
        private bool _numeracjaDoDowolnejKontroli = false;
        /// <summary>
        /// True while the editor is in editable custom-number mode; the toggle button flips it.
        /// </summary>
        private bool _choosingDocumentNumberingLine = false;

        private DocumentNumberSelectionModel _documentNumberingSelectionModel = new DocumentNumberSelectionModel();

        #endregion Private Fields

        #region Public Constructors

        public TortazoNumerDokumentu()
        {
            InitializeComponent();
            _numeracjaDoDowolnejKontroli = true;

            // Every row is forced visible and marked handled, so text typed into the editor never
            // filters the popup's list of lines.
            gridLookUpLiniaNumeracjiDokumentu.Properties.PopupView.CustomRowFilter += (a, b) =>
            {
                b.Visible = true;
                b.Handled = true;
            };

            ewLinieNumeracjiDokumentow.DataSource = _documentNumberingSelectionModel.NumberingLines;
        }

        #endregion Public Constructors

        #region Public Properties

        public bool NumerReczny => _documentNumberingSelectionModel.SelectedNumberingLine?.IsCustomNumber ?? false;

        public string NumerDokumentu => _documentNumberingSelectionModel.SelectedNumberingLine?.DisplayNumber?.Trim();
         
        /// <summary>
        /// Falls back to the default numbering line from the cache when nothing is selected.
        /// </summary>
        public Guid GuidLiniiNumeracji => _documentNumberingSelectionModel.SelectedNumberingLine?.NumberingLineGuid ?? DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow.LinieNumeracjiCache.Cache.Domyslna.Guid;

        public override string Text
        {
            get => NumerDokumentu;
            // Assignments are discarded; the shown number always comes from the model.
            set { }
        }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Call this before reading the number. It clears the model, decides the mode from the ID,
        /// loads the lines and, for saved documents, restores the stored number. It then rewrites
        /// the editor from the model before setting button states; the toggle state is kept from
        /// before.
        /// </summary>
        public void WczytajNumeracje<T>(T dokument) where T : IDokumentNumerowany, INrDokumentu, IdentifiableEntity
        {
            _documentNumberingSelectionModel.Clear();
            // Example: ID 0 keeps the popup button enabled, while ID 42 restores NrDokumentu and
            // disables it.
            _numeracjaDoDowolnejKontroli = dokument.ID <= 0;

            _documentNumberingSelectionModel.LoadData(dokument);

            if (!_numeracjaDoDowolnejKontroli)
            {
                _documentNumberingSelectionModel.SetExistingNumber(dokument.NrDokumentu);
            }

            displayNumerDokumentuModeSwitch();
            choosingNumberingLineModeSwitch();
        }

        #endregion Public Methods

        #region Private Methods

        private void gridLookUpLiniaNumeracjiDokumentu_BeforePopup(object sender, EventArgs e)
        {
            // Reloads the lines on every open, so the list is current each time.
            _documentNumberingSelectionModel.ReloadData();
        }

        private void gridLookUpLiniaNumeracjiDokumentu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() == "toggle")
            {
                _choosingDocumentNumberingLine = !_choosingDocumentNumberingLine;

                // Leaving custom mode discards the typed number, so the selected line's automatic
                // number applies again.
                if (!_choosingDocumentNumberingLine)
                {
                    _documentNumberingSelectionModel.ClearCustomNumbers();
                }

                displayNumerDokumentuModeSwitch();
                choosingNumberingLineModeSwitch();
            }
            else if (e.Button.Tag?.ToString() == "popup")
            {
                // The flag must be set before ShowPopup, because QueryPopUp runs inside it and
                // would otherwise cancel.
                _mozePoOtwarciuPopuOkacNumerow = true;
                gridLookUpLiniaNumeracjiDokumentu.ShowPopup();
            }
        }

        private void gridLookUpLiniaNumeracjiDokumentu_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only typed text counts as a custom number; a Guid from picking a line is handled in
            // CloseUp.
            if (e.NewValue is string textValue)
            {
                _documentNumberingSelectionModel.SetCustomNumber(textValue);
            }
        }

        private void gridLookUpLiniaNumeracjiDokumentu_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Cancelled or immediate closes leave the selection unchanged.
            if (e.CloseMode == PopupCloseMode.Immediate || e.CloseMode == PopupCloseMode.Cancel)
            {
                return;
            }

            if (e.Value is Guid guidValue)
            {
                _documentNumberingSelectionModel.SelectNumberingLine(guidValue);
                // Picking a line drops any typed custom number, and the popup button caption then
                // shows the line's name.
                _documentNumberingSelectionModel.ClearCustomNumbers();
                editButton().Caption = _documentNumberingSelectionModel.SelectedNumberingLine?.NumberingLineName;
                choosingNumberingLineModeSwitch();
            }
        }
       
        private void gridLookUpLiniaNumeracjiDokumentu_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_mozePoOtwarciuPopuOkacNumerow)
            {
                _mozePoOtwarciuPopuOkacNumerow = false;
                return;
            }
            else
            {
                // Any open not preceded by a popup-button click is refused.
                e.Cancel = true;
            }
        }

        private void gridLookUpLiniaNumeracjiDokumentu_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the selected line's display number rather than DisplayMember, and clears
            // leftover search text.
            gridLookUpLiniaNumeracjiDokumentu.AutoSearchText = null;
            e.DisplayText = _documentNumberingSelectionModel.SelectedNumberingLine?.DisplayNumber;
        }

        private EditorButton editButton()
        {
            // First throws if no button carries the tag; the designer adds one "popup" and one
            // "toggle" button.
            return gridLookUpLiniaNumeracjiDokumentu.Properties.Buttons.First(x => x.Tag?.ToString() == "popup");
        }

        private EditorButton toggleButton()
        {
            return gridLookUpLiniaNumeracjiDokumentu.Properties.Buttons.First(x => x.Tag?.ToString() == "toggle");
        }

        private void choosingNumberingLineModeSwitch()
        {
            EditorButton toggleEdit = toggleButton();
            EditorButton editEdit = editButton();

            // Custom mode makes the editor writable with a white background, and the tooltip
            // offers the way back to automatic numbering.
            if (_choosingDocumentNumberingLine)
            {
                gridLookUpLiniaNumeracjiDokumentu.Properties.TextEditStyle = TextEditStyles.Standard;
                gridLookUpLiniaNumeracjiDokumentu.Properties.Appearance.BackColor = Color.White;
                gridLookUpLiniaNumeracjiDokumentu.Properties.ReadOnly = false;
                toggleEdit.ToolTip = "Przejdź do numeru automatycznego";
                toggleEdit.ImageOptions.Image = BitmapResources.GetBitmapG();
            }
            else
            {
                gridLookUpLiniaNumeracjiDokumentu.Properties.TextEditStyle = TextEditStyles.Standard;
                gridLookUpLiniaNumeracjiDokumentu.Properties.Appearance.BackColor = Color.WhiteSmoke;
                gridLookUpLiniaNumeracjiDokumentu.Properties.ReadOnly = true;
                toggleEdit.ToolTip = "Przejdź do numeru ręcznego";
                toggleEdit.ImageOptions.Image = BitmapResources.GetBitmapI();
            }

            // The popup button is enabled only while _numeracjaDoDowolnejKontroli is true.
            if (_numeracjaDoDowolnejKontroli)
            {
                editEdit.Enabled = true;
            }
            else
            {
                editEdit.Enabled = false;
            }
        }

        private void displayNumerDokumentuModeSwitch()
        {
            // Copies the model's selection into the editor; with no selection the value and text
            // become null.
            gridLookUpLiniaNumeracjiDokumentu.EditValue = _documentNumberingSelectionModel.SelectedNumberingLine?.NumberingLineGuid;
            gridLookUpLiniaNumeracjiDokumentu.AutoSearchText = _documentNumberingSelectionModel.SelectedNumberingLine?.DisplayNumber;
            gridLookUpLiniaNumeracjiDokumentu.Text = _documentNumberingSelectionModel.SelectedNumberingLine?.DisplayNumber;
            editButton().Caption = _documentNumberingSelectionModel.SelectedNumberingLine?.NumberingLineName;
        }

        #endregion Private Methods
    }
}
