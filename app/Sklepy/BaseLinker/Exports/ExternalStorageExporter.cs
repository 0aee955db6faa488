/*
 * Pushes local stock quantities of enova materials to a BaseLinker external storage.
 * ExportProducts first loads each material's stored BaseLinker links for the target storage. It
 * then either sends the quantity for each existing link or, when there is none, asks the match
 * strategy for a BaseLinker product, adds a link and sends its quantity. UpdateProduct and
 * UpdateVariant build a one-item quantity request, with stock read by DajStanTowaru from the local
 * warehouse options.IdMagazynu, and turn any failure into an ItemExportResult error instead of
 * throwing. Outcomes accumulate in one ExportResult and progress is reported after each material.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.Helpers;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.ProductMatching;

namespace Sklepy.BaseLinker.Exports
{
    /// <summary>
    /// Zawiera funkcje do wyeksportowania towarów enova do magazynu zewnętrznego.
    /// </summary>
    public class ExternalStorageExporter
    {
        readonly IBLLogger m_Logger;
        /// <summary>
        /// BaseLinker external-storage client, shared by the match strategy and by both quantity
        /// updates.
        /// </summary>
        readonly IExternalStorages m_ExternalStorages;

        public ExternalStorageExporter(IBLLogger logger, IExternalStorages externalStorages)
        {
            m_Logger = logger;
            m_ExternalStorages = externalStorages;
        }

        /// <summary>
        /// Wykonuje eksport towarów enova do magazynu zewnętrznego.
        /// </summary>
        /// <param name="towary">Towar do wyeksportowania.</param>
        /// <param name="options">Opcje eksportu.</param>
        /// <returns>Wynik eksportu.</returns>
        public ExportResult ExportProducts(List<CMaterial> towary, ExportProductsOptions options)
        {
            // Collects every per-item outcome; failures are returned inside it rather than thrown.
            var result = new ExportResult();

            // Links are fetched for all materials before any update, one database query per
            // material; ToDictionary throws on a repeated material Id, so the list must hold
            // distinct materials.
            var powiazanieTowaru = towary.ToDictionary(x => x.Id, x => GetPowiazanieTowaru(x.Id, options.Storage.Id));

            var index = 0;
            foreach (var material in towary)
            {
                var powiazanie = powiazanieTowaru[material.Id];

                // An empty list means the material has no link to this storage yet, so it must be
                // matched first.
                if (powiazanie == null || powiazanie.Count == 0)
                {
                    // Brak połączenia ze sklepem.
                    if (powiazanie == null)
                        powiazanie = new List<CPowiazanyMaterial>();

                    // The matcher gets the storage id, the client and the material; its result
                    // supplies the warning, whether a product was found and its BaseLinker product
                    // id.
                    var match = options.MatchStrategy.MatchBaseLinkerExternalStorageProduct(new BaseLinkerExternalStorageProductMatchOptions
                    {
                        StorageId = options.Storage.Id,
                        ExternalStorages = m_ExternalStorages,
                        Material = material,
                    });

                    // A warning is reported as an error but does not stop processing, so one
                    // material can produce both this entry and the match outcome below.
                    if (!string.IsNullOrEmpty(match.Warning))
                    {
                        var error = new ItemExportResult()
                        {
                            Error = new ExportError()
                            {
                                DalbenoId = material.Id,
                                Message = match.Warning,
                            },
                        };

                        result.ReportAdd(error);
                    }

                    // Only a matched product gets a link and a quantity update; this path never
                    // creates a product in the external storage.
                    if (match.IsMatch)
                    {
                        // Mamy wyszukany kod BaseLinker.
                        var powiazanieMaterialu = MaterialyHelper.AddAssociation(material, options.Storage.Id, match.BaseLinkerProductId, null);
                        powiazanie.Add(powiazanieMaterialu);
                        
                        // Dodajemy stan.
                        var addResult = UpdateProduct(material, powiazanieMaterialu, options);
                        // The new link goes through UpdateProduct, so its quantity is sent with
                        // variant id "0", addressing the main product.
                        result.ReportUpdate(addResult);
                    }
                    else
                    {
                        // Nie można dodać towaru, ponieważ docelowa lokalizacja jest magazynem zewnętrznym
                        var error = new ItemExportResult()
                        {
                            Error = new ExportError()
                            {
                                DalbenoId = material.Id,
                                Message = "Nie można dodać nowego towaru, ponieważ docelowy magazyn w BaseLinker jest magazynem zewnętrznym",
                            },
                        };

                        // Unmatched materials are counted as failed additions, not as updates.
                        result.ReportAdd(error);
                    }
                }
                else
                {
                    // Towar był już raz eksportowany następuje właściwy eksport

                    foreach (var item in powiazanie)
                    {
                        // A link with a variant id targets that variant, otherwise the main
                        // product; each link gets its own API call, so a material with two links
                        // sends two requests.
                        if (!string.IsNullOrEmpty(item.BaseLinkerVariantId))
                        {
                            // Towar jest wariantem.
                            var updateResult = UpdateVariant(material, item, options);
                            result.ReportUpdate(updateResult);
                        }
                        else
                        {
                            // Towar jest produktem głównym.
                            var updateResult = UpdateProduct(material, item, options);
                            result.ReportUpdate(updateResult);
                        }
                    }
                }

                index++;
                // Progress counts materials, not links, and fires whatever the outcome; with 3
                // materials the handler sees 1/3, 2/3 and 3/3.
                options.OnTowarProcessed(new ItemProcessedEventArgs { Current = index, Total = towary.Count });
            }

            return result;
        }

        /// <summary>
        /// Reads a material's stock in one local warehouse; with no record for that warehouse it
        /// returns 0, so BaseLinker then receives quantity 0.
        /// </summary>
        private int DajStanTowaru(CMaterial material, int idMagazynu)
        {
            var stan = StanyMagazynu.DajStanTowaru(material.Id).FirstOrDefault(x => x.IDMagazynu == idMagazynu);
            if (stan == null)
                return 0;

            // The explicit cast drops any fractional part, e.g. a stock of 3.7 is sent as 3.
            return (int)stan.Stan;
        }

        /// <summary>
        /// Loads a material's stored links for one BaseLinker storage, converting each record; a
        /// null result from the database becomes an empty list.
        /// </summary>
        private static List<CPowiazanyMaterial> GetPowiazanieTowaru(int idMaterialu, string storageId)
        {
            // The database object is disposed when the method returns, including on the early
            // return.
            using (var baza = new NavBDSklepBLPowiazaneMaterialy())
            {
                var rekordy = baza.DajPowiazanyMaterial(idMaterialu, storageId);
                if (rekordy == null)
                {
                    return new List<CPowiazanyMaterial>();
                }

                return rekordy.Select(CPowiazanyMaterial.UtworzDokument).ToList();
            }
        }

        /// <summary>
        /// Sends the quantity of a main product; success is an ItemExportResult without an error.
        /// </summary>
        ItemExportResult UpdateProduct(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            try
            {
                var quantity = DajStanTowaru(material, options.IdMagazynu);
                // Variant id "0" addresses the product itself rather than one of its variants.
                var request = new UpdateExternalStorageProductsQuantityParameters
                {
                    StorageId = options.Storage.Id,
                    Products = new List<UpdateExternalStorageProductsQuantity_Product>
                    {
                        new UpdateExternalStorageProductsQuantity_Product
                        {
                            ProductId = powiazanie.BaseLinkerProductId,
                            VariantId = "0",
                            Quantity = quantity,
                        },
                    },
                };

                // One request per call holds exactly one product entry, so every update is a
                // separate round trip.
                var response = m_ExternalStorages.UpdateExternalStorageProductsQuantity(request);
                // An API failure is thrown here so that the catch below handles it the same way as
                // any other exception.
                if (response.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, request);
                }

                return new ItemExportResult();
            }
            catch (Exception e)
            {
                // The saved text holds the full exception, while the returned message below holds
                // only e.Message.
                ErrorHelper.SaveErrorInformation($"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {e}.");

                // When the product id is null or not numeric, TryParse leaves id at 0, and that 0
                // goes into BaseLinkerId.
                int.TryParse(powiazanie.BaseLinkerProductId, out var id);
                var result = new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message = $"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {e.Message}.",
                        BaseLinkerId = id,
                    },
                };

                return result;
            }
        }

        /// <summary>
        /// Same flow as UpdateProduct, but addresses one variant of the linked product and keeps
        /// its stored variant id.
        /// </summary>
        ItemExportResult UpdateVariant(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            try
            {
                var quantity = DajStanTowaru(material, options.IdMagazynu);
                var request = new UpdateExternalStorageProductsQuantityParameters
                {
                    StorageId = options.Storage.Id,
                    Products = new List<UpdateExternalStorageProductsQuantity_Product>
                    {
                        new UpdateExternalStorageProductsQuantity_Product
                        {
                            ProductId = powiazanie.BaseLinkerProductId,
                            VariantId = powiazanie.BaseLinkerVariantId,
                            Quantity = quantity,
                        },
                    },
                };

                var response = m_ExternalStorages.UpdateExternalStorageProductsQuantity(request);
                if (response.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, request);
                }

                return new ItemExportResult();
            }
            catch (Exception e)
            {
                ErrorHelper.SaveErrorInformation($"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {e}.");

                // Unlike UpdateProduct, BaseLinkerId here carries the variant id, parsed the same
                // way, so non-numeric text gives 0.
                int.TryParse(powiazanie.BaseLinkerVariantId, out var id);
                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message = $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {e.Message}.",
                        BaseLinkerId = id,
                    },
                };
            }
        }
    }
}
