/*
 * Holds a date range, a creation timestamp, an UrzadSkarbowy reference, a default currency code, a
 * purpose number and a system name, with no validation of any of them. Only CelZlozenia receives a
 * non-default starting value, and the nested enum names the two values defined for it.
 */
using System;
namespace Dalbeno.Jpk.Common.Model
{
    public class Naglowek
    {
        private DateTime _dataOd;
        /// <summary>
        /// Nothing checks that DataOd is not later than DataDo. Both stay DateTime.MinValue until
        /// set.
        /// </summary>
        private DateTime _dataDo;
        private DateTime _dataWytworzeniaJpk;
        /// <summary>
        /// The constructor does not create an UrzadSkarbowy, so this stays null until a caller
        /// assigns one.
        /// </summary>
        private UrzadSkarbowy _urzadSkarbowy;
        private string _domyslnyKodWaluty;
        private int _celZlozenia;
        private string _nazwaSystemu;
        /// <summary>
        /// Sets CelZlozenia to 1, the same number as CelZlozeniaDokumentu.ZlozeniePoRazPierwszy.
        /// </summary>
        public Naglowek()
        {
            CelZlozenia = 1;
            
        }

        public DateTime DataOd
        {
            get { return _dataOd; }
            set { _dataOd = value; }
        }

        public DateTime DataDo
        {
            get { return _dataDo; }
            set { _dataDo = value; }
        }

        public DateTime DataWytworzeniaJpk
        {
            get { return _dataWytworzeniaJpk; }
            set { _dataWytworzeniaJpk = value; }
        }

        public UrzadSkarbowy UrzadSkarbowy
        {
            get { return _urzadSkarbowy; }
            set { _urzadSkarbowy = value; }
        }

        public string DomyslnyKodWaluty
        {
            get { return _domyslnyKodWaluty; }
            set { _domyslnyKodWaluty = value; }
        }

        /// <summary>
        /// Typed as int rather than as the enum, so any integer is accepted. Compare it with
        /// (int)CelZlozeniaDokumentu values, for example 2 for ZlozenieKorekty.
        /// </summary>
        public int CelZlozenia
        {
            get { return _celZlozenia; }
            set { _celZlozenia = value; }
        }

        public string NazwaSystemu
        {
            get { return _nazwaSystemu; }
            set { _nazwaSystemu = value; }
        }

        public enum CelZlozeniaDokumentu
        {
            ZlozeniePoRazPierwszy = 1,
            ZlozenieKorekty = 2,
        }
    }
}
