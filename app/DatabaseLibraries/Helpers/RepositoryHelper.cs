/*
 * Builds ready-made DevExpress editor repository items, mostly image combo boxes, that pair a
 * caption with a stored value. Fixed lists take captions from Language.GetString, and the third
 * item argument is an index into the ImageCollection assigned to SmallImages. Data-driven lists
 * read DatabaseCache, LinieNumeracjiCache, a status helper or a database table when the factory is
 * called. Color-coded lists draw one filled 16x16 bitmap per entry, so item i and image i stay
 * aligned. The category and numbering-line editors subscribe to cache events and refill their
 * items; the GTU members combine a tile view popup, a grid lookup setup and a binding source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;

using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using Language = BaseClasses.Utils.Language;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.Helpers
{
	/// <summary>
	/// Klasa do generowania często używanych edytorów bazodanowych - pozwala uniknąć powtarzania kodu w obrębie tego samego obiektu.
	/// </summary>
	public static class RepositoryHelper
	{
		#region public static RepositoryItem CreateCustomerStatusVATRepositoryItem() - edytor statusu VAT klienta.
		/// <summary>
		/// Tworzy i zwraca nowy obiekt <see cref='RepositoryItemImageComboBox'/> - statusy klienta z VAT-EU.
		/// </summary>
		/// <returns>Obiekt RepositoryItemComboBox ze statusami klienta z VAT-EU.</returns>
		public static RepositoryItem CreateCustomerStatusVATRepositoryItem()
		{
			// Images are added in order, so their positions 0 to 4 are the image indices used as
			// the third argument of the items below.
			ImageCollection statyVATimageCollection = new ImageCollection();
			statyVATimageCollection.AddImage(Properties.Resources.VAT_Done_16x16);
			statyVATimageCollection.AddImage(Properties.Resources.VAT_Done_by_16x16);
			statyVATimageCollection.AddImage(Properties.Resources.VAT_Not_Done_16x16);
			statyVATimageCollection.AddImage(Properties.Resources.VAT_Come_16x16);
			statyVATimageCollection.AddImage(Properties.Resources.VAT_Expectation_16x16);

			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboCustomerStatusVAT";
			rit.SmallImages = statyVATimageCollection;
			// Each item is (caption, stored value, image index), and here the value equals the
			// image index, so a stored 2 shows the NIPZweryfikowany caption with the third image.
			// The first entry stores null with image index -1, giving a blank, imageless choice
			// for rows without a status.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Brak), 0, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.SprawdzNIP), 1, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.NIPZweryfikowany), 2, 2),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Potwierdzono), 3, 3)
			});

			return rit;
		}
		#endregion

		#region public static RepositoryItem CreateCustomerStatusRepositoryItem() - edytory statusu klienta.
		public static RepositoryItem CreateCustomerStatusRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboCustomerStatus";
			// No SmallImages is assigned, so the image indices have no picture to draw. The stored
			// values 0, 1 and 2 are what the bound field holds, and 0 is shown with an empty
			// caption.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Client), 1, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Company), 2, 2)
			});

			return rit;
		}
		#endregion

		/// <summary>
		/// Generuje i zwraca edytor typów cyklu rozliczanego zamówienia.
		/// </summary>
		public static RepositoryItemImageComboBox CreateCycleTypeRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			// The dash is shown when the bound value is null.
			rit.NullText = "—";
			rit.AutoHeight = false;
			rit.Name = "cboCycleType";
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			// Items are listed in display order, not value order: the stored values run 3, 1, 2,
			// 4, 5. The two-argument constructor adds them without images.
			rit.Items.Add(new ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CompanyOrderCheckout), 3));
			rit.Items.Add(new ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CompanyIn), 1));
			rit.Items.Add(new ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CompanyOut), 2));
			rit.Items.Add(new ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CompanyMove), 4));
			rit.Items.Add(new ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CompanyInventory), 5));
			return rit;
		}

		#region Repozytoria flag.
		/// <summary>
		/// Generuje i zwraca edytor flag transakcyjnych.
		/// </summary>
		/// <param name="rodzajDokumentu">Typ dokumentu, dla którego wczytane zostaną flagi. Pusta wartość oznacza dostępność wszystkich flag bez filtracji.</param>
		public static RepositoryItemImageComboBox CreateFlagsRepositoryItem(string rodzajDokumentu = "BRAK")
		{
			// Filled inside the loop below with one swatch per flag, so image i always belongs to
			// item i.
			ImageCollection collection = new ImageCollection();
			// Matches the 16x16 bitmaps drawn for each flag.
			collection.ImageSize = new Size(16, 16);

			RepositoryItemImageComboBox res = new RepositoryItemImageComboBox();
			res.NullText = "—";
			res.AutoHeight = false;
			res.Name = "cboFlags";
			res.SmallImages = collection;
			res.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});

			// The result is sorted by Dokument, then Nazwa, then ID, so flags with equal names
			// still appear in a fixed order.
			List<IFlaga> flagi = DatabaseCache.Cache.Flagi.Where((IFlaga x) =>
			{
				// Keeps flags whose Dokument equals the requested type or the literal "Wszystkie";
				// an empty string keeps every flag. With the default "BRAK", only flags marked
				// "BRAK" or "Wszystkie" pass. Called with "FS", flags for "FS" and "Wszystkie"
				// pass.
				return rodzajDokumentu == string.Empty || x.Dokument == rodzajDokumentu || x.Dokument == "Wszystkie";
			}).OrderBy((IFlaga f) => { return f.Dokument; }).ThenBy((IFlaga f) => { return f.Nazwa; }).ThenBy((IFlaga f) => { return f.ID; }).ToList();

			for (int i = 0; i < flagi.Count; i++)
			{
				IFlaga flaga = flagi[i];

				// Draws a solid square in the flag's Kolor. The brush and Graphics are disposed
				// right after drawing, while the bitmap itself is handed to the image collection.
				Image grafika = new Bitmap(16, 16);
				Graphics grafx = Graphics.FromImage(grafika);
				SolidBrush pedzel = new SolidBrush(flaga.Kolor);
				grafx.FillRectangle(pedzel, 0, 0, 16, 16);
				pedzel.Dispose();
				grafx.Dispose();

				collection.AddImage(grafika);

				// Stores the flag ID as value and uses the loop counter as image index, which is
				// the position the swatch was just added at.
				res.Items.Add(new ImageComboBoxItem(flaga.Nazwa, flaga.ID, i));
			}

			return res;
		}
		#endregion

		#region Repozytoria kategorii.
		/// <summary>
		/// Generuje i zwraca edytor listy kategorii.
		/// </summary>
		public static RepositoryItemImageComboBox CreateKategoriaTowaruRepositoryItem()
		{
			RepositoryItemImageComboBox res = new RepositoryItemImageComboBox();
			res.AutoHeight = false;
			res.Name = "cboKategorie";
			res.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});

			// Categories are shown by their displayed path and store their Guid, without images.
			foreach (IKategoria kategoria in DatabaseCache.Cache.KategorieTowarow)
			{
				res.Items.Add(new ImageComboBoxItem(kategoria.SciezkaWyswietlana, kategoria.Guid));
			}

			// The handler rebuilds the list from the reloaded categories each time CacheReloaded
			// fires, so the editor follows cache reloads after it is returned.
			DatabaseCache.Cache.CacheReloaded += (object sender, EventArgs e) =>
			{
				// Clearing first keeps categories that survive a reload from being listed twice.
				res.Items.Clear();

				foreach (IKategoria kategoria in DatabaseCache.Cache.KategorieTowarow)
				{
					res.Items.Add(new ImageComboBoxItem(kategoria.SciezkaWyswietlana, kategoria.Guid));
				}
			};

			return res;
		}
		#endregion

		#region Repozytoria statusów zamówień w sklepie.
		/// <summary>
		/// Generuje i zwraca edytor listy statusów zamówień sklepu PrestaShop.
		/// </summary>
		public static RepositoryItemImageComboBox CreateStatusyZamowienPSRepositoryItem()
		{
			ImageCollection collection = new ImageCollection();

			RepositoryItemImageComboBox res = new RepositoryItemImageComboBox();
			res.NullText = "—";
			res.AutoHeight = false;
			res.Name = "cboZamowieniaPS";
			res.SmallImages = collection;
			res.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });

			// Statuses are read once, when the editor is created; nothing here refreshes them
			// later.
			List<CStatusZamowieniaPS> statusyZamowien = ZamowieniePrestaShopHelper.DajStatusyZamowien();

			for (int i = 0; i < statusyZamowien.Count; i++)
			{
				var status = statusyZamowien[i];

				// Same swatch technique as the flag editor: image i is a square in the color
				// returned by GetColor for status i.
				Image grafika = new Bitmap(16, 16);
				Graphics grafx = Graphics.FromImage(grafika);
				SolidBrush paintBrush = new SolidBrush(status.GetColor());
				grafx.FillRectangle(paintBrush, 0, 0, 16, 16);
				paintBrush.Dispose();
				grafx.Dispose();

				collection.AddImage(grafika);

				// The value is status.ID.Value and the image index is the loop counter, matching
				// the swatch added just above.
				res.Items.Add(new ImageComboBoxItem(status.Nazwa, status.ID.Value, i));
			}

			return res;
		}
		#endregion

		#region Repozytoria statusów zamówień w sklepie BL.
		/// <summary>
		/// Generuje i zwraca edytor listy statusów zamówień sklepu BaseLinker.
		/// </summary>
		public static RepositoryItemImageComboBox CreateStatusyZamowienBLRepositoryItem()
		{
			RepositoryItemImageComboBox res = new RepositoryItemImageComboBox();
			res.NullText = "—";
			res.AutoHeight = false;
			res.Name = "cboZamowieniaPS";
			res.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });

			List<CStatusZamowieniaBL> statusyZamowien;
			// The table object is disposed at the end of the using block, so the lazy Select is
			// forced by ToList inside it, before the loop runs.
			using (NavBDSklepBLStatusyZamowien bdStatusyZamowien = new NavBDSklepBLStatusyZamowien())
			{
				statusyZamowien = bdStatusyZamowien.AllDataRows().Select(x => CStatusZamowieniaBL.UtworzDokument(x)).ToList();
			}

			for (int i = 0; i < statusyZamowien.Count; i++)
			{
				var status = statusyZamowien[i];
				// Items carry only caption and status ID; no image collection is assigned to this
				// editor.
				res.Items.Add(new ImageComboBoxItem(status.Nazwa, status.ID.Value));
			}

			return res;
		}
		#endregion

		#region Repozytoria statusów płatności.
		/// <summary>
		/// Tworzy i zwraca nowy obiekt <see cref='RepositoryItemImageComboBox'/> - statusy płatności.
		/// </summary>
		/// <returns>Obiekt RepositoryItemComboBox ze statusami płatności.</returns>
		public static RepositoryItemImageComboBox CreatePaymentStatusRepositoryItem()
		{
			// Four images at indices 0 to 3.
			ImageCollection payment_imageCollection = new ImageCollection();
			payment_imageCollection.AddImage(Properties.Resources.Money_Expectation_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Checked_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Canceled_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Ignored_16x16);

			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboPaymentStatus";
			rit.SmallImages = payment_imageCollection;
			// Stored values 0, 2, 4 and 5 are not contiguous and differ from the image indices 0
			// to 3. For example, a row holding 4 shows the UnableToPayed caption with the third
			// image, index 2.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UnPaid), 0, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Paid), 2, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UnableToPayed), 4, 2),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Ignored), 5, 3)
			});

			return rit;
		}
		#endregion

		/// <summary>
		/// Generuje i zwraca edytor rodzaju materiału.
		/// </summary>
		public static RepositoryItem CreateRodzajMaterialuRepositoryItem()
		{
			ImageCollection imageCollection = new ImageCollection();
			imageCollection.AddImage(Properties.Resources.Goods_Product_16x16);
			imageCollection.AddImage(Properties.Resources.Goods_Service_16x16);

			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboRodzajMaterialu";
			rit.SmallImages = imageCollection;
			// The stored value is a bool. False shows Commodity with image 0, true shows Service
			// with image 1, and null matches the blank first entry.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Commodity), false, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Service), true, 1),
			});

			return rit;
		}

		/// <summary>
		/// Generuje i zwraca edytor dostawy.
		/// </summary>
		public static RepositoryItem CreateSupplyStatusRepositoryItem()
		{
			// Uses the same four images and the same value-to-image mapping as the payment status
			// editor, so a row holding 2 shows the Paid caption with the second image.
			ImageCollection payment_imageCollection = new ImageCollection();
			payment_imageCollection.AddImage(Properties.Resources.Money_Expectation_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Checked_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Canceled_16x16);
			payment_imageCollection.AddImage(Properties.Resources.Money_Ignored_16x16);

			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboSupplyStatus";
			rit.SmallImages = payment_imageCollection;
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UnPaid), 0, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Paid), 2, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UnableToPayed), 4, 2),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Ignored), 5, 3)
			});

			return rit;
		}

		#region Repozytorium dla typów dokumentów do pliku JPK_VAT.
		/// <summary>
		/// Tworzy i zwraca nowy obiekt <see cref='RepositoryItemImageComboBox'/> z typami dokumentów do pliku JPK_VAT.
		/// </summary>
		/// <returns>Obiekt RepositoryItemComboBox z typami dokumentów do pliku JPK_VAT.</returns>
		public static RepositoryItem CreateJPKDocumentTypeRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			rit.Name = "cboJPKDocType";
			// Values are short string codes and image index -1 means no image. Several codes share
			// one caption: ZAL and ORZ both show AccountProof, FS and FT both show Sale, and the
			// four codes FSO, FTO, FSE and FTE all show UE.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.AccountProof), "ZAL", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.AccountProof), "ORZ", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Sale), "FS", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Sale), "FT", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Purchase), "FZ", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Purchase), "FW", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UE), "FSO", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UE), "FTO", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UE), "FSE", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.UE), "FTE", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.OtherProofs), "FSL", -1),
			});

			return rit;
		}
		#endregion

		#region Repozytorium statusu zadania.
		/// <summary>
		/// Generuje i zwraca edytor statusu zadania.
		/// </summary>
		public static RepositoryItemImageComboBox CreateTaskStatusRepositoryItem()
		{
			// Three images, indices 0 to 2.
			ImageCollection imageCollection = new ImageCollection();
			imageCollection.AddImage(Properties.Resources.Money_Expectation_16x16);
			imageCollection.AddImage(Properties.Resources.Money_Checked_16x16);
			imageCollection.AddImage(Properties.Resources.Money_Canceled_16x16);

			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboStatusZadania";
			rit.SmallImages = imageCollection;
			// Image indices do not follow the values: Completed (value 1) uses image 2 and Paid
			// (value 2) uses image 1. The first item stores -1 and shows the literal dash with no
			// image.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("—", -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.New), 0, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Completed), 1, 2),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.Paid), 2, 1)
			});

			return rit;
		}
		#endregion

		#region Repozytorium rodzaju korygowanego dokumentu.
		public static RepositoryItemImageComboBox CreateRodzajKorygowanegoDokumentuRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			rit.Name = "cboRodzajKorygowanegoDokumentu";
			// No images are used; every item has image index -1. The values 1 to 4 are ints, and
			// the blank first entry stores null.
			rit.SmallImages = null;

			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.AccountProof), 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.InvoiceVAT), 2, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CorrectionInvoice), 3, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Language.GetString(LanguageStringsHelpers.CorrectionPKWiU), 4, -1),
			});

			return rit;
		}
		#endregion

		#region public static RepositoryItemImageComboBox CreateKSeFStatusRepositoryItem() - edytor statusu wysyłki pojedynczego dokumentu do KSeF.
		public static RepositoryItemImageComboBox CreateKSeFStatusRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			rit.Name = "cboKSeFStatus";

			// AutoHeight, the images and the items are all set by AddKSeFStatusItems, so the same
			// setup can be applied to an editor created elsewhere.
			AddKSeFStatusItems(rit);

			return rit;
		}

		/// <summary>
		/// Dodaje do edytora zestaw statusów, wraz z obrazami, przeznaczony do reprezentacji stanu wysyłki dokumentu do KSeF.
		/// </summary>
		public static void AddKSeFStatusItems(RepositoryItemImageComboBox rit)
		{
			// Six color swatches built by Img; their positions are the image indices used by the
			// items below.
			ImageCollection imageCollection = new ImageCollection();
			imageCollection.AddImage(Img(Color.FromArgb(255, 215, 0))); //0, gold
			imageCollection.AddImage(Img(Color.FromArgb(255, 165, 0))); //1, orange
			imageCollection.AddImage(Img(Color.OrangeRed)); //2, orangered
			imageCollection.AddImage(Img(Color.FromArgb(220, 20, 60))); //3, red
			imageCollection.AddImage(Img(Color.Green)); //4, green
			imageCollection.AddImage(Img(Color.DimGray)); //5, gray

			rit.AutoHeight = false;
			rit.SmallImages = imageCollection;

			// Each caption is looked up in KSeFStatus.Description with the same key that becomes
			// the stored value. Several statuses share a swatch: Pending and Sending use index 0,
			// and the three error statuses use index 3. AddRange appends, so calling this twice on
			// one editor lists every status twice.
			rit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.Idle], KSeFStatus.Idle, 5),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.Pending], KSeFStatus.Pending, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.Sending], KSeFStatus.Sending, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.SentProcessing], KSeFStatus.SentProcessing, 1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.Duplicate], KSeFStatus.Duplicate, 2),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.ErrorKSeFValidation], KSeFStatus.ErrorKSeFValidation, 3),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.ErrorKSeFInternalFault], KSeFStatus.ErrorKSeFInternalFault, 3),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.ErrorSending], KSeFStatus.ErrorSending, 3),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(KSeFStatus.Description[KSeFStatus.SentAccepted], KSeFStatus.SentAccepted, 4),
			});

		}

		/// <summary>
		/// Returns a solid 16x16 bitmap in the given color. The brush and Graphics are disposed
		/// here, and the bitmap goes to the caller.
		/// </summary>
		private static Image Img(Color _c)
		{
			Image grafika = new Bitmap(16, 16);
			Graphics grafx = Graphics.FromImage(grafika);
			SolidBrush paintBrush = new SolidBrush(_c);
			grafx.FillRectangle(paintBrush, 0, 0, 16, 16);
			paintBrush.Dispose();
			grafx.Dispose();
			return grafika;
		}

		#endregion

		#region public static RepositoryItemImageComboBox CreateLiniaNumeracjiRepositoryItem() - edytory rodzaju linii numeracji.
		public static RepositoryItemImageComboBox CreateLiniaNumeracjiRepositoryItem()
		{
			RepositoryItemImageComboBox rit = new RepositoryItemImageComboBox();
			rit.AutoHeight = false;
			rit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			rit.Name = "cboLiniaNumeracji";

			// The list is filled now and refilled through the same method each time
			// LinieNumeracjiCache raises CacheChanged.
			WypelnijLinieNumeracji(rit);
			LinieNumeracjiCache.Cache.CacheChanged += (object sender, EventArgs e) => { WypelnijLinieNumeracji(rit); };

			return rit;
		}

		internal static void WypelnijLinieNumeracji(RepositoryItemImageComboBox rit)
		{
			// Clearing before refilling keeps repeated calls from the cache event from duplicating
			// lines.
			rit.Items.Clear();

			// The three-argument Items.Add overload stores Guid as value and Nazwa as caption,
			// with image index -1.
			foreach (ILiniaNumeracji linia in LinieNumeracjiCache.Cache.WszystkieLinieNumeracji)
				rit.Items.Add(linia.Nazwa, linia.Guid, -1);
		}
		#endregion

		#region Widoki poświęcone GTU.

		/// <summary>
		/// Builds a single-column tile view in which each tile shows the combined code in bold on
		/// its first row and the description in gray on its second, for use as a lookup popup.
		/// </summary>
		public static TileView CreateGTULookupTileView()
		{
			TileViewColumn kodGTUColumn = new TileViewColumn();
			TileViewColumn opisGTUColumn = new TileViewColumn();

			kodGTUColumn.Caption = "KodGTU";
			kodGTUColumn.FieldName = "KodGTUComputed";   //kod i opis, połączone
			kodGTUColumn.Name = "colGTUKod";
			kodGTUColumn.Visible = true;
			kodGTUColumn.VisibleIndex = 0;
			// Tiles are ordered by the combined code field.
			kodGTUColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

			opisGTUColumn.Caption = "Opis";
			opisGTUColumn.FieldName = "Opis";
			opisGTUColumn.Name = "colGTUOpis";
			opisGTUColumn.Visible = true;
			opisGTUColumn.VisibleIndex = 1;

			TileView widok = new TileView();
			widok.Columns.AddRange(new GridColumn[] { kodGTUColumn, opisGTUColumn });
			widok.Name = "viewGTUMapping";
			widok.OptionsBehavior.AllowMousePanning = false;
			widok.OptionsBehavior.AllowSmoothScrolling = true;
			widok.OptionsTiles.AllowPressAnimation = false;
			widok.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
			widok.OptionsTiles.IndentBetweenGroups = 0;
			widok.OptionsTiles.IndentBetweenItems = 0;
			widok.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
			widok.OptionsTiles.ItemSize = new Size(400, 50);
			// Kanban layout with vertical orientation and zero padding and indents stacks the
			// 400x50 tiles directly one below another.
			widok.OptionsTiles.LayoutMode = TileViewLayoutMode.Kanban;
			widok.OptionsTiles.Orientation = Orientation.Vertical;
			widok.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
			widok.OptionsTiles.RowCount = 0;

			// One tile column and two fixed pixel rows, 20 and 15 high: 35 pixels plus the 4-pixel
			// padding on top and bottom gives 43, which fits the 50-pixel item height.
			TableColumnDefinition use = new TableColumnDefinition();
			widok.TileColumns.Add(use);

			TableRowDefinition row1 = new TableRowDefinition();
			row1.Length.Type = TableDefinitionLengthType.Pixel;
			row1.Length.Value = 20;
			TableRowDefinition row2 = new TableRowDefinition();
			row2.Length.Type = TableDefinitionLengthType.Pixel;
			row2.Length.Value = 15;
			widok.TileRows.Add(row1);
			widok.TileRows.Add(row2);

			// Bound to the code column; with no RowIndex set it stays in the first, 20-pixel row.
			TileViewItemElement dkw = new TileViewItemElement();
			dkw.Appearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			dkw.Appearance.Normal.Options.UseFont = true;
			dkw.Column = kodGTUColumn;
			dkw.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
			dkw.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomOutside;
			dkw.Text = "colGTUKod";
			dkw.TextAlignment = TileItemContentAlignment.MiddleLeft;

			TileViewItemElement opw = new TileViewItemElement();
			opw.Appearance.Normal.ForeColor = Color.Gray;
			opw.Appearance.Normal.Options.UseForeColor = true;
			opw.Column = opisGTUColumn;
			opw.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
			opw.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomOutside;
			// Places the gray description in the second, 15-pixel row.
			opw.RowIndex = 1;
			opw.Text = "colGTUOpis";
			opw.TextAlignment = TileItemContentAlignment.MiddleLeft;

			// Elements appear on the tiles only once they are added to the TileTemplate.
			widok.TileTemplate.Add(dkw);
			widok.TileTemplate.Add(opw);

			return widok;
		}

		/// <summary>
		/// Sets up a grid lookup that uses the GTU tile view as its popup. It displays
		/// KodGTUComputed and stores the field named by valueMember, KodGTU by default. BeginInit
		/// and EndInit bracket the changes so they are applied together.
		/// </summary>
		public static void CreateGTULookup(RepositoryItemGridLookUpEdit editControl, string valueMember = "KodGTU")
		{
			// Each call builds a new tile view, so editors do not share one popup view.
			TileView tilewid = CreateGTULookupTileView();
			editControl.BeginInit();
			editControl.PopupView = tilewid;
			editControl.ViewType = GridLookUpViewType.TileView;
			editControl.DisplayMember = "KodGTUComputed";
			editControl.ValueMember = valueMember;        //można edytować przez ten parametr jeżeli ktoś zechce wybrać pole GTU.
			editControl.ShowFooter = false;
			editControl.ShowPopupShadow = false;
			// Empty NullText and no null prompt leave a cell without a value blank.
			editControl.NullText = string.Empty;
			editControl.NullValuePrompt = string.Empty;
			editControl.NullValuePromptShowForEmptyValue = false;
			editControl.EndInit();
		}

		/// <summary>
		/// Returns the rows for the GTU lookup. Only codes with Widoczny set are kept, and each is
		/// copied into a KoduGTU with Wartosc as KodGTU and Opis as its description.
		/// </summary>
		public static BindingSource GetGTUBindingSource()
		{
			List<KoduGTU> bindingListGTU = DatabaseCache.Cache.KodyGTU.Where((x) => x.Widoczny).Select((x) => new KoduGTU() { KodGTU = x.Wartosc, Opis = x.Opis }).ToList();
			// Inserted at index 0 so it heads the list. It sets only the description "Brak
			// przypisania GTU", meaning no GTU assigned, and leaves KodGTU unset.
			bindingListGTU.Insert(0, new KoduGTU() { Opis = "Brak przypisania GTU"});
			return new BindingSource { DataSource = bindingListGTU };
		}
		#endregion
	}
}
