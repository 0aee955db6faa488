using System;

namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Reprezentacja dokumentu magazynu
    /// </summary>
    public interface IMagazyn
    {
        /// <summary>
        /// Zwraca lub ustawia kod pocztowy
        /// </summary>
        string AdresKod { get; set; }

        /// <summary>
        /// Zwraca lub ustawia miejscowość
        /// </summary>
        string AdresMiejscowosc { get; set; }

        /// <summary>
        /// Zwraca lub ustawia numer domu
        /// </summary>
        string AdresNr { get; set; }

        /// <summary>
        /// Zwraca lub ustawia państwo
        /// </summary>
        string AdresPanstwo { get; set; }

        /// <summary>
        /// Zwraca lub ustawia ulicę
        /// </summary>
        string AdresUlica { get; set; }

        /// <summary>
        /// Czy jest aktywny? Magazyny można oznaczyć jako nieaktywne
        /// </summary>
        bool Aktywny { get; set; }

        /// <summary>
        /// Data utworzenia
        /// </summary>
        DateTime DataUtworzenia { get; set; }

        /// <summary>
        /// Data zamknięcia. Ten magazyn nie powinien już być używany i nie powinien pojawiać się podczas wyboru aktywnych magazynów
        /// </summary>
        DateTime? DataZamkniecia { get; set; }

        /// <summary>
        /// Czy ten magazyn jest domyślnym magazynem, proponowany jako pierwszy dla wszystkich nowych ruchów magazynu, którego nie mają przypisanego magazynu
        /// </summary>
        bool Domyslny { get; set; }

        /// <summary>
        /// Identyfikator GUID
        /// </summary>
        Guid Guid { get; set; }

        /// <summary>
        /// Identyfikator magazynu
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Lokalizacja GPS
        /// </summary>
        string LokalizacjaGPS { get; set; }

        /// <summary>
        /// Nazwa magazynu
        /// </summary>
        string Nazwa { get; set; }

        /// <summary>
        /// Dodatkowy opis magazynu
        /// </summary>
        string Opis { get; set; }

        /// <summary>
        /// Przyczyna zamknięcia
        /// </summary>
        string PrzyczynaZamkniecia { get; set; }

        /// <summary>
        /// Czy usunięty? Zamiast usuwania z bazy danych można tylko anulować go.
        /// </summary>
        bool Usuniety { get; set; }

        /// <summary>
        /// Zdjęcie
        /// </summary>
        byte[] Zdjecie { get; set; }

        /// <summary>
        /// Zwraca pełny adres magazynu
        /// </summary>
        /// <returns></returns>
        string DajAdresMagazynu();
    }
}
