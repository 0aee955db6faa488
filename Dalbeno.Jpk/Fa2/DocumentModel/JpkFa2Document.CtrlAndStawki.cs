/*
 * Declares how the fields of the JpkFaktury model for the JPK_FA(2) document line up with the
 * fields of the generated JPK schema classes. Most names come as a pair of overloads: one takes a
 * model mapper and one takes a schema mapper, and each selects the property path for the same item
 * on its own side. Some items, such as the invoice total and the row fields, have only a
 * schema-side overload.
 */
using Dalbeno.Common.Xml.Serialization;
using Dalbeno.Jpk.Common.DocumentModel;
using System.Linq;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.Fa2.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.Crypto;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
	/// <summary>
	/// JPK_FA(2)
	/// </summary>
	public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
	{
		/// <summary>
		/// For each Faktura in Faktury, selects the nullable advance-payment amount, while the
		/// schema counterpart selects a non-nullable decimal, so the two sides differ in
		/// nullability.
		/// </summary>
		private static void MapZaliczkaZaplata(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.ForEach<Faktura>(x => x.Faktury).Property<decimal?>(x => x.OpisZaliczki.Zaplata);
		}

		private static void MapZaliczkaZaplata(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach<JPKFaktura>(x => x.Faktura).Property<decimal>(x => x.ZALZaplata);
		}

		/// <summary>
		/// The model side reads the invoice count directly from the collection's Count instead of
		/// from a stored field.
		/// </summary>
		private static void MapLiczbaFaktur(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<int>(x => x.Faktury.Count);
		}

		/// <summary>
		/// The schema holds the count as a string, so StringToInt32Converter is attached to bridge
		/// it to the model's int.
		/// </summary>
		private static void MapLiczbaFaktur(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<string>(x => x.FakturaCtrl.LiczbaFaktur).ConvertUsing<StringToInt32Converter>();
		}

		/// <summary>
		/// Unlike the pairs around it, this name has a schema-side overload only.
		/// </summary>
		private static void MapWartoscFaktur(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.FakturaCtrl.WartoscFaktur);
		}

		/// <summary>
		/// The five tax-rate pairs select the same StawkiPodatku path on both sides with matching
		/// decimal types, so none of them attaches a converter.
		/// </summary>
		private static void MapStawka1(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka1);
		}

		private static void MapStawka1(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka1);
		}

		private static void MapStawka2(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka2);
		}

		private static void MapStawka2(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka2);
		}

		private static void MapStawka3(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka3);
		}

		private static void MapStawka3(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka3);
		}

		private static void MapStawka4(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka4);
		}

		private static void MapStawka4(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka4);
		}

		private static void MapStawka5(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka5);
		}

		private static void MapStawka5(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property<decimal>(x => x.StawkiPodatku.Stawka5);
		}

		/// <summary>
		/// Calls Ignored on the schema mapper without selecting any property.
		/// </summary>
		private static void MapIgnored(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Ignored();
		}

		/// <summary>
		/// These row overloads select string properties of each JPKFakturaWiersz in FakturaWiersz,
		/// and none of them attaches a converter.
		/// </summary>
		private static void MapWierszTyp(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property<string>(x => x.typ);
		}

		private static void MapWierszP2B(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property<string>(x => x.P_2B);
		}

		private static void MapWierszP7(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property<string>(x => x.P_7);
		}

		private static void MapWierszP8A(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach<JPKFakturaWiersz>(x => x.FakturaWiersz).Property<string>(x => x.P_8A);
		}
	}
}
