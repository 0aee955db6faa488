/*
 * Bundles one connection string with a SqlConnection and SqlCommand, and exposes the settings and
 * database accessor objects built from them, each created on first use through Lazy. Create builds
 * a context from ConnectionParameters. GetKSeFEventsHandler picks the accessor that handles KSeF
 * events for a sales document by its type code. Most accessors get only the connection string,
 * while the settings reader shares the context's own connection and command, and the KSeF settings
 * manager is built on that reader. Dispose releases the command and connection, plus the Podmioty
 * accessor only when it was created.
 */
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using DatabaseLibraries;
using System;
using System.Data.SqlClient;
using BusinessServer.Service;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.Interfaces;

namespace BusinessServer.Service.Processing
{
    public class ConnectionContext : IDisposable
    {
        private readonly string m_ConnectionString;
        private readonly SqlConnection m_Connection;
        private readonly SqlCommand m_Command;
        
        /// <summary>
        /// Each Lazy runs its factory the first time the matching property is read, so unused
        /// accessors are never built. The default Lazy mode is thread-safe, so each factory runs at
        /// most once per context.
        /// </summary>
        private readonly Lazy<IUstawieniaLargeString> m_LazyUstawienia;
        private readonly Lazy<UstawieniaKSeFManager> m_LazyUstawieniaKSeFManager;
        private readonly Lazy <NavBDPodmioty> m_LazyBdPodmioty;
        private readonly Lazy<NavBDMagazyn> m_LazyBdMagazyn;
        private readonly Lazy<NavBDKSeFStatusyUslugi> m_LazyBdStatusyUslugi;
        private readonly Lazy<NavBDKSeFStatusySynchronizacjiSprzedazy> m_LazyBdStatusySynchronizacjiSprzedazy;
        private readonly Lazy<NavBDKSeFLogiSynchronizacji> m_LazyBdLogiSynchronizacji;
        private readonly Lazy<NavBDKSeFDokumentySprzedazy> m_LazyBdKSeFDokumentySprzedazy;
        private readonly Lazy<NavBDFakturySprzedazy> m_LazyBdFakturySprzedazy;
        private readonly Lazy<NavBDFakturyMarza> m_LazyBdFakturyMarza;
        private readonly Lazy<NavBDFakZalFakturaZaliczkowa> m_LazyBdFakturyZaliczkowe;
        private readonly Lazy<NavBDFakZalFakturaKoncowa> m_LazyBdFakturyKoncowe;
        private readonly Lazy<NavBDRachunki> m_LazyBdRachunki;
        private readonly Lazy<NavBDKorektyFakturSprzedazy> m_LazyBdKorektyFakturSprzedazy;
        private readonly Lazy<NavBDKSeFUpo> m_LazyBdKsefUpo;

        /// <summary>
        /// ConfigName and TimeCreated are fixed at construction; TimeCreated holds local time from
        /// DateTime.Now.
        /// </summary>
        public string ConfigName { get; }
        public DateTime TimeCreated { get; }
        public string ConnectionString => m_ConnectionString;
        public IUstawieniaLargeString Ustawienia => m_LazyUstawienia.Value;
        public UstawieniaKSeFManager UstawieniaKSeFManager => m_LazyUstawieniaKSeFManager.Value;
        public NavBDPodmioty BdPodmioty => m_LazyBdPodmioty.Value;
        public NavBDMagazyn BDMagazyny => m_LazyBdMagazyn.Value;
        public NavBDKSeFStatusyUslugi BdStatusyUslugi => m_LazyBdStatusyUslugi.Value;
        public NavBDKSeFStatusySynchronizacjiSprzedazy BdStatusySynchronizacjiSprzedazy => m_LazyBdStatusySynchronizacjiSprzedazy.Value;
        public NavBDKSeFLogiSynchronizacji BdLogiSynchronizacji => m_LazyBdLogiSynchronizacji.Value;
        public NavBDKSeFDokumentySprzedazy BdKSeFDokumentySprzedazy => m_LazyBdKSeFDokumentySprzedazy.Value;
        public NavBDFakturySprzedazy BdFakturySprzedazy => m_LazyBdFakturySprzedazy.Value;
        public NavBDFakturyMarza BdFakturyMarza => m_LazyBdFakturyMarza.Value;
        public NavBDFakZalFakturaZaliczkowa BdFakturyZaliczkowe => m_LazyBdFakturyZaliczkowe.Value;
        public NavBDFakZalFakturaKoncowa BdFakturyKoncowe => m_LazyBdFakturyKoncowe.Value;
        public NavBDRachunki BdRachunki => m_LazyBdRachunki.Value;
        public NavBDKorektyFakturSprzedazy BdKorektyFakturSprzedazy => m_LazyBdKorektyFakturSprzedazy.Value;
        public NavBDKSeFUpo BdKsefUpo => m_LazyBdKsefUpo.Value;

