/*
 * Declares the columns of the FA3 document, mapping seller and buyer country codes and tax
 * numbers, the completion date and the 23% net amount. Each column pairs a property reached
 * through the model's Faktury list with a field reached through the schema's Faktura list. The two
 * country-code columns also get a validation step that checks the text against the names of
 * MSCountryCode_Type.
 */
namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    using System;
    using System.Linq;

    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Extensions;
    using Dalbeno.Jpk.Fa3.Model;
    using Dalbeno.Jpk.Fa3.Schema;
    using Dalbeno.Jpk.Fa3.Strings;

    internal sealed partial class JpkFa3DocumentConfigurator : BaseJpkDocumentConfigurator<Model.JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Each Column call gets its own configurator, which is given a title, one model-to-schema
        /// mapping and, for the country columns, a validation rule.
        /// </summary>
        protected override void OnConfigureDocumentColumns(DocumentColumnsConfigurator<Model.JpkFa3, JPK, JpkFa3Document> columnsConfigurator)
        {
            // Przedmiot sprzedaży/nabycia towarów lub usług - 4A
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("Przedmiot sprzedaży/nabycia towarów lub usług - 4A");
                // The seller's EU country code is a plain property on the model, but the schema
                // field P_4A is written through PropertyAsEnum, which is why the validation below
                // restricts the text to enum names.
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.Sprzedawca.KodKrajuUE),
                    s => s.ForEach(c => c.Faktura).PropertyAsEnum(c => c.P_4A));

                // The rule runs against the cell's field value, and it reports problems through
                // SetError rather than by throwing.
                columnConfigurator.Validation(c =>
                {
                    // Enum.GetNames returns the member names as strings, so the check compares
                    // names, not numeric values.
                    var validValues = Enum.GetNames(typeof(MSCountryCode_Type));
                    // The as cast makes any non-string value null, and a null value passes the
                    // check below.
                    string value = c.Field.Value as string;
                    // Null and empty values are allowed. Any other value must match a name
                    // exactly, because string comparison in Contains is case-sensitive. A value
                    // that differs from a valid name only in letter case is therefore rejected.
                    if (!string.IsNullOrEmpty(value) && !validValues.Contains(value))
                    {
                        // The error text is the hint string followed by every valid name, joined
                        // with ", ".
                        c.SetError(DocumentStrings.EU_CountryCodeHintText + string.Join(", ", validValues));
                    }
                });
            });

            // Nr Identyfikacji Podatkowej sprzedawcy, w przypadku wewnątrzwspólnotowej dostawy towarów lub importu usług - P_4B
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("Nr Identyfikacji Podatkowej sprzedawcy, w przypadku wewnątrzwspólnotowej dostawy towarów lub importu usług - P_4B");
                // The seller NIP maps directly to P_4B with no validation, so any text is
                // accepted.
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.Sprzedawca.Nip),
                    s => s.ForEach(c => c.Faktura).Property(c => c.P_4B));
            });

            // Przedmiot sprzedaży/nabycia towarów lub usług - 5A
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("Przedmiot sprzedaży/nabycia towarów lub usług - 5A");
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.Nabywca.KodKrajuUE),
                    s => s.ForEach(c => c.Faktura).PropertyAsEnum(c => c.P_5A));

                // This is the same rule as for P_4A, repeated for the buyer's country code in
                // P_5A.
                columnConfigurator.Validation(c =>
                {
                    var validValues = Enum.GetNames(typeof(MSCountryCode_Type));
                    string value = c.Field.Value as string;
                    if (!string.IsNullOrEmpty(value) && !validValues.Contains(value))
                    {
                        c.SetError(DocumentStrings.EU_CountryCodeHintText + string.Join(", ", validValues));
                    }
                });
            });

            // Nr Identyfikacji Podatkowej nabywcy, w przypadku wewnątrzwspólnotowej dostawy towarów lub importu usług - P_5B
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("Nr Identyfikacji Podatkowej nabywcy, w przypadku wewnątrzwspólnotowej dostawy towarów lub importu usług - P_5B");
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.Nabywca.Nip),
                    s => s.ForEach(c => c.Faktura).Property(c => c.P_5B));
            });

            // Data zakończenia dostawy towarów lub wykonania usługi, o ile jest inna niż data wystawienia faktury - P_6
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("Data zakończenia dostawy towarów lub wykonania usługi, o ile jest inna niż data wystawienia faktury - P_6");
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.DataZakonczeniaUslugi),
                    s => s.ForEach(c => c.Faktura).Property(c => c.P_6));
            });

            // podstawa opodatkowania stawka 23% (netto) - P_22b
            columnsConfigurator.Column(columnConfigurator =>
            {
                columnConfigurator.Title("podstawa opodatkowania stawka 23% (netto) - P_22b");
                // The net amount for the 23% rate is written through PropertyAsNullable because
                // the schema field P_22b is set via the nullable-aware mapping, not plain
                // Property.
                columnConfigurator.Add(
                    m => m.ForEach(c => c.Faktury).Property(c => c.Stawka23.KwotaNetto),
                    s => s.ForEach(c => c.Faktura).PropertyAsNullable(c => c.P_22b));
            });
        }
    }
}
