/*
 * Builds the sales ("Sprzedaz") table for the JPK V7M document on the partial configurator class.
 * ConfigureSprzedaz takes a TableConfigurator and registers columns on it. The first column is a
 * hidden identifier and the second is a row-number column, and only these two get explicit model
 * and schema mappings here. The remaining columns are declared by name and CLR type only.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.DocumentModel.Converters;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using System;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    #pragma warning disable 1591

    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Only the first two columns pass a configuration lambda. Every later call gives just a
        /// name and a type, so any binding those columns have comes from the configurator's own
        /// handling.
        /// </summary>
        private static void ConfigureSprzedaz(TableConfigurator<JpkV7M, JPK, JpkV7MDocument> table)
        {
            table.Column("KodFormularza", typeof(string), c =>
            {
                // The identifier column is hidden from view, but its data-model mapping below is
                // still set up.
                c.Visible(false);
                // The column named KodFormularza carries the model's DalbenoID, not a form code.
                // The schema side is ignored, so the value exists only in the data model and never
                // reaches the XML file.
                c.MapEx(x => x.ForEach(m => m.WierszeSprzedazy).Property(p => p.DalbenoID), y => y.Ignored());
            });
            table.Column("WierszSprzedazy", typeof(int), c =>
            {
                // The column is named WierszSprzedazy but is shown under the header LpSprzedazy,
                // which is the schema property it maps to.
                c.Header("LpSprzedazy");
                // This is the only column in the table that is marked as a row-group column.
                c.RowGroup(true);
                // Each row's model Lp is paired with the LpSprzedazy of the matching
                // Ewidencja.SprzedazWiersz entry. On the schema side the value passes through
                // ConverterOfInt, while the column itself is typed int.
                c.MapEx(x => x.ForEach(m => m.WierszeSprzedazy).Property(p => p.Lp), y => y.ForEach(s => s.Ewidencja.SprzedazWiersz).Property(p => p.LpSprzedazy).ConvertUsing<ConverterOfInt>());
            });
            // The counterparty and document columns have no mapping lambda, unlike the two columns
            // above.
            table.Column("NrKontrahenta", typeof(string));
            table.Column("NazwaKontrahenta", typeof(string));
            table.Column("AdresKontrahenta", typeof(string));
            table.Column("DowodSprzedazy", typeof(string));
            table.Column("DataWystawienia", typeof(DateTime));
            table.Column("DataSprzedazy", typeof(DateTime));
            // K_10 is typed string, while K_11 through K_24 that follow are all bool.
            table.Column("K_10", typeof(string));
            table.Column("K_11", typeof(bool));
            table.Column("K_12", typeof(bool));
            table.Column("K_13", typeof(bool));
            table.Column("K_14_1", typeof(bool));
            table.Column("K_14_2", typeof(bool));
            table.Column("K_14_3", typeof(bool));
            table.Column("K_15", typeof(bool));
            table.Column("K_16", typeof(bool));
            table.Column("K_17", typeof(bool));
            table.Column("K_18", typeof(bool));
            table.Column("K_19", typeof(bool));
            table.Column("K_20", typeof(bool));
            table.Column("K_21", typeof(bool));
            table.Column("K_22", typeof(bool));
            table.Column("K_23", typeof(bool));
            table.Column("K_24", typeof(bool));
            // There are thirteen GTU flag columns, GTU_01 through GTU_13, and all of them are
            // bool.
            table.Column("GTU_01", typeof(bool));
            table.Column("GTU_02", typeof(bool));
            table.Column("GTU_03", typeof(bool));
            table.Column("GTU_04", typeof(bool));
            table.Column("GTU_05", typeof(bool));
            table.Column("GTU_06", typeof(bool));
            table.Column("GTU_07", typeof(bool));
            table.Column("GTU_08", typeof(bool));
            table.Column("GTU_09", typeof(bool));
            table.Column("GTU_10", typeof(bool));
            table.Column("GTU_11", typeof(bool));
            table.Column("GTU_12", typeof(bool));
            table.Column("GTU_13", typeof(bool));
            // The columns from K_39 to the end are decimal. They include the lettered variants
            // K_44A–K_44G, K_46A, K_46B and K_47A.
            table.Column("K_39", typeof(decimal));
            table.Column("K_40", typeof(decimal));
            table.Column("K_41", typeof(decimal));
            table.Column("K_42", typeof(decimal));
            table.Column("K_43", typeof(decimal));
            table.Column("K_44", typeof(decimal));
            table.Column("K_44A", typeof(decimal));
            table.Column("K_44B", typeof(decimal));
            table.Column("K_44C", typeof(decimal));
            table.Column("K_44D", typeof(decimal));
            table.Column("K_44E", typeof(decimal));
            table.Column("K_44F", typeof(decimal));
            table.Column("K_44G", typeof(decimal));
            table.Column("K_45", typeof(decimal));
            table.Column("K_46", typeof(decimal));
            table.Column("K_46A", typeof(decimal));
            table.Column("K_46B", typeof(decimal));
            table.Column("K_47", typeof(decimal));
            table.Column("K_47A", typeof(decimal));
            table.Column("K_48", typeof(decimal));
            table.Column("K_49", typeof(decimal));
            table.Column("K_50", typeof(decimal));
            table.Column("K_51", typeof(decimal));
            table.Column("K_52", typeof(decimal));
            table.Column("K_53", typeof(decimal));
            table.Column("K_54", typeof(decimal));
            table.Column("K_55", typeof(decimal));
            table.Column("K_56", typeof(decimal));
        }
    }
}
