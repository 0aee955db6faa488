using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Obsluga bazy danych KSeF, komunikacja z baza danych
    /// </summary>
    public class NavBDDokumentyKSeF : BaseNavigable
    {
        #region publiczne

        public NavBDDokumentyKSeF()
               : base(m.a(-1177810434), m.a(-1177994095), string.Empty)
        {
            // The page size is set to the largest int value.
            PageSize = int.MaxValue;

            #region kolumny

            AddColumn(m.a(-1178004353), SqlDbType.Int);
            AddColumn(m.a(-1178004196), SqlDbType.Int);
            AddColumn(m.a(-1178004157), SqlDbType.Int);
            AddColumn(m.a(-1178004408), SqlDbType.UniqueIdentifier);

            AddColumn(m.a(-1177694410), SqlDbType.NVarChar);
            AddColumn(m.a(-1177694455), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(-1177685780), SqlDbType.NVarChar);
            AddColumn(m.a(-1177703836), SqlDbType.NVarChar);

            AddColumn(m.a(-1178008773), SqlDbType.Bit);

            AddColumn(m.a(-1177977828), SqlDbType.Int);
            AddColumn(m.a(-1177977729), SqlDbType.VarChar);
            AddColumn(m.a(-1177977440), SqlDbType.DateTime);
            AddColumn(m.a(-1177977409), SqlDbType.Int);
            AddColumn(m.a(-1177977374), SqlDbType.VarChar);
            AddColumn(m.a(-1177977405), SqlDbType.DateTime);

            AddColumn(m.a(-1177968228), m.a(-1177965622), SqlDbType.VarChar, false);
            AddColumn(m.a(-1177968228), m.a(-1177724687), SqlDbType.NVarChar, false);

            #endregion



            #region reszta

            AddJoinCondition(m.a(-1177810478), false);

            #endregion
        }

        public void UsunDokument(int id)
        {
            ExecuteQuery(string.Format(m.a(-1178003025), TableName, IdColumn, id));
        }

        /// <summary>
        /// Pobiera row z bazy o danym IDDokumentu
        /// </summary>
        /// <param name="idDokumentu">ID dokumentu</param>
        public DataRow DajDokument(int idDokumentu)
        {
            // Throws IndexOutOfRangeException when no row has this id.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera row z bazy o danym guid
        /// </summary>
        /// <param name="guid">Guid dokumentu</param>
        public DataRow DajDokument(Guid guid)
        {
            return GetRow(m.a(-1178004408), guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Sprawdza czy istnieje w bazie dokument KSeF dla podanego dokument guid
        /// </summary>
        /// <param name="dokumentGuid">dokument guid</param>
        public bool IstniejeDokumentKSeFDoDokumentu(Guid dokumentGuid)
        {
            // Any count above zero returns true, so two KSeF rows for one document also count as
            // existing.
            var count = DataGettingHelper.ToInt(ExecuteScalar(string.Format(m.a(-1177810657), TableName, dokumentGuid)), 0);

            return count > 0;
        }

        /// <summary>
        /// Tworzy nowy dokument i zwraca recorda o nowym id dokumentu
        /// </summary>
        /// <returns>Row z nowym id</returns>
        public DataRow UtworzNowyDokument()
        {
            // The database assigns the ID, so after UpdateData the row is found again by this
            // generated guid.
            Guid guid = Guid.NewGuid();
            DataRow row = GetNewEmptyMainTableRow();
            row[m.a(-1178052250)] = guid;
            // The two DateTime.Now calls can differ by a few ticks.
            row[m.a(-1177977440)] = DateTime.Now;
            row[m.a(-1177977405)] = DateTime.Now;
            row[m.a(-1178008773)] = false;
            // The row is saved here with only these four values set. The caller fills the other
            // columns and saves again.
            UpdateData();
            return DajDokument(guid);
        }

        #endregion
    }
}
