/*
 * A stock-count line built on the base stock line. It adds the warehouse and material as plain int
 * ids, a date, the unit, the product code, the VAT rate, a gross-pricing flag and a processing
 * Guid. The int ids sit beside the inherited Magazyn object and Towar material, and nothing here
 * keeps them in step, so either pair can be set without the other.
 */
using System;
namespace DatabaseLibraries.Model
{
    public class PozycjaRemanentu : PozycjaStanuTowaru
    {
        private int idMagazynu;
        private int idMaterialu;
        private DateTime data;
        private string jednostka;
        private string kodTowaru;
        private int stawkaVat;
        private bool liczOdCenBrutto;
        /// <summary>
        /// This defaults to Guid.Empty until it is set, so an unassigned line carries that value
        /// rather than null.
        /// </summary>
        private Guid processingID;
        public PozycjaRemanentu()
        {
        }
        /// <summary>
        /// This is separate from the inherited Magazyn property, and assigning one does not update
        /// the other.
        /// </summary>
        public int ID_Magazynu
        {
            get
            {
                return idMagazynu;
            }
            set
            {
                idMagazynu = value;
            }
        }
        /// <summary>
        /// This is separate from the inherited Towar, which can only be set through the internal
        /// ustaw_Towar.
        /// </summary>
        public int ID_Materialu
        {
            get
            {
                return idMaterialu;
            }
            set
            {
                idMaterialu = value;
            }
        }
        /// <summary>
        /// Not nullable, so a line with no date set holds DateTime.MinValue.
        /// </summary>
        public DateTime Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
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
        public Guid ProcessingID
        {
            get
            {
                return processingID;
            }
            set
            {
                processingID = value;
            }
        }
    }
}
