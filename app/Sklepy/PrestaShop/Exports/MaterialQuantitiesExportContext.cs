/*
 * Loads, asynchronously, the shop links of a set of local materials and the shop's stock records
 * for the linked products, and answers per-material lookups against them. Create first reads the
 * material-to-product links from the local database for the given material ids, then downloads
 * stock records for the linked product ids, reporting progress through the status message, and
 * finally builds the context from both lists. Callers then resolve a material to its link and from
 * that link to its stock record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using BaseClasses.Helpers;
using BaseClasses.Database;
using DatabaseLibraries;
using Dalbeno.PrestaShop.Client;

namespace Sklepy.PrestaShop.Exports
{
    /// <summary>
    /// Kontekst eksportu ilości dla powiązanych materiałów.
    /// </summary>
    public class MaterialQuantitiesExportContext
    {
        /// <summary>
        /// Stock records for every linked product id; one product can have several rows, one per
        /// attribute combination.
        /// </summary>
        private readonly List<StockAvailableModel> m_StockAvailables;
        private readonly List<CPowiazanyMaterial> m_Powiazania;


        private MaterialQuantitiesExportContext(List<StockAvailableModel> stockAvailables, List<CPowiazanyMaterial> powiazania)
        {
            m_StockAvailables = stockAvailables;
            m_Powiazania = powiazania;
        }


        public static Task<MaterialQuantitiesExportContext> Create(List<int> materialIds, PrestaShopClient prestaShopClient, ExportStatus status)
        {
            // Captured by the first continuation so the second can hand the links to the
            // constructor together with the fetched stock list.
            List<CPowiazanyMaterial> powiazania = null;

            return GetPowiazania(materialIds)
                .IfCompletedContinueWithTask(task =>
                {
                    powiazania = task.Result;

                    return GetStockAvailables(prestaShopClient, powiazania, status);

                }).IfCompletedContinueWith(task =>
                {
                    return new MaterialQuantitiesExportContext(task.Result, powiazania);
                });
        }


        public StockAvailableModel GetStockAvailable(CMaterial material)
        {
            CPowiazanyMaterial powiazanie = GetMaterialAssociation(material);
            if (powiazanie is null) return null;

            StockAvailableModel stockAvailable;
            // A link with a combination matches the stock row of that attribute, and a link
            // without one matches the product-level row, whose attribute id is 0. Null comes back
            // when the material has no link or no row matches.
            if (powiazanie.IDCombination.HasValue)
            {
                stockAvailable = m_StockAvailables.FirstOrDefault(s => (int)s.IdProduct == powiazanie.IDProduct &&
                    (int)s.IdProductAttribute == powiazanie.IDCombination.Value);
            }
            else
            {
                stockAvailable = m_StockAvailables.FirstOrDefault(s => (int)s.IdProduct == powiazanie.IDProduct &&
                    (int)s.IdProductAttribute == 0);
            }

            return stockAvailable;
        }


        public CPowiazanyMaterial GetMaterialAssociation(CMaterial material)
        {
            // If a material has several links, the first one in the list wins.
            return m_Powiazania.FirstOrDefault(x => x.IDMaterialu == material.Id);
        }


        private static Task<List<CPowiazanyMaterial>> GetPowiazania(List<int> materialIds)
        {
            return Task.Factory.StartNewOnDefaultScheduler(() =>
            {
                using (var powiazania = new NavBDSklepPSPowiazaneMaterialy())
                {
                    // Builds the SQL IN list, e.g. ids 5 and 9 give "ID_Materialu IN (5, 9)".
                    var sMaterialIds = string.Join(", ", materialIds);
                    powiazania.SetFilter($"SklepPS_PowiazaneMaterialy.ID_Materialu IN ({sMaterialIds})");

                    return powiazania.FirstPage().Rows.Cast<System.Data.DataRow>()
                        .Select(CPowiazanyMaterial.UtworzDokument).ToList();
                }
            });
        }


        private static Task<List<StockAvailableModel>> GetStockAvailables(PrestaShopClient prestaShopClient,
            List<CPowiazanyMaterial> powiazania, ExportStatus status)
        {
            var productIds = powiazania.Select(t => t.IDProduct).ToList();

            return Task.Factory.StartNewOnDefaultScheduler(() =>
            {
                return prestaShopClient.StockAvailables.With(s => s.IdProduct).In(productIds)
                    .OnChunkCompleted(chunk =>
                    {
                        // The float cast avoids integer division; chunk 2 of 8 gives 2 / 8 * 100 =
                        // 25, where integer division would give 0.
                        var percent = (int)((float)chunk.ChunkNumber / chunk.TotalChunks * 100);
                        status.Message = $"Pobieranie stanów do aktualizacji {percent}%";
                    }).ToList();
            });
        }
    }
}
