using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    /// The field and section settings that the V7M(2) configurator names: each field P02..P66 as
    /// ConfigureField01 shows (caption, RecalculateFormB on change). Neither the model nor the
    /// schema holds a P01..P66 position, so P01's mapping is ignored on both sides.
    /// </summary>
    internal sealed partial class JpkV7M2DocumentConfigurator
    {
        private void ConfigureField02(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P02");
            fld.HasCalculation("P02");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField03(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P03");
            fld.HasCalculation("P03");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField04(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P04");
            fld.HasCalculation("P04");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField05(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P05");
            fld.HasCalculation("P05");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField06(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P06");
            fld.HasCalculation("P06");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField07(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P07");
            fld.HasCalculation("P07");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField08(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P08");
            fld.HasCalculation("P08");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField09(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P09");
            fld.HasCalculation("P09");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField10(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P10");
            fld.HasCalculation("P10");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField11(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P11");
            fld.HasCalculation("P11");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField12(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P12");
            fld.HasCalculation("P12");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField13(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P13");
            fld.HasCalculation("P13");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField14(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P14");
            fld.HasCalculation("P14");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField15(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P15");
            fld.HasCalculation("P15");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField16(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P16");
            fld.HasCalculation("P16");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField17(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P17");
            fld.HasCalculation("P17");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField18(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P18");
            fld.HasCalculation("P18");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField19(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P19");
            fld.HasCalculation("P19");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField20(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P20");
            fld.HasCalculation("P20");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField21(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P21");
            fld.HasCalculation("P21");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField22(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P22");
            fld.HasCalculation("P22");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField23(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P23");
            fld.HasCalculation("P23");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField24(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P24");
            fld.HasCalculation("P24");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField25(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P25");
            fld.HasCalculation("P25");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField26(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P26");
            fld.HasCalculation("P26");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField27(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P27");
            fld.HasCalculation("P27");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField28(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P28");
            fld.HasCalculation("P28");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField29(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P29");
            fld.HasCalculation("P29");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField30(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P30");
            fld.HasCalculation("P30");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField31(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P31");
            fld.HasCalculation("P31");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField32(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P32");
            fld.HasCalculation("P32");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField33(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P33");
            fld.HasCalculation("P33");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField34(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P34");
            fld.HasCalculation("P34");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField35(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P35");
            fld.HasCalculation("P35");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField36(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P36");
            fld.HasCalculation("P36");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField37(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P37");
            fld.HasCalculation("P37");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField38(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P38");
            fld.HasCalculation("P38");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField39(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P39");
            fld.HasCalculation("P39");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField40(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P40");
            fld.HasCalculation("P40");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField41(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P41");
            fld.HasCalculation("P41");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField42(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P42");
            fld.HasCalculation("P42");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField43(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P43");
            fld.HasCalculation("P43");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField44(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P44");
            fld.HasCalculation("P44");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField45(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P45");
            fld.HasCalculation("P45");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField46(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P46");
            fld.HasCalculation("P46");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField47(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P47");
            fld.HasCalculation("P47");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField48(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P48");
            fld.HasCalculation("P48");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField49(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P49");
            fld.HasCalculation("P49");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField50(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P50");
            fld.HasCalculation("P50");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField51(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P51");
            fld.HasCalculation("P51");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField52(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P52");
            fld.HasCalculation("P52");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField53(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P53");
            fld.HasCalculation("P53");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField54(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P54");
            fld.HasCalculation("P54");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField55(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P55");
            fld.HasCalculation("P55");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField56(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P56");
            fld.HasCalculation("P56");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField57(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P57");
            fld.HasCalculation("P57");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField58(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P58");
            fld.HasCalculation("P58");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField59(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P59");
            fld.HasCalculation("P59");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField60(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P60");
            fld.HasCalculation("P60");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField61(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P61");
            fld.HasCalculation("P61");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField62(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P62");
            fld.HasCalculation("P62");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField63(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P63");
            fld.HasCalculation("P63");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField64(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P64");
            fld.HasCalculation("P64");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField65(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P65");
            fld.HasCalculation("P65");
            fld.HasCalculation(RecalculateFormB);
        }

        private void ConfigureField66(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> fld)
        {
            fld.HasMapping("P66");
            fld.HasCalculation("P66");
            fld.HasCalculation(RecalculateFormB);
        }

        private static void ConfigureField01ModelMapping(IConfigureModelMapper<JpkV7M2> model)
        {
            model.Ignored();
        }

        private static void ConfigureField01SchemaMapping(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private void ConfigureCalculatedInvoicesSummaryFooterSection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> sec)
        {
        }
    }

    /// <summary>
    /// The section steps the V7M(2) configurator calls on its groups and sections. No file says
    /// what the header, control and declaration sections hold: the groups stay as the
    /// configurator's paths name them, without further sections.
    /// </summary>
    internal static class JpkV7M2ConfiguratorSections
    {
        public static void ConfigureInvoiceHeaderSection(this GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> grp)
        {
        }

        public static void ConfigureControlSection(this GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> grp)
        {
        }

        public static void ConfigureDeclarationSection(this GroupConfigurator<JpkV7M2, JPK, JpkV7M2Document> grp)
        {
        }

        public static void ConfigureCalculatedInvoicesSummarySection(this SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> sec)
        {
        }

        /// <summary>
        /// Checks the amount to pay (P_51) again once the other positions hold their new values.
        /// </summary>
        public static void RevalidateInvoiceTotalPayAmountField(this JpkV7M2Document document)
        {
            var declaration = document.Sections.FirstOrDefault(s => s.Name == JpkV7M2Document.SectionNames.Deklaracja_PozycjeSzczegolowe);
            declaration?.Fields.FirstOrDefault(f => f.Name == JpkV7M2Document.FieldNames.P_51)?.Validate();
        }
    }
}
