using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.KontaBankowe
{
    /// <summary>
    /// Struktura przechwouje informacje o opisie banku.
    /// </summary>
    public class COpisBanku : IOpisBanku
    {
        #region Private fields...
        private String kodBanku;
        private String kodOddzialu;
        private String nazwaPodstawowa;
        private String nazwaOddzialu;
        private string adres;
        #endregion

        #region Public properties...
        /// <summary>
        /// Kod banku.
        /// </summary>
        public String KodBanku { get => this.kodBanku; set => kodBanku = value; }

        /// <summary>
        /// Kod oddziału.
        /// </summary>
        public String KodOddzialu { get => this.kodOddzialu; set => this.kodOddzialu = value; }

        /// <summary>
        /// Nazwa podstawowa.
        /// </summary>
        public String NazwaPodstawowa { get => this.nazwaPodstawowa; set => this.nazwaPodstawowa = value; }

        /// <summary>
        /// Nazwa oddziału.
        /// </summary>
        public String NazwaOddzialu { get => this.nazwaOddzialu; set => this.nazwaOddzialu = value; }

        /// <summary>
        /// Adres.
        /// </summary>
        public string Adres { get => this.adres; set => adres = value; }
        #endregion

        #region Public methods
        /// <summary>
        /// Funkcja tworzy instancję klasy na podstawie otrzymanego wiersza danych, wykorzystuje funkcję <see cref="LoadFromRow(DataRow)"/>.
        /// </summary>
        public static COpisBanku UtworzDokument(DataRow row)
        {
            // Construction goes through the virtual LoadFromRow on a new base instance.
            COpisBanku opis = new COpisBanku();
            opis.LoadFromRow(row);
            return opis;
        }

        /// <summary>
        /// Funkcja ustala parametry klasy na podstawie otrzymanego w argumencie wiersza danych.
        /// </summary>
        /// <param name="row">DataRow with information.</param>
        public virtual void LoadFromRow(DataRow row)
        {
            // A missing column or a bad value is rethrown with the row attached.
            try
            {
                this.KodBanku       = DataGettingHelper.ToString(row["KodBanku"]);
                this.KodOddzialu    = DataGettingHelper.ToString(row["KodOddzialu"]);
                this.NazwaPodstawowa = DataGettingHelper.ToString(row["NazwaPodstawowa"]);
                this.NazwaOddzialu  = DataGettingHelper.ToString(row["NazwaOddzialu"]);
                var nazwaMiejscowosci = DataGettingHelper.ToString(row["OddzialMiejscowosc"]);
                var kodPocztowy     = DataGettingHelper.ToString(row["OddzialKodPocztowy"]);
                var ulica           = DataGettingHelper.ToString(row["OddzialUlica"]);
                // Parts are joined with single spaces even when empty. Example: street "A 1", town
                // "B", code "00-001" gives "A 1 B 00-001"; all three empty gives two spaces.
                this.Adres          = ulica + " " + nazwaMiejscowosci + " " + kodPocztowy; 
            }
            catch (Exception e)
            {
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }
        #endregion
    }
}
