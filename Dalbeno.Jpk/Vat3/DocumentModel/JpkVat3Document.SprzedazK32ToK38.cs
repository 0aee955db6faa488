/*
 * Declares, for sales rows, how fields K_32 through K_38 line up between the JpkVat model and the
 * JPK schema class. The Configure override goes through these seven fields in ascending order. For
 * each field it first registers the model side, reached through Sprzedaz, then the schema side,
 * reached through SprzedazWiersz.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Manager;
using Dalbeno.Jpk.Common.Model.Contact;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Schema.Deklaracja;
using Dalbeno.Jpk.Common.Schema.Fa;
using Dalbeno.Jpk.Common.Schema.Kody_Celne;
using Dalbeno.Jpk.Common.Schema.Kody_Krajow;
using Dalbeno.Jpk.Vat3.EnumerationSource;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat,JPK>
    {
        /// <summary>
        /// This override only adds registrations to the manager it is given and returns nothing.
        /// Its effect therefore depends on how that manager later uses the paths.
        /// </summary>
        public override void Configure(MappingConfigurationManager configurationManager)
        {
            // The lambda chain names the path Sprzedaz, then K_32. The Schema call below names the
            // same field on SprzedazWiersz, so adding a field means adding both calls.
            configurationManager.Model<JpkVat>(o => o
                 .ForEach(m => m.Sprzedaz)
                 .Property(m => m.K_32));

            // This is the schema-side counterpart of the call above, typed on JPK instead of
            // JpkVat.
            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_32));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_33));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_33));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_34));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_34));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_35));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_35));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_36));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_36));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_37));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_37));

            configurationManager.Model<JpkVat>(o => o
                .ForEach(m => m.Sprzedaz)
                .Property(m => m.K_38));

            configurationManager.Schema<JPK>(o => o
                .ForEach(m => m.SprzedazWiersz)
                .Property(m => m.K_38));
        }
    }
}
