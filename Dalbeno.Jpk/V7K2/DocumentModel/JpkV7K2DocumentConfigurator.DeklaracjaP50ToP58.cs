/*
 * Configures the JPK V7K2 document. It registers the Naglowek, Podmiot1 and Deklaracja sections,
 * then the Deklaracja fields for positions 50 to 57. Money fields are mapped between model and
 * schema through UnformattedMoneyJpkFieldSerializer, and several validators check them against
 * other Deklaracja fields at validation time. Boolean fields are mapped through
 * TrueFalseBoolJpkFieldSerializer and behave as one choice: selecting one clears the others and
 * records its name in WybranaPozycja. Each of these changes then revalidates the hidden
 * PierwszyZatrudnionyPracownikW2017 field, which checks that it and its sibling fields are either
 * all empty or not.
 */
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    sealed partial class JpkV7K2DocumentConfigurator : ConfiguratorBase<JpkV7K2, Schema.JPK, JpkV7K2Document>
    {
        protected override void ConfigureDocument()
        {
            ConfigureSection("Naglowek");
            ConfigureSection("Podmiot1");

            // The field validators below find the section named Deklaracja with LINQ First, which
            // throws when no such section exists, so they depend on this registration.
            ConfigureSection("Deklaracja");

            #region P_50

            // Validation leaves an empty P_50 alone. A filled value is capped at P_56 minus P_55.
            // For example, with P_56 = 1000 and P_55 = 300 the cap is 700, so 800 fails and 700
            // passes.
            ConfigureField("NettoDostawTowarow", 50)
                .SetCaption("Netto dostawy towarów")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_50), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_50).SerializeAs<UnformattedMoneyJpkFieldSerializer>())
                .SetValidateFieldWithContext(o =>
                {
                    // Reading the value as int? lets an empty field be told apart from zero, so a
                    // blank P_50 produces no error.
                    int? value = o.Field.GetValueOrDefault<int?>();

                    if (!value.HasValue)
                    {
                        return;
                    }

                    JpkSection deklaracjaSection = o.JpkDocument.Sections.First(section => section.Name == "Deklaracja");

                    // P_56 and P_55 are read as plain int, not int?, so an empty field does not
                    // skip the check here the way an empty P_50 does.
                    int p56 = deklaracjaSection["P_56"].GetValueOrDefault<int>();
                    int p55 = deklaracjaSection["P_55"].GetValueOrDefault<int>();

                    // When the difference is zero or less, only positive values are rejected. For
                    // example, P_56 = 200 and P_55 = 300 give -100, so 0 or a negative P_50 still
                    // passes.
                    if (p56 - p55 <= 0)
                    {
                        if (value > 0)
                        {
                            o.SetError("NettoDostawTowarow nie może być wiekszy od 0, ponieważ P_56 nie większe od NettoKorektaPodstawyOpodatkowaniaOrazKorektaVATNaKosztyReprezentacji");
                        }
                    }
                    else
                    {
                        if (value > p56 - p55)
                        {
                            o.SetError("NettoDostawTowarow nie może być wiekszy P_56 - NettoKorektaPodstawyOpodatkowaniaOrazKorektaVATNaKosztyReprezentacji");
                        }
                    }
                });

            #endregion P_50

            #region P_51


            // This validator works like the one for P_50, but the cap also subtracts P_52. For
            // example, P_56 = 1000, P_55 = 300 and P_52 = 200 give a cap of 500, so 600 fails.
            ConfigureField("NettoSwiadczenUslug", 51)
                .SetCaption("Netto świadczeń usług")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_51), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_51).SerializeAs<UnformattedMoneyJpkFieldSerializer>())
                .SetValidateFieldWithContext(o =>
                {
                    int? value = o.Field.GetValueOrDefault<int?>();

                    if (!value.HasValue)
                    {
                        return;
                    }

                    JpkSection deklaracjaSection = o.JpkDocument.Sections.First(section => section.Name == "Deklaracja");

                    int p56 = deklaracjaSection["P_56"].GetValueOrDefault<int>();
                    int p55 = deklaracjaSection["P_55"].GetValueOrDefault<int>();
                    int p52 = deklaracjaSection["P_52"].GetValueOrDefault<int>();

                    // Unlike P_50, a non-positive difference requires exactly 0 here, so a
                    // negative value is also rejected.
                    if (p56 - p55 - p52 <= 0)
                    {
                        if (value != 0)
                        {
                            o.SetError("NettoSwiadczenUslug musi mieć wartość 0, ponieważ P_56 - NettoKorektaPodstawyOpodatkowaniaOrazKorektaVATNaKosztyReprezentacji - zakupSrodkowTrwalychOrazUslugOBudowlachRuala mniejsze niż 0.");
                        }
                    }
                    else
                    {
                        if (value > p56 - p55 - p52)
                        {
                            o.SetError("NettoSwiadczenUslug nie może być wiekszy P_56 - NettoKorektaPodstawyOpodatkowaniaOrazKorektaVATNaKosztyReprezentacji - zakupSrodkowTrwalychOrazUslugOBudowlachRuala");
                        }
                    }
                });

            #endregion P_51


            #region P_52

            // A filled P_52 is only checked for the presence of P_56, and its amount is never
            // compared with anything.
            ConfigureField("ZakupSrodkowTrwalychOrazUslugOBudowlachRuala", 52)
                .SetCaption("Zakup środków trwałych oraz usług o budowlach")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_52), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_52).SerializeAs<UnformattedMoneyJpkFieldSerializer>())
                .SetValidateFieldWithContext(o =>
                {

                    // The section lookup runs before the null check, so it happens even when P_52
                    // is empty.
                    JpkSection deklaracjaSection = o.JpkDocument.Sections.First(section => section.Name == "Deklaracja");

                    if (o.Field.Value == null)
                    {
                        return;
                    }

                    if (!deklaracjaSection["P_56"].GetValueOrDefault<int?>().HasValue)
                    {
                        o.SetError("ZakupSrodkowTrwalychOrazUslugOBudowlachRuala musi być pusty, ponieważ nie podano P_56.");
                    }
                });

            #endregion P_52

            #region P_53

            // P_53 and P_54 are only mapped and carry no validation of their own.
            ConfigureField("NettoAkcyza", 53)
                .SetCaption("Netto akcyza")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_53), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_53).SerializeAs<UnformattedMoneyJpkFieldSerializer>());
            #endregion P_53

            #region P_54

            ConfigureField("NettoPodatekNaliczonyOdeWszystkichNabyc", 54)
                .SetCaption("Netto podatek naliczony ode wszystkich nabyć")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_54), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_54).SerializeAs<UnformattedMoneyJpkFieldSerializer>());
            #endregion P_54

            #region P_540

            // P_540 takes part in a single choice with the W1 to W5 fields. Only setting it to
            // true changes the other fields, but every change, including to false or empty,
            // revalidates the hidden field.
            ConfigureField("SwiadczeniaOkreslonePwArt8Ust1Pkt1i2", 540)
                .SetCaption("Świadczenia określone Pw art 8 ust 1 pkt 1 i 2 ustawy")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_540), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_540).SerializeAs<TrueFalseBoolJpkFieldSerializer>())
                .SetOnValueChanged((document, field) =>
                {
                    JpkSection section = document["Deklaracja"];

                    // The "is true" pattern does not match null or false, so clearing this field
                    // leaves the other fields and WybranaPozycja as they are.
                    if (field.Value is true)
                    {
                        section["PierwszyZatrudnionyPracownikW2017W1"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W2"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W3"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W4"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W5"].Value = false;
                        section["WybranaPozycja"].Value = "SwiadczeniaOkreslonePwArt8Ust1Pkt1i2";
                    }

                    // The hidden field is revalidated so that its emptiness rule reflects the
                    // change just made.
                    section["PierwszyZatrudnionyPracownikW2017"].Validate();
                });

            #endregion P_540

            // W1 mirrors the P_540 handler: setting it to true sets P_540 and W2 to W5 to false
            // and stores this field's name in WybranaPozycja.
            ConfigureField("PierwszyZatrudnionyPracownikW2017W1", 55)
                .SetCaption("Pierwszy zatrudniony pracownik w 2017 w I kwartale")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_55), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_55).SerializeAs<TrueFalseBoolJpkFieldSerializer>())
                .SetOnValueChanged((document, field) =>
                {
                    JpkSection section = document["Deklaracja"];

                    if (field.Value is true)
                    {
                        section["SwiadczeniaOkreslonePwArt8Ust1Pkt1i2"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W2"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W3"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W4"].Value = false;
                        section["PierwszyZatrudnionyPracownikW2017W5"].Value = false;
                        section["WybranaPozycja"].Value = "PierwszyZatrudnionyPracownikW2017W1";
                    }

                    section["PierwszyZatrudnionyPracownikW2017"].Validate();
                });

            // W2 keeps the choice consistent during validation rather than in a change handler. An
            // empty W2 returns early, before ResetField is called.
            ConfigureField("PierwszyZatrudnionyPracownikW2017W2", 55)
                .SetCaption("Pierwszy zatrudniony pracownik w 2017 w II kwartale")
                .SetUseFieldInDocument(true)
                .Map(ForModel(o => o.Deklaracja.P_55), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_55).SerializeAs<TrueFalseBoolJpkFieldSerializer>())
                .SetValidateFieldWithContext(o =>
                {
                    var document = o.JpkDocument;
                    var section = document["Deklaracja"];

                    var field = section["PierwszyZatrudnionyPracownikW2017W1"];

                    if (o.Field.IsEmpty())
                    {
                        return;
                    }

                    // The validator changes state: when W2 is true and W1 is also true, W1 is set
                    // to false. When W2 is false, nothing is changed here.
                    if ((bool)o.Field.Value) if (field.Value is true) field.Value = false;

                    // ResetField runs for any non-empty W2, whether it is true or false, and
                    // receives the document and this field.
                    ResetField("PierwszyZatrudnionyPracownikW2017", document, o.Field);
                });

            // The aggregate field is excluded from the document with SetUseFieldInDocument(false).
            // It is validated only on demand, from the change handlers above.
            ConfigureField("PierwszyZatrudnionyPracownikW2017", 57)
                .SetCaption("Pierwszy zatrudniony pracownik w 2017")
                .SetUseFieldInDocument(false)
                .Map(ForModel(o => o.Deklaracja.P_55), ForSchema(o => o.Deklaracja.PozycjeSzczegolowe.P_55).SerializeAs<TrueFalseBoolJpkFieldSerializer>())
                .SetValidateFieldWithContext(o =>
                {
                    var section = o.JpkDocument["Deklaracja"];

                    var p540 = section["SwiadczeniaOkreslonePwArt8Ust1Pkt1i2"];
                    var w1 = section["PierwszyZatrudnionyPracownikW2017W1"];
                    var w2 = section["PierwszyZatrudnionyPracownikW2017W2"];
                    var w3 = section["PierwszyZatrudnionyPracownikW2017W3"];
                    var w4 = section["PierwszyZatrudnionyPracownikW2017W4"];
                    var w5 = section["PierwszyZatrudnionyPracownikW2017W5"];

                    // Together with the check below, this enforces that the aggregate and its six
                    // inputs are filled or empty together. An empty aggregate with any input
                    // filled is an error.
                    if (o.Field.IsEmpty())
                    {
                        if (!p540.IsEmpty() || !w1.IsEmpty() || !w2.IsEmpty() || !w3.IsEmpty() || !w4.IsEmpty() || !w5.IsEmpty())
                        {
                            o.SetError("Aby P_55, P_56, P_57 był pusty wszystkie pola muszą być puste.");
                        }
                    }

                    // A filled aggregate needs at least one of the six inputs to be non-empty. For
                    // example, if the aggregate is set but P_540 and W1 to W5 are all empty, the
                    // check fails.
                    if (!o.Field.IsEmpty() && p540.IsEmpty() && w1.IsEmpty() && w2.IsEmpty() && w3.IsEmpty() && w4.IsEmpty() && w5.IsEmpty())
                    {
                        o.SetError("Aby P_55<> null to powinno być wypełnione P_56 lub P_57 lub P_58.");
                    }
                });
        }
    }
}
