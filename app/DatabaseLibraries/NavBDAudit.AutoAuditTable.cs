/*
 * Reads the auto_Audit event log, optionally joined to session data, and exports it as XML with
 * selected fields replaced by hashes or fixed values. LogSave builds a second instance that leaves
 * out the object content and adds the session join. It reads that instance's first page newest
 * first, renames some columns and passes the table to PreparingDataBeforeSaveLog. That method
 * rewrites the object type, report setting names, Magazyn, AdresIP and MACAdress in every row. The
 * result is written with its schema into a memory stream and handed to
 * Registry.FileStorage.FileStorageLogSave.
 */
namespace DatabaseLibraries
{
    using BaseClasses;
    using BaseClasses.Helpers;
    using CommonClasses.Exceptions;
    using CommonClasses.Interfaces;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;

    public class NavBDAudit : BaseNavigable
    {
        /// <summary>
        /// includeContent decides whether TrescObiektu is loaded. includeSession adds a join to the
        /// SE alias on IdSesji, together with the session columns.
        /// </summary>
        public NavBDAudit(bool includeContent = true, bool includeSession = false) : base("auto_Audit", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            this.AddColumn("Id", SqlDbType.Int, false);
            this.AddColumn("IdUzytkownika", SqlDbType.Int, false);
            this.AddColumn("DataZdarzenia", SqlDbType.DateTime, false);
            this.AddColumn("Akcja", SqlDbType.Int, false);
            this.AddColumn("TypObiektu", SqlDbType.NVarChar, false);
            this.AddColumn("NazwaObiektu", SqlDbType.NVarChar, false);
            if (includeContent)
            {
                this.AddColumn("TrescObiektu", SqlDbType.NVarChar, false);
            }

            this.AddColumn("IdObiektu", SqlDbType.Int, false);
            this.AddColumn("Magazyn", SqlDbType.NVarChar, false);
            this.AddColumn("IdSesji", SqlDbType.NVarChar, false);
            if (includeSession)
            {
                // The session columns are registered under the SE alias with includeMainTableName
                // false. AdresIP and MACAdress, which PreparingDataBeforeSaveLog rewrites, exist
                // only when this join is present.
                AddJoinCondition("ON SE.IdSesji = auto_Audit.IdSesji", false);
                AddColumn("SE", "Id", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "Nazwa", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "NazwaPC", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "UzytkownikPC", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "AdresIP", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "MACAdress", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "DataLogowania", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "DataWylogowaniaAwaryjnego", SqlDbType.NVarChar, false, includeMainTableName: false);
                AddColumn("SE", "ZalogowanyDoAplikacji", SqlDbType.NVarChar, false, includeMainTableName: false);
            }
        }

        public void LogSave()
        {
            // The export uses its own instance, built without TrescObiektu and with the session
            // join, so the object content is left out and the hashed session columns are present.
            // The using block disposes it afterwards.
            using (NavBDAudit filteredNavBDAudit = new NavBDAudit(false, true))
            {
                // Rows are sorted by DataZdarzenia descending, so the newest event comes first.
                // The page size is int.MaxValue, as set in the constructor.
                DataTable data = filteredNavBDAudit.FirstPage("DataZdarzenia", SortingDirection.Desc);
                data.Columns.Remove("IdSesji");
                // The renames must happen before PreparingDataBeforeSaveLog. That method reads
                // RodzajObiektu and Obiekt by their new names, and a DataRow indexer throws on an
                // unknown column name.
                data.Columns["Akcja"].ColumnName = "IdRodzajAkcji";
                data.Columns["TypObiektu"].ColumnName = "RodzajObiektu";
                data.Columns["NazwaObiektu"].ColumnName = "Obiekt";
                PreparingDataBeforeSaveLog(data);
                // Naming the DataSet "Audyt" sets the root element of the XML written next. This
                // line needs the table to belong to a DataSet.
                data.DataSet.DataSetName = "Audyt";
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // WriteSchema writes the inline schema with the data, so the column types
                    // travel with the file.
                    data.DataSet.WriteXml(memoryStream, XmlWriteMode.WriteSchema);
                    // Writing leaves the position at the end of the stream. Without rewinding, the
                    // storage call would start reading there and find no data.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    Registry.FileStorage.FileStorageLogSave(memoryStream);
                }
            }
        }

