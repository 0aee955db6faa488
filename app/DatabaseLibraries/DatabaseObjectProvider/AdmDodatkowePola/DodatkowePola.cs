/*
 * Loads and saves a document kind's extra-field setup in two steps: the document row through
 * NavBDAdmDodatkowePolaDokument and the field rows through NavBDAdmDodatkowePolaPozycja. Both
 * Wczytaj and Zapisz look up field rows by document kind. Zapisz ends by calling Wczytaj, so the
 * caller receives what was stored.
 */
using System;
using System.Linq;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola
{
    public class DodatkowePola
    {
        private CDodatkowePoleDokument dokument;

        public DodatkowePola()
        {
            Dokument = new CDodatkowePoleDokument();
        }

        public CDodatkowePoleDokument Dokument
        {
            get { return dokument; }
            set { dokument = value; }
        }

        /// <summary>
        /// When no document row is stored, the constructor's default (ID -1, new Guid) is kept.
        /// Rodzaj is set in either case because UtworzDokument does not read it.
        /// </summary>
        public static DodatkowePola Wczytaj(RodzajDokumentu rodzajDokumentu)
        {
            var retval = new DodatkowePola();

            using (var navBdDodatkowePoleDokument = new NavBDAdmDodatkowePolaDokument())
            {
                var dokument = navBdDodatkowePoleDokument.DajDokument(rodzajDokumentu);
                if (dokument != null)
                    retval.Dokument = CDodatkowePoleDokument.UtworzDokument(dokument);
                retval.Dokument.Rodzaj = rodzajDokumentu;
            }

            using (var navBdDodatkowePolePozycja = new NavBDAdmDodatkowePolaPozycja())
            {
                var pozycje = navBdDodatkowePolePozycja.DajPozycje(rodzajDokumentu);
                foreach (var row in pozycje)
                {
                    retval.Dokument.Pola.Add(CDodatkowePolePozycja.UtworzDokument(row));
                }
            }

            return retval;
        }

        /// <summary>
        /// Every field is stamped with the document Guid before any row is written. The document
        /// row is matched by Guid, or a new empty row is taken when none exists. Field rows are
        /// then fetched by kind and overwritten by position.
        /// </summary>
        public static DodatkowePola Zapisz(DodatkowePola dokument)
        {
            foreach (var pole in dokument.Dokument.Pola)
            {
                pole.GuidDokumentu = dokument.Dokument.Guid;
            }

            using (var navBdDodatkowePoleDokument = new NavBDAdmDodatkowePolaDokument())
            {
                var mainRow = navBdDodatkowePoleDokument.DajDokument(dokument.Dokument.Guid) ?? navBdDodatkowePoleDokument.GetNewEmptyMainTableRow();
                CDodatkowePoleDokument.WriteRow(dokument.Dokument, mainRow);
                navBdDodatkowePoleDokument.UpdateData();
            }

            using (var navBdDodatkowePolePozycja = new NavBDAdmDodatkowePolaPozycja())
            {
                var dataTablePozycjaAdmDodatkowePole = navBdDodatkowePolePozycja.DajTabelePozycji(dokument.Dokument.Rodzaj);
                dataTablePozycjaAdmDodatkowePole.WyrownajLiczbeWierszy(dokument.Dokument.Pola.Count);

                for (int i = 0; i < dokument.Dokument.Pola.Count; i++)
                {
                    CDodatkowePolePozycja.WriteRow(dokument.Dokument.Pola[i], dataTablePozycjaAdmDodatkowePole.Rows[i]);
                }

                navBdDodatkowePolePozycja.UpdateData();
            }

            return Wczytaj(dokument.Dokument.Rodzaj);
        }

    }

}
