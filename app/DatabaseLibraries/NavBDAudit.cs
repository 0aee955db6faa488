/*
 * Reads audit records, optionally joined to the session each record belongs to, and can export
 * them as an XML log with identifying values replaced. The two constructor flags decide which
 * columns exist: includeContent adds the description text, and includeSession joins session data
 * through ID_Sesji. LogSave opens a second instance with content off and session on, and loads all
 * rows newest first. It renames columns, then passes the table to PrzestawKodyNaLitery, which
 * swaps codes for tokens or CalculateMD5 results. Finally it writes the DataSet with its schema
 * into a stream handed to FileStorage. The renames must run before the rewrite, which looks
 * columns up by their new names.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using BaseClasses;
    using BaseClasses.Helpers;
    using CommonClasses;
    using CommonClasses.Interfaces;
    using Registry;

    public class NavBDAudit : BaseNavigable
    {
        public NavBDAudit(bool includeContent = true, bool includeSession = false)
            : base("ValbelorDatabase.dbo.wyAudit", "ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("ID", SqlDbType.Int);
            this.AddColumn("Typ_Obiektu", SqlDbType.Int);
            this.AddColumn("DataCzas", SqlDbType.DateTime);
            this.AddColumn("Akcja", SqlDbType.Int);
            this.AddColumn("Obiekt", SqlDbType.NVarChar);
            this.AddColumn("Klucz", SqlDbType.NVarChar);
            // With includeContent false, ZawartoscOpis is not part of the column set; LogSave
            // builds its instance this way.
            if (includeContent)
            {
                this.AddColumn("ZawartoscOpis", SqlDbType.NVarChar);
            }
            this.AddColumn("ID_Sesji", SqlDbType.Int);
            this.AddColumn("Komputer", SqlDbType.NVarChar);
            this.AddColumn("IP", SqlDbType.NVarChar);
             
            if (includeSession)
            {
                // The correlated subquery picks the session row whose ID equals the audit row's
                // ID_Sesji. The nine columns it selects are the nine added below under "Sesja",
                // one for one.
                this.AddJoinCondition("SELECT [LokalnyIP], [OS], [UzytkownikSesje], [Uzytkownik], [WersjaProgramu], [DataCzas], [ProgramSkrot], [ProgramNazwa], [Komputer] FROM ValbelorStat.dbo.wySesje as w WHERE w.ID = [ValbelorDatabase].[dbo].[wyAudit].ID_Sesji", false);
                this.AddColumn("Sesja", "Komputer", SqlDbType.NVarChar, false, null, null, false);
                // The session DataCzas is declared NVarChar here, unlike the audit's own DataCzas,
                // which is DateTime.
                this.AddColumn("Sesja", "DataCzas", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "Uzytkownik", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "ProgramNazwa", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "ProgramSkrot", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "OS", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "LokalnyIP", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "WersjaProgramu", SqlDbType.NVarChar, false, null, null, false);
                this.AddColumn("Sesja", "UzytkownikSesje", SqlDbType.NVarChar, false, null, null, false);
            }
        }

        public void LogSave()
        {
            // A separate instance is used, so this object's own column set and filter play no part
            // in the export, and the description content is left out.
            using (NavBDAudit nav = new NavBDAudit(false, true))
            {
                // Sorted by DataCzas descending, so the newest entries come first; with PageSize
                // at int.MaxValue, the first page is not cut short by a small page size.
                DataTable tabela = nav.FirstPage("DataCzas", SortingDirection.Descending);
                // IP is dropped from the export, while Komputer, LokalnyIP and the other session
                // fields stay and are hashed in PrzestawKodyNaLitery.
                tabela.Columns.Remove("IP");
                // The renames give the export its own column names; TypO and ZawOpis are the names
                // PrzestawKodyNaLitery looks up, so this step has to come before that call.
                tabela.Columns["Akcja"].ColumnName = "OpUz";
                tabela.Columns["Obiekt"].ColumnName = "TypO";
                tabela.Columns["Klucz"].ColumnName = "ZawOpis";
                this.PrzestawKodyNaLitery(tabela);
                // The DataSet name becomes the root element of the written XML. This relies on
                // FirstPage returning a table that belongs to a DataSet; otherwise tabela.DataSet
                // is null.
                tabela.DataSet.DataSetName = "Log";

                using (var ms = new MemoryStream())
                {
                    // WriteSchema embeds the XSD, so the file can be read back with its column
                    // types.
                    tabela.DataSet.WriteXml(ms, XmlWriteMode.WriteSchema);
                    // Rewinds after writing, so whatever reads ms next starts at the first byte
                    // rather than at the end.
                    ms.Seek(0, SeekOrigin.Begin);
                    FileStorage.FileStorageLogSave(ms);
                }
            }
        }

        /// <summary>
        /// Rewrites identifying values in place. The table must have TypO, ZawOpis, Komputer,
        /// ProgramSkrot, OS, Uzytkownik, UzytkownikSesje and LokalnyIP columns, which only a view
        /// built with includeSession supplies.
        /// </summary>
        private void PrzestawKodyNaLitery(DataTable table)
        {
            // Keys are whole strings compared against the TypO value, so "Typ_Obiektu 1" and
            // "Typ_Obiektu 10" are separate entries, and a value with extra spaces finds no match.
            // Dictionary.Add throws on a duplicate key, so each key may appear only once.
            var hints = new Dictionary<string, string>();
            hints.Add("Typ_Obiektu 1", "[[TAA]]");
            hints.Add("Typ_Obiektu 10", "[[TAB]]");
            hints.Add("Typ_Obiektu 101", "[[TAC]]");
            hints.Add("Typ_Obiektu 100", "[[TAD]]");
            hints.Add("Typ_Obiektu 102", "[[TAE]]");
            hints.Add("Typ_Obiektu 103", "[[TAF]]");
            hints.Add("Typ_Obiektu 11", "[[TAG]]");
            hints.Add("Typ_Obiektu 110", "[[TAH]]");
            hints.Add("Typ_Obiektu 12", "[[TAI]]");
            hints.Add("Typ_Obiektu 120", "[[TAJ]]");
            hints.Add("Typ_Obiektu 121", "[[TAK]]");
            hints.Add("Typ_Obiektu 122", "[[TAL]]");
            hints.Add("Typ_Obiektu 2", "[[TAM]]");
            hints.Add("Typ_Obiektu 20", "[[TAN]]");
            hints.Add("Typ_Obiektu 200", "[[TAO]]");
            hints.Add("Typ_Obiektu 201", "[[TAP]]");
            hints.Add("Typ_Obiektu 202", "[[TAQ]]");
            hints.Add("Typ_Obiektu 21", "[[TAR]]");
            hints.Add("Typ_Obiektu 3", "[[TAS]]");
            hints.Add("Typ_Obiektu 30", "[[TAT]]");
            hints.Add("Typ_Obiektu 300", "[[TAU]]");
            hints.Add("Typ_Obiektu 301", "[[TAV]]");
            hints.Add("Typ_Obiektu 302", "[[TAW]]");
            hints.Add("Typ_Obiektu 303", "[[TAX]]");

            hints.Add("Akcja 0", "[[AAA]]");
            hints.Add("Akcja 1", "[[AAB]]");
            hints.Add("Akcja 2", "[[AAC]]");
            hints.Add("Akcja 3", "[[AAD]]");

            hints.Add("Typ_Obiektu 4", "[[TAY]]");
            hints.Add("Typ_Obiektu 40", "[[TAZ]]");
            hints.Add("Typ_Obiektu 400", "[[TBA]]");
            hints.Add("Typ_Obiektu 401", "[[TBB]]");
            hints.Add("Typ_Obiektu 402", "[[TBC]]");
            hints.Add("Typ_Obiektu 403", "[[TBD]]");
            hints.Add("Typ_Obiektu 5", "[[TBE]]");
            hints.Add("Typ_Obiektu 50", "[[TBF]]");
            hints.Add("Typ_Obiektu 500", "[[TBG]]");
            hints.Add("Typ_Obiektu 501", "[[TBH]]");
            hints.Add("Typ_Obiektu 502", "[[TBI]]");
            hints.Add("Typ_Obiektu 503", "[[TBJ]]");

            // These keys are matched only against ZawOpis, which holds what the audit table stores
            // in Klucz.
            var typyAplikacji = new Dictionary<string, string>();
            typyAplikacji.Add("TypAplikacji Dalbeno.FKRaporter", "[[TYA]]");
            typyAplikacji.Add("TypAplikacji Dalbeno.Aplikacja2", "[[TYB]]");
            typyAplikacji.Add("TypAplikacji Dalbeno.Aplikacja3", "[[TYC]]");
            typyAplikacji.Add("TypAplikacji Dalbeno.Aplikacja4", "[[TYD]]");

            foreach (DataRow dr in table.Rows)
            {
                var TypO = DataGettingHelper.ToString(dr["TypO"]);
                // Example: a TypO of "Typ_Obiektu 10" is replaced by its mapped token, while an
                // unlisted value such as "Typ_Obiektu 7" is replaced by CalculateMD5 of its text,
                // so no raw TypO value survives.
                if (hints.ContainsKey(TypO))
                {
                    dr["TypO"] = hints[TypO];
                }
                else
                {
                    dr["TypO"] = GlobalHelper.CalculateMD5(TypO);
                }

                var ZawOpis = DataGettingHelper.ToString(dr["ZawOpis"]);
                // Unlike TypO, an unmatched ZawOpis is left as it was.
                if (typyAplikacji.ContainsKey(ZawOpis))
                {
                    dr["ZawOpis"] = typyAplikacji[ZawOpis];
                }

                var Komputer = DataGettingHelper.ToString(dr["Komputer"]);
                // From here on, the machine, program, OS, user and IP fields of each row are
                // replaced by CalculateMD5 of their string form, with no lookup applied.
                dr["Komputer"] = GlobalHelper.CalculateMD5(Komputer);

                var ProgramSkrot = DataGettingHelper.ToString(dr["ProgramSkrot"]);
                dr["ProgramSkrot"] = GlobalHelper.CalculateMD5(ProgramSkrot);

                var OS = DataGettingHelper.ToString(dr["OS"]);
                dr["OS"] = GlobalHelper.CalculateMD5(OS);

                var Uzytkownik = DataGettingHelper.ToString(dr["Uzytkownik"]);
                dr["Uzytkownik"] = GlobalHelper.CalculateMD5(Uzytkownik);

                var UzytkownikSesje = DataGettingHelper.ToString(dr["UzytkownikSesje"]);
                dr["UzytkownikSesje"] = GlobalHelper.CalculateMD5(UzytkownikSesje);

                var LokalnyIP = DataGettingHelper.ToString(dr["LokalnyIP"]);
                dr["LokalnyIP"] = GlobalHelper.CalculateMD5(LokalnyIP);
            }
        }
    }
}
