/*
 * SMTP settings returned by SerweryMailowe.PobierzUstawienia; Port and Tls are text, for example
 * "587" and "TLS 1.2".
 */
namespace DialogsMenu.Helpers
{
    public class UstawieniaSerwera
    {
		public string Host { get; set; }
		public string Port { get; set; }
		public bool UseAuthentication { get; set; }
		public bool UseMailKit { get; set; }
		public bool UseSSL { get; set; }
		public string Tls { get; set; }
    }
}
