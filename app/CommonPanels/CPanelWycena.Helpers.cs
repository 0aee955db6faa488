/*
 * Builds and maintains the rows of an invoice pricing panel. It fills rows from chosen materials
 * or services and looks up each row's discount from the contractor's price lists. It also arranges
 * the summary groups along the bottom panel and switches between compact and full grid views.
 * Selector dialogs feed rows back through the MaterialsSelected, ServicesSelected and UnitSelected
 * handlers. Row storage and removal are delegated to invoicePricing, and UpdateLayout is rerun
 * whenever a visibility flag, the compact mode or the summary size changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DialogsCommon;

namespace CommonPanels
{
	public partial class CPanelWycena : DevExpress.XtraEditors.XtraUserControl, BaseClasses.Interfaces.Controls.IPanelPozycji, ISupportInitialize
	{
		/// <summary>
		/// Exposes Wycena through the row-panel interface so callers can enumerate rows without
		/// knowing the concrete pricing type.
		/// </summary>
		public IEnumerable<IWierszPrzeliczalnyMagazynowy> Pozycje
		{
			get { return Wycena; }
		}

		/// <summary>
		/// Pobiera rabat dla wskazanego towaru i podstawia do pozycji wyceny
		/// </summary>
		private void ApplyDiscount(CWierszWycenyFaktury Pozycja)
		{
			// Discount lookup order: no contractor code or no material gives the default discount.
			// Otherwise a price list entry for the contractor and the material's group is used.
			// Failing that, the contractor-wide entry is used, and failing that, the default.
			if (!String.IsNullOrEmpty(kodKontrahenta))
			{
				var idMaterialu = Pozycja.NumeryId.IdMaterialu;

				if (idMaterialu > 0)
				{
					using (var materialy = new NavBDMaterialy(true, false))
					{
						// The group is read from the first row of the material record; a null
						// value converts to an empty string and sends the lookup to the
						// contractor-wide branch.
						var grupa = DataGettingHelper.ToString(materialy.GetRow(idMaterialu).Tables[0].Rows[0][global::TextResources.a(2084365925)], String.Empty);
						if (!String.IsNullOrEmpty(grupa))
						{
							DataTable DT;

							using (var c = new NavBDCennikGrupa())
							{
								// Single quotes are doubled so the values stay inside the filter's
								// string literals; for example, O'Brien becomes O''Brien.
								c.SetFilter(String.Format(global::TextResources.a(2084365938), kodKontrahenta.Replace("'", "''"), grupa.Replace("'", "''")));
								DT = c.FirstPage();
							}

							// A group-specific entry takes precedence, and only its first row is
							// used, rounded to 2 decimal places.
							if (DT.Rows.Count > 0)
							{
								Pozycja.Rabat = DataGettingHelper.ToDecimalRounded(DT.Rows[0][global::TextResources.a(2084365900)], 2);
								return;
							}

							DataTable DT1;

							using (var c = new NavBDCennik())
							{
								c.SetFilter(String.Format(global::TextResources.a(2084365887), kodKontrahenta.Replace("'", "''")));
								DT1 = c.FirstPage();
							}

							// The contractor-wide price list is the fallback, and the panel
							// default applies when it has no entry either.
							Pozycja.Rabat = DT1.Rows.Count > 0 ? DataGettingHelper.ToDecimalRounded(DT1.Rows[0][global::TextResources.a(2084365900)], 2) : invoicePricing.DomyslnyRabat;
							return;
						}
						else
						{
							// A material without a group goes straight to the contractor-wide
							// lookup.
							DataTable DT2;

							using (var c = new NavBDCennik())
							{
								c.SetFilter(String.Format(global::TextResources.a(2084365887), kodKontrahenta.Replace("'", "''")));
								DT2 = c.FirstPage();
							}

							Pozycja.Rabat = DT2.Rows.Count > 0 ? DataGettingHelper.ToDecimalRounded(DT2.Rows[0][global::TextResources.a(2084365900)], 2) : invoicePricing.DomyslnyRabat;
						}
					}
					return;
				}
				else
				{
					Pozycja.Rabat = invoicePricing.DomyslnyRabat;
					return;
				}
			}
			else
			{
				Pozycja.Rabat = invoicePricing.DomyslnyRabat;
				return;
			}
		}

		/// <summary>
		/// Konfigurowanie obecnoœci elementów panelu
		/// </summary>
		private void UpdateLayout()
		{
			// The groups are placed left to right as grpMain, calculation method, currencyGroup,
			// grpCurrency and grpPriceKind, each 4 px after the previous visible one. The panel is
			// 160 px tall when sums or rates are shown, otherwise 55 px with 51 px groups.
			grpCalculationMethod.Visible = SposobLiczeniaWidoczny;

			if (WidoczneSumy || WidoczneStawki)
			{
				bottomPanel.Height = 160;
				grpCalculationMethod.Height = grpMain.Height;
				currencyGroup.Height = grpMain.Height;
				grpCurrency.Height = grpMain.Height;
				grpPriceKind.Height = grpMain.Height;
			}
			else
			{
				bottomPanel.Height = 55;
				grpCalculationMethod.Height = 51;
				currencyGroup.Height = 51;
				grpCurrency.Height = 51;
				grpPriceKind.Height = 51;
			}

			// The calculation method group takes the leftmost slot when the rates group is hidden
			// or the panel has no VAT.
			if (!WidoczneStawki || PanelBezVAT)
			{
				grpCalculationMethod.Left = 0;
			}
			else
			{
				grpCalculationMethod.Left = grpMain.Right + 4;
			}

			if (PanelBezVAT)
			{
				currencyGroup.Left = 0;
			}
			else
			{
				currencyGroup.Left = grpCalculationMethod.Right + 4;
			}

			if (WidocznyWyborWaluty)
			{
				grpCurrency.Left = currencyGroup.Right + 4;
			}
			else
			{
				// When the currency choice is hidden, grpCurrency follows the calculation method
				// group, or starts at 0 if that group is hidden too.
				grpCurrency.Left = SposobLiczeniaWidoczny ? grpCalculationMethod.Right + 4 : 0;
			}

			// The wider 160 px setting is used whenever one of the neighbouring groups is missing.
			if (!WidoczneStawki || PanelBezVAT || !WidocznyWyborWaluty)
			{
				grpCurrency.Width = 160;
			}
			else
			{
				grpCurrency.Width = 126;
			}

			if (WidocznyMagazyn)
			{
				if (RodzajCenyWidoczny)
				{
					// This is a wrap test. For example, with grpCurrency.Right 500, a price kind
					// width of 150 and btnSelect.Left 600, 500+4+150+6=660 exceeds 600. Price kind
					// is then stacked under currency, and each gets half of grpMain's height.
					if (grpCurrency.Right + 4 + grpPriceKind.Width + 6 > btnSelect.Left)
					{
						grpCurrency.Height = grpMain.Height / 2;

						grpPriceKind.Top = grpCurrency.Bottom + 4;
						grpPriceKind.Left = grpCurrency.Left;
						grpPriceKind.Width = grpCurrency.Width;
						grpPriceKind.Height = grpMain.Height / 2 - 4;
					}
					else
					{
						grpCurrency.Height = grpMain.Height;
						grpPriceKind.Top = grpCurrency.Top;
						grpPriceKind.Left = grpCurrency.Right + 4;
						grpPriceKind.Height = grpMain.Height;
					}
				}
				else
				{
					grpCurrency.Height = WidoczneStawki ? grpMain.Height : 51;
				}
			}
			else
			{
				// Without a warehouse, price kind is placed after the first group found visible in
				// this order: currency, calculation method, rates. Otherwise it sits at the left
				// edge.
				if (WidocznyWyborWaluty)
				{
					grpPriceKind.Left = currencyGroup.Right + 4;
					grpPriceKind.Height = grpMain.Height;
				}
				else if (SposobLiczeniaWidoczny)
				{
					grpPriceKind.Left = grpCalculationMethod.Right + 4;
					grpPriceKind.Height = grpMain.Height;
				}
				else if (WidoczneStawki)
				{
					grpPriceKind.Left = grpMain.Right + 4;
					grpPriceKind.Height = grpMain.Height;
				}
				else
				{
					grpPriceKind.Left = 0;
					grpPriceKind.Height = grpMain.Height;
				}
			}
		}

		/// <summary>
		/// Przelacza panel miedzy widokiem uproszczonym a pelnym
		/// </summary>
		private void ApplyCompactMode()
		{
			// Compact mode sets the default VAT rate to ZW, hides the net, unit, discount and VAT
			// columns and the bands, then relays out. The full branch restores the columns and
			// bands but leaves lblDocumentNumber, paidLinkEdit and SposobLiczenia unchanged.
			if (CompactMode)
			{
				UstawDomyslnaStawkeVAT(StawkiVATHelper.ToInt(StawkiVAT.ZW));
				unitPriceColumn.Visible = false;
				netPriceColumn.Visible = false;
				colDiscount.Visible = false;
				vatColumn.Visible = false;
				totalColumn.Caption = global::TextResources.a(2084365991);
				grossPriceColumn.Caption = global::TextResources.a(2084366001);
				actionColumn.Caption = global::TextResources.a(2084366038);
				dueAmountLabel.Text = global::TextResources.a(2084366038);
				lblDocumentNumber.Visible = false;
				paidLinkEdit.Visible = false;
				gridView.OptionsView.ShowBands = false;
				UpdateLayout();
				// Compact mode always works on gross prices, so this is set after the layout is
				// rebuilt.
				SposobLiczenia = SposobLiczenia.PoCenachBrutto;
			}
			else
			{
				unitPriceColumn.Visible = true;
				netPriceColumn.Visible = true;
				colDiscount.Visible = true;
				vatColumn.Visible = true;
				totalColumn.Caption = global::TextResources.a(2084366051);
				grossPriceColumn.Caption = global::TextResources.a(2084366051);
				actionColumn.Caption = global::TextResources.a(2084366051);
				dueAmountLabel.Text = global::TextResources.a(2084366068);
				gridView.OptionsView.ShowBands = true;
				UpdateLayout();
			}
		}

		private void RemoveRow(int RowIndex, bool Zapytaj)
		{
			// An index outside 0..LiczbaWierszy-1 is ignored silently instead of being passed to
			// invoicePricing.
			if (RowIndex >= 0 && RowIndex < LiczbaWierszy)
			{
				invoicePricing.UsunWiersz(RowIndex, Zapytaj, true, true);
			}
		}

		/// <summary>
		/// Wypelnia pozycje wyceny danymi materialu
		/// </summary>
		private void FillFromMaterial(CWierszWycenyFaktury Pozycja, CMaterial material, IRodzajCeny rodzajCeny)
		{
			// The row is detached from any source warehouse document by zeroing the WWZ and WZ
			// ids, and it takes the warehouse currently selected in the combo.
			Pozycja.NumeryId.IdMagazynu = IdMagazynu;
			Pozycja.NumeryId.IdWWZ = 0;
			Pozycja.NumeryId.IdWZ = 0;
			Pozycja.NumeryId.GuidWWZ = String.Empty;
			Pozycja.NumeryId.IdMaterialu = material.Id;
			Pozycja.NazwaTowaru = material.Nazwa;
			Pozycja.Jednostka = material.Jednostka;
			Pozycja.KodGTU = material.KodGTU;
			Pozycja.KodPKWiU = material.KodPKWiU;
			Pozycja.KodCN = material.KodCN;
			Pozycja.KodTowaru = material.OznaczenieKodowe;

			// Net mode fills CenaNetto, and any other mode fills CenaBrutto. Sale prices come from
			// the entry whose Guid matches rodzajCeny, falling back to the material's default sale
			// price when rodzajCeny is null or has no match. Purchase prices ignore the price
			// kind, and any other UzywaneCeny value leaves the prices as they are.
			if (invoicePricing.SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				if (UzywaneCeny == UzyjCen.Sprzedazy)
				{
					Pozycja.CenaNetto = material.Ceny.FirstOrDefault(x => rodzajCeny != null && x.GuidRodzajuCeny == rodzajCeny.Guid)?.Netto ?? material.CenaSprzedazyNetto;
					Pozycja.VAT = material.Ceny.FirstOrDefault(x => rodzajCeny != null && x.GuidRodzajuCeny == rodzajCeny.Guid)?.StawkaVat ?? material.CenaSprzedazyVat;
				}
				else if (UzywaneCeny == UzyjCen.Zakupu)
				{
					Pozycja.CenaNetto = material.CenaZakupuNetto;
					Pozycja.VAT = material.CenaZakupuVat;
				}
			}
			else if (UzywaneCeny == UzyjCen.Sprzedazy)
			{
				Pozycja.VAT = material.Ceny.FirstOrDefault(x => rodzajCeny != null && x.GuidRodzajuCeny == rodzajCeny.Guid)?.StawkaVat ?? material.CenaSprzedazyVat;
				Pozycja.CenaBrutto = material.Ceny.FirstOrDefault(x => rodzajCeny != null && x.GuidRodzajuCeny == rodzajCeny.Guid)?.Brutto ?? material.CenaSprzedazyBrutto;
			}
			else if (UzywaneCeny == UzyjCen.Zakupu)
			{
				Pozycja.VAT = material.CenaZakupuVat;
				Pozycja.CenaBrutto = material.CenaZakupuBrutto;
			}

			// A quantity of zero becomes 1, while an existing quantity is kept when a row is
			// refilled.
			if (Pozycja.Ilosc == 0m)
			{
				Pozycja.Ilosc = 1m;
			}
		}

		/// <summary>
		/// Wypelnia pozycje wyceny danymi uslugi
		/// </summary>
		private void FillFromService(CWierszWycenyFaktury Pozycja, CUsluga usluga)
		{
			Pozycja.NumeryId.IdMagazynu = IdMagazynu;
			Pozycja.NumeryId.IdWWZ = 0;
			Pozycja.NumeryId.IdWZ = 0;
			Pozycja.NumeryId.GuidWWZ = String.Empty;
			// IdMaterialu 0 marks a service row, which also makes ApplyDiscount give it the
			// default discount.
			Pozycja.NumeryId.IdMaterialu = 0;
			// Markers in the service name are replaced using today's date.
			Pozycja.NazwaTowaru = ZnacznikiHelper.WymienZnaczniki(usluga.Nazwa, DateTime.Today);
			Pozycja.Jednostka = usluga.Jednostka;
			Pozycja.KodGTU = usluga.KodGTU;
			Pozycja.KodPKWiU = usluga.KodPKWiU;
			Pozycja.KodCN = String.Empty;
			Pozycja.KodTowaru = usluga.Kod;

			if (invoicePricing.SposobLiczenia == SposobLiczenia.PoCenachNetto)
			{
				Pozycja.CenaNetto = usluga.CenaNetto;
				Pozycja.VAT = usluga.StawkaVAT;
			}
			else
			{
				Pozycja.VAT = usluga.StawkaVAT;
				Pozycja.CenaBrutto = usluga.CenaBrutto;
			}

			if (Pozycja.Ilosc == 0m)
			{
				Pozycja.Ilosc = 1m;
			}
		}

		private void SelectFromDictionary()
		{
			// Opens the dictionary described by the two resource strings and passes the chosen
			// entry to UnitSelected.
			FDictionaryContentSelector.OpenDictionary(new DictionaryDescription
			{
				Assembly = global::TextResources.a(2084364741),
				FullTypeName = global::TextResources.a(2084365587)
			}, UnitSelected);
		}

		/// <summary>
		/// Otwiera okno wyboru materialow, w wersji wielowyboru
		/// </summary>
		private void OpenMaterialSelector()
		{
			// The access check runs only when the selected warehouse id is found in the cache; an
			// unknown id skips it and the selector still opens.
			var _magazyn = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == DataGettingHelper.ToInt(cmbWarehouse.EditValue));
			if (_magazyn != null)
			{
				if (!CCommonSettings.CurrentUserProfile.HasAccessTo(_magazyn.Guid.ToString(global::TextResources.a(2084365625)).ToUpper()))
				{
					DH.ShowInfo(global::TextResources.a(2084365633) + _magazyn.Nazwa + global::TextResources.a(2084365704));
					return;
				}
			}

			// Purchase panels pass a null warehouse to the selector, while other panels pass the
			// combo's warehouse id.
			int? idMag = !PanelZakupu ? DataGettingHelper.ToInt(cmbWarehouse.EditValue) : default(int?);
			using (var _destinationDictionary = new FWyborWieleMaterialow(idMag, RodzajCeny, KontekstKontrahentGUID))
			{
				_destinationDictionary.PokazujStanyMinimalneTowarow = this.PokazujStanyMinimalneTowarow;
				// The handler is attached before the modal dialog opens, so choices reach
				// MaterialsSelected while it is shown; the dialog is disposed afterwards.
				_destinationDictionary.WyborMaterialow += MaterialsSelected;
				_destinationDictionary.ShowDialog();
			}
		}

		/// <summary>
		/// Otwiera okno wyboru uslug
		/// </summary>
		private void OpenServiceSelector()
		{
			using (FWyborUslugi frm = new FWyborUslugi())
			{
				// Chosen services are delivered to ServicesSelected during the modal dialog.
				frm.WyborUslug += ServicesSelected;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Pobiera identyfikator wybranego magazynu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int IdMagazynu
		{
			// Reads and writes the warehouse combo directly, and is hidden from the designer so
			// the value is not serialized.
			get { return DataGettingHelper.ToInt(cmbWarehouse.EditValue); }
			set { cmbWarehouse.EditValue = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			// The layout is computed once, after designer initialization has set every visibility
			// flag.
			UpdateLayout();
		}

		private void OnAddNewMaterialsChanged(object sender, EventArgs e)
		{
			// The price kind group stays visible while either checkbox is ticked.
			RodzajCenyWidoczny = chkAddToWarehouse.Checked || chkShowPriceKind.Checked;
			DodajNoweMaterialyDoMagazynu = chkAddToWarehouse.Checked;
		}

		private void OnPriceKindChanged(object sender, EventArgs e)
		{
			RodzajCenyWidoczny = chkAddToWarehouse.Checked || chkShowPriceKind.Checked;
		}

		private void OnSummaryResized(object sender, EventArgs e)
		{
			// Relayout is triggered only when the price kind group comes within 6 px of the select
			// button.
			if (RodzajCenyWidoczny && (grpPriceKind.Right + 6 > btnSelect.Left))
			{
				UpdateLayout();
			}
		}

		/// <summary>
		/// Uzupelnia liste kodow GTU o kod wpisany w komorce
		/// </summary>
		private void AddMissingGtuCode(object sender, CustomRowCellEditEventArgs e)
		{
			// Makes a GTU code typed in the cell available in the lookup list so the editor can
			// show it. The code must exist in the cached GTU list, because First is used to find
			// its description.
			if (e.Column == colGtuCode)
			{
				var _kodPKWiU = DataGettingHelper.ToString(e.CellValue);
				if (!String.IsNullOrEmpty(_kodPKWiU))
				{
					var _s_kodPKWiU = ((BindingSource)lookUpRepository.DataSource).DataSource as List<KoduGTU>;
					if (_s_kodPKWiU != null)
					{
						if (!_s_kodPKWiU.Exists(x => x.KodGTU == _kodPKWiU))
						{
							var k = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.KodyGTU.First(x => x.Wartosc == _kodPKWiU);
							_s_kodPKWiU.Add(new KoduGTU { KodGTU = k.Wartosc, Opis = k.Opis });
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Designer-created components are released before the base control is disposed.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
