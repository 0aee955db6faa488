namespace FormMain
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Functional;
    using CommonClasses;
    using CommonClasses.Enums;
    using CommonClasses.Interfaces;
    using DatabaseLibraries;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DialogsMenu;
    using DialogsStarting;
    using Dalbeno.Imports;
    using Dialogi;
    using Tabs.Firmy;
    using Tabs.Magazyn;
    using Tabs.WyciagiBankowe;
    using Properties;
    using Resources = Properties.Resources;
    using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
    using r = BaseClasses.Helpers.GlobalHelper;
    using rr = BaseClasses.Helpers.ValidationHelper;

    // Another version's code: its quick-add box opened a sales-register window (FAktualizujSprzedaz,
    // PLU_DataCacheCollection, olgDocumentSaleRegisters) that this program does not have; left out of the build.
    public partial class FMain
    {
        /// <summary>
        /// Uruchamia nową instancję okna rejestru sprzedaży z wartościami w komponentach uzupełnionymi na podstawie odczytanego kodu kreskowego.
        /// </summary>
        private void UruchomNoweOkno()
        {
            // The button click, Leave and other triggers can all land here. flagaPomocnicza lets only one
            // lookup and dialog run at a time, and tekstPomocniczy is re-checked because it is shared state.
            if ((!flagaPomocnicza) && (!string.IsNullOrWhiteSpace(tekstPomocniczy)) && (tekstPomocniczy.Length > 3))
            {
                // This is set before the task starts, so a second trigger that arrives during the
                // lookup returns without doing anything.
                flagaPomocnicza = true;
                ShowStatusMessage(Resources.ZapisywanieTowaruPoOdczytaniuKodu);
                Task.Factory.StartNew(() => GetPLUFromBarCode(tekstPomocniczy)).ThenExecuteAction(this, _ =>
                    {
                        // The looked-up item goes into the cache before the dialog that receives
                        // its SearchId is opened.
                        PLU_DataCacheCollection.Cache.AddNewItem(_);
                        using (FAktualizujSprzedaz form = new FAktualizujSprzedaz
                            {Context = new BaseContext(true, true, true ), PLU = new Tuple<int?, bool?>(_.SearchId, true), Tryb = FRejestrSprzedazy.TrybDzialania.DodawanieNowegoRekordu})
                        {
                            if (form.ShowDialog(StatusBe.ParentForm) == DialogResult.OK)
                            {
                                olgDocumentSaleRegisters.RefreshData();
                                // The grid is refreshed first so the row of the newly created
                                // document exists before it is focused.
                                olgDocumentSaleRegisters.FocusedRowHandle = Convert.ToInt32(GetGroupRowHandle(form.CreatedItem.DokumentId));
                            }
                        }
                        // The flag and text are cleared only after the dialog closes. Clearing tekstPomocniczy
                        // together with the box means a later Leave or button click finds nothing
                        // to open.
                        ShowStatusMessage(string.Empty, false);
                        flagaPomocnicza = false;
                        teSkan.Text = tekstPomocniczy = string.Empty;
                        teSkan.Focus();

                    }, false);
            }
        }

    }
}
