/*
 * Describes one processing activity as a flat set of text fields, plus the entity reference
 * DanePodmiotu, an entry date and an optional deletion date. CzynnosciNaDanychOsobowychKontrahenta
 * and CzynnosciNaDanychOsobowychPracownika both hold lists of this type, so changing its members
 * affects both. Every property is a plain get/set pair with no validation or derived values.
 */
using System;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Model dla formatki CzynnosciNaDanychOsobowychKontrahenta
    /// </summary>
    public class CzynnosciPrzetwarzania
    {
        #region Pola prywatne
        /// <summary>
        /// The four Ado fields are stored per entry, so each activity in a list carries its own
        /// copy rather than sharing one.
        /// </summary>
        string fAdoAdres;
        string fAdoEmail;
        string fAdoNazwa;
        string fAdoTelefon;
        string fCelPrzetwarzania;
        /// <summary>
        /// Each entry has its own Podmiot reference, kept apart from the counterparty or employee
        /// description held by the containing model.
        /// </summary>
        Podmiot fDanePodmiotu;
        /// <summary>
        /// This date is not nullable, so an entry whose date was never set reads as
        /// DateTime.MinValue rather than as empty.
        /// </summary>
        DateTime fDataWprowadzenia;
        string fKategoriaDanych;
        string fKategoriaOdbiorcy;
        string fKategoriaOsoby;
        string fPodmiotPrzetwarzajacy;
        string fPodstawaPrawna;
        string fSrodkiBezpieczenstwa;
        string fSzczegolyPrzetwarzania;
        /// <summary>
        /// Nullable, so null means no date is set. The free-text TerminUsunieciaOpis is kept
        /// separately, and neither value is derived from the other, so a report may show either one
        /// or both.
        /// </summary>
        DateTime? fTerminUsuniecia;
        string fTerminUsunieciaOpis;
        string fTransferDanychPozaUE;
        string fWspoladministrator;
        string fZrodloDanych;
        #endregion
        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public CzynnosciPrzetwarzania()
        {
        }

        #region -- Właściwości --
        public string AdoAdres
        {
            get { return fAdoAdres; }
            set { fAdoAdres = value; }
        }
        public string AdoEmail
        {
            get { return fAdoEmail; }
            set { fAdoEmail = value; }
        }
        public string AdoNazwa
        {
            get { return fAdoNazwa; }
            set { fAdoNazwa = value; }
        }
        public string AdoTelefon
        {
            get { return fAdoTelefon; }
            set { fAdoTelefon = value; }
        }
        public string CelPrzetwarzania
        {
            get { return fCelPrzetwarzania; }
            set { fCelPrzetwarzania = value; }
        }
        public Podmiot DanePodmiotu
        {
            get { return fDanePodmiotu; }
            set { fDanePodmiotu = value; }
        }
        public DateTime DataWprowadzenia
        {
            get { return fDataWprowadzenia; }
            set { fDataWprowadzenia = value; }
        }
        public string KategoriaDanych
        {
            get { return fKategoriaDanych; }
            set { fKategoriaDanych = value; }
        }
        public string KategoriaOdbiorcy
        {
            get { return fKategoriaOdbiorcy; }
            set { fKategoriaOdbiorcy = value; }
        }
        public string KategoriaOsoby
        {
            get { return fKategoriaOsoby; }
            set { fKategoriaOsoby = value; }
        }
        public string PodmiotPrzetwarzajacy
        {
            get { return fPodmiotPrzetwarzajacy; }
            set { fPodmiotPrzetwarzajacy = value; }
        }
        public string PodstawaPrawna
        {
            get { return fPodstawaPrawna; }
            set { fPodstawaPrawna = value; }
        }
        public string SrodkiBezpieczenstwa
        {
            get { return fSrodkiBezpieczenstwa; }
            set { fSrodkiBezpieczenstwa = value; }
        }
        public string SzczegolyPrzetwarzania
        {
            get { return fSzczegolyPrzetwarzania; }
            set { fSzczegolyPrzetwarzania = value; }
        }
        public DateTime? TerminUsuniecia
        {
            get { return fTerminUsuniecia; }
            set { fTerminUsuniecia = value; }
        }
        public string TerminUsunieciaOpis
        {
            get { return fTerminUsunieciaOpis; }
            set { fTerminUsunieciaOpis = value; }
        }
        /// <summary>
        /// Stored as free text, not as a flag, so whatever wording the source supplies is shown
        /// unchanged.
        /// </summary>
        public string TransferDanychPozaUE
        {
            get { return fTransferDanychPozaUE; }
            set { fTransferDanychPozaUE = value; }
        }
        public string Wspoladministrator
        {
            get { return fWspoladministrator; }
            set { fWspoladministrator = value; }
        }
        public string ZrodloDanych
        {
            get { return fZrodloDanych; }
            set { fZrodloDanych = value; }
        }
        #endregion
    }
}
