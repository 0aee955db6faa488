using System.Data;
using BaseClasses.Helpers;
using System.Drawing;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Flagi
{
    /// <summary>
    /// Klasa zawiera informacje na temat flagi w systemie.
    /// </summary>
    public class Flaga : IFlaga
    {
        /// <summary>
        /// Dokument defaults to the name of DocumentType.Handlowy when a flag is made in code.
        /// </summary>
        private string _dokument;
        private int _id;
        private Color _kolor;
        private string _nazwa;
        private int _wartosc;

        /// <summary>
        /// Domyślny konstruktor klasy flagi.
        /// </summary>
        public Flaga()
        {
            Dokument = BaseClasses.Enums.DocumentType.Handlowy.ToString();
        }
        /// <summary>
        /// Metoda służy do pobierania flagi z wiersza bazy danych.
        /// </summary>
        /// <param name="row">Wiersz bazy danych, na podstawie którego tworzony ma być obiekt flagi.</param>
        /// <returns>Utworzony obiekt flagi.</returns>
        public static Flaga LoadFromRow(DataRow row)
        {
            // A null KOLOR is read as "#FFF". The other columns depend on what DataGettingHelper
            // does with null.
            return new Flaga
            {
                ID = DataGettingHelper.ToInt(row["FLAGA_ID"]),
                Dokument = DataGettingHelper.ToString(row["DOKUMENT"]),
                Nazwa = DataGettingHelper.ToString(row["FLAGA"]),
                Wartosc = DataGettingHelper.ToInt(row["WARTOSC"]),
                Kolor = ColorHelper.FromHex(DataGettingHelper.ToString(row["KOLOR"], "#FFF"))
            };
        }
        /// <summary>
        /// Metoda służy do zapisywania obiektu flagi do wiersza bazy danych.
        /// </summary>
        /// <param name="row">Wiersz bazy danych, do którego flaga ma zostać zapisana.</param>
        /// <param name="flaga">Flaga, która ma zostać zapisana w wierszu.</param>
        public static void SaveToRow(DataRow row, Flaga flaga)
        {
            row["FLAGA_ID"] = flaga.ID;
            row["DOKUMENT"] = flaga.Dokument;
            row["FLAGA"] = flaga.Nazwa;
            row["WARTOSC"] = flaga.Wartosc;
            // The colour is stored as hex text, the same form LoadFromRow reads back through
            // ColorHelper.FromHex.
            row["KOLOR"] = flaga.Kolor.ToHex();
        }

        #region IFlaga Members

        public string Dokument
        {
            get { return _dokument; }
            set { _dokument = value; }
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public Color Kolor
        {
            get { return _kolor; }
            set { _kolor = value; }
        }

        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        public int Wartosc
        {
            get { return _wartosc; }
            set { _wartosc = value; }
        }
        #endregion

    }
}
