/*
 * Holds the data a report prints for a final invoice: order, advance and remaining sums, the
 * settlement rows, KSeF identifiers, the original/copy/duplicate mark and label lists, with extra
 * calculated fields coming from the provider named in the attribute. The WZ documents are loaded
 * lazily. The caller passes a delegate to SetDokumentyWzProvider before DokumentyWZ is first read,
 * and the property then keeps the result.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraReports.Design;

	[CalculatedFieldsProviderAttribute(typeof(Wydruki.PolaDodatkowe.Providers.FakturaKoncowaCalculatedFieldsProvider))]
	public class FakturaKoncowa : BaseDataModel, IKSeFDokument, IOryginalKopiaDuplikat, IZrodloEtykiet
	{
		private Func<DokumentyWZ> DokWZFunqKK;

		/// <summary>
		/// Returns the stored delegate itself, not its result, so calling this never loads
		/// DokumentyWZ.
		/// </summary>
		internal Func<DokumentyWZ> GetCustomFieldValues()
		{
			return this.DokWZFunqKK;
		}

		internal void SetDokumentyWzProvider(Func<DokumentyWZ> provider)
		{
			this.DokWZFunqKK = provider;
		}

		DokumentyWZ _DokumentyWZ;
		public DokumentyWZ DokumentyWZ
		{
			get
			{
				// Null marks "not loaded yet". If the delegate returns null it runs again on every
				// read. If no provider was set, the call throws a NullReferenceException. Once a
				// value is cached, a later SetDokumentyWzProvider does not replace it.
				if (this._DokumentyWZ == null)
				{
					this._DokumentyWZ = DokWZFunqKK();
				}
				return this._DokumentyWZ;
			}
		}

		public Zamowienie Zamowienie { get; set; }

		public decimal SumaZamowienia { get; set; }

		public decimal SumaZaliczek { get; set; }

		public decimal SumaPoZaliczkach { get; set; }

		public OpisFakturyKoncowej OpisFaktury { get; set; }

		public List<PozycjaRozliczeniaZaliczki> RozliczenieZaliczek { get; set; }

		#region IKSeFDokument Members

		public string KSeFNumerDokumentu { get; set; }

		public DateTime? KSeFDataWystawienia { get; set; }

		public string KSeFLinkWeryfikacyjny { get; set; }

		#endregion IKSeFDokument Members

		#region IOryginalKopiaDuplikat Members

		public bool OpcjaDuplikat { get; set; }

		public bool OpcjaKopia { get; set; }

		public bool OpcjaOryginal { get; set; }

		public string OznaczenieOryginalKopiaDuplikat
		{
			get
			{
				// Duplicate wins over all other flags: with OpcjaDuplikat and OpcjaOryginal both
				// true the result is "DUPLIKAT". With no flag set the result is empty.
				if (this.OpcjaDuplikat)
					return "DUPLIKAT";

				if (this.OpcjaOryginal && this.OpcjaKopia)
					return "ORYGINAŁ, KOPIA";

				if (this.OpcjaOryginal)
					return "ORYGINAŁ";

				if (this.OpcjaKopia)
					return "KOPIA";

				return string.Empty;
			}
		}

		#endregion IOryginalKopiaDuplikat Members

		public decimal Zaplacono { get; set; }
		public decimal SumaPozostaloDoZaplaty { get; set; }
		public DateTime DataDuplikatu { get; set; }
		
		#region IZrodloEtykiet Members

		public List<OpisEtykiety> EtykietyTowarow { get; set; }

		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }

		#endregion
	}

}
