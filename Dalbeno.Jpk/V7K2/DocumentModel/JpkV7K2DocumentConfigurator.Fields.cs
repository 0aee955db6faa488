namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Dalbeno.Jpk.Common;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.V7K2.Model;
    using Dalbeno.Jpk.V7K2.Schema;
    using F = Dalbeno.Jpk.Common.DocumentModel.Configurators.FieldConfigurator<Dalbeno.Jpk.V7K2.Model.JpkV7K2, Dalbeno.Jpk.V7K2.Schema.JPK, Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document>;
    using G = Dalbeno.Jpk.Common.DocumentModel.Configurators.GroupConfigurator<Dalbeno.Jpk.V7K2.Model.JpkV7K2, Dalbeno.Jpk.V7K2.Schema.JPK, Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document>;
    using S = Dalbeno.Jpk.Common.DocumentModel.Configurators.SectionConfigurator<Dalbeno.Jpk.V7K2.Model.JpkV7K2, Dalbeno.Jpk.V7K2.Schema.JPK, Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document>;
    using T = Dalbeno.Jpk.Common.DocumentModel.Configurators.TableConfigurator<Dalbeno.Jpk.V7K2.Model.JpkV7K2, Dalbeno.Jpk.V7K2.Schema.JPK, Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document>;
    using Names = JpkV7K2Document.FieldNames;
    using Columns = JpkV7K2Document.ColumnNames;

    /// <summary>
    /// The groups' sections and the fields' settings that the V7K(2) configurator names. The
    /// sections take the names JpkV7K2Document reads (Naglowek, Podmiot1, Deklaracja/..., Ewidencja/...)
    /// and their fields are filled from the model; the V7K(2) schema parts hold no elements, so no
    /// field is written to the schema.
    /// </summary>
    internal sealed partial class JpkV7K2DocumentConfigurator
    {
        private void Naglowek(G group)
        {
            group.Section(JpkV7K2Document.SectionNames.Podmiot1, "Podmiot", section =>
            {
                Field(section, Names.Wyswietlane_CzyOsobaFizyczna, typeof(string), "Osoba fizyczna", x => x.Podmiot1.CzyOsobaFizyczna);
                Field(section, Names.Wyswietlane_NIP, typeof(string), "NIP", x => x.Podmiot1.NIP);
                Field(section, Names.OsobaFizyczna_ImiePierwsze, typeof(string), "Imię", x => x.Podmiot1.ImiePierwsze);
                Field(section, Names.OsobaFizyczna_Nazwisko, typeof(string), "Nazwisko", x => x.Podmiot1.Nazwisko);
                Field(section, Names.OsobaFizyczna_DataUrodzenia, typeof(DateTime), "Data urodzenia", x => x.Podmiot1.DataUrodzenia);
                Field(section, Names.OsobaNiefizyczna_PelnaNazwa, typeof(string), "Pełna nazwa", x => x.Podmiot1.PelnaNazwa);
                Field(section, Names.Wyswietlane_Email, typeof(string), "E-mail", x => x.Podmiot1.Email);
                Field(section, Names.Wyswietlane_Telefon, typeof(string), "Telefon", x => x.Podmiot1.Telefon);
            });
        }

        private void NaglowekSectionProperty(S section)
        {
            Constant(section, Names.KodFormularza, JpkV7K2.KodFormularza);
            Constant(section, Names.KodSystemowy, JpkConstants.KodSystemowyJpkV7K2);
            Constant(section, Names.WersjaSchemy, JpkConstants.WersjaSchemyJpkV7K2);
            Constant(section, Names.WariantFormularza, JpkV7K2.WariantFormularza);
            Field(section, Names.DataWytworzeniaJPK, typeof(DateTime), "Data wytworzenia JPK", x => x.Naglowek.DataWytworzeniaJpk);
            Field(section, Names.NazwaSystemu, typeof(string), "Nazwa systemu", x => x.Naglowek.NazwaSystemu);
            Field(section, Names.CelZlozenia, typeof(string), "Cel złożenia", x => x.Naglowek.CelZlozenia);
            Field(section, Names.KodUrzedu, typeof(string), "Kod urzędu skarbowego",
                x => (object)x.Naglowek.UrzadSkarbowy == null ? null : x.Naglowek.UrzadSkarbowy.Kod);
            Field(section, Names.Rok, typeof(int), "Rok", x => x.Naglowek.Rok);
            Field(section, Names.Kwartal, typeof(int), "Kwartał", x => x.Kwartal);
            Field(section, Names.Miesiac, typeof(int), "Miesiąc", x => x.Naglowek.Miesiac);
        }

        private void UslugaSection(S section)
        {
            section.Field(JpkV7K2.UslugaSectionKeys.Wysokosc, typeof(int), ConfigureWysokosc);
        }

        private void CalcSection(G group)
        {
            group.Section(JpkV7K2Document.SectionNames.Deklaracja_Naglowek, "Nagłówek deklaracji", section =>
            {
                Constant(section, Names.KodFormularzaDekl, JpkV7K2.KodFormularzaDekl);
                Constant(section, Names.KodFormularzaDekl_kodSystemowy, JpkV7K2.KodFormularzaDekl + " (" + JpkV7K2.WariantFormularzaDekl + ")");
                Constant(section, Names.KodFormularzaDekl_kodPodatku, "VAT");
                Constant(section, Names.KodFormularzaDekl_rodzajZobowiazania, "Z");
                Constant(section, Names.KodFormularzaDekl_wersjaSchemy, "1-2E");
                Constant(section, Names.WariantFormularzaDekl, JpkV7K2.WariantFormularzaDekl);
            });
            group.Section(JpkV7K2Document.SectionNames.Deklaracja_PozycjeSzczegolowe, "Pozycje szczegółowe", section =>
            {
                foreach (var property in typeof(JpkV7K2Deklaracja).GetProperties())
                {
                    if (property.CanWrite && property.Name != Names.Pouczenia)
                    {
                        var name = property.Name;
                        section.Field(name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, field =>
                        {
                            field.Description(name);
                            field.FieldGroup(DeklaracjaFieldGroup(name));
                            field.Mapper(m => m.Property(Path<JpkV7K2>("Deklaracja." + name)), s => s.Ignored());
                        });
                    }
                }
            });
            group.Section(JpkV7K2Document.SectionNames.Deklaracja_Pouczenia, "Pouczenia", section =>
                Field(section, Names.Pouczenia, typeof(string), "Pouczenia", x => x.Deklaracja.Pouczenia));
        }

        private void DataSection(G group)
        {
            group.Table(JpkV7K2Document.SectionNames.Ewidencja_SprzedazWiersz, "Ewidencja sprzedaży", table =>
                TableColumns<JpkV7K2SprzedazWiersz>(table, x => x.WierszeSprzedazy, new Dictionary<string, string>
                {
                    { "DalbenoID", Columns.SprzedazWiersz_DalbenoID },
                    { "Lp", Columns.LpSprzedazy },
                    { "KodKrajuNadaniaTIN", Columns.SprzedazWiersz_KodKrajuNadaniaTIN },
                    { "OznaczenieDowoduSprzedazy.Kod", Columns.TypDokumentu },
                    { "ItemElementName", Columns.ItemElementName },
                    { "Item", Columns.Item },
                }));
            group.Section(JpkV7K2Document.SectionNames.Ewidencja_SprzedazCtrl, "Sumy kontrolne sprzedaży", section =>
            {
                section.Field(Names.LiczbaWierszySprzedazy, typeof(int), field => field.IsReadOnly(true));
                section.Field(Names.PodatekNalezny, typeof(decimal), field => field.IsReadOnly(true));
            });
            group.Table(JpkV7K2Document.SectionNames.Ewidencja_ZakupWiersz, "Ewidencja zakupu", table =>
                TableColumns<JpkV7K2ZakupWiersz>(table, x => x.WierszeZakupu, new Dictionary<string, string>
                {
                    { "DalbenoID", Columns.ZakupWiersz_DalbenoID },
                    { "Lp", Columns.LpZakupu },
                    { "KodKrajuNadaniaTIN", Columns.ZakupWiersz_KodKrajuNadaniaTIN },
                }));
            group.Section(JpkV7K2Document.SectionNames.Ewidencja_ZakupCtrl, "Sumy kontrolne zakupu", section =>
            {
                section.Field(Names.LiczbaWierszyZakupow, typeof(int), field => field.IsReadOnly(true));
                section.Field(Names.PodatekNaliczony, typeof(decimal), field => field.IsReadOnly(true));
            });
        }

        /// <summary>
        /// The part of the VAT-7K form a position belongs to: C up to P_38, D up to P_50, E up to
        /// P_62, F after it.
        /// </summary>
        private static string DeklaracjaFieldGroup(string name)
        {
            int number;
            int.TryParse(new string(Array.FindAll(name.ToCharArray(), char.IsDigit)), out number);
            number = number > 100 ? number / 10 : number;
            if (number == 0 || number > 62) return JpkV7K2Document.FieldGroups.InformacjeDOdatkowe;
            if (number > 50) return JpkV7K2Document.FieldGroups.ObliczenieWysoskosciZobowiazaniaPodatkowegoLubKwotyZwrotuWZl;
            if (number > 38) return JpkV7K2Document.FieldGroups.RozliczeniePodatkuNaliczonego;
            return JpkV7K2Document.FieldGroups.RozliczeniePodatkuNaleznego;
        }

        /// <summary>
        /// A column for each property of the row; a property named in columnNames takes the
        /// column name given there, a property that is an object (the document designation) maps
        /// its code only when columnNames names it.
        /// </summary>
        private static void TableColumns<TItem>(T table, Expression<Func<JpkV7K2, IList<TItem>>> rows, Dictionary<string, string> columnNames)
        {
            foreach (var property in typeof(TItem).GetProperties())
            {
                var path = property.Name;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type.GetProperty("Kod") != null)
                {
                    path += ".Kod";
                    type = typeof(string);
                }

                string column;
                if (!columnNames.TryGetValue(path, out column))
                {
                    if (path.Contains(".")) continue;
                    column = path;
                }

                table.Column(column, type, c =>
                {
                    c.Description(column);
                    c.Mapper(m => m.ForEach(rows).Property(Path<TItem>(path)), s => s.Ignored());
                });
            }
        }

        /// <summary>
        /// The model's value at the dotted path, or null where a part of the path is null.
        /// </summary>
        private static Expression<Func<TSource, object>> Path<TSource>(string path)
        {
            var parameter = Expression.Parameter(typeof(TSource), "x");
            Expression body = parameter;
            Expression isNull = null;
            foreach (var member in path.Split('.'))
            {
                if (body != parameter && !body.Type.IsValueType)
                {
                    var test = Expression.ReferenceEqual(body, Expression.Constant(null, body.Type));
                    isNull = isNull == null ? test : Expression.OrElse(isNull, test);
                }
                body = Expression.Property(body, member);
            }
            Expression value = Expression.Convert(body, typeof(object));
            if (isNull != null)
            {
                value = Expression.Condition(isNull, Expression.Constant(null), value);
            }
            return Expression.Lambda<Func<TSource, object>>(value, parameter);
        }

        private static void Field(S section, string name, Type type, string description, Expression<Func<JpkV7K2, object>> model)
        {
            section.Field(name, type, field =>
            {
                field.Description(description);
                field.Mapper(m => m.Property(model), s => s.Ignored());
            });
        }

        private static void Constant(S section, string name, object value)
        {
            section.Field(name, value.GetType(), field =>
            {
                field.Description(name);
                field.Value(value);
                field.IsReadOnly(true);
                field.Mapper(m => m.Constant(value), s => s.Ignored());
            });
        }

        #region The header table's fields

        private void ConfigureKodFormularza(F field) => field.Description("Kod formularza");
        private void ConfigureWariantFormularza(F field) => field.Description("Wariant formularza");
        private void ConfigureRok(F field) => field.Description("Rok");
        private void ConfigureKodUrzedu(F field) => field.Description("Kod urzędu skarbowego");
        private void ConfigureKodUrzeduPierwotny(F field) => field.Description("Kod urzędu pierwotnego");
        private void ConfigureNazwaUrzedu(F field) => field.Description("Nazwa urzędu skarbowego");
        private void ConfigureCelPierwotny(F field) => field.Description("Cel pierwotny");
        private void ConfigureNrKsef(F field) => field.Description("Numer KSeF");
        private void ConfigureNipGenerujacy(F field) => field.Description("NIP generującego");
        private void ConfigureIdentyfikatorSystemowy(F field) => field.Description("Identyfikator systemowy");
        private void ConfigureKodSystemowy(F field) => field.Description("Kod systemowy");
        private void ConfigureWersjaSchemy(F field) => field.Description("Wersja schemy");
        private void ConfigureRodzajPodmiotu(F field) => field.Description("Rodzaj podmiotu");
        private void ConfigureTelefonKontaktowy(F field) => field.Description("Telefon kontaktowy");
        private void ConfigureEmail(F field) => field.Description("E-mail");
        private void ConfigureNumerFaktury(F field) => field.Description("Numer faktury");
        private void ConfigureKodPowodu(F field) => field.Description("Kod powodu");
        private void ConfigureNazwaPodmiotu(F field) => field.Description("Nazwa podmiotu");
        private void ConfigureUlica(F field) => field.Description("Ulica");
        private void ConfigureNip(F field) => field.Description("NIP");
        private void ConfigureMiejscowosc(F field) => field.Description("Miejscowość");
        private void ConfigureNrDomu(F field) => field.Description("Nr domu");
        private void ConfigureKodKraju(F field) => field.Description("Kod kraju");
        private void ConfigureDataKorektyFakury(F field) => field.Description("Data korekty faktury");
        private void ConfigureNrFa(F field) => field.Description("Nr faktury");
        private void ConfigureNrFaKorekty(F field) => field.Description("Nr faktury korygującej");
        private void ConfigureNrId(F field) => field.Description("Nr identyfikacyjny");
        private void ConfigureWysokosc(F field) => field.Description("Wysokość");
        private void ConfigureP_4B(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_4B);
        private void ConfigureP13_3(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P13_3);
        private void ConfigureP13_5(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P13_5);
        private void ConfigureP13_6(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P13_6);
        private void ConfigureP14_1(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P14_1);
        private void ConfigureP16_1(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P16_1);
        private void ConfigureP_17(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_17);
        private void ConfigureP_19_D(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_19_D);
        private void ConfigureP_22_D(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_22_D);
        private void ConfigureK_51(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.K_51);
        private void ConfigureP_67(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_67);
        private void ConfigureP_75(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_75);
        private void ConfigureP_76(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_76);
        private void ConfigureP_77(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_77);
        private void ConfigureP_78(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_78);
        private void ConfigureP_79(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_79);
        private void ConfigureP_80(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_80);
        private void ConfigureP_81(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_81);
        private void ConfigureP_82(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_82);
        private void ConfigureP_83(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_83);
        private void ConfigureP_84(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_84);
        private void ConfigureP_85(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_85);
        private void ConfigureP_86(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_86);
        private void ConfigureP_87(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_87);
        private void ConfigureP_88(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_88);
        private void ConfigureP_89(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_89);
        private void ConfigureP_90(F field) => field.Description(JpkV7K2.NaglowekSectionKeys.P_90);

        #endregion
    }
}
