/*
 * Holds the data a report prints for a margin invoice: seller, buyer and recipient data, item
 * rows, totals in the invoice currency and in PLN with their amounts in words, payment data,
 * switches that hide parts of the printout, JPK and KSeF fields, and label lists. Extra calculated
 * fields come from the provider named in the attribute. Apart from the lazily loaded WZ documents,
 * the issue date and the original/copy/duplicate mark, every member is a plain auto-property.
 * Whatever fills the model must make related values agree, since nothing here derives one from
 * another.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using System;
	using System.Collections.Generic;
	using BaseClasses.Interfaces.Entities;
	using DevExpress.XtraReports.Design;

	[CalculatedFieldsProviderAttribute(typeof(Wydruki.PolaDodatkowe.Providers.FakturaMarzaCalculatedFieldsProvider))]
	public class FakturaMarza : BaseDataModel, IOznaczeniaJPK, IKSeFDokument, IOryginalKopiaDuplikat, IZrodloEtykiet
	{
		private Func<DokumentyWZ> DokWZFunqKK;

		/// <summary>
		/// Hands back the stored delegate without calling it, so DokumentyWZ stays unloaded.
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
				// Loads the WZ documents on first read and caches them. A null result counts as
				// not loaded, so the delegate runs again on the next read. Without a prior
				// SetDokumentyWzProvider the call throws a NullReferenceException.
				if (this._DokumentyWZ == null)
				{
					this._DokumentyWZ = DokWZFunqKK();
				}
				return this._DokumentyWZ;
			}
		}

		/// <summary>
		/// Keeps the issue date given by the caller even when a KSeF date hides it.
		/// </summary>
		DateTime _dataWystawienia;

		public Podmiot DanePodmiotu { get; set; }
		public OpisKontrahenta DaneKontrahenta { get; set; }
		public DateTime DataSprzedazy { get; set; }

		public DateTime DataWystawienia
		{
			get
			{
                // A KSeF issue date overrides the assigned date. If DataWystawienia is set to day
                // A and KSeFDataWystawienia to day B, reads return B. If the KSeF date is later
                // set back to null, reads return A again.
                if (this.KSeFDataWystawienia.HasValue)
                    return this.KSeFDataWystawienia.Value;

				return _dataWystawienia;
			}
			// Writes only the backing field and leaves KSeFDataWystawienia unchanged, so an
			// assignment has no visible effect while a KSeF date is present.
			set { this._dataWystawienia = value; }
		}

		public DateTime DataDuplikatu { get; set; }
		public string EtykietaDatySprzedazy { get; set; }
		public string FaktureOdebral { get; set; }
		public string FaktureWystawil { get; set; }
		public string FormaPlatnosci { get; set; }
		public string Informacje { get; set; }
		public string KodQR { get; set; }
		public string KodQRPLN { get; set; }
		/// <summary>
		/// The amounts, the texts in words and the PLN variants below are set separately. For
		/// example, RazemPLN is not computed from Razem and WalutaKurs here.
		/// </summary>
		public bool KursWalutyWidoczny { get; set; }
		public string MiejsceWystawienia { get; set; }
		public string NabywcaAdres { get; set; }
		public string NabywcaNazwa { get; set; }
		public string NabywcaNip { get; set; }
		public string NumerFaktury { get; set; }
		public string NumerKonta { get; set; }
		public bool OpcjaDodatniRabat { get; set; }
		public bool OpcjaPrzeliczNaPLN { get; set; }
		public string OznaczenieFaktury { get; set; }
		public string PlatnoscLink { get; set; }
		public PozycjeBezPodatku PozycjeFaktury { get; set; }
		public decimal Rabat { get; set; }
		public decimal Razem { get; set; }
		public decimal RazemPLN { get; set; }
		public decimal DoZaplaty { get; set; }
		public decimal Zaplacono { get; set; }
		public string RazemEtykieta { get; set; }
		public string RazemSlownie { get; set; }
		public string RazemSlownieEN { get; set; }
		public string RazemSlownieDE { get; set; }
		public string RazemSlownieFR { get; set; }
		public string RazemSlownieWPLN_PL { get; set; }
		public string RazemSlownieWPLN_EN { get; set; }
		public string RazemSlownieWPLN_DE { get; set; }
		public string RazemSlownieWPLN_FR { get; set; }
		public string SlownieWartoscDoZaplaty_PL { get; set; }
		public string SlownieWartoscDoZaplaty_EN { get; set; }
		public string SlownieWartoscDoZaplaty_DE { get; set; }
		public string SlownieWartoscDoZaplaty_FR { get; set; }
		public string SlownieWartoscDoZaplatyWPLN_PL { get; set; }
		public string SlownieWartoscDoZaplatyWPLN_EN { get; set; }
		public string SlownieWartoscDoZaplatyWPLN_DE { get; set; }
		public string SlownieWartoscDoZaplatyWPLN_FR { get; set; }
		public string SprzedawcaAdres { get; set; }
		public string SprzedawcaNazwa { get; set; }
		public string SprzedawcaNip { get; set; }
		public string OdbiorcaAdres { get; set; }
		public string OdbiorcaNazwa { get; set; }
		public string OdbiorcaNip { get; set; }
		public string OdbiorcaNipCyfry { get; set; }
		public string StopkaRTF { get; set; }
		public DateTime TerminZaplaty { get; set; }
		public string TytulFaktury { get; set; }
		public bool UsunDateDostawy { get; set; }
		public bool UsunDateZaplaty { get; set; }
		public bool UsunFormeZaplaty { get; set; }
		public bool UsunKodQR { get; set; }
		public bool UsunPodpisy { get; set; }
		public bool UsunStawkiVAT { get; set; }
		public string UwagiRTF { get; set; }
		public string Waluta { get; set; }
		public string WalutaKurs { get; set; }
		public decimal WartoscZaplacona { get; set; }
		public decimal WartoscZaplaconaPLN { get; set; }
		public decimal WartoscDoZaplaty { get; set; }
		public decimal WartoscDoZaplatyPLN { get; set; }

		#region IOznaczeniaJPK Members

		public string JpkKodyGTU { get; set; }

		public string JpkKodyProcedur { get; set; }

		#endregion IOznaczeniaJPK Members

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
				// The checks run in order of precedence: duplicate, then original with copy,
				// original, copy. When no flag is set the mark is an empty string.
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

		public string SprzedawcaNipCyfry { get; set; }
		public string NabywcaNipCyfry { get; set; }
		public int DniPlatnosci { get; set; }

		#region IZrodloEtykiet Members

		public List<OpisEtykiety> EtykietyTowarow { get; set; }

		public OpisFlagi Flaga { get; set; }

		public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }

		#endregion
	}
}
