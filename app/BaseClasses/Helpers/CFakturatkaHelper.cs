/*
 * Builds a link to an invoice service from a purchase or sales document. GenerateLink copies the
 * document's type, number, tax ids, gross value and sale date into a FakturatkaParameters object.
 * GeneratePayload turns that object into compact JSON with one-letter keys and drops optional
 * fields while the JSON is longer than 245 characters. It then compresses the JSON, and the result
 * is appended to the query string after the FK/FV code.
 */
using BaseClasses.Enums;
using BaseClasses.Models;
using Newtonsoft.Json;
using System;

namespace BaseClasses.Helpers
{
  public static class FakturatkaHelper
  {
    /// <summary>
    /// TDokument must implement both interfaces because the parameters are read from members of
    /// both.
    /// </summary>
    public static string GenerateLink<TDokument>(TDokument dokument) where TDokument : IDokumentKupnaSprzedazy, IDokumentWartosci
    {
      var fakturatkaParameters = GeneratePayload(new FakturatkaParameters
      {
        DocumentType = dokument.RodzajDokumentuSkrot,
        DocumentNumber = dokument.NrDokumentu,
        BuyerTaxId = dokument.NabywcaNIP,
        SellerTaxId = dokument.SprzedawcaNIP,
        InvoiceTotalValueGross = dokument.WartoscBrutto,
        SaleDate = dokument.DataSprzedazy,
        ApplicationName = "Dalbeno.Sprzedaz",
        ApplicationVersion = CCommonSettings.WersjaProgramu,
      });

      // Only FakturaZakupu maps to "FK"; every other document kind yields "FV".
      var spName = dokument.RodzajDokumentu== RodzajDokumentu.FakturaZakupu ? "FK" : "FV";

      string url = $"https://invoices.example/?SP={spName}&p=" + fakturatkaParameters;
      return url;
    }

    private static string GeneratePayload(FakturatkaParameters fakturatkaParameters)
    {
      JsonSerializerSettings settings = new JsonSerializerSettings();
      // Writes SaleDate as a date without its time part.
      settings.DateFormatString = "yyyy-MM-dd";
      settings.Formatting = Formatting.None;

      var jsoned = JsonConvert.SerializeObject(fakturatkaParameters, settings);
      // With default settings a nulled property still serializes, as "b":null. Removing a
      // 13-character number therefore saves 11 characters, so a 250-character JSON shrinks to 239
      // and the gross value is kept.
      if (jsoned.Length > 245)
      {
        fakturatkaParameters.DocumentNumber = null;
        jsoned = JsonConvert.SerializeObject(fakturatkaParameters, settings);
      }
      
      // This is the last shrinking step, so JSON still over 245 characters is compressed as it is.
      if (jsoned.Length > 245)
      {
        fakturatkaParameters.InvoiceTotalValueGross = null;
        jsoned = JsonConvert.SerializeObject(fakturatkaParameters, settings);
      }

      var compressed = StringCompressor.Get().CompressString(jsoned, 2048, "Dokument");
      return compressed;
    }
  }

  /// <summary>
  /// The one-letter JSON names keep the payload short. Only InvoiceTotalValueGross is nullable
  /// among the value-typed fields, so SaleDate is always sent.
  /// </summary>
  public class FakturatkaParameters
  {
    [JsonProperty("a")]
    public string DocumentType { get; set; }

    [JsonProperty("b")]
    public string DocumentNumber { get; set; }

    [JsonProperty("c")]
    public string SellerTaxId { get; set; }

    [JsonProperty("d")]
    public string BuyerTaxId { get; set; }

    [JsonProperty("e")]
    public decimal? InvoiceTotalValueGross { get; set; }

    [JsonProperty("f")]
    public DateTime SaleDate { get; set; }

    [JsonProperty("g")]
    public string ApplicationName { get; set; }

    [JsonProperty("h")]
    public string ApplicationVersion { get; set; }
  }
}
