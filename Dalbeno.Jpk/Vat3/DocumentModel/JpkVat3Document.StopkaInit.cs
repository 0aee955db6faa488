/*
 * Sets up the JPK VAT3 document: it registers fields with the model-to-schema mapper, supplies the
 * XML schema set and namespace prefixes for serialization, and lays out two control tables plus
 * two read-only footer sections. Each Init method builds a section under a string id. The
 * Calculate methods later fetch sections back through the document indexer by those same ids, so
 * the ids are what ties layout to calculation. CalculateChecksums runs both footer calculations.
 * Each one counts the rows of a table and sums one column into its footer's two fields.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        #region Document mapping initialization
        /// <summary>
        /// Registers JpkVat properties with the mapper builder by nameof, so renaming a property
        /// updates the registration at compile time instead of leaving a stale string. Each
        /// registration chains a model-side and a schema-side configuration callback.
        /// </summary>
        private static void ConfigureMapper(MapperBuilder<JpkVat, JPK> o)
        {
            o.AddField(nameof(JpkVat.FormCodeExtension)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.CelZlozDeklId)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.CelZlozDeklCelZlozeniaId)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.PitPozycja45)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.Date)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.DataPoczatkowa)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.DataKoncowa)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.NIP)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.PelnaNazwa)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.KodUrzedu)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.KodUrzedu2)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.IdSI)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.NutsId)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.KodDekl2)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.PodatekKolumna48)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.PodatekKolumna48Zaokraglony)).Model(m => { }).Schema(m => { });
        }

        /// <summary>
        /// Registers the two purchase footer totals under the same property names that
        /// ZakupCtrlStopkaInit uses for its footer fields, which keeps the mapping and the footer
        /// keyed alike.
        /// </summary>
        private static void ConfigureSchemaMapper(MapperBuilder<JpkVat, JPK> o)
        {
            o.AddField(nameof(JpkVat.LiczbaWierszyZakupow)).Model(m => { }).Schema(m => { });
            o.AddField(nameof(JpkVat.PodatekNaliczonyOd)).Model(m => { }).Schema(m => { });
        }

        /// <summary>
        /// The base class reads the mapper through this property, and each access returns whatever
        /// klk.Value holds.
        /// </summary>
        protected override Mapper<JpkVat, JPK> Mapper => klk.Value;
        #endregion

        /// <summary>
        /// Each access asks the shared JpkSchemas instance for the VAT3 schema set rather than
        /// caching a copy in the document.
        /// </summary>
        protected override XmlSchemaSet Schemas => JpkSchemas.Instance.JpkVat3.GetXmlSchemaSet();

        /// <summary>
        /// Builds a fresh namespace table on every get, so callers cannot change a shared instance
        /// between serializations.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var o = new XmlSerializerNamespaces();
                // The empty prefix makes this the default namespace, so elements in it are written
                // without a prefix, while the next entry binds its namespace to the "etd" prefix.
                o.Add("", "http://crd.gov.pl/wzor/2019/11/27/9393/");
                o.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
                return o;
            }
        }

        /// <summary>
        /// Builds the table registered under "Vat3_ZakupCtrl", the id CalculateZakupCtrl looks up,
        /// so changing that id here breaks the purchase checksum. Each column header pairs a JpkVat
        /// property name with a CLR type and a column name; the first two headers pass null for the
        /// name and are hidden.
        /// </summary>
        private JpkSection NaglowekInit()
        {
            return new JpkTable("Vat3_ZakupCtrl", "ZAKUP (kontrola)")
            {
                ColumnHeaders =
                {
                    new JpkColumnHeader(nameof(JpkVat.FormCodeExtension), typeof(string), null)
                    {
                        // Hidden and optional, so this column carries data without being shown or
                        // forcing the user to fill it.
                        IsVisible = false,
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.FormCodeVariant), typeof(string), null)
                    {
                        IsVisible = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.CelZlozDeklId), typeof(int), "CelZlozDekl"),
                    new JpkColumnHeader(nameof(JpkVat.CelZlozDeklCelZlozeniaId), typeof(string), "KodFormularza@kodSystemowy"),
                    new JpkColumnHeader(nameof(JpkVat.PitPozycja45), typeof(string), "Rok"),
                    new JpkColumnHeader(nameof(JpkVat.Date), typeof(string), "Miesiac"),
                    new JpkColumnHeader(nameof(JpkVat.DataPoczatkowa), typeof(string), "DataOd"),
                    new JpkColumnHeader(nameof(JpkVat.DataKoncowa), typeof(DateTime), "DataDo"),
                    new JpkColumnHeader(nameof(JpkVat.NIP), typeof(DateTime), "NipSprzedawcy")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.PelnaNazwa), typeof(decimal), "NazwaSprzedawcy")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.KodUrzedu), typeof(decimal), "DowodOsobisty")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.KodUrzedu2), typeof(decimal), "DataWystawieniaFaktury")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.IdSI), typeof(decimal), "NrFaktury")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.NutsId), typeof(decimal), "LiczbaWierszyFaktur")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.KodDekl2), typeof(decimal), "WartoscPodatkuZaokraglona")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.PodatekKolumna48), typeof(decimal), "PodatekKolumna48")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.PodatekKolumna48Zaokraglony), typeof(decimal), "PodatekKolumna48Zaokraglony")
                    {
                        IsRequired = false
                    }
                }
            };
        }
        /// <summary>
        /// Builds the table registered under "Vat3_SprzedazCtrl", the id CalculateSprzedazCtrl
        /// reads. Headers from the P_19 onward come in (Netto)/(VAT) pairs, one pair per position
        /// number, and all of them are optional.
        /// </summary>
        private JpkSection ZakupCtrlInit()
        {
            return new JpkTable("Vat3_SprzedazCtrl", "SPRZEDAZ (kontrola)")
            {
                ColumnHeaders =
                {
                    new JpkColumnHeader(nameof(JpkVat.PeriodId), typeof(string), null)
                    {
                        // Same hidden, optional pattern as the first column of the other table;
                        // its header name is null.
                        IsVisible = false,
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.KodSystemowy), typeof(int), "CelZlozDekl"),
                    new JpkColumnHeader(nameof(JpkVat.WersjaSchemy), typeof(string), "KodFormularza@kodSystemowy"),
                    new JpkColumnHeader(nameof(JpkVat.WariantFormularza), typeof(string), "Rok"),
                    new JpkColumnHeader(nameof(JpkVat.SwdDocNumber), typeof(string), "Miesiac"),
                    new JpkColumnHeader(nameof(JpkVat.SwdDocSerialNumber), typeof(string), "DataOd"),
                    new JpkColumnHeader(nameof(JpkVat.SwdCode), typeof(DateTime), "DataDo"),
                    new JpkColumnHeader(nameof(JpkVat.SwdCertificateSeriesNumber), typeof(DateTime), "NIP")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.SwdCertificateNumber), typeof(decimal), "NazwaPelna")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.SwdCertificateDate), typeof(decimal), "Email")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.SprzedazVAT_Marza), typeof(decimal), "Telefon")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_4_Netto), typeof(decimal), "P_19(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_5_Netto), typeof(decimal), "P_19(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_6_Netto), typeof(decimal), "P_20(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_7_Netto), typeof(decimal), "P_20(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_8_Netto), typeof(decimal), "P_21(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_9_Netto), typeof(decimal), "P_21(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_17_Netto), typeof(decimal), "P_22(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_18_Netto), typeof(decimal), "P_22(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_19_Netto), typeof(decimal), "P_23(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_20_Netto), typeof(decimal), "P_23(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_10_Netto), typeof(decimal), "P_24(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_11_Netto), typeof(decimal), "P_24(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_21_Netto), typeof(decimal), "P_25(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_22_Netto), typeof(decimal), "P_25(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_12_Netto), typeof(decimal), "P_26(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_14_Netto), typeof(decimal), "P_26(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_1_Netto), typeof(decimal), "P_27(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_16_Netto), typeof(decimal), "P_27(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_23_Netto), typeof(decimal), "P_28(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_24_Netto), typeof(decimal), "P_28(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_25_Netto), typeof(decimal), "P_29(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_26_Netto), typeof(decimal), "P_29(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_27_Netto), typeof(decimal), "P_30(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_28_Netto), typeof(decimal), "P_30(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_29_Netto), typeof(decimal), "P_31(Netto)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_30_Netto), typeof(decimal), "P_31(VAT)")
                    {
                        IsRequired = false
                    },
                    new JpkColumnHeader(nameof(JpkVat.G_31_Netto), typeof(decimal), "P_32(Netto)")
                    {
                        IsRequired = false
                    }
                }
            };
        }
        /// <summary>
        /// Footer for the purchase table. The trailing underscore in the id is part of the key and
        /// must match the string CalculateZakupCtrl passes to the indexer exactly.
        /// </summary>
        private JpkSection ZakupCtrlStopkaInit()
        {
            // Form layout with read-only fields, because both values are written only by
            // CalculateZakupCtrl and never entered by hand.
            return new JpkSection("Vat3_ZakupCtrlStopka_", "ZAKUP - suma kontrolna", JpkSectionLayout.Form)
            {
                Fields =
                {
                    new JpkField(nameof(JpkVat.LiczbaWierszyZakupow), typeof(int), "ZAKUP - suma kontrolna", null) { IsReadOnly = true },
                    new JpkField(nameof(JpkVat.PodatekNaliczonyOd), typeof(decimal), "PodatekNaliczonyOd", null) { IsReadOnly = true },
                }
            };
        }
        /// <summary>
        /// Footer for the sales table; its id, with the trailing underscore, is the key
        /// CalculateSprzedazCtrl uses, and both fields are read-only for the same reason as the
        /// purchase footer.
        /// </summary>
        private JpkSection SprzedazCtrlStopkaInit()
        {
            return new JpkSection("Vat3_SprzedazCtrlStopka_", "SPRZEDAZ - suma kontrolna", JpkSectionLayout.Form)
            {
                Fields =
                {
                    new JpkField(nameof(JpkVat.LiczbaWierszySprzedazy), typeof(int), "LiczbaWierszySprzedazy", null) { IsReadOnly = true },
                    new JpkField(nameof(JpkVat.PodatekNalezny), typeof(decimal), "PodatekNalezny", null) { IsReadOnly = true },
                }
            };
        }

        /// <summary>
        /// Writes a fixed description onto the Naglowek section each time it runs; no input from
        /// the document affects it.
        /// </summary>
        private void CalculateNaglowek()
        {
            Naglowek.Description = "Kestrel Apps";
        }

        /// <summary>
        /// Recomputes the purchase footer from the current rows. It must run after rows change,
        /// since the footer fields are read-only and nothing else shown here updates them.
        /// </summary>
        public void CalculateZakupCtrl()
        {
            var stopka = this["Vat3_ZakupCtrlStopka_"];
            // The "as" cast yields null if the section under this id is not a JpkTable, and the
            // Rows access below would then throw a NullReferenceException. The id must therefore
            // name a table.
            var zakupCtrl = this["Vat3_ZakupCtrl"] as JpkTable;
            // The row count is stored as is, so an empty table gives 0.
            stopka[nameof(JpkVat.LiczbaWierszyZakupow)].Value = zakupCtrl.Rows.Count;
            // Sums one cell per row after converting it with ToDecimal. For example, rows holding
            // 10.00, 20.50 and 0 give a count of 3 and a total of 30.50, and an empty table gives
            // 0 because Sum over no elements returns zero.
            stopka[nameof(JpkVat.PodatekNaliczonyOd)].Value = zakupCtrl.Rows.Sum(r => r.Cells[ZAKUP_CTRL_COL_PodatekKolumna48Zaokraglony].Value.ToDecimal());
        }

        /// <summary>
        /// Mirrors CalculateZakupCtrl for the sales table and its footer. The same JpkTable
        /// precondition applies to the section under "Vat3_SprzedazCtrl".
        /// </summary>
        public void CalculateSprzedazCtrl()
        {
            var stopka = this["Vat3_SprzedazCtrlStopka_"];
            var sprzedazCtrl = this["Vat3_SprzedazCtrl"] as JpkTable;
            stopka[nameof(JpkVat.LiczbaWierszySprzedazy)].Value = sprzedazCtrl.Rows.Count;
            // Sums the column selected by SPRZEDAZ_CTRL_COL_PodatekNalezny across all sales rows
            // into the footer's PodatekNalezny field, with the same zero result for an empty
            // table.
            stopka[nameof(JpkVat.PodatekNalezny)].Value = sprzedazCtrl.Rows.Sum(r => r.Cells[SPRZEDAZ_CTRL_COL_PodatekNalezny].Value.ToDecimal());
        }

        /// <summary>
        /// The two calculations read and write disjoint sections, the purchase table and footer
        /// versus the sales table and footer, so neither depends on the other having run first.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateZakupCtrl();
            CalculateSprzedazCtrl();
        }

        /// <summary>
        /// Rebuilds a document from JSON by delegating entirely to JpkJsonConvert.Deserialize, so
        /// any error handling for malformed input is whatever that call provides.
        /// </summary>
        public static JpkVat3Document FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkVat3Document>(json);
        }

    }
}
