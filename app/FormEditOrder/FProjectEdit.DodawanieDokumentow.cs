/*
 * Adds handlers to the project edit form that link a chosen warehouse document (PZ, WZ, PW or RW)
 * to the project and book it. Each handler holds the form and the selection dialog for its
 * document kind. When the dialog raises its document-selected event, the handler loads the
 * document by id and records the link on the form. It then uses the dialog's current mode to book
 * the document's totals through Projekt.DodajKoszt or Projekt.DodajPrzychod, and refreshes the
 * grid that belongs to that mode. Selektory groups a singleton, static delegate fields, and small
 * methods that read PLN amounts from an item or test a task's state.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using System;

namespace FormEditOrder
{
  public partial class FProjectEdit : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaProjektu, IShowableDialog, IRefreshCustomFieldsForm
  {
    /// <summary>
    /// Pairs the form with the PZ selection dialog so the event handler can reach both. Both fields
    /// must be set before OnDocumentSelected is subscribed, because the handler dereferences them
    /// without a null check.
    /// </summary>
    private sealed class DodawanieDokumentuPZ
    {
      public FProjectEdit Form;
      /// <summary>
      /// The handler reads TrybDodawaniaDokumentu from this dialog when the event fires, not when
      /// the handler is wired. The mode current at selection time therefore decides how the
      /// document is booked.
      /// </summary>
      public FWyborDokumentuPZ Dialog;

      /// <summary>
      /// Loads the selected PZ document, links it to the form, and then books its totals (Licznik)
      /// as a cost or income entry on the project.
      /// </summary>
      internal void OnDocumentSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
      {
        DokumentPZ document = DokumentPZ.WczytajDokument(e.IdDokumentu);
        // The link is recorded before the mode is checked. A document is therefore linked even
        // when the mode is neither Koszt nor Przychod and nothing is booked.
        this.Form.DodajPowiazanieDokumentu(e.RodzajDokumentu, e.IdDokumentu, document.Dokument.NumerWlasny, document.Dokument.DataUtworzenia);
        if (this.Dialog.TrybDodawaniaDokumentu == FBaseWyborDokumentu.TrybDodaniaDokumentu.Koszt)
        {
          // In Koszt mode the document's sums, type, id and own number go to DodajKoszt together
          // with the form's zq. Afterwards only abp is refreshed.
          Projekt.DodajKoszt(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          // Reloads abp so that the new cost entry shows up. abo is left untouched.
          this.Form.abp.RefreshData();
        }
        else
        {
          // Any mode other than Koszt or Przychod ends here, so only the link added above remains.
          if (this.Dialog.TrybDodawaniaDokumentu != FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod)
            return;
          Projekt.DodajPrzychod(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          // The Przychod branch refreshes abo instead of abp, which mirrors the Koszt branch.
          this.Form.abo.RefreshData();
        }
      }
    }

    /// <summary>
    /// Same flow as the PZ handler, but it loads the document through DokumentWZ and is paired with
    /// the WZ selection dialog.
    /// </summary>
    private sealed class DodawanieDokumentuWZ
    {
      public FProjectEdit Form;
      public FWyborDokumentuWZ Dialog;

      internal void OnDocumentSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
      {
        DokumentWZ document = DokumentWZ.WczytajDokument(e.IdDokumentu);
        // As in the other handlers, the link is added before the booking mode is checked.
        this.Form.DodajPowiazanieDokumentu(e.RodzajDokumentu, e.IdDokumentu, document.Dokument.NumerWlasny, document.Dokument.DataUtworzenia);
        if (this.Dialog.TrybDodawaniaDokumentu == FBaseWyborDokumentu.TrybDodaniaDokumentu.Koszt)
        {
          Projekt.DodajKoszt(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abp.RefreshData();
        }
        else
        {
          // Any mode other than Koszt or Przychod leaves only the document link.
          if (this.Dialog.TrybDodawaniaDokumentu != FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod)
            return;
          Projekt.DodajPrzychod(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abo.RefreshData();
        }
      }
    }

    /// <summary>
    /// Same flow as the PZ handler, but it loads the document through DokumentPW and is paired with
    /// the PW selection dialog.
    /// </summary>
    private sealed class DodawanieDokumentuPW
    {
      public FProjectEdit Form;
      public FWyborDokumentuPW Dialog;

      internal void OnDocumentSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
      {
        DokumentPW document = DokumentPW.WczytajDokument(e.IdDokumentu);
        // The link is recorded whatever the mode turns out to be.
        this.Form.DodajPowiazanieDokumentu(e.RodzajDokumentu, e.IdDokumentu, document.Dokument.NumerWlasny, document.Dokument.DataUtworzenia);
        if (this.Dialog.TrybDodawaniaDokumentu == FBaseWyborDokumentu.TrybDodaniaDokumentu.Koszt)
        {
          Projekt.DodajKoszt(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abp.RefreshData();
        }
        else
        {
          // Any mode other than Koszt or Przychod returns after the link is made, without booking.
          if (this.Dialog.TrybDodawaniaDokumentu != FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod)
            return;
          Projekt.DodajPrzychod(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abo.RefreshData();
        }
      }
    }

    /// <summary>
    /// Same flow as the PZ handler, but it loads the document through DokumentRW and is paired with
    /// the RW selection dialog.
    /// </summary>
    private sealed class DodawanieDokumentuRW
    {
      public FProjectEdit Form;
      public FWyborDokumentuRW Dialog;

      internal void OnDocumentSelected(object sender, WyborDokumentuDoProjektuEventArgs e)
      {
        DokumentRW document = DokumentRW.WczytajDokument(e.IdDokumentu);
        // The link is recorded first, before the mode decides on a booking.
        this.Form.DodajPowiazanieDokumentu(e.RodzajDokumentu, e.IdDokumentu, document.Dokument.NumerWlasny, document.Dokument.DataUtworzenia);
        if (this.Dialog.TrybDodawaniaDokumentu == FBaseWyborDokumentu.TrybDodaniaDokumentu.Koszt)
        {
          Projekt.DodajKoszt(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abp.RefreshData();
        }
        else
        {
          // Any mode other than Koszt or Przychod returns with only the link added.
          if (this.Dialog.TrybDodawaniaDokumentu != FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod)
            return;
          Projekt.DodajPrzychod(this.Form.zq, new DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WiazanieKosztu()
          {
            SumyDokumentu = document.Licznik,
            DokumentTyp = e.RodzajDokumentu,
            DokumentId = document.Dokument.Id.Value,
            DokumentNumer = document.Dokument.NumerWlasny
          });
          this.Form.abo.RefreshData();
        }
      }
    }

    /// <summary>
    /// Holds one shared instance whose methods match the signatures of the static Func fields. The
    /// fields start out null until something assigns them.
    /// </summary>
    [Serializable]
    private sealed class Selektory
    {
      public static readonly FProjectEdit.Selektory Instance = new FProjectEdit.Selektory();
      /// <summary>
      /// These eight fields all share the Func&lt;CPozycjaPrzychoduKosztu, Decimal&gt; signature,
      /// so any of the GetKwota methods below fits any of them.
      /// </summary>
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector1;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector2;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector3;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector4;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector5;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector6;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector7;
      public static Func<CPozycjaPrzychoduKosztu, Decimal> Selector8;
      public static Func<CProjektZadanie, bool> ZadanieFilter1;
      public static Func<CProjektZadanie, bool> ZadanieFilter2;

      /// <summary>
      /// Returns the item's net PLN amount. GetKwotaNetto1 to GetKwotaNetto4 have identical bodies,
      /// so any of them yields the same value.
      /// </summary>
      internal Decimal GetKwotaNetto1(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaNettoPLN;
      }

      internal Decimal GetKwotaNetto2(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaNettoPLN;
      }

      /// <summary>
      /// Returns the item's gross PLN amount. GetKwotaBrutto1 to GetKwotaBrutto4 have identical
      /// bodies.
      /// </summary>
      internal Decimal GetKwotaBrutto1(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaBruttoPLN;
      }

      internal Decimal GetKwotaBrutto2(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaBruttoPLN;
      }

      internal Decimal GetKwotaNetto3(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaNettoPLN;
      }

      internal Decimal GetKwotaNetto4(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaNettoPLN;
      }

      internal Decimal GetKwotaBrutto3(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaBruttoPLN;
      }

      internal Decimal GetKwotaBrutto4(CPozycjaPrzychoduKosztu pozycja)
      {
        return pozycja.KwotaBruttoPLN;
      }

      /// <summary>
      /// Matches only tasks whose Stan is exactly 0. Its signature fits ZadanieFilter1 and
      /// ZadanieFilter2.
      /// </summary>
      internal bool HasStan0(CProjektZadanie zadanie)
      {
        return zadanie.Stan == 0;
      }

      /// <summary>
      /// Matches only tasks whose Stan is exactly 1. Any other value, including 0, returns false.
      /// </summary>
      internal bool HasStan1(CProjektZadanie zadanie)
      {
        return zadanie.Stan == 1;
      }
    }
  }
}
