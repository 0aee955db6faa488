/*
 * Declares, one address field at a time, how the subject's address in the JpkVat model lines up
 * with the address of Podmiot1 in the JPK schema. Each field name has two overloads: one gets an
 * IConfigureModelMapper<JpkVat> and points at Podmiot.Adres, and the other gets an
 * IConfigureSchemaMapper<JPK> and points at Podmiot1.AdresPodmiotu. Each method only registers a
 * lambda path or a constant on the configurator it is given and reads or writes no data itself.
 * REGON is the only field here with a schema overload alone. Country code is the only field whose
 * model side is a constant.
 */
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Mapping.Maps;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        private sealed partial class Mappings
        {
            /// <summary>
            /// Only the schema side is declared here, so in this class REGON has no model-side
            /// counterpart. Its path is under IdentyfikatorPodmiotu, not under the address.
            /// </summary>
            internal void MapRegon(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON);
            }

            internal void MapGmina(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Gmina);
            }

            /// <summary>
            /// The schema nests the address under Podmiot1.AdresPodmiotu, while the model nests it
            /// under Podmiot.Adres. Every field pair below differs in the same way.
            /// </summary>
            internal void MapGmina(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Gmina);
            }

            /// <summary>
            /// The model side supplies a fixed value from StringTable instead of a JpkVat property,
            /// so every document gets the same country code, whatever the model holds.
            /// </summary>
            internal void MapKodKraju(IConfigureModelMapper<JpkVat> o)
            {
                o.Constant(StringTable.Get(-1483532426));
            }

            /// <summary>
            /// Uses PropertyAsEnum where every other schema field here uses Property, because
            /// KodKraju has its own handling for enum values.
            /// </summary>
            internal void MapKodKraju(IConfigureSchemaMapper<JPK> o)
            {
                o.PropertyAsEnum(x => x.Podmiot1.AdresPodmiotu.KodKraju);
            }

            internal void MapKodPocztowy(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.KodPocztowy);
            }

            internal void MapKodPocztowy(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy);
            }

            internal void MapMiejscowosc(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Miejscowosc);
            }

            internal void MapMiejscowosc(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc);
            }

            internal void MapNrDomu(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.NrDomu);
            }

            internal void MapNrDomu(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu);
            }

            internal void MapNrLokalu(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.NrLokalu);
            }

            internal void MapNrLokalu(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu);
            }

            internal void MapPoczta(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Poczta);
            }

            internal void MapPoczta(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Poczta);
            }

            internal void MapPowiat(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Powiat);
            }

            internal void MapPowiat(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Powiat);
            }

            internal void MapUlica(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Ulica);
            }

            internal void MapUlica(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Ulica);
            }

            internal void MapWojewodztwo(IConfigureModelMapper<JpkVat> o)
            {
                o.Property(x => x.Podmiot.Adres.Wojewodztwo);
            }

            internal void MapWojewodztwo(IConfigureSchemaMapper<JPK> o)
            {
                o.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo);
            }
        }
    }
}
