/*
 * Looks up goods in the MaterialyWMagazynie view or table and turns a row into a CMaterial. Goods
 * can be found by id, Guid, EAN code or name. The class also checks for duplicate goods features
 * against the Towary and DostawcyTowarCechy tables. As an IIncrementalSearchable it narrows the
 * grid through SearchFor, which swaps the filter as the user types or scans. The lookups read the
 * first row of the first table returned by GetRow and build the document from it through
 * CMaterial.UtworzDokument.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using BaseClasses.Database;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaterialyWMagazynie : BaseNavigable, IIncrementalSearchable
    {
        public NavBDMaterialyWMagazynie()
            : base("MaterialyWMagazynie", "IdTowaru", string.Empty)
        {
            // Int32.MaxValue keeps a page from being cut short when the filtered goods are read.
            PageSize = Int32.MaxValue;
            AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
            AddColumn("IdKategorii", SqlDbType.Int, false, null, null);
            AddColumn("CzyPromocja", SqlDbType.Bit, false, null, null);
            AddColumn("IdJednostki", SqlDbType.Int, false, null, null);
            AddColumn("Aktywny", SqlDbType.Bit, false, null, null);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.VarChar, false, null, null);
            AddColumn("Vat", SqlDbType.Float, false, null, null);
            AddColumn("Magazyn", SqlDbType.Float, false, null, null);
            AddColumn("JednostkaMiary", SqlDbType.VarChar, false, null, null);
            AddColumn("NazwaJednostki", SqlDbType.VarChar, false, null, null);
            AddColumn("PrzelicznikJednostki", SqlDbType.Decimal, false, null, null);
            AddColumn("NazwaKategorii", SqlDbType.VarChar, false, null, null);
            AddColumn("ID_Symbol_Waluty", SqlDbType.VarChar, false, null, null);
            AddColumn("NazwaProducenta", SqlDbType.VarChar, false, null, null);
            AddColumn("JednostkaMiarySkrot", SqlDbType.VarChar, false, null, null);
            AddColumn("Usuniety", SqlDbType.Bit, false, null, null);
            AddColumn("DataOstatniejModyfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("Organizacja", SqlDbType.VarChar, false, null, null);
            AddColumn("RecznaModyfikacjaOpisu", SqlDbType.NVarChar, false, null, null);
            AddColumn("EanCode", SqlDbType.VarChar, false, null, null);
            AddColumn("AkcyzaOpis", SqlDbType.NVarChar, false, null, null);
            AddColumn("CID_PodstKategorii", SqlDbType.VarChar, false, null, null);
            AddColumn("CzyOplataElektroniczna", SqlDbType.Decimal, false, null, null);
            AddColumn("JednostkaObjetosci", SqlDbType.Int, false, null, null);
            AddColumn("CzyNumeryIdentyfikacyjne", SqlDbType.Bit, false, null, null);
            AddColumn("ObjetoscMaterialu", SqlDbType.Float, false, null, null);
            AddColumn("DolnyProgMaterialu", SqlDbType.Float, false, null, null);
            AddColumn("Cecha", SqlDbType.Int, false, null, null);
            AddColumn("GornyProgMaterialu", SqlDbType.Float, false, null, null);
            AddColumn("Masa", SqlDbType.Float, false, null, null);
            AddColumn("SredniDniRealizacji", SqlDbType.Int, false, null, null);
            AddColumn("IdProducenta", SqlDbType.Int, false, null, null);
            AddColumn("NazwaHierarchiiIElementu", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodstawowaNazwaKategorii", SqlDbType.NVarChar, false, null, null);
            AddColumn("AdresUrlZdjecia", SqlDbType.NVarChar, false, null, null);
            AddColumn("ECommRodzajSerwisuIntegracji", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdEcommerceProduktu", SqlDbType.Int, false, null, null);
            AddColumn("RezerwujNaPozycjiSprzedazy", SqlDbType.Bit, false, null, null);
            AddColumn("RezerwujNaPozycjiZamowieniaOdKlienta", SqlDbType.Bit, false, null, null);
            AddColumn("IdProgramuPartnerskiego", SqlDbType.Int, false, null, null);
            AddColumn("CzyTowarAktywnyWKoszyku", SqlDbType.Bit, false, null, null);
            AddColumn("CzyUsuniety", SqlDbType.Bit, false, null, null);
            AddColumn("PodlegaAkcyzie", SqlDbType.Bit, false, null, null);
            AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
            AddColumn("GuidTowarJpk", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("NazwaJpk", SqlDbType.NVarChar, false, null, null);
            AddColumn("CzyTowarAktywnyEcommerce", SqlDbType.Bit, false, null, null);
        }

        public BaseClasses.Database.CMaterial DajMaterial(int idMaterialu)
        {
            // Rows[0] throws IndexOutOfRangeException when no goods has this id. The same holds
            // for the Guid and EAN lookups below. Only the name lookup returns null instead.
            return CMaterial.UtworzDokument(GetRow(idMaterialu).Tables[0].Rows[0]);
        }

        public CMaterial DajMaterial(string guid)
        {
            return CMaterial.UtworzDokument(GetRow("Guid", guid).Tables[0].Rows[0]);
        }
        public CMaterial DajMaterialWedlugEAN(string eanCode)
        {
            return CMaterial.UtworzDokument(GetRow("EanCode", eanCode).Tables[0].Rows[0]);
        }
        public CMaterial DajMaterialWedlugNazwy(string nazwa)
        {
            // If several goods share a name, the first row returned is used.
            DataSet dane = GetRow("Nazwa", nazwa);
            if (dane.Tables[0].Rows.Count > 0)
                return CMaterial.UtworzDokument(dane.Tables[0].Rows[0]);
            return null;
        }

        public bool Exists(string nazwa, string format, string jednostka, string kod)
        {
            SqlParameter parmNazwa = new SqlParameter("@Nazwa", SqlDbType.VarChar) { Value = nazwa };
            SqlParameter parmFormat = new SqlParameter("@Format", SqlDbType.VarChar) { Value = format };
            SqlParameter parmJednostka = new SqlParameter("@Jednostka", SqlDbType.VarChar) { Value = jednostka };
            SqlParameter parmKod = new SqlParameter("@Kod", SqlDbType.VarChar) { Value = kod };

            // This query goes straight to DBA.Towary joined to dbo.DostawcyTowarCechy, not to this
            // class's table. It returns true when at least one goods has all four features equal
            // to the arguments: name, format, unit and bar code.
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(
                "select count(*) from DBA.Towary join dbo.DostawcyTowarCechy on Towar_ID = Towar where TowarCecha_Nazwa = @Nazwa " +
                "and TowarCecha_Format = @Format and TowarCecha_Jednostka = @Jednostka and TowarCecha_KodKreskowy = @Kod",
                new[] { parmNazwa, parmFormat, parmJednostka, parmKod }), 0) > 0;
        }

        public void SearchFor(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                // An empty search text resets the filter to "1 = 1", which matches every row.
                SetFilter("1 = 1");
                return;
            }
            // ignore additional zeros added by prismatic scanner
            text = text.Replace("0000", string.Empty);
            // When ContainsMonkeyKeywords returns true for the cleaned text, the filter is reset
            // to all rows rather than searched.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("1 = 1");
                return;
            }
            // Doubling apostrophes keeps the text inside the quoted LIKE literals. For example,
            // "O'K" becomes "O''K".
            string escapedText = text.Replace("'", "''");
            StringBuilder filter = new StringBuilder();
            // The text is matched as a substring anywhere in the name, format, bar code or goods
            // name, and a match in any one of them keeps the row. AppendLine only adds newlines
            // between the OR parts.
            filter.AppendLine(String.Format(
                "(TowarCecha_Nazwa like  '%{0}%' or TowarCecha_Format like  '%{0}%' )",
                escapedText
            ));
            filter.AppendLine(String.Format(
                " or TowarCecha_KodKreskowy like  '%{0}%'",
                escapedText
            ));
            filter.AppendLine(String.Format(
                " or [Towar_Nazwa] like '%{0}%'",
                escapedText
            ));
            SetFilter(filter.ToString());
        }
    }
}
