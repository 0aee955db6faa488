/*
 * Runs a fixed chain of document-selection dialogs for a project edit form, copies editor values
 * and computed totals into the edited project document, and handles custom fields, form position
 * and disposal. The chain starts in ShowOrderSelection. Each dialog's WyborDokumentu event opens
 * the next dialog type, and the last dialog's event recomputes the summary labels. Both
 * UpdateLabels and ApplyEditorValuesToDocument sum the abo grid (stored as revenue) and the abp
 * grid (stored as costs). LoadCustomFields builds the zs dictionary that SaveCustomFields later
 * writes back into zq.
 */
using System;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DevExpress.XtraEditors;
using FormEditCommon;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;
using Registry;
using DialogsCommon;
using DevExpress.XtraEditors.Controls;
using DatabaseLibraries;

namespace FormEditOrder
{
	public partial class FProjectEdit : FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, IEdycjaProjektu, IShowableDialog, IRefreshCustomFieldsForm
	{
		#region Prywatne elementy GUI

		/// <summary>
		/// Opens the first dialog of the chain. It is the only one in Kopiuj mode, and its add-mode
		/// choice is hidden; every later dialog uses ZastapPozycje.
		/// </summary>
		private void ShowOrderSelection()
		{
			var dialog = new FWyborDokumentuZlecenie
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Kopiuj
			};
			// ShowDialog blocks until the dialog closes, so the handler has to be attached before
			// the call to receive the selection event.
			dialog.WyborDokumentu += OnOrderSelected;
			dialog.ShowDialog(this);
		}

