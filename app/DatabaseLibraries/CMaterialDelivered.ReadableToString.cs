/*
 * Holds one material line with its ordered and received quantities and formats it as a single line
 * through ToString. It only stores values: each property reads and writes its field with no
 * checks, so quantities may be negative and the received amount may exceed the ordered one.
 */
using System;

namespace DatabaseLibraries
    {
    public class CMaterialDelivered
        {
        #region Fields

        private string m_Format;

        private int m_IdMaterialu;

        private int m_IdWierszaZam;

        private decimal m_IloscOtrzymana;

        private decimal m_IloscZamowiona;

        private string m_Informacje;

        private string m_Jednostka;

        private string m_Nazwa;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Sets the ids to -1, the strings to empty and the quantities to zero, so no property
        /// starts null.
        /// </summary>
        public CMaterialDelivered()
            {
            IdMaterialu = -1;
            Nazwa = String.Empty;
            Format = String.Empty;
            Jednostka = String.Empty;
            Informacje = String.Empty;
            IloscZamowiona = decimal.Zero;
            IloscOtrzymana = decimal.Zero;
            IdWierszaZam = -1;
            }

        /// <summary>
        /// Informacje is not a parameter and always starts empty; string arguments are stored as
        /// given, null included.
        /// </summary>
        public CMaterialDelivered(int idMaterialu, string nazwaMaterialu, string format, string jednostka,
            decimal iloscZamowiona, decimal iloscOtrzymana, int idWierszaZam)
            {
            IdMaterialu = idMaterialu;
            Nazwa = nazwaMaterialu;
            Format = format;
            Jednostka = jednostka;
            IloscZamowiona = iloscZamowiona;
            IloscOtrzymana = iloscOtrzymana;
            Informacje = String.Empty;
            IdWierszaZam = idWierszaZam;
            }

        #endregion Constructors

        #region Properties

        public string Format
            {
            get
                {
                return m_Format;
                }
            set
                {
                m_Format = value;
                }
            }

        public int IdMaterialu
            {
            get
                {
                return m_IdMaterialu;
                }
            set
                {
                m_IdMaterialu = value;
                }
            }

        public int IdWierszaZam
            {
            get
                {
                return m_IdWierszaZam;
                }
            set
                {
                m_IdWierszaZam = value;
                }
            }

        /// <summary>
        /// Not compared with IloscZamowiona anywhere here.
        /// </summary>
        public decimal IloscOtrzymana
            {
            get
                {
                return m_IloscOtrzymana;
                }
            set
                {
                m_IloscOtrzymana = value;
                }
            }

        public decimal IloscZamowiona
            {
            get
                {
                return m_IloscZamowiona;
                }
            set
                {
                m_IloscZamowiona = value;
                }
            }

        public string Informacje
            {
            get
                {
                return m_Informacje;
                }
            set
                {
                m_Informacje = value;
                }
            }

        public string Jednostka
            {
            get
                {
                return m_Jednostka;
                }
            set
                {
                m_Jednostka = value;
                }
            }

        public string Nazwa
            {
            get
                {
                return m_Nazwa;
                }
            set
                {
                m_Nazwa = value;
                }
            }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Joins name, format, ordered quantity with unit, and received quantity. For example,
        /// Nazwa "Papier", Format "A4", 10 ordered, 7.5 received and unit "kg" give "Papier A4
        /// zam.: 10 kg otrz.: 7.5". Decimals follow the current culture, so the separator may be a
        /// comma, and they keep their scale, so 10.00m prints as 10.00; a null string adds nothing.
        /// </summary>
        public override string ToString()
            {
            return Nazwa + " " + Format + " zam.: " + IloscZamowiona + " " + Jednostka + " otrz.: " + IloscOtrzymana;
            }

        #endregion Methods
        }
    }
