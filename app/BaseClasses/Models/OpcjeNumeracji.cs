using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Functional;
using System;
using System.Linq;

namespace BaseClasses.Models
{
    /// <summary>
    /// Obiekt opakowujący informacje potrzebne do numeracji
    /// </summary>
    public class OpcjeNumeracji
    {
        private readonly int idPodmiotu;
        private readonly int? idKasy;
        private readonly int? idMagazynu;
        private readonly Guid guidLiniiNumeracji;
        private readonly string znacznikLiniiNumeracji;
        private readonly string dokument;
        private readonly bool wspolnaNumeracjaDokumentow;

        public int IDPodmiotu { get => idPodmiotu; }
        public int? IDKasy { get => idKasy; }
        public int? IDMagazynu { get => idMagazynu; }
        public Guid GuidLiniiNumeracji { get => guidLiniiNumeracji; }
        public string ZnacznikLiniiNumeracji { get => znacznikLiniiNumeracji; }
        public string Dokument { get => dokument; }
        public bool WspolnaNumeracjaDokumentow { get => wspolnaNumeracjaDokumentow; }
        /// <summary>
        /// With shared document numbering every company maps to podmiot 1, so all companies draw
        /// from one counter per line; otherwise each company keeps its own counter for the same
        /// line.
        /// </summary>
        public KluczNumeracji KluczNumeracji { get => new KluczNumeracji(WspolnaNumeracjaDokumentow ? 1 : IDPodmiotu, GuidLiniiNumeracji); }

        /// <summary>
        /// Private so every instance goes through the factory methods, which fill the line marker
        /// and the shared-numbering flag.
        /// </summary>
        private OpcjeNumeracji(string dokument, int idPodmiotu, Guid guidLiniiNumeracji, string znacznikLiniiNumeracji, bool wspolnaNumeracjaDokumentow, int? idKasy, int? idMagazynu)
        {
            this.dokument = dokument;
            this.idPodmiotu = idPodmiotu;
            this.guidLiniiNumeracji = guidLiniiNumeracji;
            this.wspolnaNumeracjaDokumentow = wspolnaNumeracjaDokumentow;
            this.idKasy = idKasy;
            this.idMagazynu = idMagazynu;
            this.znacznikLiniiNumeracji = znacznikLiniiNumeracji;
        }

        /// <summary>
        /// Zmienia linię numeracji
        /// </summary>
        /// <param name="linia">Nowa linia numeracji</param>
        /// <returns>Zmienione opcje numeracji</returns>
        public OpcjeNumeracji ZmienLinieNumeracji(ILiniaNumeracji linia)
        {
            return new OpcjeNumeracji(Dokument, IDPodmiotu, linia.Guid, linia.Znacznik, WspolnaNumeracjaDokumentow, IDKasy, IDMagazynu);
        }

        /// <summary>
        /// Tworzy opcje numeracji dla określonego dokumentu
        /// </summary>
        /// <param name="dokument">Dokument, dla którego chcesz wygenerować numery</param>
        /// <param name="idPodmiotu">Id podmiotu, dla którego chcesz wygenerować numery</param>
        /// <param name="guidLiniiNumeracji">
        /// Guid linii numeracji, którą chcesz wykorzystać do numeracji. 
        /// Jeżeli przekażesz pusty Guid zostanie pobrana domyślna linia proponowana do użycia przez system
        /// </param>
        /// <param name="ustawienia">Ustawienia systemowe</param>
        /// <returns>Opcje numeracji wypełnione danymi na podstawie podanych danych oraz bazy danych ustawień (jeżeli nie podasz linii numeracji)</returns>
        public static OpcjeNumeracji UtworzDlaDokumentu(DokumentNumerowany dokument, int idPodmiotu, Guid guidLiniiNumeracji, IUstawienia ustawienia)
        {
            return UtworzGeneryczny(dokument.ToString(), idPodmiotu, guidLiniiNumeracji, null, null, ustawienia);
        }

        /// <summary>
        /// Tworzy opcje numeracji dla określonego dokumentu magazynowego
        /// </summary>
        /// <param name="dokument">Dokument magazynowy, dla którego chcesz wygenerować numery</param>
        /// <param name="idPodmiotu">Id podmiotu, dla którego chcesz wygenerować numery</param>
        /// <param name="idMagazynu">Id magazynu, dla którego chcesz wygenerować numery</param>
        /// <param name="guidLiniiNumeracji">
        /// Guid linii numeracji, którą chcesz wykorzystać do numeracji. 
        /// Jeżeli przekażesz pusty Guid zostanie pobrana domyślna linia proponowana do użycia przez system
        /// </param>
        /// <param name="ustawienia">Ustawienia systemowe</param>
        /// <returns>Opcje numeracji wypełnione danymi na podstawie podanych danych oraz bazy danych ustawień (jeżeli nie podasz linii numeracji)</returns>
        public static OpcjeNumeracji UtworzDlaDokumentuMagazynowego(DokumentNumerowanyMagazynowy dokument, int idPodmiotu, int idMagazynu, Guid guidLiniiNumeracji, IUstawienia ustawienia)
        {
            return UtworzGeneryczny($"{dokument} {idMagazynu}", idPodmiotu, guidLiniiNumeracji, null, idMagazynu, ustawienia);
        }

