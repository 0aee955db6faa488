/*
 * Static switches and endpoint addresses for KSeF. Each address getter asks GlobalHelper for a
 * configured site address under its own key, and falls back to a built-in login page when that
 * lookup returns null or empty.
 */
using BaseClasses.Helpers;

namespace CommonClasses
{
    public static class KSeF
    {
        /// <summary>
        /// Process-wide state: KSeF is enabled by default and synchronisation is off until set.
        /// </summary>
        private static bool enabled = true;
        private static bool synchronizationEnabled = false;
        /// <summary>
        /// Read once from ProdAddress during type initialisation, so BaseAddress keeps that value
        /// for the life of the process even if the configured address changes later. The demo and
        /// test addresses never feed it.
        /// </summary>
        private static readonly string baseAddress = ProdAddress;

        public static bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }

        public static bool SynchronizationEnabled
        {
            get => synchronizationEnabled;
            set => synchronizationEnabled = value;
        }

        public static string ProdAddress
        {
            get
            {
                var address = GlobalHelper.GetSiteAddress("KSEF_PROD");
                if (string.IsNullOrEmpty(address))
                {
                    address = "https://aplikacja.ksef.mf.gov.pl/web/login";
                }
                return address;
            }
        }

        public static string DemoAddress
        {
            get
            {
                var address = GlobalHelper.GetSiteAddress("KSEF_DEMO");
                if (string.IsNullOrEmpty(address))
                {
                    address = "https://ksef-demo.mf.gov.pl/web/login";
                }
                return address;
            }
        }

        public static string TestAddress
        {
            get
            {
                var address = GlobalHelper.GetSiteAddress("KSEF_TEST");
                if (string.IsNullOrEmpty(address))
                {
                    address = "https://ksef-test.mf.gov.pl/web/login";
                }
                return address;
            }
        }

        public static string BaseAddress => baseAddress;
    }
}
