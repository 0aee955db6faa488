/*
 * Maps the ad_AdresyWysylek table to the base navigation class, with Id as the key and no page
 * limit, and can narrow the rows to one IdKontrahenta through SetFilter.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDAdresyWysylek : BaseNavigable
    {
        /// <summary>
        /// Konstruktor bazy danych lokalizacji
        /// </summary>
        public NavBDAdresyWysylek()
            : base("ad_AdresyWysylek", "Id", string.Empty)
        {
            // Raising the page size to int.MaxValue lets a single page hold every address row.
            PageSize = int.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdKontrahenta", SqlDbType.Int, false);
            AddColumn("IdKrajuDostawy", SqlDbType.Int, false);
            AddColumn("Msc", SqlDbType.VarChar, false);
            AddColumn("Kraj", SqlDbType.VarChar, false);
            AddColumn("KodPocztowyDostawy", SqlDbType.VarChar, false);
            AddColumn("MiejscowoscDostawy", SqlDbType.VarChar, false);
            AddColumn("UlicaDostawy", SqlDbType.VarChar, false);
            AddColumn("NrDomuDostawy", SqlDbType.VarChar, false);
            AddColumn("NrMieszkaniaDostawy", SqlDbType.VarChar, false);
            AddColumn("PoczPolecanPowDostawy", SqlDbType.VarChar, false);
            AddColumn("UrzedyDostawy", SqlDbType.VarChar, false);
            AddColumn("NazwaAdWysylki", SqlDbType.VarChar, false);
            AddColumn("Adres", SqlDbType.VarChar, false);
            HasDeleteFlagColumn = false;
        }

        public void SetFilter(int idKontrahenta)
        {
            // The id is written into the condition as a number, qualified by the table name. For
            // idKontrahenta 42 the text is "ad_AdresyWysylek.IdKontrahenta = 42", which is passed
            // to the base SetFilter(string).
            string s = $"ad_AdresyWysylek.IdKontrahenta = {idKontrahenta}";
            SetFilter(s);
        }
    }
}
