/*
 * Stores one PZ record as a header with a number, a Dostawca string, dates, a decimal total and
 * optional invoice-style fields, plus a list of PZWiersz line objects. The constructor starts the
 * list empty and non-null, but its setter accepts any replacement, including null. No value is
 * checked or computed, and WartoscPZ is kept apart from the line values.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Mag
{
    public class PZ
    {
        private String _dalbenoId;
        private String _numerPz;
        private String _dostawca;
        /// <summary>
        /// DataPZ and DataOtrzymaniaPZ are plain DateTime, so when unset they read as
        /// DateTime.MinValue rather than as a missing value.
        /// </summary>
        private DateTime _dataPz;
        private DateTime _dataOtrzymaniaPz;
        private decimal _wartoscPz;
        private String _numerFaPz;
        /// <summary>
        /// Nullable, unlike the other dates, so null can mark that no date was given instead of
        /// relying on DateTime.MinValue.
        /// </summary>
        private DateTime? _dataFaPz;
        private List<PZWiersz> _wiersze;

        /// <summary>
        /// Gives every new PZ an empty line list, so Wiersze.Add works without a null check on a
        /// freshly built object.
        /// </summary>
        public PZ()
        {
            Wiersze = new List<PZWiersz>();
        }

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string NumerPZ
        {
            get { return _numerPz; }
            set { _numerPz = value; }
        }

        public string Dostawca
        {
            get { return _dostawca; }
            set { _dostawca = value; }
        }

        public DateTime DataPZ
        {
            get { return _dataPz; }
            set { _dataPz = value; }
        }

        public DateTime DataOtrzymaniaPZ
        {
            get { return _dataOtrzymaniaPz; }
            set { _dataOtrzymaniaPz = value; }
        }

        /// <summary>
        /// A stored total, not a sum. Nothing recalculates it when lines are added, removed or
        /// changed.
        /// </summary>
        public decimal WartoscPZ
        {
            get { return _wartoscPz; }
            set { _wartoscPz = value; }
        }

        public string NumerFaPZ
        {
            get { return _numerFaPz; }
            set { _numerFaPz = value; }
        }

        public DateTime? DataFaPZ
        {
            get { return _dataFaPz; }
            set { _dataFaPz = value; }
        }

        /// <summary>
        /// Returns the live list, so changes made through it change this PZ.
        /// </summary>
        public List<PZWiersz> Wiersze
        {
            get { return _wiersze; }
            set { _wiersze = value; }
        }
    }

    /// <summary>
    /// One line of a PZ. It has no reference to its header, and every value is stored exactly as
    /// the caller supplies it.
    /// </summary>
    public class PZWiersz
    {
        private String _dalbenoId;
        private String _numer2Pz;
        private String _kodTowaruPz;
        private String _nazwaTowaruPz;
        private String _jednostkaMiaryPz;
        private decimal _iloscPrzyjetaPz;
        private decimal _cenaJednPz;
        private decimal _wartoscPozycjiPz;

        public string DalbenoID
        {
            get { return _dalbenoId; }
            set { _dalbenoId = value; }
        }

        public string Numer2PZ
        {
            get { return _numer2Pz; }
            set { _numer2Pz = value; }
        }

        public string KodTowaruPZ
        {
            get { return _kodTowaruPz; }
            set { _kodTowaruPz = value; }
        }

        public string NazwaTowaruPZ
        {
            get { return _nazwaTowaruPz; }
            set { _nazwaTowaruPz = value; }
        }

        public string JednostkaMiaryPZ
        {
            get { return _jednostkaMiaryPz; }
            set { _jednostkaMiaryPz = value; }
        }

        public decimal IloscPrzyjetaPZ
        {
            get { return _iloscPrzyjetaPz; }
            set { _iloscPrzyjetaPz = value; }
        }

        public decimal CenaJednPZ
        {
            get { return _cenaJednPz; }
            set { _cenaJednPz = value; }
        }

        /// <summary>
        /// Not derived from IloscPrzyjetaPZ and CenaJednPZ. For example, quantity 4 at 1.25 reads
        /// as 5.00 only if the caller stores 5.00.
        /// </summary>
        public decimal WartoscPozycjiPZ
        {
            get { return _wartoscPozycjiPz; }
            set { _wartoscPozycjiPz = value; }
        }
    }
}
