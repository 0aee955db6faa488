/*
 * A stock line tied to the delivery document that brought the goods in. It records that document's
 * id, date, type and number, plus the unit, product code, VAT rate and gross-pricing flag. Those
 * last four are declared again here and also in PozycjaRemanentu, not in the base class, so code
 * that holds only a PozycjaStanuTowaru reference cannot reach them without a cast.
 */
using System;
namespace DatabaseLibraries.Model
{
    public class PozycjaStanuTowaruZDokumentemDostawy : PozycjaStanuTowaru
    {
        /// <summary>
        /// This defaults to zero until it is set, and this class does not check that the id refers
        /// to an existing document.
        /// </summary>
        private int dokumentDostawyID;
        /// <summary>
        /// Not nullable, so an unset delivery date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime dokumentDostawyData;
        private string dokumentDostawyTyp;
        private string dokumentDostawyNumer;
        private string jednostka;
        private string kodTowaru;
        /// <summary>
        /// As elsewhere in these models, the VAT rate is a whole-number int.
        /// </summary>
        private int stawkaVat;
        /// <summary>
        /// Stored only. Nothing in this class switches between CenaNetto and CenaBrutto based on
        /// it.
        /// </summary>
        private bool liczOdCenBrutto;
        public PozycjaStanuTowaruZDokumentemDostawy()
        {
        }
        public int DokumentDostawyID
        {
            get
            {
                return dokumentDostawyID;
            }
            set
            {
                dokumentDostawyID = value;
            }
        }
        public DateTime DokumentDostawyData
        {
            get
            {
                return dokumentDostawyData;
            }
            set
            {
                dokumentDostawyData = value;
            }
        }
        public string DokumentDostawyTyp
        {
            get
            {
                return dokumentDostawyTyp;
            }
            set
            {
                dokumentDostawyTyp = value;
            }
        }
        public string DokumentDostawyNumer
        {
            get
            {
                return dokumentDostawyNumer;
            }
            set
            {
                dokumentDostawyNumer = value;
            }
        }
        public string Jednostka
        {
            get
            {
                return jednostka;
            }
            set
            {
                jednostka = value;
            }
        }
        public string KodTowaru
        {
            get
            {
                return kodTowaru;
            }
            set
            {
                kodTowaru = value;
            }
        }
        public int StawkaVat
        {
            get
            {
                return stawkaVat;
            }
            set
            {
                stawkaVat = value;
            }
        }
        public bool LiczOdCenBrutto
        {
            get
            {
                return liczOdCenBrutto;
            }
            set
            {
                liczOdCenBrutto = value;
            }
        }
    }
}