        public ConnectionContext(string connectionString, SqlConnection connection, SqlCommand command, string configName)
        {
            ConfigName = configName;
            TimeCreated = DateTime.Now;
            m_ConnectionString = connectionString;
            m_Connection = connection;
            m_Command = command;

            // Only the factory delegates are stored here; nothing touches the database until a
            // property is read.
            m_LazyUstawienia = new Lazy<IUstawieniaLargeString>(CreateUstawienia);
            m_LazyUstawieniaKSeFManager = new Lazy<UstawieniaKSeFManager>(CreateUstawieniaKSeFManager);
            m_LazyBdPodmioty = new Lazy<NavBDPodmioty>(CreateBdPodmioty);
            m_LazyBdStatusyUslugi = new Lazy<NavBDKSeFStatusyUslugi>(CreateBdStatusySynchronizacji);
            m_LazyBdStatusySynchronizacjiSprzedazy = new Lazy<NavBDKSeFStatusySynchronizacjiSprzedazy>(CreateBDStatusySynchronizacjiSprzedazy);
            m_LazyBdLogiSynchronizacji = new Lazy<NavBDKSeFLogiSynchronizacji>(CreateBDLogiSynchronizacji);
            m_LazyBdKSeFDokumentySprzedazy = new Lazy<NavBDKSeFDokumentySprzedazy>(CreateBDKSeFDokumentySprzedazy);
            m_LazyBdFakturySprzedazy = new Lazy<NavBDFakturySprzedazy>(CreateBDFakturySprzedazy);
            m_LazyBdFakturyMarza = new Lazy<NavBDFakturyMarza>(CreateBDFakturyMarza);
            m_LazyBdFakturyZaliczkowe = new Lazy<NavBDFakZalFakturaZaliczkowa>(CreateBDFakturyZaliczkowe);
            m_LazyBdFakturyKoncowe = new Lazy<NavBDFakZalFakturaKoncowa>(CreateBDFakturyKoncowe);
            m_LazyBdRachunki = new Lazy<NavBDRachunki>(CreateBDRachunki);
            m_LazyBdKorektyFakturSprzedazy = new Lazy<NavBDKorektyFakturSprzedazy>(CreateBDKorektyFakturSprzedazy);
            m_LazyBdKsefUpo = new Lazy<NavBDKSeFUpo>(CreateBdKsefUpo);
            m_LazyBdMagazyn = new Lazy<NavBDMagazyn>(CreateBdMagazyn);
        }

        public static ConnectionContext Create(ConnectionParameters connectionParameters)
        {
            // The connection is created but not opened here; UstawieniaLargeString opens and
            // closes it around each query.
            var connectionString = connectionParameters.CreateConnectionString(0);
            var connection = new SqlConnection(connectionString);
            // The command is created from the same connection, so the two stay paired, and the
            // context disposes both.
            return new ConnectionContext(connectionString, connection, connection.CreateCommand(), connectionParameters.ConfigName);
        }

