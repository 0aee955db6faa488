using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa zawierająca funkcje do bazy danych z kontrahentami
    /// </summary>
    public class KontrahenciHelper
    {
        #region POLA I WŁAŚCIWOŚCI
        #endregion
        #region METODY PUBLICZNE KLASY
        /// <summary>
        /// Zwraca liczbę kontrahentów (zarówno kupujących, jak i sprzedających)
        /// </summary>
        /// <returns></returns>
        public static int DajLiczbeKontrahentow()
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // A null or unconvertible result from the count falls back to 0.
                return DataGettingHelper.ToInt(cDB.ExecuteScalar("SELECT COUNT(*) FROM CDN.Kontrahenci"), 0);
            }
        }
        /// <summary>
        /// Zwraca informację ile kontrahent ma dokumentów z zaległościami i jaka jest ich kwota
        /// </summary>        
        /// <returns></returns>
        public static string DajZaleglosciKontrahenta(int idKontrahenta)
        {
            Tuple<decimal, int> funkcjaResult = NavBDPlatnosci.DajKwoteZaleglosci(idKontrahenta);
            decimal kwotaKontrahenta = funkcjaResult.Item1;
            int iloscDokumentowZZaleglosciami = funkcjaResult.Item2;
            // Nothing is reported when the overdue amount is zero or negative, whatever the
            // document count.
            if (kwotaKontrahenta > 0.0m)
            {
                string nazwaDokumentu;
                // Polish plural forms: 1 takes "dokument", endings 2 to 4 take "dokumenty",
                // anything else takes "dokumentów".
                if (iloscDokumentowZZaleglosciami == 1)
                {
                    nazwaDokumentu = " dokument";
                }
                else if (iloscDokumentowZZaleglosciami % 10 >= 2 &&
                    iloscDokumentowZZaleglosciami % 10 <= 4)
                {
                    nazwaDokumentu = " dokumenty";
                }
                else
                {
                    nazwaDokumentu = " dokumentów";
                }
                // The noun already starts with a space and the format adds one more, so the text
                // has two spaces before the noun.
                return string.Format(@"Posiada {0} {1} z zaległościami na łączną kwotę {2:#0.00} zł",
                    iloscDokumentowZZaleglosciami,
                    nazwaDokumentu,
                    kwotaKontrahenta);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy kontrahent (o podanym nipie) istnieje
        /// </summary>
        /// <param name="nipDigits"></param>
        /// <param name="nipCountryCode"></param>
        /// <returns></returns>
        public static bool IstniejeKontrahent(string nipCountryCode, string nipDigits)
        {
            // An empty or whitespace NIP returns false without querying the database.
            if (!String.IsNullOrWhiteSpace(nipDigits))
            {
                // Only the digits are kept, so "123-456-78-90" is looked up as "1234567890".
                nipDigits = ValidationHelper.ExtractDigits(nipDigits);
                using (var navBDPodmiotNip = new NavBDNipyKontrahentow())
                {
                    navBDPodmiotNip.SetPermanentUserFilter("Nr1.KodPanstwa + Nr1.NIP = @Nip");
                    // The country code is prefixed and its quotes are doubled; the whole value is
                    // wrapped in single quotes.
                    navBDPodmiotNip.SetUserParameter("@Nip", string.Format("'{0}{1}'", nipCountryCode?.Replace("'", "''"), nipDigits));
                    return (navBDPodmiotNip.FirstPage().Rows.Count > 0);
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy kontrahent (o podanym nipie) istnieje,
        /// dodatkowo pozwala odczytać id istniejącego kontrahenta.
        /// </summary>
        /// <param name="nipDigits"></param>
        /// <param name="nipCountryCode"></param>
        /// <returns></returns>
        public static bool IstniejeKontrahent(string nipCountryCode, string nipDigits, ref int idKontrahenta)
        {
            if (!String.IsNullOrWhiteSpace(nipDigits))
            {
                nipDigits = ValidationHelper.ExtractDigits(nipDigits);
                using (var navBDPodmiotNip = new NavBDNipyKontrahentow())
                {
                    // This overload filters on different column names from the two-argument
                    // overload.
                    navBDPodmiotNip.SetPermanentUserFilter("Nr1.KodKraju + Nr1.NIP_A = @Nip");
                    navBDPodmiotNip.SetUserParameter("@Nip", string.Format("'{0}{1}'", nipCountryCode?.Replace("'", "''"), nipDigits));
                    DataTable tb = navBDPodmiotNip.FirstPage();
                    if (tb.Rows.Count > 0)
                    {
                        // idKontrahenta is written only when a row matches; otherwise the caller's
                        // value stays as it was.
                        idKontrahenta = DataGettingHelper.ToInt(tb.Rows[0]["IdKontrahenta"]);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy kontrahent (o podanym id) istnieje
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <returns></returns>
        public static bool IstniejeKontrahent(int idKontrahenta)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // True only when the count is exactly 1, so duplicate rows give false.
                return DataGettingHelper.ToInt(cDB.ExecuteScalar(string.Format("SELECT COUNT(*) FROM CDN.Kontrahenci WHERE Knt_Id={0}", idKontrahenta)), 0) == 1;
            }
        }
        /// <summary>
        /// Metoda, która służy jako uproszczona metoda do sprawdzenia czy kontrahent (o podanym GUID) istnieje
        /// </summary>
        /// <param name="guidKontrahenta"></param>
        /// <returns></returns>        
        public static bool IstniejeKontrahent(System.Guid guidKontrahenta)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                SqlParameter pGuid = new SqlParameter("@Guid", SqlDbType.UniqueIdentifier);
                pGuid.Value = guidKontrahenta;
                // The Guid goes in as a typed UniqueIdentifier parameter; true only when exactly
                // one row matches.
                return DataGettingHelper.ToInt(cDB.ExecuteScalar("SELECT COUNT(*) FROM CDN.Kontrahenci WHERE Knt_GUID=@Guid", new SqlParameter[] { pGuid }), 0) == 1;
            }
        }
        /// <summary>
        /// Zwraca obiekt odczytany z bazy danych w formie uproszczonej - do szybszych wyszukiwań
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <returns></returns>
        public static CKontrahent Kontrahent(int idKontrahenta, bool dolaczAdresyWysylki = false)
        {
            //Odczytujemy podstawowe dane kontrahenta
            //te dane zapisujemy do klasy CKontrahent
            NavBDKontrahenci navBDKontrahenci = new NavBDKontrahenci();
            // The base row is read before the optional addresses, and the navigator created here
            // is not disposed.
            DataRow r = navBDKontrahenci.DajKontrahenta(idKontrahenta);
            DataTable adresy = null;
            CKontrahent k;
            if (dolaczAdresyWysylki)
            {
                using (NavBDAdresyWysylek nav = new NavBDAdresyWysylek())
                {
                    // Shipping addresses are loaded only on request, and only the first returned
                    // row is used.
                    nav.SetFilter(idKontrahenta);
                    adresy = nav.FirstPage();
                }
            }
            k = CKontrahent.UtworzDokument(r);
            if (dolaczAdresyWysylki&&adresy!=null && adresy.Rows.Count > 0)
            {
                // A shipping address was found, so delivery is marked as different from the main
                // address.
                k.DostawaTenSamAdres = false;
                k.DostawaNazwa = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Nazwa"]);
                k.DostawaKod = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Kod"]);
                k.DostawaMiejscowosc = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Miejscowosc"]);
                k.DostawaUlica = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Ulica"]);
                k.DostawaNrDomu = DataGettingHelper.ToString(adresy.Rows[0]["ANR_NrDomu"]);
                k.DostawaWojewodztwo = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Wojewudztwo"]);
                k.DostawaPanstwo = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Panstwo"]);
                k.DostawaTelefon = DataGettingHelper.ToString(adresy.Rows[0]["ANR_Telefon1"]);
                k.DostawaEmail = DataGettingHelper.ToString(adresy.Rows[0]["ANR_EMail"]);
            }
            return k;
        }
        /// <summary>
        /// Metoda pozwala sprawdzić czy kontrahent o podanym id posiada przydzielone ceny indywidualne.
        /// </summary>
        /// <param name="guidKontrahenta"></param>
        /// <returns></returns>
        public static bool KontrahentPosiadaCenyIndywidualne(System.Guid guidKontrahenta)
        {
            using (CBDConnectionBase cDB = new CBDConnectionBase())
            {
                // True if any individual price exists, either by customer Guid or through one of
                // the customer's groups; ToBool turns a null result into false.
                return DataGettingHelper.ToBool(cDB.ExecuteScalar(string.Format(@"
DECLARE @Guid As uniqueidentifier = '{0}'
SELECT 1 FROM CDN.MaterialyCenyKategoriiKlientow WHERE Knt_GUID=@Guid UNION ALL
SELECT 1 FROM CDN.MaterialyCenyGrupKlientow WHERE GrK_GUID IN (
SELECT DISTINCT GrK_GUID FROM CDN.KontrahenciGrupy WHERE Knt_GUID=@Guid)", guidKontrahenta)), false);
            }
        }
        /// <summary>
        /// Zwraca nazwy typów kontrahenta na podstawie przekazanej wartości bitowej
        /// </summary>
        /// <param name="kontrahentGrupa"></param>
        /// <returns></returns>
        public static string NazwaGrupy(int kontrahentGrupa)
        {
            using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                // Zero or negative values return an empty string.
                if (kontrahentGrupa > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (IGrupaKontrahenta r in cache.Instance.GrupyKontrahentow)
                    {
                        // A group matches only when every bit of its Id is set in the value, so an
                        // Id of 0 always matches.
                        if ((kontrahentGrupa & r.Id) == r.Id)
                        {
                            sb.Append($"{r.Nazwa}, ");
                        }
                    }
                    // Removes the trailing ", " left after the last name.
                    return sb.ToString().TrimEnd(new char[] { ',', ' ' });
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion        
    }
}
