/*
 * Copies the receipt editing form's state into the receipt object and saves the form's
 * preferences. UzupelnijDokument fills the header from the form controls and the pricing panel's
 * totals, and UzupelnijPozycje rebuilds the line list from that panel's rows. WczytajPolaDodatkowe
 * builds the polaDodatkowe dictionary from the receipt's stored custom field values, and
 * ZapiszPolaDodatkowe writes that dictionary back into the receipt. ZapiszUstawienia stores the
 * window position, selected tab, place of issue and panel layout for the current user.
 */
using Registry;
using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using FormEditCommon;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

namespace FormEditReceipt
{
 public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
 {
  /// <summary>
  /// Fills the receipt header. The contractor id is forced to 0 and the buyer's name and address
  /// are blanked, so only the buyer's NIP is kept. The modification date and user are stamped at
  /// call time.
  /// </summary>
  private void UzupelnijDokument()
  {
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).IDKontrahenta = 0;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).IDPodmiotu = idPodmiotuGlownego;
   paragon.Dokument.IDZlecenia = idDodatkowe2;
   paragon.Dokument.IDZamowieniaPS = idDodatkowe3;
   paragon.Dokument.IDZamowieniaBL = idDodatkowe4;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).IDFlagi = com_prFlagi.EditValue.ToNullableInt();
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DMDate = DateTime.Now;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DMUserID = CCommonSettings.CurrentUserProfile.Id;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).NrDokumentu = wyszukaj_NrDokumentuPR.NumerReczny ? wyszukaj_NrDokumentuPR.NumerDokumentu : ((DokumentKupnaSprzedazyBase)paragon.Dokument).NrDokumentu;
   // The numbering line GUID always comes from the number picker. The number set just above
   // changes only when NumerReczny is true, and otherwise the receipt's existing number is kept.
   paragon.Dokument.GuidLiniiNumeracji = wyszukaj_NrDokumentuPR.GuidLiniiNumeracji;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DataWystawienia = de_DataWystawienia.DateTime.Date;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DataSprzedazy = tu_DataSprzedazy.DateTime.Date;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).MiejsceWystawienia = tb_MiejsceWystawienia.Text;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DokumentWystawil = string.Empty;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DokumentOdebral = string.Empty;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).SposobZaplaty = com_prFormaPlatnosci.Text;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).Informacje = m_memInformacja.Text;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).NrWyciaguBankowego = textEdit1.Text;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).SprzedawcaNazwa = nazwaSprzedawcy;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).SprzedawcaAdres = adresSprzedawcy;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).SprzedawcaNIP = nipSprzedawcy;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).NabywcaNazwa = string.Empty;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).NabywcaAdres = string.Empty;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).NabywcaNIP = tb_NipNabywcy.Text;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).WalutaInfo = memoEdit2.Text;
   // A blank or whitespace-only currency falls back to "zł" at a rate of 1. Otherwise the typed
   // rate is parsed and rounded to 6 decimal places.
   if (com_waluty.Text.Trim().Length > 0)
   {
    ((DokumentKupnaSprzedazyBase)paragon.Dokument).WalutaSymbol = com_waluty.Text;
    ((DokumentKupnaSprzedazyBase)paragon.Dokument).WalutaKurs = spe_prKurs.Text.ToDecimalRounded(6);
   }
   else
   {
    ((DokumentKupnaSprzedazyBase)paragon.Dokument).WalutaSymbol = "zł";
    ((DokumentKupnaSprzedazyBase)paragon.Dokument).WalutaKurs = Decimal.One;
   }

   ((DokumentKupnaSprzedazyBase)paragon.Dokument).IDKasy = i_casheRegList.EditValue.ToInt(1);
   // The net and gross totals are the panel's sums after discount, rounded to 2 decimal places, so
   // they can differ from sums of the unrounded row values.
   paragon.Dokument.WartoscNetto = Zaokraglanie.DecimalRound(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.SumaNettoPoRabacie, 2);
   paragon.Dokument.WartoscBrutto = Zaokraglanie.DecimalRound(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.SumaBruttoPoRabacie, 2);
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).WartoscZaplacona = Zaokraglanie.DecimalRound(cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono, 2);
   // The header flag is true for every calculation method except LiczCenyNetto. Each position's
   // flag in UzupelnijPozycje is true only for LiczCenyBrutto.
   paragon.Dokument.LiczOdCenBrutto = cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia != SposobLiczenia.LiczCenyNetto;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).LiczbaMiejscPP = cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen;
   ((DokumentKupnaSprzedazyBase)paragon.Dokument).DokumentWydrukowany = checkEdit1.Checked;
   paragon.Dokument.WydrukFiskalny = m_ceDruku.Checked;
   // The label template comes from a separate picker from the print template. Both ids are
   // converted with ToInt().
   paragon.Dokument.SzablonID = i_SzablonDrukuET.EditValue.ToInt();
   paragon.Dokument.SzablonEtykietID = i_SzablonDrukuQuickPAET.EditValue.ToInt();
   paragon.Dokument.DrukPrzeliczKwotyNB = checkEdit2.Checked;
   paragon.Dokument.DrukPrzeliczKwotyVAT = checkEdit3.Checked;
   // Builds the comma-separated list of distinct GTU codes used by the rows, with blank codes
   // dropped and the rest sorted. For example, rows coded GTU_06, "", GTU_01 and GTU_06 give
   // "GTU_01,GTU_06". Codes are not trimmed, so " GTU_01" and "GTU_01" count as two codes.
   paragon.Dokument.JpkKodyGTU = string.Join(",", (from s in cpanel_DokPlatOpcjonalnaPlatnosc.Pozycje select s.KodGTU into s where s.Trim().Length > 0 select s).Distinct().OrderBy(s => s));
  }

  /// <summary>
  /// Rebuilds the receipt positions from the pricing panel's rows, copying identifiers, descriptive
  /// codes, quantity, discount, VAT and all four prices for each row.
  /// </summary>
  private void UzupelnijPozycje()
  {
   // The list is cleared first, so calling this again replaces the rows instead of appending
   // duplicates.
   paragon.Pozycje.Clear();
   int liczbaWierszy = cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy;
   // One position is created per panel row, in the panel's row order, so an empty panel leaves the
   // receipt with no positions.
   for (int index = 0; index < liczbaWierszy; ++index)
   {
    PozycjaParagonu pozycjaParagonu = new PozycjaParagonu();
    pozycjaParagonu.LiczOdCenBrutto = cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia == SposobLiczenia.LiczCenyBrutto;
    pozycjaParagonu.CzyTowar = cpanel_DokPlatOpcjonalnaPlatnosc[index].ZawieraMaterial;
    pozycjaParagonu.IdMagazynu = cpanel_DokPlatOpcjonalnaPlatnosc[index].NumeryId.IdMagazynu;
    pozycjaParagonu.IdZlecenia = cpanel_DokPlatOpcjonalnaPlatnosc[index].NumeryId.IdZlecenia;
    pozycjaParagonu.IdWZ = cpanel_DokPlatOpcjonalnaPlatnosc[index].NumeryId.IdWZ;
    pozycjaParagonu.IdWWZ = cpanel_DokPlatOpcjonalnaPlatnosc[index].NumeryId.IdWWZ;
    pozycjaParagonu.IdMaterialu = cpanel_DokPlatOpcjonalnaPlatnosc[index].NumeryId.IdMaterialu;
    pozycjaParagonu.NazwaTowaru = cpanel_DokPlatOpcjonalnaPlatnosc[index].NazwaTowaru;
    pozycjaParagonu.OpisTowaru = cpanel_DokPlatOpcjonalnaPlatnosc[index].OpisTowaru;
    pozycjaParagonu.KodTowaru = cpanel_DokPlatOpcjonalnaPlatnosc[index].KodTowaru;
    pozycjaParagonu.KodGTU = cpanel_DokPlatOpcjonalnaPlatnosc[index].KodGTU;
    pozycjaParagonu.KodPKWiU = cpanel_DokPlatOpcjonalnaPlatnosc[index].KodPKWiU;
    pozycjaParagonu.KodCN = cpanel_DokPlatOpcjonalnaPlatnosc[index].KodCN;
    pozycjaParagonu.Jednostka = cpanel_DokPlatOpcjonalnaPlatnosc[index].Jednostka;
    pozycjaParagonu.Ilosc = cpanel_DokPlatOpcjonalnaPlatnosc[index].Ilosc;
    pozycjaParagonu.Rabat = cpanel_DokPlatOpcjonalnaPlatnosc[index].Rabat;
    pozycjaParagonu.VAT = cpanel_DokPlatOpcjonalnaPlatnosc[index].VAT;
    pozycjaParagonu.CenaNetto = cpanel_DokPlatOpcjonalnaPlatnosc[index].CenaNetto;
    pozycjaParagonu.CenaBrutto = cpanel_DokPlatOpcjonalnaPlatnosc[index].CenaBrutto;
    pozycjaParagonu.CenaNettoPoRabacie = cpanel_DokPlatOpcjonalnaPlatnosc[index].CenaNettoPoRabacie;
    pozycjaParagonu.CenaBruttoPoRabacie = cpanel_DokPlatOpcjonalnaPlatnosc[index].CenaBruttoPoRabacie;
    paragon.Pozycje.Add(pozycjaParagonu);
   }
  }

  private void ZapiszUstawienia()
  {
   // Window position is stored under the form's full type name, which acts as its key.
   RegistryHelper.FormPositionSave((Form) this, "FormEditReceipt.FEdycjaParagonu");
   // The using block disposes the registry wrapper once both values are written for the current
   // user.
   using (VirtualRegistry virtualRegistry = new VirtualRegistry(RegistryLocation.CurrentUser))
   {
    virtualRegistry.SetInt("SelectedTab", xtraTabControl1.SelectedTabPageIndex);
    virtualRegistry.SetString("MiejsceWystawienia", tb_MiejsceWystawienia.Text);
   }

   // The panel saves its own layout under a key specific to receipts.
   cpanel_DokPlatOpcjonalnaPlatnosc.SaveSettings("PanelWycenyParagonu");
  }

  private void WczytajPolaDodatkowe()
  {
   // Fetches the cached custom field definitions for the receipt document type.
   CustomFieldsDefinition forDokumentTypFromDefinitions = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.Paragon];
   // Merges the receipt's stored custom field values with those definitions. ZapiszPolaDodatkowe
   // later writes this same dictionary back.
   polaDodatkowe = CustomFieldDictionaryFactory.Instance.CreateCustomFields(paragon.PolaDodatkowe, forDokumentTypFromDefinitions);
   // Redraws the custom fields tab from the definitions and the new dictionary.
   RefreshCustomFields(forDokumentTypFromDefinitions, polaDodatkowe);
  }

  private void ZapiszPolaDodatkowe()
  {
   // Writes the values edited in polaDodatkowe back into the receipt.
   DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe<CParagon>(paragon, polaDodatkowe);
  }

  /// <summary>
  /// Same main entity id that UzupelnijDokument writes into the header's IDPodmiotu.
  /// </summary>
  public int IDPodmiotu => idPodmiotuGlownego;

  public void DocumentCopy(int id)
  {
   // Copying is delegated entirely to KopiujParagon with the source receipt id.
   KopiujParagon(id);
  }
 }
}
