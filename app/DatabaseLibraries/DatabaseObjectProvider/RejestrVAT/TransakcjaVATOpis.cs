/*
 * Holds a code, its description text and four independent flags behind the ITransakcjaVATOpis
 * interface. It has no logic beyond storing these values.
 */
using BaseClasses.Interfaces;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public class TransakcjaVATOpis : ITransakcjaVATOpis
    {
        /// <summary>
        /// Sets all four flags to false, the bool default, so each new instance starts with every
        /// flag off.
        /// </summary>
        public TransakcjaVATOpis()
        {
            FS = false;
            FZ = false;
            RS = false;
            RZ = false;
        }

        private string kod;
        public string Kod { get => kod; set => kod = value; }

        private string opis;
        public string Opis { get => opis; set => opis = value; }

        private bool fs;
        public bool FS { get => fs; set => fs = value; }

        private bool fz;
        public bool FZ { get => fz; set => fz = value; }

        private bool rs;
        public bool RS { get => rs; set => rs = value; }

        private bool rz;
        public bool RZ { get => rz; set => rz = value; }
    }
}
