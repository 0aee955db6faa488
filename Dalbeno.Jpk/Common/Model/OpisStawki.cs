/*
 * Pairs two nullable decimal amounts, KwotaNetto and KwotaVat. A null amount stays distinct from
 * 0, so a missing amount can be told apart from a zero one.
 */
namespace Dalbeno.Jpk.Common.Model
{
    public class OpisStawki {
        private decimal? _kwotaNetto;
        private decimal? _kwotaVat;

        public OpisStawki()
        {
        }
        public decimal? KwotaNetto {
            get { return _kwotaNetto; }
            set { _kwotaNetto = value; }
        }

        public decimal? KwotaVat {
            get { return _kwotaVat; }
            set { _kwotaVat = value; }
        }
    }
}
