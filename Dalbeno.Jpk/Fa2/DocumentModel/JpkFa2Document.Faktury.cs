/*
 * Declares how each field of a JpkFaktury source lines up with a place in the model tree and a
 * place in the JPK schema tree. BuildFaktury takes a MapperBuilder and calls AddField once per
 * field, chaining Model and Schema, each a path of To steps from the root. Header and party fields
 * follow the same shape on both sides, differing only in the first step, NaglowekJpk versus
 * Naglowek. The method keeps no state and returns nothing, so all of its effect goes through the
 * builder passed in.
 */
using System.Linq.Expressions;
using System.Xml.Schema;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
	public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
	{
		private static void BuildFaktury(MapperBuilder<JpkFaktury, JPK> builder)
		{
			// Each chain names a source member, then one path into the model and one into the
			// schema, with the To steps read in order from the root down to the leaf.
			builder.AddField(x => x.KodWaluty)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.KodWaluty))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.KodWaluty));
			builder.AddField(x => x.NazwaPliku)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.NazwaPliku))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.NazwaPliku));
			// Source member Kraj lands on KodKraju on both sides, so names need not match along a
			// chain.
			builder.AddField(x => x.Nabywca.Kraj)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.Nabywca).To(x => x.KodKraju))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.Nabywca).To(x => x.KodKraju));
			builder.AddField(x => x.Nabywca.Nazwa)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.Nabywca).To(x => x.NazwaPelna))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.Nabywca).To(x => x.NazwaPelna));
			builder.AddField(x => x.Nabywca.Nip)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.Nabywca).To(x => x.NIP))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.Nabywca).To(x => x.NIP));
			builder.AddField(x => x.NrId)
				.Model(m => m.To(x => x.Podmiot).To(x => x.NrID))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.NrID));
			builder.AddField(x => x.DataWysylki)
				.Model(m => m.To(x => x.Podmiot).To(x => x.DataWytworzeniaJPK))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.DataWytworzeniaJPK));
			builder.AddField(x => x.Wystawca.Kraj)
				.Model(m => m.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.KodKraju))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.KodKraju));
			builder.AddField(x => x.Wystawca.Nazwa)
				.Model(m => m.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.NazwaPelna))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.NazwaPelna));
			builder.AddField(x => x.Wystawca.Nip)
				.Model(m => m.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.NIP))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.NIP));
			builder.AddField(x => x.TypGrupyPodmiotu)
				.Model(m => m.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.TypGrupyPodmiotu))
				.Schema(s => s.To(x => x.Podmiot).To(x => x.Wystawca).To(x => x.TypGrupyPodmiotu));
			// The source path goes two levels deep, KodUrzedu inside KodUrzedu, while both targets
			// stop one level under the header.
			builder.AddField(x => x.KodUrzedu.KodUrzedu)
				.Model(m => m.To(x => x.NaglowekJpk).To(x => x.KodUrzedu))
				.Schema(s => s.To(x => x.Naglowek).To(x => x.KodUrzedu));
			// From here on the model path is a single step from the root, while the schema path
			// goes under Faktura to a P_ member.
			builder.AddField(x => x.Numer)
				.Model(m => m.To(x => x.NumerFaktury))
				.Schema(s => s.To(x => x.Faktura).To(x => x.P_2A));
			builder.AddField(x => x.SposobZaplaty)
				.Model(m => m.To(x => x.SposobZaplaty))
				.Schema(s => s.To(x => x.Faktura).To(x => x.P_14));
			builder.AddField(x => x.MetodaKasowa)
				.Model(m => m.To(x => x.MetodaKasowa))
				.Schema(s => s.To(x => x.Faktura).To(x => x.P_13_10_Specified));
			// The schema path is the same P_14 used for SposobZaplaty above, so both source fields
			// point at one schema member.
			builder.AddField(x => x.TerminPlatnosci)
				.Model(m => m.To(x => x.TerminPlatnosci))
				.Schema(s => s.To(x => x.Faktura).To(x => x.P_14));
		}
	}
}
