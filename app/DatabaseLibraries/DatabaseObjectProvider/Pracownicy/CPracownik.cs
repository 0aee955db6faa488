using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    /// <summary>
    /// An employee: one row of BD.Pracownicy (NavBDPracownicy, CBDPracownicy), read with
    /// UtworzDokument and written back with SaveToRow.
    /// </summary>
    public class CPracownik : IIdentifiableDocument
    {
        public const string IMIE = "Imie";
        public const string NAZWISKO = "Nazwisko";

        /// <summary>
        /// A new employee has no row yet: ZapiszPracownika inserts one while Id is below zero.
        /// </summary>
        public int Id { get; set; } = -1;

        public Guid Guid { get; set; } = Guid.NewGuid();

        public string Imie { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// First name and surname, as an employee is shown in pickers and reference fields.
        /// </summary>
        public string ImieNazwisko => $"{Imie} {Nazwisko}".Trim();

        public string Stanowisko { get; set; }

        public string TelefonKontaktowy { get; set; }

        public string TelefonSluzbowy { get; set; }

        public string Email { get; set; }

        public string Kod { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrMieszkania { get; set; }

        /// <summary>
        /// Null when the row was read without the photo column (NavBDPracownicy(false)).
        /// </summary>
        public byte[] Zdjecie { get; set; }

        // Further employee details the printouts (030's OpisPracownika) show; the employee editor fills them.
        public string Panstwo { get; set; }
        public string NazwaBanku { get; set; }
        public string NrRachunku { get; set; }
        public string Odpowiedzialnosc { get; set; }
        public string Opis { get; set; }
        public string Pesel { get; set; }
        public string Symbol { get; set; }
        public string TelefonDomowy { get; set; }
        public DateTime? ZatrudnionyOd { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; }

        public string RodzajDokumentuSkrot { get; set; }

        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        /// <summary>
        /// The value of one column by its name, as the printouts read it (CPracownik.NAZWISKO).
        /// </summary>
        public string this[string kolumna]
        {
            get { return kolumna == IMIE ? Imie : kolumna == NAZWISKO ? Nazwisko : null; }
        }

        public static CPracownik UtworzDokument(DataRow row)
        {
            var pracownik = new CPracownik();
            pracownik.Id = DataGettingHelper.ToInt(row["IDPracownika"]);
            if (row.Table.Columns.Contains("GuidPracownika"))
                pracownik.Guid = DataGettingHelper.ToGuid(row["GuidPracownika"]);
            pracownik.Imie = DataGettingHelper.ToString(row[IMIE]);
            pracownik.Nazwisko = DataGettingHelper.ToString(row[NAZWISKO]);
            pracownik.Stanowisko = DataGettingHelper.ToString(row["Stanowisko"]);
            pracownik.TelefonKontaktowy = DataGettingHelper.ToString(row["TelKontaktowy"]);
            pracownik.TelefonSluzbowy = DataGettingHelper.ToString(row["TelSluzbowy"]);
            pracownik.Email = DataGettingHelper.ToString(row["EMail"]);
            pracownik.Kod = DataGettingHelper.ToString(row["KodPocztowy"]);
            pracownik.Miejscowosc = DataGettingHelper.ToString(row["Miejscowosc"]);
            pracownik.Ulica = DataGettingHelper.ToString(row["Ulica"]);
            pracownik.NrDomu = DataGettingHelper.ToString(row["NrDomu"]);
            pracownik.NrMieszkania = DataGettingHelper.ToString(row["NrMieszkania"]);
            if (row.Table.Columns.Contains("Zdjecie") && row["Zdjecie"] != DBNull.Value)
                pracownik.Zdjecie = (byte[])row["Zdjecie"];
            // The columns of BDPracownicy that hold the printout's further details, where the row has them.
            if (row.Table.Columns.Contains("Pesel"))
                pracownik.Pesel = DataGettingHelper.ToString(row["Pesel"]);
            if (row.Table.Columns.Contains("Symbol"))
                pracownik.Symbol = DataGettingHelper.ToString(row["Symbol"]);
            if (row.Table.Columns.Contains("Kraj"))
                pracownik.Panstwo = DataGettingHelper.ToString(row["Kraj"]);
            if (row.Table.Columns.Contains("Komentarz"))
                pracownik.Opis = DataGettingHelper.ToString(row["Komentarz"]);
            if (row.Table.Columns.Contains("DataPrzyjecia"))
                pracownik.ZatrudnionyOd = DataGettingHelper.ToNullableDateTime(row["DataPrzyjecia"]);
            return pracownik;
        }

        /// <summary>
        /// Writes the fields into the row; the key column is left to the database.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            if (row.Table.Columns.Contains("GuidPracownika"))
                row["GuidPracownika"] = Guid;
            row[IMIE] = (object)Imie ?? DBNull.Value;
            row[NAZWISKO] = (object)Nazwisko ?? DBNull.Value;
            row["Stanowisko"] = (object)Stanowisko ?? DBNull.Value;
            row["TelKontaktowy"] = (object)TelefonKontaktowy ?? DBNull.Value;
            row["TelSluzbowy"] = (object)TelefonSluzbowy ?? DBNull.Value;
            row["EMail"] = (object)Email ?? DBNull.Value;
            row["KodPocztowy"] = (object)Kod ?? DBNull.Value;
            row["Miejscowosc"] = (object)Miejscowosc ?? DBNull.Value;
            row["Ulica"] = (object)Ulica ?? DBNull.Value;
            row["NrDomu"] = (object)NrDomu ?? DBNull.Value;
            row["NrMieszkania"] = (object)NrMieszkania ?? DBNull.Value;
            if (row.Table.Columns.Contains("Zdjecie"))
                row["Zdjecie"] = (object)Zdjecie ?? DBNull.Value;
        }
    }
}
