/*
 * Keeps a product's price rows consistent: it derives net from gross, gross from net, sale net
 * prices from the default purchase price plus markup, and markup and margin from those prices.
 * Other members copy the editors' values into the product, set up edit, copy and new-product
 * modes, and open a price-level dialog. Material asks PobierzTowar for the product on every
 * access, so all methods act on the product most recently set on the form. The purchase row is
 * found with Single, which throws unless exactly one row has the default purchase price kind.
 */
using System;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using DevExpress.XtraEditors.Controls;
using BaseClasses.PriceComputator;
using BaseClasses.Interfaces.Functional;
using PolaDodatkowe.Forms;
using DatabaseLibraries;

namespace FormEditCommon
{
    public partial class FEdycjaTowaru : FExtendedForm, IEdycjaTowaru, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Single source cena (1):

        /// <summary>
        /// Net is gross divided by (100 + VAT) / 100, rounded to 2 places. For example, gross
        /// 123.00 at VAT 23 gives 123.00 / 1.23 = 100.00.
        /// </summary>
        private void ObliczCeneBrutto(BaseClasses.Database.CenaTowaru wiersz)
        {
            decimal fCeneB = DataGettingHelper.ToDecimalRounded(wiersz.Brutto, Decimal.Zero, 2);
            decimal fVAT   = StawkiVATHelper.ToCalculation(wiersz.StawkaVat);
            wiersz.Netto   = Zaokraglanie.DecimalRound(fCeneB / ((100 + fVAT) / 100), 2);
        }

        private void PrzeliczCenyBrutto()
        {
            // Only rows in the SPRZEDAZ group are recalculated. For example, net 100.00 at VAT 8
            // becomes gross 108.00.
            foreach (var wiersz in this.Material.Ceny.Where(cenaTowaru => cenaTowaru.Grupa == BaseClasses.Database.CenaTowaru.SPRZEDAZ))
            {
                decimal fCeneN = DataGettingHelper.ToDecimalRounded(wiersz.Netto, Decimal.Zero, 2);
                decimal fVAT   = StawkiVATHelper.ToCalculation(wiersz.StawkaVat);
                wiersz.Brutto  = Zaokraglanie.DecimalRound(fCeneN * (100 + fVAT)/100, 2);
            }
        }

