/*
 * Pairs a shop order header (CZamowieniePS) with its line items and a LicznikCen price summary,
 * and loads and saves them as one unit. WczytajZamowienie reads the header row and the item rows
 * and recalculates. It then overwrites the buyer and seller print data from the current contractor
 * and entity records. ZapiszZamowienie recalculates and writes the header: an existing row is
 * updated when ID is above zero, otherwise a number set and a new row are allocated. It then
 * rewrites the item rows by position and records the change history, and returns a freshly
 * reloaded copy. Licznik stays null until Przelicz has run once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;


namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
  public class ZamowieniePS : IPozycjePrzeliczalne<CPozycjaZamowieniaPS>, IAuditableDocument
  {
    /// <summary>
    /// Caches the contractor that Kontrahent looks up on first read. It is never cleared, so
    /// changing Dokument.IDKontrahenta afterwards still returns the earlier contractor.
    /// </summary>
    private CKontrahent _kontrahent;

    public ZamowieniePS()
    {
      Dokument = new CZamowieniePS();
      Pozycje = new List<CPozycjaZamowieniaPS>();
    }

    public CZamowieniePS Dokument { get; private set; }

    public CKontrahent Kontrahent
    {
      get { return _kontrahent ?? (_kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false)); }
    }

    /// <summary>
    /// A property containing current counted prices of the document
    /// </summary>
    public LicznikCen Licznik { get; private set; }

    public List<CPozycjaZamowieniaPS> Pozycje { get; private set; }



    /// <summary>
    /// Returns a new object whose WartoscBrutto and buyer and seller fields come from the
    /// recalculated items and current master data, not from the values stored in the header row.
    /// </summary>
    public static ZamowieniePS WczytajZamowienie(int idZamowienia)
    {
      var zamowienie = new ZamowieniePS();
      //Odczytujemy dane główne zlecenia
      using (var tableDoc = new NavBDSklepPSZamowienia())
      {
        DataRow docRow = tableDoc.DajZamowienie(idZamowienia);
        zamowienie.Dokument = CZamowieniePS.UtworzDokument(docRow);
      }
      //odczytujemy pozycje
      using (var tablePoz = new NavBDSklepPSWierszeZamowienia())
      {
        zamowienie.Pozycje = new List<CPozycjaZamowieniaPS>();
        foreach (DataRow row in tablePoz.DajPozycje(idZamowienia))
        {
          var pozycja = CPozycjaZamowieniaPS.UtworzDokument(row);
          zamowienie.Pozycje.Add(pozycja);
        }
      }
      // Must run after both the header and the items are loaded, because it reads LiczOdCenBrutto,
      // the currency fields and Pozycje.
      zamowienie.Przelicz();

      zamowienie.Dokument.WartoscBrutto = zamowienie.Licznik.SumaBruttoPoRabacie;

      //dane odbiorcy i nabywcy
      zamowienie.Dokument.NabywcaNazwa = zamowienie.Kontrahent.DoDrukuNazwa;
      zamowienie.Dokument.NabywcaAdres = zamowienie.Kontrahent.DoDrukuAdres;
      zamowienie.Dokument.NabywcaNIP = zamowienie.Kontrahent.DoDrukuNip;
      // Seller print data comes from the entity record named by IDPodmiotu.
      var podmiot = PodmiotyHelper.DajPodmiot(zamowienie.Dokument.IDPodmiotu);
      zamowienie.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
      zamowienie.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
      zamowienie.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;


      return zamowienie;
    }

    /// <summary>
    /// Returns a reloaded copy rather than the argument, so callers should use the result. In the
    /// insert branch the argument's Dokument also gets its new ID, Guid and numbering fields.
    /// </summary>
    public static ZamowieniePS ZapiszZamowienie(ZamowieniePS zamowieniePS)
    {
      zamowieniePS.Przelicz();
      ZamowieniePS zapisany;
      // An ID above zero means the header row already exists. Zero or a negative ID takes the
      // insert branch.
      if (zamowieniePS.Dokument.ID > 0)
      {
        //Odczytujemy i zapisujemy dane dokumentu
        using (var tableDoc = new NavBDSklepPSZamowienia())
        {
          DataRow docRow = tableDoc.DajZamowienie(zamowieniePS.Dokument.ID);
          CZamowieniePS.WriteRow(zamowieniePS.Dokument, docRow);
          tableDoc.UpdateData();
        }
        //zapisujemy pozycje
        using (var tablePoz = new NavBDSklepPSWierszeZamowienia())
        {
          var table = tablePoz.DajTabelePozycji(zamowieniePS.Dokument.ID);
          // The row count is matched to the number of items before the loop fills table.Rows[i] by
          // position. Row i always takes item i, with no matching by item key.
          table.WyrownajLiczbeWierszy(zamowieniePS.Pozycje.Count);
          for (int i = 0; i < zamowieniePS.Pozycje.Count; i++)
          {
            var pozycja = zamowieniePS.Pozycje[i];
            // Each item is tied to the header's ID before saving. In the insert branch this is the
            // ID just read from the new row.
            pozycja.IdZamowieniaPS = zamowieniePS.Dokument.ID;
            pozycja.SaveToRow(table.Rows[i]);
          }
          tablePoz.UpdateData();
        }

        // The reload runs after both updates, so the audit entry records what was stored,
        // including any values the tables filled in.
        zapisany = WczytajZamowienie(zamowieniePS.Dokument.ID);
        AuditorHolder.Auditor.SaveHistory(zapisany, HistoryOfChangesOperation.Update);
      }
      else
      {
        using (var tableDoc = new NavBDSklepPSZamowienia())
        {
          // The number set is taken before the row is created. Format and NrOstatniGMR always take
          // the new values, while NrDokumentu is replaced only when it is empty or whitespace, so
          // a number already entered is kept.
          var numer = CBDBase.DajNowyKompletNumerow(zamowieniePS.Dokument);
          DataRow docRow = tableDoc.DajNoweZamowienie(zamowieniePS.Dokument.IDPodmiotu);
          // Guid and ID come from the new row and must be copied into Dokument before WriteRow.
          // WriteRow writes Guid back but never the ID column.
          zamowieniePS.Dokument.Guid = docRow[m.a(-602177691)].ToGuid(null);
          zamowieniePS.Dokument.ID = docRow[m.a(-602177710)].ToInt();
          zamowieniePS.Dokument.FormatNumeru = numer.Format;
          zamowieniePS.Dokument.NrOstatniGMR = numer.OstatniGMR;
          if (String.IsNullOrWhiteSpace(zamowieniePS.Dokument.NrDokumentu))
            zamowieniePS.Dokument.NrDokumentu = numer.NumerSformatowany;

          CZamowieniePS.WriteRow(zamowieniePS.Dokument, docRow);
          tableDoc.UpdateData();
        }

        using (var tablePoz = new NavBDSklepPSWierszeZamowienia())
        {
          var table = tablePoz.DajTabelePozycji(zamowieniePS.Dokument.ID);
          table.WyrownajLiczbeWierszy(zamowieniePS.Pozycje.Count);
          for (int i = 0; i < zamowieniePS.Pozycje.Count; i++)
          {
            var pozycja = zamowieniePS.Pozycje[i];
            pozycja.IdZamowieniaPS = zamowieniePS.Dokument.ID;
            pozycja.SaveToRow(table.Rows[i]);
          }
          tablePoz.UpdateData();
        }
        zapisany = WczytajZamowienie(zamowieniePS.Dokument.ID);
        AuditorHolder.Auditor.SaveHistory(zapisany, HistoryOfChangesOperation.Create);
      }
      return zapisany;
    }

    /// <summary>
    /// Metoda przelicza dokument
    /// </summary>
    public void Przelicz()
    {
      // The price mode follows LiczOdCenBrutto: gross prices when true, net prices otherwise. The
      // quantity precision comes from CCommonSettings at each call.
      Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, 1, m.a(-601947361));
      // The paid amount is taken from the base document's WartoscZaplacona, not from this class's
      // Zaplacono property.
      Licznik.Zaplacono = Dokument.WartoscZaplacona;
      Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
      // Writing the total back keeps Dokument.WartoscBrutto in step with the items before WriteRow
      // stores it.
      Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
    }

    #region IAuditableDocument

    public int AuditDocumentId
    {
      get { return Dokument.ID; }
    }

    public string AuditDocumentName
    {
      get { return m.a(-602151297); }
    }

    public string ToAuditableXml()
    {
      return string.Empty;
    }

    public string ToModelPreviewXml()
    {
      // Only the header is serialized, so the preview carries no item lines.
      return new UniversalXmlSerializer().Serialize(Dokument);
    }

    #endregion
  }
}
