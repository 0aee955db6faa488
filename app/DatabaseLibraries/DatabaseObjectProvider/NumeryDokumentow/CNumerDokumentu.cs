/*
 * Holds one document-numbering counter record: the document name, the subject id and
 * numbering-line guid that key it, a format pattern, the main, month, year and day counters, the
 * reset flags and a start value. The properties are plain get/set pairs with no validation;
 * CNumeryDokumentow fills them from database rows in WczytajZBazy and writes them back in
 * ZapiszDoBazy.
 */
using BaseClasses.Interfaces.Functional;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow {
    public class CNumerDokumentu {
        string dokument;
        int idPodmiotu;
        Guid guidLiniiNumeracji;
        string format;
        /// <summary>
        /// Read by CNumeryDokumentow.CreateGMR as its leading component; a null database value
        /// loads as 0.
        /// </summary>
        int nrGlowny;
        int nrMiesiac;
        int nrRok;
        int nrDzien;
        /// <summary>
        /// The three reset flags are stored as integer 1/0 columns, and a null column loads as true
        /// because WczytajZBazy defaults them to 1.
        /// </summary>
        bool odPoczatkuMiesiac;
        bool odPoczatkuRok;
        /// <summary>
        /// Loads as 1 when the column is null, but an instance built by DajLubUtworz keeps the
        /// default 0.
        /// </summary>
        private int rozpocznijOd;
        private bool odPoczatkuDzien;
        public CNumerDokumentu() {
        }

        public string Dokument {
            get { return this.dokument; }
            set { this.dokument = value; }
        }
        public int IdPodmiotu {
            get { return this.idPodmiotu; }
            set { this.idPodmiotu = value; }
        }
        public Guid GuidLiniiNumeracji {
            get { return this.guidLiniiNumeracji; }
            set { this.guidLiniiNumeracji = value; }
        }
        public string Format {
            get { return this.format; }
            set { this.format = value; }
        }
        public int NrGlowny {
            get { return this.nrGlowny; }
            set { this.nrGlowny = value; }
        }
        public int NrMiesiac {
            get { return this.nrMiesiac; }
            set { this.nrMiesiac = value; }
        }
        public int NrRok {
            get { return this.nrRok; }
            set { this.nrRok = value; }
        }
        public int NrDzien {
            get { return this.nrDzien; }
            set { this.nrDzien = value; }
        }
        public bool OdPoczatkuMiesiac {
            get { return this.odPoczatkuMiesiac; }
            set { this.odPoczatkuMiesiac = value; }
        }
        public bool OdPoczatkuRok {
            get { return this.odPoczatkuRok; }
            set { this.odPoczatkuRok = value; }
        }
        public int RozpocznijOd {
            get { return this.rozpocznijOd; }
            set { this.rozpocznijOd = value; }
        }
        public bool OdPoczatkuDzien {
            get { return this.odPoczatkuDzien; }
            set { this.odPoczatkuDzien = value; }
        }
    }
}
