/*
 * Loads and saves a product (CMaterial) with its prices, components and extra fields, and records
 * each save with the auditor. Loading reads the main row through NavBDMaterialy, replaces the
 * prices from NavBDMaterialyCeny and fills PolaDodatkowe through PolaDodatkoweHelper. Saving
 * writes the main row, then the prices, the component links through TowarZlozony and the extra
 * fields, and returns a fresh load. Components are read only on demand, by the recursive
 * WczytajSkladniki.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Towary
{
    public class Towar : IDokumentPolaDodatkowe<CMaterial>, BaseClasses.Interfaces.Entities.IAuditableDocument
    {
        #region Fields
        private CKontrahent kontrahent;
        /// <summary>
        /// Set by a top-level WczytajSkladniki call, so ZapiszTowar can tell a component list that
        /// was never loaded from one that is really empty.
        /// </summary>
        private bool skladnikiWczytane;
        #endregion

        #region Constructors

        /// <summary>
        /// A new product gets a fresh Guid, Id -1 so ZapiszTowar inserts it, no supplier
        /// (IdDostawcy -1) and net-price calculation.
        /// </summary>
        public Towar()
        {
            Dokument = new CMaterial();
            Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            Dokument.IdDostawcy = -1;
            Dokument.Id = -1;
            Dokument.LiczOdCenBrutto = false;
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        public Towar(CMaterial material)
        {
            Dokument = material;
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }
        #endregion

        #region Properties
        
        public CMaterial Dokument { get; private set; }

        /// <summary>
        /// Fetches the supplier lazily, only when IdDostawcy is positive, and caches it. Once
        /// cached, the same object is returned even if IdDostawcy later changes. With no positive
        /// id it returns whatever is cached, possibly null.
        /// </summary>
        public CKontrahent Dostawca => Dokument.IdDostawcy > 0 ? kontrahent ?? (kontrahent = KontrahenciHelper.Kontrahent(Dokument.IdDostawcy, false)) : kontrahent;
        #endregion

        public static Towar WczytajTowar(int idTowaru)
        {
            var towar = new Towar();
            using (var s = new NavBDMaterialy(true, false))
            {
                towar.Dokument = CMaterial.UtworzDokument(s.DajTowar(idTowaru));
                
            }

            // Prices are read after the main row because the price query uses the loaded
            // Dokument.Id.
            towar.WczytajCeny();
            PolaDodatkoweHelper.WczytajPolaDodatkowe(towar);

            return towar;
        }

        public static Towar WczytajTowar(Guid guidTowaru)
        {
            var towar = new Towar();
            using (var s = new NavBDMaterialy(true, false))
            {
                towar.Dokument = CMaterial.UtworzDokument(s.DajTowar(guidTowaru));
                
            }

            towar.WczytajCeny();
            PolaDodatkoweHelper.WczytajPolaDodatkowe(towar);
            return towar;
        }

        public static Towar ZapiszTowar(Towar towar)
        {
            // A composed product whose components were never loaded reads them first; otherwise
            // the empty list would be saved below and replace the stored component links with
            // none. Composed is then recomputed from the list, so a product with no components is
            // saved as not composed.
            if (towar.Dokument.Composed && towar.Dokument.Skladniki.Count == 0 && !towar.skladnikiWczytane)
                towar.WczytajSkladniki();
            towar.Dokument.Composed = towar.Dokument.Skladniki.Count > 0;

            if (towar.Dokument.Id > 0)
            {
                using (var s = new NavBDMaterialy(true, false))
                {
                    var dataRow = s.DajTowar(towar.Dokument.Id);
                    towar.Dokument.SaveToRow(dataRow);
                    s.UpdateData();
                }

                
                // The result is a reload taken after prices, component links and extra fields are
                // saved, not the passed object.
                towar.ZapiszCeny();
                towar.SkladnikToMaterialZlozony();
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(towar.PolaDodatkowe, Guid.Parse(towar.Dokument.Guid));

                var xxx = WczytajTowar(towar.Dokument.Id);

                AuditorHolder.Auditor.SaveHistory(xxx, HistoryOfChangesOperation.Update);
                return xxx;
            }
            // The new row is stored hidden (NavBDMaterialy.GetNewRow): it is read back without the
            // hidden-products filter.
            using (var s = new NavBDMaterialy(false, false))
            {
                var dataRow = s.UtworzNowyTowar();
                // Id is taken from the new row first, because ZapiszCeny stamps it on every price
                // row.
                towar.Dokument.Id = DataGettingHelper.ToInt(dataRow["IdTowaru"]);
                towar.Dokument.SaveToRow(dataRow);
                s.UpdateData();
            }
            towar.ZapiszCeny();
            towar.SkladnikToMaterialZlozony();
            PolaDodatkoweHelper.ZapiszPolaDodatkowe(towar.PolaDodatkowe, Guid.Parse(towar.Dokument.Guid));

            var yyy = WczytajTowar(towar.Dokument.Id);

            AuditorHolder.Auditor.SaveHistory(yyy, HistoryOfChangesOperation.Create);
            return yyy;
        }

        private void ZapiszCeny()
        {
            using (var s = new NavBDMaterialyCeny())
            {
                var dataTable = s.DajCenyDoTowaru(Dokument.Id);

                // The loop indexes Rows[i] for each price, so the table must hold Ceny.Count rows
                // after this call; row i receives price i whatever it held before.
                DataTableHelper.WyrownajLiczbeWierszy(dataTable, Dokument.Ceny.Count);

                for (var i = 0; i < Dokument.Ceny.Count; i++)
                {
                    var cena = Dokument.Ceny[i];
                    cena.IdTowaru = Dokument.Id;
                    cena.SaveToRow(dataTable.Rows[i]);
                }

                s.UpdateData();
            }
        }

        private void WczytajCeny()
        {
            Dokument.Ceny.Clear();
            using (var s = new NavBDMaterialyCeny())
            {
                foreach (DataRow dataRow in s.DajCenyDoTowaru(Dokument.Id).Rows)
                {
                    Dokument.Ceny.Add(CenaTowaru.UtworzDokument(dataRow));
                }
            }
        }

        /// <summary>
        /// Recursively fills Skladniki with components and their own components. pathToRoot holds
        /// only the Guids of the current branch: each level adds itself on entry and removes itself
        /// on exit. A component is therefore skipped only when it is an ancestor (A contains B and
        /// B contains A: loading B skips A), while one component under two branches is loaded both
        /// times. Only the top-level call, with pathToRoot null, clears the list and sets
        /// skladnikiWczytane.
        /// </summary>
        public void WczytajSkladniki(List<Guid> pathToRoot = null)
        {
            if (pathToRoot == null)
            {
                Dokument.Skladniki.Clear();
                skladnikiWczytane = true;
                pathToRoot = new List<Guid>();
            }
            pathToRoot.Add(Guid.Parse(Dokument.Guid));

            if (Dokument.Composed)
            {
                var dataTable = TowarZlozony.WczytajSkladniki(Guid.Parse(Dokument.Guid));

                foreach (var dataRow in dataTable)
                {
                    if (!pathToRoot.Contains(dataRow.GuidSkladnika))
                    {
                        var towar = WczytajTowar(dataRow.GuidSkladnika);
                        towar.WczytajSkladniki(pathToRoot);
                        var item = new CSkladnik
                        {
                            Ilosc = dataRow.Ilosc,
                            Material = towar.Dokument
                        };
                        Dokument.Skladniki.Add(item);
                    }
                }
            }
            pathToRoot.Remove(Guid.Parse(Dokument.Guid));
        }

        private void SkladnikToMaterialZlozony()
        {
            // Each in-memory component becomes a link row holding this product's Guid, the
            // component's Guid and its quantity; an empty list is passed on too.
            var materialyZlozone = Dokument.Skladniki.Select(czlozony => new CMaterialZlozony()
            {
                Ilosc = czlozony.Ilosc,
                GuidTowaru = Guid.Parse(Dokument.Guid),
                GuidSkladnika = Guid.Parse(czlozony.Material.Guid)
            }).ToList();

            TowarZlozony.ZapiszSkladniki(Guid.Parse(Dokument.Guid), materialyZlozone);
        }

        public static bool ZawieraTowarMozliwyDoProdukcji(List<int> idMaterialow)
        {
            bool payloadResult;
            // An empty id list returns false without opening a provider.
            if (idMaterialow.Count > 0)
            {
                using (NavBDMaterialy s = new NavBDMaterialy(true, true))
                {
                    payloadResult = s.ZawieraTowarMozliwyDoProdukcji(idMaterialow); ;
                }
            }
            else
            {
                return false;
            }

            return payloadResult;
        }

        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        #region Implementation of IAuditableDocument
        public int AuditDocumentId => Dokument.Id;
        public string AuditDocumentName => "Towary";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            var xml = new UniversalXmlSerializer();
            return xml.Serialize(Dokument);
        }

        #endregion
    }
}