        private void PreparingDataBeforeSaveLog(System.Data.DataTable data)
        {
            // Maps object type names to fixed replacement strings. The default comparer is
            // case-sensitive, so "Null" matches only that exact text. Adding the same key twice
            // would throw ArgumentException.
            Dictionary<string, string> typUslugPlus = new Dictionary<string, string>();
            typUslugPlus.Add("Null", "9DD5C9CE81FCAD09974153A1C744EA30");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormImportModule", "2ec7df9e34d64d23be6fed4fdc0e89f8");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormUstawieniaKsiegowaniaDokumentowZagranicznych", "aafb044245e24b739e490e814d601119");
            typUslugPlus.Add("Coop.HM.Settings.FrmAktualizacjaProgramu", "96325948f97c418da8f9a8e9c2a3954d");
            typUslugPlus.Add("sl_RejestrRozliczeniaPodatku", "16aab58f25254661a09c683b198b350c");
            typUslugPlus.Add("sk_Kontrahent_Klasyfikacja", "67449120af92425789636a16af6cfd57");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormKonfiguracjaModulow", "f9bb1f07de4f44aba9bc46116c893669");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormPodglad", "a7d30c1fe1ca44e88bb038f8243c9cd4");
            typUslugPlus.Add("Coop.HM.Settings.FrmInstalacjaSystemu", "c0139757c030449091721944902b2b44");
            typUslugPlus.Add("Coop.HM.Settings.FrmInstalacjaSystemu_V2", "cf035af1a0ac424ea0b8475be83038ee");
            typUslugPlus.Add("systemsettings", "8a71131ead704f848b9b5b8ce7b65de7");
            typUslugPlus.Add("Coop.HM.Settings.FrmLogowanieNaSerwer", "60fe9578dd9a45dca5099fd7d12de6a4");
            typUslugPlus.Add("sl_RejestrZakupow", "c92ea7979bd64c31879a76eafd8b6c58");
            typUslugPlus.Add("sl_RejestrSprzedazyVAT", "4b107b05d4d04abda012ba70ca570655");
            typUslugPlus.Add("sl_RejestrSprzedazyKorekta", "2987bdeab9184e15817337c69ba85a9a");
            typUslugPlus.Add("sl_RejestrSprzedazyPrzychod", "bc45d32d062143fc803bba2b67fb8e36");
            typUslugPlus.Add("sk_Kontrahent_KlasyfikacjaSprzedaz", "c42498ee946146fea45ad37a260cddf7");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormHMModuleProperties", "57732954324b4c7aa13ec187c65a4030");
            typUslugPlus.Add("Coop.HM.Settings.ModuleManager.FormInstalacjaPodmiotu", "3d35e3f0c6de4c8aa56f734132a78f40");
            typUslugPlus.Add("sy_definicjaokresu", "3dbb3c6f8b784776842c6a079f32b8dc");
            typUslugPlus.Add("sy_definicjaokresumagazyn", "e510c9f0f5d9460d8f7308a0e20ac2f5");
            typUslugPlus.Add("FltJednostkaPromocja", "864347f85f20448d8de610174d50c902");
            typUslugPlus.Add("FltJednostkaPromocjaProgowa", "c9924c419d4348b8b0ba9ee492aed592");
            typUslugPlus.Add("FltJednostkaCenyWspolnej", "aeb7d0a935ff4750ac2e58aaf15e38d8");
            typUslugPlus.Add("FltJednostkaZaplaty", "c0ab4508acea473ca7ea8a6b97c0e069");
            typUslugPlus.Add("FltJednostkaOferty", "1b69d48a76b74390ac8badcba06dfb9c");
            typUslugPlus.Add("FltDatyTerminStatystyka", "6F74D35B65854C9B9D65F58205CFB6BA");
            typUslugPlus.Add("FltDatyTerminZaplatSprzedazy", "8AC3647D38D649A6819F5C6FD6FA47AD");
            typUslugPlus.Add("FltDatyTerminZaplatZakupu", "3c4bbb0bc0534a02a3c0bb45033fc6fc");
            typUslugPlus.Add("FltDatyTerminWaznosci", "3776f7a8ebee42d2a772e27f738ce031");
            typUslugPlus.Add("FltDatyTerminRejestracjaPlatnosci", "404410c3bdfc4701a007006bfb5229db");
            typUslugPlus.Add("FltDatyStatystykaJednostka2", "4fff803c7482deea2d7d1e070d14f180");
            typUslugPlus.Add("FltDatyStatystykaJednostka", "b5433bb97867474f9186d045f35fc63a");
            typUslugPlus.Add("FltDatyJednostka3", "d5784dd8b7b5963eb5df65161b52ccfa");
            typUslugPlus.Add("FltDatyJednostka2", "5c4349af8438ea026a35696a488c2d88");
            typUslugPlus.Add("FltDatyJednostka", "ef041fb54b1d40d0a8170209c5ef4d67");
            typUslugPlus.Add("FltRozpoznanieNalicz", "cdb57def37414b43992ad4a935acb948");
            typUslugPlus.Add("FltRozpoznanieNalicz2", "29ec2d70b791ebe0d47d2d6ad747213f");
            typUslugPlus.Add("FltSesja", "a77483b23b784fc3850e2b2d80c5e134");
            typUslugPlus.Add("FltSesja2", "b33b67ca9f634a4ea9b4c002bb7cfaf4");
            // Maps four report setting names, written without spaces, to a spaced form.
            // BrowserSecurityMode maps to itself.
            Dictionary<string, string> ustawieniaRaportow = new Dictionary<string, string>();
            ustawieniaRaportow.Add("CollapseControlEncoding", "Collapse Control Encoding");
            ustawieniaRaportow.Add("BrowserSecurityMode", "BrowserSecurityMode");
            ustawieniaRaportow.Add("EnableBrowserCache", "Enable Browser Cache");
            ustawieniaRaportow.Add("PdfConvertHqKeepInAdobeSubset", "Pdf Convert HQ Keep In Adobe Subset");
            // Each row is changed in place, so the exported table no longer holds the plain
            // values.
            foreach (DataRow dataRow in data.Rows)
            {
                string typObiektu = DataGettingHelper.ToString(dataRow["RodzajObiektu"]);
                // A listed type takes its fixed value from the table. Any other type text is
                // replaced by GlobalHelper.CalculateMD5 of that text, so every RodzajObiektu value
                // is rewritten.
                if (typUslugPlus.ContainsKey(typObiektu))
                {
                    dataRow["RodzajObiektu"] = typUslugPlus[typObiektu];
                }
                else
                {
                    dataRow["RodzajObiektu"] = GlobalHelper.CalculateMD5(typObiektu);
                }

                string nazwaObiektu = DataGettingHelper.ToString(dataRow["Obiekt"]);
                // Obiekt changes only for the four listed names; for example "EnableBrowserCache"
                // becomes "Enable Browser Cache". Any other name stays as it is.
                if (ustawieniaRaportow.ContainsKey(nazwaObiektu))
                {
                    dataRow["Obiekt"] = ustawieniaRaportow[nazwaObiektu];
                }

                // Magazyn, AdresIP and MACAdress are always replaced by CalculateMD5 of their
                // string form. AdresIP and MACAdress come from the SE join, so this method needs a
                // table read with includeSession set to true.
                string magazyn = DataGettingHelper.ToString(dataRow["Magazyn"]);
                dataRow["Magazyn"] = GlobalHelper.CalculateMD5(magazyn);
                string aDresIP = DataGettingHelper.ToString(dataRow["AdresIP"]);
                dataRow["AdresIP"] = GlobalHelper.CalculateMD5(aDresIP);
                string mACAdress = DataGettingHelper.ToString(dataRow["MACAdress"]);
                dataRow["MACAdress"] = GlobalHelper.CalculateMD5(mACAdress);
            }
        }
    }
}
