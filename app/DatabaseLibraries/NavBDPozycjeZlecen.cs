/*
 * Maps the BD.PozycjeZlecen table onto the BaseNavigable machinery and turns a CFiltrZlecen into
 * the condition text the table is read with. The constructor registers each own column with its
 * SQL type. It then registers several columns of BD.NazwyTowarow and BD.Towary, and finally the
 * two join conditions those foreign columns are reached through. SetFilter clears earlier user
 * parameters, binds the date bounds as parameters, appends the other active criteria as text and
 * always adds the DeleteFlag test. It then hands the finished condition to the base
 * SetFilter(string).
 */
using System.Data;
using BaseClasses.Filters;

namespace DatabaseLibraries {
    public class NavBDPozycjeZlecen : BaseNavigable {
        public
                NavBDPozycjeZlecen() : base(
                                            "BD.PozycjeZlecen",
                                            "Id",
                                            string.Empty)
        {
            AddColumn(
                    "Id",
                    SqlDbType.Int);
            AddColumn(
                    "IDPodmiotu",
                    SqlDbType.Int);
            AddColumn(
                    "IDLinii",
                    SqlDbType.Int);
            AddColumn(
                    "IDWersji",
                    SqlDbType.Int);
            AddColumn(
                    "IDPracownika",
                    SqlDbType.Int);
            AddColumn(
                    "GuidLiniiNumeracji",
                    SqlDbType.Int);
            AddColumn(
                    "IDTowaru",
                    SqlDbType.Int);
            AddColumn(
                    "IDUslugi",
                    SqlDbType.Int);
            AddColumn(
                    "Pozsprzid",
                    SqlDbType.Int);
            AddColumn(
                    "Opis2",
                    SqlDbType.Int);
            AddColumn(
                    "GuidPodmiotu",
                    SqlDbType.NVarChar);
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
                    "NrWersji",
                    SqlDbType.NVarChar);
            AddColumn(
                    "NrProjektu",
                    SqlDbType.BigInt);
            AddColumn(
                    "JM",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Opis1",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Cena",
                    SqlDbType.Money);
            AddColumn(
                    "Rabat",
                    SqlDbType.Money);
            AddColumn(
                    "Marza",
                    SqlDbType.Decimal);
            AddColumn(
                    "KodBratni",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PozProdid",
                    SqlDbType.Int);
            AddColumn(
                    "SposobEwidencji",
                    SqlDbType.Int);
            AddColumn(
                    "StawkaVAT",
                    SqlDbType.Int);
            AddColumn(
                    "PrzelicznikJM",
                    SqlDbType.NVarChar);
            AddColumn(
                    "NazwaPozycjiZlecenia",
                    SqlDbType.NVarChar);
            AddColumn(
                    "StawkaVATPrzedKorekta",
                    SqlDbType.NVarChar);
            AddColumn(
                    "CenaPrzedKorekta",
                    SqlDbType.NVarChar);
            AddColumn(
                    "PostawKorektyNaCene",
                    SqlDbType.NVarChar);
            AddColumn(
                    "Uwagi",
                    SqlDbType.NVarChar);
            AddColumn(
                    "KampaniaOpis",
                    SqlDbType.VarChar);
            AddColumn(
                    "KampaniaMiejsce",
                    SqlDbType.VarChar);
            AddColumn(
                    "OpisAkcjiWPromocji",
                    SqlDbType.VarChar);
            AddColumn(
                    "LicencjaGoldNew",
                    SqlDbType.Bit);
            AddColumn(
                    "Akwizycja",
                    SqlDbType.Bit);
            AddColumn(
                    "UslugaOkresowa",
                    SqlDbType.Bit);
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
                    "UrzadzenieMobilneSerialNumber",
                    SqlDbType.NVarChar);
            AddColumn(
                    "WybraneAkcesoriaPlatneNumerLicencji",
                    SqlDbType.NVarChar);
            // The columns from here on come from BD.NazwyTowarow and BD.Towary rather than from
            // BD.PozycjeZlecen, and are reached through the join conditions added at the end of
            // the constructor.
            AddColumn(
                    "BD.NazwyTowarow",
                    "IDLinii",
                    SqlDbType.Int,
                    false);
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
            AddColumn(
                    "BD.NazwyTowarow",
                    "NTKodTowaru",
                    SqlDbType.VarChar,
                    false);
            AddColumn(
                    "BD.Towary",
                    "TgGoldNew",
                    SqlDbType.Float,
                    false);
            AddColumn(
                    "BD.Towary",
                    "TgPIT",
                    SqlDbType.Float,
                    false);
            AddColumn(
                    "BD.Towary",
                    "TgTypTowaru",
                    SqlDbType.SmallInt,
                    false);
            AddColumn(
                    "BD.Towary",
                    "TGCena",
                    SqlDbType.Decimal,
                    false);

            // Each of the two tables that supply foreign columns above gets one join condition, on
            // its own IDTowaru column.
            AddJoinCondition("BD.NazwyTowarow.IDTowaru", false);
            AddJoinCondition("BD.Towary.IDTowaru", false);
        }

        public void
                SetFilter(
                        CFiltrZlecen filtr
                )
        {
            // Parameters bound by an earlier call are dropped first, so a filter whose date test
            // is now off does not keep @DataOd and @DataDo from the previous one.
            ClearUserParameters();
            var warunki = string.Empty;
            // The date range is half-open: DataDodania from DataOd inclusive up to DataDo plus one
            // day exclusive. For example, a DataDo at midnight of day D gives a bound of midnight
            // of D+1, so every row added during day D still matches. Both bounds go in as
            // parameters, not as text.
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                SetUserParameter(@"DataOd", filtr.DataOd);
                SetUserParameter(@"DataDo", filtr.DataDo.AddDays(1));
                warunki += " BD.PozycjeZlecen.DataDodania >= @DataOd ";
                warunki += " AND BD.PozycjeZlecen.DataDodania < @DataDo ";
            }
            // Each further criterion is appended with a leading AND whether or not a date part
            // precedes it, and its id is written into the text in string form; a leading AND is
            // cut off further down.
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The contractor id from the filter is compared with the PozProdid column.
                warunki += " AND PozProdid = " + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunki += " AND Pozsprzid = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunki += " AND BD.PozycjeZlecen.IDUzytkownika = " + filtr.IdUzytkownika;
            }
            // Rows pass only when DeleteFlag IS NULL, so a row whose flag is 0 is left out as
            // well. This clause is always added, so the finished condition is never empty.
            warunki += @" AND DeleteFlag IS NULL";

            // Trim removes the leading space, and Replace drops any space-delimited WHERE, so that
            // only bare condition text remains.
            warunki = warunki.Trim().Replace(@" WHERE ", @" ");

            // Happens only when the date test is off. Example: with only the user filter active
            // and id 5, the text is 'AND BD.PozycjeZlecen.IDUzytkownika = 5 AND DeleteFlag IS
            // NULL', and Substring(4) cuts 'AND ' to leave 'BD.PozycjeZlecen.IDUzytkownika = 5 AND
            // DeleteFlag IS NULL'.
            if (warunki.StartsWith(@"AND"))
            {
                warunki = warunki.Substring(4);
            }
            // The argument is a string, so this calls the base string overload, not this method
            // again.
            SetFilter(warunki);
        }
    }
}
