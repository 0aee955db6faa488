/*
 * Sets up an empty JPK document for this form variant and declares how the JpkFaktury model maps
 * onto the JPK schema object. CreateEmptyDocument lets the base class create Document first, then
 * marks the header, subject and invoice sections as specified. The two mapper methods list
 * registrations: mostly model properties and constants on the model side, and schema properties on
 * the schema side.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        protected override void CreateEmptyDocument()
        {
            // This must run first, because InitAllCollections dereferences Naglowek, KodFormularza
            // and Podmiot1 on Document without null checks, so they must already exist.
            base.CreateEmptyDocument();

            InitAllCollections(Document);
        }

        /// <summary>
        /// Static and parameter-driven, so it can flag any JPK instance, not only Document. Each
        /// flag is set to true whether or not the section holds data.
        /// </summary>
        protected static void InitAllCollections(JPK requestJpk)
        {
            requestJpk.NaglowekSpecified = true;
            requestJpk.Naglowek.KodFormularzaSpecified = true;
            requestJpk.Naglowek.KodFormularza.ValueSpecified = true;

            requestJpk.Podmiot1Specified = true;
            requestJpk.Podmiot1.AdresPodmiotuSpecified = true;
            requestJpk.Podmiot1.IdentyfikatorPodmiotuSpecified = true;

            requestJpk.FakturaSpecified = true;
            requestJpk.FakturaCtrlSpecified = true;
            requestJpk.FakturaWierszCtrlSpecified = true;
            requestJpk.FakturaWierszSpecified = true;
            requestJpk.StawkiPodatkuSpecified = true;
        }

        protected override void ConfigureModelMapper(IConfigureModelMapper<JpkFaktury> cfg)
        {
            // The base registrations are added before the ones below.
            base.ConfigureModelMapper(cfg);

            // Constant entries supply fixed values instead of reading the model.
            cfg.Constant("UNREADABLE_1");
            cfg.Constant("UNREADABLE_2");
            cfg.Constant(2);
            // The named model properties here are listed in the same order as their schema
            // counterparts in ConfigureSchemaMapper.
            cfg.Property(x => x.Naglowek.CelZlozenia);
            cfg.Constant("UNREADABLE_3");
            cfg.Property(x => x.Naglowek.DataWytworzeniaJpk);
            cfg.Property(x => x.Naglowek.DataOd);
            cfg.Property(x => x.Naglowek.DataDo);
            cfg.Property(x => x.Naglowek.DomyslnyKodWaluty);
            cfg.Property(x => x.Naglowek.UrzadSkarbowy.Kod);

            cfg.Property(x => x.Podmiot.NIP);
            cfg.Property(x => x.Podmiot.Nazwa);
            cfg.Property(x => x.Podmiot.Regon);
        }

        protected override void ConfigureSchemaMapper(IConfigureSchemaMapper<JPK> cfg)
        {
            cfg.Property(x => x.Naglowek.KodFormularza.kodSystemowy);
            cfg.Property(x => x.Naglowek.KodFormularza.wersjaSchemy);
            // These fields go through Int32ToSByteConverter rather than being mapped directly.
            cfg.Property(x => x.Naglowek.WariantFormularza)
                .ConvertUsing<Int32ToSByteConverter>();

            cfg.Property(x => x.Naglowek.CelZlozenia)
                .ConvertUsing<Int32ToSByteConverter>();
            // Enum-typed schema fields are registered with PropertyAsEnum instead of Property.
            cfg.PropertyAsEnum(x => x.Naglowek.KodFormularza.Value);
            cfg.Property(x => x.Naglowek.DataWytworzeniaJPK);
            cfg.Property(x => x.Naglowek.DataOd);
            cfg.Property(x => x.Naglowek.DataDo);
            cfg.PropertyAsEnum(x => x.Naglowek.DomyslnyKodWaluty);
            cfg.PropertyAsEnum(x => x.Naglowek.KodUrzedu);


            #region Podmiot
            // The model's Podmiot values correspond to Podmiot1.IdentyfikatorPodmiotu here.
            cfg.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP);
            cfg.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa);
            #endregion
        }
    }
}
