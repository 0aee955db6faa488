/*
 * Turns the purchase correction's per-rate VAT summary into a list of rate entries for the
 * IStawkiVATProvider interface. Each entry carries the net, VAT and gross amounts in the
 * document's currency and in PLN, ordered by rate.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraEditors;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
  // ReSharper disable PartialTypeWithSinglePart

  /// <summary>
  /// Korekta zakupu towaru lub usług
  /// </summary>
  public partial class KorektaZakupu: IAuditableDocument, IDocumentSummary, IStawkiVATProvider
  {
    #region IStawkiVATProvider

    /// <summary>
    /// An iterator, so GetOpisStawek is not called until enumeration starts, and it is called again
    /// each time the result is enumerated.
    /// </summary>
    IEnumerable<PozycjaStawkiVAT> IStawkiVATProvider.GetStawkiVAT()
    {
      var opisStawek = GetOpisStawek();

      // The entries come out in ascending order of the numeric rate, not in the order
      // GetOpisStawek returns them.
      foreach (var stawka in opisStawek.OrderBy(x => x.StawkaVat))
      {
        var pozycjaStawkiVAT = new PozycjaStawkiVAT();
        pozycjaStawkiVAT.StopaProcentowa = stawka.StawkaVat;
        // The numeric rate is kept as StopaProcentowa, and its display text, built by
        // StawkiVATHelper, goes into StawkaVAT.
        pozycjaStawkiVAT.StawkaVAT = StawkiVATHelper.ToActualString(stawka.StawkaVat);
        pozycjaStawkiVAT.KwotaNetto = stawka.WartoscNetto;
        pozycjaStawkiVAT.KwotaVAT = stawka.KwotaVat;
        pozycjaStawkiVAT.KwotaBrutto = stawka.WartoscBrutto;
        pozycjaStawkiVAT.KwotaNettoPLN = stawka.KwotaNettoPLN;
        pozycjaStawkiVAT.KwotaVATPLN = stawka.KwotaVATPLN;
        pozycjaStawkiVAT.KwotaBruttoPLN = stawka.KwotaBruttoPLN;
        yield return pozycjaStawkiVAT;
      }
    }

    #endregion
  }


  // ReSharper restore PartialTypeWithSinglePart
}
