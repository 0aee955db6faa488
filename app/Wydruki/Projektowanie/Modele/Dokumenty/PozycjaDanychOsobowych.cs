using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// One person's personal-data entry. It holds three consents (processing, transfer and
    /// marketing), each with a comment, a consent date and a revocation date. No ordering between
    /// these dates is enforced here.
    /// </summary>
    public class PozycjaDanychOsobowych
    {
        #region FIELDS

        private string _CelPrzetwarzania;
        /// <summary>
        /// A null revocation date means no date was recorded. Nothing here checks that a revocation
        /// date falls on or after the matching consent date.
        /// </summary>
        private DateTime? _DataOdwolaniaZgodyNaMarketing;
        private DateTime? _DataOdwolaniaZgodyNaPrzekazywanie;
        private DateTime? _DataOdwolaniaZgodyNaPrzetwarzanie;
        /// <summary>
        /// The consent dates are nullable, so null marks a consent with no recorded date. The
        /// matching string field holds only the comment.
        /// </summary>
        private DateTime? _DataZgodyNaMarketing;
        private DateTime? _DataZgodyNaPrzekazywanie;
        private DateTime? _DataZgodyNaPrzetwarzanie;
        private string _KategoriaOsoby;
        private OpisKontrahenta _Kontrahent;
        /// <summary>
        /// This is null by default. It must be assigned before adding recipients.
        /// </summary>
        private List<PozycjaOdbiorcyDanychOsobowych> _OdbiorcyDanych;
        private string _OdwolanieZgodyNaMarketing;
        private string _OdwolanieZgodyNaPrzekazywanie;
        private string _OdwolanieZgodyNaPrzetwarzanie;
        /// <summary>
        /// Unlike the consent dates, this date is not nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _UzytkownikData;
        private string _UzytkownikID;
        private string _UzytkownikNazwa;
        private string _ZgodaNaMarketing;
        private string _ZgodaNaPrzekazywanie;
        private string _ZgodaNaPrzetwarzanie;
        private string _ZrodloPozyskania;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Inicjuje nowe instancje klasy <see cref="Wydruki.Projektowanie.Modele.Dokumenty.PozycjaDanychOsobowych"/>.
        /// </summary>
        public PozycjaDanychOsobowych()
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Pobiera lub ustawia cel przetwarzania danych, którego dane dotyczą.
        /// </summary>
        public string CelPrzetwarzania
        {
            get { return this._CelPrzetwarzania; }
            set { this._CelPrzetwarzania = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę odwołania zgody na marketing.
        /// </summary>
        public DateTime? DataOdwolaniaZgodyNaMarketing
        {
            get { return this._DataOdwolaniaZgodyNaMarketing; }
            set { this._DataOdwolaniaZgodyNaMarketing = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę odwołania zgody na przekazywanie danych.
        /// </summary>
        public DateTime? DataOdwolaniaZgodyNaPrzekazywanie
        {
            get { return this._DataOdwolaniaZgodyNaPrzekazywanie; }
            set { this._DataOdwolaniaZgodyNaPrzekazywanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę odwołania zgody na przetwarzanie danych.
        /// </summary>
        public DateTime? DataOdwolaniaZgodyNaPrzetwarzanie
        {
            get { return this._DataOdwolaniaZgodyNaPrzetwarzanie; }
            set { this._DataOdwolaniaZgodyNaPrzetwarzanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę wyrażenia zgody na marketing.
        /// </summary>
        public DateTime? DataZgodyNaMarketing
        {
            get { return this._DataZgodyNaMarketing; }
            set { this._DataZgodyNaMarketing = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę wyrażenia zgodny na przekazywanie danych.
        /// </summary>
        public DateTime? DataZgodyNaPrzekazywanie
        {
            get { return this._DataZgodyNaPrzekazywanie; }
            set { this._DataZgodyNaPrzekazywanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę wyrażenia zgody na przetwarzanie danych.
        /// </summary>
        public DateTime? DataZgodyNaPrzetwarzanie
        {
            get { return this._DataZgodyNaPrzetwarzanie; }
            set { this._DataZgodyNaPrzetwarzanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia kategorię do jakiej zgrupowana jest ta osoba.
        /// </summary>
        public string KategoriaOsoby
        {
            get { return this._KategoriaOsoby; }
            set { this._KategoriaOsoby = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia kontrahenta, którego dotyczą dane.
        /// </summary>
        public OpisKontrahenta Kontrahent
        {
            get { return this._Kontrahent; }
            set { this._Kontrahent = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia listę odbiorców danych osobowych.
        /// </summary>
        public List<PozycjaOdbiorcyDanychOsobowych> OdbiorcyDanych
        {
            // This returns the stored list itself, so changes made through it affect this entry.
            get { return this._OdbiorcyDanych; }
            set { this._OdbiorcyDanych = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do odwołania zgody na marketing.
        /// </summary>
        public string OdwolanieZgodyNaMarketing
        {
            get { return this._OdwolanieZgodyNaMarketing; }
            set { this._OdwolanieZgodyNaMarketing = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do odwołania zgody na przekazywanie danych.
        /// </summary>
        public string OdwolanieZgodyNaPrzekazywanie
        {
            get { return this._OdwolanieZgodyNaPrzekazywanie; }
            set { this._OdwolanieZgodyNaPrzekazywanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do odwołania zgody na przetwarzanie danych.
        /// </summary>
        public string OdwolanieZgodyNaPrzetwarzanie
        {
            get { return this._OdwolanieZgodyNaPrzetwarzanie; }
            set { this._OdwolanieZgodyNaPrzetwarzanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia datę przypisaną przez użytkownika.
        /// </summary>
        public DateTime UzytkownikData
        {
            get { return this._UzytkownikData; }
            set { this._UzytkownikData = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia kod użytkownika.
        /// </summary>
        public string UzytkownikID
        {
            get { return this._UzytkownikID; }
            set { this._UzytkownikID = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia nazwę użytkownika.
        /// </summary>
        public string UzytkownikNazwa
        {
            get { return this._UzytkownikNazwa; }
            set { this._UzytkownikNazwa = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do zgody na marketing.
        /// </summary>
        public string ZgodaNaMarketing
        {
            get { return this._ZgodaNaMarketing; }
            set { this._ZgodaNaMarketing = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do zgody na przekazywanie danych.
        /// </summary>
        public string ZgodaNaPrzekazywanie
        {
            get { return this._ZgodaNaPrzekazywanie; }
            set { this._ZgodaNaPrzekazywanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia komentarz do zgody na przetwarzanie danych.
        /// </summary>
        public string ZgodaNaPrzetwarzanie
        {
            get { return this._ZgodaNaPrzetwarzanie; }
            set { this._ZgodaNaPrzetwarzanie = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia informacje na temat podmiotu, który przekazał dane.
        /// </summary>
        public string ZrodloPozyskania
        {
            get { return this._ZrodloPozyskania; }
            set { this._ZrodloPozyskania = value; }
        }

        #endregion
    }
}
