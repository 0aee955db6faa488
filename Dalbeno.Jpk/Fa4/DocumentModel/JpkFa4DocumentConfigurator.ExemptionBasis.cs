/*
 * Configures the exemption-basis columns of the invoice table and the columns next to them. Each
 * ConfigureXxxColumn sets a header and a pair of model and schema mappings, and the three P19
 * columns also get a shared validator and a change handler. Model mappings point at per-invoice
 * properties of JpkFa4, and schema mappings point at fields of each JPK Faktura entry. The change
 * handlers clear entries that the validator then requires to be non-empty.
 */
#region

using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

#endregion

#pragma warning disable 1591

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
	internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
	{
		private static void MapP19(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_19);
		}

		/// <summary>
		/// Clears all three entries that ValidateExemptionBasis reads, so any change to P19 resets
		/// every basis value in that row.
		/// </summary>
		private static void OnP19Changed(JpkFa4Document document, JpkTableRow row, JpkField field)
		{
			row[StringTable.Get(-1483496314)].Clear();
			row[StringTable.Get(-1483495961)].Clear();
			row[StringTable.Get(-1483482600)].Clear();
		}

		private static void ConfigureP19AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483496206));
			// Passing the same name twice lets overload resolution bind the model mapping to one
			// parameter and the schema mapping to the other.
			column.Map(MapP19A, MapP19A);
			column.Validate(ValidateExemptionBasis);
			column.OnChanged(OnP19AChanged);
		}

		private static void MapP19A(IConfigureModelMapper<JpkFa4> model)
		{
			model.ForEach(x => x.Faktury).Property(x => x.PodstawaZwolnieniaA);
		}

		private static void MapP19A(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_19A);
		}

		/// <summary>
		/// Runs the check only when the row's flag entry reads true, and then sets the error if all
		/// three basis entries are null or empty. For example, a true flag with entries "", null
		/// and "" gives the error, while a single non-empty entry or a false flag gives none. The
		/// same method is attached to the P19A, P19B and P19C columns.
		/// </summary>
		private static void ValidateExemptionBasis(JpkTableFieldValidationContext<JpkFa4, JPK, JpkFa4Document> context)
		{
			if (context.Row[StringTable.Get(-1483495822)].GetValueOrDefault<bool>())
			{
				string basisA = context.Row[StringTable.Get(-1483496314)].GetValueOrDefault<string>();
				string basisB = context.Row[StringTable.Get(-1483495961)].GetValueOrDefault<string>();
				string basisC = context.Row[StringTable.Get(-1483482600)].GetValueOrDefault<string>();
				if (string.IsNullOrEmpty(basisA) && string.IsNullOrEmpty(basisB) && string.IsNullOrEmpty(basisC))
				{
					context.SetError(StringTable.Get(-1483573315));
				}
			}
		}

		/// <summary>
		/// Each of the three column handlers clears two of the validator's entries and leaves a
		/// different one untouched: the first entry here, the second in OnP19BChanged and the third
		/// in OnP19CChanged.
		/// </summary>
		private static void OnP19AChanged(JpkFa4Document document, JpkTableRow row, JpkField field)
		{
			row[StringTable.Get(-1483495961)].Clear();
			row[StringTable.Get(-1483482600)].Clear();
		}

		private static void ConfigureP19BColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483495981));
			column.Map(MapP19B, MapP19B);
			column.Validate(ValidateExemptionBasis);
			column.OnChanged(OnP19BChanged);
		}

		private static void MapP19B(IConfigureModelMapper<JpkFa4> model)
		{
			model.ForEach(x => x.Faktury).Property(x => x.PodstawaZwolnieniaB);
		}

		private static void MapP19B(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_19B);
		}

		private static void OnP19BChanged(JpkFa4Document document, JpkTableRow row, JpkField field)
		{
			row[StringTable.Get(-1483496314)].Clear();
			row[StringTable.Get(-1483482600)].Clear();
		}

		private static void ConfigureP19CColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483482604));
			column.Map(MapP19C, MapP19C);
			column.Validate(ValidateExemptionBasis);
			column.OnChanged(OnP19CChanged);
		}

		private static void MapP19C(IConfigureModelMapper<JpkFa4> model)
		{
			model.ForEach(x => x.Faktury).Property(x => x.PodstawaZwolnieniaC);
		}

		private static void MapP19C(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_19C);
		}

		private static void OnP19CChanged(JpkFa4Document document, JpkTableRow row, JpkField field)
		{
			row[StringTable.Get(-1483496314)].Clear();
			row[StringTable.Get(-1483495961)].Clear();
		}

		private static void ConfigureP20Column(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483588795));
			column.Map(MapP20, MapP20);
		}

		private static void MapP20(IConfigureModelMapper<JpkFa4> model)
		{
			// The model side supplies the constant false for every invoice instead of reading a
			// property.
			model.ForEach(x => x.Faktury).UseConstant(false);
		}

		private static void MapP20(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_20);
		}

		private static void ConfigureP20AColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483483051));
			column.Map(MapP20A, MapP20A);
		}

		private static void MapP20A(IConfigureModelMapper<JpkFa4> model)
		{
			// Ignored gives P20A no model-side source, so only its schema mapping is used.
			model.Ignored();
		}

		private static void MapP20A(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(x => x.Faktura).Property(x => x.P_20A);
		}

		private static void ConfigureP20BColumn(ColumnConfigurator<JpkFa4, JPK, JpkFa4Document> column)
		{
			column.Header(StringTable.Get(-1483482792));
			column.Map(MapP20B, MapP20B);
		}

		private static void MapP20B(IConfigureModelMapper<JpkFa4> model)
		{
			// As with P20A, no model property feeds this column.
			model.Ignored();
		}
	}
}

#pragma warning restore 1591
