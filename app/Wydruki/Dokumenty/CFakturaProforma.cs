/*
 * Proforma invoice that passes every argument to CFaktura and adds nothing, so TypDokumentu stays
 * Faktura and pricing is identical.
 */
namespace Wydruki.Dokumenty
{
    using System.Data;

    /// <summary>
    /// Klasa kontroluje wydruk faktury proforma
    /// </summary>
    public class CFakturaProforma : CFaktura
    {
        public CFakturaProforma(DataRow opisFaktury, DataView wierszeFaktury, DataRow kontrahent, DataRow pracownik, bool duplikat)
            : base(opisFaktury, wierszeFaktury, kontrahent, pracownik, duplikat)
        {
        }
    }
}
