/*
 * Registers purchase-line fields for mapping. Each field has two static overloads with the same
 * name: one registers a property of every Zakup entry of JpkVat with a model mapper, the other
 * registers a property of every ZakupWiersz row of JPK with a schema mapper. Supplier name and
 * address are reached through a nested Dostawca object in the model but are flat fields in the
 * schema.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// The path goes through Dostawca, so the name sits one level deeper here than
        /// NazwaDostawcy does in the schema row.
        /// </summary>
        private static void MapNazwaDostawcy(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.Dostawca.Nazwa);
        }

        private static void MapNazwaDostawcy(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.NazwaDostawcy);
        }

        /// <summary>
        /// Same nesting as the name: the address comes from Dostawca on the model side and from
        /// AdresDostawcy on the schema side.
        /// </summary>
        private static void MapAdresDostawcy(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.Dostawca.Adres);
        }

        private static void MapAdresDostawcy(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.AdresDostawcy);
        }

        /// <summary>
        /// The model calls this NumerDowoduZakupu, while the schema overload below uses
        /// DowodZakupu.
        /// </summary>
        private static void MapDowodZakupu(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.NumerDowoduZakupu);
        }

        private static void MapDowodZakupu(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.DowodZakupu);
        }

        private static void MapDataZakupu(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.DataZakupu);
        }

        private static void MapDataZakupu(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.DataZakupu);
        }

        /// <summary>
        /// The model calls this DataWplywuDowoduZakupu, while the schema overload below uses
        /// DataWplywu.
        /// </summary>
        private static void MapDataWplywu(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.DataWplywuDowoduZakupu);
        }

        private static void MapDataWplywu(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.DataWplywu);
        }

        /// <summary>
        /// K_43 and K_44 have the same names on both sides.
        /// </summary>
        private static void MapK43(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.K_43);
        }

        private static void MapK43(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.K_43);
        }

        private static void MapK44(IConfigureModelMapper<JpkVat> config)
        {
            config.ForEach(x => x.Zakup).Property(x => x.K_44);
        }

        private static void MapK44(IConfigureSchemaMapper<JPK> config)
        {
            config.ForEach(x => x.ZakupWiersz).Property(x => x.K_44);
        }
    }
}
