using BaseClasses.Database;

namespace BaseClasses
{
    /// <summary>
    /// The contractor-reliability integration's settings: what the user approved and how a
    /// contractor is handed to the service.
    /// </summary>
    public class IntegrationSettings
    {
        public ZgodyFirmyIKontrahentow Firma_i_kontrahenci { get; set; } = new ZgodyFirmyIKontrahentow();

        public string FormatKontrahentaDlaCore(CKontrahent kontrahent)
        {
            return kontrahent.DoDrukuNip;
        }

        public class ZgodyFirmyIKontrahentow
        {
            public bool Zatwierdz_wszystko { get; set; }
        }
    }
}
