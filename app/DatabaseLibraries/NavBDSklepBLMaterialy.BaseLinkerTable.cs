/*
 * Presents the BaseLinker_Materialy table, keyed by Id, as a navigable list loaded in pages of up
 * to 100000 rows, with two hidden joined sources. By default the constructor adds the permanent
 * user filter Hidden = 0, which is set once and kept apart from the filter SearchFor sets.
 * SearchFor matches text against three name columns and keeps no other condition of its own, so
 * each call replaces the previous search filter.
 */
using System.Data;
using System.Text;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    /// <summary>
    /// Tabel nawigacyjny dla tablicy BaseLinker_Materialy w BDSklep
    /// </summary>
    public class NavBDSklepBLMaterialy : BaseNavigable, IIncrementalSearchable
    {
        /// <summary>
        /// excludeHidden decides only whether the permanent Hidden = 0 filter is set; the
        /// connection string passed to the base is always empty.
        /// </summary>
        public NavBDSklepBLMaterialy(bool excludeHidden = true) : base("BaseLinker_Materialy",
            "Id", string.Empty)
        {
            PageSize = 100000;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Nazwisko", SqlDbType.VarChar);
            AddColumn("Opis", SqlDbType.VarChar);
            AddColumn("Nazwa_Skrocona", SqlDbType.NVarChar);
            AddColumn("Jm", SqlDbType.VarChar);
            AddColumn("Cuk", SqlDbType.VarChar);
            AddColumn("Cena", SqlDbType.Decimal);
            AddColumn("Cech_1", SqlDbType.VarChar);
            AddColumn("TypDzialania", SqlDbType.VarChar);
            AddColumn("IdCechy", SqlDbType.VarChar);
            AddColumn("IdUslugi", SqlDbType.VarChar);
            // From here on, columns are registered with named arguments and acceptsNull given
            // explicitly; only Szerokosc_Maks and Grubosc_Maks allow nulls.
            AddColumn(ColumnName: "P_Minimalna", SqlDbType: SqlDbType.Bit, acceptsNull: false);
            AddColumn(ColumnName: "Data_Utworzenia", SqlDbType: SqlDbType.DateTime, acceptsNull: false);

            AddColumn(ColumnName: "P_Waga", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "P_ImpobrazyW", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "Nazwa_Pelna", SqlDbType: SqlDbType.VarChar, acceptsNull: false);
            AddColumn(ColumnName: "P_Opis", SqlDbType: SqlDbType.VarChar, acceptsNull: false);
            AddColumn(ColumnName: "P_OpisSklad", SqlDbType: SqlDbType.VarChar, acceptsNull: false);

            AddColumn(ColumnName: "P_IdModelCeny", SqlDbType: SqlDbType.Decimal, acceptsNull: false);
            AddColumn(ColumnName: "P_IdSzablonu", SqlDbType: SqlDbType.Int, acceptsNull: false);
            AddColumn(ColumnName: "P_Struktura", SqlDbType: SqlDbType.Bit, acceptsNull: false);
            AddColumn(ColumnName: "Hidden", SqlDbType: SqlDbType.Bit, acceptsNull: false);
            AddColumn(ColumnName: "Opcja_Max", SqlDbType: SqlDbType.Bit, acceptsNull: false);

            AddColumn(ColumnName: "Waga_K", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "Imp_W", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "Magazyn", SqlDbType: SqlDbType.Int, acceptsNull: false);
            AddColumn(ColumnName: "Ilosc_S", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "Ilosc_Z", SqlDbType: SqlDbType.Float, acceptsNull: false);
            AddColumn(ColumnName: "Ilosc_W", SqlDbType: SqlDbType.Int, acceptsNull: false);

            AddColumn(ColumnName: "Wlasciwosci", SqlDbType: SqlDbType.Int, acceptsNull: false);
            AddColumn(ColumnName: "Dodatki", SqlDbType: SqlDbType.NVarChar, acceptsNull: false);
            AddColumn(ColumnName: "P_ModelCenyNazwa", SqlDbType: SqlDbType.NVarChar, acceptsNull: false);
            AddColumn(ColumnName: "P_SzablonOpisu", SqlDbType: SqlDbType.NVarChar, acceptsNull: false);
            AddColumn(ColumnName: "P_Struktury", SqlDbType: SqlDbType.NVarChar, acceptsNull: false);

            AddColumn(ColumnName: "P_Skany", SqlDbType: SqlDbType.VarBinary, acceptsNull: false);
            AddColumn(ColumnName: "P_Warstwy", SqlDbType: SqlDbType.Int, acceptsNull: false);

            AddColumn(ColumnName: "P_Dokreciane_Brzegi", SqlDbType: SqlDbType.Bit, acceptsNull: false);
            AddColumn(ColumnName: "P_Ulozenie_Postojaco", SqlDbType: SqlDbType.Bit, acceptsNull: false);
            AddColumn(ColumnName: "Public_ID_Licencji", SqlDbType: SqlDbType.UniqueIdentifier, acceptsNull: false);
            AddColumn(ColumnName: "Nazwa_Licencji", SqlDbType: SqlDbType.NVarChar, acceptsNull: false);
            AddColumn(ColumnName: "Szerokosc_Maks", SqlDbType: SqlDbType.Float, acceptsNull: true);
            AddColumn(ColumnName: "Grubosc_Maks", SqlDbType: SqlDbType.Float, acceptsNull: true);

            // Zatwierdzony from Kontrahenci is added through the seven-argument overload, the same
            // way ModelCeny and Nazwa are added in the contractor list.
            AddColumn("Kontrahenci", "Zatwierdzony", SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition(dataTableName: "join_Materialy_Skany", show: false);
            AddJoinCondition(dataTableName: "FRM_Cech_View", show: false);

            if (excludeHidden)
            {
                // Set through SetPermanentUserFilter rather than SetFilter, so it stays separate
                // from the search filter that SearchFor replaces.
                SetPermanentUserFilter("Hidden = 0");
            }
        }

        public void SearchFor(string text)
        {
            // Empty or null text sets (Id = -1) directly; unlike the contractor list, there is no
            // stored condition to fall back to.
            if (string.IsNullOrEmpty(text))
            {
                SetFilter("(Id = -1)");
            }
            else
            {
                // Apostrophes are dropped so the text cannot close the quoted LIKE literals;
                // ContainsMonkeyKeywords then decides whether the search runs at all.
                text = text.Replace("'", string.Empty);
                if (ContainsMonkeyKeywords(text))
                {
                    SetFilter("(Id = -1)");
                }
                else
                {
                    // Builds three conditions joined by OR, one per line. Example: text "dab"
                    // gives "Nazwisko LIKE '%dab%'", then "OR Nazwa_Pelna LIKE '%dab%'" and "OR
                    // Nazwa_Skrocona LIKE '%dab%'".
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine($"Nazwisko LIKE '%{text}%'");
                    stringBuilder.AppendLine($"OR Nazwa_Pelna LIKE '%{text}%'");
                    stringBuilder.AppendLine($"OR Nazwa_Skrocona LIKE '%{text}%'");
                    SetFilter(stringBuilder.ToString());
                }
            }
        }
    }
}
