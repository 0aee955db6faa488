using System.ComponentModel;
using BaseClasses;
using BaseClasses.Models.KSeF;

namespace DokumentyKSeF.Common
{
    /// <summary>
    /// The KSeF transaction kind chosen for one VAT rate of a document; stored as JSON with the
    /// document. A new mapping starts with the kind that the rate itself implies.
    /// </summary>
    public class MapowanieTransakcjiKSeF : INotifyPropertyChanged
    {
        private RodzajTransakcjiKSeF rodzajTransakcji;

        public MapowanieTransakcjiKSeF()
        {
        }

        public MapowanieTransakcjiKSeF(int stawkaVAT)
        {
            StawkaVAT = stawkaVAT;
            rodzajTransakcji = DomyslnyRodzaj(stawkaVAT);
        }

        public int StawkaVAT { get; set; }

        public RodzajTransakcjiKSeF RodzajTransakcji
        {
            get { return rodzajTransakcji; }
            set
            {
                if (rodzajTransakcji == value)
                    return;
                rodzajTransakcji = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RodzajTransakcji)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private static RodzajTransakcjiKSeF DomyslnyRodzaj(int stawkaVAT)
        {
            switch (stawkaVAT)
            {
                case 23:
                case 22:
                    return RodzajTransakcjiKSeF.Stawka23;
                case 8:
                case 7:
                    return RodzajTransakcjiKSeF.Stawka8;
                case 5:
                    return RodzajTransakcjiKSeF.Stawka5;
                case 0:
                case (int)StawkiVAT.ZeroProcentWNT:
                    return RodzajTransakcjiKSeF.Stawka0;
                case (int)StawkiVAT.ZeroProcentWDT:
                    return RodzajTransakcjiKSeF.WDT;
                case (int)StawkiVAT.ZeroProcentEksport:
                    return RodzajTransakcjiKSeF.Eksport;
                case (int)StawkiVAT.ZW:
                    return RodzajTransakcjiKSeF.ZW;
                case (int)StawkiVAT.NP:
                    return RodzajTransakcjiKSeF.NP;
                case (int)StawkiVAT.OO:
                    return RodzajTransakcjiKSeF.OO;
                default:
                    return RodzajTransakcjiKSeF.Brak;
            }
        }
    }
}
