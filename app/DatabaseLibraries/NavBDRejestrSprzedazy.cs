using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    ///<summary> Klasa obsługi rejestrów sprzedazy </summary>
    public class NavBDRejestrSprzedazy : BaseNavigable
    {
        /// <summary>
        /// IDVatDokumentSprzedazy is the key here and serves as the register ID in the lookups
        /// below.
        /// </summary>
        public NavBDRejestrSprzedazy() : base("RejestrSprzedazy", "IDVatDokumentSprzedazy", string.Empty)
        {
            AddColumn("IDVatDokumentSprzedazy", SqlDbType.Int, false);
            AddColumn("GUIDRejestruSprzedazy", SqlDbType.UniqueIdentifier, false);
            AddColumn("IDSprzedawcy", SqlDbType.Int, false);
            AddColumn("IDPodmiot", SqlDbType.Int, false);
            AddColumn("NazwaPodmiotu", SqlDbType.NVarChar, false);
            AddColumn("AdresPodmiotu", SqlDbType.NVarChar, false);
            AddColumn("NIPPodmiotu", SqlDbType.NVarChar, false);
            AddColumn("Od", SqlDbType.DateTime, false);
            AddColumn("Do", SqlDbType.DateTime, false);
            AddColumn("Miesiac", SqlDbType.Int, false);
            AddColumn("Rok", SqlDbType.Int, false);
            AddColumn("KontrahentNazwa", SqlDbType.NVarChar, false);
            AddColumn("KontrahentDataOd", SqlDbType.DateTime, false);
            AddColumn("IDKontrahent", SqlDbType.Int, false);
            AddColumn("KontrahentNIP", SqlDbType.NVarChar, false);
            AddColumn("KontrahentDataDo", SqlDbType.DateTime, false);
            AddColumn("IDUzytkownikModyfikujacego", SqlDbType.Int, false);
            AddColumn("bKsiegowany", SqlDbType.Bit, false);
        }

        /// <summary>
        /// Zwraca dane o rejestrze spzedaży na podst jego ID z bazy
        /// </summary>
        /// <param name="id">id rejestru sprzedazy</param>
        /// <returns>wiersz DataRow</returns>
        public DataRow DajRejestr(int id)
        {
            // Rows[0] throws IndexOutOfRangeException when no register has this ID, so the ID must
            // exist.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca dane o rejestrze spzedaży na podst jego GUID z bazy
        /// </summary>
        /// <param name="guid">GUID rejestru sprzedazy</param>
        /// <returns>wiersz DataRow</returns>
        public DataRow DajRejestr(Guid guid)
        {
            return GetRow("GUIDRejestruSprzedazy", guid).Tables[TableName].Rows[0];
        }

        /// <summary>Pobiera rejestr wybranego ID podmiotu, roku i miesiaca rejestru.</summary>
        /// <param name="idPodmiotu">ID podmiotu</param>
        /// <param name="rok">rok</param>
        /// <param name="miesiac">miesiac</param>
        /// <returns>wybrany rejestr DataRow</returns>
        public DataRow DajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // The format puts miesiac at {1} and rok at {2} to match the column names, although
            // the parameters come rok first. Rows[0] throws when the register is missing;
            // IstniejeRejestr can check first.
            SetFilter(string.Format("IDPodmiot={0} AND Miesiac={1} AND Rok={2}", idPodmiotu, miesiac, rok));
            return AllDataTable().Rows[0];
        }

        /// <summary>
        /// Zwraca informacje czy istnieje rejestr 
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <param name="rok">rok</param>
        /// <param name="miesiac">miesiąc</param>
        /// <returns>true jeżeli istnieje, false jelij nie</returns>
        public bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // The fallback 0 covers the case where no row matches, which gives false. A register
            // counts as existing only when its ID is above 0.
            return (DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT {0}.IDVatDokumentSprzedazy FROM {0} WHERE Rok={1} AND Miesiac={2} AND IDPodmiot={3}", this.TableName, rok, miesiac, idPodmiotu)), 0)) > 0;
        }

        /// <summary>
        /// usuniecie wybranego rejestru sprzedaży
        /// </summary>
        /// <param name="id">ID rejestru</param>
        public void UsunRejestr(int id)
        {
            try
            {
                this.OpenConnection();
                // All four statements share one transaction, so the register, its items and the
                // flagged VAT rows change together or not at all.
                m_Command.Transaction = this.m_Connection.BeginTransaction();
                m_Command.CommandText = $"SELECT GUIDRejestruSprzedazy FROM RejestrSprzedazy WHERE IDVatDokumentSprzedazy={id}";
                // The GUID is read first because the item tables are linked by GUID, not by ID. It
                // has to be fetched before the register row is deleted at the end.
                Guid guid = DataGettingHelper.ToGuid(m_Command.ExecuteScalar(), null);
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@p0", guid);
                // Items of RejestrSprzedazyPozycje are deleted outright. The two VAT document
                // tables below only get deleteFlag=1 and keep their rows.
                m_Command.CommandText = "DELETE RejestrSprzedazyPozycje WHERE GUIDRejestruSprzedazy=@p0";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@p0", guid);
                m_Command.CommandText = "UPDATE RejestrVatDokumentSprzedazyPozycja SET deleteFlag=1 where RejestrVatDokumentSprzedazyPozycja.GUIDRejestruSprzedazy = @p0";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@p0", guid);
                m_Command.CommandText = "UPDATE RejestrVatDokumentSprzedazy SET deleteFlag=1 where RejestrVatDokumentSprzedazy.GUIDRejestruSprzedazy = @p0";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                // The register row is removed last, after its GUID has been used by the dependent
                // statements.
                m_Command.CommandText = string.Format("DELETE RejestrSprzedazy WHERE RejestrSprzedazy.IDVatDokumentSprzedazy={0}", id);
                m_Command.ExecuteNonQuery();
                m_Command.Transaction.Commit();
            }
            catch
            {
                // After the rollback the exception is not passed on, so the caller gets no sign
                // that nothing was deleted.
                m_Command.Transaction.Rollback();
            }
            finally
            {
                // The parameters are cleared so that m_Command carries none into its next use.
                m_Command.Parameters.Clear();
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Utworzenie nowego rejestru sprzedaży dla wprowadzonego podmiotu
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <returns>zwraca wiersz nowo utworzonego rejestru</returns>
        public DataRow UtworzNowyRejestr(int idPodmiotu)
        {
            // No ID is set here, so the GUID is kept to re-read the saved row and return it with
            // its stored values.
            Guid guid = Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            var dr = ds.Tables[0].NewRow();
            dr["GUIDRejestruSprzedazy"] = guid;
            dr["IDPodmiot"] = idPodmiotu;
            dr["bKsiegowany"] = false;
            // Both contractor dates start at the creation time. Od, Do, Miesiac and Rok are left
            // unset.
            dr["KontrahentDataOd"] = DateTime.Now;
            dr["KontrahentDataDo"] = DateTime.Now;
            ds.Tables[0].Rows.Add(dr);
            UpdateData();
            return DajRejestr(guid);
        }

        /// <summary>
        /// Pobiera ID rejestru na podstawie ID podmiotu, roku i miesiąca
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <param name="rok">rok</param>
        /// <param name="miesiac">miesiac</param>
        /// <returns>ID rejestru lub -1</returns>
        internal static int DajIdRejestru(int idPodmiotu, int rok, int miesiac)
        {
            CBDBase bDBase = new CBDBase();
            try
            {
                string commandText = string.Format("SELECT IDVatDokumentSprzedazy FROM RejestrSprzedazy WHERE RejestrSprzedazy.Rok={0} AND RejestrSprzedazy.Miesiac={1} AND RejestrSprzedazy.IDPodmiot={2}", rok, miesiac, idPodmiotu);
                // Returns -1 when no register matches this entity, year and month.
                return DataGettingHelper.ToInt(bDBase.ExecuteScalar(commandText), -1);
            }
            finally
            {
                // CBDBase is disposed in finally, so this also happens when the query throws.
                bDBase.Dispose();
            }
        }

        /// <summary>
        /// Pobiera ID rejestru na podstawie GUID z bazy
        /// </summary>
        /// <param name="guid">guid</param>
        /// <returns>ID rejestru lub -1</returns>
        internal static int DajIdRejestru(Guid guid)
        {
            CBDBase bDBase = new CBDBase();
            try
            {
                SqlParameter[] sqlParameterArray = new SqlParameter[]
                {
          new SqlParameter("@p0", guid)
                };
                string commandText = "SELECT IDVatDokumentSprzedazy FROM RejestrSprzedazy WHERE RejestrSprzedazy.GUIDRejestruSprzedazy = @p0";
                return DataGettingHelper.ToInt(bDBase.ExecuteScalar(commandText, sqlParameterArray), -1);
            }
            finally
            {
                bDBase.Dispose();
            }
        }
    }
}
