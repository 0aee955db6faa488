/*
 * Answers autocomplete lookups over rows of Kod, Ulica, Miasto and Wojewodztwo read from the
 * NewDictionaryCity resource. LoadData parses the rows on the first call and keeps them in a
 * static field. Every public Daj method scans that shared list, filters it by one or two columns
 * and collects the distinct values of another column into an AutoCompleteStringCollection. Callers
 * need no setup, because the first query triggers the load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using BaseClasses.Helpers;
using Dalbeno.DialogsCommon.Properties;

namespace DialogsCommon
{
  public class CitiesDictionary
  {

    /// <summary>
    /// Parsed rows shared by all lookups; null until the first LoadData call, then reused by every
    /// later query.
    /// </summary>
    private static List<CityCode> _cityCodes;
    /// <summary>
    /// Every member is static, so an instance holds no state.
    /// </summary>
    public CitiesDictionary()
    {

    }

    /// <summary>
    /// Builds the row list once: it decodes the resource text, turns it into code page 1250 bytes
    /// and reads it back line by line. Later calls return the cached list without rereading.
    /// </summary>
    private static List<CityCode> LoadData()
    {
      if (_cityCodes == null)
      {
        _cityCodes = new List<CityCode>();
        // The decoded text becomes code page 1250 bytes here and is read back with the same code
        // page below, so the round trip keeps any character that code page can represent.
        using (var codesMemoryStream = GetCityCodesMemoryStream(CodingHelper.Decode(Resources.NewDictionaryCity).ToString(), Encoding.GetEncoding(1250)))
        {
          if (codesMemoryStream != null)
          {
            using (var sr = new StreamReader(codesMemoryStream, System.Text.Encoding.GetEncoding(1250)))
            {
              while (!sr.EndOfStream)
              {
                string line = sr.ReadLine();
                // Blank lines are skipped.
                if (!string.IsNullOrEmpty(line))
                {
                  var row = line.Split(';');
                  // Only lines with exactly four semicolon-separated fields, in the order
                  // Kod;Ulica;Miasto;Wojewodztwo, become rows; a line with three or five fields is
                  // dropped without error.
                  if (row.Length == 4)
                    _cityCodes.Add(new CityCode() { Kod = row[0], Ulica = row[1], Miasto = row[2], Wojewodztwo = row[3] });
                }
              }
            }
          }
        }
      }

      return _cityCodes;
    }

    public static AutoCompleteStringCollection DajKodyPoczynajacOd(string poczatekKodu)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Kod is matched with StartsWith, which is case-sensitive and culture-aware; an empty
        // prefix matches every row, so all distinct codes come back. The Contains check keeps each
        // value once, in first-seen order.
        if (item.Kod.StartsWith(poczatekKodu) && !result.Contains(item.Kod))
        {
          result.Add(item.Kod);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajKodyZMiasta(string miasto)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Both sides go through ToUpperInvariant, so letter case does not matter; a null miasto
        // throws as soon as a row is checked.
        if (item.Miasto.ToUpperInvariant() == miasto.ToUpperInvariant() && !result.Contains(item.Kod))
        {
          result.Add(item.Kod);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajKodyZWojewodztwa(string wojewodztwo)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Uses the same case-insensitive comparison, here on Wojewodztwo; many rows share a Kod,
        // but each Kod is added only once.
        if (item.Wojewodztwo.ToUpperInvariant() == wojewodztwo.ToUpperInvariant() && !result.Contains(item.Kod))
        {
          result.Add(item.Kod);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajMiastaPoczynajacOd(string poczatekNazwy)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Case-insensitive prefix match on Miasto; the name is added as stored, so the result
        // keeps the dictionary's casing.
        if (item.Miasto.ToUpperInvariant().StartsWith(poczatekNazwy.ToUpperInvariant()) && !result.Contains(item.Miasto))
        {
          result.Add(item.Miasto);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajMiastaZKodu(string kod)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Kod must equal the argument exactly, including case and spacing; one Kod can yield
        // several cities.
        if (item.Kod == kod && !result.Contains(item.Miasto))
        {
          result.Add(item.Miasto);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajMiastaZWojewodztwa(string wojewodztwo)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        if (item.Wojewodztwo.ToUpperInvariant() == wojewodztwo.ToUpperInvariant() && !result.Contains(item.Miasto))
        {
          result.Add(item.Miasto);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajUliceZMiasta(string miasto)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Every Ulica of the city is returned, including an empty string when a row has an empty
        // street field.
        if (item.Miasto.ToUpperInvariant() == miasto.ToUpperInvariant() && !result.Contains(item.Ulica))
        {
          result.Add(item.Ulica);
        }
      }
      return result;
    }

    /// <summary>
    /// Pobranie listy ulic na podstawie przekazanego Miasta i Kodu pocztowego
    /// </summary>
    /// <param name="miasto"></param>
    /// <param name="kod"></param>
    /// <returns></returns>
    public static AutoCompleteStringCollection DajUliceZMiastaIKodu(string miasto, string kod)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      // A null or empty kod falls back to all streets of the city with no code filter, and the
      // empty result created above is discarded.
      if (string.IsNullOrEmpty(kod))
        return DajUliceZMiasta(miasto);

      foreach (var item in LoadData())
      {
        // Both filters must hold: Miasto case-insensitively and Kod exactly.
        if (item.Miasto.ToUpperInvariant() == miasto.ToUpperInvariant() && item.Kod == kod && !result.Contains(item.Ulica))
        {
          result.Add(item.Ulica);
        }
      }
      return result;
    }

    public static AutoCompleteStringCollection DajWojewodztwaZKodu(string kod)
    {
      AutoCompleteStringCollection result = new AutoCompleteStringCollection();
      foreach (var item in LoadData())
      {
        // Exact Kod match as in DajMiastaZKodu; distinct Wojewodztwo values are returned.
        if (item.Kod == kod && !result.Contains(item.Wojewodztwo))
        {
          result.Add(item.Wojewodztwo);
        }
      }
      return result;
    }

    /// <summary>
    /// Encodes the whole string at once into a single in-memory buffer; characters outside the
    /// given encoding go through that encoding's fallback.
    /// </summary>
    private static MemoryStream GetCityCodesMemoryStream(string data, Encoding encoding)
    {
      var chars = data.ToCharArray();
      var bytes = encoding.GetBytes(chars);
      return new MemoryStream(bytes);
    }

    /// <summary>
    /// Plain holder for one parsed line; LoadData fills it with an object initializer and does not
    /// validate the values.
    /// </summary>
    private sealed class CityCode
    {
      private string miasto;
      private string kod;
      private string ulica;
      private string wojewodztwo;

      public string Miasto
      {
        get { return miasto; }
        set { this.miasto = value; }
      }

      public string Kod
      {
        get { return kod; }
        set { this.kod = value; }
      }

      public string Ulica
      {
        get { return ulica; }
        set { this.ulica = value; }
      }

      public string Wojewodztwo
      {
        get { return wojewodztwo; }
        set { this.wojewodztwo = value; }
      }

    }
  }
}
