/*
 * Handles user actions on the receipt edit form and forwards the form's interface methods to its
 * own members. It copies fiscal names from material records into the pricing rows, runs the
 * price-change dialog and writes its prices back, adds selected materials, and shows or hides the
 * print buttons when the tab changes. The rows in cpanel_DokPlatOpcjonalnaPlatnosc.Wycena are
 * shared state: the fiscal-name, recalculation and material-adding handlers all end with
 * RefreshData on that panel. Price recalculation matches the dialog's results to rows by a Guid
 * string that is assigned before the dialog opens. Choosing a company stores the seller's data and
 * then renumbers the document.
 */
using BaseClasses;
using BaseClasses.Database;
using System.Windows.Forms;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using BaseClasses.Models;
using BaseClasses.Helpers;
using DialogsCommon;
using System.Threading.Tasks;
using DatabaseLibraries;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Interfaces.Entities;
using System;
using DevExpress.XtraEditors;
using PolaDodatkowe.Forms;
using FormEditInvoice;
using FormEditCommon;


namespace FormEditReceipt
{
    public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
    {
        //================================================================================
        void IEdycjaParagonu.DocumentEdit(int id)
        {              		
            // Explicit interface implementations like this one and the three below simply delegate
            // to the form's own members, so callers holding only the interface get the same
            // behaviour.
            this.DocumentEdit(id);
        }
        
        //================================================================================
        void IEdycjaParagonu.DocumentNew()
        {            		
            this.DocumentNew();
        }

        //================================================================================
        DialogResult IShowableDialog.ShowDialog()
        {
            return ShowDialog();
        }
        
        //================================================================================
        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return ShowDialog(owner);
        }

        //============================
        private void PobierzNazwyFiskalne()
        {
            // Becomes true as soon as at least one row takes a fiscal name, and it picks which
            // notice is shown.
            bool czyZmienili = false;

            foreach (CWierszWycenyFaktury wiersz in this.cpanel_DokPlatOpcjonalnaPlatnosc.Wycena)
            {

                if (wiersz.IdMaterialu.HasValue)
                {

                    // Rows whose material ID is zero or negative are skipped without a lookup,
                    // just like rows with no material.
                    if (wiersz.IdMaterialu.Value > 0)
                    {
                        CMaterial material = this.Provider.DajMaterial(wiersz.IdMaterialu.Value);

                        // A material whose fiscal name is blank leaves the row's current name
                        // untouched, so it does not count as a change.
                        if ((material != null) && (!string.IsNullOrWhiteSpace(material.NazwaFiskalna)))
                        {
                            wiersz.NazwaTowaru = material.NazwaFiskalna;
                            czyZmienili = true;
                        }
                    }

                }


            }

            // The panel is refreshed whether or not any name changed.
            this.cpanel_DokPlatOpcjonalnaPlatnosc.RefreshData();

            if (czyZmienili)
            {
                // Both notices use the key "pobierz", so the delayed InfoClear removes whichever
                // one was added; a task sleeps 4000 ms before that clear action is run.
                this.InfoAdd("Nazwa na wydruku pobrana z kartoteki", FormEditCommon.InfoType.Notice, "pobierz", 0);
                TaskHelper.ThenExecuteAction(Task.Factory.StartNew(() => { System.Threading.Thread.Sleep(4000); }), this, () => { this.InfoClear("pobierz"); }, false);
            }
            else
            {
                // This also shows when materials were found but none had a fiscal name.
                this.InfoAdd("Nie znaleziono materiałów", FormEditCommon.InfoType.Notice, "pobierz", 0);
                TaskHelper.ThenExecuteAction(Task.Factory.StartNew(() => { System.Threading.Thread.Sleep(4000); }), this, () => { this.InfoClear("pobierz"); }, false);
            }

        }



        //================================================================================
    
        #region HandlerowanieTabControl
        //================================================================================
        private void TabControl1_Deselect(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The two print buttons are shown only when the event's Page is xtraTabPage2, and
            // hidden for any other page.
            if (e.Page == this.xtraTabPage2)
            {
                this.SetActionButtonVisibility(przyciskDrukuParagonu, true);
                this.SetActionButtonVisibility(przyciskDrukuQuickPA, true);
            }
            else 
            {
                this.SetActionButtonVisibility(przyciskDrukuParagonu, false);
                this.SetActionButtonVisibility(przyciskDrukuQuickPA, false);
            }            
            
        }
        //================================================================================
        #endregion
        //================================================================================
    
        #region ZakładkaWartości
        //================================================================================
        
