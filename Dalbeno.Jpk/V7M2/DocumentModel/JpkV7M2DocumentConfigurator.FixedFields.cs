/*
 * Defines the document's header and manual subject fields. A hidden constant purpose code and
 * three key fields (tax office, year, month) are followed by a section in which the person-type
 * choice decides which name fields can be edited. Each field pairs a model source with a schema
 * target in BasedOn, sometimes through a converter. The person-type change handler and the NIP
 * validator both read that section's state. UpdateFieldsAvailability enables or disables groups
 * and fields from a single selection value.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Registers the fields in the order they are mapped here; the four top-level fields come
        /// first, then the manual subject section and its nested fields.
        /// </summary>
        protected override void ConfigureFixedFields()
        {
            MapField(field =>
            {
                field.Readonly(true);
                field.DefaultValue(JpkV7M2Constants.TypJpkV7M2CelZlozenia);
                field.Visible(false);
                // The model side is a constant, so the header's CelZlozenia.poz is always written
                // from JpkV7M2Constants.TypJpkV7M2CelZlozenia whatever is entered, and the field
                // is hidden and read-only to match.
                field.BasedOn(
                    model => model.Constant(JpkV7M2Constants.TypJpkV7M2CelZlozenia),
                    schema => schema.Property(jpk => jpk.Naglowek.CelZlozenia.poz));
            });
            MapField(field =>
            {
                field.Label("Urząd skarbowy");
                field.Required(true);
                field.UseAsKey(true);
                field.WithOptions(UrzadSkarbowy.Kody);
                field.BasedOn(
                    model => model.Property(jpk => jpk.Naglowek.UrzadSkarbowy.Kod),
                    schema => schema.PropertyAsEnum(jpk => jpk.Naglowek.KodUrzedu));
            });
            MapField(field =>
            {
                field.Label("Rok");
                field.Required(true);
                field.UseAsKey(true);
                // The year list runs from 2022 to the current year; in 2025 the count is (2025 +
                // 1) - 2022 = 4, giving 2022 to 2025. Math.Max keeps the count at least 1, so a
                // clock set before 2022 still yields just 2022 rather than an empty or negative
                // range.
                field.WithOptions(Enumerable.Range(2022,
                    Math.Max(1, (DateTime.Today.Year + 1) - 2022)).Cast<object>().ToList());
                field.BasedOn(
                    model => model.Property(jpk => jpk.Naglowek.Rok),
                    schema => schema.Property(jpk => jpk.Naglowek.Rok)
                        .ConvertUsing<Int32ToStringConverter>());
            });
            MapField(field =>
            {
                field.Label("Miesiąc");
                field.Required(true);
                field.UseAsKey(true);
                field.WithOptions(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
                field.BasedOn(
                    model => model.Property(jpk => jpk.Naglowek.Miesiac),
                    schema => schema.Property(jpk => jpk.Naglowek.Miesiac)
                        .ConvertUsing<Int32ToSByteConverter>());
            });

            MapSection("ManualPodmiotSection", typeof(JpkV7M2PodmiotySekcjaManual),
                sec =>
                {
                    sec.MapField("ManualPodmiot1CzyOsobaFizyczna", typeof(string), f =>
                    {
                        f.Label("Osoba fizyczna");
                        f.Required(true);
                        f.UseAsKey(true);
                        // The options are the strings "1" and "2", and the handler below compares
                        // against "1" as a string, so these literals must stay in step with it.
                        f.WithOptions(new object[] { "1", "2" });
                        f.BasedOn(
                            model => model.Property(jpk => jpk.Podmiot1.CzyOsobaFizyczna),
                            schema => schema.Property(jpk => jpk.Podmiot1.CzyOsobaFizyczna)
                                .ConvertUsing<BoolToTSekwencjaJednaConverter>());
                        f.OnValueChange((document, changed) =>
                        {
                            // Only "1" counts as a natural person; null, "2" or any other value
                            // takes the non-person branch.
                            bool isFizycznaOsoba = changed.Value?.ToString() == "1";
                            JpkSection section = GetPodmiotSection(document);
                            // Exactly one naming mode stays editable: either surname, first name
                            // and birth date, or the full name. Whichever fields get locked are
                            // also cleared, so values typed in the other mode are not kept. The
                            // return stops the person branch from running on into the reset steps.
                            if (isFizycznaOsoba)
                            {
                                section["OsobaLocalNazwisko"].IsReadOnly = false;
                                section["OsobaLocalImiePierwsze"].IsReadOnly = false;
                                section["OsobaLocalDataUrodzenia"].IsReadOnly = false;
                                section["OsobaLocalPelnaNazwa"].IsReadOnly = true;
                                section["OsobaLocalPelnaNazwa"].Value = null;
                                return;
                            }
                            section["OsobaLocalNazwisko"].IsReadOnly = true;
                            section["OsobaLocalImiePierwsze"].IsReadOnly = true;
                            section["OsobaLocalDataUrodzenia"].IsReadOnly = true;
                            section["OsobaLocalNazwisko"].Value = null;
                            section["OsobaLocalImiePierwsze"].Value = null;
                            section["OsobaLocalDataUrodzenia"].Value = null;
                            section["OsobaLocalPelnaNazwa"].IsReadOnly = false;
                        });
                    });

                    sec.MapField("ManualPodmiot1NIP", typeof(string), f =>
                    {
                        f.Label("NIP");
                        f.BasedOn(
                            model => model.Property(jpk => jpk.Podmiot1.NIP),
                            schema => schema.Ignored());
                        f.Validate(ctx =>
                        {
                            // NIP is required only when the subject is not marked as a natural
                            // person. A value that is only whitespace counts as empty.
                            if (!IsFizycznaPodmiot1Checked(ctx))
                            {
                                if (string.IsNullOrWhiteSpace(ctx.Field.Value?.ToString()))
                                {
                                    ctx.SetError("Wymagane");
                                }
                            }
                        });
                    });

                    sec.MapField("ManualPodmiot1TypPodmiotu", typeof(string), f =>
                    {
                        f.Visible(false);
                        f.BasedOn(
                            model => model.Constant("S1"),
                            MapManualPodmiot1TypPodmiotuSchema);
                    });

                    // The names given here are the keys the person-type handler uses with the
                    // section indexer, so renaming one of these fields means changing that handler
                    // too.
                    sec.MapField("OsobaLocalPesel", typeof(string), ConfigureOsobaLocalPesel);
                    sec.MapField("OsobaLocalNIP", typeof(string), ConfigureOsobaLocalNIP);
                    sec.MapField("OsobaLocalPelnaNazwa", typeof(string), ConfigureOsobaLocalPelnaNazwa);
                    sec.MapField("OsobaLocalNazwisko", typeof(string), ConfigureOsobaLocalNazwisko);
                    sec.MapField("OsobaLocalImiePierwsze", typeof(string), ConfigureOsobaLocalImiePierwsze);
                    sec.MapField("OsobaLocalDataUrodzenia", typeof(DateTime), ConfigureOsobaLocalDataUrodzenia);
                    sec.MapField("OsobaLocalPole10", typeof(string), ConfigureOsobaLocalPole10);
                    sec.MapField("OsobaLocalPole11", typeof(string), ConfigureOsobaLocalPole11);
                    sec.MapField("OsobaLocalPole12", typeof(string), ConfigureOsobaLocalPole12);
                    sec.MapField("OsobaLocalPole13", typeof(string), ConfigureOsobaLocalPole13);
                    sec.MapField("OsobaLocalPole14", typeof(string), ConfigureOsobaLocalPole14);
                    sec.MapField("OsobaLocalPole15", typeof(string), ConfigureOsobaLocalPole15);
                });
        }

        /// <summary>
        /// Update visibility of incompatible fields to avoid errors.
        /// </summary>
        private static void UpdateFieldsAvailability(JpkV7M2Document o, JpkField field)
        {
            // "Wszystkie" sets both flags; for example, "OsobaFizyczna" gives true and false. A
            // null value or any unmatched value leaves both false, which disables every group and
            // field below.
            var v = field.Value?.ToString();
            var isFizycznaOsoba = v == "OsobaFizyczna" || v == "Wszystkie";
            var isNiefizycznaOsoba = v == "OsobaNiefizyczna" || v == "Wszystkie";

            // First throws InvalidOperationException if no group has this name, so the group names
            // must exist in the document.
            o.Groups.First(g => g.Name == "OsobaFizyczna").Enabled = isFizycznaOsoba;

            o["PelnaNazwaPodmiotuFizycznaNazwisko"].Enabled = isFizycznaOsoba;
            o["PelnaNazwaPodmiotuFizycznaImiePierwsze"].Enabled = isFizycznaOsoba;
            o["PelnaNazwaPodmiotuFizycznaDataUrodzenia"].Enabled = isFizycznaOsoba;

            o.Groups.First(g => g.Name == "OsobaNiefizycznaPodmiot").Enabled = isNiefizycznaOsoba;
            o.Groups.First(g => g.Name == "OsobaNiefizycznaKontakt").Enabled = isNiefizycznaOsoba;

            o["PelnaNazwaPodmiotuNiefizycznaOsobaNiefizyczna"].Enabled = isNiefizycznaOsoba;
            o["PelnaNazwaKroPodmiotuNiefizycznaOsobaNiefizycznaPelnaNazwa"].Enabled = isNiefizycznaOsoba;
            o["PelnaNazwaPodmiotuNiefizycznaNIP"].Enabled = isNiefizycznaOsoba;
            o["PelnaNazwaPodmiotuNiefizycznaREGON"].Enabled = isNiefizycznaOsoba;
        }
    }
}
