/*
 * Reads items from the Towary table, builds CMaterial objects from single rows, and turns search
 * text into a filter. The DajMaterial lookups fetch a row by key, by Id, by bar code or by name
 * and pass the first row to CMaterial.UtworzDokument. Exists runs its own COUNT query with four
 * parameters. SearchFor builds a LIKE filter and applies it through SetFilter.
 */
using BaseClasses.Database;
using BaseClasses.Encodings;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDMaterialyWMagazynie : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// Simple constructor
        /// </summary>
        public NavBDMaterialyWMagazynie()
            : base("Towary", "ID_Towaru", "")
        {
            PageSize = int.MaxValue;
            AddColumn("ID_Towaru", SqlDbType.Int, false);
            AddColumn("IDMaga", SqlDbType.Int, false);
            AddColumn("UsunI", SqlDbType.Bit, false);
            AddColumn("KPiKM", SqlDbType.Int, false);
            AddColumn("Usun", SqlDbType.Bit, false);
            AddColumn("Id", SqlDbType.VarChar, false);
            AddColumn("Nazwa", SqlDbType.VarChar, false);
            AddColumn("Symbol", SqlDbType.VarChar, false);
            AddColumn("Cena", SqlDbType.Float, false);
            AddColumn("RabatProc", SqlDbType.Float, false);
            AddColumn("CenaRodzajZwykly", SqlDbType.VarChar, false);
            AddColumn("CenaRodzaj01", SqlDbType.VarChar, false);
            AddColumn("CenaZak", SqlDbType.Decimal, false);
            AddColumn("StVaT", SqlDbType.VarChar, false);
            AddColumn("IDVat", SqlDbType.VarChar, false);
            AddColumn("Kod", SqlDbType.VarChar, false);
            AddColumn("Format", SqlDbType.VarChar, false);
            AddColumn("AVT", SqlDbType.Bit, false);
            AddColumn("Termin", SqlDbType.DateTime, false);
            AddColumn("CodeBar", SqlDbType.VarChar, false);
            AddColumn("KraRodzaj", SqlDbType.NVarChar, false);
            AddColumn("Uwagi", SqlDbType.VarChar, false);
            AddColumn("KraNazwa", SqlDbType.NVarChar, false);
            AddColumn("KraID", SqlDbType.VarChar, false);
            AddColumn("WagaKg", SqlDbType.Decimal, false);
            AddColumn("VEtykPonizej", SqlDbType.Int, false);
            AddColumn("WRODZAJ", SqlDbType.Bit, false);
            AddColumn("Waga", SqlDbType.Float, false);
            AddColumn("Objetosc", SqlDbType.Float, false);
            AddColumn("ZnMj", SqlDbType.Int, false);
            AddColumn("JmPL", SqlDbType.Float, false);
            AddColumn("WyJm", SqlDbType.Float, false);
            AddColumn("WyIlJm", SqlDbType.Int, false);
            AddColumn("Il_jm", SqlDbType.Int, false);
            AddColumn("OslCls", SqlDbType.NVarChar, false);
            AddColumn("NPodzEn", SqlDbType.NVarChar, false);
            AddColumn("Podzielny", SqlDbType.NVarChar, false);
            AddColumn("JmEn_A", SqlDbType.NVarChar, false);
            AddColumn("NrCent", SqlDbType.Int, false);
            AddColumn("UzchroneArt", SqlDbType.Bit, false);
            AddColumn("StMUwmag", SqlDbType.Bit, false);
            AddColumn("RezerwacjeStaraPozycja", SqlDbType.Int, false);
            AddColumn("VRezerwacji#", SqlDbType.Bit, false);
            AddColumn("WymKatNaMag", SqlDbType.Bit, false);
            AddColumn("DozwVT", SqlDbType.Bit, false);
            AddColumn("KatNaMag", SqlDbType.NVarChar, false);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("JMPomocnicza", SqlDbType.NVarChar, false);
            AddColumn("ZgodaKSeF", SqlDbType.Bit, false);
        }

        public CMaterial DajMaterial(int idMaterialu)
        {
            // Takes the first row of the lookup. When nothing matches, Rows[0] throws
            // IndexOutOfRangeException instead of returning null, and the two lookups below do the
            // same.
            return CMaterial.UtworzDokument(GetRow(idMaterialu).Tables[0].Rows[0]);
        }

        public CMaterial DajMaterial(string guid)
        {
            // The value is matched against the Id column.
            return CMaterial.UtworzDokument(GetRow("Id", guid).Tables[0].Rows[0]);
        }

        public CMaterial DajMaterialWedlugEAN(string eanCode)
        {
            return CMaterial.UtworzDokument(GetRow("CodeBar", eanCode).Tables[0].Rows[0]);
        }

        public CMaterial DajMaterialWedlugNazwy(string nazwa)
        {
            // Unlike the lookups above, an unknown name returns null, and when several rows share
            // a name the first one returned is used.
            var dataSet = GetRow("Nazwa", nazwa);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                return CMaterial.UtworzDokument(dataSet.Tables[0].Rows[0]);
            }

            return null;
        }

        public bool Exists(string nazwa, string format, string jednostka, string kod)
        {
            SqlParameter paramNazwa = new SqlParameter("@Nazwa", SqlDbType.VarChar) { Value = nazwa };
            SqlParameter paramFormat = new SqlParameter("@Format", SqlDbType.VarChar) { Value = format };
            SqlParameter paramJednostka = new SqlParameter("@Jednostka", SqlDbType.VarChar) { Value = jednostka };
            SqlParameter paramKod = new SqlParameter("@Kod", SqlDbType.VarChar) { Value = kod };

            // An item exists only when all four values match: nazwa to Nazwa, format to Format,
            // kod to Symbol and jednostka to JM. Matching name and code with a different JM gives
            // a count of 0 and false.
            int ilosc = DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM Towary WHERE Format=@Format AND Nazwa=@Nazwa AND Symbol=@Kod AND JM=@Jednostka", new[] { paramNazwa, paramFormat, paramJednostka, paramKod }), 0);
            return ilosc > 0;
        }

        public void SearchFor(string text)
        {
            // Empty text resets the filter to active items only. The same happens below when
            // ContainsMonkeyKeywords returns true.
            if (string.IsNullOrEmpty(text))
            {
                SetFilter("Towary.Aktywny=1");
                return;
            }

            text = text.Replace("°F", string.Empty);

            if(ContainsMonkeyKeywords(text))
            {
                SetFilter("Towary.Aktywny=1");
                return;
            }

            // Each apostrophe is doubled so the text stays inside the quoted LIKE literals below,
            // so O'Neil becomes O''Neil.
            text = text.Replace("'", "''");

            // For "abc" the filter matches items whose Nazwa, Id1poz or Symbol contains abc, with
            // the three lines joined by OR. Unlike the empty case, it adds no Towary.Aktywny=1.
            var sb = new StringBuilder();
            sb.AppendLine(string.Format(@"Towary.Nazwa LIKE '%{0}%'", text));
            sb.AppendLine(string.Format(@"OR Towary.Id1poz LIKE '%{0}%'", text));
            sb.AppendLine(string.Format(@"OR Towary.Symbol LIKE '%{0}%'", text));

            SetFilter(sb.ToString());
        }
    }
}
