using System;
using BaseClasses;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.GrupyTowarow
{
    /// <summary>
    /// Klasa obiektowej reprezentacji grupy towaru.
    /// </summary>
    public class CGrupaTowaru
    {
        private string _guid;
        private int? _id;
        private string _nazwa;

        /// <summary>
        /// Konstruktor klasy grupy towaru.
        /// </summary>
        public CGrupaTowaru()
        {
        }

        /// <summary>
        /// Guid.
        /// </summary>
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// ID.
        /// </summary>
        public int? Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        /// <summary>
        /// Statyczna metoda tworząca grupę towarów i wypełniająca ją wartościami z tabelki
        /// </summary>
        /// <param name="row">Wiersz pobrany z bazy danych.</param>
        /// <returns>Grupa towaru w postaci obiektowej.</returns>
        public static CGrupaTowaru UtworzDokument(DataRow row)
        {
            // Factory that builds a group and loads it from a row in one call.
            CGrupaTowaru grupa = new CGrupaTowaru();
            grupa.LoadFromRow(row);           

            return grupa;
        }

        /// <summary>
        /// Funkcja zaciągająca wartość z tabeli.
        /// </summary>
        /// <param name="row">Wiersz pobrany z bazy danych.</param>
        public void LoadFromRow(DataRow row)
        {
            // Any error reading a column is rethrown as a RowConversionException that carries the
            // row, which makes a broken row easier to find.
            try
            {
                // Id is nullable, but it always gets a value here from ToInt.
                this.Id = DataGettingHelper.ToInt(row["GRUPA_TOWAROW_ID"]);
				this.Guid = DataGettingHelper.ToString(row["GUID"]);
				this.Nazwa = DataGettingHelper.ToString(row["NAZWA"]);
				
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje wartości obiektu do wiersza bazodanowego.
        /// </summary>
        /// <param name="row">Wiersz bazodanowy do którego mają być zapisane wartości grupy towarów.</param>
        public void SaveToRow(DataRow row)
        {
            // Only GUID and NAZWA are written. GRUPA_TOWAROW_ID is left for the database to set.
            row["GUID"] = this.Guid;
			row["NAZWA"] = this.Nazwa;
			
        }
    }
}
