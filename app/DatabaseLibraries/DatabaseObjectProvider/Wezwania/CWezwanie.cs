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
    public class CWezwanie : IIdentifiableDocument, IDokumentNumerowany, INrDokumentu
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

        public string WierzycielNazwa { get; set; }

        public string WierzycielAdres { get; set; }

        public string WierzycielNIP { get; set; }

        public string DluznikNazwa { get; set; }

        public string DluznikAdres { get; set; }

        public string DluznikNIP { get; set; }

        public string NazwaBanku { get; set; }

        public string NumerKonta { get; set; }

        public string WalutaSymbol { get; set; }

        public string Miejscowosc { get; set; }

        public string Uwagi { get; set; }

        public DateTime DataUtworzenia { get; set; }

        public DateTime TerminPlatnosci { get; set; }

        public DateTime? DataWyslania { get; set; }

        public int? IDFlagi { get; set; }

        public int SzablonID { get; set; }

        public bool Usuniety { get; set; }

        public bool DokumentWyslanyMailem { get; set; }

        public bool DokumentWyslanyPoczta { get; set; }

        public bool DokumentZaplacony { get; set; }

        public decimal WartoscBrutto { get; set; }

        public int DCUserID { get; set; }

        public string DCUserName { get; set; }

        public DateTime DCDate { get; set; }

        public int DMUserID { get; set; }

        public string DMUserName { get; set; }

        public DateTime DMDate { get; set; }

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
                    WierzycielNazwa = DataGettingHelper.ToString(row["WierzycielNazwa"]),
                    WierzycielAdres = DataGettingHelper.ToString(row["WierzycielAdres"]),
                    WierzycielNIP = DataGettingHelper.ToString(row["WierzycielNIP"]),
                    DluznikNazwa = DataGettingHelper.ToString(row["DluznikNazwa"]),
                    DluznikAdres = DataGettingHelper.ToString(row["DluznikAdres"]),
                    DluznikNIP = DataGettingHelper.ToString(row["DluznikNIP"]),
                    NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]),
                    NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]),
                    WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                    Miejscowosc = DataGettingHelper.ToString(row["Miejscowosc"]),
                    Uwagi = DataGettingHelper.ToString(row["Uwagi"]),
                    DataUtworzenia = DataGettingHelper.ToDateTime(row["DataUtworzenia"]),
                    TerminPlatnosci = DataGettingHelper.ToDateTime(row["TerminPlatnosci"]),
                    DataWyslania = row["DataWyslania"].ToNullableDateTime(),
                    IDFlagi = row["IDFlagi"].ToNullableInt(),
                    SzablonID = DataGettingHelper.ToInt(row["SzablonID"], 0),
                    Usuniety = row["Usuniety"].ToBool(false),
                    DokumentWyslanyMailem = row["DokumentWyslanyMailem"].ToBool(false),
                    DokumentWyslanyPoczta = row["DokumentWyslanyPoczta"].ToBool(false),
                    DokumentZaplacony = row["DokumentZaplacony"].ToBool(false),
                    WartoscBrutto = row["WartoscBrutto"].ToDecimal(0m),
                    DCUserID = DataGettingHelper.ToInt(row["DCUserID"], 0),
                    DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                    DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
                    DMUserID = DataGettingHelper.ToInt(row["DMUserID"], 0),
                    DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                    DMDate = DataGettingHelper.ToDateTime(row["DMDate"])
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
            row["WierzycielNazwa"] = WierzycielNazwa;
            row["WierzycielAdres"] = WierzycielAdres;
            row["WierzycielNIP"] = WierzycielNIP;
            row["DluznikNazwa"] = DluznikNazwa;
            row["DluznikAdres"] = DluznikAdres;
            row["DluznikNIP"] = DluznikNIP;
            row["NazwaBanku"] = NazwaBanku;
            row["NumerKonta"] = NumerKonta;
            row["WalutaSymbol"] = WalutaSymbol;
            row["Miejscowosc"] = Miejscowosc;
            row["Uwagi"] = Uwagi;
            row["DataUtworzenia"] = DataUtworzenia;
            row["TerminPlatnosci"] = TerminPlatnosci;
            row["DataWyslania"] = DataWyslania.ToNullableDatabase();
            row["IDFlagi"] = IDFlagi.ToNullableDatabase();
            row["Usuniety"] = Usuniety;
            row["DokumentWyslanyMailem"] = DokumentWyslanyMailem;
            row["DokumentWyslanyPoczta"] = DokumentWyslanyPoczta;
            row["DokumentZaplacony"] = DokumentZaplacony;
            row["WartoscBrutto"] = WartoscBrutto;
            row["DCUserID"] = DCUserID;
            row["DCUserName"] = DCUserName;
            row["DCDate"] = DCDate;
            row["DMUserID"] = DMUserID;
            row["DMUserName"] = DMUserName;
            row["DMDate"] = DMDate;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.WEZWANIE, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
