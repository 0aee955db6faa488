/*
 * Maps the table BDKategorieTowarow, keyed by BDKT_ID, with BDKT_Guid as a second lookup column.
 * DajId turns a Guid into the integer id and throws when none is found. The two DajKategorieTowaru
 * overloads fetch one row through GetRow, by id or by BDKT_Guid, and take the first row of the
 * table named TableName.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Linq;
    using BaseClasses.Helpers;

    public class NavBDKategorieTowarow : BaseNavigable
    {
        /// <summary>
        /// The Guid that stands for "no category assigned".
        /// </summary>
        public static readonly Guid GuidNieprzypisane = Guid.Empty;

        public NavBDKategorieTowarow()
            : base("BDKategorieTowarow", "BDKT_ID", string.Empty)
        {
            this.HasDeleteFlagColumn = false;
            this.PageSize = int.MaxValue;
            this.AddColumn("BDKT_ID", SqlDbType.Int, false);
            this.AddColumn("BDKT_Guid", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("BDKT_KategoriaNadrzedna", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("BDKT_Nazwa", SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// Pobiera id wskazanej kategorii
        /// </summary>
        /// <param name="guid">Identyfikator kategorii</param>
        /// <returns>Pobiera identyfikator</returns>
        public int DajId(Guid guid)
        {
            // The Guid is bound as a UniqueIdentifier parameter, and the table name comes from
            // TableName.
            var wynik = this.ExecuteScalar("SELECT BDKT_ID FROM " + this.TableName + " WHERE BDKT_Guid = @BDKT_Guid",                                           
                "@BDKT_Guid",
                SqlDbType.UniqueIdentifier,
                guid);

            // Both null and DBNull.Value count as not found and raise an ApplicationException that
            // names the Guid.
            if (wynik == null || wynik == DBNull.Value)
            {
                throw new ApplicationException(string.Format("Nie znaleziono kategorii o wskazanm identyfikatorze Guid = {0}", guid));
            }

            return DataGettingHelper.ToInt(wynik);
        }
        
        /// <summary>
        /// Metoda zwraca rekord z kategorii
        /// </summary>
        /// <param name="idKategorii">Id kategorii do pobrania</param>
        /// <returns>Zwraca rekord tablicy z kategorii</returns>
        public DataRow DajKategorieTowaru(int idKategorii)
        {
            // GetRow returns a DataSet. Its table is picked by TableName, and FirstOrDefault
            // yields null when no row matches idKategorii.
            return this.GetRow(idKategorii).Tables[this.TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        public DataRow DajKategorieTowaru(Guid guid)
        {
            // This overload searches the BDKT_Guid column instead of the key. It returns the first
            // matching row, or null when there is none.
            return this.GetRow("BDKT_Guid", guid).Tables[this.TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }
    }
}
