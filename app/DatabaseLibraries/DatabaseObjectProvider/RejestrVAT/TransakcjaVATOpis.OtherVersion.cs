/*
 * Holds a transaction code and its description together with four boolean flags, FS, FZ, RS and
 * RZ, exposed through ITransakcjaVATOpis.
 */
using BaseClasses.Interfaces;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public class TransakcjaVATOpis : ITransakcjaVATOpis
    {
        private string _kod;
        private string _opis;
        private bool _fs;
        private bool _fz;
        private bool _rs;
        private bool _rz;

        /// <summary>
        /// Sets all four flags to false explicitly, so a new description starts with every flag
        /// cleared until a caller sets them.
        /// </summary>
        public TransakcjaVATOpis()
        {
            FS = false;
            FZ = false;
            RS = false;
            RZ = false;
        }

        public string Kod { get => _kod; set => _kod = value; }

        public string Opis { get => _opis; set => _opis = value; }

        public bool FS { get => _fs; set => _fs = value; }

        public bool FZ { get => _fz; set => _fz = value; }

        public bool RS { get => _rs; set => _rs = value; }

        public bool RZ { get => _rz; set => _rz = value; }
    }
}
