/*
 * Wraps a DevExpress checked combo box that lists tax procedure codes and exposes the checked ones
 * as a single string. Inicjalizuj stores the data-loading callback, raises ZasilenieKodow so a
 * handler can supply its own codes, and then fills the list from those codes or from the cached
 * code table filtered by visibility and document date. Setting DataDokumentu reruns that
 * initialization and restores the previous selection. Setting EditValue parses the codes, adds any
 * that are missing to the list and checks the matching items. EditValueChanged is passed on only
 * while the callback reports that no loading is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Helpers;

namespace CommonControls
{
    public class TortazoProceduraPodatkowa : System.Windows.Forms.UserControl, ISupportInitialize
    {
        /// <summary>
        /// Funkcja, która zwraca informację, czy trwa aktualizacja danych.
        /// Potrzebne, aby przy odczytywaniu danych z bazy wyłączyc akcję dającą się podpiąć do zdarzenia ValueChanged.
        /// </summary>
        private Func<bool> _duringDataLoading;
        /// <summary>
        /// This date is read by ShouldBeIncluded; when it is null, the code's validity dates place
        /// no limit.
        /// </summary>
        private DateTime? _dataDokumentu;
        private IDokument _dokument;
        public event EventHandler<EventArgs> EditValueChanged;
        public event EventHandler<ZasilenieKodowProcedurEventArgs> ZasilenieKodow;
        private System.ComponentModel.IContainer components = null;

        public TortazoProceduraPodatkowa()
        {
            InitializeComponent();
        }

        public IDokument Dokument
        {
            get
            {
                return _dokument;
            }
            set
            {
                _dokument = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? DataDokumentu
        {
            get
            {
                return _dataDokumentu;
            }
            set { UstawDateDokumentu(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string EditValue
        {
            // The string is read straight from the combo box's own edit value, which holds the
            // checked items joined by its separator.
            get { return DataGettingHelper.ToString(checkedComboBoxEdit.EditValue); }
            set { InicjalizujZaznaczonePozycje(value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SplitPayment
        {
            // This is a substring test for the code text in the current edit value, not a check of
            // a list item's state.
            get { return EditValue.Contains("ODIMPL"); }
            set
            {
                if(value)
                {
                    if(!EditValue.Contains("ODIMPL"))
                    {
                        // The code is put in front of the existing codes. For example, with "TP"
                        // selected and a comma as separator, the result is "ODIMPL, TP".
                        EditValue = String.IsNullOrWhiteSpace(EditValue)
                            ? "ODIMPL"
                            : "ODIMPL" + checkedComboBoxEdit.Properties.SeparatorChar + " " + EditValue;
                    }
                }
                else
                {
                    if (EditValue.Contains("ODIMPL"))
                    {
                        // Every occurrence of the code text is removed from the string. Assigning
                        // it back reruns InicjalizujZaznaczonePozycje to update the check states.
                        EditValue = EditValue.Replace("ODIMPL", String.Empty);
                    }
                }
            }
        }

        bool IsDataLoading()
        {
            // The callback is the one stored by Inicjalizuj.
            return _duringDataLoading.Invoke();
        }

        private void editControl_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while data is loading are not passed on, so handlers react only to user
            // edits.
            if (IsDataLoading())
            {
                return;
            }
            EventHandler<EventArgs> handler = EditValueChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        void PobierzKodyProcedur(ZasilenieKodowProcedurEventArgs arguments)
        {
            // Custom codes from the ZasilenieKodow handler replace the whole list, including the
            // designer's default items.
            if (arguments.UseCustomCodes)
            {
                checkedComboBoxEdit.Properties.Items.Clear();

                foreach (string procedure in arguments.KodyProcedur)
                {
                    DodajPozycje(procedure);
                }
            }
            else
            {
                // The resolved cache is wrapped in using, so it is released once the list has been
                // refilled.
                using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
                {
                    this.checkedComboBoxEdit.Properties.Items.Clear();
                    foreach (IKodProceduryPodatkowej proceduraPodatkowa in
                        cache.Instance.KodyProcedurPodatkowych.Where(x => ShouldBeIncluded(x)))
                    {
                        //Nie ładuję wszystkich kodów procedur, ale tylko te które są dla danej firmy widoczne.
                        DodajPozycje(proceduraPodatkowa.Nazwa);
                    }
                }
            }
        }

        private void DodajPozycje(string nazwa)
        {
            this.checkedComboBoxEdit.Properties.Items.Add(nazwa);
        }

		private void WyswietlWszystkieWarunkiDodatkowe(List<string> selectedVals)
		{
		if (selectedVals == null || selectedVals.Count == 0)
		{
			return;
		}
		// Item values are trimmed before comparison so that padded entries still match the parsed
		// codes.
		List<string> comboVals = this.checkedComboBoxEdit.Properties.Items.Select(x => x.Value.ToString().Trim()).ToList();
		foreach (string val in selectedVals)
		{
			// A selected code missing from the list is added, so codes stored on the document can
			// still be shown and checked when the filter or a custom list left them out.
			if (comboVals.All(x => x != val))
			{
				this.DodajPozycje(val);
			}
		}
        }

        void InicjalizujZaznaczonePozycje(string kody)
        {
            // An empty or blank value clears every check but keeps the items in the list.
            if (String.IsNullOrWhiteSpace(kody))
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedComboBoxEdit.Properties.Items)
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                List<string> selectedTaxProceduresCode = JPKDataHelper.DajListeProcedur(kody);
                WyswietlWszystkieWarunkiDodatkowe(selectedTaxProceduresCode);
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedComboBoxEdit.Properties.Items)
                {
                    string itemValue = item.Value.ToString().Trim();
                    // An item is checked only when its trimmed value exactly matches one of the
                    // parsed codes; all other items are unchecked.
                    item.CheckState = selectedTaxProceduresCode.Any(x => x == itemValue) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        private void UstawDateDokumentu(DateTime? value)
        {
            _dataDokumentu = value;
            // The current codes are saved first because Inicjalizuj clears and refills the items.
            // Assigning them back afterwards re-adds any that the new date filters out and checks
            // them again.
            string aktualneKody = EditValue;
            // The already stored loading callback is passed again, so only the list contents
            // change.
            Inicjalizuj(_duringDataLoading);
            this.EditValue = aktualneKody;
        }

        public void Inicjalizuj(Func<bool> duringDataLoading)
        {
            _duringDataLoading = duringDataLoading;
            ZasilenieKodowProcedurEventArgs args = new ZasilenieKodowProcedurEventArgs();
            // A handler can fill these arguments to switch to its own code list before
            // PobierzKodyProcedur reads them.
            if(ZasilenieKodow != null)
            {
                ZasilenieKodow(this, args);
            }
            PobierzKodyProcedur(args);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void checkedComboBoxEdit_DrawListBoxItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The combo box is released
            // as a child control through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated Code
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedComboBoxEdit
            // 
            this.checkedComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEdit.EditValue = "";
            this.checkedComboBoxEdit.Location = new System.Drawing.Point(0, 0);
            this.checkedComboBoxEdit.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboBoxEdit.Name = "checkedComboBoxEdit";
            editorButtonImageOptions1.Image = global::BitmapResources.GetBitmapH();
            this.checkedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.checkedComboBoxEdit.Properties.DropDownRows = 20;
            this.checkedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TT_D"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "WSTO_EE"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "IED"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "TP")});
            this.checkedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEdit.Properties.ShowButtons = false;
            this.checkedComboBoxEdit.Size = new System.Drawing.Size(361, 22);
            this.checkedComboBoxEdit.TabIndex = 29;
            this.checkedComboBoxEdit.DrawListBoxItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.checkedComboBoxEdit_DrawListBoxItem);
            this.checkedComboBoxEdit.EditValueChanged += new System.EventHandler(this.editControl_EditValueChanged);
            // 
            // TortazoProceduraPodatkowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedComboBoxEdit);
            this.Name = "TortazoProceduraPodatkowa";
            this.Size = new System.Drawing.Size(361, 22);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit;

        bool ShouldBeIncluded(IKodProceduryPodatkowej procedura)
        {
            bool doZapiszcia = false;
            // A code qualifies when it is visible and the document date lies within its validity
            // range, with both bounds inclusive. A null bound, or a null document date, removes
            // that limit. For example, a code whose WaznyDo is before the document date is left
            // out, but it is kept when DataDokumentu is null.
            if (procedura.Widoczny == true
                && (procedura.WaznyOd == null || DataDokumentu == null || procedura.WaznyOd <= DataDokumentu)
                && (procedura.WaznyDo == null || DataDokumentu == null || procedura.WaznyDo >= DataDokumentu))
            {
                doZapiszcia = true;
            }

            return doZapiszcia;
        }
    }
}
