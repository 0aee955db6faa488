/*
 * Stores one MM record as a header with a number, two dates, two string endpoints and a decimal
 * total, plus a list of MMWiersz line objects. Neither class has any logic beyond storing values.
 * The constructor creates an empty list, so callers can add lines straight away, but the public
 * setter can still replace that list with null. WartoscMM is stored on its own, and nothing here
 * ties it to the sum of the lines' WartoscPozycjiMM.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Mag
{
    public class MM
    {
        private String _dalbenoId;
        private String _numerMm;
        /// <summary>
        /// The constructor assigns no dates, so DataMM and DataWydaniaMM read as default(DateTime),
        /// which is DateTime.MinValue, until a caller sets them.
        /// </summary>
        private DateTime _dataMm;
        private DateTime _dataWydaniaMm;
        private String _skadMm;
        private String _dokadMm;
        private decimal _wartoscMm;
        private List<MMWiersz> _wiersze;

        /// <summary>
        /// Goes through the Wiersze setter. Because that setter only stores the value, the result
        /// is the same as writing the field: a fresh empty list for this instance.
        /// </summary>
        public MM()
        {
            Wiersze = new List<MMWiersz>();
        }

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string NumerMM
        {
            get { return _numerMm; }
            set { _numerMm = value; }
        }

        public DateTime DataMM
        {
            get { return _dataMm; }
            set { _dataMm = value; }
        }

        public DateTime DataWydaniaMM
        {
            get { return _dataWydaniaMm; }
            set { _dataWydaniaMm = value; }
        }

        public string SkadMM
        {
            get { return _skadMm; }
            set { _skadMm = value; }
        }

        public string DokadMM
        {
            get { return _dokadMm; }
            set { _dokadMm = value; }
        }

        public decimal WartoscMM
        {
            get { return _wartoscMm; }
            set { _wartoscMm = value; }
        }

        /// <summary>
        /// Hands out the list itself, not a copy, so a caller that adds or removes lines changes
        /// this MM directly. Assigning null here makes later reads of Wiersze return null.
        /// </summary>
        public List<MMWiersz> Wiersze
        {
            get { return _wiersze; }
            set { _wiersze = value; }
        }
    }

    /// <summary>
    /// One line of an MM. It holds no reference back to an MM object, so any link to its header
    /// lies only in the string values the caller puts in it.
    /// </summary>
    public class MMWiersz
    {
        private String _dalbenoId;
        private String _numer2Mm;
        private String _kodTowaruMm;
        private String _nazwaTowaruMm;
        private String _jednostkaMiaryMm;
        private decimal _iloscWydanaMm;
        private decimal _cenaJednMm;
        private decimal _wartoscPozycjiMm;

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string Numer2MM
        {
            get { return _numer2Mm; }
            set { _numer2Mm = value; }
        }

        public string KodTowaruMM
        {
            get { return _kodTowaruMm; }
            set { _kodTowaruMm = value; }
        }

        public string NazwaTowaruMM
        {
            get { return _nazwaTowaruMm; }
            set { _nazwaTowaruMm = value; }
        }

        public string JednostkaMiaryMM
        {
            get { return _jednostkaMiaryMm; }
            set { _jednostkaMiaryMm = value; }
        }

        public decimal IloscWydanaMM
        {
            get { return _iloscWydanaMm; }
            set { _iloscWydanaMm = value; }
        }

        public decimal CenaJednMM
        {
            get { return _cenaJednMm; }
            set { _cenaJednMm = value; }
        }

        /// <summary>
        /// Stored exactly as given and not derived from IloscWydanaMM times CenaJednMM. For
        /// example, 3 × 2.50 gives 7.50 here only if the caller sets 7.50.
        /// </summary>
        public decimal WartoscPozycjiMM
        {
            get { return _wartoscPozycjiMm; }
            set { _wartoscPozycjiMm = value; }
        }
    }
}
