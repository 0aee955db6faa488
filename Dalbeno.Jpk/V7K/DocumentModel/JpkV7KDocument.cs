/*
 * Builds the quarterly document's groups, sections, tables and mapper from a
 * JpkV7KDocumentConfigurator in the constructor, then keeps derived values in step with the data.
 * CalculationMode decides whether six declaration fields are locked and recalculated. Setting it
 * only changes their read-only flag; RefreshAutoCalculatedFields does the recalculation.
 * ReloadDataFromVatRecords copies sales and purchase columns from the documents for the first two
 * months of the quarter, suppresses refreshes while it runs and does one refresh at the end.
 * CalculateChecksums separately fills the sales and purchase control sections with row counts and
 * tax totals.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.V7K.DocumentModel.Extensions;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    public partial class JpkV7KDocument : JpkDocument<JpkV7K, Schema.JPK>
    {
        /// <summary>
        /// Filled once by the constructor with every configurator delegate. The Mapper property
        /// calls Build on it at each read.
        /// </summary>
        private readonly MapperBuilder<JpkV7K, Schema.JPK> _mapperBuilder;

        /// <summary>
        /// Set it through CalculationMode so the read-only flags follow; assigning the field
        /// directly would leave the flags as they were.
        /// </summary>
        private JPKV7KCalculationMode _calculationMode;
        /// <summary>
        /// True only inside ReloadDataFromVatRecords. While it is set, RefreshAutoCalculatedFields
        /// does nothing, so refresh calls made during the column-by-column copy become no-ops.
        /// </summary>
        private bool _isLoadingDataFromVatRecords;
        /// <summary>
        /// Plain storage behind JpkV7MMonth1Id and JpkV7MMonth2Id. The properties store and return
        /// these values without any check.
        /// </summary>
        private int? _jpkV7MMonth1Id;
        private int? _jpkV7MMonth2Id;

        /// <summary>
        /// The configurator receives this document before _mapperBuilder is assigned, so reaching
        /// Mapper from the configurator's constructor would hit a null builder.
        /// </summary>
        public JpkV7KDocument()
            : base("Download JPK v7k form", "DownloadJpkv7Kform")
        {
            var jpkDocumentConfigurator = new JpkV7KDocumentConfigurator(this);

            // Clearing first discards anything the base constructor put into Groups and Sections,
            // so only configured entries remain.
            Groups.Clear();
            Sections.Clear();

            foreach (var sectionGroup in jpkDocumentConfigurator.ConfigureGroups())
                Groups.Add(sectionGroup);

            foreach (var section in jpkDocumentConfigurator.ConfigureSections())
                Sections.Add(section);

            // Tables are added to the same Sections collection, after the plain sections.
            foreach (var table in jpkDocumentConfigurator.ConfigureTables())
                Sections.Add(table);

            _mapperBuilder = new MapperBuilder<JpkV7K, Schema.JPK>();
            // Each entry is a delegate, and the entries run against the one shared builder in the
            // order ConfigureMapper returns them.
            foreach (var mapperConfigurator in jpkDocumentConfigurator.ConfigureMapper())
            {
                mapperConfigurator(_mapperBuilder);
            }
        }

        /// <summary>
        /// Names the same six fields that RecalculateFields overwrites and ModeChanged locks. A new
        /// calculated field has to be added in all three places to behave consistently.
        /// </summary>
        private static readonly List<string> CalculatedFieldNames = new List<string>
        {
            FieldNames.P_37,
            FieldNames.P_38,
            FieldNames.P_48,
            FieldNames.P_51,
            FieldNames.P_53,
            FieldNames.P_62,
        };

        /// <summary>
        /// The ScriptIgnore and JsonIgnore attributes keep this property out of
        /// JavaScriptSerializer and Json.NET output. Each read calls _mapperBuilder.Build() again
        /// instead of holding a result.
        /// </summary>
        [ScriptIgnore, JsonIgnore]
        protected override Common.Mapping.Mapper<JpkV7K, Schema.JPK> Mapper
        {
            get { return _mapperBuilder.Build(); }
        }

        protected override XmlSchemaSet Schemas
        {
            get { return JpkSchemas.Instance.JpkV7M.GetXmlSchemaSet(); }
        }

        /// <summary>
        /// Builds a new namespace set on each read: the Jpk namespace is the default with an empty
        /// prefix, and the Dic namespace uses the etd prefix.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var xmlSerializerNamespaces = new XmlSerializerNamespaces();

                xmlSerializerNamespaces.Add("", JpkNamespaces.Instance.Jpk.V_11_2);
                xmlSerializerNamespaces.Add("etd", JpkNamespaces.Instance.Dic.V_11_3);

                return xmlSerializerNamespaces;
            }
        }

        /// <summary>
        /// Auto makes the six calculated fields read-only, and any other mode makes them editable.
        /// Changing the mode recalculates nothing, so after a switch to Auto the old values stay
        /// until RefreshAutoCalculatedFields runs.
        /// </summary>
        public JPKV7KCalculationMode CalculationMode
        {
            get { return _calculationMode; }
            set
            {
                _calculationMode = value;
                ModeChanged();
            }
        }

        public int? JpkV7MMonth1Id
        {
            get { return _jpkV7MMonth1Id; }
            set { _jpkV7MMonth1Id = value; }
        }

        public int? JpkV7MMonth2Id
        {
            get { return _jpkV7MMonth2Id; }
            set { _jpkV7MMonth2Id = value; }
        }

        public static JpkV7KDocument FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkV7KDocument>(json);
        }

        /// <summary>
        /// Sales are handled before purchases. The two steps write to different Ctrl sections and
        /// read different tables, so neither depends on the other.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateSalesChecksums();
            CalculatePurchaseChecksums();
        }

        /// <summary>
        /// Returns without change in Manual mode and while ReloadDataFromVatRecords is running. In
        /// Auto mode outside a reload, it overwrites P_37 and the other five calculated fields.
        /// </summary>
        public void RefreshAutoCalculatedFields()
        {
            if (CalculationMode == JPKV7KCalculationMode.Manual)
                return;

            if (_isLoadingDataFromVatRecords)
                return;

            RecalculateFields();
        }

        /// <summary>
        /// Both arguments are passed in quarter order, first month then second, to every column
        /// copy. The finally block clears the flag even if a copy throws, then runs one refresh, so
        /// the calculated fields reflect whatever rows were loaded up to that point.
        /// </summary>
        public void ReloadDataFromVatRecords(
            JpkV7KDocument jpkForFirstMonthOfQuarter, JpkV7KDocument jpkForSecondMonthOfQuarter)
        {
            try
            {
                _isLoadingDataFromVatRecords = true;

                // Sales columns are copied before purchase columns.
                LoadSaleRowsData(jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter);
                LoadPurchaseRowsData(jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter);
            }
            finally
            {
                _isLoadingDataFromVatRecords = false;
                // Respects the calculation mode, so Manual values are kept.
                RefreshAutoCalculatedFields();
            }
        }

        private void RecalculateFields()
        {
            // Each Calculate call reads the section it writes to and runs only after the previous
            // result is stored, so a later formula that reads an earlier calculated field sees its
            // new value.
            var obliczenie = this[SectionNames.Deklaracja_PozycjeSzczegolowe];

            obliczenie[FieldNames.P_37].Value = obliczenie.CalculateP37();
            obliczenie[FieldNames.P_38].Value = obliczenie.CalculateP38();
            obliczenie[FieldNames.P_48].Value = obliczenie.CalculateP48();
            obliczenie[FieldNames.P_51].Value = obliczenie.CalculateP51();
            obliczenie[FieldNames.P_53].Value = obliczenie.CalculateP53();
            obliczenie[FieldNames.P_62].Value = obliczenie.CalculateP62();
        }

        private void ModeChanged()
        {
            var pozycjeSzczegolowe = this[SectionNames.Deklaracja_PozycjeSzczegolowe];

            // Only Auto locks the fields; Manual and any other value leave them editable.
            var isReadOnly = CalculationMode == JPKV7KCalculationMode.Auto;

            pozycjeSzczegolowe[FieldNames.P_37].IsReadOnly = isReadOnly;
            pozycjeSzczegolowe[FieldNames.P_38].IsReadOnly = isReadOnly;
            pozycjeSzczegolowe[FieldNames.P_48].IsReadOnly = isReadOnly;
            pozycjeSzczegolowe[FieldNames.P_51].IsReadOnly = isReadOnly;
            pozycjeSzczegolowe[FieldNames.P_53].IsReadOnly = isReadOnly;
            pozycjeSzczegolowe[FieldNames.P_62].IsReadOnly = isReadOnly;
        }

        private void CalculateSalesChecksums()
        {
            // The cast throws InvalidCastException if the Ewidencja/Sprzedaz entry is not a
            // JpkTable.
            var sprzedaz = (JpkTable)this[GroupNames.Ewidencja_Sprzedaz];
            var ewidencjaSprzedazy = this[SectionNames.Ewidencja_SprzedazCtrl];

            // The count covers every row, including the rows left out of the tax total below.
            ewidencjaSprzedazy[FieldNames.LiczbaWierszySprzedazy].Value = sprzedaz.Rows.Count;

            // Drops rows whose DowodSprzedazy equals "MAGAZYN" under C#'s ordinal, case-sensitive
            // string comparison. ToList stops the filter from being re-run by each of the twelve
            // sums.
            var sprzedazRows = sprzedaz.Rows.Where(x => x[JpkV7KDocument.ColumnNames.DowodSprzedazy].GetValueOrDefault<string>() != "MAGAZYN").ToList();

            // Ten columns are added and two are subtracted. For example, one row with I_42 = 230,
            // MR_T = 20, KorektaPodstawyOpodt = 50, MR_UZ = 5 and everything else at 0 gives 230 +
            // 20 - 50 - 5 = 195.
            ewidencjaSprzedazy[FieldNames.PodatekNalezny].Value =
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.I_42].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.I_63].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.B_SPV].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.B_SPV_DOSTAWA].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.B_MPV_PROWIZJA].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.EE].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.TP].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.TT_WNT].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.TT_D].GetValueOrDefault<decimal>()) +
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.MR_T].GetValueOrDefault<decimal>()) -
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.KorektaPodstawyOpodt].GetValueOrDefault<decimal>()) -
                sprzedazRows.Sum(x => x[JpkV7KDocument.ColumnNames.MR_UZ].GetValueOrDefault<decimal>());
        }

        private void CalculatePurchaseChecksums()
        {
            var zakup = (JpkTable)this[GroupNames.Ewidencja_Zakup];
            var ewidencjaZakupu = this[SectionNames.Ewidencja_ZakupCtrl];

            // Unlike the sales side, no row is filtered out, so the count and the tax total cover
            // the same rows.
            ewidencjaZakupu[FieldNames.LiczbaWierszyZakupow].Value = zakup.Rows.Count;

            var zakupRows = zakup.Rows;

            // Sums K_40, K_41, K_43, K_44, K_45 and K_46 only. Rows with K_41 = 100 and K_43 = 23
            // in one and K_46 = 7 in another give 130.
            ewidencjaZakupu[FieldNames.PodatekNaliczony].Value =
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_40].GetValueOrDefault<decimal>()) +
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_41].GetValueOrDefault<decimal>()) +
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_43].GetValueOrDefault<decimal>()) +
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_44].GetValueOrDefault<decimal>()) +
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_45].GetValueOrDefault<decimal>()) +
                zakupRows.Sum(x => x[JpkV7KDocument.ColumnNames.K_46].GetValueOrDefault<decimal>());
        }

        /// <summary>
        /// Each call gets both month documents and uses one column name as both source and target,
        /// so every column is copied under its own name. K_42 and K_47 are not copied.
        /// </summary>
        private void LoadPurchaseRowsData(JpkV7KDocument jpkForFirstMonthOfQuarter, JpkV7KDocument jpkForSecondMonthOfQuarter)
        {
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.NrDostawcy,
                ColumnNames.NrDostawcy);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_40,
                ColumnNames.K_40);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.NazwaDostawcy,
                ColumnNames.NazwaDostawcy);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_41,
                ColumnNames.K_41);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_43,
                ColumnNames.K_43);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_44,
                ColumnNames.K_44);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_45,
                ColumnNames.K_45);
            this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_46,
                ColumnNames.K_46);
        }

        /// <summary>
        /// Copies every column that CalculateSalesChecksums adds or subtracts, along with the K_
        /// columns, NrKontrahenta, NazwaKontrahenta, DataSprzedazy, DataWystawienia, TypDokumentu
        /// and SW. DowodSprzedazy, which the checksum filter reads, is not copied.
        /// </summary>
        private void LoadSaleRowsData(JpkV7KDocument jpkForFirstMonthOfQuarter, JpkV7KDocument jpkForSecondMonthOfQuarter)
        {
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.NrKontrahenta,
                ColumnNames.NrKontrahenta);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.DataSprzedazy,
                ColumnNames.DataSprzedazy);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.DataWystawienia,
                ColumnNames.DataWystawienia);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.NazwaKontrahenta,
                ColumnNames.NazwaKontrahenta);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.TypDokumentu,
                ColumnNames.TypDokumentu);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.SW,
                ColumnNames.SW);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.I_42,
                ColumnNames.I_42);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_19,
                ColumnNames.K_19);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.I_63,
                ColumnNames.I_63);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_20,
                ColumnNames.K_20);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.B_SPV,
                ColumnNames.B_SPV);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_21,
                ColumnNames.K_21);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_22,
                ColumnNames.K_22);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_23,
                ColumnNames.K_23);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.B_SPV_DOSTAWA,
                ColumnNames.B_SPV_DOSTAWA);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_24,
                ColumnNames.K_24);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.B_MPV_PROWIZJA,
                ColumnNames.B_MPV_PROWIZJA);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_25,
                ColumnNames.K_25);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.EE,
                ColumnNames.EE);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_28,
                ColumnNames.K_28);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.TP,
                ColumnNames.TP);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.K_29,
                ColumnNames.K_29);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.TT_WNT,
                ColumnNames.TT_WNT);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.TT_D,
                ColumnNames.TT_D);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.MR_T,
                ColumnNames.MR_T);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.KorektaPodstawyOpodt,
                ColumnNames.KorektaPodstawyOpodt);
            this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, ColumnNames.MR_UZ,
                ColumnNames.MR_UZ);
        }
    }
}
