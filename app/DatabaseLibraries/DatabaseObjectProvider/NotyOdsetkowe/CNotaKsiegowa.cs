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
    /// Header of an accounting note (nota księgowa): one row of the notes table, with the links, number and
    /// numbering line that NotaKsiegowa loads, saves and numbers.
    /// </summary>
    public class CNotaKsiegowa : IIdentifiableDocument, IDokumentNumerowany, INrDokumentu
    {
        public CNotaKsiegowa()
        {
            RodzajDokumentu = RodzajDokumentu.NotaKsiegowa;
            RodzajDokumentuSkrot = "NK";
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
        public int? IDFlagi { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string FormaPlatnosci { get; set; }
        public string Miejscowosc { get; set; }
        public string Uwagi { get; set; }
        public string RachunekNazwaBanku { get; set; }
        public string RachunekNumerKonta { get; set; }
        public string KontrahentNazwa { get; set; }
        public string KontrahentAdres { get; set; }
        public string KontrahentNIP { get; set; }
        public string PodmiotNazwa { get; set; }
        public string PodmiotAdres { get; set; }
        public string PodmiotNIP { get; set; }
        public string Wystawil { get; set; }
        public decimal WartoscRazem { get; set; }
        public decimal WartoscObciazenie { get; set; }
        public decimal WartoscUznanie { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaInfo { get; set; }
        public decimal WartoscObciazeniePLN { get; set; }
        public decimal WartoscUznaniePLN { get; set; }
        public decimal WartoscRazemPLN { get; set; }
        public bool Usuniety { get; set; }
        public string RachunekNumerKontaVAT { get; set; }
        public string RachunekSWIFT { get; set; }
        public bool DokumentWyslanyMailem { get; set; }
        public bool DokumentWyslanyPoczta { get; set; }
        public bool DokumentZaplacony { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DCDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public DateTime DMDate { get; set; }

        public static CNotaKsiegowa UtworzDokument(DataRow row)
        {
            try
            {
                return new CNotaKsiegowa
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
                    SzablonID = DataGettingHelper.ToInt(row["SzablonID"], 0)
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
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.NOTAKSIEGOWA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
