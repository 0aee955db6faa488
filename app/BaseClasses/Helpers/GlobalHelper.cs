using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BaseClasses;
using Dalbeno.Web.Navigation;
using Dalbeno.Web.Navigation.Model;
using EH = BaseClasses.Helpers.ErrorHelper;

namespace BaseClasses.Helpers
{
  public static class GlobalHelper
  {
    /// <summary>
    /// The text an empty field shows; a search box starting with it holds no typed text.
    /// </summary>
    public const string BrakDanychText = "<brak danych>";

    /// <summary>The line break between the lines of a stored text.</summary>
    public static readonly string AddNewLine = Environment.NewLine;

    /// <summary>
    /// The app-link prefix stripped from a payment id; its text is not in the first commit, so a
    /// NUL, which stored text never holds, stands in and nothing is stripped.
    /// </summary>
    public const string AddStartAppLink = "\0";

    private static WebLinks mSiteLinks;

    /// <summary>
    /// The name of the Id column that the document tables are read back by.
    /// </summary>
    public static string DajNazweKolumnyWId()
    {
      return "Id";
    }

    /// <summary>Checks if the aero composition is enabled. </summary>
    /// <returns>
    /// True if it is enabled, otherwise false.
    /// </returns>
    /// <remarks>This function always returns false unless Windows Vista or higher is running.</remarks>
    [System.Runtime.InteropServices.DllImportAttribute("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled", PreserveSig = false)]
    public static extern bool DwmIsCompositionEnabled();

    /// <summary>
    /// Filled lazily by the first RozpoznajImie call and kept for the process lifetime; names are
    /// stored upper-cased.
    /// </summary>
    private static List<string> lsImionaMeskie = new List<string>();
    private static List<string> lsImionaZenskie = new List<string>();

    private static readonly Regex mEmailRegex =
        new Regex(@"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$", RegexOptions.Compiled | RegexOptions.Singleline);

    public static WebLinks SiteLinks
    {
      get
      {
        // The map is fetched once and cached; if the fetch throws, nothing is cached and the next
        // access tries again.
        if (mSiteLinks == null)
        {
          mSiteLinks = NavigationServiceFactory.Get().GetMap();
        }

        return mSiteLinks;
      }
    }

    /// <summary>
    /// Oblicza sumę kontrolną algorytmem MD5.
    /// </summary>
    /// <returns>16 bajtowy ciąg znaków.</returns>
    public static string CalculateMD5(string text)
    {
      using (MD5 md5 = MD5.Create())
      {
        // ASCII encoding turns each non-ASCII character into '?', so texts that differ only in
        // such characters give the same hash.
        var textBytes = Encoding.ASCII.GetBytes(text);

        var result = md5.ComputeHash(textBytes);

        StringBuilder sb = new StringBuilder();
        foreach (var resultPart in result)
        {
          // Lowercase hex, two characters per byte, giving 32 characters for the 16-byte MD5
          // result.
          sb.Append(resultPart.ToString("x2"));
        }

        return sb.ToString(); ;
      }
    }

    /// <summary>
    /// Koryguje pozycję i wielkość okna.
    /// </summary>
    /// <param name="bound"></param>
    /// <returns></returns>
    public static Rectangle CorrectFormPosition(Rectangle bound)
    {
      #region Korekcja rozmiaru

      int currW = SystemInformation.VirtualScreen.Width;
      int currH = SystemInformation.VirtualScreen.Height;
      // An oversized window is shrunk to the full virtual screen and moved to its left or top
      // edge.
      if (bound.Width > currW)
      {
        bound.X = 0;
        bound.Width = currW;
      }
      if (bound.Height > currH)
      {
        bound.Y = 0;
        bound.Height = currH;
      }
      #endregion

      #region Korekcja pozycji

      // A window that starts outside the virtual screen is centred on the primary working area;
      // only the top-left corner is checked, not the whole window.
      if (bound.X < SystemInformation.VirtualScreen.Left ||
          bound.Y < SystemInformation.VirtualScreen.Top ||
          bound.X > SystemInformation.VirtualScreen.Right ||
          bound.Y > SystemInformation.VirtualScreen.Bottom)
      {
        bound.X = (Screen.PrimaryScreen.WorkingArea.Width - bound.Width) / 2;
        bound.Y = (Screen.PrimaryScreen.WorkingArea.Height - bound.Height) / 2;
      }

      #endregion

      return bound;
    }

