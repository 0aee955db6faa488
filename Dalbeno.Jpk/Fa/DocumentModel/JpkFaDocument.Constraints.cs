/*
 * Declares which invoice fields must hold a valid country code or be non-null and non-empty, and
 * ties each such field in the model to its counterpart in the schema. ConfigureModel attaches
 * constraints to properties of every entry in Faktury and points each one at the matching field on
 * every Faktura in the schema. ConfigureSchema registers the same seven pairs in the other
 * direction. The two lists correspond entry for entry, so adding a rule or renaming a field needs
 * a change in both methods to keep them symmetric.
 */
using System.IO;
using Dalbeno.Jpk.Common.Constraints;
using Dalbeno.Jpk.Common.Constraints.ConstraintDefinitions;
using Dalbeno.Jpk.Common.Constraints.ExecutionStrategies;
using Dalbeno.Jpk.Common.Constraints.ExecutionStrategies.Default;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.EnumExtensions;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Common.Model.Naglowek;
using Dalbeno.Jpk.Common.Schema;
using Dalbeno.Jpk.Common.Schema.Naglowek;
using Dalbeno.Jpk.Common.Serialization;
using Dalbeno.Jpk.Fa.Schema;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// These are the model-side rules. Each WithConstraint takes a constraint and a builder
        /// whose OnSchema target names the schema field that matches the model property being
        /// checked.
        /// </summary>
        protected override void ConfigureModel(IModelMappingConfiguration<JpkFaktury> configuration)
        {
            // This is the seller's country code. Its schema counterpart P_4A is addressed with
            // PropertyAsEnum, as it is again in ConfigureSchema. The shared Default instance of
            // the country-code constraint is reused for every country-code rule here, while each
            // non-empty rule gets its own new instance.
            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Sprzedawca.KodKrajuUE)
                    .WithConstraint(AteMSCountryCodeConstraint.Default, a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).PropertyAsEnum(t => t.P_4A)));

            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Sprzedawca.Nip)
                    .WithConstraint(new NonNullOrEmptyConstraint(), a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).Property(t => t.P_4B)));

            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Nabywca.KodKrajuUE)
                    .WithConstraint(AteMSCountryCodeConstraint.Default, a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).PropertyAsEnum(t => t.P_5A)));

            // The buyer's NIP pairs with P_5B, just as the seller's NIP pairs with P_4B above.
            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Nabywca.Nip)
                    .WithConstraint(new NonNullOrEmptyConstraint(), a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).Property(t => t.P_5B)));

            // The service completion date maps to P_6.
            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.DataZakonczeniaUslugi)
                    .WithConstraint(new NonNullOrEmptyConstraint(), a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).Property(t => t.P_6)));

            // The Stawka23 net amount maps to P_13_1, and its VAT amount in the next rule maps to
            // P_14_1.
            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Stawka23.KwotaNetto)
                    .WithConstraint(new NonNullOrEmptyConstraint(), a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).Property(t => t.P_13_1)));

            configuration
                .ForEach(m => m.Faktury)
                .Property(x => x.Stawka23.KwotaVat)
                    .WithConstraint(new NonNullOrEmptyConstraint(), a => a.Create().OnSchema(r => r.ForEach(k => k.Faktura).Property(t => t.P_14_1)));
        }

        /// <summary>
        /// This mirrors ConfigureModel on the schema side. Each Constraint call names a field on
        /// every Faktura and, through OnModel, the model property it matches, in the same order as
        /// the model-side rules.
        /// </summary>
        protected override void ConfigureSchema(ISchemaMappingConfiguration<JPK> configuration)
        {
            configuration
                .ForEach(m => m.Faktura)
                .PropertyAsEnum(x => x.P_4A)
                    .Constraint(AteMSCountryCodeConstraint.Default, a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Sprzedawca.KodKrajuUE)));

            configuration
               .ForEach(m => m.Faktura)
               .Property(x => x.P_4B)
                   .Constraint(new NonNullOrEmptyConstraint(), a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Sprzedawca.Nip)));

            configuration
                .ForEach(m => m.Faktura)
                .PropertyAsEnum(x => x.P_5A)
                    .Constraint(AteMSCountryCodeConstraint.Default, a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Nabywca.KodKrajuUE)));

            configuration
               .ForEach(m => m.Faktura)
               .Property(x => x.P_5B)
                   .Constraint(new NonNullOrEmptyConstraint(), a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Nabywca.Nip)));

            configuration
                .ForEach(m => m.Faktura)
                .Property(x => x.P_6)
                    .Constraint(new NonNullOrEmptyConstraint(), a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.DataZakonczeniaUslugi)));

            configuration
                .ForEach(m => m.Faktura)
                .Property(x => x.P_13_1)
                    .Constraint(new NonNullOrEmptyConstraint(), a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Stawka23.KwotaNetto)));

            // This last pair, P_14_1 with Stawka23.KwotaVat, completes the seven pairs and matches
            // the final rule in ConfigureModel.
            configuration
                .ForEach(m => m.Faktura)
                .Property(x => x.P_14_1)
                    .Constraint(new NonNullOrEmptyConstraint(), a => a.Create().OnModel(r => r.ForEach(k => k.Faktury).Property(t => t.Stawka23.KwotaVat)));
        }
    }
}
