/*
 * Defines the VAT-2 (19) variant of a JPK document. It pairs purchase-row and purchase-control
 * fields between the JpkVat model and the JpkVat2 schema, and it supplies the XML schema set and
 * the namespace prefixes used for serialization. It also lays out the purchase and sale sections
 * as tables of typed columns and their control sections as read-only forms. Sections and fields
 * are keyed by strings produced with nameof, so the names given in the Init methods are the keys
 * that CalculateZakupCtrl and CalculateSprzedazCtrl look up. CalculateChecksums fills each control
 * form from its row table with the row count and the sum of the rows' checksum values.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.DataModel;

using JpkVat2 = Dalbeno.Jpk.Vat2.Schema.JPK;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JpkVat2>
    {
        /// <summary>
        /// Registers one mapped field per purchase-row column, each under its member name with a
        /// model-side and a schema-side accessor. The names come from nameof on JpkVatZakupRow,
        /// which yields only the simple member name, so they agree with the column names built from
        /// TVatZakupRow in InitZakupWiersz only while both row types keep the same member names.
        /// </summary>
        private static void ConfigureZakupWierszMapper(MapperBuilder<JpkVat, JpkVat2> o)
        {
            // Id is mapped like any other field even though InitZakupWiersz hides its column and
            // does not require it, so a row without an Id still passes through this mapping step.
            o.AddField(nameof(JpkVatZakupRow.Id))
                .Model(m => m.Id())
                .Schema(s => s.Id());
            o.AddField(nameof(JpkVatZakupRow.TypZakupu))
                .Model(m => m.TypZakupu())
                .Schema(s => s.TypZakupu());
            o.AddField(nameof(JpkVatZakupRow.NumerFaktury))
                .Model(m => m.NumerFaktury())
                .Schema(s => s.NumerFaktury());
            o.AddField(nameof(JpkVatZakupRow.NazwaKontrahenta))
                .Model(m => m.NazwaKontrahenta())
                .Schema(s => s.NazwaKontrahenta());
            o.AddField(nameof(JpkVatZakupRow.KodKrajuNadaniaTIN))
                .Model(m => m.KodKrajuNadaniaTIN())
                .Schema(s => s.KodKrajuNadaniaTIN());
            o.AddField(nameof(JpkVatZakupRow.NrKontrahenta))
                .Model(m => m.NrKontrahenta())
                .Schema(s => s.NrKontrahenta());
            o.AddField(nameof(JpkVatZakupRow.DowodSprzedazy))
                .Model(m => m.DowodSprzedazy())
                .Schema(s => s.DowodSprzedazy());
            o.AddField(nameof(JpkVatZakupRow.DataZakupu))
                .Model(m => m.DataZakupu())
                .Schema(s => s.DataZakupu());
            // The amount fields come in net/VAT pairs per rate bucket. A bucket added or removed
            // here should be matched by its two columns in InitZakupWiersz, or the string names
            // will no longer pair up.
            o.AddField(nameof(JpkVatZakupRow.BaseNetto22))
                .Model(m => m.BaseNetto22())
                .Schema(s => s.BaseNetto22());
            o.AddField(nameof(JpkVatZakupRow.BaseVat22))
                .Model(m => m.BaseVat22())
                .Schema(s => s.BaseVat22());
            o.AddField(nameof(JpkVatZakupRow.BaseNetto7))
                .Model(m => m.BaseNetto7())
                .Schema(s => s.BaseNetto7());
            o.AddField(nameof(JpkVatZakupRow.BaseVat7))
                .Model(m => m.BaseVat7())
                .Schema(s => s.BaseVat7());
            o.AddField(nameof(JpkVatZakupRow.BaseNetto3))
                .Model(m => m.BaseNetto3())
                .Schema(s => s.BaseNetto3());
            o.AddField(nameof(JpkVatZakupRow.BaseVat3))
                .Model(m => m.BaseVat3())
                .Schema(s => s.BaseVat3());
            o.AddField(nameof(JpkVatZakupRow.BaseNetto0IE))
                .Model(m => m.BaseNetto0IE())
                .Schema(s => s.BaseNetto0IE());
            o.AddField(nameof(JpkVatZakupRow.BaseVat0IE))
                .Model(m => m.BaseVat0IE())
                .Schema(s => s.BaseVat0IE());
            o.AddField(nameof(JpkVatZakupRow.TypWiersza))
                .Model(m => m.TypWiersza())
                .Schema(s => s.TypWiersza());
        }

        /// <summary>
        /// Maps the two purchase control totals under the same nameof strings that InitZakupCtrl
        /// gives its form fields and that CalculateZakupCtrl writes to.
        /// </summary>
        private static void ConfigureZakupCtrlMapper(MapperBuilder<JpkVat, JpkVat2> o)
        {
            o.AddField(nameof(VatZakupCtrl.LiczbaWierszyZakupow))
                .Model(m => m.LiczbaWierszyZakupow())
                .Schema(s => s.LiczbaWierszyZakupow());
            o.AddField(nameof(VatZakupCtrl.PodatekNaliczony))
                .Model(m => m.PodatekNaliczony())
                .Schema(s => s.PodatekNaliczony());
        }

        protected override Mapper<JpkVat, JpkVat2> Mapper => kbk.Value;

        /// <summary>
        /// The property keeps nothing itself: each read asks the shared JpkSchemas.Instance for the
        /// JpkVat2 entry and calls GetXmlSchemaSet again.
        /// </summary>
        protected override System.Xml.Schema.XmlSchemaSet Schemas =>
            Common.DocumentModel.JpkSchemas.Instance.JpkVat2.GetXmlSchemaSet();

        /// <summary>
        /// Builds a new XmlSerializerNamespaces on every read, so a caller that adds prefixes to
        /// the returned object does not affect later serializations. When passed to
        /// XmlSerializer.Serialize, it makes the output use these four prefixes instead of
        /// generated ones.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add("tns", "http://jpk.mf.gov.pl/wzor/2016/10/26/1026/");
                namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                namespaces.Add("kck", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/");
                // ds binds the W3C XML digital-signature namespace. Prefixes only change how names
                // are written, because XML compares elements by namespace URI, not by prefix.
                namespaces.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
                return namespaces;
            }
        }

        /// <summary>
        /// Builds the purchase table: two hidden columns come first, then the visible columns. Each
        /// column is declared with its .NET type and, when visible, a label taken from
        /// VatCsvTranslations. Every amount column sets IsRequired to false, so a row may leave any
        /// rate bucket empty.
        /// </summary>
        private JpkSection InitZakupWiersz()
        {
            // nameof(ZakupWiersz) is the key CalculateZakupCtrl later uses to fetch this section
            // back as a JpkTable; "Zakup" is passed alongside it as the second argument.
            return new JpkTable(nameof(ZakupWiersz), "Zakup")
            {
                ColumnHeaders =
                {
                    new JpkColumnHeader(nameof(TVatZakupRow.Id), typeof(string))
                    {
                        // Id sets IsRequired to false, while TypWiersza below sets only IsVisible
                        // and so keeps whatever IsRequired default JpkColumnHeader has.
                        IsVisible=false,
                        IsRequired = false,
                        /// w CSV VAT-2 nie ma Id a musi być 
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.TypWiersza), typeof(string))
                    {
                        IsVisible=false,
                        /// w CSV VAT-2 nie ma TypWiersza a musi być
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.TypZakupu), typeof(int), VatCsvTranslations.TypZakupu),
                    new JpkColumnHeader(nameof(TVatZakupRow.NumerFaktury), typeof(string), VatCsvTranslations.NumerFaktury),
                    new JpkColumnHeader(nameof(TVatZakupRow.NazwaKontrahenta), typeof(string), VatCsvTranslations.NazwaKontrahenta),
                    new JpkColumnHeader(nameof(TVatZakupRow.KodKrajuNadaniaTIN), typeof(string), VatCsvTranslations.KodKrajuNadaniaTIN),
                    new JpkColumnHeader(nameof(TVatZakupRow.NrKontrahenta), typeof(string), VatCsvTranslations.NrKontrahenta),
                    new JpkColumnHeader(nameof(TVatZakupRow.DowodSprzedazy), typeof(DateTime), VatCsvTranslations.DowodSprzedazy),
                    new JpkColumnHeader(nameof(TVatZakupRow.DataZakupu), typeof(DateTime), VatCsvTranslations.DataZakupu)
                    {
                        IsRequired = false,
                        /// data zakupu jest nawet w VAT-2 opcjonalna
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseNetto22), typeof(decimal),VatCsvTranslations.WartoscNetto22)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseVat22), typeof(decimal),VatCsvTranslations.WartoscVat22)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseNetto7), typeof(decimal),VatCsvTranslations.WartoscNetto7)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseVat7), typeof(decimal),VatCsvTranslations.WartoscVat7)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseNetto3), typeof(decimal),VatCsvTranslations.WartoscNetto3)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseVat3), typeof(decimal),VatCsvTranslations.WartoscVat3)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseNetto0IE), typeof(decimal), VatCsvTranslations.BaseNetto0IE)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatZakupRow.BaseVat0IE), typeof(decimal), VatCsvTranslations.BaseVat0IE)
                    {
                        IsRequired = false,
                    },
                },
            };
        }

        /// <summary>
        /// Builds the sale table the same way as InitZakupWiersz, with a longer list of amount
        /// columns, one per net or VAT bucket, all marked not required. As with purchases, the
        /// column names come from nameof on TVatSprzedazRow and are only the simple member names.
        /// </summary>
        private JpkSection InitSprzedazWiersz()
        {
            // nameof(SprzedazWiersz) is the key CalculateSprzedazCtrl uses to fetch this table.
            // Renaming the member changes the key in both places at once, because both sides use
            // nameof.
            return new JpkTable(nameof(SprzedazWiersz), "Sprzedaż")
            {
                ColumnHeaders =
                {
                    new JpkColumnHeader(nameof(TVatSprzedazRow.Id), typeof(string))
                    {
                        // The two hidden columns have no VatCsvTranslations label, unlike every
                        // visible column in this table.
                        IsVisible=false,
                        IsRequired = false,
                        /// w CSV VAT-2 nie ma Id a musi być 
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.TypWiersza), typeof(string))
                    {
                        IsVisible=false,
                        /// w CSV VAT-2 nie ma TypWiersza a musi być
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.TypSprzedazy), typeof(int), VatCsvTranslations.TypSprzedazy),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.NumerFaktury), typeof(string), VatCsvTranslations.NumerFaktury),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.NazwaKontrahenta), typeof(string), VatCsvTranslations.NazwaKontrahenta),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.KodKrajuNadaniaTIN), typeof(string), VatCsvTranslations.KodKrajuNadaniaTIN),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.NrKontrahenta), typeof(string), VatCsvTranslations.NrKontrahenta),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.DowodSprzedazy), typeof(DateTime), VatCsvTranslations.DowodSprzedazy),
                    new JpkColumnHeader(nameof(TVatSprzedazRow.DataSprzedazy), typeof(DateTime), VatCsvTranslations.DataWystawienia)
                    {
                        IsRequired = false,
                       /// data sprzedaży jest nawet w VAT-2 opcjonalna
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto23), typeof(decimal),VatCsvTranslations.WartoscNetto23)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVat23), typeof(decimal),VatCsvTranslations.WartoscVat23)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto8), typeof(decimal),VatCsvTranslations.WartoscNetto8)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVat8), typeof(decimal),VatCsvTranslations.WartoscVat8)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto5), typeof(decimal),VatCsvTranslations.WartoscNetto5)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVat5), typeof(decimal),VatCsvTranslations.WartoscVat5)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto0KRAJ), typeof(decimal),VatCsvTranslations.WartoscNetto0KRAJ)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto0WDT), typeof(decimal),VatCsvTranslations.WartoscNetto0WDT)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNetto0Eksport), typeof(decimal),VatCsvTranslations.WartoscNetto0Eksport)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoZW), typeof(decimal),VatCsvTranslations.WartoscNettoZW)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoNP), typeof(decimal),VatCsvTranslations.WartoscNettoNP)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatPCC), typeof(decimal),VatCsvTranslations.WartoscVatPCC)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatWSTO), typeof(decimal),VatCsvTranslations.BaseVatWSTO)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoSTO), typeof(decimal),VatCsvTranslations.WartoscNettoSTO)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoNS), typeof(decimal),VatCsvTranslations.WartoscNettoNS)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoSTCA), typeof(decimal),VatCsvTranslations.WartoscNettoSTCA)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoPSTH), typeof(decimal),VatCsvTranslations.WartoscNettoPSTH)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatPSTH), typeof(decimal),VatCsvTranslations.BaseVatPSTH)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoSTHM), typeof(decimal),VatCsvTranslations.BaseNettoSTHM)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatSTHM), typeof(decimal),VatCsvTranslations.BaseVatSTHM)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoSPNP), typeof(decimal),VatCsvTranslations.WartoscSPNP)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatSPNP), typeof(decimal),VatCsvTranslations.BaseVatSPNP)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoSPP), typeof(decimal),VatCsvTranslations.WartoscSPP)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatSPP), typeof(decimal),VatCsvTranslations.BaseVatSPP)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoWSTO), typeof(decimal),VatCsvTranslations.BaseNettoWSTO)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseNettoIUE), typeof(decimal),VatCsvTranslations.BaseNettoIUE)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatIUE), typeof(decimal),VatCsvTranslations.BaseVatIUE)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatZwrotKasy), typeof(decimal),VatCsvTranslations.BaseVatZwrotKasy)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatWNTTransport), typeof(decimal),VatCsvTranslations.BaseVatWNTTransport)
                    {
                        IsRequired = false,
                    },
                    new JpkColumnHeader(nameof(TVatSprzedazRow.BaseVatWNTPaliwa), typeof(decimal),VatCsvTranslations.BaseVatWNTPaliwa)
                    {
                        IsRequired = false,
                    },
                },
            };
        }
        
        /// <summary>
        /// Builds the purchase control section as a form rather than a table. Both of its fields
        /// are read-only and get their values from CalculateZakupCtrl.
        /// </summary>
        private JpkSection InitZakupCtrl()
        {
            // The key nameof(ZakupCtrl) must match the lookup in CalculateZakupCtrl, and the field
            // names match those registered in ConfigureZakupCtrlMapper.
            return new JpkSection(nameof(ZakupCtrl), VatSchemaTranslations.Table2, JpkSectionLayout.Form)
            {
                Fields =
                {
                    new JpkField(nameof(VatZakupCtrl.LiczbaWierszyZakupow), typeof(int), VatSchemaTranslations.Table2)
                    {
                        // The count field is typed int and the tax field decimal, matching the row
                        // count and checksum sum that CalculateZakupCtrl assigns to them.
                        IsReadOnly = true,
                        ///to powinno się podliczać po stronie prawnika - nie chcę żeby "użytkownik" mógł to edytować
                    },
                    new JpkField(nameof(VatZakupCtrl.PodatekNaliczony), typeof(decimal), VatSchemaTranslations.Table3)
                    {
                        IsReadOnly = true,
                        ///to powinno się podliczać po stronie prawnika - nie chcę żeby "użytkownik" mógł to edytować
                    },
                },
            };
        }

        /// <summary>
        /// Sale counterpart of InitZakupCtrl; it uses a literal title instead of a translation
        /// constant, and CalculateSprzedazCtrl fills both of its read-only fields.
        /// </summary>
        private JpkSection InitSprzedazCtrl()
        {
            return new JpkSection(nameof(SprzedazCtrl), "Sprzedaż zestawienie", JpkSectionLayout.Form)
            {
                Fields =
                {
                    new JpkField(nameof(VatSprzedazCtrl.LiczbaWierszySprzedazy), typeof(int), VatSchemaTranslations.Table6)
                    {
                        IsReadOnly = true,
                        ///to powinno się podliczać po stronie prawnika - nie chcę żeby "użytkownik" mógł to edytować
                    },
                    new JpkField(nameof(VatSprzedazCtrl.PodatekNalezny), typeof(decimal), VatSchemaTranslations.Table7)
                    {
                        IsReadOnly = true,
                        ///to powinno się podliczać po stronie prawnika - nie chcę żeby "użytkownik" mógł to edytować
                    },
                },
            };
        }

        /// <summary>
        /// Stamps the header with fixed VAT-2 identifiers. It only assigns values, so calling it
        /// more than once leaves the same result.
        /// </summary>
        private void UpdateNaglowek()
        {
            Naglowek.Description = "VAT-2 (19) (JPK_V2.XSD  01.01.2016)";
            // The form code and the variant are both stored as strings, and the variant repeats
            // the number shown inside the form code.
            Naglowek[JpkVat2SchemaTranslations.KodFormularza].Value = "VAT-2 (19)";
            Naglowek[JpkVat2SchemaTranslations.WariantFormularza].Value = "19";
        }

        /// <summary>
        /// Recomputes the purchase control totals from the current rows. The count is Rows.Count,
        /// and the tax is the sum of each row's GetChecksumValue. For example, three rows whose
        /// checksum values are 230.00, 80.00 and 0 give a count of 3 and a total of 310.00. An
        /// empty table gives 0 and 0, because Sum over no elements is zero.
        /// </summary>
        public void CalculateZakupCtrl()
        {
            var keyFigures = this[nameof(ZakupCtrl)];
            // The as cast yields null if the section is not a JpkTable, and the Rows access below
            // would then throw a NullReferenceException; InitZakupWiersz creates this section as a
            // JpkTable.
            var table = this[nameof(ZakupWiersz)] as JpkTable;

            keyFigures[nameof(VatZakupCtrl.LiczbaWierszyZakupow)].Value = table.Rows.Count;
            // Both values are overwritten, not accumulated, so the method can be rerun after rows
            // are added, edited or removed.
            keyFigures[nameof(VatZakupCtrl.PodatekNaliczony)].Value = table.Rows.Sum(x => x.GetChecksumValue());
        }

        /// <summary>
        /// Same calculation for sale rows. It writes LiczbaWierszySprzedazy and PodatekNalezny of
        /// the SprzedazCtrl section from the rows of the SprzedazWiersz table.
        /// </summary>
        public void CalculateSprzedazCtrl()
        {
            var keyFigures = this[nameof(SprzedazCtrl)];
            var table = this[nameof(SprzedazWiersz)] as JpkTable;

            keyFigures[nameof(VatSprzedazCtrl.LiczbaWierszySprzedazy)].Value = table.Rows.Count;
            keyFigures[nameof(VatSprzedazCtrl.PodatekNalezny)].Value = table.Rows.Sum(x => x.GetChecksumValue());
        }

        /// <summary>
        /// Each call reads only its own row table and writes only its own control section, so the
        /// order of the two calls does not change the result.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateZakupCtrl();
            CalculateSprzedazCtrl();
        }

        /// <summary>
        /// Hands the JSON string to JpkJsonConvert.Deserialize with JpkVat2Document as the target
        /// type and returns whatever it produces.
        /// </summary>
        public static JpkVat2Document FromJson(string json) => JpkJsonConvert.Deserialize<JpkVat2Document>(json);

    }
}
