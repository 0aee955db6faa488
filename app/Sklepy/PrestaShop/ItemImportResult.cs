/*
 * Outcome of importing one PrestaShop item: the operation, the item type, the IDs, the PrestaShop
 * update date and any exception.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop;

namespace Sklepy.PrestaShop
{
    internal class ItemImportResult
    {
        public bool Succeeded => Exception == null;

        public Exception Exception { get; set; }

        public ImportOperationType OperationType { get; set; }
        public int? DokumentId { get; set; }
        public int PrestaShopId { get; set; }
        public DateTime PrestaShopDateUpd { get; set; }
        public ImportedItemType ImportedItemType { get; set; }


        /// <summary>
        /// Feeds the outcome into the import state: a success raises OstatniaDataModyfikacji only
        /// when this item's date is later, so it stays a high-water mark, while a failure passes
        /// the PrestaShop ID to AddDoPonowienia.
        /// </summary>
        public void Update(CImportPrestaShop importPrestaShop)
        {
            if (Succeeded)
            {
                if (PrestaShopDateUpd > importPrestaShop.OstatniaDataModyfikacji)
                {
                    importPrestaShop.OstatniaDataModyfikacji = PrestaShopDateUpd;
                }
            }
            else
            {
                importPrestaShop.AddDoPonowienia(PrestaShopId);
            }
        }
    }
}
