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
  /// Copies the form into the receipt header. A receipt has no contractor: IDKontrahenta is set to
  /// 0 and the buyer name and address are blanked, so only the buyer NIP comes from the form.
  /// </summary>
  private void UzupelnijDokument()
  {
   ((DokumentKupnaSprzedazyBase)bm.Dokument).IDKontrahenta = 0;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).IDPodmiotu = bh;
   bm.Dokument.IDZlecenia = bi;
   bm.Dokument.IDZamowieniaPS = bj;
   bm.Dokument.IDZamowieniaBL = bk;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).IDFlagi = La.EditValue.ToNullableInt();
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DMDate = DateTime.Now;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DMUserID = CCommonSettings.CurrentUserProfile.Id;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).NrDokumentu = Za.NumerReczny ? Za.NumerDokumentu : ((DokumentKupnaSprzedazyBase)bm.Dokument).NrDokumentu;
   // The document number above changes only when Za holds a manual number, otherwise the existing
   // one stays. The numbering line is always taken from Za.
   bm.Dokument.GuidLiniiNumeracji = Za.GuidLiniiNumeracji;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DataWystawienia = Ea.DateTime.Date;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DataSprzedazy = ba.DateTime.Date;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).MiejsceWystawienia = W.Text;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DokumentWystawil = string.Empty;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DokumentOdebral = string.Empty;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).SposobZaplaty = Xa.Text;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).Informacje = Z.Text;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).NrWyciaguBankowego = U.Text;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).SprzedawcaNazwa = bs;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).SprzedawcaAdres = br;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).SprzedawcaNIP = bt;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).NabywcaNazwa = string.Empty;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).NabywcaAdres = string.Empty;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).NabywcaNIP = ea.Text;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).WalutaInfo = xa.Text;
   // A blank currency symbol falls back to "zł" at rate 1. Otherwise the typed rate is rounded to
   // 6 decimal places.
   if (aa.Text.Trim().Length > 0)
   {
    ((DokumentKupnaSprzedazyBase)bm.Dokument).WalutaSymbol = aa.Text;
    ((DokumentKupnaSprzedazyBase)bm.Dokument).WalutaKurs = va.Text.ToDecimalRounded(6);
   }
   else
   {
    ((DokumentKupnaSprzedazyBase)bm.Dokument).WalutaSymbol = "zł";
    ((DokumentKupnaSprzedazyBase)bm.Dokument).WalutaKurs = Decimal.One;
   }

   ((DokumentKupnaSprzedazyBase)bm.Dokument).IDKasy = ca.EditValue.ToInt(1);
   // Totals are stored after discount, rounded to 2 decimals.
   bm.Dokument.WartoscNetto = LordaRel.DecimalRound(X.Wycena.SumaNettoPoRabacie, 2);
   bm.Dokument.WartoscBrutto = LordaRel.DecimalRound(X.Wycena.SumaBruttoPoRabacie, 2);
   ((DokumentKupnaSprzedazyBase)bm.Dokument).WartoscZaplacona = LordaRel.DecimalRound(X.Zaplacono, 2);
   // Any mode other than LiczCenyNetto counts as gross for the header.
   bm.Dokument.LiczOdCenBrutto = X.SposobLiczenia != SposobLiczenia.LiczCenyNetto;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).LiczbaMiejscPP = X.DokladnoscPolCen;
   ((DokumentKupnaSprzedazyBase)bm.Dokument).DokumentWydrukowany = N.Checked;
   bm.Dokument.WydrukFiskalny = Ya.Checked;
   bm.Dokument.SzablonID = ja.EditValue.ToInt();
   bm.Dokument.SzablonEtykietID = Ra.EditValue.ToInt();
   bm.Dokument.DrukPrzeliczKwotyNB = Ia.Checked;
   bm.Dokument.DrukPrzeliczKwotyVAT = Ha.Checked;
   // Blank GTU codes are skipped and the rest are deduplicated and sorted, so codes "B", "", "A",
   // "B" give "A,B". With no codes the result is an empty string.
   bm.Dokument.JpkKodyGTU = string.Join(",", (from s in X.Pozycje select s.KodGTU into s where s.Trim().Length > 0 select s).Distinct().OrderBy(s => s));
  }

  private void UzupelnijPozycje()
  {
   // Cleared first so each save rebuilds the items from the panel instead of appending to earlier
   // ones.
   bm.Pozycje.Clear();
   int num = X.LiczbaWierszy;
   for (int index = 0; index < num; ++index)
   {
    PozycjaParagonu pozycjaParagonu = new PozycjaParagonu();
    // Only LiczCenyBrutto marks an item as gross, while the header test treats every mode except
    // LiczCenyNetto as gross.
    pozycjaParagonu.LiczOdCenBrutto = X.SposobLiczenia == SposobLiczenia.LiczCenyBrutto;
    pozycjaParagonu.CzyTowar = X[index].ZawieraMaterial;
    pozycjaParagonu.IdMagazynu = X[index].NumeryId.IdMagazynu;
    pozycjaParagonu.IdZlecenia = X[index].NumeryId.IdZlecenia;
    pozycjaParagonu.IdWZ = X[index].NumeryId.IdWZ;
    pozycjaParagonu.IdWWZ = X[index].NumeryId.IdWWZ;
    pozycjaParagonu.IdMaterialu = X[index].NumeryId.IdMaterialu;
    pozycjaParagonu.NazwaTowaru = X[index].NazwaTowaru;
    pozycjaParagonu.OpisTowaru = X[index].OpisTowaru;
    pozycjaParagonu.KodTowaru = X[index].KodTowaru;
    pozycjaParagonu.KodGTU = X[index].KodGTU;
    pozycjaParagonu.KodPKWiU = X[index].KodPKWiU;
    pozycjaParagonu.KodCN = X[index].KodCN;
    pozycjaParagonu.Jednostka = X[index].Jednostka;
    pozycjaParagonu.Ilosc = X[index].Ilosc;
    pozycjaParagonu.Rabat = X[index].Rabat;
    pozycjaParagonu.VAT = X[index].VAT;
    pozycjaParagonu.CenaNetto = X[index].CenaNetto;
    pozycjaParagonu.CenaBrutto = X[index].CenaBrutto;
    pozycjaParagonu.CenaNettoPoRabacie = X[index].CenaNettoPoRabacie;
    pozycjaParagonu.CenaBruttoPoRabacie = X[index].CenaBruttoPoRabacie;
    bm.Pozycje.Add(pozycjaParagonu);
   }
  }

  private void ZapiszUstawienia()
  {
   RegistryHelper.FormPositionSave((Form) this, "FormEditReceipt.FEdycjaParagonu");
   // Tab index and place of issue are stored for the current Windows user.
   using (VirtualRegistry virtualRegistry = new VirtualRegistry(RegistryLocation.CurrentUser))
   {
    virtualRegistry.SetInt("SelectedTab", w.SelectedTabPageIndex);
    virtualRegistry.SetString("MiejsceWystawienia", W.Text);
   }

   X.SaveSettings("PanelWycenyParagonu");
  }

  private void WczytajPolaDodatkowe()
  {
   CustomFieldsDefinition forDokumentTypFromDefinitions = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.Paragon];
   // bu must be filled here before ZapiszPolaDodatkowe reads it.
   bu = CustomFieldDictionaryFactory.Instance.CreateCustomFields(bm.PolaDodatkowe, forDokumentTypFromDefinitions);
   RefreshCustomFields(forDokumentTypFromDefinitions, bu);
  }

  private void ZapiszPolaDodatkowe()
  {
   DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe<CParagon>(bm, bu);
  }

  public int IDPodmiotu => bh;

  public void DocumentCopy(int id)
  {
   KopiujParagon(id);
  }
 }
}
