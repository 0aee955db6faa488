/*
 * Sets up how the declaration positions P_11 to P_22 are mapped between model and schema, as part
 * of the partial JpkV7MDocumentConfigurator. For each position, one mapper reads the flat path
 * Deklaracja.P_x, and for P_11 through P_21 a second mapper reaches the same position one level
 * deeper, under Deklaracja.PozycjeSzczegolowe. Each schema-side registration shown here converts
 * its value with NullableIntSchemaValueConverter. All registrations live in the private method
 * SetUpMappers and take effect when it is called.
 */
using System.Diagnostics.CodeAnalysis;

using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Sourced;

using JpkV7M = Dalbeno.Jpk.V7M.Model.JpkV7M;
using JPK = Dalbeno.Jpk.V7M.Schema.JPK;

using Dalbeno.Jpk.V7M.DocumentModel;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
	internal sealed partial class JpkV7MDocumentConfigurator : BaseDocumentMapConfigurator<JpkV7M, JPK, JpkV7MDocument>
	{
		/// <summary>
		/// Registers mappers in pairs, model side then schema side, one pair per position, in
		/// ascending order from P_11.
		/// </summary>
		private void SetUpMappers()
		{
			// The model-side registration names only the property path and sets no converter.
			SetUpModelMapper(
				d => d
					.Property(m => m.Deklaracja.P_11));
			// The schema-side registration differs from the model one in two ways: its path goes
			// through PozycjeSzczegolowe, and its value is passed through
			// NullableIntSchemaValueConverter.
			SetUpSchemaMapper(
				d => d
					.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_11)
					.ConvertUsing<NullableIntSchemaValueConverter>());

			SetUpModelMapper(
				d => d
					.Property(m => m.Deklaracja.P_12));
			SetUpSchemaMapper(
				d => d
					.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_12)
					.ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_13));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_13)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_14));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_14)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_15));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_15)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_16));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_16)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_17));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_17)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

		    SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_18));
		    SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_18)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

            // P_19 to P_21 repeat the same pattern, with matching property names on both sides, so
            // adding a position means adding one such pair.
            SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_19));
            SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_19)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

            SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_20));
            SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_20)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

            SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_21));
            SetUpSchemaMapper(
                d => d
                    .Property(m => m.Deklaracja.PozycjeSzczegolowe.P_21)
                    .ConvertUsing<NullableIntSchemaValueConverter>());

            // P_22 is registered on the model side only; this method sets up no schema mapper for
            // it.
            SetUpModelMapper(
                d => d
                    .Property(m => m.Deklaracja.P_22));
		}
	}
}
