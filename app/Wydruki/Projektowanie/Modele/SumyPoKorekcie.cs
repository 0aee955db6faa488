
/*
 * Holds six settable decimal totals after correction (net, tax and gross), each also in PLN.
 */
namespace Wydruki.Projektowanie.Modele {

	public class SumyPoKorekcie {
		public decimal PoKorekcieBrutto { get; set; }


		public decimal PoKorekcieBruttoPLN { get; set; }


		public decimal PoKorekcieNetto { get; set; }


		public decimal PoKorekcieNettoPLN { get; set; }


		public decimal PoKorekciePodatek { get; set; }


		public decimal PoKorekciePodatekPLN { get; set; }
	}
}
