using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

using BaseClasses.Interfaces.Entities;

using static System.Environment;
using static System.String;

namespace DatabaseLibraries.DatabaseObjectProvider.KontaBankowe
{
    /// <summary>
    /// Struktura przechwouje informacje o koncie bankowym.
    /// </summary>
    public class CKontoBankowe : IKontoBankowe
    {
        #region Private fields...
        private Int32  id;
        private String nazwaKonta;
        private String nazwaBanku;
        private String wlascicielNazwa;
        private String wlascicielAdres;
        private String kodSWIFT;
        private String nrIBAN;
        private String nrIBANVAT;
        private String nrKonta;
        private String nrKontaVAT;
        #endregion

        #region Public properties...
        /// <summary>
        /// Id konta bankowego.
        /// </summary>
        public Int32 ID { get => this.id; set => this.id = value; }

        /// <summary>
        /// The entity owning the account: the table holds only the company's own accounts (0).
        /// </summary>
        public int IdPodmiotu => 0;

        /// <summary>
        /// Nazwa konta.
        /// </summary>
        public string NazwaKonta { get => this.nazwaKonta; set => this.nazwaKonta = value; }

        /// <summary>
        /// Nazwa banku.
        /// </summary>
        public string NazwaBanku { get => this.nazwaBanku; set => this.nazwaBanku = value; }

        /// <summary>
        /// Właściciel rachunku.
        /// </summary>
        public string WlascicielNazwa { get => this.wlascicielNazwa; set => this.wlascicielNazwa = value; }

        /// <summary>
        /// Adres właściciela rachunku.
        /// </summary>
        public string WlascicielAdres { get => this.wlascicielAdres; set => this.wlascicielAdres = value; }

        /// <summary>
        /// Kod SWIFT.
        /// </summary>
        public string KodSWIFT { get => this.kodSWIFT; set => this.kodSWIFT = value; }

        /// <summary>
        /// Numer Rachunku.
        /// </summary>
        public string NrIBAN { get => this.nrIBAN; set => this.nrIBAN = value; }

        /// <summary>
        /// Numer Rachunku VAT.
        /// </summary>
        public string NrIBANVAT { get => this.nrIBANVAT; set => this.nrIBANVAT = value; }

        /// <summary>
        /// Numer konta.
        /// </summary>
        public string NrKonta { get => this.nrKonta; set => this.nrKonta = value; }

        /// <summary>
        /// Numer konta VAT.
        /// </summary>
        public string NrKontaVAT { get => this.nrKontaVAT; set => this.nrKontaVAT = value; }

        /// <summary>
        /// Opis konta bankowego w formie pod wydruki.
        /// </summary>
        public string Opis
        {
            // Empty parts are skipped together with their line break. Example: bank "X", no owner,
            // IBAN "PL1", number "123" gives "X", then "IBAN: PL1", then "123", one per line.
            get
            {
                string nazwa      = this.NazwaBanku;
                string wlasciciel = this.WlascicielNazwa;
                string adres      = this.WlascicielAdres;
                string swift      = this.KodSWIFT;
                string iban       = this.NrIBAN;
                string numer      = this.NrKonta;

                // Name, owner and address get a line break only when they are non-empty; the
                // account number comes last with no trailing break.
                return $"{nazwa}"                                  + (IsNullOrEmpty(nazwa)       ? "" : NewLine)   +
                       $"{wlasciciel}"                             +  (IsNullOrEmpty(wlasciciel) ? "" : NewLine)   +
                       $"{adres}"                                  + (IsNullOrEmpty(adres)       ? "" : NewLine)   +
                       $"{(IsNullOrEmpty(swift) ? "" : "SWIFT: " + swift + NewLine)}"                              +
                       $"{(IsNullOrEmpty(iban)  ? "" : "IBAN: "  + iban  + NewLine)}"                              +
                       $"{(IsNullOrEmpty(numer) ? "" : numer)}";
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Funkcja tworzy instancję klasy na podstawie otrzymanego wiersza danych, wykorzystuje funkcję <see cref="LoadFromRow(DataRow)"/>.
        /// </summary>
        public static CKontoBankowe UtworzDokument(DataRow row)
        {
            // Construction goes through the virtual LoadFromRow, but it always runs the base
            // version here because the type created is CKontoBankowe.
            CKontoBankowe kontoBankowe = new CKontoBankowe();
            kontoBankowe.LoadFromRow(row);
            return kontoBankowe;
        }

        /// <summary>
        /// Funkcja ustala parametry klasy na podstawie otrzymanego w argumencie wiersza danych.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            // A missing column or a bad value is rethrown with the row attached.
            try
            {
                this.ID               =                     DataGettingHelper.ToInt(row["Id"]);
                this.NazwaKonta       =               DataGettingHelper.ToString(row["NazwaKonta"]);
                this.NazwaBanku       =               DataGettingHelper.ToString(row["NazwaBanku"]);
                this.WlascicielNazwa  =          DataGettingHelper.ToString(row["WlascicielNazwa"]);
                this.WlascicielAdres  =          DataGettingHelper.ToString(row["WlascicielAdres"]);
                this.KodSWIFT		  =                DataGettingHelper.ToString(row["KodSWIFT"]);
                this.NrIBAN			  =                    DataGettingHelper.ToString(row["NrIBAN"]);
                this.NrIBANVAT	      =                DataGettingHelper.ToString(row["NrIBANVAT"]);
                this.NrKonta		  =                    DataGettingHelper.ToString(row["NrKonta"]);
                this.NrKontaVAT       =                DataGettingHelper.ToString(row["NrKontaVAT"]);
            }
            catch (Exception e)
            {
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Funkcja zapisuje aktualne parametry klasy do podanego w argumencie wiersza danych.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            // Id is not written, so the row keeps whatever key it already has.
            row["NazwaKonta"]                     = NazwaKonta; //nie ma ustawiania id partnera jest to juz wczesniej ustalone.
            row["NazwaBanku"]                     = NazwaBanku;
            row["WlascicielNazwa"]                = WlascicielNazwa;
            row["WlascicielAdres"]                = WlascicielAdres;
            row["KodSWIFT"]                       = KodSWIFT;
            row["NrIBAN"]                         = NrIBAN;
            row["NrIBANVAT"]                      = NrIBANVAT;
            row["NrKonta"]                        = NrKonta;
            row["NrKontaVAT"]                     = NrKontaVAT;
        }
        #endregion
    }
}
