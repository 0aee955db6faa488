/*
 * Maps the BD.Pracownicy employee table and removes employees by anonymizing and soft-deleting
 * them. The constructor registers the employee columns and adds the binary photo column only on
 * request. DeleteRow first drops the attachments filed under the employee's GuidPracownika. It
 * then calls AnonimizujPracownika, which loads the row through DajPracownika, hashes or clears its
 * personal fields and saves it. Only after that does DeleteRow set DeleteFlag on the employee and
 * on that employee's rows in BD.UprawnieniaPracownikow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Helpers;

namespace DatabaseLibraries {
    public class NavBDPracownicy : BaseNavigable {
        public
                NavBDPracownicy(bool zaladujZdjecie = false) : base(
                                                                    "BD.Pracownicy",
                                                                    "IDPracownika",
                                                                    string.Empty)
        {
            // With int.MaxValue as the page size, a single page can hold every employee row.
            PageSize = int.MaxValue;
            AddColumn(
                    "IDPracownika",
                    SqlDbType.Int);
            AddColumn(
                    "GuidPodmiotu",
                    SqlDbType.UniqueIdentifier);
            AddColumn(
                    "PinZleceniodawcy",
                    SqlDbType.VarChar);
            AddColumn(
                    "NazwaPelna",
                    SqlDbType.VarChar);
            AddColumn(
                    "NazwaSkrocona",
                    SqlDbType.VarChar);
            AddColumn(
                    "Uzytkownik",
                    SqlDbType.VarChar);
            AddColumn(
                    "Imie",
                    SqlDbType.VarChar);
            AddColumn(
                    "Nazwisko",
                    SqlDbType.VarChar);
            AddColumn(
                    "Stanowisko",
                    SqlDbType.VarChar);
            AddColumn(
                    "TelKontaktowy",
                    SqlDbType.VarChar);
            AddColumn(
                    "TelSluzbowy",
                    SqlDbType.VarChar);
            AddColumn(
                    "TelKomorkowy",
                    SqlDbType.VarChar);
            AddColumn(
                    "Fax",
                    SqlDbType.VarChar);
            AddColumn(
                    "Dodatki",
                    SqlDbType.VarChar);
            AddColumn(
                    "WWW",
                    SqlDbType.VarChar);
            AddColumn(
                    "KodPocztowy",
                    SqlDbType.VarChar);
            AddColumn(
                    "Miejscowosc",
                    SqlDbType.VarChar);
            AddColumn(
                    "Poczta",
                    SqlDbType.VarChar);
            AddColumn(
                    "Ulica",
                    SqlDbType.VarChar);
            AddColumn(
                    "NrDomu",
                    SqlDbType.VarChar);
            AddColumn(
                    "NrMieszkania",
                    SqlDbType.VarChar);
            AddColumn(
                    "EMail",
                    SqlDbType.VarChar);

            AddColumn(
                    "PoleDodatkowe1",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PoleDodatkowe2",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PoleDodatkowe3",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PoleDodatkowe4",
                    SqlDbType.NVarChar);
            AddColumn(
                    "DataDodania",
                    SqlDbType.DateTime);
            AddColumn(
                    "DataModyfikacji",
                    SqlDbType.DateTime);
            AddColumn(
                    "LoginOperatora",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Tytul",
                    SqlDbType.VarChar);
            AddColumn(
                    "DeleteFlag",
                    SqlDbType.Bit);
            // The photo is registered only when zaladujZdjecie is true, so a default instance does
            // not read the VarBinary data.
            if (zaladujZdjecie) {
                AddColumn(
                        "Zdjecie",
                        SqlDbType.VarBinary);
            }
        }

        /// <summary>
        /// Keeps the employee row and marks it deleted instead of removing it. Anonymization reads
        /// the row by id through DajPracownika before either flag update runs, so an id with no row
        /// makes Rows[0] throw there, and nothing is flagged.
        /// </summary>
        public override void
                DeleteRow(
                        int rowId
                )
        {
            // Reads GuidPracownika with a direct scalar query on the id, and removes the
            // attachments stored under that guid.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(
                                                      DataGettingHelper.ToGuid(
                                                                               ExecuteScalar(
                                                                                       string.Format(
                                                                                                     @"Select GuidPracownika FROM"
                                                                                                             + @" {0} WHERE {1} = {2}",
                                                                                                     TableName,
                                                                                                     IdColumn,
                                                                                                     rowId))));
            AnonimizujPracownika(rowId);
            try {
                OpenConnection();
                // Clears parameters left on the shared command by earlier queries before the
                // command is reused for plain text updates.
                m_Command.Parameters.Clear();
                m_Command.CommandText =
                        string.Format(@"UPDATE {0} SET DeleteFlag = 1 WHERE {1} = {2}", TableName, IdColumn, rowId);
                m_Command.ExecuteNonQuery();
                // The employee's entries in BD.UprawnieniaPracownikow are flagged by the same id,
                // on the same open connection.
                m_Command.CommandText =
                        string.Format(@"UPDATE BD.UprawnieniaPracownikow SET DeleteFlag = 1 WHERE IDPracownika = {0}",
                                      rowId);
                m_Command.ExecuteNonQuery();
            }
            finally {
                // Runs even when either update throws, so the connection opened above is always
                // closed.
                CloseConnection();
            }
        }

        /// <summary>
        /// Returns the first row of the result for that id; when no row comes back, Rows[0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public DataRow
                DajPracownika(
                        int idPracownika
                ) => GetRow(idPracownika).Tables[TableName].Rows[0];

        /// <summary>
        /// Same lookup, keyed by the GuidPodmiotu column instead of the id column, with the same
        /// exception when nothing matches.
        /// </summary>
        public DataRow
                DajPracownika(
                        Guid guid
                ) => GetRow(@"GuidPodmiotu", guid).Tables[TableName].Rows[0];

        /// <summary>
        /// Changes the loaded row in memory and writes it back in one UpdateData call.
        /// PinZleceniodawcy, NazwaPelna, NazwaSkrocona and EMail are replaced by CalculateMD5 of
        /// their text, so they keep a value derived from the old one; the other listed fields, the
        /// two dates included, become DBNull.
        /// </summary>
        private void
                AnonimizujPracownika(
                        int id
                )
        {
            DataRow wiersz = DajPracownika(id);
            wiersz["PinZleceniodawcy"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(wiersz["PinZleceniodawcy"]));
            wiersz["NazwaPelna"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(wiersz["NazwaPelna"]));
            wiersz["NazwaSkrocona"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(wiersz["NazwaSkrocona"]));
            wiersz["Uzytkownik"] = DBNull.Value;
            wiersz["Imie"] = DBNull.Value;
            wiersz["Nazwisko"] = DBNull.Value;
            wiersz["Stanowisko"] = DBNull.Value;
            wiersz["TelKontaktowy"] = DBNull.Value;
            wiersz["TelSluzbowy"] = DBNull.Value;
            wiersz["TelKomorkowy"] = DBNull.Value;
            wiersz["Fax"] = DBNull.Value;
            wiersz["Dodatki"] = DBNull.Value;
            wiersz["WWW"] = DBNull.Value;
            wiersz["KodPocztowy"] = DBNull.Value;
            wiersz["Poczta"] = DBNull.Value;
            wiersz["Ulica"] = DBNull.Value;
            wiersz["NrDomu"] = DBNull.Value;
            wiersz["NrMieszkania"] = DBNull.Value;
            wiersz["EMail"] = GlobalHelper.CalculateMD5(DataGettingHelper.ToString(wiersz["EMail"]));
            wiersz["PoleDodatkowe1"] = DBNull.Value;
            wiersz["PoleDodatkowe2"] = DBNull.Value;
            wiersz["PoleDodatkowe3"] = DBNull.Value;
            wiersz["PoleDodatkowe4"] = DBNull.Value;
            wiersz["DataDodania"] = DBNull.Value;
            wiersz["DataModyfikacji"] = DBNull.Value;
            wiersz["LoginOperatora"] = DBNull.Value;
            wiersz["Tytul"] = DBNull.Value;
            // Saves through the DataSet that GetRow returned and that the edited row belongs to.
            UpdateData(wiersz.Table.DataSet);
        }
    }
}
