using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów
{
    /// <summary>
    /// Struktura przechwouje informacje o kategoriach towaru magazynowego.
    /// </summary>
    public class CKategoriaTowaru : IKategoria
    {
        /// <summary>
        /// Tworzy nową instancję klasy <see cref="CKategoriaTowaru"/>
        /// </summary>
        public CKategoriaTowaru() { }

        #region Private fields...
        private Int32? id;
        /// <summary>
        /// Guid and GuidRodzica link a category to its parent; ID is kept separately and may be
        /// null for a row not yet saved.
        /// </summary>
        private Guid guid;
        private Guid guidRodzica; //matka
        private String nazwa;
        /// <summary>
        /// Sciezka is neither read nor written by UtworzDokument or WriteRow, so it stays null
        /// unless set elsewhere.
        /// </summary>
        private String sciezka;
        #endregion

        #region Public properties...
        /// <summary>
        /// Id kategorii towaru.
        /// </summary>
        public Int32? ID { get => this.id; set => this.id = value; }

        /// <summary>
        /// Guid kategorii towaru.
        /// </summary>
        public Guid Guid { get => this.guid; set => this.guid = value; }

        /// <summary>
        /// Guid rodzica.
        /// </summary>
        public Guid GuidRodzica { get => this.guidRodzica; set => this.guidRodzica = value; }

        /// <summary>
        /// Nazwa kategorii towaru.
        /// </summary>
        public String Nazwa { get => this.nazwa; set => this.nazwa = value; }

        /// <summary>
        /// Ścieżka.
        /// </summary>
        public String Sciezka { get => this.sciezka; set => this.sciezka = value; }

        /// <summary>
        /// Wyswietlana ścieżka.
        /// </summary>
        public String SciezkaWyswietlana => this.Sciezka.Replace(@"/", @" / ");
        #endregion

        #region Public methods

        /// <summary>
        /// Funkcja tworzy instancję klasy na podstawie otrzymanego wiersza danych.
        /// </summary>
        public static CKategoriaTowaru UtworzDokument(DataRow row)
        {
            // Conversion errors are rethrown with the row attached.
            try
            {
                // Sciezka is left unset here, so SciezkaWyswietlana throws a
                // NullReferenceException on a category that was only built from a row.
                var kategoria = new CKategoriaTowaru
                {
                    ID        =               DataGettingHelper.ToInt(row["Id"]),
                    Guid      =              DataGettingHelper.ToGuid(row["Guid"]),
                    GuidRodzica =          DataGettingHelper.ToGuid(row["GuidRodzica"]),
                    Nazwa     =             DataGettingHelper.ToString(row["Nazwa"]),
                };
                return kategoria;
            }
            catch (Exception e)
            {
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Funkcja zapisuje aktualne parametry klasy do podanego w argumencie wiersza danych.
        /// </summary>
        public static void WriteRow(CKategoriaTowaru kategoria, DataRow row)
        {
            // A null ID is written as DBNull, so the database can assign the key for a new row.
            row["Id"]               = kategoria.ID.ValueOrDBNull();
            row["Guid"]             = kategoria.Guid;
            row["GuidRodzica"]      = kategoria.GuidRodzica;
            row["Nazwa"]            = kategoria.Nazwa;
        }
        #endregion
    }
}
