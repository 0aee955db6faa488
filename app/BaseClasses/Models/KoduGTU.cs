/*
 * A plain holder pairing a KodGTU string with its Opis text, with no validation.
 */
namespace BaseClasses.Models
{
	public class KoduGTU
	{
		private string _kodGtu;
		private string _opis;

		public KoduGTU() : base() { }

		public string KodGTU
		{
			get { return _kodGtu; }
			set { _kodGtu = value; }
		}

		public string Opis
		{
			get { return _opis; }
			set { _opis = value; }
		}
	}
}
