/*
 * Flat model that takes a snapshot of one processing-activity record of type
 * CCzynnoscPrzetwarzania, copying its identifier, the administrator's name, address, e-mail and
 * phone, and its descriptive fields into settable properties. Because every target property is a
 * string, int? or DateTime?, later changes to the source object's properties do not show up here.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class RodoCzynnoscPrzetwarzania
    {
        /// <summary>
        /// Each property is copied one by one, so cp must not be null. A property added here stays
        /// null unless a matching assignment is added below.
        /// </summary>
        public RodoCzynnoscPrzetwarzania( DatabaseLibraries.DatabaseObjectProvider.Rodo.CCzynnoscPrzetwarzania cp )
        {
            this.Id = cp.Id;
            this.AdoNazwa = cp.AdoNazwa;
            this.AdoAdres = cp.AdoAdres;
            this.AdoEmail = cp.AdoEmail;
            this.AdoTelefon = cp.AdoTelefon;
            this.CelPrzetwarzania = cp.CelPrzetwarzania;
            this.KategoriaOsoby = cp.KategoriaOsoby;
            this.KategoriaDanych = cp.KategoriaDanych;
            this.KategoriaOdbiorcy = cp.KategoriaOdbiorcy;
            this.PodstawaPrawna = cp.PodstawaPrawna;
            this.ZrodloDanych = cp.ZrodloDanych;
            this.TerminUsuniecia = cp.TerminUsuniecia;
            this.TerminUsunieciaOpis = cp.TerminUsunieciaOpis;
            this.Wspoladministrator = cp.Wspoladministrator;
            this.PodmiotPrzetwarzajacy = cp.PodmiotPrzetwarzajacy;
            this.SzczegolyPrzetwarzania = cp.SzczegolyPrzetwarzania;
            this.TransferDanychPozaUE = cp.TransferDanychPozaUE;
            this.SrodkiBezpieczenstwa = cp.SrodkiBezpieczenstwa;
        }

        /// <summary>
        /// Nullable, so a record without an identifier copies through as null rather than 0.
        /// </summary>
        public int? Id { get; set; }
        public string AdoNazwa { get; set; }
        public string AdoAdres { get; set; }
        public string AdoEmail { get; set; }
        public string AdoTelefon { get; set; }
        public string CelPrzetwarzania { get; set; }
        public string KategoriaOsoby { get; set; }
        public string KategoriaDanych { get; set; }
        public string PodstawaPrawna { get; set; }
        public string ZrodloDanych { get; set; }
        /// <summary>
        /// Nullable date. TerminUsunieciaOpis is a separate text field alongside it.
        /// </summary>
        public DateTime? TerminUsuniecia { get; set; }
        public string TerminUsunieciaOpis { get; set; }
        public string Wspoladministrator { get; set; }
        public string KategoriaOdbiorcy { get; set; }
        public string PodmiotPrzetwarzajacy { get; set; }
        public string SzczegolyPrzetwarzania { get; set; }
        public string TransferDanychPozaUE { get; set; }
        public string SrodkiBezpieczenstwa { get; set; }
    }
}
