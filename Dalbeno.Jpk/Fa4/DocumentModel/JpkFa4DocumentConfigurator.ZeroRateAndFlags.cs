/*
 * Defines part of the column setup for the JpkFa4 document. Each Configure…Column method gives a
 * column its header caption and passes Map two selectors. The first picks a per-invoice property
 * on the JpkFa4 model through its Faktury collection. The second picks the matching field on the
 * JPK schema type through its Faktura collection. The Map* methods are static and keep no state;
 * they only describe property paths for the mapper objects handed to them.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Counterpart of MapZeroRateOtherSchema: the net amount of the Stawka0 bucket on each
        /// model invoice corresponds to schema field P_13_6, so the two must be changed together.
        /// </summary>
        private static void MapZeroRateOtherModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.Stawka0.KwotaNetto);
        }

        private static void MapZeroRateOtherSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_13_6);
        }

        /// <summary>
        /// Header sets the caption shown for the column; Map takes the model selector first and the
        /// schema selector second, the same order every column in this file uses.
        /// </summary>
        private static void ConfigureTaxExemptColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Razem sprzedaż zwolniona z podatku");
            column.Map(MapTaxExemptModel, MapTaxExemptSchema);
        }

        /// <summary>
        /// Reads KwotaNetto of the StawkaZw bucket, the same nested shape as the zero-rate
        /// selector, and is paired with P_13_7 on the schema side.
        /// </summary>
        private static void MapTaxExemptModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.StawkaZw.KwotaNetto);
        }

        private static void MapTaxExemptSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_13_7);
        }

        /// <summary>
        /// The caption describes P_15 as the total of the values in fields 13 through 13.7, yet the
        /// model side maps the single RazemBrutto property rather than adding up the rate buckets
        /// here.
        /// </summary>
        private static void ConfigureTotalGrossColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Razem wartość wykazana w polach od 13 do 13.7");
            column.Map(MapTotalGrossModel, MapTotalGrossSchema);
        }

        private static void MapTotalGrossModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.RazemBrutto);
        }

        private static void MapTotalGrossSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_15);
        }

        /// <summary>
        /// From this column on, both sides map a single invoice-level property (KasaFiskalna to
        /// P_16, Samofakturowanie to P_17, and so on) instead of an amount nested inside a rate
        /// bucket.
        /// </summary>
        private static void ConfigureCashRegisterColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Faktura wystawiona w wyniku zastosowania korekty wartości sprzedaży za pomocą kasy rejestrującej");
            column.Map(MapCashRegisterModel, MapCashRegisterSchema);
        }

        private static void MapCashRegisterModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.KasaFiskalna);
        }

        private static void MapCashRegisterSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_16);
        }

        private static void ConfigureSelfBillingColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Faktura wystawiona w wyniku samofakturowania");
            column.Map(MapSelfBillingModel, MapSelfBillingSchema);
        }

        private static void MapSelfBillingModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.Samofakturowanie);
        }

        private static void MapSelfBillingSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_17);
        }

        /// <summary>
        /// The caption is one long literal used as is; editing it changes only the displayed
        /// header, not which model property or schema field the column maps.
        /// </summary>
        private static void ConfigureReverseChargeColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Faktura wystawiona w wyniku działalności prowadzonej przez podatnika, dla którego właściwym jest Urząd statystyczny w Szczecinie, o którym mowa w odrębnych przepisach, wykazaną na Deklaracji VAT-UE pod poz. P_12 albo P_13 ust. 5 ustawy (nabycia objęte Mechanizmem Odwróconego Obciążenia) (sprzedaż krajowa)");
            column.Map(MapReverseChargeModel, MapReverseChargeSchema);
        }

        private static void MapReverseChargeModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.OdwrotneObciazenie);
        }

        private static void MapReverseChargeSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_18);
        }

        private static void ConfigureSplitPaymentColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Faktura wystawiona w wyniku dokonania, na rzecz podatnika, sprzedaży, o której mowa w art. 17 ust. 1 pkt 8 lub pkt 9 ustawy (wykaz towarów i usług w Załączniku Nr 14 do ustawy - mechanizm podzielonej płatności)");
            column.Map(MapSplitPaymentModel, MapSplitPaymentSchema);
        }

        private static void MapSplitPaymentModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            // The model property IsSplitPayment and schema field P_18A share no naming pattern;
            // they are linked only by being passed together to Map in ConfigureSplitPaymentColumn.
            mapper.ForEach(m => m.Faktury).Property(f => f.IsSplitPayment);
        }

        private static void MapSplitPaymentSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Faktura).Property(f => f.P_18A);
        }

        private static void ConfigureExemptionColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Header("Faktura zawiera adnotację o zwolnieniu z podatku na podstawie przepisów dotychczasowych");
            column.Map(MapExemptionModel, MapExemptionSchema);
            // Customize is given ConfigureExemptionCell, so this column, unlike the others in this
            // file, gets cell-level configuration beyond its header and mapping.
            column.Customize(ConfigureExemptionCell);
        }

        private static void MapExemptionModel(IConfigureModelMapper<JpkFa4> mapper)
        {
            mapper.ForEach(m => m.Faktury).Property(f => f.ZwolnienieOdPodatku);
        }

        private static void MapExemptionSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            // P_19 is the last schema field mapped in this file, paired with the model's
            // ZwolnienieOdPodatku property by MapExemptionModel.
            mapper.ForEach(s => s.Faktura).Property(f => f.P_19);
        }
    }
}
