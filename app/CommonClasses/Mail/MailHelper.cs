/*
 * Loads the mail-sending configurations, stored as one Base64-encoded XML blob in the settings,
 * into a fixed-schema DataSet and maps its rows to MailConfiguration objects. If the blob has no
 * global row, one is built from individual settings keys. Which row is active depends on the
 * configuration kind: global, per user or per partner, and the last two fall back to the global
 * row (UserID 0). Token updates reload the DataSet, set one column and re-encode everything into
 * the shared CCommonSettings.MailingConfiguration string. StoreMailConfiguration then persists
 * that string, so a Cache call must come before it. Recipient address strings for buyer and
 * recipient contractors are also built here.
 */
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Models.Mail;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace CommonClasses.Mail
{
    public class MailHelper
    {
        #region Public methods + properties

        /// <summary>
        /// Reads the integer setting "MailHelper.Typ" on every access, with 0 as the default, and
        /// casts it to RodzajKonfiguracji. The settings service is resolved and disposed for each
        /// read, so a changed setting takes effect on the next access.
        /// </summary>
        public static RodzajKonfiguracji MailingKonfiguracja
        {
            get
            {
                using (var settings = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>())
                {
                    return (RodzajKonfiguracji)settings.Instance.GetInt("MailHelper.Typ", 0);
                }
            }
        }

        /// <summary>
        /// Queues the mail with the given id through the resolved mail manager. The wrapper is
        /// disposed right after the call.
        /// </summary>
        public static void AddMailToMailManager(Guid guid)
        {
            using (var mailManager = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IMailManager>())
            {
                mailManager.Instance.AddToQueue(guid);
            }
        }

        /// <summary>
        /// Checks the configuration already held by MailSender, not the one GetCurrentMailConfig
        /// would load. It returns true only when a sender is set and the server name is not blank.
        /// Both failure paths show the same message, and only when showMessage is true.
        /// </summary>
        public static bool CheckMailConfiguration(bool showMessage = true)
        {
            if (MailSender.MailConfiguration.Sender != null)
            {
                if (string.IsNullOrWhiteSpace(MailSender.MailConfiguration.ServerName))
                {
                    if (showMessage)
                    {
                        BaseClasses.Helpers.DH.ShowInfo("Brak konfiguracji dla wysyłki maila.");
                    }
                    return false;
                }
            }
            else
            {
                if (showMessage)
                {
                    BaseClasses.Helpers.DH.ShowInfo("Brak konfiguracji dla wysyłki maila.");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// A blank or whitespace address gives an empty string. Otherwise the result has the form
        /// "D" &lt;A&gt;, with displayName used as given, without escaping.
        /// </summary>
        public static string GetAddress(string displayName, string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return string.Empty;
            }

            return string.Format("\"{0}\" <{1}>", displayName, address);
        }

        /// <summary>
        /// TylkoNabywca and TylkoOdbiorca return one contractor's addresses. Any other mode value
        /// joins both.
        /// </summary>
        public static string GetClientAddress(CKontrahent nabywca, CKontrahent odbiorca, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (sposobWysylki == OdbiorcaWysylkiMaila.TylkoNabywca)
            {
                return GetClientAddress(nabywca);
            }
            else if (sposobWysylki == OdbiorcaWysylkiMaila.TylkoOdbiorca)
            {
                return GetClientAddress(odbiorca);
            }
            else
            {
                string nabywcaAddress = GetClientAddress(nabywca);
                string odbiorcaAddress = GetClientAddress(odbiorca);

                // Empty results become null so that one set of null checks covers all four cases.
                // For example, a buyer with one address and a recipient with none gives the
                // buyer's string alone, and two non-empty results give "buyer, recipient".
                nabywcaAddress = string.IsNullOrEmpty(nabywcaAddress) ? null : nabywcaAddress;
                odbiorcaAddress = string.IsNullOrEmpty(odbiorcaAddress) ? null : odbiorcaAddress;

                if (nabywcaAddress == null && odbiorcaAddress == null)
                {
                    return string.Empty;
                }
                else if (nabywcaAddress != null && odbiorcaAddress != null)
                {
                    return nabywcaAddress + ", " + odbiorcaAddress;
                }
                else
                {
                    return nabywcaAddress ?? odbiorcaAddress;
                }
            }
        }

        /// <summary>
        /// Builds up to two entries from Email1 and Email2, each labelled with NazwaFirmy. Two
        /// entries are joined with ", ", and none, or a null contractor, gives an empty string.
        /// </summary>
        public static string GetClientAddress(CKontrahent kontrahent)
        {
            string email1Address = null;
            string email2Address = null;
            if (kontrahent == null) { return string.Empty; }

            if (!string.IsNullOrEmpty(kontrahent.Email1))
            {
                email1Address = GetAddress(kontrahent.NazwaFirmy, kontrahent.Email1);
            }

            if (!string.IsNullOrEmpty(kontrahent.Email2))
            {
                email2Address = GetAddress(kontrahent.NazwaFirmy, kontrahent.Email2);
            }

            if (email1Address == null && email2Address == null)
            {
                return string.Empty;
            }
            else if (email1Address != null && email2Address != null)
            {
                return email1Address + ", " + email2Address;
            }
            else
            {
                return email1Address ?? email2Address;
            }
        }

        /// <summary>
        /// Builds a MailConfiguration from the row picked for the current configuration kind.
        /// </summary>
        public static MailConfiguration GetCurrentMailConfig()
        {
            return CreateMailConfiguration(GetCurrentMailConfigRow());
        }

        public static DataRow GetCurrentMailConfigRow()
        {
            // Reloads and decodes the whole configuration blob on each call, unless caching holds
            // it in memory.
            var dataSet = GetMailConfigurationDataSet();
            DataRow configurationRow = null;
            // A MailingKonfiguracja value outside these three cases leaves the row null. The -1
            // default in the lookups means rows with a missing ID never match 0 or a real ID.
            switch (MailingKonfiguracja)
            {
                case RodzajKonfiguracji.Globalna:
                    configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == 0);

                    break;
                // Looks for the current user's row first. If there is none, it falls back to the
                // global row with UserID 0.
                case RodzajKonfiguracji.WedlugUzytkownika:
                    configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == BaseClasses.CCommonSettings.CurrentUserProfile.Id);
                    if (configurationRow == null)
                    {
                        configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == 0);
                    }
                    break;
                // Matches KontrahentID against MailSender.KontekstPodmiotu, so that context must
                // be set beforehand. Without a match it falls back to the global row.
                case RodzajKonfiguracji.WedlugPodmiotu:
                    configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["KontrahentID"], -1) == MailSender.KontekstPodmiotu);
                    if (configurationRow == null)
                    {
                        configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == 0);
                    }
                    break;
            }
            return configurationRow;
        }

        /// <summary>
        /// Picks one configuration from the list filtered by kind. First throws
        /// InvalidOperationException when no configuration has the requested user or partner ID. An
        /// unknown kind returns null without searching.
        /// </summary>
        public static MailConfiguration GetMailConfiguration(KonfiguracjaWysylki mailConfig)
        {
            var dostepneKonfiguracje = GetMailConfigurations(mailConfig.Typ);
            if (mailConfig.Typ == RodzajKonfiguracji.Globalna)
            {
                return dostepneKonfiguracje.First(a => a.IdUzytkownika == 0);
            }
            else if (mailConfig.Typ == RodzajKonfiguracji.WedlugPodmiotu)
            {
                return dostepneKonfiguracje.First(a => a.IdPodmiotu == mailConfig.IDPodmiotu);
            }
            else if (mailConfig.Typ == RodzajKonfiguracji.WedlugUzytkownika)
            {
                return dostepneKonfiguracje.First(a => a.IdUzytkownika == mailConfig.IDUzytkownika);
            }

            return null;
        }

        public static DataSet GetMailConfigurationDataSet()
        {
            // Declaring every column before ReadXml gives the table its types and names even when
            // the blob is empty or lacks newer columns.
            var dataSet = new DataSet("MailConfigurations");
            dataSet.Tables.Add("MailConfigurations");
            var table = dataSet.Tables[0];
            table.Columns.Add("KontrahentID", typeof(int));
            table.Columns.Add("UserID", typeof(int));
            table.Columns.Add("Opis", typeof(string));
            table.Columns.Add("NazwaNadawcyPoczty", typeof(string));
            table.Columns.Add("AdresNadawcyPoczty", typeof(string));
            table.Columns.Add("SendingMethod", typeof(int));
            table.Columns.Add("WyslijKopieDoSiebie", typeof(bool));
            table.Columns.Add("NazwaKopiaDlaSiebie", typeof(string));
            table.Columns.Add("KopiaDlaSiebieAdresEmail", typeof(string));
            table.Columns.Add("NazwaDrugaKopiaDlaSiebie", typeof(string));
            table.Columns.Add("DrugaKopiaDlaSiebieAdresEmail", typeof(string));
            table.Columns.Add("OutgoingMailServerName", typeof(string));
            table.Columns.Add("Port", typeof(int));
            table.Columns.Add("UserName", typeof(string));
            table.Columns.Add("UserPassword", typeof(string));
            table.Columns.Add("Timeout", typeof(int));
            table.Columns.Add("UseAuthentication", typeof(bool));
            table.Columns.Add("UseSSL", typeof(bool));
            table.Columns.Add("DolaczStopkeEmail", typeof(bool));
            table.Columns.Add("StopkaEmail", typeof(string));
            table.Columns.Add("UseMailKit", typeof(bool));
            table.Columns.Add("UseCertificate", typeof(bool));
            table.Columns.Add("TlsVersion", typeof(string));
            table.Columns.Add("MetodaAutoryzacji", typeof(string));
            table.Columns.Add("GoogleToken", typeof(string));
            table.Columns.Add("MsToken", typeof(string));

            using (var ustawienia = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>())
            {
                string konfiguracja;
                // With caching on, the blob is read from settings only once and then kept in
                // CCommonSettings.MailingConfiguration. Tokens written there by CacheGoogleToken
                // or CacheMsToken are therefore seen by later reads before they are stored. With
                // caching off, each call reads settings again, so tokens held only in memory are
                // not seen.
                if (BaseClasses.CCommonSettings.CacheMailConfiguration)
                {
                    if (string.IsNullOrEmpty(BaseClasses.CCommonSettings.MailingConfiguration))
                    {
                        BaseClasses.CCommonSettings.MailingConfiguration = ustawienia.Instance.GetLargeString("MailConfigurations");
                    }
                    konfiguracja = BaseClasses.CCommonSettings.MailingConfiguration;
                }
                else
                {
                    konfiguracja = ustawienia.Instance.GetLargeString("MailConfigurations");
                }

                // An empty blob leaves the table empty. A blob that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException.
                if (!string.IsNullOrEmpty(konfiguracja))
                {
                    using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(konfiguracja)))
                    {
                        dataSet.ReadXml(memoryStream);
                    }
                }

                // The global row is required by the lookups above. When it is absent, it is built
                // in memory from individual settings keys and is not written back here.
                var configurationRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"]) == 0);
                if (configurationRow == null)
                {
                    DataRow confRow = dataSet.Tables[0].NewRow();
                    confRow["UserID"] = 0;
                    confRow["Opis"] = "SMTP";
                    confRow["NazwaNadawcyPoczty"] = ustawienia.Instance.GetValue("SMTP/NazwaNadawcy", string.Empty).ToString();
                    confRow["AdresNadawcyPoczty"] = ustawienia.Instance.GetValue("SMTP/AdresEmail", string.Empty).ToString();
                    // KontrahentID stays unset on this row, so CreateMailConfiguration maps it to
                    // -1.
                    confRow["SendingMethod"] = 0;
                    confRow["WyslijKopieDoSiebie"] = ustawienia.Instance.GetBool("Copy/WyslijKopieDoSiebie");
                    confRow["NazwaKopiaDlaSiebie"] = ustawienia.Instance.GetValue("Copy/NazwaKopaDlaSiebie", string.Empty).ToString();
                    confRow["KopiaDlaSiebieAdresEmail"] = ustawienia.Instance.GetValue("Copy/KopaEmail", string.Empty).ToString();
                    confRow["OutgoingMailServerName"] = ustawienia.Instance.GetValue("OutgoingMailServerName", string.Empty).ToString();
                    // These keys default to "587" and "60000". A non-numeric stored value makes
                    // Convert.ToInt32 throw FormatException.
                    confRow["Port"] = Convert.ToInt32(ustawienia.Instance.GetValue("SMTP/Port", "587"));
                    confRow["UserName"] = ustawienia.Instance.GetValue("SMTP/UserName", string.Empty).ToString();
                    confRow["UserPassword"] = ustawienia.Instance.GetValue("SMTP/Password", string.Empty).ToString();
                    confRow["Timeout"] = Convert.ToInt32(ustawienia.Instance.GetValue("SMTP/TimeOut", "60000"));
                    confRow["UseAuthentication"] = ustawienia.Instance.GetBool("SMTP/EnableAuthentication");
                    confRow["UseSSL"] = ustawienia.Instance.GetBool("SMTP/EnableSSL");
                    confRow["DolaczStopkeEmail"] = ustawienia.Instance.GetBool("DolaczStopkeEmail");
                    confRow["StopkaEmail"] = ustawienia.Instance.GetValue("StopkaEmail", string.Empty).ToString();
                    dataSet.Tables[0].Rows.Add(confRow);
                }
            }

            // Fills the later-added columns on every row, read or synthesized, with defaults:
            // false for the two flags, "1.2" for TlsVersion, empty tokens, and the user/password
            // method constant.
            foreach (var row in dataSet.Tables[0].Rows.Cast<DataRow>())
            {
                row["UseMailKit"] = DataGettingHelper.ToBool(row["UseMailKit"], false);
                row["UseCertificate"] = DataGettingHelper.ToBool(row["UseCertificate"], false);
                row["TlsVersion"] = DataGettingHelper.ToString(row["TlsVersion"], "1.2");
                row["GoogleToken"] = DataGettingHelper.ToString(row["GoogleToken"], string.Empty);
                row["MsToken"] = DataGettingHelper.ToString(row["MsToken"], string.Empty);
                row["MetodaAutoryzacji"] = DataGettingHelper.ToString(row["MetodaAutoryzacji"], MailConfiguration.MetodaAutoryzacjiUserPass);
            }

            return dataSet;
        }

        public static List<MailConfiguration> GetMailConfigurations()
        {
            // Gives one MailConfiguration per row, in table order, from a fresh load.
            var ds = GetMailConfigurationDataSet();
            var dostepneKonfiguracje = new List<MailConfiguration>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                MailConfiguration konfiguracja = CreateMailConfiguration(row);

                dostepneKonfiguracje.Add(konfiguracja);
            }
            return dostepneKonfiguracje;
        }

        //Na podstawie typu wybiera podstawową konfigurację dla wysyłki
        public static List<MailConfiguration> GetMailConfigurations(RodzajKonfiguracji rodzajKonfiguracji)
        {
            // Globalna returns a one-element list with the UserID 0 entry, and First throws if it
            // is missing. The other kinds keep only entries with a positive ID, which excludes the
            // global row (0) and missing IDs (-1). An unknown kind returns null.
            var dostepneKonfiguracje = GetMailConfigurations();
            if (rodzajKonfiguracji == RodzajKonfiguracji.Globalna)
            {
                return new List<MailConfiguration> { dostepneKonfiguracje.First(a => a.IdUzytkownika == 0) };
            }
            else if (rodzajKonfiguracji == RodzajKonfiguracji.WedlugPodmiotu)
            {
                return dostepneKonfiguracje.Where(a => a.IdPodmiotu > 0).ToList();
            }
            else if (rodzajKonfiguracji == RodzajKonfiguracji.WedlugUzytkownika)
            {
                return dostepneKonfiguracje.Where(a => a.IdUzytkownika > 0).ToList();
            }

            return null;
        }

        /// <summary>
        /// Reloads the full DataSet, writes the token into the row chosen by mailConfig, and
        /// re-encodes the whole set into CCommonSettings.MailingConfiguration without persisting
        /// it. If no row matches, the shared string is left unchanged.
        /// </summary>
        public static void CacheGoogleToken(KonfiguracjaWysylki mailConfig, string googleToken)
        {
            var dataSet = GetMailConfigurationDataSet();
            DataRow configurationRow = null;
            switch (mailConfig.Typ)
            {
                case RodzajKonfiguracji.Globalna:
                    // For the global kind, this takes the first row in table order rather than
                    // searching by UserID.
                    configurationRow = dataSet.Tables[0].Rows[0];

                    break;
                case RodzajKonfiguracji.WedlugPodmiotu:
                    configurationRow = dataSet.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["KontrahentID"], -1) == mailConfig.IDPodmiotu);
                    break;
                case RodzajKonfiguracji.WedlugUzytkownika:
                    configurationRow = dataSet.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == mailConfig.IDUzytkownika);
                    break;
            }

            if (configurationRow != null)
            {
                configurationRow["GoogleToken"] = googleToken;

                string konfiguracja;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The Opis column is dropped before serializing, so the stored XML omits it.
                    // The next load declares it again and leaves it empty. The written blob also
                    // includes any synthesized global row and the defaults filled in by the load.
                    if (dataSet.Tables[0].Columns.Contains("Opis"))
                    {
                        dataSet.Tables[0].Columns.Remove("Opis");
                    }
                    // WriteSchema embeds the table schema in the XML, so the column types travel
                    // with the blob.
                    dataSet.WriteXml(memoryStream, XmlWriteMode.WriteSchema);
                    konfiguracja = Convert.ToBase64String(memoryStream.ToArray());
                }
                BaseClasses.CCommonSettings.MailingConfiguration = konfiguracja;
            }
        }

        /// <summary>
        /// Follows the same steps as CacheGoogleToken, but writes the MsToken column.
        /// </summary>
        public static void CacheMsToken(KonfiguracjaWysylki mailConfig, string msToken)
        {
            var dataSet = GetMailConfigurationDataSet();
            DataRow configurationRow = null;
            switch (mailConfig.Typ)
            {
                case RodzajKonfiguracji.Globalna:
                    configurationRow = dataSet.Tables[0].Rows[0];

                    break;
                case RodzajKonfiguracji.WedlugPodmiotu:
                    configurationRow = dataSet.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["KontrahentID"], -1) == mailConfig.IDPodmiotu);
                    break;
                case RodzajKonfiguracji.WedlugUzytkownika:
                    configurationRow = dataSet.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(a => DataGettingHelper.ToInt(a["UserID"], -1) == mailConfig.IDUzytkownika);
                    break;
            }

            if (configurationRow != null)
            {
                configurationRow["MsToken"] = msToken;

                string konfiguracja;
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // As in CacheGoogleToken, Opis is removed so the blob is written without it.
                    if (dataSet.Tables[0].Columns.Contains("Opis"))
                    {
                        dataSet.Tables[0].Columns.Remove("Opis");
                    }
                    dataSet.WriteXml(memoryStream, XmlWriteMode.WriteSchema);
                    konfiguracja = Convert.ToBase64String(memoryStream.ToArray());
                }
                BaseClasses.CCommonSettings.MailingConfiguration = konfiguracja;
            }
        }

        /// <summary>
        /// Compares the settings blob with the in-memory string. For example, when caching has not
        /// yet loaded anything, the in-memory value is empty, so any stored blob counts as changed.
        /// </summary>
        public static bool MailConfigurationChanged()
        {
            string storedMailConfiguration = BaseClasses.CCommonSettings.MailingConfiguration;

            return BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>().Instance.GetLargeString("MailConfigurations") != storedMailConfiguration;
        }

        /// <summary>
        /// Persists the in-memory string exactly as it is. This stores only what an earlier Cache
        /// call or load placed there.
        /// </summary>
        public static void StoreMailConfiguration()
        {
            string konfiguracja = BaseClasses.CCommonSettings.MailingConfiguration;
            BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>().Instance.SetLargeString("MailConfigurations", konfiguracja);
        }

        /// <summary>
        /// Caching first puts the new token into the shared string, and storing then persists it.
        /// If no row matched, the existing shared string is stored unchanged.
        /// </summary>
        public static void StoreGoogleToken(KonfiguracjaWysylki mailConfig, string googleToken)
        {
            CacheGoogleToken(mailConfig, googleToken);
            StoreMailConfiguration();
        }

        /// <summary>
        /// Uses the same two-step order as StoreGoogleToken, for the MsToken column.
        /// </summary>
        public static void StoreMsToken(KonfiguracjaWysylki mailConfig, string msToken)
        {
            CacheMsToken(mailConfig, msToken);
            StoreMailConfiguration();
        }

        #endregion Public methods + properties

        /// <summary>
        /// Maps one configuration row to a MailConfiguration. Missing user and partner IDs become
        /// -1, and SendingMethod is always SMTPServer, regardless of the stored column.
        /// </summary>
        private static MailConfiguration CreateMailConfiguration(DataRow row)
        {
            MailConfiguration configuration = new MailConfiguration();
            configuration.IdUzytkownika = DataGettingHelper.ToInt(row["UserID"], -1);
            configuration.IdPodmiotu = DataGettingHelper.ToInt(row["KontrahentID"], -1);
            string nadawcaNazwa = DataGettingHelper.ToString(row["NazwaNadawcyPoczty"]);
            string nadawcaMail = DataGettingHelper.ToString(row["AdresNadawcyPoczty"]);

            // Sender is set only for a non-empty address that passes IsEmailValid. Otherwise it
            // stays unset, and CheckMailConfiguration fails for this configuration.
            if (!string.IsNullOrEmpty(nadawcaMail) && GlobalHelper.IsEmailValid(nadawcaMail))
            {
                configuration.Sender = new MailAddress(nadawcaMail, nadawcaNazwa);
            }

            configuration.EnableAuthentication = DataGettingHelper.ToBool(row["UseAuthentication"]);
            configuration.EnableSSL = DataGettingHelper.ToBool(row["UseSSL"]);
            configuration.Password = DataGettingHelper.ToString(row["UserPassword"]);
            configuration.Port = DataGettingHelper.ToInt(row["Port"]);
            // The stored value is multiplied by 1000; a stored 60 becomes 60000.
            configuration.TimeOut = DataGettingHelper.ToInt(row["Timeout"]) * 1000;
            configuration.SendingMethod = MailConfiguration.SendingMethodType.SMTPServer;
            configuration.ServerName = DataGettingHelper.ToString(row["OutgoingMailServerName"]);
            configuration.UserName = DataGettingHelper.ToString(row["UserName"]);
            configuration.Kopia1Nazwa = DataGettingHelper.ToString(row["NazwaKopiaDlaSiebie"]);
            configuration.Kopia1Adres = DataGettingHelper.ToString(row["KopiaDlaSiebieAdresEmail"]);
            configuration.Kopia2Nazwa = DataGettingHelper.ToString(row["NazwaDrugaKopiaDlaSiebie"]);
            configuration.Kopia2Adres = DataGettingHelper.ToString(row["DrugaKopiaDlaSiebieAdresEmail"]);
            configuration.WyslijKopie = DataGettingHelper.ToBool(row["WyslijKopieDoSiebie"]);
            configuration.DolaczStopke = DataGettingHelper.ToBool(row["DolaczStopkeEmail"]);
            configuration.Stopka = DataGettingHelper.ToString(row["StopkaEmail"]);
            // Unlike the other flags, UseMailKit falls back to true when the value cannot be read.
            configuration.UseMailKit = DataGettingHelper.ToBool(row["UseMailKit"], true);
            configuration.UseCertificate = DataGettingHelper.ToBool(row["UseCertificate"], false);
            configuration.TlsVersion = DataGettingHelper.ToString(row["TlsVersion"], "1.2");
            configuration.GoogleToken = DataGettingHelper.ToString(row["GoogleToken"], string.Empty);
            configuration.MsToken = DataGettingHelper.ToString(row["MsToken"], string.Empty);
            configuration.MetodaAutoryzacji = DataGettingHelper.ToString(row["MetodaAutoryzacji"], BaseClasses.Models.Mail.MailConfiguration.MetodaAutoryzacjiUserPass);
            return configuration;
        }
    }
}
