/*
 * Builds the column layout of the FA3 JPK document table, and each column's link between the
 * JpkFa3 model and the JPK schema. Configure registers every column with a key, a value type and a
 * callback. Each callback sets the column's metadata, such as visibility, editability, code,
 * required flag and allowed values, and then calls MapWith. MapWith takes a model-side mapper
 * first and a schema-side mapper second. Invoice-level columns map through ForEach over the
 * invoice collections: Faktury on the model and Faktura on the schema.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Utils;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using System.Linq;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator :
        AbstractDocumentModelConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Each column is named by its key string, not by its position in this list. The keys are
        /// not consecutive (Kol001 is followed by Kol003), so a new column needs its own key and
        /// the callback that configures it.
        /// </summary>
        protected override void Configure(TableConfigurator<JpkFa3, JPK, JpkFa3Document> o)
        {
            o.Column("Kol001", typeof(string), ConfigureId);
            // String and string name the same System.String type, so the mixed spellings in this
            // list give identical column types.
            o.Column("Kol003", typeof(String), ConfigureCurrencyCode);
            o.Column("Kol004", typeof(DateTime), ConfigureTaxPeriodStart);
            o.Column("Kol006", typeof(string), ConfigureTaxOfficeCode);
            o.Column("Kol007", typeof(string), ConfigureTaxpayerType);
            o.Column("Kol008", typeof(string), ConfigureTaxpayerIdentificationNumber);
            o.Column("Kol009", typeof(string), ConfigureTaxpayerName);
            o.Column("Kol010", typeof(string), ConfigureTaxpayerFirstName);
            o.Column("Kol011", typeof(string), ConfigureTaxpayerSurName);
            o.Column("Kol012", typeof(string), ConfigureTaxpayerEmail);
            o.Column("Kol013", typeof(string), ConfigureTaxpayerPhone);
            o.Column("Kol014", typeof(string), ConfigureTaxpayerStreetName);
            o.Column("Kol023", typeof(DateTime), ConfigureDateFrom);
            o.Column("Kol025", typeof(decimal), ConfigureP_2A);
            o.Column("Kol026", typeof(decimal), ConfigureP_2B);
            o.Column("Kol027", typeof(decimal), ConfigureP_3);
            o.Column("Kol028", typeof(decimal), ConfigureP_4A);
            o.Column("Kol029", typeof(decimal), ConfigureP_4B);
            o.Column("Kol030", typeof(decimal), ConfigureP_5A);
            o.Column("Kol031", typeof(decimal), ConfigureP_5B);
            o.Column("Kol032", typeof(decimal), ConfigureP_6);
            o.Column("Kol033", typeof(decimal), ConfigureP_7);
            o.Column("Kol034", typeof(decimal), ConfigureP_8A);
            o.Column("Kol035", typeof(decimal), ConfigureP_8B);
            o.Column("Kol036", typeof(decimal), ConfigureP_9A);
            o.Column("Kol037", typeof(decimal), ConfigureP_9B);
            o.Column("Kol038", typeof(decimal), ConfigureP_10);
            o.Column("Kol039", typeof(decimal), ConfigureP_11A);
            o.Column("Kol040", typeof(decimal), ConfigureP_11B);
            o.Column("Kol045", typeof(bool), ConfigureedK_10);
            o.Column("Kol046", typeof(bool), ConfigureP_16);
            o.Column("Kol047", typeof(bool), ConfigureP_17);
            o.Column("Kol048", typeof(bool), ConfigureP_18);
            o.Column("Kol049", typeof(bool), ConfigureP_19);
            o.Column("Kol057", typeof(string), ConfigureK_18);
            o.Column("Kol058", typeof(string), ConfigureK_19);
            o.Column("Kol059", typeof(string), ConfigureK_20);
            o.Column("Kol060", typeof(bool), ConfigureK_21);
            o.Column("Kol061", typeof(string), ConfigureK_22);
            o.Column("Kol062", typeof(string), ConfigureK_23);
            o.Column("Kol063", typeof(bool), ConfigureP_106);
            o.Column("Kol064", typeof(string), ConfigureP_106E_2_1);
            o.Column("Kol065", typeof(string), ConfigureP_106E_2_2);
            o.Column("Kol066", typeof(String), ConfigureP_106E_3A);
            o.Column("Kol067", typeof(bool), ConfigureP_106E_3B);
            o.Column("Kol070", typeof(DateTime), ConfigureKodFormularza);
            o.Column("Kol087", typeof(string), ConfigureP_1);
            o.Column("Kol088", typeof(String), ConfigureP_2);
            o.Column("Kol089", typeof(bool), ConfigureRodzajPodmiotu);
            o.Column("Kol090", typeof(bool), ConfigureP_17B);
            o.Column("Kol108", typeof(bool), ConfigureP_15Zaokraglenie);
            o.Column("Kol109", typeof(String), ConfigureP_106E_3UUZ);
            o.Column("Kol110", typeof(String), ConfigureP_106E_3IRU);
            o.Column("Kol111", typeof(string), ConfigureOstatnieSlowoSaldo);
            o.Column("Kol112", typeof(string), ConfigurePustyMiesiacWRejestrzeSprzedazy);
            o.Column("Kol113", typeof(string), ConfigureSumaPodatkowZRejestrowSprzedazyTylkoDlaVATMarza);
            o.Column("Kol114", typeof(string), ConfigureOtherInfoTagAdded);
        }

        void ConfigureId(
            ColumnConfigurator
                <JpkFa3, JPK, JpkFa3Document> o)
        {
            // The identifier is hidden and read-only: it only carries DalbenoID from each invoice
            // in Faktury so rows can be matched back to the model.
            o.IsVisible(false);
            o.IsEditable(false);
            // The second mapper is the schema side, and it is Ignored. The identifier therefore
            // links the table to the model only and has no counterpart written to JPK.
            o.MapWith(
                mapper => mapper.ForEach(model => model.Faktury,
                    configure =>
                        configure.Property(
                            model => model.DalbenoID)),
                mapper => mapper.Ignored());
        }

        void ConfigureCurrencyCode(
            ColumnConfigurator
                <JpkFa3, JPK, JpkFa3Document> o)
        {
            o.WithCode("JPK_KR");
            o.IsRequired(true);
            // The allowed values are the names of every currCode_Type member, converted to strings
            // and boxed as objects. The schema side below reads the same enum through
            // PropertyAsEnum, so each permitted value is a name that enum defines.
            o.WithAllowedValues(Enum.GetValues(typeof(currCode_Type)).Cast<currCode_Type>().Select(obj => (object)obj.ToString()).ToList());
            // Unlike the identifier, the currency maps in both directions. On the model side it is
            // KodWaluty on each invoice in Faktury; on the schema side it is KodWaluty on each
            // Faktura, handled as an enum.
            o.MapWith(
                mapper => mapper.ForEach(model => model.Faktury,
                    configure =>
                        configure.Property(
                            model => model.KodWaluty)),
                mapper => mapper.ForEach(schema => schema.Faktura,
                    configure =>
                        configure.PropertyAsEnum(
                            schema => schema.KodWaluty)));
        }

        private void ConfigureTaxPeriodStart(
            ColumnConfigurator
                <JpkFa3, JPK, JpkFa3Document> o)
        {
            o.WithCode("Nagłówek/");
            // Both mappers here are named methods rather than inline lambdas. The model-side
            // mapper still comes first and the schema-side mapper second, matching the argument
            // order of the other MapWith calls.
            o.MapWith(MapTaxPeriodStartModel, MapTaxPeriodStartSchema);
        }
    }
}
