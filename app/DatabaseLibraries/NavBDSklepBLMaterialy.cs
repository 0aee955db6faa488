/*
 * Maps the BL_Materialy table onto BaseNavigable and gives it a simple text search. The
 * constructor registers the columns and a page size of 100000, and by default adds a permanent
 * condition that leaves out deleted and hidden rows. SearchFor then sets a LIKE filter over Kod,
 * Nazwa and Nazwapelna.
 */
using System;
using System.Data;
using System.Text;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    // ReSharper disable once InconsistentNaming
    public class NavBDSklepBLMaterialy : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// excludeHidden defaults to true; passing false skips the permanent deleted/hidden
        /// condition. The connection string given to the base is always empty here.
        /// </summary>
        public NavBDSklepBLMaterialy(bool excludeHidden = true) : base("BL_Materialy", "Material_ID",
            string.Empty)
        {
            PageSize = 100000;
            AddColumn("Material_ID", SqlDbType.Int);
            AddColumn("Kod", SqlDbType.VarChar);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("NazwaPelna", SqlDbType.NVarChar);
            AddColumn("Uwagi", SqlDbType.VarChar);
            AddColumn("Zdjecie", SqlDbType.VarChar);
            AddColumn("VAT", SqlDbType.Decimal);
            AddColumn("IDStawkaVAT", SqlDbType.VarChar);
            AddColumn("IDProducenta", SqlDbType.VarChar);
            AddColumn("IDCechyAsortymentu", SqlDbType.VarChar);
            AddColumn("IDIndeksow", SqlDbType.VarChar);
            AddColumn("Aktywny", SqlDbType.Bit);
            AddColumn("IDGrupyCen", SqlDbType.DateTime);
            AddColumn("MinimalnaMarza", SqlDbType.Float);
            AddColumn("Cena", SqlDbType.Float);
            AddColumn("NrZdjecia", SqlDbType.VarChar);
            AddColumn("Symbol", SqlDbType.VarChar);
            AddColumn("cena_netto_bez_vat", SqlDbType.VarChar);
            AddColumn("Cennik_ID", SqlDbType.Decimal);
            AddColumn("IDKategoria", SqlDbType.Int);
            AddColumn("Hidden", SqlDbType.Bit);
            AddColumn("Deleted", SqlDbType.Bit);
            AddColumn("NotDelete", SqlDbType.Bit);
            AddColumn("Cena1", SqlDbType.Float);
            AddColumn("Cena2", SqlDbType.Float);
            AddColumn("IDStawki", SqlDbType.Int);
            AddColumn("MinimalnaCena", SqlDbType.Float);
            AddColumn("MinimalnaMarza1", SqlDbType.Float);
            AddColumn("IDStawki2", SqlDbType.Int);
            AddColumn("IDSlownikaJednostekMiar0", SqlDbType.Int);
            AddColumn("EAN", SqlDbType.NVarChar);
            AddColumn("OpisAsortymentu", SqlDbType.NVarChar);
            AddColumn("OpisDodatkowy1", SqlDbType.NVarChar);
            AddColumn("OpisDodatkowy2", SqlDbType.NVarChar);
            AddColumn("Zdjecie1", SqlDbType.VarBinary);
            AddColumn("SlownikiCech_ID", SqlDbType.Int);
            AddColumn("UzywajJednostkiPodstawowej", SqlDbType.Bit);
            AddColumn("PartnerzyGieldowi", SqlDbType.Bit);
            AddColumn("BaseLinkerStorageId", SqlDbType.UniqueIdentifier);
            AddColumn("BaseLinkerStorageName", SqlDbType.NVarChar);
            AddColumn("BaseLinkerImageFilename", SqlDbType.Float, true);
            AddColumn("BaseLinkerCustomField1Value", SqlDbType.Float, true);
            AddColumn("Guid", "BaseLinkerProductId", SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition("IDIndeksow");
            AddJoinCondition("Material_IdObiektu");
            if (excludeHidden)
            {
                SetPermanentUserFilter("m.deleted = 0 and hidden = 0"); // na bl nie wyświetlamy usunietych
            }
        }

        public void SearchFor(string text)
        {
            // Unlike the customer search, null or empty text always gives 1 = 0, so nothing
            // matches; there is no stored condition to fall back on.
            if (string.IsNullOrEmpty(text))
            {
                SetFilter("1 = 0");
                return;
            }

            // Quotes are removed before the text goes into the quoted LIKE literals, so O'Neil
            // becomes ONeil. If ContainsMonkeyKeywords then returns true, nothing matches.
            text = text.Replace("'", string.Empty);
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("1 = 0");
                return;
            }
            // Builds Kod like '%x%' or Nazwa like '%x%' or Nazwapelna like '%x%', with line breaks
            // between the parts. The constructor's deleted/hidden condition is not repeated here.
            var filterBuilder = new StringBuilder();
            filterBuilder.AppendLine(string.Format("Kod like '%{0}%'", text));
            filterBuilder.AppendLine(string.Format(" or Nazwa like '%{0}%'", text));
            filterBuilder.AppendLine(string.Format(" or Nazwapelna like '%{0}%'", text));
            SetFilter(filterBuilder.ToString());
        }
    }
}