        private void przeliczWszystkoClick()
        {
            // The dialog works on copies of the rows, so nothing in Wycena changes unless the
            // dialog returns OK.
            List<CWierszPrzeliczalny> listaZadaniowa = new List<CWierszPrzeliczalny>();


            foreach (CWierszWycenyFaktury wiersz in this.cpanel_DokPlatOpcjonalnaPlatnosc.Wycena)
            {
                // A Guid is needed to match the dialog's results back to rows; it stays on the row
                // even if the dialog is cancelled.
                if (string.IsNullOrWhiteSpace(wiersz.Guid))
                {
                    wiersz.Guid = GlobalHelper.GetNewGuidAsString();
                }


                CWierszPrzeliczalny wierszPrzeliczalny = new CWierszPrzeliczalny();
                wierszPrzeliczalny.Guid = Guid.Parse(wiersz.Guid);
                wierszPrzeliczalny.IdMaterialu = wiersz.IdMaterialu;
                wierszPrzeliczalny.NazwaTowaru = wiersz.NazwaTowaru;
                wierszPrzeliczalny.CenaNetto = wiersz.CenaNetto;
                wierszPrzeliczalny.CenaBrutto = wiersz.CenaBrutto;
                wierszPrzeliczalny.VAT = wiersz.VAT;

                listaZadaniowa.Add(wierszPrzeliczalny);
            }


            using (FZmianaCen formaZmianyCen = new FZmianaCen())
            {
                // The rate editor's value is converted to a decimal rounded to six places, with
                // decimal.One passed as the default, and the panel's calculation mode goes with
                // it.
                formaZmianyCen.Przelicz(listaZadaniowa, this.cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia, DataGettingHelper.ToDecimalRounded(this.spe_prKurs.EditValue, decimal.One, 6));
                if (formaZmianyCen.ShowDialog(this) == DialogResult.OK)
                {

                    foreach (CWierszPrzeliczalny wierszPrzeliczalny in formaZmianyCen.PozycjePrzeliczone)
                    {
                        // Matching relies on the Guids set in the loop above; First throws if a
                        // returned row has no matching Guid, and Guid.Parse throws on a row whose
                        // Guid string is not a valid GUID.
                        CWierszWycenyFaktury wierszWyceny = this.cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.First(x => Guid.Parse(x.Guid) == wierszPrzeliczalny.Guid);

                        // Only net and gross prices are copied back; name, material and VAT
                        // changes made in the dialog are not applied.
                        wierszWyceny.CenaNetto = wierszPrzeliczalny.CenaNetto;
                        wierszWyceny.CenaBrutto = wierszPrzeliczalny.CenaBrutto;

                    }

                    // The panel's recalculation runs once, after every price has been written
                    // back.
                    this.cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();


                }
            }


            this.cpanel_DokPlatOpcjonalnaPlatnosc.RefreshData();

        }
        //================================================================================
        private void SortujClick()
        {
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Sortuj();
        }
      
        //================================================================================
        
        #endregion
        //================================================================================
    
        #region TablicaDanych
        //================================================================================
        private void OnWierszeDodane(object sender, WyborMaterialowEventArgs e)
        {
            // Each chosen material goes through DodajTowar, and the grid is refreshed once after
            // the whole batch rather than per item.
            foreach (CMaterial material in e.Materialy)
            {
                this.DodajTowar(material);
            }
            this.cpanel_DokPlatOpcjonalnaPlatnosc.RefreshData();

        }
        //================================================================================
        private DokumentKupnaSprzedazyBase GetDokument()
        {
            // Both getters return paragon.Dokument, the document held by the current receipt.
            return paragon.Dokument;
        }
        //================================================================================
        private DokumentKupnaSprzedazyBase GetHistoriaDokumentu()
        {
            return paragon.Dokument;
        }
        //================================================================================
        
        #endregion
        //================================================================================

        #region KarotekaKontrahenta
        //================================================================================
        private void PodmiotDpzieKontrahenta_WyborFirmyWykonano(object sender, WyborFirmyEventArgs e)
        {
            // The seller's name, address and tax number are stored for printing, while the text
            // boxes show the combined print forms from the same entity.
            this.nazwaSprzedawcy = e.Podmiot.DoDrukuNazwa;
            this.adresSprzedawcy = e.Podmiot.DoDrukuAdres;
            this.nipSprzedawcy = e.Podmiot.Nip;
            this.me_SprzedawcaNazwaAdres.Text = e.Podmiot.DoDrukuNazwaAdres;
            this.tb_nipSprzedawcy.Text = e.Podmiot.DoDrukuNip;
            this.tb_MiejsceWystawienia.Text = e.Podmiot.DomyslneMiejsceWystawienia;
            // The contractor's ID is set before UstawNumer runs.
            this.idPodmiotuGlownego = ((IdentifiableEntity)e.Podmiot).ID;
            this.UstawNumer();
        }
        //================================================================================
        
        #endregion
        //================================================================================
    }
}
