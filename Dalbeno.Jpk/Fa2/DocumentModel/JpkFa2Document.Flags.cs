/*
 * Sets up mapping configurations for a group of per-invoice fields. Most fields have two overloads
 * with the same name, one taking a model mapper and one taking a schema mapper. Each schema
 * overload selects one P_ property on every JPKFaktura in JPK.Faktura. Each model overload says
 * where the matching value comes from for every Faktura in JpkFaktury.Faktury: a Faktura property,
 * the constant false, or nothing, when it calls Ignored.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document 
        : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// This is the only model-side configuration here that reads a real Faktura property,
        /// PodstawaZwolnieniaC, which pairs with P_19C on the schema side.
        /// </summary>
        private static void MapP19C(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(jpk => jpk.Faktury)
                  .Property(faktura => faktura.PodstawaZwolnieniaC);
        }

        /// <summary>
        /// The schema counterpart of the overload above; it selects P_19C on each element of the
        /// Faktura collection.
        /// </summary>
        private static void MapP19C(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_19C);
        }

        /// <summary>
        /// No Faktura property is read, so every invoice yields false for this field whatever its
        /// content.
        /// </summary>
        private static void MapP20(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(jpk => jpk.Faktury)
                  .UseConstant(false);
        }

        /// <summary>
        /// On the schema side, P_20 is still selected per element even though its model side
        /// supplies only a constant.
        /// </summary>
        private static void MapP20(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_20);
        }

        /// <summary>
        /// Calls Ignored instead of ForEach, so no per-invoice selector or constant is set on the
        /// model side for P_20A. P_20B, P_21A to P_21C and P_22A to P_22C follow the same pattern.
        /// </summary>
        private static void MapP20A(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP20A(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_20A);
        }

        private static void MapP20B(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP20B(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_20B);
        }

        /// <summary>
        /// Uses the same constant-false setup as MapP20, here paired with P_21.
        /// </summary>
        private static void MapP21(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(jpk => jpk.Faktury)
                  .UseConstant(false);
        }

        private static void MapP21(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_21);
        }

        private static void MapP21A(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP21A(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_21A);
        }

        private static void MapP21B(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP21B(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_21B);
        }

        private static void MapP21C(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP21C(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_21C);
        }

        private static void MapP22A(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP22A(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_22A);
        }

        private static void MapP22B(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP22B(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_22B);
        }

        private static void MapP22C(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.Ignored();
        }

        private static void MapP22C(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKFaktura>(jpk => jpk.Faktura)
                  .Property(jpkFaktura => jpkFaktura.P_22C);
        }

        /// <summary>
        /// Has no schema overload with the same name in this file; like MapP20 and MapP21, it gives
        /// every Faktura the value false.
        /// </summary>
        private static void MapFalseFlag(IConfigureModelMapper<JpkFaktury> mapper)
        {
            mapper.ForEach<Faktura>(jpk => jpk.Faktury)
                  .UseConstant(false);
        }
    }
}
