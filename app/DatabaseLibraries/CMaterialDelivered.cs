#region Używane przestrzenie nazw

using System;

#endregion
namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa reprezentująca informację o materiale wskazanym do otrzymania.
    /// </summary>
    public class CMaterialDelivered
    {
        #region Pola
        /// <summary>
        ///   Format materiału.
        /// </summary>
        private string m_Format;
        /// <summary>
        ///   Identyfikator materiału
        /// </summary>
        private int m_Id_Material;
        /// <summary>
        ///   Identyfikator wiersza zamówienia.
        /// </summary>
        private int m_Id_Wiersza;
        /// <summary>
        ///   Wskazana do otrzymania ilość materiału.
        /// </summary>
        private decimal m_IloscOtrzymana;
        /// <summary>
        ///   Zamówiona ilość materiału.
        /// </summary>
        private decimal m_IloscZamowiona;
        /// <summary>
        ///   Inforamcje o materiale
        /// </summary>
        private string m_Informacje;
        /// <summary>
        ///   Jednostka materiału.
        /// </summary>
        private string m_Jednostka;
        /// <summary>
        ///   Nazwa materiału.
        /// </summary>
        private string m_Nazwa;
        #endregion
        #region Konstruktory

        /// <summary>
        ///   Konstruktor domyślny.
        /// </summary>
        public CMaterialDelivered()
        {
            // -1 marks that no material and no order line are set. Strings start empty rather than
            // null, and both quantities start at zero.
            IdMaterialu = -1;
            Nazwa = String.Empty;
            Format = String.Empty;
            Jednostka = String.Empty;
            Informacje = String.Empty;
            IloscZamowiona = 0M;
            IloscOtrzymana = 0M;
            IdWierszaZam = -1;
        }
        /// <summary>
        ///   Konstruktor ustawiający wszystkie wartości.
        /// </summary>
        /// <param name="idMaterialu">Identyfikator materiału.</param>
        /// <param name="nazwaMaterialu">Nazwa materiału.</param>
        /// <param name="format">Format materiału.</param>
        /// <param name="jednostka">Jednostka, w której materiał jest wyliczany.</param>
        /// <param name="iloscZamowiona">Zamówiona ilość.</param>
        /// <param name="iloscOtrzymana">Otrzymana ilość.</param>
        /// <param name="idWierszaZam">Identyfikator wiersza zamówienia.</param>
        public CMaterialDelivered(int idMaterialu, string nazwaMaterialu, string format, string jednostka, decimal iloscZamowiona, decimal iloscOtrzymana, int idWierszaZam)
        {
            // Values are stored as given. Null strings are kept, and quantities are neither
            // range-checked nor compared, so a received quantity above the ordered one is
            // accepted.
            IdMaterialu = idMaterialu;
            Nazwa = nazwaMaterialu;
            Format = format;
            Jednostka = jednostka;
            IloscZamowiona = iloscZamowiona;
            IloscOtrzymana = iloscOtrzymana;
            // Informacje is not a constructor parameter and always starts empty here.
            Informacje = String.Empty;
            IdWierszaZam = idWierszaZam;
        }

        #endregion
        #region Właściwości

        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację formatu materiału.
        /// </summary>
        /// <value>Format materiału</value>
        public string Format
        {
            get { return m_Format; }
            set { m_Format = value; }
        }

        /// <summary>
        ///   Właściwość umożliwia dostęp do identyfikatora materiału.
        /// </summary>
        /// <value>Identyfikator materiału.</value>
        public int IdMaterialu
        {
            get { return m_Id_Material; }
            set { m_Id_Material = value; }
        }

        /// <summary>
        ///   Właściwość umożliwia dostęp do identyfikatora wiersza zamówienia.
        /// </summary>
        /// <value>Identyfikator wiersza zamówienia.</value>
        public int IdWierszaZam
        {
            get { return m_Id_Wiersza; }
            set { m_Id_Wiersza = value; }
        }

        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację ilości będącej informacją wskazanej do otrzymania.
        /// </summary>
        /// <value>Ilość wskazana do otrzymania</value>
        public decimal IloscOtrzymana
        {
            // Accepts any decimal, negative values included. Nothing ties it to IloscZamowiona.
            get { return m_IloscOtrzymana; }
            set { m_IloscOtrzymana = value; }
        }
        
        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację ilości będącej informacją zamówionej.
        /// </summary>
        /// <value>Ilość zamówiona</value>
        public decimal IloscZamowiona
        {
            get { return m_IloscZamowiona; }
            set { m_IloscZamowiona = value; }
        }
        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację informacji dla materiału.
        /// </summary>
        /// <value>Informacje dla materiału</value>
        public string Informacje
        {
            get { return m_Informacje; }
            set { m_Informacje = value; }
        }

        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację jednostki o danym materiale.
        /// </summary>
        /// <value>Jednostka materiału</value>
        public string Jednostka
        {
            get { return m_Jednostka; }
            set { m_Jednostka = value; }
        }

        /// <summary>
        ///   Właściwość umożliwia przeczytanie oraz modyfikację nazwy materiału.
        /// </summary>
        /// <value>Nazwa materiału</value>
        public string Nazwa
        {
            get { return m_Nazwa; }
            set { m_Nazwa = value; }
        }
        #endregion

        #region Wirtualne

        /// <summary>
        /// Writes five semicolon-separated fields and leaves out both ids and Informacje.
        /// </summary>
        public override string ToString()
        {
            // Decimals follow the current culture. Name X, format A4, unit szt, ordered 10 and
            // received 7.5 give "X;A4;szt;10;7,5" under a Polish culture and "X;A4;szt;10;7.5"
            // under the invariant one.
            return String.Format("{0};{1};{2};{3};{4}", Nazwa, Format, Jednostka, IloscZamowiona, IloscOtrzymana);
        }

        #endregion

    }
}
