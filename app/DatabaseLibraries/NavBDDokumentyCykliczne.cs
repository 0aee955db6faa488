/*
 * Manages recurring document headers. It reads them from the view v_DokumentyCykliczne joined to
 * payment form, CP, SCE and environment data, creates new ones, changes flags and status, and
 * deletes a header together with its lines. Reads go through the base class GetRow and GetRows
 * helpers and return DataRows. Changes are sent as UPDATE or DELETE statements against the
 * DokumentyCykliczne and WierszeDokumentuCyklicznego tables. UtworzNowyDokument relies on
 * DajDokument(Guid) to read back the row it has just saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Consts;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDDokumentyCykliczne : BaseNavigable
    {
        #region Konstruktory
        public NavBDDokumentyCykliczne()
            : base
                (
                  "v_DokumentyCykliczne",
                  "DOC_DOCId",
                  string.Empty
                )
        {
            AddColumn("DOC_DOCId", SqlDbType.Int);
            AddColumn("DOC_GUID", SqlDbType.UniqueIdentifier);
            AddColumn("DOC_BazaGUID", SqlDbType.UniqueIdentifier);
            AddColumn("DOC_Nazwa", SqlDbType.NVarChar);
            AddColumn("DOC_MagId", SqlDbType.Int);
            AddColumn("DOC_TypDokumentu", SqlDbType.Int);
            AddColumn("DOC_SposobDostawy", SqlDbType.Int);
            AddColumn("DOC_CId", SqlDbType.Int);
            AddColumn("DOC_TowarTransportowyId", SqlDbType.Int);
            AddColumn("DOC_SpoId", SqlDbType.Int);
            AddColumn("DOC_DecyzjaPPSDostawy", SqlDbType.NVarChar);
            AddColumn("DOC_FormaPlatnosci", SqlDbType.Int);
            AddColumn("DOC_Platnosc", SqlDbType.NVarChar);
            AddColumn("DOC_ObszarUdostepnienia", SqlDbType.NVarChar);
            AddColumn("DOC_ObszarModyfikacji", SqlDbType.NVarChar);
            AddColumn("DOC_WartoscranyEAN", SqlDbType.NVarChar);
            AddColumn("DOC_OpzC", SqlDbType.NVarChar);
            AddColumn("DOC_ZestawDokumentowCustom", SqlDbType.NVarChar);
            AddColumn("DOC_WartoscBruttoCustom", SqlDbType.Money);
            AddColumn("DOC_WartoscNettoCustom", SqlDbType.Money);
            AddColumn("DOC_StanWykonania", SqlDbType.Int);
            AddColumn("DOC_StanSystem", SqlDbType.Int);
            AddColumn("DOC_Sprzedawca_Ulica", SqlDbType.NVarChar);
            AddColumn("DOC_Sprzedawca_NrDomu", SqlDbType.NVarChar);
            AddColumn("DOC_Zwolniony", SqlDbType.Bit);
            AddColumn("DOC_Modyfikacja", SqlDbType.DateTime);
            AddColumn("DOC_Kreacja", SqlDbType.DateTime);
            AddColumn("DOC_KreacjaPrzez", SqlDbType.Int);
            AddColumn("DOC_UsrId", SqlDbType.Int);
            AddColumn("DOC_DataSprzedazy", SqlDbType.DateTime);
            AddColumn("DOC_DataWplaty", SqlDbType.DateTime);
            AddColumn("DOC_Zablokowany", SqlDbType.Bit);
            AddColumn("DOC_Kas_Urzadzenie", SqlDbType.NVarChar);
            AddColumn("DOC_Kas_Kasjer", SqlDbType.NVarChar);
            AddColumn("DOC_Kas_Uzytkownik", SqlDbType.NVarChar);
            AddColumn("DOC_SposobDostawy_Transport", SqlDbType.Bit);
            AddColumn("DOC_Usunieta", SqlDbType.Bit);
            AddColumn("DOC_TDKId", SqlDbType.Bit);
            AddColumn("DOC_Api_Source", SqlDbType.Bit);
            AddColumn("DOC_Api_ExternalNr", SqlDbType.NVarChar);
            AddColumn("DOC_Api_ExternalId", SqlDbType.NVarChar);
            AddColumn("DOC_Api_ValidateWHProducts", SqlDbType.Int);
            AddColumn("DOC_WalutaId", SqlDbType.NVarChar);
            // From here on the longer AddColumn overload is used for values from joined tables.
            // DOC_DefPlatnoscId is shown through FPL_Nazwa, the name brought in by the first join
            // condition below.
            AddColumn("DOC_DefPlatnoscId", "FPL_Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("CP_Nazwa", "CP_Nazwa", SqlDbType.VarChar, false, null, null, false);
            AddColumn("SCE_CId", "SCE_CId", SqlDbType.Int, false, null, null, false);
            AddColumn("Srodowisko", "Srodowisko", SqlDbType.VarChar, false, null, null, false);


            // Each condition joins one DOC_ column to a column of another table, in the same order
            // as the four joined columns above.
            AddJoinCondition("DOC_DefPlatnoscId = FPL_FPLId", false);
            AddJoinCondition("DOC_CP_Id = CP_ID", false);
            AddJoinCondition("DOC_CId = SCE_CId", false);
            AddJoinCondition("DOC_Api_Source = Srodowisko", false);
        }
        #endregion
        #region Metody

        /// <summary>
        /// Returns every row whose DOC_Aktywny is true, with no paging limit.
        /// </summary>
        public List<DataRow> DajAktywneDokumentyCykliczne()
        {
            return DajWierszeAktywnych();
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when no document has this id, so callers get an
        /// exception rather than null; the Guid overload behaves the same way.
        /// </summary>
        public DataRow DajDokument(int idDokumentu)
        {
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }
        public DataRow DajDokument(Guid guid)
        {
            return GetRow("DOC_GUID", guid).Tables[TableName].Rows[0];
        }

        public void UstawPoleBitowe(int idDokumentu, string nazwaPola, bool wartosc)
        {
            // The name is wrapped in square brackets with each ] doubled, so it is used as one
            // column name. A null name becomes the empty name [].
            string kolumna = "[" + (nazwaPola ?? string.Empty).Replace("]", "]]") + "]";

            // The two branches differ only in the literal written: 1 for true and 0 for false.
            if (wartosc)
            {
                ExecuteQuery(string.Format("UPDATE DokumentyCykliczne SET {0}=1 WHERE DOC_DOCId={1}", kolumna, idDokumentu));
            }
            else
            {
                ExecuteQuery(string.Format("UPDATE DokumentyCykliczne SET {0}=0 WHERE DOC_DOCId={1}", kolumna, idDokumentu));
            }
        }

        /// <summary>
        /// Deletes the lines of the document first and then the header, both on the one connection
        /// opened here.
        /// </summary>
        public void UsunDokument(int idDokumentu)
        {
            try
            {
                OpenConnection();

                m_Command.CommandText = string.Format("DELETE FROM WierszeDokumentuCyklicznego WHERE IDDokumentu={0}", idDokumentu);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = string.Format("DELETE FROM DokumentyCykliczne WHERE DOC_DOCId={0}", idDokumentu);
                m_Command.ExecuteNonQuery();

            }
            finally
            {
                // Runs even when a DELETE throws, so the connection is closed on every path.
                CloseConnection();
            }
        }

        public DataRow UtworzNowyDokument()
        {
            // The GUID is the one key known before the insert, so it is what the row is read back
            // by once saved.
            Guid g = Guid.NewGuid();

            DataSet ds = GetEmptyDataSet();
            DataRow dr = ds.Tables[0].NewRow();
            dr["DOC_GUID"] = g;
            // A new document starts on the main numbering line, as type 0, active and not locked.
            dr["DOC_Numeracja"] = Numeracja.LINIA_GLOWNA;
            dr["DOC_TypDokumentu"] = 0;
            dr["DOC_Aktywny"] = true;
            dr["DOC_Zablokowany"] = false;

            ds.Tables[0].Rows.Add(dr);

            // Saves the new row. The returned DataRow comes from a fresh read, so it carries
            // whatever the database stored, including the DOC_DOCId that was not set here.
            UpdateData();

            return DajDokument(g);
        }

        /// <summary>
        /// Status 0 marks success and clears any earlier feedback text.
        /// </summary>
        public void UstawStatusOK(int id)
        {
            ExecuteQuery(string.Format(@"UPDATE DokumentyCykliczne SET DOC_Status=0, DOC_InformacjaZwrotna=NULL WHERE DOC_DOCId={0}", id));
        }

        public void UstawStatusBlad(int id, Exception ex)
        {
            ExecuteQuery(string.Format(@"UPDATE DokumentyCykliczne SET DOC_Status=1, DOC_InformacjaZwrotna=@info  WHERE DOC_DOCId={0}", id),
                new SqlParameter[]
                    {
                        new SqlParameter("info", ex.ToString()),
                    });
        }

        private List<DataRow> DajWierszeAktywnych()
        {
            return DajTabeleAktywnych().Rows.OfType<DataRow>().ToList();
        }

        private DataTable DajTabeleAktywnych()
        {
            PageSize = int.MaxValue;
            // PageSize is lifted first so the DOC_Aktywny = true condition returns every matching
            // row in one page.
            return GetRowsWithWhereConditionApplied("DOC_Aktywny", true).Tables[TableName];
        }

        #endregion
    }
}