    public static bool FontExists(string fontName)
    {
      try
      {
        using (Font testFont = new Font(fontName, 9))
        {
          // GDI+ quietly substitutes another family for a missing font, so comparing the resulting
          // name shows whether the requested font really exists.
          return testFont.Name.Equals(fontName);
        }
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Pobiera adres IP lokalnej maszyny.
    /// </summary>
    public static string GetIPAddressOfLocalHost()
    {
      IPAddress[] ips = Dns.GetHostAddresses(Dns.GetHostName());

      // Zwróc pierwszy adres IP4

      foreach (IPAddress ip in ips)
      {
        if (ip.AddressFamily == AddressFamily.InterNetwork)
        {
          return ip.ToString();
        }
      }

      // jesli się nie udalo...

      if (ips.Length == 0)
      {
        return string.Empty;
      }
      else
      {
        return ips[0].ToString();
      }
    }

    /// <summary>
    /// Zwraca globalny id w formatie stringa.
    /// </summary>
    /// <returns></returns>
    public static string GetNewGuidAsString()
    {
      return Guid.NewGuid().ToString().ToUpper();
    }

    public static string GetTempFileName(string fileName)
    {
      // A random subfolder per call lets the caller use the given file name without clashing with
      // other temp files.
      string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().ToUpperInvariant());
      Directory.CreateDirectory(path);

      string result = Path.Combine(path, fileName);

      if (File.Exists(result))
      {
        File.Delete(result);
      }
      return result;
    }

    /// <summary>
    /// Oblicza skrót (hash) wskazanego tekstu.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="returnType"></param>
    public static string HashString(this string text, HashReturnType returnType = HashReturnType.AsNormalText)
    {
      byte[] hash;
      using (HashAlgorithm hashAlgorithm = new SHA1CryptoServiceProvider())
      {
        byte[] data = Encoding.UTF8.GetBytes(text);
        hash = hashAlgorithm.ComputeHash(data);

        hashAlgorithm.Clear();
      }

      switch (returnType)
      {
        case HashReturnType.AsNormalText:
          // AsNormalText gives Base64 of the 20-byte SHA-1; any other value gives dash-separated
          // uppercase hex such as "A9-4A-...".
          return Convert.ToBase64String(hash);

        default:
          return BitConverter.ToString(hash);
      }
    }

    public static bool IsAeroEnabled()
    {
      return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6 && DwmIsCompositionEnabled();
    }

    /// <summary>
    /// Sprawdza czy podany email jest poprawny.
    /// </summary>
    public static bool IsEmailValid(this string email)
    {
      if (string.IsNullOrEmpty(email)) return false;
      // Adres email nie może zawierać spacji i znaków diakrytycznych

      if ("ĄąĆćĘęŁłŃńÓóŚśŻżŹźÄäÖöÜüß".Any(a => email.IndexOf(a) >= 0)) return false;

      // Adres email nie może zawierać spacji oraz znaków specjalnych
      return mEmailRegex.IsMatch(email);
    }

    public static bool IsWinVistaOrHigher()
    {
      OperatingSystem osInfo = Environment.OSVersion;
      return (osInfo.Platform == PlatformID.Win32NT) && !(osInfo.Version.Major < 6); //Vista = 6.0, win 7 = 6.1;
    }

    public static bool IsWin8OrHigher()
    {
      // Windows 8 is version 6.2; major version 10 covers Windows 10 and later.
      return (Environment.OSVersion.Version.Major >= 10) || ((Environment.OSVersion.Version.Major == 6) && !(Environment.OSVersion.Version.Minor < 2)); //Vista = 6.0, win 7 = 6.1, Win8 = 6.2, 10
    }

    public static DateTime MinDate(DateTime date1, DateTime date2)
    {
      if (date1 < date2) return date1;
      else return date2;
    }

    public static void OpenDownloadSite()
    {
      OpenSite("UPDATES");
    }

    public static void OpenErrorFileFolder()
    {
      string appName = string.Format("{0}\\{1}", Application.ProductName, Application.ProductVersion);
      Process.Start(Application.UserAppDataPath.Replace(appName, string.Empty));
    }

    public static void OpenFile(string fileName)
    {
      if (File.Exists(fileName))
      {
        Process.Start(fileName);
      }
    }

    public static void OpenFolder(string folder)
    {
      if (Directory.Exists(folder))
      {
        Process.Start(folder);
      }
    }

    /// <summary>
    /// Opens the page where a licence is bought.
    /// </summary>
    public static void OpenBuyLicenceSite()
    {
      OpenSite("ZAKUP");
    }

    /// <summary>
    /// Otwiera odpowiednią stronę
    /// </summary>
    public static void OpenSite(string code, string argument = null)
    {
      try
      {
        // The code must be given in upper case, because only the link name is upper-cased before
        // comparing.
        var found = SiteLinks.Links.FirstOrDefault(a => a.Name.ToUpperInvariant() == code.ToUpperInvariant());

        if (found != null)
        {
          if (string.IsNullOrWhiteSpace(argument))
          {
            OpenWWWSite(found.Value);
          }
          else
          {
            OpenWWWSite(found.Value + argument);
          }
        }
      }
      catch (Exception e)
      {
        EH.SaveErrorInformation(e);
        // If loading or searching the link map fails, the error is logged and the vendor home page
        // opens instead.
        OpenWWWSite("www.vendor.example");
      }
    }

    public static string GetSiteAddress(string code)
    {
      try
      {
        var found = SiteLinks.Links.FirstOrDefault(a => a.Name.ToUpperInvariant() == code.ToUpperInvariant());
        return found?.Value;
      }
      catch (Exception e)
      {
        EH.SaveErrorInformation(e);
        return null;
      }
    }

    public static void OpenHelpSite()
    {
      OpenWWWSite("http://help.vendor.example/");
    }

    /// <summary>
    /// Otwiera stronę.
    /// </summary>
    /// <param name="adresStrony">Adres strony</param>
    public static bool OpenWWWSite(string adresStrony)
    {
      if (string.IsNullOrEmpty(adresStrony))
      {
        return false;
      }
      Process.Start(adresStrony);
      return true;

    }

    /// <summary>
    /// Uwuwa znaki niedopuszczalne w plikach
    /// /\:*?<>"" >;
    /// </summary>
    public static string RemoveRestrictedChars(this string s)
    {
      s = s.Replace('–', '-');
      s = s.Replace('\r', ' ');
      s = s.Replace('\n', ' ');
      s = s.Replace('/', '_');
      s = s.Replace('\\', '_');
      s = s.Replace(':', '_');
      s = s.Replace('*', '_');
      s = s.Replace('?', '_');
      s = s.Replace('\"', '_');
      s = s.Replace('<', '_');
      s = s.Replace('>', '_');
      s = s.Replace('|', '_');

      return s;
    }

    /// <summary>
    /// Rozpoznaje płeć na podstawie imienia.
    /// </summary>
    /// <param name="imie">Imie</param>
    public static TypImienia RozpoznajImie(string imie)
    {
      // The names list is loaded only while both lists are empty, so a failed or empty load is
      // retried on the next call.
      if ((lsImionaMeskie.Count == 0) && (lsImionaZenskie.Count == 0))
      {

        using (System.IO.StringReader reader = new System.IO.StringReader(Urzadzenie.PobierzListeImion()))
        {

          string line = reader.ReadLine();
          // Loading stops at the first empty line; each line must be name;flag, where flag M means
          // male and anything else means female.
          while (!string.IsNullOrEmpty(line))
          {
            var parts = line.Split(new string[] { ";" }, StringSplitOptions.None);

            if (parts[1] == "M")
            {
              lsImionaMeskie.Add(parts[0].ToUpperInvariant());
            }
            else
            {
              lsImionaZenskie.Add(parts[0].ToUpperInvariant());
            }

            line = reader.ReadLine();
          }
        }
      }
      // Matching ignores case because both stored names and the input are upper-cased; a null imie
      // throws.
      if (lsImionaMeskie.Contains(imie.ToUpperInvariant())) return BaseClasses.Helpers.GlobalHelper.TypImienia.Meskie;
      if (lsImionaZenskie.Contains(imie.ToUpperInvariant())) return BaseClasses.Helpers.GlobalHelper.TypImienia.Zenskie;
      return BaseClasses.Helpers.GlobalHelper.TypImienia.Nierozpoznany;
    }

    public enum HashReturnType
    {
      AsNormalText = 0,
      AsHexadecimalText = 1
    }

    public enum TypImienia
    {
      Meskie,
      Zenskie,
      Nierozpoznany,
      Meski = Meskie,
      Mezczyzna = Meskie,
      Inne = Nierozpoznany,
      Imie,
      imieNazwisko,
      ImieFirmy,
      Osoba,
      OsobaFizyczna,
      Dyrektor,
      Kwota,
      wGenitiwie
    }

    public static void ShowBuyLicenceInfo()
    {
      if (DH.ShowYesNoQuestion(@"Nie posiadasz klucza rejestracyjnego. 
To Twoja ostatnia szansa !!! 

Niestety wciąż brakuje klucza rejestracyjnego.
Kolejne próby uruchomienia programu (po wielokroć) skasują wettników prób utworzenia programu i Twoja szansa zniknie && Pragniesz kupić klucz rejestracyjny ?????") == DialogResult.Yes)
      {
        OpenSite("ZAKUP");
      }
    }

    /// <summary>The buy-licence question for production (FP) and inter-warehouse moves (FM), the same offer.</summary>
    public static void ShowBuyLicenceInfoFP()
    {
      ShowBuyLicenceInfo();
    }

    public static void ShowBuyLicenceInfoFM()
    {
      ShowBuyLicenceInfo();
    }

    public static void ShowEndOfTrialInfo()
    {
      if (DH.ShowYesNoQuestion("Zakończyłeś okres testowy programu.&&&Aby móc kontynuwać pracę na wybranym programie wymagane jest zakupienie odpowiedniego klucza rejestracyjnego.  Pragnesz kupić klucz rejestracyjny ?????") == System.Windows.Forms.DialogResult.Yes)
      {
        OpenSite("DALBENO_PORTAL");
      }
    }
  }
}
