/*
 * Lists the four item kinds a BaseLinker import distinguishes, with names kept as they stand.
 */
namespace Sklepy.BaseLinker.Imports
{
    public enum ImportedItemType
    {
        Kontrahent,
        Towar,
        ZamowienieBaseLinker,
        KategoriaTowaru
    }
}
