/*
 * A settings record holding a RodzajKonfiguracji type and two integer IDs.
 */
namespace BaseClasses.Models.Mail
{
	public class KonfiguracjaWysylki
	{
		private int _IDPodmiotu;
		private int _IDUzytkownika;
		private RodzajKonfiguracji _typ;

		/// <summary>
		/// New instances are Globalna with both IDs at -1, so -1 is the value left whenever
		/// IDUzytkownika or IDPodmiotu is not assigned.
		/// </summary>
		public KonfiguracjaWysylki() : base()
		{
			Typ = RodzajKonfiguracji.Globalna;
			IDUzytkownika = -1;
			IDPodmiotu = -1;
		}


		public int IDPodmiotu
		{
			get { return _IDPodmiotu; }
			set { _IDPodmiotu = value; }
		}

		public int IDUzytkownika
		{
			get { return _IDUzytkownika; }
			set { _IDUzytkownika = value; }
		}

		public RodzajKonfiguracji Typ
		{
			get { return _typ; }
			set { _typ = value; }
		}
	}
}
