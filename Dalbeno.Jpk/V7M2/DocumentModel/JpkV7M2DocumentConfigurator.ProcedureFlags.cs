/*
 * Declares seven columns of the JpkV7M2 document in the constructor, each with an empty header and
 * false as its default value. Six columns tie one flag of each model sales row to the field with
 * the same name on each schema sales row. The seventh column passes both of its mappings to
 * MapNextProcedureFlag.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configuration;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.V7M2.DocumentModel.ValueConverters;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<Dalbeno.Jpk.V7M2.Model.JpkV7M2, Dalbeno.Jpk.V7M2.Schema.JPK, JpkV7M2Document>
	{
		#region Implementation of IDocumentConfigurator

		public JpkV7M2DocumentConfigurator()
		{
			// Each Column call takes a lambda that configures one column, and the six flag columns
			// below differ only in the property they name.
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				// The first selector walks the model's WierszeSprzedazy and the second walks the
				// schema's Ewidencja.SprzedazWiersz; values passing between the two go through
				// BooleanFlagConverter.
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.IED),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.IED).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.TP),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.TP).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.TT_WNT),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.TT_WNT).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.TT_D),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.TT_D).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.MR_T),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.MR_T).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				column.Map(mm => mm.ForEach(m => m.WierszeSprzedazy).Property(sw => sw.MR_UZ),
					sm => sm.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(sw => sw.MR_UZ).ConvertUsing<BooleanFlagConverter>());
			});
			this.Column(column =>
			{
				column.Header("");
				column.DefaultValue(false);
				// Unlike the columns above, this column gives MapNextProcedureFlag for both the
				// model side and the schema side and attaches no converter here.
				column.Map(MapNextProcedureFlag, MapNextProcedureFlag);
			});
		}

		#endregion
	}
}
