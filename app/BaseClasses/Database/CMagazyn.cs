using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    /// <summary>
    /// Reprezentacja dokumentu magazynu
    /// </summary>
    public class CMagazyn : IMagazyn
    {
        /// <summary>
        /// The members of a warehouse document's printed line (the PW/RW line) that the print's
        /// columns are bound to, in the column order: number, name, code, unit, quantity, net
        /// price, net value, gross value.
        /// </summary>
        public const string kPDF_KASN = "NumerWiersza";
        public const string kPDF_NAZW = "NazwaTowaru";
        public const string kPDF_SYMB = "KodTowaru";
        public const string kPDF_JMZP = "Jednostka";
        public const string kPDF_ILZP = "Ilosc";
        public const string kPDF_CENn = "CenaNetto";
        public const string kPDF_FISK = "WartoscNetto";
        public const string kPDF_WART = "WartoscBrutto";

        /// <summary>
        /// Zwraca lub ustawia kod pocztowy
        /// </summary>
        public string AdresKod { get; set; }

        /// <summary>
        /// Zwraca lub ustawia miejscowość
        /// </summary>
        public string AdresMiejscowosc { get; set; }

        /// <summary>
        /// Zwraca lub ustawia numer domu
        /// </summary>
        public string AdresNr { get; set; }

        /// <summary>
        /// Zwraca lub ustawia państwo
        /// </summary>
        public string AdresPanstwo { get; set; }

        /// <summary>
        /// Zwraca lub ustawia ulicę
        /// </summary>
        public string AdresUlica { get; set; }

        /// <summary>
        /// Czy jest aktywny? Magazyny można oznaczyć jako nieaktywne
        /// </summary>
        public bool Aktywny { get; set; }

        /// <summary>
        /// Data utworzenia
        /// </summary>
        public DateTime DataUtworzenia { get; set; }

        /// <summary>
        /// Data zamknięcia. Ten magazyn nie powinien już być używany i nie powinien pojawiać się podczas wyboru aktywnych magazynów
        /// </summary>
        public DateTime? DataZamkniecia { get; set; }

        /// <summary>
        /// Czy ten magazyn jest domyślnym magazynem, proponowany jako pierwszy dla wszystkich nowych ruchów magazynu, którego nie mają przypisanego magazynu
        /// </summary>
        public bool Domyslny { get; set; }

        /// <summary>A delivery warehouse, which is not offered as a default for sales.</summary>
        public bool MagazynDostawy { get; set; }

        /// <summary>
        /// Identyfikator GUID
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Identyfikator magazynu
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Lokalizacja GPS
        /// </summary>
        public string LokalizacjaGPS { get; set; }

        /// <summary>
        /// Nazwa magazynu
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Dodatkowy opis magazynu
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Przyczyna zamknięcia
        /// </summary>
        public string PrzyczynaZamkniecia { get; set; }

        /// <summary>
        /// Czy usunięty? Zamiast usuwania z bazy danych można tylko anulować go.
        /// </summary>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Zdjęcie
        /// </summary>
        public byte[] Zdjecie { get; set; }

        /// <summary>
        /// Tworzy instancję obiektu
        /// </summary>
        public CMagazyn()
        {
            // Every new object gets a fresh GUID; LoadFromRow overwrites it with the stored one.
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Metoda służąca do utworzenia nowej instancji obiektu
        /// </summary>
        /// <param name="row">Dane magazynu</param>
        /// <returns></returns>
        public static CMagazyn UtworzDokument(DataRow row)
        {
            CMagazyn magazyn = new CMagazyn();
            // LoadFromRow is virtual, so an override in a derived class runs here, but this method
            // always creates a plain CMagazyn.
            magazyn.LoadFromRow(row);
            return magazyn;
        }

        /// <summary>
        /// Generuje adres magazynu
        /// </summary>
        /// <returns></returns>
        public string DajAdresMagazynu()
        {
            System.Text.StringBuilder adres = new System.Text.StringBuilder();
            // Trim removes the stray space when the street or the number is empty.
            adres.AppendLine(string.Format("{0} {1}", AdresUlica, AdresNr).Trim());
            // The country follows a "| " separator only when it is not blank, so "12-345", "City",
            // "Country" gives "12-345 City | Country". With a blank country the trailing spaces
            // are trimmed away.
            adres.AppendLine(string.Format("{0} {1} {2}", AdresKod, AdresMiejscowosc, string.IsNullOrWhiteSpace(AdresPanstwo) ? string.Empty : "| " + AdresPanstwo).Trim());

            // The final Trim drops the newline added by the last AppendLine, and drops the empty
            // first line when there is no street or number.
            return adres.ToString().Trim();
        }

        /// <summary>
        /// Załaduj dokument z obiektu
        /// </summary>
        /// <param name="row">DataRow</param>
        public virtual void LoadFromRow(DataRow row)
        {
            ID = DataGettingHelper.ToInt(row[nameof(ID)]);
            // This replaces the GUID generated in the constructor with the stored one.
            Guid = DataGettingHelper.ToGuid(row[nameof(Guid)], null);
            Nazwa = DataGettingHelper.ToString(row[nameof(Nazwa)]);
            Opis = DataGettingHelper.ToString(row[nameof(Opis)]);
            DataUtworzenia = DataGettingHelper.ToDateTime(row[nameof(DataUtworzenia)]);
            DataZamkniecia = DataGettingHelper.ToNullableDateTime(row[nameof(DataZamkniecia)]);
            // Aktywny passes true as its fallback, while Domyslny and Usuniety pass false.
            Aktywny = DataGettingHelper.ToBool(row[nameof(Aktywny)], true);
            Domyslny = DataGettingHelper.ToBool(row[nameof(Domyslny)], false);
            Usuniety = DataGettingHelper.ToBool(row[nameof(Usuniety)], false);
            AdresPanstwo = DataGettingHelper.ToString(row[nameof(AdresPanstwo)]);
            AdresKod = DataGettingHelper.ToString(row[nameof(AdresKod)]);
            AdresMiejscowosc = DataGettingHelper.ToString(row[nameof(AdresMiejscowosc)]);
            AdresUlica = DataGettingHelper.ToString(row[nameof(AdresUlica)]);
            AdresNr = DataGettingHelper.ToString(row[nameof(AdresNr)]);
            LokalizacjaGPS = DataGettingHelper.ToString(row[nameof(LokalizacjaGPS)]);
            PrzyczynaZamkniecia = DataGettingHelper.ToString(row[nameof(PrzyczynaZamkniecia)]);

            //sprawdź, czy istnieje jakieś zdjęcie

            if (row.Table.Columns.Contains(nameof(Zdjecie)))
            {
                // When the column is absent, Zdjecie keeps its current value, which is null on a
                // freshly built object.
                Zdjecie = DataGettingHelper.ToByteArray(row[nameof(Zdjecie)]);
            }
        }

        /// <summary>
        /// Zapisuje dokument do obiektu
        /// </summary>
        /// <param name="row">DataRow</param>
        public virtual void SaveToRow(DataRow row)
        {
            // ID is never written here, so the row keeps whatever key it already has.
            row[nameof(Guid)] = Guid;
            row[nameof(Nazwa)] = Nazwa;
            row[nameof(Opis)] = Opis;
            row[nameof(DataUtworzenia)] = DataUtworzenia;
            // A missing closing date goes in as DBNull.Value, because the row rejects a plain
            // null; the cast to object lets both branches share one type.
            row[nameof(DataZamkniecia)] = DataZamkniecia.HasValue ? (object)DataZamkniecia.Value : DBNull.Value;
            row[nameof(AdresPanstwo)] = AdresPanstwo;
            row[nameof(AdresKod)] = AdresKod;
            row[nameof(AdresMiejscowosc)] = AdresMiejscowosc;
            row[nameof(AdresUlica)] = AdresUlica;
            row[nameof(AdresNr)] = AdresNr;
            row[nameof(LokalizacjaGPS)] = LokalizacjaGPS;
            row[nameof(PrzyczynaZamkniecia)] = PrzyczynaZamkniecia;
            row[nameof(Aktywny)] = Aktywny;
            row[nameof(Domyslny)] = Domyslny;
            row[nameof(Usuniety)] = Usuniety;
            if (row.Table.Columns.Contains(nameof(Zdjecie)))
            {
                // Zdjecie is written only when the table has that column, and a missing photo is
                // stored as DBNull, because the row rejects a plain null.
                row[nameof(Zdjecie)] = Zdjecie ?? (object)DBNull.Value;
            }
        }
    }
}
