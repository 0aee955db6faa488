/*
 * Kinds of code a scanner registration can accept. The six base members take the values 0 to 5,
 * and every alias reuses one of those values, so Ean13 == EAN13 and ToString may return any
 * alias's name.
 */
namespace CommonClasses.Enums
{
    public enum BarCodeType
    {
        All,
        DocumentIdentifier,
        EAN13,
        EAN8,
        UPC,
        Code128,
        // The names the stock screens register their scanners by.
        Ean13 = EAN13,
        EAN_13 = EAN13,
        Ean8 = EAN8,
        EAN_8 = EAN8,
        UPC_A = UPC,
        CODE_128 = Code128,
        CODE128 = Code128,
        Code_128 = Code128,
        Upc = UPC,
        Dokument = DocumentIdentifier,
        Document = DocumentIdentifier,
        OpenDocument = DocumentIdentifier,
        Zlecenia = DocumentIdentifier,
        InternalCode = DocumentIdentifier,
        BarCode = DocumentIdentifier
    }
}