        /// <summary>
        /// Maps the document's type code to the accessor for its KSeF events, creating that
        /// accessor on first use. For example, "KS" returns BdKorektyFakturSprzedazy. Codes are
        /// matched exactly and case-sensitively. Any other value, including null, falls to default
        /// and throws ApplicationException carrying the type in its message.
        /// </summary>
        public IKSeFEventsHandler GetKSeFEventsHandler(CKSeFDokumentSprzedazy dokument)
        {
            switch (dokument.DokumentTyp)
            {
                case "FS":
                    return BdFakturySprzedazy;

                case "FM":
                    return BdFakturyMarza;

                case "ZAL":
                    return BdFakturyZaliczkowe;

                case "KON":
                    return BdFakturyKoncowe;

                case "RA":
                    return BdRachunki;

                case "KS":
                    return BdKorektyFakturSprzedazy;

                default:
                    throw new ApplicationException("Nierozpoznany typ powiązanego dokumentu sprzedaży. Typ: " + dokument.DokumentTyp);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// The command is disposed before the connection that created it. Of the lazily built
        /// objects, only the Podmioty accessor is disposed, and only if it was actually created, so
        /// reading IsValueCreated avoids building it just to dispose it.
        /// </summary>
        public void Dispose()
        {
            m_Command.Dispose();
            m_Connection.Dispose();
            if (m_LazyBdPodmioty.IsValueCreated)
            {
                m_LazyBdPodmioty.Value.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// These accessor factories pass only the connection string, not this context's
        /// SqlConnection or SqlCommand.
        /// </summary>
        private NavBDPodmioty CreateBdPodmioty()
        {
            return new NavBDPodmioty(m_ConnectionString);
        }

        private NavBDMagazyn CreateBdMagazyn()
        {
            return new NavBDMagazyn(m_ConnectionString, false, false);
        }

        private NavBDKSeFStatusyUslugi CreateBdStatusySynchronizacji()
        {
            return new NavBDKSeFStatusyUslugi(m_ConnectionString);
        }

        private NavBDKSeFDokumentySprzedazy CreateBDKSeFDokumentySprzedazy()
        {
            return new NavBDKSeFDokumentySprzedazy(m_ConnectionString);
        }

        private NavBDFakturySprzedazy CreateBDFakturySprzedazy()
        {
            return new NavBDFakturySprzedazy(m_ConnectionString);
        }

        private NavBDFakturyMarza CreateBDFakturyMarza()
        {
            return new NavBDFakturyMarza(m_ConnectionString);
        }

        private NavBDFakZalFakturaZaliczkowa CreateBDFakturyZaliczkowe()
        {
            return new NavBDFakZalFakturaZaliczkowa(m_ConnectionString);
        }

        private NavBDFakZalFakturaKoncowa CreateBDFakturyKoncowe()
        {
            return new NavBDFakZalFakturaKoncowa(m_ConnectionString);
        }

        private NavBDRachunki CreateBDRachunki()
        {
            return new NavBDRachunki(m_ConnectionString);
        }

        private NavBDKorektyFakturSprzedazy CreateBDKorektyFakturSprzedazy()
        {
            return new NavBDKorektyFakturSprzedazy(m_ConnectionString);
        }

        private NavBDKSeFUpo CreateBdKsefUpo()
        {
            return new NavBDKSeFUpo(m_ConnectionString);
        }

        private NavBDKSeFStatusySynchronizacjiSprzedazy CreateBDStatusySynchronizacjiSprzedazy()
        {
            return new NavBDKSeFStatusySynchronizacjiSprzedazy(m_ConnectionString);
        }

        private NavBDKSeFLogiSynchronizacji CreateBDLogiSynchronizacji()
        {
            return new NavBDKSeFLogiSynchronizacji(m_ConnectionString);
        }

        /// <summary>
        /// Unlike the other factories, the settings reader reuses the context's connection and
        /// command, so it stops working once the context is disposed.
        /// </summary>
        private IUstawieniaLargeString CreateUstawienia()
        {
            return new UstawieniaLargeString(m_Connection, m_Command);
        }

        /// <summary>
        /// Reading Ustawienia here forces the settings reader to be created first, so the manager
        /// and the Ustawienia property share one instance.
        /// </summary>
        private UstawieniaKSeFManager CreateUstawieniaKSeFManager()
        {
            return new UstawieniaKSeFManager(Ustawienia);
        }
    }
}
