/*
 * A plain data holder bundling a row number, an IWierszPrzeliczalny row, a RodzajPozycjiKorekty
 * value, a LiczOdCenBrutto flag, and a currency symbol with its rate; it performs no calculation
 * itself.
 */
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Models.KSeF
{
	public class PozycjaDoKSeF
	{
		private int _nrWiersza;
		private bool _liczOdCenBrutto;
		private IWierszPrzeliczalny _wiersz;
		private RodzajPozycjiKorekty _rodzajPozycjiKorekty;
		private string _walutaSymbol;
		private decimal _walutaKurs;

		/// <summary>
		/// Nothing is set here, so Wiersz and WalutaSymbol start null, WalutaKurs starts at 0 and
		/// the flag starts false until a caller fills them.
		/// </summary>
		public PozycjaDoKSeF() : base() { }

		public int NrWiersza
		{
			get { return _nrWiersza; }
			set { _nrWiersza = value; }
		}

		public bool LiczOdCenBrutto
		{
			get { return _liczOdCenBrutto; }
			set { _liczOdCenBrutto = value; }
		}

		public IWierszPrzeliczalny Wiersz
		{
			get { return _wiersz; }
			set { _wiersz = value; }
		}

		public RodzajPozycjiKorekty RodzajPozycjiKorekty
		{
			get { return _rodzajPozycjiKorekty; }
			set { _rodzajPozycjiKorekty = value; }
		}

		public string WalutaSymbol
		{
			get { return _walutaSymbol; }
			set { _walutaSymbol = value; }
		}

		public decimal WalutaKurs
		{
			get { return _walutaKurs; }
			set { _walutaKurs = value; }
		}
	}
}
