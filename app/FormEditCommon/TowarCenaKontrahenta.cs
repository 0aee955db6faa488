/*
 * Pairs a material with a contractor price record; the constructor sets neither, so both start
 * null.
 */
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using BaseClasses.Database;

namespace FormEditCommon
{
	public class TowarCenaKontrahenta
    {
        private CMaterial _towar;
        private CKontrahentCena _cena;

        public TowarCenaKontrahenta()
        {
        }

        public CMaterial Towar
        {
            get => _towar;
            set => _towar = value;
        }
        /// <summary>
        /// Assigning a new Cena does not set Changed; the caller must set it.
        /// </summary>
        public CKontrahentCena Cena
        {
            get => _cena;
            set => _cena = value;
        }

        /// <summary>Set when the price was edited, so it is saved.</summary>
        public bool Changed { get; set; }
    }
}
