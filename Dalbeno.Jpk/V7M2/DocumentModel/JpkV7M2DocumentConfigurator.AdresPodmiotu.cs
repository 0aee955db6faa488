/*
 * Configures a run of document fields, most of which mirror the subject's address
 * (Podmiot1.AdresPodmiotu), with the rest tied to the header (Naglowek) and the taxpayer
 * (Podatnik). Each Configure method takes one FieldConfigurator and gives it a label and
 * description from the Strings resources, a mapping built from two selectors, and a value-changed
 * handler. Every field except o_119 registers the same shared handler directly. For o_119,
 * FormatCompanyId wraps that handler and then refreshes a CompanyId field in section C.
 * Postal-code, length and date rules are added to a few fields only.
 */
using System.Linq;

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Validation;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Resources;
using Dalbeno.Jpk.V7M2.Rules;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Each Configure method follows this pattern: the Lna string becomes the label and the Lnb
        /// string the description. When a validation rule is added, the same Lna string is reused
        /// as its error code, so an error names the field by its label text.
        /// </summary>
        void Configure_o_103(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_103_Lna);
            o.WithDescription(Strings.o_103_Lnb);
            // The first selector reads P_3 under O103, and the second points at KodKraju in the
            // subject address, so this field and that element are tied together.
            o.SetupMapping(m => m.Map(x => x.O103.P_3), s => s.Map(x => x.Podmiot1.AdresPodmiotu.KodKraju));
            // Passed as a method group, so every field that registers it shares one handler
            // method; changing that method changes the behaviour of all these fields at once.
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_104(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_104_Lna);
            o.WithDescription(Strings.o_104_Lnb);
            o.SetupMapping(m => m.Map(x => x.O104.P_5B), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_105(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_105_Lna);
            o.WithDescription(Strings.o_105_Lnb);
            o.SetupMapping(m => m.Map(x => x.O105.P_5C), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Powiat));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_106(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_106_Lna);
            o.WithDescription(Strings.o_106_Lnb);
            o.SetupMapping(m => m.Map(x => x.O106.P_5D), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Gmina));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_107(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_107_Lna);
            o.WithDescription(Strings.o_107_Lnb);
            o.SetupMapping(m => m.Map(x => x.O107.P_5E), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Ulica));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_108(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_108_Lna);
            o.WithDescription(Strings.o_108_Lnb);
            o.SetupMapping(m => m.Map(x => x.O108.P_5F), s => s.Map(x => x.Podmiot1.AdresPodmiotu.NrDomu));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_109(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_109_Lna);
            o.WithDescription(Strings.o_109_Lnb);
            o.SetupMapping(m => m.Map(x => x.O109.P_5G), s => s.Map(x => x.Podmiot1.AdresPodmiotu.NrLokalu));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_110(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_110_Lna);
            o.WithDescription(Strings.o_110_Lnb);
            o.SetupMapping(m => m.Map(x => x.O110.P_6), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Miejscowosc));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_111(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_111_Lna);
            o.WithDescription(Strings.o_111_Lnb);
            o.SetupMapping(m => m.Map(x => x.O111.P_7M), s => s.Map(x => x.Podmiot1.AdresPodmiotu.KodPocztowy));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
            // Only o_111 and o_132, the two KodPocztowy mappings, carry PostalCodePatternRule.
            // Other address parts, such as street or house number, get no rule in this set.
            o.Validation(ctx => ctx
                .Rule(new PostalCodePatternRule())
                .SetErrorCode(Strings.o_111_Lna));
        }

        void Configure_o_112(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_112_Lna);
            o.WithDescription(Strings.o_112_Lnb);
            o.SetupMapping(m => m.Map(x => x.O112.P_8M), s => s.Map(x => x.Podmiot1.AdresPodmiotu.Poczta));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_119(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_119_Lna);
            o.WithDescription(Strings.o_119_Lnb);
            // Unlike the address fields, the second selector goes through .Value on KodUrzedu, so
            // the mapping targets that member rather than the header element itself.
            o.SetupMapping(m => m.Map(x => x.O119.P_7), s => s.Map(x => x.Naglowek.KodUrzedu.Value));
            // This is the only field in the set that does not register the shared handler
            // directly. FormatCompanyId calls it and then does more.
            o.AddValueChangedHandler(FormatCompanyId);
            o.Validation(ctx => ctx
                .Rule(new CompanyIdLength9Validation())
                .SetErrorCode(Strings.o_119_Lna));
        }

        /// <summary>
        /// Value-changed handler for o_119. It first runs the shared handler with the same document
        /// and field, then refreshes a dependent field. This order means the refresh sees whatever
        /// the shared handler has already changed in the document.
        /// </summary>
        private void FormatCompanyId(JpkV7M2Document document, JpkField field)
        {
            CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers(document, field);
            // First throws InvalidOperationException when no section has Code "C", so that section
            // must exist before this handler fires. The section is then indexed by the key
            // "CompanyId".
            document.Sections.First(x => x.Code == "C")["CompanyId"].Refresh();
        }

        void Configure_o_120(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_120_Lna);
            o.WithDescription(Strings.o_120_Lnb);
            // Like o_119, this field maps through a .Value member of the header and carries the
            // same CompanyIdLength9Validation rule. Its handler is the plain shared one, though,
            // so a change here does not trigger the CompanyId refresh.
            o.SetupMapping(m => m.Map(x => x.O120.P_8), s => s.Map(x => x.Naglowek.NazwaSystemu.Value));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
            o.Validation(ctx => ctx
                .Rule(new CompanyIdLength9Validation())
                .SetErrorCode(Strings.o_120_Lna));
        }

        void Configure_o_132(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_132_Lna);
            o.WithDescription(Strings.o_132_Lnb);
            // Uses the same postal-code rule as o_111, but the value comes from the taxpayer's
            // address (Podatnik.AdresPodatnika) rather than the subject's address.
            o.SetupMapping(m => m.Map(x => x.O132.P_21), s => s.Map(x => x.Podatnik.AdresPodatnika.KodPocztowy));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
            o.Validation(ctx => ctx
                .Rule(new PostalCodePatternRule())
                .SetErrorCode(Strings.o_132_Lna));
        }

        void Configure_o_117(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_117_Lna);
            o.WithDescription(Strings.o_117_Lnb);
            o.SetupMapping(m => m.Map(x => x.O117.P_5), s => s.Map(x => x.Naglowek.DataWytworzeniaJPK));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);

            // CreatedDateOutOfOwningRangeRule is attached only to this field, which maps to the
            // header's DataWytworzeniaJPK.
            o.Validation(ctx => ctx
                .Rule(new CreatedDateOutOfOwningRangeRule())
                .SetErrorCode(Strings.o_117_Lna));
        }

        void Configure_o_122(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_122_Lna);
            o.WithDescription(Strings.o_122_Lnb);
            // The taxpayer fields o_122, o_123 and o_124 get no validation rule in this set, so
            // NIP, full name and house number have no checks configured here.
            o.SetupMapping(m => m.Map(x => x.O122.P_10), s => s.Map(x => x.Podatnik.NIP));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_123(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_123_Lna);
            o.WithDescription(Strings.o_123_Lnb);
            o.SetupMapping(m => m.Map(x => x.O123.P_15), s => s.Map(x => x.Podatnik.PelnaNazwa));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }

        void Configure_o_124(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> o)
        {
            o.WithLabel(Strings.o_124_Lna);
            o.WithDescription(Strings.o_124_Lnb);
            o.SetupMapping(m => m.Map(x => x.O124.P_19N), s => s.Map(x => x.Podatnik.AdresPodatnika.NrDomu));
            o.AddValueChangedHandler(CallForeachCommaSeparatedReceiversAndFulfillTextWithCommaSeparatedTelecomReceiverNumbers);
        }
    }
}