        private void PrzeliczCenyNetto()
        {
            BaseClasses.Database.CenaTowaru zakupu = this.Material.Ceny.Single(cenaTowaru => cenaTowaru.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
            // The purchase row is excluded so that it is never overwritten by its own markup. The
            // markup is rounded to 4 places before use. For example, purchase net 50.00 with
            // markup 20 gives 60.00.
            foreach (var wiersz in this.Material.Ceny.Where(cenaTowaru => cenaTowaru.Grupa == BaseClasses.Database.CenaTowaru.SPRZEDAZ && cenaTowaru != zakupu))
            {
                decimal fNetto  = DataGettingHelper.ToDecimalRounded(zakupu.Netto, Decimal.Zero, 2);
                decimal fNarzut = DataGettingHelper.ToDecimalRounded(wiersz.Narzut, Decimal.Zero, 4);
                wiersz.Netto    = Zaokraglanie.DecimalRound((fNetto * (100 + fNarzut))/100, 2);
            }
        }

        private void PrzeliczMarzes(BaseClasses.Database.CenaTowaru wiersz)
        {
            // Margin is 100 * N / (100 + N), and it is not rounded. Markup 25 gives margin 20. A
            // markup of -100 would divide by zero, so it yields 0.
            wiersz.Marza  = ((wiersz.Narzut == -100) ? 0.0M : (100.0M * (wiersz.Narzut / (100.0M + wiersz.Narzut))));
        }

        private void PrzeliczNarzuty(BaseClasses.Database.CenaTowaru wiersz)
        {
            // Markup is (100 * sale - 100 * purchase) / purchase, rounded to 4 places. For
            // example, purchase 80.00 and sale 100.00 give (10000 - 8000) / 80 = 25.0000.
            decimal fZakupNetto = DataGettingHelper.ToDecimalRounded(this.Material.Ceny.Single(cenaTowaru => cenaTowaru.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu).Netto, Decimal.Zero, 2);
            decimal fSprzLocal = DataGettingHelper.ToDecimalRounded(wiersz.Netto, Decimal.Zero, 2);
            // When the purchase net is zero or negative, the markup is set to zero rather than
            // dividing by it.
            if (fZakupNetto > 0.0M)
            {
                decimal fWynik = default(decimal);
                // Jeśli pole było zmienione, przelicz narzut.
                if (fSprzLocal != fZakupNetto)
                {
                    fWynik = Zaokraglanie.DecimalRound((Zaokraglanie.DecimalRound(100m * fSprzLocal, 2) - Zaokraglanie.DecimalRound(100m * fZakupNetto, 2))/fZakupNetto, 4);
                }

                wiersz.Narzut = fWynik;
                return;
            }

            wiersz.Narzut = Decimal.Zero;
        }

        #endregion

        /// <summary>
        /// Copies every editor value into the product. Text fields are trimmed before they are
        /// stored.
        /// </summary>
        private void WpiszDaneMaterialu()
        {
            var material = this.Material;

            material.Nazwa            = this.cdb.Text.Trim();
            material.NazwaFiskalna    = this.chx.Text.Trim();
            material.AutoProduce      = this.chb.Checked;
            material.Dostepny         = this.cdx.Checked;
            material.Format           = this.ciq.Text.Trim();
            material.Jednostka        = this.cir.Text.Trim();
            material.OznaczenieKodowe = this.cis.Text.Trim();
            material.KodGTU           = DataGettingHelper.ToString(cjt.EditValue);
            material.KodPKWiU         = this.cdl.Text.Trim();
            material.KodCN            = this.cjr.Text.Trim();
            material.KodEAN           = this.cec.Text.Trim();
            material.Kolor            = this.cdz.Text.Trim();
            material.Opis             = this.ceb.Text.Trim();
            // A single category selection sets Grupa, KategoriaTowaru and the category Guid. With
            // nothing selected, the text is empty and the Guid is Guid.Empty.
            var customValue           = this.cit.SelectedItem as ImageComboBoxItem;
            var customText            = customValue?.Description?.Trim() ?? string.Empty;
            var customGuid            = DataGettingHelper.ToGuid(customValue?.Value, Guid.Empty);
            material.Grupa            = customText;
            material.KategoriaTowaru  = customText;
            material.KategoriaTowaruGuid = customGuid;
            material.Producent        = this.cjy.Text.Trim();
            material.ProducentNrKatalogowy = this.cds.Text.Trim();
            material.KodTowarowyDostawcy = this.cdv.Text.Trim();
            material.UlokowanieTowaru  = this.cdq.Text.Trim();
            material.AktualizujCeneSprzedazy = (DataGettingHelper.ToInt(cjk.EditValue) == 1);
            material.TerminWaznosci    = (DateTime?)cdg.EditValue;
            material.LiczOdCenBrutto   = (DataGettingHelper.ToInt(cdj.EditValue) == 1);
            material.IloscMin          = this.ccr.Wartosc;
            material.WagaKG            = this.cel.Wartosc;
            material.SzablonID         = DataGettingHelper.ToInt(cgg.EditValue);
            material.IDFlagi           = DataGettingHelper.ToInt(ckk.EditValue);
            material.ProdukcjaCenaWytworzenia = DataGettingHelper.ToInt(ckh.EditValue);
            material.DoEksportuBL      = this.ckm.Checked;

            // Each price row's Aktualizuj flag takes the product-level AktualizujCeneSprzedazy
            // value just read from cjk.
            foreach (var cena in material.Ceny)
            {
                cena.Aktualizuj = material.AktualizujCeneSprzedazy;
            }
        }

        public BaseClasses.Database.CMaterial Material => this.PobierzTowar().Dokument;

        /// <summary>
        /// Depth-first search that returns true when this product or any nested component, at any
        /// depth, has the given Guid. Guid.Parse throws if a stored Guid string cannot be parsed.
        /// </summary>
        private bool HaveEditableWorker(BaseClasses.Database.CMaterial m, Guid guid)
        {
            if (Guid.Parse(m.Guid) == guid)
            {
                return true;
            }

            foreach (var skladnik in m.Skladniki)
            {
                if (HaveEditableWorker(skladnik.Material, guid))
                    return true;
            }

            return false;
        }

        public void EdytujTowar(int idTowaru, bool zezwolNaEdycjeStanu = true)
        {
            this.DocumentEdit(idTowaru);
            // The second argument decides whether the cef editor can be edited.
            this.cef.OptionsBehavior.Editable = zezwolNaEdycjeStanu;
        }

        /// <summary>
        /// The source product is loaded and shown first. Only afterwards is its Id set to -1 and a
        /// new Guid assigned, so the form shows the copied data while the product is treated as
        /// new. ccg stays true for the whole load and is cleared at the end.
        /// </summary>
        public void KopiujTowar(int idTowaru)
        {
            this.Inicjalizacja();
            this.ccg = true;

            this.IsDocumentNew = true;
            this.UstawTowar(DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(idTowaru));
            this.WypelnijKategorieTowarow();
            this.SetEnsuringSzablonGrupPanel(this.PobierzTowar());
            this.SetEnsuringFlagiGrupPanel(this.PobierzTowar());

            this.WypelnijArkusz();

            this.WypelnijFormularz();

            this.Material.Id = -1;
            this.Material.Guid = GlobalHelper.GetNewGuidAsString();
            this.UstawUAktualizujFlageTyluPrzyciskow();

            this.ccg = false;
        }

        public void NowyIndeksTowaru(string eanCode = null)
        {
            this.DocumentNew();
            // For a new product the cef editor is not editable. The EAN box is filled with the
            // given code, which may be null.
            this.cef.OptionsBehavior.Editable = false;
            this.cec.Text = eanCode;
        }

        #region Ceny dodatkowe:

        private void bPoziomyCen_Click(object sender, EventArgs e)
        {
            // Opens the production hierarchy dialog modally for the current product. The using
            // block disposes the dialog once it closes.
            using (FHierarchiaProdukcji form = new FHierarchiaProdukcji())
            {
                form.DocumentEdit(this.PobierzTowar());
                form.ShowDialog();
            }
        }

        #endregion
    }
}
