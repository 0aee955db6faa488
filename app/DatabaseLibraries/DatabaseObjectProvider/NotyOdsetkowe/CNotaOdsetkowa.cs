using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Header of an interest note (nota odsetkowa): one row of the notes table, with the links, number and
    /// numbering line that NotaOdsetkowa loads, saves and numbers.
    /// </summary>
    public class CNotaOdsetkowa : IIdentifiableDocument, IDokumentNumerowany
    {
        public CNotaOdsetkowa()
        {
            RodzajDokumentu = RodzajDokumentu.NotaOdsetkowa;
            RodzajDokumentuSkrot = "NO";
        }

        public int ID { get; set; }
        public Guid Guid { get; set; }
        public RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public int IDPodmiotu { get; set; }
        public int? IDKontrahenta { get; set; }
        public int? IDPracownika { get; set; }
        public string NrDokumentu { get; set; }
        public string FormatNumeru { get; set; }
        public long NrOstatniGMR { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }

        public int SzablonID { get; set; }

        // Header values the printout (030's DataSourceFactory) reads; the note editor fills them.
        public DateTime DataUtworzenia { get; set; }
        public DateTime? DataWyslania { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string Miejscowosc { get; set; }
        public string Uwagi { get; set; }
        public string NazwaBanku { get; set; }
        public string NumerKonta { get; set; }
        public string DluznikNazwa { get; set; }
        public string DluznikAdres { get; set; }
        public string DluznikNIP { get; set; }
        public string WierzycielNazwa { get; set; }
        public string WierzycielAdres { get; set; }
        public string WierzycielNIP { get; set; }
        public decimal WartoscDokumentow { get; set; }
        public decimal WartoscOdsetek { get; set; }
        public decimal SumaBrutto { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaInfo { get; set; }
        public int? IDFlagi { get; set; }
        /// <summary>
        /// The Mailem flag, which NavBDNotyOdsetkowe.WyslaneMailem sets.
        /// </summary>
        public bool DokumentWyslanyMailem { get; set; }

        public static CNotaOdsetkowa UtworzDokument(DataRow row)
        {
            try
            {
                return new CNotaOdsetkowa
                {
                    ID = row["ID"].ToInt(),
                    Guid = row["Guid"].ToGuid(),
                    IDPodmiotu = row["IDPodmiotu"].ToInt(),
                    IDKontrahenta = row["IDKontrahenta"].ToNullableInt(),
                    IDPracownika = row["IDPracownika"].ToNullableInt(),
                    NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                    FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
                    NrOstatniGMR = row["NrOstatniGMR"].ToLong(),
                    GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuidOrEmpty(),
                    SzablonID = DataGettingHelper.ToInt(row["SzablonID"], 0),
                    DokumentWyslanyMailem = row["Mailem"].ToBool(false)
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes every field but the key, which the database assigns.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["IDPodmiotu"] = IDPodmiotu;
            row["IDKontrahenta"] = IDKontrahenta.ToNullableDatabase();
            row["IDPracownika"] = IDPracownika.ToNullableDatabase();
            row["NrDokumentu"] = NrDokumentu;
            row["FormatNumeru"] = FormatNumeru;
            row["NrOstatniGMR"] = NrOstatniGMR;
            row["SzablonID"] = SzablonID;
            row["GuidLiniiNumeracji"] = GuidLiniiNumeracji;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.NOTAODSETKOWA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
