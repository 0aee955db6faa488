/*
 * Builds the layout and field behaviour of a JPK V7K2 document by registering groups, sections and
 * typed properties with the configurator base class. The constructor registers four groups in a
 * fixed order, then an on-configure callback that recomputes auto-calculated fields. The
 * data-period group holds three sections: a plain header section, a table-layout header section
 * whose key has a trailing underscore, and a service section. The table section gives each key
 * either its own Configure method or an inline lambda that hides and locks it.
 * OnCelZlozeniaChanged refreshes calculated fields when CelZlozenia is edited, and
 * OnCelarzChanged, given a field, sets CelZlozenia from that field's value and the office code.
 */
namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.V7K2.Model;
    using Dalbeno.Jpk.V7K2.Schema;

    internal sealed partial class JpkV7K2DocumentConfigurator : JpkDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Passes the document to the base class first, then registers the header, data-period,
        /// calculation and data groups in that order, and finally the on-configure refresh.
        /// </summary>
        public JpkV7K2DocumentConfigurator(JpkV7K2Document document)
            : base(document)
        {
            this.BuildNaglowek();
            this.BuildDataOkres();
            this.BuildCalc();
            this.BuildData();
            // Registered after all groups, this callback calls RefreshAutoCalculatedFields, the
            // same refresh that a CelZlozenia change triggers through OnCelZlozeniaChanged.
            this.BuildOnConfigure(jpk => jpk.RefreshAutoCalculatedFields());
        }

        /// <summary>
        /// Validation predicate that is true only when the header's KodFormularza value, as a
        /// string, equals the JpkV7K2.KodFormularza constant. It reads the field through
        /// NaglowekSection from the context's document, so the header section must be present.
        /// </summary>
        private static bool TestCelTyp(JpkFieldValidationContext<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            // A null value stays null through ?. and fails the comparison unless the constant is
            // itself null; a stored int 1 becomes "1" before it is compared.
            return NaglowekSection(configurator.JpkDocument)[JpkV7K2.NaglowekSectionKeys.KodFormularza].Value?.ToString() ==
                   JpkV7K2.KodFormularza;
        }

        #region Naglowek

        /// <summary>
        /// Looks up the header section by NaglowekSectionKey for TestCelTyp; OnCelarzChanged uses
        /// the same key directly on the document.
        /// </summary>
        private static JpkSection NaglowekSection(JpkV7K2Document document)
        {
            return document[JpkV7K2.NaglowekSectionKey];
        }

        /// <summary>
        /// Registers the header group under NaglowekGroupKey with a null title and Naglowek as its
        /// setup callback.
        /// </summary>
        private void BuildNaglowek()
        {
            this.Group(JpkV7K2.NaglowekGroupKey, null, Naglowek);
        }

        /// <summary>
        /// Sets CelZlozenia from the changed field: the field's integer value modulo 3 and the
        /// header's KodUrzedu decide whether CelZlozenia is locked and what it holds. Values are
        /// written as the strings "1" or "2".
        /// </summary>
        private static void OnCelarzChanged(JpkV7K2Document document, JpkField field)
        {
            var naglowek = document[JpkV7K2.NaglowekSectionKey];

            var typField = naglowek[JpkV7K2.NaglowekSectionKeys.CelZlozenia];

            // Multiples of three take this branch, including 0 and negative multiples, since C#
            // remainder keeps the sign and -3 % 3 is 0; for example 6 % 3 = 0 lands here, while 7
            // % 3 = 1 goes to the else branch.
            if (field.GetValueOrDefault<int>()%3 == 0)
            {
                // KodUrzedu is compared as text, so a stored int 1601 and the string "1601" both
                // match; an empty field gives null and does not.
                if (naglowek[JpkV7K2.NaglowekSectionKeys.KodUrzedu].Value?.ToString() == "1601")
                {
                    typField.IsReadOnly = true;
                    typField.Value = "1";
                }
                else
                {
                    // Unlocks CelZlozenia but keeps its current value, unlike the other two
                    // branches, which overwrite it.
                    typField.IsReadOnly = false;
                }
            }
            else
            {
                // Any value not divisible by three, for example 4 or 5, forces CelZlozenia to "2"
                // whatever KodUrzedu holds.
                typField.IsReadOnly = true;
                typField.Value = "2";
            }
        }

        /// <summary>
        /// The group is keyed by DataOkresSectionKey and filled by DataOkresSection, which adds the
        /// header, header-table and service sections.
        /// </summary>
        private void BuildDataOkres()
        {
            this.Group(JpkV7K2.DataOkresSectionKey, null, DataOkresSection);
        }

        /// <summary>
        /// Attached to CelZlozenia in NaglowekTableSectionProperty. It recomputes derived values on
        /// the document it is given and ignores the field argument.
        /// </summary>
        private void OnCelZlozeniaChanged(JpkV7K2Document document, JpkField field)
        {
            document.RefreshAutoCalculatedFields();
        }

        /// <summary>
        /// The calculation and data groups are registered after the data-period group; CalcSection
        /// and DataSection supply their content.
        /// </summary>
        private void BuildCalc()
        {
            this.Group(JpkV7K2.CalcGroupKey, null, CalcSection);
        }

        private void BuildData()
        {
            this.Group(JpkV7K2.DataGroupKey, null, DataSection);
        }

        /// <summary>
        /// Adds three sections to the data-period group in this order.
        /// </summary>
        private void DataOkresSection(GroupConfigurator<JpkV7K2, JPK, JpkV7K2Document> groupConfigurator)
        {
            // The plain header section uses NaglowekSectionKey, the same key that NaglowekSection
            // and OnCelarzChanged look up on the document.
            groupConfigurator.Section(JpkV7K2.NaglowekSectionKey, null, NaglowekSectionProperty);

            // Appending "_" gives the table-layout section a key different from the plain header
            // section, so both can be registered in the same group. It is the only section here
            // with a title, "Nagłówek".
            groupConfigurator.Section(JpkV7K2.NaglowekSectionKey + "_", "Nagłówek", JpkSectionLayout.Table,
                this.NaglowekTableSectionProperty);

            groupConfigurator.Section(JpkV7K2.UslugaSectionKey, null, UslugaSection);
        }

        /// <summary>
        /// Registers each header-table property with a declared type and a configuration action.
        /// Most keys are int and use a matching Configure method, and several are hidden and made
        /// read-only by inline lambdas. P_68, P_71 to P_75, P_78 and P_82 to P_87 are bool, and
        /// P_76, P_80 and P_90 are string.
        /// </summary>
        private void NaglowekTableSectionProperty(SectionConfigurator<JpkV7K2, JPK, JpkV7K2Document> configurator)
        {
            // KodFormularza is the field TestCelTyp checks. It is registered as int, but the check
            // compares its string form.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodFormularza, typeof (int),
                this.ConfigureKodFormularza);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.WariantFormularza, typeof (int),
                this.ConfigureWariantFormularza);

            // CelZlozenia gets its change handler inline: every edit runs OnCelZlozeniaChanged and
            // refreshes the auto-calculated fields.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.CelZlozenia, typeof (int),
                field => field.OnChange(OnCelZlozeniaChanged));

            configurator.Property(JpkV7K2.NaglowekSectionKeys.Rok, typeof (int),
                this.ConfigureRok);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodUrzedu, typeof (int),
                this.ConfigureKodUrzedu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodUrzeduPierwotny, typeof (int),
                this.ConfigureKodUrzeduPierwotny);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NazwaUrzedu, typeof (int),
                this.ConfigureNazwaUrzedu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.CelPierwotny, typeof (int),
                this.ConfigureCelPierwotny);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrKsef, typeof (int),
                this.ConfigureNrKsef);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NipGenerujacy, typeof (int),
                this.ConfigureNipGenerujacy);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.IdentyfikatorSystemowy, typeof (int),
                this.ConfigureIdentyfikatorSystemowy);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodSystemowy, typeof (int),
                this.ConfigureKodSystemowy);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.WersjaSchemy, typeof (int),
                this.ConfigureWersjaSchemy);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.RodzajPodmiotu, typeof (int),
                this.ConfigureRodzajPodmiotu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.TelefonKontaktowy, typeof (int),
                this.ConfigureTelefonKontaktowy);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.Email, typeof (int),
                this.ConfigureEmail);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NumerFaktury, typeof (int),
                this.ConfigureNumerFaktury);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodPowodu, typeof (int),
                this.ConfigureKodPowodu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NazwaPodmiotu, typeof (int),
                this.ConfigureNazwaPodmiotu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.Ulica, typeof (int),
                this.ConfigureUlica);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.Nip, typeof (int),
                this.ConfigureNip);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.Miejscowosc, typeof (int),
                this.ConfigureMiejscowosc);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrDomu, typeof (int),
                this.ConfigureNrDomu);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.KodKraju, typeof (int),
                this.ConfigureKodKraju);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.DataKorektyFakury, typeof(int),
                this.ConfigureDataKorektyFakury);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrFa, typeof(int),
                this.ConfigureNrFa);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrFaKorekty, typeof(int),
                this.ConfigureNrFaKorekty);

            // NrKsefFa, and NrKsefFaKorygowanej below it, are made hidden and read-only inline
            // instead of through a Configure method.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrKsefFa, typeof(int), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrKsefFaKorygowanej, typeof(int), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_4B, typeof(int),
                this.ConfigureP_4B);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.NrId, typeof(int),
                this.ConfigureNrId);

            configurator.Property(JpkV7K2.UslugaSectionKeys.Wysokosc, typeof (int),
                this.ConfigureWysokosc);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P13_3, typeof(int),
                this.ConfigureP13_3);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P13_5, typeof(int),
                this.ConfigureP13_5);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P13_6, typeof(int),
                this.ConfigureP13_6);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P14_1, typeof(int),
                this.ConfigureP14_1);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P16_1, typeof(int),
                this.ConfigureP16_1);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_17, typeof(int),
                this.ConfigureP_17);

            // P_19 is an int field hidden and locked inline, and so are P_49 and P_53 further
            // down.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_19, typeof(int), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_19_D, typeof(int),
                this.ConfigureP_19_D);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_22_D, typeof(int),
                this.ConfigureP_22_D);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_49, typeof(int), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.K_51, typeof(int),
                this.ConfigureK_51);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_53, typeof(int), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_67, typeof(int),
                this.ConfigureP_67);

            // P_68 and P_71 to P_74 are bool fields hidden and locked the same way. P_75 after
            // them is also bool but goes through ConfigureP_75.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_68, typeof(bool), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_71, typeof(bool), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_72, typeof(bool), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_73, typeof(bool), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_74, typeof(bool), field =>
                                                                                         {
                                                                                             field.IsHidden = true;
                                                                                             field.IsReadOnly = true;
                                                                                         });

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_75, typeof(bool),
                ConfigureP_75);

            // P_76 is registered as string while the next key, P_77, is int; each key's declared
            // type is what the section configurator receives for it.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_76, typeof(string),
                ConfigureP_76);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_77, typeof(int),
                ConfigureP_77);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_78, typeof(bool),
                ConfigureP_78);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_79, typeof(int),
                this.ConfigureP_79);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_80, typeof(string),
                ConfigureP_80);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_81, typeof(int),
                ConfigureP_81);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_82, typeof(bool),
                ConfigureP_82);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_83, typeof(bool),
                ConfigureP_83);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_84, typeof(bool),
                ConfigureP_84);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_85, typeof(bool),
                ConfigureP_85);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_86, typeof(bool),
                ConfigureP_86);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_87, typeof(bool),
                ConfigureP_87);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_88, typeof(int),
                this.ConfigureP_88);

            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_89, typeof(int),
                this.ConfigureP_89);

            // P_90 is the last property registered here; it is typed string and set up by
            // ConfigureP_90.
            configurator.Property(JpkV7K2.NaglowekSectionKeys.P_90, typeof(string),
                ConfigureP_90);
        }

        #endregion
    }
}
