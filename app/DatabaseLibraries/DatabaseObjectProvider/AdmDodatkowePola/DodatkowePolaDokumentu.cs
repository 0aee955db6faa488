/*
 * Loads and saves the extra-field setup for one document kind: a header row and its field rows,
 * which are linked by the header's Guid. Wczytaj reads the header for the kind, or keeps a new
 * blank one, always sets the kind, and then adds the field rows for that kind. Zapisz stamps the
 * header Guid on every field and writes or creates the header row. It then overwrites the kind's
 * field rows to match the list and reloads, so the caller sees the stored result.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola
{
    public class CDodatkowePoleDokument
    {
        public int ID { get; set; }

        public Guid Guid { get; set; }

        public RodzajDokumentu Rodzaj { get; set; }

        public string NazwaZakladki { get; set; }

        public List<CDodatkowePolePozycja> Pola{ get; set; }

        /// <summary>
        /// ID -1 marks a header not read from the database; a fresh Guid lets a first save create a
        /// new header row.
        /// </summary>
        public CDodatkowePoleDokument()
        {
            ID = -1;
            Guid = Guid.NewGuid();
            Pola = new List<CDodatkowePolePozycja>();
        }

        /// <summary>
        /// Any conversion failure is rethrown through RowConversionException.GetException, which is
        /// given the failing row.
        /// </summary>
        public static CDodatkowePoleDokument UtworzDokument(DataRow row)
        {
            try
            {
                return new CDodatkowePoleDokument
                {
                    ID = DataGettingHelper.ToInt(row["Id"],-1),
                    Guid = DataGettingHelper.ToGuid(row["Guid"],null),
                    NazwaZakladki = DataGettingHelper.ToString(row["Nazwa"])
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// ID is not written, so an existing row keeps its key.
        /// </summary>
        public static void WriteRow(CDodatkowePoleDokument dokument, DataRow row)
        {
            row["Guid"] = dokument.Guid;
            row["RodzajDokumentu"] = RodzajDokumentuHelper.RodzajToString(dokument.Rodzaj);
            row["NazwaZakladki"] = dokument.NazwaZakladki;
        }
    }

    public class CDodatkowePolePozycja
    {
        public int ID { get; set; }

        public Guid GuidDokumentu { get; set; }

        public int Kolejnosc { get; set; }

        public string Nazwa { get; set; }

        public string Etykieta { get; set; }

        public string Rodzaj { get; set; }

        public string ListaWartosci { get; set; }

        /// <summary>
        /// Conversion failures are rethrown through RowConversionException.GetException with the
        /// failing row, as in the header.
        /// </summary>
        public static CDodatkowePolePozycja UtworzDokument(DataRow row)
        {
            try
            {
                return new CDodatkowePolePozycja
                {
                    ID = DataGettingHelper.ToInt(row["Id"]),
                    GuidDokumentu = DataGettingHelper.ToGuid(row["GuidDokumentu"],null),
                    Kolejnosc = DataGettingHelper.ToInt(row["Kolejnosc"]),
                    Rodzaj = DataGettingHelper.ToString(row["Rodzaj"]),
                    Nazwa = DataGettingHelper.ToString(row["NazwaPola"]),
                    Etykieta = DataGettingHelper.ToString(row["Etykieta"]),
                    ListaWartosci = DataGettingHelper.ToString(row["ListaWartosci"]),
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies every field except ID onto the row, which keeps its existing key.
        /// </summary>
        public static void WriteRow(CDodatkowePolePozycja dokument, DataRow row)
        {
            row["GuidDokumentu"] = dokument.GuidDokumentu;
            row["Kolejnosc"] = dokument.Kolejnosc;
            row["NazwaPola"] = dokument.Nazwa;
            row["Rodzaj"] = dokument.Rodzaj;
            row["Etykieta"] = dokument.Etykieta;
            row["ListaWartosci"] = dokument.ListaWartosci;
        }
    }

    public class DodatkowePola
    {
        public CDodatkowePoleDokument Dokument { get; set; }

        public DodatkowePola()
        {
            Dokument = new CDodatkowePoleDokument();
        }

        public static DodatkowePola Wczytaj(RodzajDokumentu rodzajDokumentu)
        {
            DodatkowePola result = new DodatkowePola();

            using (var nav = new NavBDAdmDodatkowePolaDokument())
            {
                DataRow dokRow = nav.DajDokument(rodzajDokumentu);

                if (dokRow != null)
                {
                    result.Dokument = CDodatkowePoleDokument.UtworzDokument(dokRow);
                }

                // Set even when no header row exists, so a new header still carries the requested
                // kind when saved.
                result.Dokument.Rodzaj = rodzajDokumentu;
            }

            using (var nav = new NavBDAdmDodatkowePolaPozycja())
            {
                var pozRows = nav.DajPozycje(rodzajDokumentu);

                foreach (DataRow pozRow in pozRows)
                {
                    result.Dokument.Pola.Add(CDodatkowePolePozycja.UtworzDokument(pozRow));
                }
            }

            return result;
        }

        public static DodatkowePola Zapisz(DodatkowePola dokument)
        {
            // Links every field to the header before saving, so reloaded fields point at this
            // header's Guid.
            foreach(var p in dokument.Dokument.Pola)
            {
                p.GuidDokumentu = dokument.Dokument.Guid;
            }

            using (var nav = new NavBDAdmDodatkowePolaDokument())
            {
                // A header found by Guid is updated; otherwise a new empty row is used, so a
                // header built by the constructor is inserted on its first save.
                DataRow dokRow = nav.DajDokument(dokument.Dokument.Guid) ?? nav.GetNewEmptyMainTableRow();

                CDodatkowePoleDokument.WriteRow(dokument.Dokument, dokRow);
                
                nav.UpdateData();
            }

            using (var nav = new NavBDAdmDodatkowePolaPozycja())
            {
                // Field rows are picked by document kind, not by header Guid, and are overwritten
                // in list order.
                DataTable pozTable = nav.DajTabelePozycji(dokument.Dokument.Rodzaj);

                // The copy loop indexes rows 0 to Count-1, so the table must have at least that
                // many rows after this call.
                pozTable.WyrownajLiczbeWierszy(dokument.Dokument.Pola.Count);

                for (int i = 0; i < dokument.Dokument.Pola.Count; ++i)
                {
                    CDodatkowePolePozycja.WriteRow(dokument.Dokument.Pola[i], pozTable.Rows[i]);
                }

                nav.UpdateData();
            }

            return Wczytaj(dokument.Dokument.Rodzaj);
        }
    }
}
