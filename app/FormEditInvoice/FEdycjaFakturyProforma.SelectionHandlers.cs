/*
 * Event handlers and explicit interface members of the pro forma invoice edit form. They copy
 * values picked in selection dialogs into `hk.Dokument` and into display controls. They keep the
 * split-payment flag in step across `db`, `cb` and the document, and switch two action buttons by
 * tab. They also run a price-change dialog over the rows of `I.Wycena`, writing new prices back by
 * GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Models;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Database;

namespace FormEditInvoice
{
	public partial class FEdycjaFakturyProforma : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaFakturyProforma, IShowableDialog, IRefreshCustomFieldsForm
	{
		/// <summary>
		/// The explicit interface members forward to the base class, except the parameterless
		/// `ShowDialog`, which calls the form's own `ShowDialog`.
		/// </summary>
		void IEdycjaFakturyProforma.DocumentEdit(int id)
		{
			base.DocumentEdit(id);
		}
		void IEdycjaFakturyProforma.DocumentNew()
		{
			base.DocumentNew();
		}
		DialogResult IShowableDialog.ShowDialog()
		{
			return ShowDialog();
		}
		DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
		{
			return base.ShowDialog(owner);
		}
		void OnPrzedstawicielWybrany(object sender, WyborPrzedstawicielaEventArgs e)
		{
			this.Ha.Text = e.Nazwa;
		}
		/// <summary>
		/// Returns the form's `DuringDataLoading` flag; the procedure variant below returns the
		/// same flag.
		/// </summary>
		bool IsDuringDataLoadingKontoKasa()
		{
			return DuringDataLoading;
		}
		void OnKontoKasaSplitPaymentChanged(object sender, EventArgs e)
		{
			this.db.SplitPayment = this.cb.SplitPayment;
		}
		bool IsDuringDataLoadingProcedura()
		{
			return DuringDataLoading;
		}
		void OnProceduraSplitPaymentChanged(object sender, EventArgs e)
		{
			// The document first takes `db`'s flag, then `cb` takes the document's, so afterwards
			// all three hold the same value.
			this.hk.Dokument.SplitPayment = this.db.SplitPayment;
			this.cb.SplitPayment = this.hk.Dokument.SplitPayment;
		}
		void OnDataDokumentuChanged(object sender, EventArgs e)
		{
			// Always stores a non-null date, taken from `ma.DateTime`.
			this.db.DataDokumentu = new DateTime?(this.ma.DateTime);
		}
		void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// `hu` and `hv` are shown only while `hz` is the selected page; any other page hides
			// both.
			if (e.Page == this.hz)
			{
				SetActionButtonVisibility(this.hu, true);
				SetActionButtonVisibility(this.hv, true);
				return;
			}
			SetActionButtonVisibility(this.hu, false);
			SetActionButtonVisibility(this.hv, false);
		}
		void ZmienCeny()
		{
			List<CWierszPrzeliczalny> list = new List<CWierszPrzeliczalny>();
			foreach (CWierszWycenyFaktury cwierszWycenyFaktury in this.I.Wycena)
			{
				// Rows without a GUID get a new one here, because new prices are matched back to
				// rows by GUID after the dialog.
				if (string.IsNullOrWhiteSpace(cwierszWycenyFaktury.Guid))
				{
					cwierszWycenyFaktury.Guid = GlobalHelper.GetNewGuidAsString();
				}
				CWierszPrzeliczalny item = new CWierszPrzeliczalny
				{
					Guid = new Guid(cwierszWycenyFaktury.Guid),
					IdMaterialu = cwierszWycenyFaktury.IdMaterialu,
					NazwaTowaru = cwierszWycenyFaktury.NazwaTowaru,
					CenaNetto = cwierszWycenyFaktury.CenaNetto,
					CenaBrutto = cwierszWycenyFaktury.CenaBrutto,
					VAT = cwierszWycenyFaktury.VAT
				};
				list.Add(item);
			}
			using (FZmianaCen fzmianaCen = new FZmianaCen())
			{
				fzmianaCen.Przelicz(list, this.I.SposobLiczenia, DataGettingHelper.ToDecimalRounded(this.aa.EditValue, decimal.One, 6));
				if (fzmianaCen.ShowDialog(this) == DialogResult.OK)
				{
					using (List<CWierszPrzeliczalny>.Enumerator enumerator2 = fzmianaCen.PozycjePrzeliczone.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							CWierszPrzeliczalny noweCeny = enumerator2.Current;
							// `First` throws if no row carries the returned GUID, and `Guid.Parse`
							// throws on a malformed one. Only net and gross prices are copied
							// back; VAT and the other fields stay as they were.
							CWierszWycenyFaktury cwierszWycenyFaktury2 = this.I.Wycena.First((CWierszWycenyFaktury wiersz) => Guid.Parse(wiersz.Guid) == noweCeny.Guid);
							cwierszWycenyFaktury2.CenaNetto = noweCeny.CenaNetto;
							cwierszWycenyFaktury2.CenaBrutto = noweCeny.CenaBrutto;
						}
					}
					// Recalculation runs only after OK; `RefreshData` below runs on cancel as
					// well.
					this.I.PrzeliczWszystko();
				}
			}
			this.I.RefreshData();
		}
		void SortujPozycje()
		{
			this.I.Sortuj();
		}
		void OnMaterialyWybrane(object sender, WyborMaterialowEventArgs e)
		{
			using (List<CMaterial>.Enumerator enumerator = e.Materialy.GetEnumerator())
			{
				// Each chosen material is passed to `a` in list order, and the grid is refreshed
				// once after the loop rather than per item.
				while (enumerator.MoveNext())
				{
					CMaterial cmaterial = enumerator.Current;
					this.a(cmaterial);
				}
			}
			this.I.RefreshData();
		}
		DokumentKupnaSprzedazyBase GetDokumentKontoKasa()
		{
			return this.hk.Dokument;
		}
		DokumentKupnaSprzedazyBase GetDokumentProcedura()
		{
			return this.hk.Dokument;
		}

		private void OnFirmaWybrana(object sender, WyborFirmyEventArgs e)
		{
			// The seller's ID, name, address and NIP come from the chosen entity. `ka` shows `a`
			// applied to those three values, `K` gets the entity's default place of issue, and `c`
			// runs last.
			this.hk.Dokument.IDPodmiotu = ((IdentifiableEntity)e.Podmiot).ID;
			this.hk.Dokument.SprzedawcaNazwa = e.Podmiot.DoDrukuNazwa;
			this.hk.Dokument.SprzedawcaAdres = e.Podmiot.DoDrukuAdres;
			this.hk.Dokument.SprzedawcaNIP = e.Podmiot.DoDrukuNip;
			this.ka.Text = this.a(this.hk.Dokument.SprzedawcaNazwa, this.hk.Dokument.SprzedawcaAdres, this.hk.Dokument.SprzedawcaNIP);
			this.K.Text = e.Podmiot.DomyslneMiejsceWystawienia;
			this.c();
		}
		void OnPracownikWybrany(object sender, WyborPracownikaEventArgs e)
		{
			this.Ga.Text = e.Pracownik.ImieNazwisko;
			// `Tag` is set to the same text as `Text`.
			this.Ga.Tag = this.Ga.Text;
		}
		void OnOdbiorcaWybrany(object sender, WyborKontrahentaEventArgs e)
		{
			this.hk.Dokument.OdbiorcaNazwa = e.Kontrahent.DoDrukuNazwa;
			this.hk.Dokument.OdbiorcaAdres = e.Kontrahent.DoDrukuAdres;
			this.hk.Dokument.OdbiorcaNIP = e.Kontrahent.DoDrukuNip;
			this.hk.Dokument.IDOdbiorcy = new int?(e.Kontrahent.Id);
			this.Va.Text = this.a(this.hk.Dokument.OdbiorcaNazwa, this.hk.Dokument.OdbiorcaAdres, this.hk.Dokument.OdbiorcaNIP);
		}
		void OnAdresDostawyWybrany(object sender, WyborAdresuDostawyEventArgs e)
		{
			this.hk.Dokument.OdbiorcaNazwa = e.Nazwa;
			this.hk.Dokument.OdbiorcaAdres = e.Adres;
			this.hk.Dokument.OdbiorcaNIP = e.Nip;
			// A delivery address has no contractor record, so `IDOdbiorcy` is cleared. This stops
			// a previously chosen recipient's ID from staying beside the new name, address and
			// NIP.
			this.hk.Dokument.IDOdbiorcy = null;
			this.Va.Text = this.a(e.Nazwa, e.Adres, e.Nip);
		}
	}
}
