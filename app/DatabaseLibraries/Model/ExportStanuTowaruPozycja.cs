/*
 * Carries one exported stock item: its material id, name, net and gross unit price, VAT rate,
 * quantity, net and gross value, unit, format and the classification codes. Every property stores
 * exactly what it is given, and no value is derived from another. Quantity times price is not
 * recomputed into the values, and the net and gross figures are not checked against the VAT rate,
 * so whoever fills the item must keep them consistent.
 */
namespace DatabaseLibraries.Model
{
    public class ExportStanuTowaruPozycja
    {
        private int idMaterialu;
        private string nazwa;
        private decimal cenaNetto;
        private decimal cenaBrutto;
        /// <summary>
        /// The VAT rate is an int, so a fractional rate cannot be held here.
        /// </summary>
        private int stawkaVat;
        /// <summary>
        /// The quantity is a decimal, so fractional amounts such as weights fit alongside whole
        /// pieces.
        /// </summary>
        private decimal ilosc;
        /// <summary>
        /// This is stored as given. Nothing computes it from CenaNetto and Ilosc, so the two can
        /// disagree if the producer does not set them together.
        /// </summary>
        private decimal wartoscNetto;
        private decimal wartoscBrutto;
        private string jednostka;
        /// <summary>
        /// This is a free-form string, and this class gives it no meaning.
        /// </summary>
        private string format;
        /// <summary>
        /// The GTU, PKWiU and CN codes are plain strings with no format check. Any of them can stay
        /// null when a material has no such code.
        /// </summary>
        private string kodGTU;
        private string kodPKWiU;
        private string kodCN;
        private string kodTowaru;
        /// <summary>
        /// A per-item copy of the flag that ExportStanuTowaruDescription also holds. This class
        /// does not keep the two in step, so an item's flag can differ from the export's flag.
        /// </summary>
        private bool liczOdCenBrutto;
        public ExportStanuTowaruPozycja()
        {
        }
        public int IDMaterialu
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
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }
        public decimal CenaNetto
        {
            get
            {
                return cenaNetto;
            }
            set
            {
                cenaNetto = value;
            }
        }
        public decimal CenaBrutto
        {
            get
            {
                return cenaBrutto;
            }
            set
            {
                cenaBrutto = value;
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
        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
            }
        }
        public decimal WartoscNetto
        {
            get
            {
                return wartoscNetto;
            }
            set
            {
                wartoscNetto = value;
            }
        }
        public decimal WartoscBrutto
        {
            get
            {
                return wartoscBrutto;
            }
            set
            {
                wartoscBrutto = value;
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
        public string Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }
        public string KodGTU
        {
            get
            {
                return kodGTU;
            }
            set
            {
                kodGTU = value;
            }
        }
        public string KodPKWiU
        {
            get
            {
                return kodPKWiU;
            }
            set
            {
                kodPKWiU = value;
            }
        }
        public string KodCN
        {
            get
            {
                return kodCN;
            }
            set
            {
                kodCN = value;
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
