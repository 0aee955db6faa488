/*
 * Delegate type for callbacks that take one int identifier and return nothing.
 */
namespace FormEditCommon
{
    public delegate void ModyfikacjaKontrahentaDelegate(int idKontrahenta); 
}
