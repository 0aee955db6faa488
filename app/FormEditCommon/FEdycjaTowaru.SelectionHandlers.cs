/*
 * Handlers and explicit interface members for the product editing form. The interface members
 * forward document creation and dialog display to the form's base behaviour. The selection
 * handlers apply picks from material, contractor and GTU code pickers to the edited product's data
 * and refresh the bound controls. Components are added only after a cycle check and a duplicate
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DialogsCommon;
using PolaDodatkowe.Forms;

namespace FormEditCommon
{
	public partial class FEdycjaTowaru : FExtendedForm, IEdycjaTowaru, IShowableDialog, IRefreshCustomFieldsForm
	{
        #region DocumentNew
        void IEdycjaTowaru.DocumentNew()
        {
            base.DocumentNew();
        }
		
		#endregion
		#region ShowDialog

		DialogResult IShowableDialog.ShowDialog()
		{
			// Inside the class, this.ShowDialog() cannot reach an explicit interface
			// implementation without a cast, so this call goes to the form's own ShowDialog and
			// does not recurse.
			return this.ShowDialog();
		}

		DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
		{
			return base.ShowDialog(owner);
		}
		#endregion

        #region Metody prywatne
        private void ckn(object sender, WyborMaterialuEventArgs args)
        {
            Towar dokumentSkladnika = new Towar(args.Material);
            // The chosen material's components are loaded first so the overload below can inspect
            // its document.
            dokumentSkladnika.WczytajSkladniki(null);
            // A true result is reported to the user as the chosen material already containing the
            // edited one, so adding it would make a component cycle.
            if (ckn(dokumentSkladnika.Dokument, System.Guid.Parse(Material.Guid)) == true)
            {
                DH.ShowInfo("Towar " + args.Material.Nazwa + " zawiera towar '" + Material.Nazwa + "' jako swój składnik. Operacja przerwana.");
                return;
            }

            // Components with no material are skipped by the null-conditional, so they never count
            // as duplicates.
            if (Material.Skladniki.Any(v => v.Material?.Guid == args.Material.Guid))
            {
                DH.ShowInfo("Towar " + args.Material.Nazwa + " został już wcześniej dodany jako składnik.");
                return;
            }

            CSkladnik nowySkladnik = new CSkladnik();
            // A newly added component starts with a quantity of 1.
            nowySkladnik.Ilosc = 1;
            nowySkladnik.Material = args.Material;
            Material.Skladniki.Add(nowySkladnik);

            this.chg.RefreshData();
        }

        private void cko(object sender, WyborMaterialuEventArgs args)
        {
            // Nothing happens unless the focused grid row is a CSkladnik; when it is, its material
            // is replaced and its quantity reset to 0.
            CSkladnik s = this.chg.GetFocusedRow() as CSkladnik;
            if (s != null)
            {
                s.Ilosc = 0;
                s.Material = args.Material;
                this.chg.RefreshData();
            }
        }

        private void ckn(object sender, ChangingEventArgs args)
        {
            string wpisanyKod = DataGettingHelper.ToString(args.NewValue);
            // Empty or null input leaves the list unchanged; codes already in the list are not
            // added again.
            if (string.IsNullOrEmpty(wpisanyKod) == false)
            {
                if (((System.Windows.Forms.BindingSource)cjt.Properties.DataSource).DataSource is List<KoduGTU> s)
                {
                    if (s.Exists(v => v.KodGTU == wpisanyKod) == false)
                    {
                        // Only a code present in the cached GTU dictionary is added to the list;
                        // other codes are ignored.
                        ISlownik istniejacyKod = DatabaseCache.Cache.KodyGTU.FirstOrDefault(v => v.Wartosc == wpisanyKod);
                        if (istniejacyKod != null)
                            s.Add(new KoduGTU { KodGTU = istniejacyKod.Wartosc, Opis = istniejacyKod.Opis });
                    }
                }
            }
        }

        private StanTowaru ckn(StanTowaru magazynowaNadwyzka)
        {
            // Exactly one entry in ccc must share the warehouse ID, or Single throws. Example: a
            // surplus of 10.5 minus an entry of 3.25 gives a Stan of 7.25, rounded to 6 decimals.
            StanTowaru magazynowaDoDodaniaMinus = this.ccc.Single(v => v.IDMagazynu == magazynowaNadwyzka.IDMagazynu);
            return new StanTowaru
            {
                IDMagazynu = magazynowaNadwyzka.IDMagazynu,
                IDMaterialu = magazynowaNadwyzka.IDMaterialu,
                Magazyn = magazynowaNadwyzka.Magazyn,
                Stan = Zaokraglanie.DecimalRound(magazynowaNadwyzka.Stan - magazynowaDoDodaniaMinus.Stan, 6)
            };
        }

        private bool ckn(ImageComboBoxItem item)
        {
            // Returns true for items whose value, read as a Guid, differs from the document's
            // current product category.
            return DataGettingHelper.ToGuid(item.Value, null) != this.ckn().Dokument.KategoriaTowaruGuid;
        }

        private void ckn(object sender, WyborKontrahentaEventArgs args)
        {
            // The supplier is kept as the contractor's ID, while the text box shows only the
            // company name.
            this.ckn().Dokument.IdDostawcy = args.Kontrahent.Id;
            this.cdh.Text = args.Kontrahent.NazwaFirmy;
        }

        private void cko(object sender, WyborKontrahentaEventArgs args)
        {
            // The producer is stored as the company name itself, not as an ID.
            this.ckn().Dokument.Producent = args.Kontrahent.NazwaFirmy;
            this.cjy.Text = args.Kontrahent.NazwaFirmy;
        }
        #endregion
    }
}
