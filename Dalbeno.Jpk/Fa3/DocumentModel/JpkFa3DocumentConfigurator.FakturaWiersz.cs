/*
 * Maps the columns of the Fa3 invoice-line table onto the JPK schema object, as one part of the
 * partial configurator. ConfigureInternal registers one column per field key through Column<T>,
 * typed as string or decimal. Most columns get only a schema-direction mapping that writes their
 * value to a property of each FakturaWiersz item. One column is ignored in every direction, and
 * one maps outside the FakturaWiersz loop.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    /// <summary>
    /// JPK configurator
    /// </summary>
    internal sealed partial class JpkFa3DocumentConfigurator : TableConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Each Column call pairs a key from Jpk.Fa3.Fields with a value type and a callback that
        /// configures how that column is mapped.
        /// </summary>
        partial void ConfigureInternal()
        {
            Column<string>(Jpk.Fa3.Fields.P_1B, conf =>
            {
                // P_1B is marked ignored on the column and again on both the model and schema
                // mappers, so neither direction reads or writes it.
                conf.Ignored();
                conf.ToModel(mapper => mapper.Ignored());
                conf.ToSchema(mapper => mapper.Ignored());
            });

            Column<string>(Jpk.Fa3.Fields.P_2, conf =>
            {
                // The field key P_2 is written to the line property P_2B, not to a property named
                // P_2.
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_2B));
            });

            Column<string>(Jpk.Fa3.Fields.P_7, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_7));
            });

            Column<string>(Jpk.Fa3.Fields.P_8A, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_8A));
            });

            // P_8B through P_11A are typed decimal, unlike the string columns above and P_13
            // below.
            Column<decimal>(Jpk.Fa3.Fields.P_8B, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_8B));
            });

            Column<decimal>(Jpk.Fa3.Fields.P_9A, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_9A));
            });

            Column<decimal>(Jpk.Fa3.Fields.P_9B, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_9B));
            });

            Column<decimal>(Jpk.Fa3.Fields.P_10, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_10));
            });

            Column<decimal>(Jpk.Fa3.Fields.P_11, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_11));
            });

            Column<decimal>(Jpk.Fa3.Fields.P_11A, conf =>
            {
                conf.ToSchema(mapper => mapper
                    .ForEach(js => js.FakturaWiersz)
                    .Property(jf => jf.P_11A));
            });

            Column<string>(Jpk.Fa3.Fields.P_13, conf =>
            {
                // There is no ForEach here, so P_13 maps to P_13_OpcjaA_element on the mapper's
                // root object rather than on each FakturaWiersz item.
                conf.ToSchema(mapper => mapper.Property(jf => jf.P_13_OpcjaA_element));
            });
        }
    }
}
