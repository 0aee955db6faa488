/*
 * Gives paged access to SklepPSMaterialy, keyed by IdTowaru, with up to 100000 rows per page. The
 * constructor registers its columns and two join conditions. By default it also sets a permanent
 * filter that hides rows whose DeleteFlag is set. SearchFor replaces the current filter with a
 * LIKE search over Kod, KodKreskowy and NrKatalogowy. It keeps no earlier condition of its own:
 * empty text simply resets the filter to "1=1".
 */
using System;
using System.Data;
using System.Text;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDSklepPSMaterialy : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// Passing excludeHidden as false skips the permanent DeleteFlag filter, so flagged rows
        /// are included as well.
        /// </summary>
        public NavBDSklepPSMaterialy(bool excludeHidden = true)
            : base("SklepPSMaterialy", "IdTowaru", string.Empty)
        {
            PageSize = 100000;

            AddColumn("IdTowaru", SqlDbType.Int);
            AddColumn("Status", SqlDbType.VarChar);
            AddColumn("Kod", SqlDbType.VarChar);
            AddColumn("KodKreskowy", SqlDbType.NVarChar);
            AddColumn("NumerKatalogowy", SqlDbType.VarChar);
            AddColumn("ZwyklyOpis", SqlDbType.VarChar);
            AddColumn("WartoscNetto", SqlDbType.Decimal);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("FormatNumeru", SqlDbType.VarChar);
            AddColumn("DotChecked", SqlDbType.VarChar);
            AddColumn("InstrukcjaTypuKlienta", SqlDbType.VarChar);
            AddColumn("ZablokujRabaty", SqlDbType.Bit);
            AddColumn("DataZ", SqlDbType.DateTime);
            AddColumn("Ilosc", SqlDbType.Float);
            AddColumn("MarzaProcentowa", SqlDbType.Float);
            AddColumn("Producent", SqlDbType.VarChar);
            AddColumn("IdNumeraKatalogowego", SqlDbType.VarChar);
            AddColumn("NrKatalogowy", SqlDbType.VarChar);
            AddColumn("RabatKwotowy", SqlDbType.Decimal);
            AddColumn("SposobNaliczaniaRabatuKwotowego", SqlDbType.Int);
            AddColumn("WymagaRabatKwotowy", SqlDbType.Bit);
            AddColumn("DeleteFlag", SqlDbType.Bit);
            AddColumn("MinimalnaMarza", SqlDbType.Bit);
            AddColumn("CenaNetto3", SqlDbType.Float);
            AddColumn("CenaNetto4", SqlDbType.Float);
            AddColumn("MarzaAutomatyczna", SqlDbType.Int);
            AddColumn("Indeks", SqlDbType.Float);
            AddColumn("Indeks2", SqlDbType.Float);
            AddColumn("LimitZakupu", SqlDbType.Int);
            AddColumn("ZmianaCeny", SqlDbType.Int);
            AddColumn("OpisHTML", SqlDbType.NVarChar);
            AddColumn("OpisHTMLSkrot", SqlDbType.NVarChar);
            AddColumn("OpisHTMLFORMAT", SqlDbType.NVarChar);
            AddColumn("OpisHTMLKod", SqlDbType.NVarChar);
            AddColumn("ZdjecieMaterialu", SqlDbType.VarBinary);
            AddColumn("UtworzonyStanMagazynowy", SqlDbType.Int);
            AddColumn("CenaHurtowaEDIZablokowana", SqlDbType.Bit);
            AddColumn("CenaSprzedazyEDIZablokowana", SqlDbType.Bit);
            AddColumn("Waga", SqlDbType.Float, true);
            AddColumn("AutomatycznyOpis", SqlDbType.Float, true);
            AddColumn("SklepPSKontrahenci", "Kraj", SqlDbType.VarChar, false, null, null, false);
            AddColumn("SklepPSPowiazaneMaterialy", "IdPowiazany", SqlDbType.Int, false, null, null, false);
            AddColumn("SklepPSPowiazaneMaterialy", "IdPowiazany2", SqlDbType.Int, false, null, null, false);

            AddJoinCondition("SklepPSKategorieMaterialow", false);
            AddJoinCondition("SklepPSForm_PozycjeCennika", false);

            // The filter is an equality test, so rows whose DeleteFlag is NULL do not satisfy it,
            // unlike the NULL-tolerant clause used for contractors.
            if (excludeHidden)
                SetPermanentUserFilter("SklepPSMaterialy.DeleteFlag = 0");
        }

        /// <summary>
        /// Backslashes are removed before the keyword check and the quote escaping. When
        /// ContainsMonkeyKeywords matches, the result is the same as empty text: the filter becomes
        /// "1=1".
        /// </summary>
        public void SearchFor(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                SetFilter("1=1");
                return;
            }

            text = text.Replace("\\", String.Empty);

            if (ContainsMonkeyKeywords(text))
            {
                SetFilter("1=1");
                return;
            }

            // Single quotes are doubled so the text stays inside the quoted LIKE pattern.
            text = text.Replace("'", "''");

            var sb = new StringBuilder();
            // For example, the text AB produces "(Kod LIKE '%AB%') OR (KodKreskowy LIKE '%AB%') OR
            // (NrKatalogowy LIKE '%AB%')", so a partial match in any of the three columns is
            // enough.
            sb.AppendLine(string.Format("(Kod LIKE '%{0}%') OR", text));
            sb.AppendLine(string.Format("(KodKreskowy LIKE '%{0}%') OR", text));
            sb.AppendLine(string.Format("(NrKatalogowy LIKE '%{0}%')", text));
            SetFilter(sb.ToString());
        }
    }
}
