/*
 * Holds two static lists of mapping actions for the JpkFaktury model and the JPK schema, covering
 * amounts for the Stawka8, Stawka5, StawkaOo and StawkaNp rates. Each entry takes a mapper
 * configurator, uses ForEach to walk a per-document collection, and uses Property to pick one
 * property from each element. Nothing in this part of the class runs the actions, so the order and
 * moment in which they are applied depend on the code that reads these fields.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Fa.Schema;
using Dalbeno.Jpk.Common.Model;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    /// <summary>
    /// JPK_FA document.
    /// </summary>
    public partial class JpkFaDocument :
        JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Seven model-side actions, each selecting one amount under Faktury: KwotaNetto then
        /// KwotaVat for Stawka8, Stawka5 and StawkaOo in that order, then KwotaNetto alone for
        /// StawkaNp. The lambdas are only stored when the list is built, so no selector runs until
        /// a configurator is passed in.
        /// </summary>
        private static readonly IList<Action<IConfigureModelMapper<JpkFaktury>>> ModelMappings =
            new List<Action<IConfigureModelMapper<JpkFaktury>>>
            {
                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.Stawka8.KwotaNetto
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.Stawka8.KwotaVat
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.Stawka5.KwotaNetto
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.Stawka5.KwotaVat
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.StawkaOo.KwotaNetto
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.StawkaOo.KwotaVat
                         ),

                result => result.ForEach(
                            el => el.Faktury
                         ).Property(
                            faktura => faktura.StawkaNp.KwotaNetto
                         )
            };

        /// <summary>
        /// Seven schema-side actions over each Faktura, each at the same position as its
        /// counterpart in ModelMappings: P_13_2 and P_14_2 sit where the Stawka8 net and VAT
        /// amounts sit, P_13_3 and P_14_3 match Stawka5, P_13_4 and P_14_4 match StawkaOo, and
        /// P_13_5 matches the StawkaNp net amount. Adding, removing or reordering an entry in one
        /// list without the other breaks this positional alignment.
        /// </summary>
        private static readonly IList<Action<IConfigureSchemaMapper<JPK>>> SchemaMappings =
            new List<Action<IConfigureSchemaMapper<JPK>>>
            {
                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_13_2
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_14_2
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_13_3
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_14_3
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_13_4
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_14_4
                         ),

                result => result.ForEach(
                            el => el.Faktura
                         ).Property(
                            faktura => faktura.P_13_5
                         )
            };
    }
}
