/*
 * Maps the BDPracownicy employee table and carries out its deletion. The constructor registers the
 * employee columns and adds the binary Zdjecie column only when zaladujZdjecie is true. DeleteRow
 * works in a fixed order. It first removes the attachments linked to the employee's GuidId. It
 * then overwrites personal fields through AnonimizujPracownika, which loads the row with
 * DajPracownika and saves it with UpdateData. Finally it deletes the employee row and its
 * BDPracownicyUprawnienia rows between one Open and Close.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDPracownicy : BaseNavigable
    {
        public NavBDPracownicy(bool zaladujZdjecie = false) : base("BDPracownicy", "IDPracownika")
        {
            //Przyspieszenie ładowania danych
            PageSize = int.MaxValue;

            AddColumn("IDPracownika", SqlDbType.Int);
            AddColumn("GuidID", SqlDbType.UniqueIdentifier);
            AddColumn("Login", SqlDbType.VarChar);
            AddColumn("Haslo", SqlDbType.VarChar);
            AddColumn("HasloRownanie", SqlDbType.VarChar);
            AddColumn("HasloCzasowe", SqlDbType.VarChar);
            AddColumn("HasloRownanieData", SqlDbType.VarChar);
            AddColumn("Imie", SqlDbType.VarChar);
            AddColumn("Nazwisko", SqlDbType.VarChar);
            AddColumn("Aktywny", SqlDbType.VarChar);
            AddColumn("Przelozony", SqlDbType.VarChar);
            AddColumn("Przelozony1", SqlDbType.VarChar);
            AddColumn("Przelozony2", SqlDbType.VarChar);
            AddColumn("Przelozony3", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("Kod", SqlDbType.VarChar);
            AddColumn("Miejscowosc", SqlDbType.VarChar);
            AddColumn("Wojewodztwo", SqlDbType.VarChar);
            AddColumn("Kraj", SqlDbType.VarChar);
            AddColumn("Telefon", SqlDbType.VarChar);
            AddColumn("EMail", SqlDbType.VarChar);
            AddColumn("Stanowisko", SqlDbType.VarChar);
            AddColumn("Wydzial", SqlDbType.NVarChar);
            AddColumn("Komorka", SqlDbType.NVarChar);
            AddColumn("NrWewnetrzny", SqlDbType.NVarChar);
            AddColumn("Pesel", SqlDbType.NVarChar);
            AddColumn("DataPrzyjecia", SqlDbType.DateTime);
            AddColumn("DataZwolnienia", SqlDbType.DateTime);
            AddColumn("Komentarz", SqlDbType.NVarChar);
            AddColumn("Symbol", SqlDbType.VarChar);
            AddColumn("WymaganaZmianaHasla", SqlDbType.Bit);

            // Without this flag the Zdjecie column is not registered at all for this instance.
            if (zaladujZdjecie)
            {
                AddColumn("Zdjecie", SqlDbType.VarBinary);
            }
        }

        public override void DeleteRow(int rowId)
        {
            // GuidId must be read before the DELETE below, because the attachments are looked up
            // by that value and the row that carries it is gone afterwards.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(DataGettingHelper.ToGuid(ExecuteScalar(string.Format("SELECT GuidId FROM {0} WHERE {1} = {2}", TableName, IdColumn, rowId))));

            // Anonymisation runs before the delete because it reads the row through DajPracownika,
            // which needs the row to still exist.
            AnonimizujPracownika(rowId);

            try
            {
                Open();
                // Parameters left on the shared command by earlier calls are cleared, since both
                // DELETE statements carry the id inline.
                m_Command.Parameters.Clear();
                m_Command.CommandText = string.Format("DELETE {0} WHERE {1} = {2}", TableName, IdColumn, rowId);
                m_Command.ExecuteNonQuery();
                // Permission rows keyed by IDPracownika are removed in the same open section. If
                // the first DELETE throws, this one is skipped, and finally still closes the
                // connection.
                m_Command.CommandText = string.Format("DELETE BDPracownicyUprawnienia WHERE IDPracownika = {0}", rowId);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close();
            }
        }

        public DataRow DajPracownika(int idPracownika)
        {
            // Returns the first row of the result. When no employee has this id, Rows[0] throws an
            // IndexOutOfRangeException rather than returning null.
            return GetRow(idPracownika).Tables[TableName].Rows[0];
        }

        public DataRow DajPracownika(Guid guid)
        {
            // Same lookup, but through the GuidID column instead of the key column.
            return GetRow("GuidID", guid).Tables[TableName].Rows[0];
        }

        private void AnonimizujPracownika(int idPracownika)
        {
            DataRow pracownik = DajPracownika(idPracownika);

            // Login, Haslo, HasloRownanie and, further down, Stanowisko are replaced by an MD5 of
            // their text rather than cleared, while the other fields listed here are set to
            // DBNull.
            pracownik["Login"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(pracownik["Login"]));
            pracownik["Haslo"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(pracownik["Haslo"]));
            pracownik["HasloRownanie"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(pracownik["HasloRownanie"]));
            pracownik["HasloCzasowe"] = DBNull.Value;
            pracownik["HasloRownanieData"] = DBNull.Value;
            pracownik["Imie"] = DBNull.Value;
            pracownik["Nazwisko"] = DBNull.Value;
            pracownik["Przelozony"] = DBNull.Value;
            pracownik["Przelozony1"] = DBNull.Value;
            pracownik["Przelozony2"] = DBNull.Value;
            pracownik["Przelozony3"] = DBNull.Value;
            pracownik["Ulica"] = DBNull.Value;
            pracownik["Kod"] = DBNull.Value;
            pracownik["Wojewodztwo"] = DBNull.Value;
            pracownik["Kraj"] = DBNull.Value;
            pracownik["Telefon"] = DBNull.Value;
            pracownik["EMail"] = DBNull.Value;
            pracownik["Stanowisko"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(pracownik["Stanowisko"]));
            pracownik["Symbol"] = DBNull.Value;
            pracownik["Wydzial"] = DBNull.Value;
            pracownik["Komorka"] = DBNull.Value;
            pracownik["NrWewnetrzny"] = DBNull.Value;
            pracownik["Pesel"] = DBNull.Value;
            pracownik["DataPrzyjecia"] = DBNull.Value;
            pracownik["DataZwolnienia"] = DBNull.Value;
            pracownik["Komentarz"] = DBNull.Value;
            pracownik["Aktywny"] = DBNull.Value;

            // The changes exist only in the DataRow until the DataSet that owns it is passed to
            // UpdateData here.
            UpdateData(pracownik.Table.DataSet);
        }
    }
}
