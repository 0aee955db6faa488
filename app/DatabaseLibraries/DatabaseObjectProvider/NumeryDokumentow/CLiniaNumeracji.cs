using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    /// <summary>
    /// Klasa określająca strukturę obiektu linii numeracji
    /// </summary>
    public class CLiniaNumeracji : ILiniaNumeracji
    {
        #region ENCAPSULATION
        /// <summary>
        /// ID linii numeracji
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// GUID linii numeracji
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// LP określający pozycję na liście
        /// </summary>
        public int LP { get; set; }

        /// <summary>
        /// Nazwa linii numeracji
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Znacznik linii numeracji
        /// </summary>
        public string Znacznik { get; set; }

        /// <summary>
        /// Określenie czy linia numeracji jest linią domyślną w związku dokumentu
        /// </summary>
        public bool Domyslna { get; set; }

        /// <summary>
        /// Okreslenie czy linia numeracji została usunięta
        /// </summary>
        public bool Usuniety { get; set; }
        #endregion

        /// <summary>
        /// Konstruktor obiektu klasy CLiniaNumeracji i nadanie mu unikalnego identyfikatora.
        /// </summary>
        public CLiniaNumeracji()
        {
            // A new line gets a fresh Guid at once. UtworzDokument replaces it with the stored
            // value.
            Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Funkcja tworząca instancję klasy na podstawie wiersza z bazy danych.
        /// </summary>
        /// <param name="row">Wiersz z danymi linii numeracji</param>
        /// <returns>Utworzona instancja klasy CLiniaNumeracji</returns>
        public static CLiniaNumeracji UtworzDokument(DataRow row)
        {
			// ID is read with ToInt rather than ToNullableInt, so a loaded line's ID is never
			// null. Only lines built with the constructor start with a null ID. Usuniety is read
			// from the Removed column, whose name differs from the property.
			return new CLiniaNumeracji()
			{
				ID = DataGettingHelper.ToInt(row[nameof(ID)]),
				LP = DataGettingHelper.ToInt(row[nameof(LP)]),
				Guid = DataGettingHelper.ToGuid(row[nameof(Guid)]),
				Nazwa = DataGettingHelper.ToString(row[nameof(Nazwa)]),
				Znacznik = DataGettingHelper.ToString(row[nameof(Znacznik)]),
				Domyslna = DataGettingHelper.ToBool(row[nameof(Domyslna)]),
				Usuniety = DataGettingHelper.ToBool(row[nameof(CommonClasses.Database.ColumnsNames.Removed)]),
			};
		}
		
        /// <summary>
        /// Funkcja uzupełnia wiersz bazy danych linii numeracji.
        /// </summary>
        /// <param name="dokument">Obiekt klasy CLiniaNumeracji zawierający informacje o linii numeracji.</param>
        /// <param name="row">Wiersz tabeli bazy danych reprezentujący linię numeracji.</param>
        public static void WriteRow(CLiniaNumeracji dokument, DataRow row)
        {
            // Unlike the note positions, this writes ID too. A null ID from a new line goes
            // through ToNullableDatabase.
            row[nameof(ID)] = DataGettingHelper.ToNullableDatabase(dokument.ID);
            row[nameof(LP)] = dokument.LP;
            row[nameof(Guid)] = dokument.Guid;
            row[nameof(Nazwa)] = dokument.Nazwa;
            row[nameof(Znacznik)] = dokument.Znacznik;
            row[nameof(Domyslna)] = dokument.Domyslna;
            // The removed flag round-trips here, while the note positions always write false to
            // the same column.
            row[nameof(CommonClasses.Database.ColumnsNames.Removed)] = dokument.Usuniety;
        }
    }
}
