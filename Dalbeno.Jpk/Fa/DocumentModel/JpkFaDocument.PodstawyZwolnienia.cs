/*
 * Links the per-invoice tax-exemption fields of the model to the matching elements of each schema
 * invoice. Each link is one call to a supplied map callback, which takes a model-side
 * configuration and a schema-side configuration.
 */
using System;

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using JpkFaModel = Dalbeno.Jpk.Common.Model.Fa.JpkFaktury;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<Dalbeno.Jpk.Common.Model.Fa.JpkFaktury, Dalbeno.Jpk.Fa.Schema.JPK>
    {
        /// <summary>
        /// The caller supplies map, and so decides how each model and schema pair is recorded.
        /// </summary>
        private static void MapFakturaPodstawyZwolnienia(Action<Action<IConfigureModelMapper<JpkFaModel>>, Action<IConfigureSchemaMapper<Dalbeno.Jpk.Fa.Schema.JPK>>> map)
        {
            // Only the two exemption-basis properties are copied from model values.
            map(m => m.ForEach(p => p.Faktury).Property(p => p.PodstawaZwolnieniaB),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_19B));
            map(m => m.ForEach(p => p.Faktury).Property(p => p.PodstawaZwolnieniaC),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_19C));
            // UseConstant(false) iterates the invoices but feeds a fixed false value into P_20 for
            // each one, instead of reading any model property.
            map(m => m.ForEach(p => p.Faktury).UseConstant(false),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_20));
            // Ignored leaves this schema element with no model source. The same applies to the
            // other Ignored pairs below.
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_20A));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_20B));
            map(m => m.ForEach(p => p.Faktury).UseConstant(false),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_21));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_21A));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_21B));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_21C));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_22A));
            map(m => m.Ignored(),
                s => s.ForEach(p => p.Faktura).Property(p => p.P_22B));
        }
    }
}
