/*
 * Runs a dialog that breaks a composed product into its parts. The user picks the product through
 * the selection dialog on the barcode editor, then the source and target warehouses and a
 * quantity. Each change restarts a 500 ms timer whose tick shows a red or green banner. The
 * confirm button checks the quantity against the cached stock of the source warehouse, calls
 * Produkcja.Rozloz, refreshes warehouse stock and closes with OK.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Produkcja;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace FormEditCommon
{
	public partial class FProdukcjaDekompozycja : FBaseForm
	{
		private CMaterial _Towar;

		/// <summary>
		/// Stock of the current product in the source warehouse. Only WyswietlTowar sets it, so it
		/// stays 0 until a product is shown, and until then every positive quantity is rejected.
		/// </summary>
		private decimal _StanMagazynowy;

		public CMaterial Towar
		{
			get { return _Towar; }
			set { _Towar = value; }
		}

		public FProdukcjaDekompozycja()
		{
			InitializeComponent();

			// Both masks use the configured decimal places, so a setting of 3 gives "n3".
			seIlosc.Properties.EditMask = $"n{CCommonSettings.MiejscPoPrzecinkuIlosc}";
			teStan.Properties.Mask.EditMask = $"n{CCommonSettings.MiejscPoPrzecinkuIlosc}";
		}

		private void bAnuluj_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void bDodaj_Click(object sender, EventArgs e)
		{
			decimal ilosc = seIlosc.Value;
			// Returns silently. The timer banner is what tells the user why nothing happened.
			if (ilosc <= 0 || ilosc > StanMagazynowy)
				return;

			int magazynZrodlowy = seMagazynZrodlowy.EditValue.ToInt();
			int magazynDocelowy = seMagazynDocelowy.EditValue.ToInt();

			ProdukcjaWynik wynik = Produkcja.Rozloz(Towar, magazynZrodlowy, magazynDocelowy, ilosc);

			if (wynik.Success == false)
			{
				DH.ShowInfo(wynik.Message);
				return;
			}

			// Stock is refreshed only after a successful decomposition.
			StanyMagazynu.AktualizacjaStanow();

			DialogResult = DialogResult.OK;
			Close();
		}

		private void seMagazynZrodlowy_EditValueChanged(object sender, EventArgs e)
		{
			WyswietlTowar();
			UruchomWalidacje();
		}

		private void seIlosc_EditValueChanged(object sender, EventArgs e)
		{
			UruchomWalidacje();
		}

		private void bWybierzMaterial_Click(object sender, ButtonPressedEventArgs e)
		{
			using (FWyborMaterialu f = new DialogsCommon.FWyborMaterialu())
			{
				// The event sets Towar before the dialog closes, so WyswietlTowar below sees the
				// new product.
				f.WyborMaterialu += F_WyborMaterialu;

				if (f.ShowDialog(this) == DialogResult.OK)
				{
					WyswietlTowar();
					UruchomWalidacje();
				}
			}
		}

		/// <summary>
		/// The banner checks run in order and only the first failure is shown. The same red colour
		/// is reused for every error, and green marks a valid state.
		/// </summary>
		private void tIlosc_Tick(object sender, EventArgs e)
		{
			if (Towar == null || Towar.Composed == false)
			{
				lBlad.Text = "Wybrany towar nie posiada właściwości \"Składam z produktów\"";
				lBlad.Appearance.BackColor = Color.FromArgb(229, 204, 229);
				lBlad.Visible = true;
				return;
			}

			if (seIlosc.Value <= 0)
			{
				lBlad.Text = "Ilość do dekompozycji musi być większa od zera";
				lBlad.Appearance.BackColor = Color.FromArgb(229, 204, 229);
				lBlad.Visible = true;
				return;
			}

			if (seIlosc.Value > StanMagazynowy)
			{
				lBlad.Text = "Stan magazynowy jest mniejszy od żądanej ilości.";
				lBlad.Appearance.BackColor = Color.FromArgb(229, 204, 229);
				lBlad.Visible = true;
				return;
			}

			lBlad.Text = "Wyliczanie struktury przebiega poprawnie.";

			lBlad.Appearance.BackColor = Color.FromArgb(194, 234, 159);
			lBlad.Visible = true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Warehouses must be loaded first. Setting the source EditValue fires
			// seMagazynZrodlowy_EditValueChanged, which already reads stock for the chosen
			// warehouse.
			UstawDomyslneMagazyny();
			WyswietlTowar();
			UruchomWalidacje();
		}

		private void UruchomWalidacje()
		{
			lBlad.Visible = false;
			// Stop before Start restarts the countdown, so the banner appears 500 ms after the
			// latest change.
			tIlosc.Stop();
			tIlosc.Start();
		}

		private decimal StanMagazynowy
		{
			get { return _StanMagazynowy; }
		}

		private void SetStanMagazynowy(decimal nowyStan)
		{
			_StanMagazynowy = nowyStan;
		}

		private void WyswietlTowar()
		{
			if (Towar == null)
			{
				eBarCode.Text = string.Empty;
				return;
			}

			eBarCode.Text = Towar.Nazwa;

			List<StanTowaru> stanyTowaru = StanyMagazynu.DajStanTowaru(Towar.Id);

			int magazynZrodlowyId = seMagazynZrodlowy.EditValue.ToInt();
			// First throws if DajStanTowaru returns no entry for the selected source warehouse.
			StanTowaru info = stanyTowaru.First(x => x.IDMagazynu == magazynZrodlowyId);

			teStan.EditValue = info.Stan;
			SetStanMagazynowy(info.Stan);
		}

		private void F_WyborMaterialu(object sender, WyborMaterialuEventArgs e)
		{
			Towar = e.Material;
		}

		private void UstawDomyslneMagazyny()
		{
			IEnumerable<IMagazyn> magazyny = DatabaseCache.Cache.Magazyny;
			seMagazynZrodlowy.Properties.Items.Clear();
			seMagazynDocelowy.Properties.Items.Clear();

			// Only active warehouses are listed, sorted by name, and both combos get the same
			// items.
			foreach (IMagazyn magazyn in magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa))
			{
				seMagazynZrodlowy.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID));
				seMagazynDocelowy.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID));
			}

			// SingleOrDefault throws if more than one warehouse is marked default. With no
			// default, the first active warehouse by name is used, and First throws if none is
			// active.
			IMagazyn domyslnyMag = magazyny.SingleOrDefault(x => x.Domyslny);

			seMagazynZrodlowy.EditValue = domyslnyMag == null ? magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID : domyslnyMag.ID;
			seMagazynDocelowy.EditValue = domyslnyMag == null ? magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID : domyslnyMag.ID;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
