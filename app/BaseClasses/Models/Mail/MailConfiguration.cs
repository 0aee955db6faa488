using System.Net.Mail;

namespace BaseClasses.Models.Mail
{
	/// <summary>
	/// Represents a configuration used when sending emails.
	/// </summary>
	public class MailConfiguration
	{
		private bool _dolaczStopke;
		private bool _enableAuthentication;
		private bool _enableSSL;
		private int _idPodmiotu;
		private int _idUzytkownika;
		private string _kopia1Adres;
		private string _kopia1Nazwa;
		private string _kopia2Adres;
		private string _kopia2Nazwa;
		private string _password;
		private int _port;
		private MailAddress _sender;
		private SendingMethodType _sendingMethod;
		private string _serverName;
		private string _stopka;
		private int _timeOut;
		private bool _useMailKit;
		private string _userName;
		private bool _wyslijKopie;
		private bool _useCertificate;
		private string _tlsVersion;
		private string _metodaAutoryzacji;
		private string _googleToken;
		private string _msToken;
		/// <summary>
		/// Display texts for the authorization methods. They are compared as strings with
		/// MetodaAutoryzacji, so changing them breaks matching against saved values.
		/// </summary>
		public static string MetodaAutoryzacjiUserPass = "Login i hasło";
		public static string MetodaAutoryzacjiToken = "Token OAuth 2.0";

		/// <summary>
		/// Defaults use port 465 with EnableSSL false, authentication on and MailKit on.
		/// </summary>
		public MailConfiguration() : base()
		{
			EnableAuthentication = true;
			Port = 465;
			EnableSSL = false;
			UseMailKit = true;
			UseCertificate = false;
		}

		/// <summary>
		/// Port, EnableSSL and TimeOut are left at 0 or false here, unlike in the parameterless
		/// constructor.
		/// </summary>
		public MailConfiguration(MailAddress sender, string serverName, bool authenticationRequired, string userName, string password) : base()
		{
			Sender = sender;
			ServerName = serverName;
			UserName = userName;
			Password = password;
			EnableAuthentication = authenticationRequired;
			UseMailKit = true;
			UseCertificate = false;
		}

		/// <summary>
		/// Only this constructor takes the port and the SSL flag from the caller.
		/// </summary>
		public MailConfiguration(MailAddress sender, string serverName, bool authenticationRequired, string userName, string password, int serverPort, bool enableSsl) : base()
		{
			Sender = sender;
			ServerName = serverName;
			UserName = userName;
			Password = password;
			Port = serverPort;
			EnableSSL = enableSsl;
			EnableAuthentication = authenticationRequired;
			UseMailKit = true;
			UseCertificate = false;
		}

		/// <summary>
		/// Gets or sets a value indicating whether a default footer should be added to the message body.
		/// </summary>
		public bool DolaczStopke
		{
			get { return _dolaczStopke; }
			set { _dolaczStopke = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether a connection to SMTP server requires authorization.
		/// </summary>
		public bool EnableAuthentication
		{
			get { return _enableAuthentication; }
			set { _enableAuthentication = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether a connection to SMTP server should use a Secure Socket Layer.
		/// </summary>
		public bool EnableSSL
		{
			get { return _enableSSL; }
			set { _enableSSL = value; }
		}

		public int IdPodmiotu
		{
			get { return _idPodmiotu; }
			set { _idPodmiotu = value; }
		}

		public int IdUzytkownika
		{
			get { return _idUzytkownika; }
			set { _idUzytkownika = value; }
		}

		public string Kopia1Adres
		{
			get { return _kopia1Adres; }
			set { _kopia1Adres = value; }
		}

		public string Kopia1Nazwa
		{
			get { return _kopia1Nazwa; }
			set { _kopia1Nazwa = value; }
		}

		public string Kopia2Adres
		{
			get { return _kopia2Adres; }
			set { _kopia2Adres = value; }
		}

		public string Kopia2Nazwa
		{
			get { return _kopia2Nazwa; }
			set { _kopia2Nazwa = value; }
		}

		/// <summary>
		/// Gets or sets a password used when connecting to SMTP server.
		/// </summary>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		/// <summary>
		/// Gets a SMTP server number port.
		/// </summary>
		public int Port
		{
			get { return _port; }
			set { _port = value; }
		}

		/// <summary>
		/// Gets a mail address of an email message sender.
		/// </summary>
		public MailAddress Sender
		{
			get { return _sender; }
			set { _sender = value; }
		}

		/// <summary>
		/// Gets or sets method which should be used to send an email message.
		/// </summary>
		public SendingMethodType SendingMethod
		{
			get { return _sendingMethod; }
			set { _sendingMethod = value; }
		}

		/// <summary>
		/// Gets a SMTP server host name.
		/// </summary>
		public string ServerName
		{
			get { return _serverName; }
			set { _serverName = value; }
		}

		/// <summary>
		/// Gets or sets a content of message's footer.
		/// </summary>
		public string Stopka
		{
			get { return _stopka; }
			set { _stopka = value; }
		}

		/// <summary>
		/// No default is set in any constructor, so the value starts at 0 unless assigned.
		/// </summary>
		public int TimeOut
		{
			get { return _timeOut; }
			set { _timeOut = value; }
		}

		public bool UseMailKit
		{
			get { return _useMailKit; }
			set { _useMailKit = value; }
		}

		/// <summary>
		/// Gets a user name used when connecting to SMTP server.
		/// </summary>
		public string UserName
		{
			get { return _userName; }
			set { _userName = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether copies of messages should be send.
		/// </summary>
		public bool WyslijKopie
		{
			get { return _wyslijKopie; }
			set { _wyslijKopie = value; }
		}

		public bool UseCertificate
		{
			get { return _useCertificate; }
			set { _useCertificate = value; }
		}

		public string TlsVersion
		{
			get { return _tlsVersion; }
			set { _tlsVersion = value; }
		}

		public string MetodaAutoryzacji { get => _metodaAutoryzacji; set => _metodaAutoryzacji = value; }
		public string GoogleToken { get => _googleToken; set => _googleToken = value; }
		public string MsToken { get => _msToken; set => _msToken = value; }

		/// <summary>
		/// The numeric values are explicit so stored settings keep their meaning if members are
		/// reordered.
		/// </summary>
		public enum SendingMethodType
		{
			SMTPServer = 0,
			DefaultMailClient = 1,
			Outlook = 2,
		}
	}
}
