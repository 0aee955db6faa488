/*
 * Holds the in-memory form of a document kind's extra-field setup: one CDodatkowePoleDokument with
 * a tab name and a list of CDodatkowePolePozycja field definitions. Each class reads itself from a
 * DataRow in UtworzDokument and writes itself back in WriteRow. Neither WriteRow writes ID, which
 * stays with the database row. Read failures are rethrown as the exception that
 * RowConversionException.GetException builds from the row and the original error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola
{
    public class CDodatkowePoleDokument
    {
        private int ixId;
        private Guid guGuid;
        private RodzajDokumentu ieTypDokumentu;
        private string sTypDokumentu;
        private List<CDodatkowePolePozycja> lPoleDodatkowe;

        /// <summary>
        /// A new document has ID -1, a fresh Guid and an empty field list, so fields can be added
        /// to it before it exists in the database.
        /// </summary>
        public CDodatkowePoleDokument()
        {
            ID = -1;
            Guid = Guid.NewGuid();
            Pola = new List<CDodatkowePolePozycja>();
        }


        public int ID
        {
            get { return ixId; }
            set { ixId = value; }
        }

        public Guid Guid
        {
            get { return guGuid; }
            set { guGuid = value; }
        }

        public RodzajDokumentu Rodzaj
        {
            get { return ieTypDokumentu; }
            set { ieTypDokumentu = value; }
        }

        public string NazwaZakladki
        {
            get { return sTypDokumentu; }
            set { sTypDokumentu = value; }
        }

        public List<CDodatkowePolePozycja> Pola
        {
            get { return lPoleDodatkowe; }
            set { lPoleDodatkowe = value; }
        }

        /// <summary>
        /// Rodzaj and Pola are not read here; callers set the kind and add fields afterwards. The
        /// ID read passes -1 as the ToInt fallback argument, the same value the constructor uses.
        /// </summary>
        public static CDodatkowePoleDokument UtworzDokument(DataRow row)
        {
            try
            {
                return new CDodatkowePoleDokument
                {
                    ID = row["__id"].ToInt(-1),
                    Guid = row["guGuid"].ToGuid(null),
                    NazwaZakladki = DataGettingHelper.ToString(row["sNazwaZakladki"])
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CDodatkowePoleDokument dokument, DataRow row)
        {
            row["guGuid"] = dokument.Guid;
            // The enum is stored as text through RodzajDokumentuHelper, while UtworzDokument never
            // reads this column back.
            row["sTypDokumentu"] = RodzajDokumentuHelper.RodzajToString(dokument.Rodzaj);
            row["sNazwaZakladki"] = dokument.NazwaZakladki;
        }
    }

    /// <summary>
    /// GuidDokumentu is stored in the guGuidPola column and links the field to the Guid of its
    /// parent CDodatkowePoleDokument, which DodatkowePola.Zapisz assigns before saving.
    /// </summary>
    public class CDodatkowePolePozycja
    {
        private int ixId;
        private Guid guGuidDokumentu;
        private int ixKolejnosc;
        private string sNazwaPola;
        private string sEtykieta;
        private string sRodzaj;
        private string sListaWartosci;

        public CDodatkowePolePozycja()
        {
        }

        public int ID
        {
            get { return ixId; }
            set { ixId = value; }
        }

        public Guid GuidDokumentu
        {
            get { return guGuidDokumentu; }
            set { guGuidDokumentu = value; }
        }

        public int Kolejnosc
        {
            get { return ixKolejnosc; }
            set { ixKolejnosc = value; }
        }

        public string Nazwa
        {
            get { return sNazwaPola; }
            set { sNazwaPola = value; }
        }

        public string Etykieta
        {
            get { return sEtykieta; }
            set { sEtykieta = value; }
        }

        public string Rodzaj
        {
            get { return sRodzaj; }
            set { sRodzaj = value; }
        }

        public string ListaWartosci
        {
            get { return sListaWartosci; }
            set { sListaWartosci = value; }
        }

        /// <summary>
        /// Unlike the document version, ID and Kolejnosc are read with ToInt() and no fallback
        /// argument. Any column that fails to convert aborts the whole row with the wrapped
        /// exception.
        /// </summary>
        public static CDodatkowePolePozycja UtworzDokument(DataRow row)
        {
            try
            {
                return new CDodatkowePolePozycja
                {
                    ID = row["__id"].ToInt(),
                    GuidDokumentu = row["guGuidPola"].ToGuid(null),
                    Kolejnosc = row["ixKolejnosc"].ToInt(),
                    Rodzaj = DataGettingHelper.ToString(row["sTypPola"]),
                    Nazwa = DataGettingHelper.ToString(row["sNazwaPola"]),
                    Etykieta = DataGettingHelper.ToString(row["sEtykieta"]),
                    ListaWartosci = DataGettingHelper.ToString(row["sWartosci"])
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        public static void WriteRow(CDodatkowePolePozycja dokument, DataRow row)
        {
            row["guGuidPola"] = dokument.GuidDokumentu;
            row["ixKolejnosc"] = dokument.Kolejnosc;
            row["sNazwaPola"] = dokument.Nazwa;
            row["sTypPola"] = dokument.Rodzaj;
            row["sEtykieta"] = dokument.Etykieta;
            row["sWartosci"] = dokument.ListaWartosci;
        }

    }
}
