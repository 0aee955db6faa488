/*
 * Sales document kinds numbered 1 to 5, each with a Polish display Description; the alias names
 * reuse those values but carry no Description.
 */
using System.ComponentModel;

namespace FormEditCommon.Model.BankStatements
{
    public enum DocumentType
    {
        /// <summary>
        /// Numbering starts at 1, so a zero (default) DocumentType matches no named member.
        /// </summary>
        [Description("Faktura sprzedaży")]
        FS = 1,
        [Description("Faktura zaliczkowa")]
        ZAL = 2,
        [Description("Faktura końcowa")]
        KON = 3,
        [Description("Proforma")]
        PRO = 4,
        [Description("Korekta sprzedaży")]
        KOR = 5,
        // The names the bank-statement import dialog (014) uses.
        SaleInvoice = FS,
        SaleAdvanceInvoice = ZAL,
        SaleEndInvoice = KON,
        ProformaSale = PRO,
        CorrectionInvoice = KOR,

    }
}
