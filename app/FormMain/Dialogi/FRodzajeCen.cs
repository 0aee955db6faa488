/*
 * Edits the list of price kinds in a grid and saves it only after a duplicate-name check. On load
 * the stored price kinds become a list that the grid binds to and every handler reads or changes.
 * Add, remove and the two move buttons change that list in memory and then refresh the grid. Save
 * validates the list, writes it whole and closes with OK, while cancel closes with Cancel and
 * writes nothing. The VAT column is unbound and converts between the stored rate and its text
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using RodzajCeny = BaseClasses.Database.RodzajCeny;

namespace FormMain.Dialogi
{
    public partial class FRodzajeCen : FBaseForm
    {
        /// <summary>
        /// Null until the Load handler fills it, so each handler assumes the form has loaded.
        /// </summary>
        private List<RodzajCeny> rodzajeCen;

        #region Initialization

        public FRodzajeCen()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events

        private void BTNDodajGrupe_Click(object sender, EventArgs e)
        {
            // The new LP is the highest LP plus one, not Count plus one, so gaps left by removals
            // cause no duplicates: with LPs 1, 2 and 5 the new row gets 6; an empty list gives 1.
            this.rodzajeCen.Add(new RodzajCeny
            {
                LP = this.rodzajeCen.Count > 0 ? this.rodzajeCen.Max(p => p.LP) + 1 : 1,
                Guid = Guid.NewGuid(),
                Grupa = Grupy.CenaAbsolutnie,
                Nazwa = string.Empty,
                Aktywny = true
            });
            this.GVRodzajeCen.RefreshData();
        }

        private void BTNWyjscieBezZapisywania_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTNZmienKolejnosc_Down_Click(object sender, EventArgs e)
        {
            // Rows move by swapping their LP values, because the view sorts by the LP column
            // ascending. If the focused row has LP 2 and the next has LP 3, they trade numbers and
            // the refresh shows the focused row one place lower.
            if (this.GVRodzajeCen.FocusedRowHandle < this.rodzajeCen.Count - 1)
            {
                var currentItem = this.GVRodzajeCen.GetRow(this.GVRodzajeCen.FocusedRowHandle) as RodzajCeny;
                var nextItem = this.GVRodzajeCen.GetRow(this.GVRodzajeCen.FocusedRowHandle + 1) as RodzajCeny;
                if (currentItem != null && nextItem != null)
                {
                    var tmpKolejnosc = currentItem.LP;
                    currentItem.LP = nextItem.LP;
                    nextItem.LP = tmpKolejnosc;
                }

                this.GVRodzajeCen.RefreshData();
            }
        }

        private void BTNZmienKolejnosc_Up_Click(object sender, EventArgs e)
        {
            // Handle 0 is the top row, so it can't move up; otherwise this mirrors the move-down
            // swap.
            if (this.GVRodzajeCen.FocusedRowHandle > 0)
            {
                var prevItem = this.GVRodzajeCen.GetRow(this.GVRodzajeCen.FocusedRowHandle - 1) as RodzajCeny;
                var currentItem = this.GVRodzajeCen.GetRow(this.GVRodzajeCen.FocusedRowHandle) as RodzajCeny;
                if (prevItem != null && currentItem != null)
                {
                    var tmpKolejnosc = prevItem.LP;
                    prevItem.LP = currentItem.LP;
                    currentItem.LP = tmpKolejnosc;
                }

                this.GVRodzajeCen.RefreshData();
            }
        }

        private void BTNZatwierdzenieImportu_Click(object sender, EventArgs e)
        {
            // When validation fails nothing is written and the dialog stays open for corrections.
            if (this.ValidujListeRodzajowCen())
            {
                DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.ZapiszRodzajeCen(this.rodzajeCen);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                DH.ShowWarning(Komunikaty.IstniejaElementyDoUsunieciaLubZmiany);
            }
        }

        private void BTNUsunGrupe_Click(object sender, EventArgs e)
        {
            if (this.GVRodzajeCen.GetFocusedRow() is RodzajCeny wybranaGrupa)
            {
                // The standard discount group is recognised only by its trimmed name, whatever its
                // group value is.
                if (wybranaGrupa.Nazwa.Trim() == Grupy.RabatGrupaStandardowa)
                {
                    DH.ShowInfo(Komunikaty.NieMoznaUsunacDomyslnejGrupyRabatow);
                    return;
                }

                // A row still in use shows the warning label, but the code continues and removes
                // it from the list anyway.
                if (NavBDMaterialyCeny.RodzajUzywany(wybranaGrupa.Guid))
                {
                    this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Text = Komunikaty.NieMoznaUsunacKategoriiCenowejGdyJestUzywanaWSprzedazyLubCennikach;
                    this.LBLOstrzezenieTrwalegoUsunieciaReferencji.Visible = true;
                }

                this.rodzajeCen.Remove(wybranaGrupa);

                this.GVRodzajeCen.RefreshData();
            }
        }

        private void LLBOtworzStroneZCennikami_Click(object sender, EventArgs e)
        {
            GlobalHelper.OpenSite("ZAKUP", null);
        }

        private void FRodzajeCen_Load(object sender, EventArgs e)
        {
            // Binds the grid to this list directly, in place of the binding source set in the
            // designer.
            this.rodzajeCen = (DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen());
            this.GCRodzajeCen.DataSource = this.rodzajeCen;
        }

        private void GVRodzajeCen_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Posting and closing the editor pushes the typed value into the row object before
            // validation, so the check sees the new value.
            this.GVRodzajeCen.PostEditor();
            this.GVRodzajeCen.CloseEditor();
            this.GVRodzajeCen.RefreshRow(this.GVRodzajeCen.FocusedRowHandle);
            if (this.ValidujListeRodzajowCen())
                this.LBLOstrzezenie.Visible = false;
            else
            {
                this.LBLOstrzezenie.Text = Komunikaty.IstniejaElementyDoUsunieciaLubZmiany;
                this.LBLOstrzezenie.Visible = true;
            }
        }

        #endregion

        #region Methods

        private bool ValidujListeRodzajowCen()
        {
            // Names are trimmed and upper-cased before comparing, so " Hurt" and "hurt" clash
            // within one group. The same name in both groups is allowed.
            var dodatnieRabaty = this.rodzajeCen.Where(p => p.Grupa == Grupy.Rabat).Select(p => p.Nazwa.Trim().ToUpperInvariant()).ToList();
            var ujemneRabaty = this.rodzajeCen.Where(p => p.Grupa == Grupy.CenaAbsolutnie).Select(p => p.Nazwa.Trim().ToUpperInvariant()).ToList();

            return dodatnieRabaty.Count == dodatnieRabaty.Distinct().Count() && ujemneRabaty.Count == ujemneRabaty.Distinct().Count();
        }

        #endregion

        private void GVRodzajeCen_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.GCRodzajeCen_UnboundField)
            {
                if (e.Row is RodzajCeny row)
                {
                    if (e.IsGetData)
                    {
                        // On read, the stored rate is shown as text through the helper. On write,
                        // the typed text, which the mask limits to one or two digits or two
                        // letters, is upper-cased before it is converted back.
                        e.Value = StawkiVATHelper.ToActualString(row.DomyslnaStawkaVAT);
                    }
                    else if (e.IsSetData)
                    {
                        row.DomyslnaStawkaVAT = StawkiVATHelper.ToInt(e.Value.ToString().ToUpper());
                    }
                }
            }
        }
	}
}
