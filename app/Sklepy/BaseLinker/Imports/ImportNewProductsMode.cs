/*
 * Lists four ways of handling new products met during an import.
 */
namespace Sklepy.BaseLinker.Imports
{
    public enum ImportNewProductsMode
    {
        ImportAsProduct,
        Skip,
        ImportAsService,
        Fail
    }
}