        /// <summary>
        /// Tworzy opcje numeracji dla określonego dokumentu
        /// </summary>
        /// <param name="dokument">Dokument, dla którego chcesz wygenerować numery</param>
        /// <param name="idPodmiotu">Id podmiotu, dla którego chcesz wygenerować numery</param>
        /// <param name="idKasy">Id kasy, dla której chcesz wygenerować numery</param>
        /// <param name="guidLiniiNumeracji">
        /// Guid linii numeracji, którą chcesz wykorzystać do numeracji. 
        /// Jeżeli przekażesz pusty Guid zostanie pobrana domyślna linia proponowana do użycia przez system
        /// </param>
        /// <param name="ustawienia">Ustawienia systemowe</param>
        /// <returns>Opcje numeracji wypełnione danymi na podstawie podanych danych oraz bazy danych ustawień (jeżeli nie podasz linii numeracji)</returns>
        public static OpcjeNumeracji UtworzDlaDokumentuKasowego(DokumentNumerowanyKasowy dokument, int idPodmiotu, int idKasy, Guid guidLiniiNumeracji, IUstawienia ustawienia)
        {
            // With shared cash desk numbering the key omits the desk id and all desks share one
            // sequence; the desk id is still stored.
            if (ustawienia.GetBool("Ogolne.WspolnaNumeracjaDlaKas"))
            {
                return UtworzGeneryczny(dokument.ToString(), idPodmiotu, guidLiniiNumeracji, idKasy, null, ustawienia);
            }
            else
            {
                // Without it the key gets the desk id appended, giving each desk its own sequence.
                return UtworzGeneryczny($"{dokument} {idKasy}", idPodmiotu, guidLiniiNumeracji, idKasy, null, ustawienia);
            }
        }

        /// <summary>
        /// Tworzy przykładowe opcje numeracji
        /// </summary>
        /// <param name="idPodmiotu">Id podmiotu, na potrzeby którego chcemy wygenerować przykładowe opcje numeracji</param>
        /// <param name="guidLiniiNumeracji">Guid linii numeracji, którą chcemy przyjąć</param>
        /// <param name="znacznikLiniiNumeracji">Znacznik linii numeracji, którą chcemy przyjąć</param>
        /// <param name="idKasy">Id kasy, dla której chcemy wygenerować numer. Domyślnie kasa z Id=1</param>
        /// <param name="idMagazynu">Id magazynu, dla którego chcemy wygenerować numery. Domyślnie magazyn z id=1</param>
        /// <returns>Przykładowe opcje numeracji</returns>
        public static OpcjeNumeracji UtworzPrzykladowe(int idPodmiotu, Guid guidLiniiNumeracji, string znacznikLiniiNumeracji, int? idKasy, int? idMagazynu)
        {
            return new OpcjeNumeracji(string.Empty, idPodmiotu, guidLiniiNumeracji, znacznikLiniiNumeracji, false, idKasy, idMagazynu);
        }

        /// <summary>
        /// The cache is disposed when the call ends, so the line Guid and marker are copied out
        /// before leaving the using block.
        /// </summary>
        private static OpcjeNumeracji UtworzGeneryczny(string dokument, int idPodmiotu, Guid guidLiniiNumeracji, int? idKasy, int? idMagazynu, IUstawienia ustawienia)
        {
            using (var cache = DependencyContainer.Resolve<ILinieNumeracjiCache>())
            {
                // An empty Guid means use the system default line.
                if (guidLiniiNumeracji == Guid.Empty)
                {
                    guidLiniiNumeracji = cache.Instance.Domyslna.Guid;
                }

                // Null marker when the Guid is not among the active lines, for example an inactive
                // line passed in explicitly.
                string znacznikLiniiNumeracji = cache.Instance.AktywneLinieNumeracji.FirstOrDefault(f => f.Guid == guidLiniiNumeracji)?.Znacznik;

                return new OpcjeNumeracji(dokument, idPodmiotu, guidLiniiNumeracji, znacznikLiniiNumeracji, ustawienia.GetBool("Ogolne.WspolnaNumeracjaDokumentow"), idKasy, idMagazynu);
            }
        }
    }
}
