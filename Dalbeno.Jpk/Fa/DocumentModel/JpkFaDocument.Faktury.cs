/*
 * Registers how each invoice property of the JpkFaktury model maps onto the JPK schema type, as
 * one part of the partial JpkFaDocument class. A single static method receives a MapperBuilder and
 * calls AddField once per property. Each call configures the model side and the schema side
 * through chained lambdas. Every field registered here is marked Mandatory on both sides. The
 * fields differ only in how the schema side is bound: plainly, through ValuesSpecified, or, for
 * TypDokumentu, through an explicitly selected schema field. The builder passed in is the only
 * state touched, and nothing is returned.
 */
using Dalbeno.Jpk.Common.Csv;
using Dalbeno.Jpk.Common.Csv.Extensions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.JpkConfiguration;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Field.Formatter;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema.Customize.Creable;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema.Customize.Expandable;
using Dalbeno.Jpk.Common.Mapping.Implementation.Formatter.Decorator.Fallbackable;
using Dalbeno.Jpk.Common.Mapping.Implementation.Formatter.Impl;
using Dalbeno.Jpk.Common.Mapping.Implementation.Formatter.InnerDocuments;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Common.Resources.PropertyName;
using Dalbeno.Jpk.Common.Settings;
using Dalbeno.Jpk.Common.Xsd;
using Dalbeno.Jpk.Fa.Schema;


namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Changes the given builder in place and returns nothing. Being private and static, it
        /// uses no instance state and can only be called from within JpkFaDocument while the mapper
        /// for JpkFaktury and JPK is being assembled.
        /// </summary>
        private static void BuildFaktury(MapperBuilder<JpkFaktury, JPK> builder)
        {
            // NumerKontrahenta, NazwaKontrahenta, Adres, DowodSprzedazy and the two dates use a
            // plain Schema(x => x.Mandatory()) without ValuesSpecified. Unlike KodKraju and every
            // field after TypDokumentu, they therefore have no schema-side Specified flag wired to
            // them.
            builder.AddField(x => x.NumerKontrahenta).Model(x => x.Mandatory()).Schema(x => x.Mandatory());
            builder.AddField(x => x.NazwaKontrahenta).Model(x => x.Mandatory()).Schema(x => x.Mandatory());
            builder.AddField(x => x.Adres).Model(x => x.Mandatory()).Schema(x => x.Mandatory());
            // KodKraju is bound through ValuesSpecified, so the country code is emitted together
            // with its KodKrajuSpecified flag; making it mandatory ties the flag to the model
            // value being present.
            builder.AddField(x => x.KodKraju).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // DowodSprzedazy sits apart from the counterparty block but uses the same plain
            // two-sided Mandatory chain. Moving it into the ValuesSpecified group would change how
            // its schema-side presence is handled, not just its position in the list.
            builder.AddField(x => x.DowodSprzedazy).Model(x => x.Mandatory()).Schema(x => x.Mandatory());

            // Both dates are bound without ValuesSpecified. If the schema type gains a Specified
            // companion for either date, this line has to change along with it.
            builder.AddField(x => x.DataWystawienia).Model(x => x.Mandatory()).Schema(x => x.Mandatory());
            builder.AddField(x => x.DataSprzedazy).Model(x => x.Mandatory()).Schema(x => x.Mandatory());
            // TypDokumentu is the only field whose schema side names its target explicitly with
            // Field(y => y.TypDokumentu) instead of relying on the binding taken from the model
            // selector. Renaming that schema property therefore means editing this inner lambda as
            // well as the model side.
            builder.AddField(x => x.TypDokumentu).Model(x => x.Mandatory()).Schema(x => x.Field(y => y.TypDokumentu).Mandatory());
            // From this line to the end, every registration uses the identical chain
            // Model(Mandatory) plus Schema(ValuesSpecified().Mandatory()), the same pattern as
            // KodKraju. A new flag or code field added to this group should copy the whole chain
            // so that both sides stay configured alike.
            builder.AddField(x => x.WystepowaniePrzyMechanizmiePodzielonejPlatnosci).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.WSTO_EE).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.IED).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.TP).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.TT_WNT).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.TrybFlaga).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.TT_D).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.MR_T).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.MR_UZ).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.I_42).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.I_63).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.B_SPV).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.B_SPV_DOSTAWA).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.B_MPV_PROWIZJA).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // GTU_01 through GTU_13 are thirteen registrations that differ only in the selected
            // property. Each needs its own AddField call because every selector expression names
            // exactly one property; a missing line here simply leaves that code unmapped.
            builder.AddField(x => x.GTU_01).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_02).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_03).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_04).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_05).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_06).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_07).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_08).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_09).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_10).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_11).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_12).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.GTU_13).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // KWOARTALNIE follows the GTU group with the same ValuesSpecified binding, so it is
            // handled exactly like the flags above it.
            builder.AddField(x => x.KWOARTALNIE).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // The P_ group is listed in descending order, from P_23 down to P_1, with the suffixed
            // variants such as P_14_5a, P_7_15 to P_7_8 and P_3D to P_1B placed before their base
            // numbers. The builder receives the calls in exactly this sequence.
            builder.AddField(x => x.P_23).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_22).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_19).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_18).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_17).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_16).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_15).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_14_5a).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_14_5).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_15).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_14).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_13).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_12).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_11).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_10).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_9).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_7_8).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_6).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_5).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_4).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_3D).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_3C).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_3B).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_3A).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_2B).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_2A).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // P_1M through P_1B are registered one by one before P_1 itself. Each gets the same
            // two-sided Mandatory chain, so none of these variants is treated differently from the
            // base field.
            builder.AddField(x => x.P_1M).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_1E).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_1D).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_1C).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            builder.AddField(x => x.P_1B).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // P_1 closes the descending P_ run. The space before the closing parenthesis in the
            // selector has no effect on which property is chosen.
            builder.AddField(x => x.P_1 ).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
            // NrKSeF is the last field registered and uses the same ValuesSpecified binding as the
            // flags, so it is emitted through the same Specified-flag mechanism.
            builder.AddField(x => x.NrKSeF).Model(x => x.Mandatory()).Schema(x => x.ValuesSpecified().Mandatory());
        }
    }
}
