/*
 * Maps the KSeFDokumentyZakupu table onto BaseNavigable with the same lookup, delete,
 * existence-check and create methods as the sales class, but with no list queries. It declares
 * fewer columns and has only a parameterless constructor, so the base class always gets an empty
 * connection string. UtworzNowyDokument saves a row through UpdateData and then reads it back with
 * DajDokument by its new guid, so those two calls must stay in that order.
 */
using System;
using System.Data;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDKSeFDokumentyZakupu : BaseNavigable
    {
        #region Kostruktory

        public NavBDKSeFDokumentyZakupu() : base("KSeFDokumentyZakupu", "id", String.Empty)
        {
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdentyfikatorBdkPodatnika", SqlDbType.Int, false);
            AddColumn("IdDokumentuZrodlowego", SqlDbType.Int, false);
            AddColumn("guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("TypDokumentuZrodlowego", SqlDbType.NVarChar, false);
            AddColumn("DokumentZrodloweGuid", SqlDbType.UniqueIdentifier, false);
            AddColumn("DokumentZrodloweIdentyfikator", SqlDbType.NVarChar, false);
            AddColumn("KSeFTypDokumentu", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFKodKsiegowejKsiegowosci", SqlDbType.NVarChar, false);
            AddColumn("DokumentPorzyczony", SqlDbType.Bit, false);
            AddColumn("KSeF_Status_StatusId", SqlDbType.Int, false);
            AddColumn("KSeF_Status_NIP", SqlDbType.VarChar, false);
            AddColumn("KSeF_Status_DataUtworzeniaSesji", SqlDbType.DateTime, false);
            AddColumn("KSeF_Status_NumerReferencyjnyDokumentu", SqlDbType.Int, false);
            AddColumn("KSeF_Status_InformacjaIdMsg", SqlDbType.VarChar, false);
            AddColumn("KSeF_Status_Data", SqlDbType.DateTime, false);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("NABYWCA_KSEFNazwa", SqlDbType.NVarChar, false);
            AddColumn("PLATNIK_KSeFAdresUlica", SqlDbType.DateTime, false);
            var table = "KSeF_Status_";
            AddColumn(table + "InformacjaOpis", SqlDbType.NVarChar, true, null, table);
            AddColumn("IdentyfikatorBdkLogowania", "IDENTYFIKATOR_BDK_LOGOWANIA", SqlDbType.VarChar, false, null, null, false);
            AddColumn("IdentyfikatorBdkLogowania", "BDK_LOGOWANIE_NAZWA", SqlDbType.NVarChar, false, null, null, false);
            // IsNull turns a NULL KSeF_Status_Id into 0, so the condition holds for both NULL and
            // 0.
            AddJoinCondition("IsNull(KSeF_Status_Id, 0) = 0", false);
        }

        #endregion

        #region Metody publiczne

        public void UsunDokument(int id)
        {
            ExecuteQuery($"delete from {TableName} where {IdColumn} = {id}");
        }

        public DataRow DajDokument(int idDokumentu)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has this id; the guid overload
            // below behaves the same.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            return GetRow("guid", guid).Tables[TableName].Rows[0];
        }

        public bool IstniejeDokumentKSeFDoDokumentu(Guid dokumentGuid)
        {
            // True when at least one row refers to the source document's guid, which is quoted
            // into the SQL text.
            return DataGettingHelper.ToInt(ExecuteScalar($"SELECT COUNT(*) from {TableName} where [DokumentZrodloweGuid] = '{dokumentGuid}'")) > 0;
        }

        public DataRow UtworzNowyDokument()
        {
            var guid = Guid.NewGuid();
            var newDG1Row = GetNewEmptyMainTableRow();

            // Id is left unset, so the saved row is found again by this generated guid.
            newDG1Row["guid"] = guid;
            newDG1Row["KSeF_Status_DataUtworzeniaSesji"] = DateTime.Now;
            newDG1Row["KSeF_Status_Data"] = DateTime.Now;
            // False keeps the new row matching a DokumentPorzyczony = 0 condition, as in the sales
            // class.
            newDG1Row["DokumentPorzyczony"] = false;
            UpdateData();

            return DajDokument(guid);
        }

        #endregion
    }
}
