/*
 * Sets up how the invoice-level fields of JpkFa2Document are mapped between the JpkFaktury model
 * and the JPK schema document. The methods come in pairs named after one field. One method of each
 * pair works on each element of Faktury through an IConfigureModelMapper, and the other works on
 * each element of Faktura through an IConfigureSchemaMapper. Each side names one property,
 * supplies a constant or is marked ignored. All methods are static and stateless.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// The identifier is read per invoice from DalbenoID, and its schema partner declares no
        /// property.
        /// </summary>
        private static void ConfigureIdentifierModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.DalbenoID);
        }

        private static void ConfigureIdentifierSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            // The identifier has no counterpart in the schema. DalbenoID is read on the model
            // side, but nothing is mapped to or from the JPK document for it.
            configureSchemaMapper.Ignored();
        }

        /// <summary>
        /// Unlike the other model-side methods, this supplies a fixed constant for every invoice
        /// instead of reading a model property, while the schema side reads typ.
        /// </summary>
        private static void ConfigureTypeModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).UseConstant("");
        }

        private static void ConfigureTypeSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.typ);
        }

        /// <summary>
        /// DataWystawienia pairs with P_1. The later pairs follow the same pattern: NrFaktury with
        /// P_2A, buyer name and address with P_3A and P_3B, and seller name and address with P_3C
        /// and P_3D.
        /// </summary>
        private static void ConfigureIssueDateModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.DataWystawienia);
        }

        private static void ConfigureIssueDateSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_1);
        }

        private static void ConfigureInvoiceNumberModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.NrFaktury);
        }

        private static void ConfigureInvoiceNumberSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_2A);
        }

        /// <summary>
        /// The path runs through the nested Nabywca object, so the mapped value is its Nazwa rather
        /// than a field on the invoice itself.
        /// </summary>
        private static void ConfigureBuyerNameModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.Nabywca.Nazwa);
        }

        private static void ConfigureBuyerNameSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_3A);
        }

        private static void ConfigureBuyerAddressModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.Nabywca.Adres);
        }

        private static void ConfigureBuyerAddressSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_3B);
        }

        private static void ConfigureSellerNameModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.Sprzedawca.Nazwa);
        }

        private static void ConfigureSellerNameSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_3C);
        }

        /// <summary>
        /// As with the buyer, the seller address is reached through the nested Sprzedawca object.
        /// </summary>
        private static void ConfigureSellerAddressModelMapping(IConfigureModelMapper<JpkFaktury> configureModelMapper)
        {
            configureModelMapper.ForEach(x => x.Faktury).Property(x => x.Sprzedawca.Adres);
        }

        private static void ConfigureSellerAddressSchemaMapping(IConfigureSchemaMapper<JPK> configureSchemaMapper)
        {
            configureSchemaMapper.ForEach(x => x.Faktura).Property(x => x.P_3D);
        }
    }
}
