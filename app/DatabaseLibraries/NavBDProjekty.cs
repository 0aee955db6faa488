/*
 * Maps the BD.Projekty table, creates projects, filters them, and soft-deletes a project together
 * with its dependent records. UtworzNowyProjekt inserts a row keyed by a fresh guid and reads it
 * back through DajProjekt. UsunProjekt reads the project's IDPodmiotu and numbering-line guid,
 * flags the project and its rows in four related tables, and then calls UstawNumeracje.
 * UstawNumeracje resets the project-number counter for that subject and line from the projects
 * that remain. SetFilter builds condition text for the base filter from a CFiltrProjekt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;

namespace DatabaseLibraries {
    public class NavBDProjekty : BaseNavigable {
        public
                NavBDProjekty() : base(
                                       "BD.Projekty",
                                       "Id",
                                       string.Empty)
        {
            AddColumn(
                    "Id",
                    SqlDbType.Int);
            AddColumn(
                    "GuidPodmiotu",
                    SqlDbType.UniqueIdentifier);
            AddColumn(
                    "IDPodmiotu",
                    SqlDbType.Int);
            AddColumn(
                    "IDLinii",
                    SqlDbType.Int);
            AddColumn(
                    "IDPracownika",
                    SqlDbType.Int);
            AddColumn(
                    "Opis2",
                    SqlDbType.Int);
            AddColumn(
                    "DataDodania",
                    SqlDbType.DateTime);
            AddColumn(
                    "DataModyfikacji",
                    SqlDbType.DateTime);
            AddColumn(
                    "Uzytkownik",
                    SqlDbType.NVarChar);
            AddColumn(
                    "NrProjektu",
                    SqlDbType.BigInt);
            AddColumn(
                    "NrWersji",
                    SqlDbType.NVarChar);
            AddColumn(
                    "JM",
                    SqlDbType.NVarChar);
            AddColumn(
                    "LoginOperatora",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Imie",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Nazwisko",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PoleDodatkowe3",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PracKontakt",
                    SqlDbType.NVarChar);
            AddColumn(
                    "WersjaOpis",
                    SqlDbType.NVarChar);
            AddColumn(
                    "KampaniaNazwa",
                    SqlDbType.NVarChar);
            AddColumn(
                    "KampaniaOpis",
                    SqlDbType.NVarChar);
            AddColumn(
                    "KampaniaMiejsce",
                    SqlDbType.NVarChar);
            AddColumn(
                    "KampaniaKierunek",
                    SqlDbType.NVarChar);
            AddColumn(
                    "StawkaVATSprzed",
                    SqlDbType.Decimal);
            AddColumn(
                    "StawkaVATSprzedPoZmianach",
                    SqlDbType.Decimal);
            AddColumn(
                    "StawkaVATSprzedZalicz",
                    SqlDbType.Decimal);
            AddColumn(
                    "StawkaVATKupna",
                    SqlDbType.Decimal);
            AddColumn(
                    "StawkaVATKupnaPoZmianach",
                    SqlDbType.Decimal);
            AddColumn(
                    "StawkaVATKupnaZalicz",
                    SqlDbType.Decimal);
            AddColumn(
                    "Opis1",
                    SqlDbType.Int);
            AddColumn(
                    "DeleteFlag",
                    SqlDbType.Bit);
            AddColumn(
                    "IDUzytkownika",
                    SqlDbType.Int);
            AddColumn(
                    "Login",
                    SqlDbType.VarChar);
            AddColumn(
                    "DataLogowania",
                    SqlDbType.DateTime);
            AddColumn(
                    "ProjOtwId",
                    SqlDbType.Int);
            AddColumn(
                    "ProjOtw",
                    SqlDbType.VarChar);
            AddColumn(
                    "ProjOtwDataLogowania",
                    SqlDbType.DateTime);
            AddColumn(
                    "KupNrIdent",
                    SqlDbType.NVarChar);

            AddColumn(
                    "GuidLiniiNumeracji",
                    SqlDbType.UniqueIdentifier);

            // Columns from BD.NazwyTowarow, reached through the join conditions at the end of the
            // constructor.
            AddColumn(
                    "BD.NazwyTowarow",
                    "NTNazwaTowaru",
                    SqlDbType.VarChar,
                    false);
            AddColumn(
                    "BD.NazwyTowarow",
                    "EMail",
                    SqlDbType.VarChar,
                    false);

            // Symbol is registered twice: once as a column of BD.Projekty, with extra arguments
            // that include IDNumeratora, and once below from BD.PlanyZakupow.
            AddColumn(
                    "Symbol",
                    SqlDbType.NVarChar,
                    true,
                    null,
                    "IDNumeratora");
            AddColumn(
                    "BD.PlanyZakupow",
                    "Symbol",
                    SqlDbType.NVarChar,
                    false);
            AddColumn(
                    "BD.PlanyZakupow",
                    "OPIS",
                    SqlDbType.NVarChar,
                    false);
            AddColumn(
                    "BD.PlanyZakupow",
                    "NRIDENT",
                    SqlDbType.Int,
                    false);


            AddJoinCondition("BD.NazwyTowarow.IDPodmiotu", false);
            AddJoinCondition("BD.Projekty.Symbol", false);
            AddJoinCondition("BD.Projekty.ProjZakId", false);
        }

        /// <summary>
        /// Returns the first row for the id; with no match, Rows[0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public
                DataRow
                DajProjekt(
                        int id
                ) => GetRow(id).Tables[TableName].Rows[0];

        /// <summary>
        /// Looks the project up by its GuidPodmiotu column, which UtworzNowyProjekt fills with a
        /// fresh guid.
        /// </summary>
        public
                DataRow
                DajProjekt(
                        Guid guid
                ) => GetRow(@"GuidPodmiotu", guid).Tables[TableName].Rows[0];


        public
                void
                SetFilter(
                        CFiltrProjekt filtr
                )
        {
            var warunki = string.Empty;
            // Both bounds are cut to midnight before binding, so times of day are ignored.
            // Example: a DataOd at 14:30 on day D becomes midnight of D, and a DataDo at any time
            // on day E becomes midnight of E+1. The half-open range then covers all of days D
            // through E.
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                var dataOd = filtr.DataOd.Date;
                var dataDo = filtr.DataDo.Date.AddDays(1);
                warunki += " BD.Projekty.DataDodania >= @DataOd ";
                warunki += " AND BD.Projekty.DataDodania < @DataDo ";
                ClearUserParameters();
                SetUserParameter(@"DataOd", dataOd);
                SetUserParameter(@"DataDo", dataDo);
            }
            // Further criteria are appended with a leading AND and their ids written into the
            // text; that leading AND is cut off below when no date test precedes them.
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunki += " AND BD.Projekty.IDPodmiotu = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunki += " AND Projekty.IDUzytkownika = " + filtr.IdUzytkownika;
            }
            // Only rows with DeleteFlag IS NULL pass. The clause is always present, so the
            // condition is never empty.
            warunki += @" AND DeleteFlag IS NULL";

            warunki = warunki.Trim().Replace(@" WHERE ", @" ");

            // Uses an ordinal comparison. Example: with only the contractor filter active and id
            // 7, 'AND BD.Projekty.IDPodmiotu = 7 AND DeleteFlag IS NULL' loses its first four
            // characters.
            if (warunki.StartsWith(@"AND", StringComparison.Ordinal))
            {
                warunki = warunki.Substring(4);
            }

            SetFilter(warunki);
        }


        /// <summary>
        /// Soft-deletes the project and everything tied to it by its id, then recomputes the
        /// numbering counter. Example: with projects Id 10 (Nr 5) and Id 12 (Nr 7) on one line,
        /// deleting 12 sets the counter to 5, because the flagged row no longer passes the
        /// DeleteFlag test in UstawNumeracje.
        /// </summary>
        public
                void
                UsunProjekt(
                        int id
                )
        {
            try {
                OpenConnection();
                // Defaults kept when the id matches no row, or when IDPodmiotu holds no number: -1
                // for the subject and Guid.Empty for the line.
                var numerLinii = -1;
                var guidLiniiNumeracji = Guid.Empty;
                // The reader is disposed before the updates below run, because a SqlConnection
                // without multiple active result sets cannot execute another command while a
                // reader is open.
                using (var reader = ExecuteReader(
                                                  $@"SELECT * FROM {TableName} WHERE {IdColumn} = {id}")) {
                    if (reader.Read()) {
                        numerLinii = DataGettingHelper.ToInt(reader["IDPodmiotu"], -1);
                        guidLiniiNumeracji = DataGettingHelper.ToGuid(reader["GuidLiniiNumeracji"]);
                    }
                }

                // The project row and its rows in BD.PozycjeZlecen, BD.Dokumenty, BD.PlanyPozycje
                // and BD.ProjektyDokumentyPowiazane are flagged rather than deleted, each matched
                // by the project id in its own link column.
                m_Command.CommandText =
                        $@"UPDATE {TableName} SET DeleteFlag=1 WHERE Id IN ({id})";
                m_Command.ExecuteNonQuery();

                m_Command.CommandText =
                        $"UPDATE BD.PozycjeZlecen SET DeleteFlag=1 WHERE IDZlecenia IN ({id})";
                m_Command.ExecuteNonQuery();

                m_Command.CommandText =
                        $"UPDATE BD.Dokumenty SET DeleteFlag=1 WHERE IDPowiazaniaHandlowego IN ({id})";
                m_Command.ExecuteNonQuery();

                m_Command.CommandText =
                        $"UPDATE BD.PlanyPozycje SET DeleteFlag=1 WHERE IDProjektu IN ({id})";
                m_Command.ExecuteNonQuery();

                m_Command.CommandText =
                        $"UPDATE BD.ProjektyDokumentyPowiazane SET DeleteFlag=1 WHERE IdProjektu IN ({id})";
                m_Command.ExecuteNonQuery();
                // Runs after the flags are set, so the deleted project is left out of the MAX(Id)
                // search in UstawNumeracje.
                var projektNalezyDoNumracji = new KluczNumeracji(
                                                                 numerLinii,
                                                                 guidLiniiNumeracji);
                UstawNumeracje(projektNalezyDoNumracji);
            }
            finally {
                CloseConnection();
            }
        }

        /// <summary>
        /// Inserts a new project for the given subject and returns it as stored. The Id is not set
        /// here, so the fresh guid is what finds the row again after UpdateData.
        /// </summary>
        public
                DataRow
                UtworzNowyProjekt(
                        int idPodmiotu
                )
        {
            var guid = Guid.NewGuid();
            var dataSet = GetEmptyDataSet();
            var rowProjekt = dataSet.Tables[0].NewRow();
            rowProjekt["GuidPodmiotu"] = guid;
            // New projects start on Numeracja.LINIA_GLOWNA, and NrProjektu is left unset here.
            rowProjekt["GuidLiniiNumeracji"] = Numeracja.LINIA_GLOWNA;
            rowProjekt["IDPodmiotu"] = idPodmiotu;
            rowProjekt["Opis2"] = 1;
            rowProjekt["DataLogowania"] = DateTime.Now;
            rowProjekt["ProjOtwDataLogowania"] = DateTime.Now;
            rowProjekt["DeleteFlag"] = false;
            dataSet.Tables[0].Rows.Add(rowProjekt);
            UpdateData();
            return DajProjekt(guid);
        }


        /// <summary>
        /// Finds the unflagged project with the highest Id for this IDPodmiotu and numbering line, and sets
        /// the "NumeracjeProjektow" counter to that project's NrProjektu. The choice goes by
        /// highest Id, not by highest number. For example, Ids 10 (Nr 5) and 12 (Nr 7) give 7. With
        /// no matching project the counter is set to 0. When the chosen row has no NrProjektu,
        /// nothing is set.
        /// </summary>
        private
                void
                UstawNumeracje(
                        KluczNumeracji klucz
                )
        {
            try {
                OpenConnection();
                m_Command.CommandText = string.Format(
                                                      @"SELECT MAX(Id) FROM {0} WHERE IDPodmiotu = {1} AND GuidLiniiNumeracji='{2}' AND ISNULL(DeleteFlag, 0) = 0",
                                                      TableName,
                                                      klucz.IDPodmiotu,
                                                      klucz.GuidLiniiNumeracji);
                // MAX over no rows still returns one row holding NULL, so the empty case arrives
                // as DBNull.Value rather than null.
                object val = m_Command.ExecuteScalar();
                if (val != DBNull.Value) {
                    // These unboxing casts need Id to come back as int and NrProjektu as long,
                    // matching the bigint type the constructor registers for it.
                    var id = (int)val;
                    m_Command.CommandText = string.Format(
                                                          @"SELECT NrProjektu FROM {0} WHERE Id = {1}",
                                                          TableName,
                                                          id);
                    object val2 = m_Command.ExecuteScalar();
                    if (val2 != DBNull.Value) {
                        UstawNumerGMR(@"NumeracjeProjektow", (long)val2, klucz);
                    }
                }
                else {
                    UstawNumerGMR(@"NumeracjeProjektow", 0, klucz);
                }
            }
            finally {
                CloseConnection();
            }
        }
    }
}
