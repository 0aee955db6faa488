/*
 * Holds plain data for a document model: a Podmiot, a date, an IMagazyn, names, remarks, a net and
 * a gross total, a PozycjeRemanentu collection and a last-position counter. Every property is a
 * get/set over its own private field with no validation, defaulting or derived value, so the
 * object holds exactly what the filling code put in.
 */
using System;
using BaseClasses.Interfaces.Entities;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class Remanent : BaseDataModel
    {
        private Podmiot danePodmiotu;

        public Podmiot DanePodmiotu
        {
            get { return danePodmiotu; }
            set { danePodmiotu = value; }
        }

        /// <summary>
        /// Left unset, DataWykonania keeps default(DateTime), which is DateTime.MinValue, not the
        /// current date.
        /// </summary>
        private DateTime dataWykonania;

        public DateTime DataWykonania
        {
            get { return dataWykonania; }
            set { dataWykonania = value; }
        }

        private IMagazyn magazyn;

        public IMagazyn Magazyn
        {
            get { return magazyn; }
            set { magazyn = value; }
        }
        private string nazwa;

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        private string uwagi;

        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        private string wystawil;

        public string Wystawil
        {
            get { return wystawil; }
            set { wystawil = value; }
        }

        private string odebral;

        public string Odebral
        {
            get { return odebral; }
            set { odebral = value; }
        }

        /// <summary>
        /// WartoscNetto and WartoscBrutto are stored independently: nothing here sums Pozycje or
        /// derives one total from the other, so the caller must set both consistently.
        /// </summary>
        private decimal wartoscNetto;

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        private decimal wartoscBrutto;

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        private PozycjeRemanentu pozycje;

        public PozycjeRemanentu Pozycje
        {
            get { return pozycje; }
            set { pozycje = value; }
        }

        /// <summary>
        /// OstatniaPozycja is a bare int starting at 0, and nothing here ties it to the count or
        /// contents of Pozycje.
        /// </summary>
        private int ostatniaPozycja;

        public int OstatniaPozycja
        {
            get { return ostatniaPozycja; }
            set { ostatniaPozycja = value; }
        }
    }
}