		/// <summary>
		/// Each handler from here to OnFakturaKoncowaSelected reads neither sender nor e and only
		/// opens the next dialog type. The order is Zlecenie, PZ, WZ, PW, RW, Paragon, Rachunek,
		/// proforma, sales, advance and final invoices, sales correction, then Zlecenie again.
		/// </summary>
		private void OnOrderSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuPZ
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnPzSelected;
			dialog.ShowDialog(this);
		}

		private void OnPzSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuWZ
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnWzSelected;
			dialog.ShowDialog(this);
		}

		private void OnWzSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuPW
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnPwSelected;
			dialog.ShowDialog(this);
		}

		private void OnPwSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuRW
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnRwSelected;
			dialog.ShowDialog(this);
		}

		private void OnRwSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuParagon
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnParagonSelected;
			dialog.ShowDialog(this);
		}

		private void OnParagonSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuRachunek
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnRachunekSelected;
			dialog.ShowDialog(this);
		}

		private void OnRachunekSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuFakturaProforma
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnFakturaProformaSelected;
			dialog.ShowDialog(this);
		}

		private void OnFakturaProformaSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuFakturaSprzedazy
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnFakturaSprzedazySelected;
			dialog.ShowDialog(this);
		}

		private void OnFakturaSprzedazySelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuFakturaZaliczkowa
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnFakturaZaliczkowaSelected;
			dialog.ShowDialog(this);
		}

		private void OnFakturaZaliczkowaSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuFakturaKoncowa
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnFakturaKoncowaSelected;
			dialog.ShowDialog(this);
		}

		private void OnFakturaKoncowaSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuKorektaSprzedazy
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += OnKorektaSprzedazySelected;
			dialog.ShowDialog(this);
		}

		/// <summary>
		/// The last step reopens the order selection, this time in ZastapPozycje mode, and routes
		/// its event to UpdateLabels instead of continuing the chain.
		/// </summary>
		private void OnKorektaSprzedazySelected(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			var dialog = new FWyborDokumentuZlecenie
			{
				TrybDodawaniaWidoczny = false,
				TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.ZastapPozycje
			};
			dialog.WyborDokumentu += UpdateLabels;
			dialog.ShowDialog(this);
		}

		private void UpdateLabels(object sender, WyborDokumentuDoProjektuEventArgs e)
		{
			// With abo gross amounts 1230 and 615 and an abp gross amount of 492,
			// przychodyCaloscBrutto = round(1845 - 492, 2) = 1353.00. The net figure uses
			// KwotaNettoPLN the same way.
			var przychody = abo.DataSource.Sum(p => p.KwotaBruttoPLN);
			var przychodyBezVatu = abp.DataSource.Sum(p => p.KwotaBruttoPLN);
			var przychodyCaloscBrutto = Zaokraglanie.DecimalRound(przychody - przychodyBezVatu, 2);
			
			var koszty = abo.DataSource.Sum(p => p.KwotaNettoPLN);
			var kosztyBezVatu = abp.DataSource.Sum(p => p.KwotaNettoPLN);
			var kosztyCaloscNetto = Zaokraglanie.DecimalRound(koszty - kosztyBezVatu, 2);
			
			// The {1} slot inserts Environment.NewLine twice, splitting the text over three lines;
			// both labels receive identical text.
			abq.Text = string.Format("Wynik - {0} {1} z VAT {1} Wynik - {2} bez VAT", przychodyCaloscBrutto, Environment.NewLine, kosztyCaloscNetto);
			abr.Text = string.Format("Wynik - {0} {1} z VAT {1} Wynik - {2} bez VAT", przychodyCaloscBrutto, Environment.NewLine, kosztyCaloscNetto);
		}

		#endregion

		private void ApplyEditorValuesToDocument()
		{
			// The document number is replaced only when manual numbering is on; otherwise the
			// stored number is kept. The numbering-line guid is copied in both cases.
			zq.Dokument.NrDokumentu = ade.NumerReczny ? ade.NumerDokumentu : zq.Dokument.NrDokumentu;
			zq.Dokument.GuidLiniiNumeracji = ade.GuidLiniiNumeracji;
			zq.Dokument.DataUtworzenia = aai.DateTime;
			zq.Dokument.TerminRealizacji = aaf.DateTime;
			zq.Dokument.Nazwa = zy.Text;
			zq.Dokument.Opis = zw.Text;
			zq.Dokument.IDFlagi = aar.EditValue.ToInt();
			// Stamps the current user profile and local time as the last modification.
			zq.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			zq.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			zq.Dokument.DMDate = DateTime.Now;
			zq.Dokument.SumaPrzychodowNetto = abo.DataSource.Sum(p => p.KwotaNettoPLN);
			zq.Dokument.SumaKosztowNetto = abp.DataSource.Sum(p => p.KwotaNettoPLN);
			// Only the profit is rounded to two decimals, after the subtraction; the stored sums
			// keep their unrounded values.
			zq.Dokument.ZyskNetto = Zaokraglanie.DecimalRound(zq.Dokument.SumaPrzychodowNetto - zq.Dokument.SumaKosztowNetto, 2);
			zq.Dokument.SumaPrzychodowBrutto = abo.DataSource.Sum(p => p.KwotaBruttoPLN);
			zq.Dokument.SumaKosztowBrutto = abp.DataSource.Sum(p => p.KwotaBruttoPLN);
			zq.Dokument.ZyskBrutto = Zaokraglanie.DecimalRound(zq.Dokument.SumaPrzychodowBrutto - zq.Dokument.SumaKosztowBrutto, 2);

			// The count check comes first because All returns true on an empty sequence, so a
			// project without tasks would otherwise get status 0. The results are -1 for no tasks,
			// 0 when every task has Stan 0, 1 when every task has Stan 1, and 2 otherwise. For
			// example, states 0, 1, 1 give 2, and any Stan other than 0 or 1 also leads to 2.
			if (zq.Zadania.Count > 0)
			{
				if (zq.Zadania.All(zadanie => zadanie.Stan == 0))
				{
					zq.Dokument.StatusWykonaniaZadan = 0;
				}
				else if (zq.Zadania.All(zadanie => zadanie.Stan == 1))
				{
					zq.Dokument.StatusWykonaniaZadan = 1;
				}
				else
				{
					zq.Dokument.StatusWykonaniaZadan = 2;
				}
			}
			else
			{
				zq.Dokument.StatusWykonaniaZadan = -1;
			}
		}

		private void SaveFormPosition()
		{
			// The position is saved under the "Projekt" key.
			RegistryHelper.FormPositionSave(this, "Projekt");
		}

		/// <summary>
		/// Looks up the Projekt definition in the shared cache, builds zs from zq.PolaDodatkowe
		/// against it and refreshes the tab. Within this file zs is assigned only here, so
		/// SaveCustomFields depends on this having run first.
		/// </summary>
		private void LoadCustomFields()
		{
			CustomFieldsDefinition definicjaPolDodatkowych =
				CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.Projekt];

			zs = CustomFieldDictionaryFactory.Instance.CreateCustomFields(zq.PolaDodatkowe, definicjaPolDodatkowych);
			RefreshCustomFields(definicjaPolDodatkowych, zs);
		}

		private void SaveCustomFields()
		{
			// Writes the values held in zs back into the zq document through the helper.
			DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(zq, zs);
		}

		protected override void Dispose(bool disposing)
		{
			// zt is released only on explicit disposal, not when disposing is false, while
			// base.Dispose runs in both cases.
			if (disposing && (zt != null))
			{
				zt.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
