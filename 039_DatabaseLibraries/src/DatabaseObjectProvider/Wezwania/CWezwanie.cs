using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.Wezwania
{
    /// <summary>
    /// Header of a payment demand (wezwanie do zapłaty): a row of Wezwania (NavBDWezwania).
    /// IdentyfikatorPayU holds the numbering line, as UtworzNoweWezwanie sets it.
    /// </summary>
    public class CWezwanie : IIdentifiableDocument, IDokumentNumerowany
    {
        public CWezwanie()
        {
            RodzajDokumentu = RodzajDokumentu.Wezwanie;
            RodzajDokumentuSkrot = "WZP";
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

        public static CWezwanie UtworzDokument(DataRow row)
        {
            try
            {
                return new CWezwanie
                {
                    ID = DataGettingHelper.ToInt(row["ID"]),
                    Guid = DataGettingHelper.ToGuid(row["GUID"], Guid.Empty),
                    IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"], 0),
                    IDKontrahenta = DataGettingHelper.ToNullableInt(row["IDKontrahenta"]),
                    IDPracownika = DataGettingHelper.ToNullableInt(row["IDPracownika"]),
                    NrDokumentu = DataGettingHelper.ToString(row["NumerPelny"]),
                    FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["IdentyfikatorPayU"], Guid.Empty),
                    SzablonID = DataGettingHelper.ToInt(row["SzablonID"], 0)
                };
            }
            catch (Exception e)
            {
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// ID is never written; it belongs to the database.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["GUID"] = Guid;
            row["IDPodmiotu"] = IDPodmiotu;
            row["IDKontrahenta"] = IDKontrahenta.ToNullableDatabase();
            row["IDPracownika"] = IDPracownika.ToNullableDatabase();
            row["NumerPelny"] = NrDokumentu;
            row["FormatNumeru"] = FormatNumeru;
            row["NrOstatniGMR"] = NrOstatniGMR;
            row["SzablonID"] = SzablonID;
            row["IdentyfikatorPayU"] = GuidLiniiNumeracji;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.WEZWANIE, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
