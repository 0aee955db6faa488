/*
 * Lists the three item kinds a PrestaShop import distinguishes, with names kept as they stand.
 */
namespace Sklepy.PrestaShop
{
    public enum ImportedItemType
    {
        Kontrahent,
        Towar,
        ZamowieniePrestaShop
    }
}
