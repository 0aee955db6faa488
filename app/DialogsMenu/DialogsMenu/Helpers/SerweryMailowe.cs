/*
 * Maps an e-mail address to its lowercase domain, and a domain to preset SMTP settings and the
 * authorization methods it allows. PobierzDomene produces the lowercase domain that the other two
 * methods expect, because they compare domains exactly and case-sensitively. An unknown domain
 * gets null settings but all three authorization methods. A private list of domains limits
 * authorization to UserPass alone.
 */
using System.Collections.Generic;

namespace DialogsMenu.Helpers
{
    #region Using directives
    #region USING PROJECT NAMESPACES

    #endregion

    #region USING EXTERNAL NAMESPACES

    #endregion
    #endregion

    /// <summary>
    /// Klasa wyznaczająca domyślne ustawienia serwerów SMTP
    /// </summary>   
    public static class SerweryMailowe
    {
        public static string PobierzDomene(string adres)
        {
            if (!string.IsNullOrEmpty(adres))
            {
                var pozycjaDomeny = adres.IndexOf("@", System.StringComparison.Ordinal);
                if (pozycjaDomeny >= 0)
                {
                    // The +1 skips the '@' itself, so an address ending in '@' yields an empty
                    // string.
                    return adres.Substring(pozycjaDomeny + 1).ToLower();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Private and read only by PobierzMetodyAutoryzacji, where these domains get UserPass
        /// alone. Matching is exact, so their subdomains are not covered.
        /// </summary>
        private static List<string> _domenyWymagajacePelnegoAdresu = new List<string>
        {
            @"gmail.com",
            @"client-a.example",
            @"bielsko.pl",
            @"client-b.example",
            @"client-c.example",
            @"client-d.example",
            @"client-e.example"
        };
        /// <summary>
        /// Pobiera domyślne ustawienia serwera
        /// </summary>
        /// <param name="domena">Adres domeny</param>
        /// <returns>UstawieniaSerwera</returns>
        public static UstawieniaSerwera PobierzUstawienia(string domena)
        {
            // Each branch builds a new object, so callers can modify the result without affecting
            // later calls. Because matches here are exact and case-sensitive, "Gmail.com" falls
            // through to null unless it is lowercased first.
            if (domena == @"gmail.com")
            {
                return new UstawieniaSerwera
                {
                    Host = @"smtp.gmail.com",
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = true,
                    Tls = "StartTls"
                };
            }
            if (domena == @"client-a.example" || domena == @"bielsko.pl" || domena == @"client-b.example")
            {
                return new UstawieniaSerwera
                {
                    Host = @"smtp.bielsko.pl",
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = true,
                    Tls = "StartTls"
                };
            }
            if (domena == @"client-c.example")
            {
                return new UstawieniaSerwera
                {
                    Host = @"smtp.poczta.onet.pl",
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = true,
                    Tls = "StartTls"
                };
            }
            // This is the only branch that sets UseMailKit to false. The host and port match the
            // client-c.example preset.
            if (domena == @"onet.pl" || domena == @"op.pl")
            {
                return new UstawieniaSerwera
                {
                    Host = @"smtp.poczta.onet.pl",
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = false,
                    Tls = "StartTls"
                };
            }
            if (domena == @"wp.pl")
            {
                return new UstawieniaSerwera
                {
                    Host = @"smtp.wp.pl",
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = true,
                    Tls = "StartTls"
                };
            }
            // The suffix match also catches subdomains, and Host becomes the domain itself. For
            // example, "smtp.client-d.example" connects to that same name on port 587, with
            // StartTlsWhenAvailable instead of StartTls.
            if (domena.EndsWith(@"client-d.example") || domena.EndsWith(@"client-e.example"))
            {
                return new UstawieniaSerwera
                {
                    Host = domena,
                    Port = @"587",
                    UseAuthentication = true,
                    UseSSL = true,
                    UseMailKit = true,
                    Tls = "StartTlsWhenAvailable"
                };
            }
            // Any other domain yields null, so callers must check the result before reading
            // settings from it.
            return null;
        }

        /// <summary>
        /// Pobiera dostępne metody autoryzacji dla domeny
        /// </summary>
        /// <param name="domena">Domena adresu e-mail.</param>
        /// <returns></returns>
        public static DostepneMetodyAutoryzacji PobierzMetodyAutoryzacji(string domena)
        {
            #region UserPass            
            // This check runs first, so a listed domain gets UserPass alone even if a later branch
            // would allow more. A null, empty or whitespace domain also gets only UserPass.
            if (SerweryMailowe._domenyWymagajacePelnegoAdresu.Contains(domena) || string.IsNullOrWhiteSpace(domena))
            {
                return new DostepneMetodyAutoryzacji
                {
                    UserPass = true                    
                };
            }
            #endregion

            if (domena == @"wp.pl")
            {
                return new DostepneMetodyAutoryzacji
                {
                    UserPass = true,
                    GoogleToken = true
                };
            }
            if (domena == @"onet.pl" || domena == @"op.pl")
            {
                return new DostepneMetodyAutoryzacji
                {
                    UserPass = true,
                    MsToken = true
                };
            }
            // Every domain not matched above gets all three methods. This includes subdomains of
            // client-d.example, which PobierzUstawienia accepts by suffix but the exact list
            // lookup misses.
            return new DostepneMetodyAutoryzacji
            {
                UserPass = true,
                GoogleToken = true,
                MsToken = true
            };
        }
    }
}
