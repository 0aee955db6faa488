/*
 * Stores one RW record as a header with a number, two dates, two string endpoints and a decimal
 * total, plus a list of RWWiersz line objects. Its shape matches the MM record field for field,
 * but the two share no base type. The constructor starts with an empty, non-null list that the
 * setter can replace. The header total is not kept in step with the lines by any code here.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Mag
{
    public class RW
    {
        private String _dalbenoId;
        private String _numerRw;
        private DateTime _dataRw;
        /// <summary>
        /// Unset dates read as DateTime.MinValue, because neither date is nullable and the
        /// constructor leaves both untouched.
        /// </summary>
        private DateTime _dataWydaniaRw;
        private String _skadRw;
        private String _dokadRw;
        private decimal _wartoscRw;
        private List<RWWiersz> _wiersze;

        /// <summary>
        /// Creates the empty line list through the property. Without it, Wiersze would start as
        /// null and the first Add would throw NullReferenceException.
        /// </summary>
        public RW()
        {
            Wiersze = new List<RWWiersz>();
        }

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string NumerRW
        {
            get { return _numerRw; }
            set { _numerRw = value; }
        }

        public DateTime DataRW
        {
            get { return _dataRw; }
            set { _dataRw = value; }
        }

        public DateTime DataWydaniaRW
        {
            get { return _dataWydaniaRw; }
            set { _dataWydaniaRw = value; }
        }

        public string SkadRW
        {
            get { return _skadRw; }
            set { _skadRw = value; }
        }

        public string DokadRW
        {
            get { return _dokadRw; }
            set { _dokadRw = value; }
        }

        public decimal WartoscRW
        {
            get { return _wartoscRw; }
            set { _wartoscRw = value; }
        }

        /// <summary>
        /// The getter returns the same list instance each time, so the RW and every caller share
        /// and change one collection.
        /// </summary>
        public List<RWWiersz> Wiersze
        {
            get { return _wiersze; }
            set { _wiersze = value; }
        }
    }

    /// <summary>
    /// One line of an RW. It holds only its own strings and decimals and carries no link to its RW
    /// apart from the values the caller sets.
    /// </summary>
    public class RWWiersz
    {
        private String _dalbenoId;
        private String _numer2Rw;
        private String _kodTowaruRw;
        private String _nazwaTowaruRw;
        private String _jednostkaMiaryRw;
        private decimal _iloscWydanaRw;
        private decimal _cenaJednRw;
        private decimal _wartoscPozycjiRw;

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string Numer2RW
        {
            get { return _numer2Rw; }
            set { _numer2Rw = value; }
        }

        public string KodTowaruRW
        {
            get { return _kodTowaruRw; }
            set { _kodTowaruRw = value; }
        }

        public string NazwaTowaruRW
        {
            get { return _nazwaTowaruRw; }
            set { _nazwaTowaruRw = value; }
        }

        public string JednostkaMiaryRW
        {
            get { return _jednostkaMiaryRw; }
            set { _jednostkaMiaryRw = value; }
        }

        public decimal IloscWydanaRW
        {
            get { return _iloscWydanaRw; }
            set { _iloscWydanaRw = value; }
        }

        public decimal CenaJednRW
        {
            get { return _cenaJednRw; }
            set { _cenaJednRw = value; }
        }

        /// <summary>
        /// Taken as supplied. It is not computed from IloscWydanaRW times CenaJednRW, and no
        /// rounding is applied.
        /// </summary>
        public decimal WartoscPozycjiRW
        {
            get { return _wartoscPozycjiRw; }
            set { _wartoscPozycjiRw = value; }
        }
    }
}
