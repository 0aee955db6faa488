/*
 * Sets up how columns of the sales register map between the internal model and the schema
 * document: the sale date, the sales document designation code and the GTU_01 to GTU_04 flags.
 * Each column has a model-side method and a schema-side method. A column setup method hands that
 * pair to ColumnConfigurator.Map together with the column's name, optionality, allowed values or
 * default. Every mapper first selects a row collection with ForEach (WierszeSprzedazy on the
 * model, Ewidencja.SprzedazWiersz on the schema) and then names one property of each row.
 */
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using ModelJpkV7M2 = Dalbeno.Jpk.V7M2.Model.JpkV7M2;
using SchemaJpk = Dalbeno.Jpk.V7M2.Schema.JPK;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator
        : CommonDocumentModelConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document>
    {
        #region KolumnaObiektu

        #region [sekcja: Ewidencja]

        #region [pole] DataSprzedazy

        /// <summary>
        /// Model side of the sale date column. It reads DataSprzedazy from each element of
        /// WierszeSprzedazy with no conversion.
        /// </summary>
        private static void SetupModelColumnDataSprzedazy(
            IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.DataSprzedazy);
        }

        /// <summary>
        /// Schema side of the sale date column. It reaches the rows through the Ewidencja section,
        /// so the path has one more level than on the model side.
        /// </summary>
        private static void SetupSchemaColumnDataSprzedazy(
            IConfigureSchemaMapper<SchemaJpk> mapper)
        {
            mapper
                .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                .Property(wiersz => wiersz.DataSprzedazy);
        }

        #endregion

        #region [pole] OznaczenieDowoduSprzedazyKod

        /// <summary>
        /// The column is optional, and its values are limited to the set in
        /// OznaczenieDowoduSprzedazy.Kody. Map links the model mapper and the schema mapper below
        /// as one column.
        /// </summary>
        private static void SetupColumnOznaczenieDowoduSprzedazyKod(
            ColumnConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Name("<unreadable-1>");
            columnConfigurator.IsOptional(true);
            columnConfigurator.AllowedValues(OznaczenieDowoduSprzedazy.Kody);
            columnConfigurator.Map(
                SetupModelColumnOznaczenieDowoduSprzedazyKod,
                SetupSchemaColumnOznaczenieDowoduSprzedazyKod);
        }

        /// <summary>
        /// The model keeps the code one level down, in the nested OznaczenieDowoduSprzedazy object
        /// of each row, not directly on the row.
        /// </summary>
        private static void SetupModelColumnOznaczenieDowoduSprzedazyKod(
            IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.OznaczenieDowoduSprzedazy.Kod);
        }

        /// <summary>
        /// On the schema side the same column is the TypDokumentu property under a different name.
        /// It is mapped with PropertyAsEnum rather than Property, so its value is handled as an
        /// enum member.
        /// </summary>
        private static void SetupSchemaColumnOznaczenieDowoduSprzedazyKod(
            IConfigureSchemaMapper<SchemaJpk> mapper)
        {
            mapper
                .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                .PropertyAsEnum(wiersz => wiersz.TypDokumentu);
        }

        #endregion

        #region [pole] GTU_01

        /// <summary>
        /// A GTU flag column is not marked optional but has a default value of false. GTU_02 to
        /// GTU_04 below repeat this pattern and differ only in the property they point to.
        /// </summary>
        private static void SetupColumnGTU_01(
            ColumnConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Name("<unreadable-2>");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(SetupModelColumnGTU_01, SetupSchemaColumnGTU_01);
        }

        /// <summary>
        /// The model flag is mapped as a plain property, with no converter.
        /// </summary>
        private static void SetupModelColumnGTU_01(IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.GTU_01);
        }

        private static void SetupSchemaColumnGTU_01(
            IConfigureSchemaMapper<SchemaJpk> mapper)
        {
            // Only the schema side applies GtuFlagConverter, so the conversion takes place between
            // the model's value and the schema's GTU_01 property.
            mapper
                .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                .Property(wiersz => wiersz.GTU_01)
                .ConvertUsing<GtuFlagConverter>();
        }

        #endregion

        #region [pole] GTU_02

        private static void SetupColumnGTU_02(
            ColumnConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Name("<unreadable-3>");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(SetupModelColumnGTU_02, SetupSchemaColumnGTU_02);
        }

        private static void SetupModelColumnGTU_02(IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.GTU_02);
        }

        private static void SetupSchemaColumnGTU_02(
            IConfigureSchemaMapper<SchemaJpk> mapper)
        {
            // Same converter as GTU_01. Every GTU schema mapper in this file uses
            // GtuFlagConverter, so a change to that converter affects all of them.
            mapper
                .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                .Property(wiersz => wiersz.GTU_02)
                .ConvertUsing<GtuFlagConverter>();
        }

        #endregion

        #region [pole] GTU_03

        private static void SetupColumnGTU_03(
            ColumnConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Name("<unreadable-4>");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(SetupModelColumnGTU_03, SetupSchemaColumnGTU_03);
        }

        private static void SetupModelColumnGTU_03(IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.GTU_03);
        }

        private static void SetupSchemaColumnGTU_03(
            IConfigureSchemaMapper<SchemaJpk> mapper)
        {
            mapper
                .ForEach(jpk => jpk.Ewidencja.SprzedazWiersz)
                .Property(wiersz => wiersz.GTU_03)
                .ConvertUsing<GtuFlagConverter>();
        }

        #endregion

        #region [pole] GTU_04

        private static void SetupColumnGTU_04(
            ColumnConfigurator<ModelJpkV7M2, SchemaJpk, JpkV7M2Document> columnConfigurator)
        {
            columnConfigurator.Name("<unreadable-5>");
            columnConfigurator.DefaultValue(false);
            columnConfigurator.Map(SetupModelColumnGTU_04, SetupSchemaColumnGTU_04);
        }

        /// <summary>
        /// Model side of GTU_04, built the same way as the GTU_01 to GTU_03 model mappers.
        /// </summary>
        private static void SetupModelColumnGTU_04(IConfigureModelMapper<ModelJpkV7M2> mapper)
        {
            mapper
                .ForEach(jpk => jpk.WierszeSprzedazy)
                .Property(wiersz => wiersz.GTU_04);
        }

        #endregion

        #endregion

        #endregion
    }
}
