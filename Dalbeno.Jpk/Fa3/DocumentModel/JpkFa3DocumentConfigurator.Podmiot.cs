/*
 * Configure registers, in order, the fields for the entity (Podmiot) section of the FA3 document,
 * each pairing a model property with a schema property on Podmiot1 or marking the schema side
 * ignored. NIP and name map to IdentyfikatorPodmiotu. Every address property is first registered
 * with no schema counterpart. Country code, Wojewodztwo, Powiat and Gmina are then registered a
 * second time, read-only, against Podmiot1.AdresPolski.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        public override void Configure()
        {
            // The first lambda of Map selects the model side and the second selects the schema
            // side.
            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.NIP),
                s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP)));

            // The name is the only field here explicitly marked required.
            this.Field(f =>
            {
                f.Caption("");
                f.Required(true);
                f.Map(
                    m => m.Property(x => x.Podmiot.Nazwa),
                    s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
            });

            this.Field(f =>
            {
                // The choices are the member names of TKodKraju as strings, boxed to object to fit
                // the Values list type.
                f.Values(Enum.GetValues(typeof (TKodKraju)).Cast<TKodKraju>().Select<TKodKraju, object>(x => x.ToString()).ToList());
                // Ignored gives this model property no schema target, so this registration carries
                // only the value list.
                f.Map(
                    m => m.Property(x => x.Podmiot.Adres.KodPanstwa),
                    s => s.Ignored());
            });

            // This and the following address fields exist on the model only, with nothing written
            // to or read from the schema.
            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.Wojewodztwo),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.Powiat),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.Gmina),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.Ulica),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.NrDomu),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.NrLokalu),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.Miejscowosc),
                s => s.Ignored()));

            this.Field(f => f.Map(
                m => m.Property(x => x.Podmiot.Adres.KodPocztowy),
                s => s.Ignored()));

            // KodPanstwa registered again, now bound to AdresPolski.KodKraju; PropertyAsEnum
            // bridges the model string and the schema's enum-typed property.
            this.Field(f =>
            {
                f.Visible(true);
                f.Editable(false);
                f.Values(Enum.GetValues(typeof (TKodKraju)).Cast<TKodKraju>().Select<TKodKraju, object>(x => x.ToString()).ToList());
                f.Map(
                    m => m.Property(x => x.Podmiot.Adres.KodPanstwa),
                    s => s.PropertyAsEnum(x => x.Podmiot1.AdresPolski.KodKraju));
            });

            // Editable(false) keeps these Polish-address parts read-only, like the country code
            // above.
            this.Field(f =>
            {
                f.Editable(false);
                f.Map(
                    m => m.Property(x => x.Podmiot.Adres.Wojewodztwo),
                    s => s.Property(x => x.Podmiot1.AdresPolski.Wojewodztwo));
            });

            this.Field(f =>
            {
                f.Editable(false);
                f.Map(
                    m => m.Property(x => x.Podmiot.Adres.Powiat),
                    s => s.Property(x => x.Podmiot1.AdresPolski.Powiat));
            });

            this.Field(f =>
            {
                f.Editable(false);
                f.Map(
                    m => m.Property(x => x.Podmiot.Adres.Gmina),
                    s => s.Property(x => x.Podmiot1.AdresPolski.Gmina));
            });
        }
    }
}
