/*
 * Configures the sales-row columns of the JPK_V7K document: the sale date, the document type and
 * the GTU_01 to GTU_04 flags. Each list entry is an action that, given a column configurator, sets
 * the header and options and pairs a property of each model sales row with the same field on each
 * schema sales row.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : JpkConfiguratorBase<JpkV7K2, JPK, JpkV7K2Document>
    {
	    /// <summary>
	    /// Being expression-bodied, each read of this property builds a new list and new actions.
	    /// </summary>
	    protected override IList<Action<ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document>>> ColumnConfigurators =>
		    new List<Action<ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document>>>
		    {
			    item =>
			    {
				    item.Header("DataSprzedazy");
				    item.Visible(true);
				    // The model side walks WierszeSprzedazy and the schema side walks
				    // Ewidencja.SprzedazWiersz, so each model row lines up with the matching
				    // schema row.
				    item.MapWith(model => 
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.DataSprzedazy), schema =>
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.DataSprzedazy));
			    },
				item =>
				{
				    item.Header("Typ");
				    item.Visible(true);
				    // The choices come from OznaczenieDowoduSprzedazy.Kody. The model keeps the
				    // chosen Kod, while the schema holds TypDokumentu as an enum.
				    item.SelectData(OznaczenieDowoduSprzedazy.Kody);
				    item.MapWith(model =>
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.OznaczenieDowoduSprzedazy.Kod), schema => 
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).PropertyAsEnum(x => x.TypDokumentu));
				},
				item =>
				{
				    item.Header("GTU_01");
				    // Unset flags start as false. On the schema side, BooleanToSignConverter
				    // converts between the model's boolean and the schema's value.
				    item.DefaultValue(false);
				    item.MapWith(model =>
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_01),  schema =>
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_01).ConvertUsing<BooleanToSignConverter>());
				},
				item =>
				{
				    item.Header("GTU_02");
				    item.DefaultValue(false);
				    item.MapWith(model =>
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_02),  schema =>
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_02).ConvertUsing<BooleanToSignConverter>());
				},
				item =>
				{
				    item.Header("GTU_03");
				    item.DefaultValue(false);
				    item.MapWith(model =>
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_03), schema =>
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_03).ConvertUsing<BooleanToSignConverter>());
				},
				item =>
				{
				    // Set up the same way as GTU_01 to GTU_03.
				    item.Header("GTU_04");
				    item.DefaultValue(false);
				    item.MapWith(model =>
						model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_04), schema =>
						schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_04).ConvertUsing<BooleanToSignConverter>());
				}
		    };
	}
}
