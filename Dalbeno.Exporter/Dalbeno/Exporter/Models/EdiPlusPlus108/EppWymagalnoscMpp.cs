/*
 * Models records for the split-payment section. A container record has a fixed Nazwa text and a
 * list of child records, and each child pairs a document number with a split-payment flag. Width
 * attributes mark the fields of each record.
 */
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
	public class EppWymagalnosciMpp : EppRecord
	{
		private List<EppWymagalnoscMpp> wymagalnosciMpp;

		public EppWymagalnosciMpp()
		{
			// The list starts empty so entries can be added straight away, but the public setter
			// can still replace it, even with null.
			this.WymagalnosciMpp = new List<EppWymagalnoscMpp>();
		}

		[Width(1)]
		public string Nazwa
		{
			get { return Texts.MPPMechanism; }
		}

		public List<EppWymagalnoscMpp> WymagalnosciMpp
		{
			get { return this.wymagalnosciMpp; }
			set { this.wymagalnosciMpp = value; }
		}
	}

	public class EppWymagalnoscMpp : EppRecord
	{
		private string numerDokumentu;
		private bool czyMpp;

		public EppWymagalnoscMpp()
		{
		}

		/// <summary>
		/// Numer wymagalności
		/// </summary>
		[Width(1)]
		public string NumerDokumentu
		{
			get { return this.numerDokumentu; }
			set { this.numerDokumentu = value; }
		}

		/// <summary>
		/// Element odnoszny sie do szczegolow dotyczacych mechanizmu podzielonej platnosci
		/// </summary>
		[Width(2)]
		public bool CzyMpp
		{
			get { return this.czyMpp; }
			set { this.czyMpp = value; }
		}
    }
}
