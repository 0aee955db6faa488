/*
 * Value kinds that ElementExtensions.Type derives from an element's CLR data type and XML type.
 */
namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public enum ElementType
    {
        String,
        Int,
        Decimal,
        Date,
        DateTime,
        Bool,
        Enum,
        ComplexType,
        Collection,
        Root
    }
}
