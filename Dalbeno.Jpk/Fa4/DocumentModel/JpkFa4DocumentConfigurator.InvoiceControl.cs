/*
 * Binds the invoice parts of the document to both sides of the mapping: the JpkFa4 model and the
 * JPK schema. These parts are a column of advance-invoice numbers, a control section with the
 * invoice count and value, and a group holding an invoice-rows table and its control section. Each
 * configurator method sets a label or visibility and passes a pair of same-named mapping methods
 * to Map. Overload resolution picks the IConfigureModelMapper<JpkFa4> variant for one argument and
 * the IConfigureSchemaMapper<JPK> variant for the other. All methods are static and stateless, and
 * run only when the section, table, column or field configurator they are handed to invokes them.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// konfigurator
    /// </summary>
    internal sealed partial class JpkFa4DocumentConfigurator :
        DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// mapowanie okresu faktury korygowanej (schemat)
        /// </summary>
        private static void MapCorrectedInvoicePeriod(IConfigureSchemaMapper<JPK> schema)
        {
            // Addresses OkresFaKorygowanej on each element of the schema's Faktura collection, so
            // the value is read or written per invoice rather than once per document.
            schema.ForEach<JPKFaktura>(x => x.Faktura).Property(x => x.OkresFaKorygowanej);
        }

        /// <summary>
        /// konfigurator kolumny numerów poprzednich zaliczek
        /// </summary>
        private static void ConfigureAdvanceInvoiceNumbersColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            // The label text comes from Strings.Get by numeric key; the key is resolved at
            // configuration time, not stored as text here.
            column.Label(Strings.Get(-1483589818));
            // Both arguments name the same method group; the compiler binds each to the overload
            // whose parameter type matches the corresponding delegate parameter of Map.
            column.Map(MapAdvanceInvoiceNumbers, MapAdvanceInvoiceNumbers);
        }

        /// <summary>
        /// mapowanie numerów poprzednich zaliczek (model)
        /// </summary>
        private static void MapAdvanceInvoiceNumbers(IConfigureModelMapper<JpkFa4> model)
        {
            // Iterates the model's Faktury collection, giving one NumeryPoprzednichZaliczek value
            // per invoice; Map pairs this path with the schema's per-invoice NrFaZaliczkowej.
            model.ForEach<Faktura>(x => x.Faktury).Property(x => x.NumeryPoprzednichZaliczek);
        }

        /// <summary>
        /// mapowanie numerów poprzednich zaliczek (schemat)
        /// </summary>
        private static void MapAdvanceInvoiceNumbers(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach<JPKFaktura>(x => x.Faktura).Property(x => x.NrFaZaliczkowej);
        }

        /// <summary>
        /// konfigurator sekcji kontrolnej faktur
        /// </summary>
        private static void ConfigureInvoiceControlSection(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> section)
        {
            // The type argument fixes each field's value type: int for the count, decimal for the
            // total value.
            section.Field(Strings.Get(-1483501728), typeof(int), ConfigureInvoiceCountField);
            section.Field(Strings.Get(-1483501739), typeof(decimal), ConfigureInvoiceValueField);
        }

        /// <summary>
        /// konfigurator pola liczby faktur
        /// </summary>
        private static void ConfigureInvoiceCountField(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Label(Strings.Get(-1483488825));
            field.Map(MapInvoiceCount, MapInvoiceCount);
        }

        /// <summary>
        /// mapowanie liczby faktur (model)
        /// </summary>
        private static void MapInvoiceCount(IConfigureModelMapper<JpkFa4> model)
        {
            // The count is derived from the size of the Faktury collection rather than stored. For
            // example, a model with three invoices yields 3, and an empty collection yields 0.
            model.Property(x => x.Faktury.Count);
        }

        /// <summary>
        /// mapowanie liczby faktur (schemat)
        /// </summary>
        private static void MapInvoiceCount(IConfigureSchemaMapper<JPK> schema)
        {
            // Unlike the value field, the schema's LiczbaFaktur passes through
            // StringToInt32Converter, so it can meet the int type the field declared.
            schema.Property(x => x.FakturaCtrl.LiczbaFaktur).ConvertUsing<StringToInt32Converter>();
        }

        /// <summary>
        /// konfigurator pola wartości faktur
        /// </summary>
        private static void ConfigureInvoiceValueField(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Label(Strings.Get(-1483590434));
            field.Map(MapInvoiceValue, MapInvoiceValue);
        }

        /// <summary>
        /// mapowanie wartości faktur (schemat)
        /// </summary>
        private static void MapInvoiceValue(IConfigureSchemaMapper<JPK> schema)
        {
            // No converter is attached here, so the schema's WartoscFaktur is mapped as it stands
            // to the decimal field.
            schema.Property(x => x.FakturaCtrl.WartoscFaktur);
        }

        /// <summary>
        /// konfigurator grupy wierszy faktur
        /// </summary>
        private static void ConfigureInvoiceRowsGroup(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> group)
        {
            // The group gets two children, each with two Strings.Get keys and its own configurator
            // delegate: the rows table first, then its control section.
            group.Table(Strings.Get(-1483501792), Strings.Get(-1483590221), ConfigureInvoiceRowsTable);
            group.Section(Strings.Get(-1483501804), Strings.Get(-1483476884), ConfigureInvoiceRowsControlSection);
        }

        /// <summary>
        /// konfigurator tabeli wierszy faktur
        /// </summary>
        private static void ConfigureInvoiceRowsTable(TableConfigurator<JpkFa4, JPK, JpkFa4Document> table)
        {
            // Each column passes a Strings.Get key, the value type the column holds (string or
            // decimal) and the delegate that labels and maps it.
            table.Column(Strings.Get(-1483488227), typeof(string), ConfigureRowColumn1);
            table.Column(Strings.Get(-1483488148), typeof(string), ConfigureRowP2BColumn);
            table.Column(Strings.Get(-1483488167), typeof(string), ConfigureRowP7Column);
            table.Column(Strings.Get(-1483487930), typeof(string), ConfigureRowP8AColumn);
            table.Column(Strings.Get(-1483474008), typeof(decimal), ConfigureRowP8BColumn);
            table.Column(Strings.Get(-1483474816), typeof(decimal), ConfigureRowColumn6);
            table.Column(Strings.Get(-1483474601), typeof(decimal), ConfigureRowColumn7);
            table.Column(Strings.Get(-1483473405), typeof(decimal), ConfigureRowColumn8);
            table.Column(Strings.Get(-1483501635), typeof(decimal), ConfigureRowColumn9);
            table.Column(Strings.Get(-1483476357), typeof(decimal), ConfigureRowColumn10);
            table.Column(Strings.Get(-1483476010), typeof(string), ConfigureRowColumn11);
            table.Column(Strings.Get(-1483573492), typeof(decimal), ConfigureRowColumn12);
        }

        /// <summary>
        /// konfigurator pierwszej kolumny wierszy faktur
        /// </summary>
        private static void ConfigureRowColumn1(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            // The first column is hidden and read-only, so a user never sees or edits its value.
            column.Visible(false);
            column.Editable(false);
            column.Map(MapRowColumn1, MapRowColumn1);
        }

        /// <summary>
        /// pierwsza kolumna nie jest mapowana na schemat
        /// </summary>
        private static void MapRowColumn1(IConfigureSchemaMapper<JPK> schema)
        {
            // Ignored leaves this column without a schema counterpart, so nothing from it is
            // written to or read from the JPK side.
            schema.Ignored();
        }

        /// <summary>
        /// konfigurator kolumny P_2B
        /// </summary>
        private static void ConfigureRowP2BColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Label(Strings.Get(-1483502330));
            column.Map(MapRowP2B, MapRowP2B);
        }

        /// <summary>
        /// mapowanie kolumny P_2B (schemat)
        /// </summary>
        private static void MapRowP2B(IConfigureSchemaMapper<JPK> schema)
        {
            // Maps P_2B on each FakturaWiersz element, giving one value per row of the table.
            schema.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property(x => x.P_2B);
        }

        /// <summary>
        /// konfigurator kolumny P_7
        /// </summary>
        private static void ConfigureRowP7Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Label(Strings.Get(-1483590358));
            column.Map(MapRowP7, MapRowP7);
        }

        /// <summary>
        /// mapowanie kolumny P_7 (schemat)
        /// </summary>
        private static void MapRowP7(IConfigureSchemaMapper<JPK> schema)
        {
            // Per-row P_7 mapping, following the same ForEach pattern over FakturaWiersz as the
            // other row columns.
            schema.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property(x => x.P_7);
        }

        /// <summary>
        /// konfigurator kolumny P_8A
        /// </summary>
        private static void ConfigureRowP8AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Label(Strings.Get(-1483593185));
            column.Map(MapRowP8A, MapRowP8A);
        }

        /// <summary>
        /// mapowanie kolumny P_8A (schemat)
        /// </summary>
        private static void MapRowP8A(IConfigureSchemaMapper<JPK> schema)
        {
            // Per-row P_8A mapping over FakturaWiersz. The column it serves was registered with
            // typeof(string).
            schema.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property(x => x.P_8A);
        }

        /// <summary>
        /// konfigurator kolumny P_8B
        /// </summary>
        private static void ConfigureRowP8BColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
        {
            column.Label(Strings.Get(-1483592940));
            column.Map(MapRowP8B, MapRowP8B);
        }

        /// <summary>
        /// mapowanie kolumny P_8B (schemat)
        /// </summary>
        private static void MapRowP8B(IConfigureSchemaMapper<JPK> schema)
        {
            // Per-row P_8B mapping. Its column was registered with typeof(decimal), while no
            // converter is attached on the schema side here.
            schema.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property(x => x.P_8B);
        }
    }
}
