/*
 * Stores one WZ record as a header with a number, an OdbiorcaWZ string, dates, a decimal total and
 * optional invoice-style fields, plus a list of WZWiersz line objects. The constructor makes the
 * list empty and non-null, and nothing else in either class does any work. WartoscWZ is a separate
 * stored number with no link to the line values.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Mag
{
    public class WZ
    {
        /// <summary>
        /// Declared first here, unlike in the other records. Field order has no effect on
        /// behaviour, since every field is reached through its property.
        /// </summary>
        private List<WZWiersz> _wiersze;
        private String _dalbenoId;
        private String _numerWz;
        private String _odbiorcaWz;
        private DateTime _dataWz;
        private decimal _wartoscWz;
        /// <summary>
        /// Without a value from the caller, DataWZ and DataWydaniaWZ read as DateTime.MinValue.
        /// </summary>
        private DateTime _dataWydaniaWz;
        private String _numerFaWz;
        /// <summary>
        /// Nullable, so null can stand for an absent date, while DataWZ and DataWydaniaWZ cannot be
        /// null.
        /// </summary>
        private DateTime? _dataFaWz;

        /// <summary>
        /// Starts Wiersze as an empty list, so readers can loop over it or add to it before any
        /// lines are assigned.
        /// </summary>
        public WZ()
        {
            Wiersze = new List<WZWiersz>();
        }

        /// <summary>
        /// Exposes the stored list without copying it. Replacing it with null undoes the
        /// constructor's guarantee.
        /// </summary>
        public List<WZWiersz> Wiersze
        {
            get { return _wiersze; }
            set { _wiersze = value; }
        }

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string NumerWZ
        {
            get { return _numerWz; }
            set { _numerWz = value; }
        }

        public string OdbiorcaWZ
        {
            get { return _odbiorcaWz; }
            set { _odbiorcaWz = value; }
        }

        public DateTime DataWZ
        {
            get { return _dataWz; }
            set { _dataWz = value; }
        }

        /// <summary>
        /// Not recalculated from Wiersze. A header of 0 alongside lines summing to 120.00 is
        /// possible if only the lines were filled.
        /// </summary>
        public decimal WartoscWZ
        {
            get { return _wartoscWz; }
            set { _wartoscWz = value; }
        }

        public DateTime DataWydaniaWZ
        {
            get { return _dataWydaniaWz; }
            set { _dataWydaniaWz = value; }
        }

        public string NumerFaWZ
        {
            get { return _numerFaWz; }
            set { _numerFaWz = value; }
        }

        public DateTime? DataFaWZ
        {
            get { return _dataFaWz; }
            set { _dataFaWz = value; }
        }
    }

    /// <summary>
    /// One line of a WZ. It keeps no reference to its WZ and validates none of its values.
    /// </summary>
    public class WZWiersz
    {
        private String _dalbenoId;
        private String _numer2Wz;
        private String _kodTowaruWz;
        private String _nazwaTowaruWz;
        private String _jednostkaMiaryWz;
        private decimal _iloscWydanaWz;
        private decimal _cenaJednWz;
        private decimal _wartoscPozycjiWz;

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string Numer2WZ
        {
            get { return _numer2Wz; }
            set { _numer2Wz = value; }
        }

        public string KodTowaruWZ
        {
            get { return _kodTowaruWz; }
            set { _kodTowaruWz = value; }
        }

        public string NazwaTowaruWZ
        {
            get { return _nazwaTowaruWz; }
            set { _nazwaTowaruWz = value; }
        }

        public string JednostkaMiaryWZ
        {
            get { return _jednostkaMiaryWz; }
            set { _jednostkaMiaryWz = value; }
        }

        public decimal IloscWydanaWZ
        {
            get { return _iloscWydanaWz; }
            set { _iloscWydanaWz = value; }
        }

        public decimal CenaJednWZ
        {
            get { return _cenaJednWz; }
            set { _cenaJednWz = value; }
        }

        /// <summary>
        /// Stored independently of IloscWydanaWZ and CenaJednWZ. For example, 2 × 9.99 reads as
        /// 19.98 only if the caller sets it.
        /// </summary>
        public decimal WartoscPozycjiWZ
        {
            get { return _wartoscPozycjiWz; }
            set { _wartoscPozycjiWz = value; }
        }
    }
}
