/*
 * Registers the fields P_40 to P_49 on the shared documentConfigurationVisitor, which comes from
 * the other parts of this partial class. Each declaration ties a nullable int property on
 * Deklaracja in the model to the matching property under Deklaracja.PozycjeSzczegolowe in the
 * schema, converted with StringExtensions. P_46 and P_49 also get validators. The P_49 validator
 * reads p_57 and p_59 from the document's TransakcjeZakup section.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using System.Collections.Generic;
    using System.Linq;
    using Common.Mapping.Configuration.Model;
    using Common.Mapping.Configuration.Schema;
    using Common.DocumentModel;
    using Common.DocumentModel.Configurators;
    using Mapping.Configuration;
    using Mapping.Configuration.Model;
    using Mapping.Configuration.Schema;
    using Model;
    using Schema;

    internal sealed partial class JpkV7KDocumentConfigurator
    {
        /// <summary>
        /// Each call chains Declare, Model and Schema on the visitor, using the same field key as
        /// the property name on both sides, so a renamed property must be changed in all three
        /// places.
        /// </summary>
        private void Contract()
        {
            documentConfigurationVisitor.Declare<int?>("P_40")
                .Model(m => m.Property(n => n.Deklaracja.P_40))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_40).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_41")
                .Model(m => m.Property(n => n.Deklaracja.P_41))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_41).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_42")
                .Model(m => m.Property(n => n.Deklaracja.P_42))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_42).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_43")
                .Model(m => m.Property(n => n.Deklaracja.P_43))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_43).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_44")
                .Model(m => m.Property(n => n.Deklaracja.P_44))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_44).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_45")
                .Model(m => m.Property(n => n.Deklaracja.P_45))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_45).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_46")
                .Model(m => m.Property(n => n.Deklaracja.P_46))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_46).ConvertUsing<StringExtensions>())
                .Validate(f =>
                {
                    // A null int? boxes to null and fails the `is int` test, so an empty P_46
                    // passes; any positive value, such as 5, sets the error, while 0 and negative
                    // values pass.
                    if (f.Field.Value is int && ((int)f.Field.Value) > 0)
                    {
                        f.SetError("Wartość wobu przekazywana do pliku jest większa niż 0");
                    }
                });

            documentConfigurationVisitor.Declare<int?>("P_47")
                .Model(m => m.Property(n => n.Deklaracja.P_47))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_47).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_48")
                .Model(m => m.Property(n => n.Deklaracja.P_48))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_48).ConvertUsing<StringExtensions>());

            documentConfigurationVisitor.Declare<int?>("P_49")
                .Model(m => m.Property(n => n.Deklaracja.P_49))
                .Schema(s => s.Property(n => n.Deklaracja.PozycjeSzczegolowe.P_49).ConvertUsing<StringExtensions>())
                .Validate(f =>
                {
                    var wartosc = f.Field.GetValueOrDefault<int?>();

                    // An empty P_49 is not checked at all, so the section lookup below runs only
                    // when a value is present.
                    if (wartosc.HasValue == false)
                    {
                        return;
                    }

                    // First throws if the document has no section named TransakcjeZakup.
                    var sekcjaZawierajacaPoleDoWalidacji = f.JpkDocument.Sections.First(x => x.Name == "TransakcjeZakup");

                    var p_57 = sekcjaZawierajacaPoleDoWalidacji["p_57"].GetValueOrDefault<int>();
                    var p_59 = sekcjaZawierajacaPoleDoWalidacji["p_59"].GetValueOrDefault<int>();

                    // When p_57 minus p_59 is zero or below, P_49 may not be positive. For
                    // example, with p_57 = 100 and p_59 = 100 the difference is 0, so P_49 = 1 is
                    // an error and P_49 = 0 passes.
                    if (p_57 - p_59 <= 0)
                    {
                        if (wartosc > 0)
                        {
                            f.SetError("p_57 - p_59 pow inny niz 0 i p_45 wieksze od 0");
                        }
                        return;
                    }

                    // Otherwise the difference is an upper bound. With p_57 = 100 and p_59 = 40 it
                    // is 60, so P_49 = 70 is an error and 60 passes.
                    if ((p_57 - p_59) < wartosc.Value)
                    {
                        f.SetError("Wartość p_45 nie może byc wieksza niż p_57 - p_59 ");
                    }
                });
        }
    }
}
