/*
 * Builds a printable bill report from a CRachunek: the constructor taking a bill calls the Set*
 * helpers in a fixed order to fill header fields, the copy marking, item-table bindings, totals
 * and the notes and payment-terms blocks. It then decides which signature captions, discount line,
 * payment link and QR block appear. The Initialized flag is shared by the constructor and the
 * TitlePrint* setters. Until it is true, the setters only store flags, and SetLabels has to be
 * called explicitly. The QR text is assembled from '|'-separated bill fields. InitializeComponent
 * creates every band and control, so it must run before any of them is touched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BaseClasses.Helpers;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Wydruki.Dokumenty;
using Wydruki.Helpers;

namespace Wydruki.RaportyPDF
{
  using System;

  /// <summary>
  /// Rachunek
  /// </summary>
  public class XrRachunek : XtraBaseReport, IDrukPrzelewu, IOriginalCopy, IOriginalCopyDuplicate
  {
    /// <summary>
    /// Pokaż "kopia"
    /// </summary>
    private bool _titlePrintCopy;

    /// <summary>
    /// Pokaż "duplikat"
    /// </summary>
    private bool _titlePrintDuplicate;

    /// <summary>
    /// Pokaż "oryginał"
    /// </summary>
    private bool _titlePrintOriginal;

    /// <summary>
    /// Identyfikator aktywnego podmiotu
    /// </summary>
    private int _idPodmiotu;

    /// <summary>
    /// NIP firmy, do której należy dokument rachunkowy
    /// </summary>
    private string _nipFirmy;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public XrRachunek()
    {
      // These setters run before InitializeComponent, while Initialized is still false, so they
      // only store the flags and do not touch report controls that do not exist yet.
      this.TitlePrintOriginal = true;
      this.TitlePrintCopy = true;
      // With these defaults SetLabels would produce "ORYGINAŁ / KOPIA", the same text the designer
      // gives raportTwoLabel.
      this.TitlePrintDuplicate = false;

      // Every control field is created here, so any code that reads or writes a control must come
      // after this call.
      this.InitializeComponent();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="rachunek">Dane rachunku</param>
    public XrRachunek(CRachunek rachunek) : this()
    {
      // A missing or unconvertible idPodmiotu falls back to 1. This value picks the settings keys
      // in SetLarge and the entity returned by GetCompany.
      this.IdPodmiotu = DataGettingHelper.ToInt(rachunek.OpisRachunku["idPodmiotu"], 1);
      // Only the digits of the NIP are kept, so a value such as "123-456-78-90" becomes
      // "1234567890". The same digits begin the QR payload.
      this.NIPFirmy = ValidationHelper.ExtractDigits(rachunek.OpisRachunku["nipFirmy"].ToString());
      // The order of the Set* calls matters. SetTitleValues decides the copy marking before
      // Initialized is set, and SetLarge sets the visibility of the two rich-text blocks that the
      // GroupFooter21 check below reads.
      this.SetPageSizeAndMargins(rachunek);
      this.SetTitleValues(rachunek);
      // SetDataSource only binds item-table cells and reads no header field, so its place after
      // SetTitleValues is not a data dependency.
      this.SetDataSource(rachunek);
      // Fills the totals and the amount in words in the item group footer from LicznikRachunku.
      this.SetItemValues(rachunek);
      // SetLarge builds settings keys from IdPodmiotu, so it must run after IdPodmiotu is assigned
      // above.
      this.SetLarge(rachunek);

      // Unlike the DataGettingHelper reads elsewhere, these call ToString directly, so a null
      // entry throws here instead of falling back to a default.
      var opis = rachunek.OpisRachunku["OpisDodatkowy"].ToString();
      var stopka = rachunek.OpisRachunku["StopkaNaRachunku"].ToString();

      // The labels receive the raw text including any "<br>" markers. The split below is used only
      // for the name check.
      this.RaportOpisLabel.Text = opis;
      this.RaportStopkaLabel.Text = stopka;

      if (!string.IsNullOrEmpty(opis))
      {
        // The text is split on "<br>" markers and empty pieces are dropped. If any line is
        // recognised as a Dyrektor-type name, the left signature caption is replaced.
        if (opis.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries).Any(t => GlobalHelper.RozpoznajImie(t) == GlobalHelper.TypImienia.Dyrektor))
        {
          // When no line matches, the label keeps the text set in InitializeComponent.
          this.raportLblFormCzyTekst.Text = "Osoba upoważniona do podpisania dokumentu:";
        }
      }

      // The footer text gets the same check, but a match changes the right-hand caption, so the
      // two captions are decided independently.
      if (!string.IsNullOrEmpty(stopka))
      {
        if (stopka.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries).Any(t => GlobalHelper.RozpoznajImie(t) == GlobalHelper.TypImienia.Dyrektor))
        {
          this.raportLblOsobaUpowazniona.Text = "Osoba upoważniona do wystawienia dokumentu:";
        }
      }

      // The discount line and its footer band appear only for a positive discount. Zero or a
      // negative value hides the label.
      var wartoscRabatu = rachunek.ObliczWartoscRabatuBrutto();
      if (wartoscRabatu > 0)
      {
        // Nothing later in this constructor hides this band again. The payment-link branch can
        // only show it.
        this.RaportRabatFooter.Visible = true;
        // N2 gives two decimals with group separators from the current culture, so 1234.5 prints
        // as "1,234.50" under an English culture.
        this.RaportRabatLabel.Text = String.Format("Rabat na całe zamówienie (w walucie): {0} {1}", wartoscRabatu.ToString("N2"), rachunek.OpisRachunku["symbolWaluty"]);
        this.RaportRabatLabel.Visible = true;
      }
      else
      {
        // Only the label is hidden. The band keeps its current visibility, so the payment link can
        // still appear in it.
        this.RaportRabatLabel.Visible = false;
      }

      // GroupFooter21 is hidden only when notes, payment terms and the discount label are all
      // hidden. The QR branch below can make it visible again.
      if (!this.raportUwagiDoDokumentu.Visible && !this.raportWarunkiPlatnosci.Visible && !this.RaportRabatLabel.Visible)
      {
        this.GroupFooter21.Visible = false;
      }
      else
      {
        this.GroupFooter21.Visible = true;
      }

      // If HasTitle is true, the signature footer is hidden. A missing value counts as false.
      if (DataGettingHelper.ToBool(rachunek.OpisRachunku["HasTitle"], false))
      {
        // There is no else branch, so when HasTitle is false or missing RaportFooter keeps the
        // visibility it already has.
        this.RaportFooter.Visible = false;
      }

      // The integration settings are read once and used only for the three conditions below.
      var ip = Payments.DajIntegracjePlatnosci();
      // The online-payment link is shown only when the payment integration is enabled, enabled for
      // bills, and the bill is not in a foreign currency.
      if (ip.UzyjIntegracji && ip.UzyjWRachunkach && !rachunek.RachunekWWalucieObcej)
      {
        // The link lives in RaportRabatFooter, so that band is shown here even when there is no
        // discount.
        this.RaportRabatFooter.Visible = true;
        this.RaportPaymentLink.Visible = true;
        // The entity id is formatted with at least two digits, so 3 becomes "03" and 12 stays
        // "12". The amount due is rounded to 2 places before it is passed.
        this.RaportPaymentLink.NavigateUrl = Payments.GetLinkForPayment(
                      DataGettingHelper.ToDecimalRounded(rachunek.LicznikRachunku.DoZaplaty, 2),
                      String.Format("{0}", DataGettingHelper.ToInt(rachunek.OpisRachunku["IdPodmiotu"]).ToString("00")),
                      string.Format("Faktura nr {0}", rachunek.OpisRachunku["numerPelny"]),
                      rachunek.DaneKontrahenta.NazwaFirmy,
                      rachunek.DaneKontrahenta.Email1
                  );
      }

      // Copy flags are already set at this point. From now on, changing TitlePrint* refreshes the
      // marking label immediately.
      this.Initialized = true;

      // A missing PcPAPKod counts as true, so the QR branch runs by default and always makes
      // GroupFooter21 visible, even when no code is printed.
      if (DataGettingHelper.ToBool(rachunek.OpisRachunku["PcPAPKod"], true))
      {
        this.GroupFooter21.Visible = true;
        // "<br>" markers and spaces are removed from the account number. The QR code is drawn only
        // if exactly 26 digits remain.
        var m = Regex.Match(DataGettingHelper.ToString(rachunek.OpisRachunku["RacNumerRB"]).Replace("<br>", string.Empty).Replace(" ", string.Empty), @"^(\d{26})$");
        // The pattern is anchored at both ends, so m.Value is the whole stripped string. "12 3456
        // 7890 1234 5678 9012 3456" matches, but a value with a letter prefix or 28 digits does
        // not.
        if (m.Success)
        {
          var qrCode = new StringBuilder();

          // The payload is NIP, "PL", the account number, amount, title, full number, then the
          // two-digit entity id, a space and the currency symbol. Fields are separated by '|'.
          qrCode.Append(this.NIPFirmy);
          qrCode.Append('|');

          // The country code is a constant. Only the digits of the account follow it.
          qrCode.Append("PL");
          qrCode.Append('|');
          qrCode.Append(m.Value);
          qrCode.Append('|');

          // The gross amount after discount is rounded to 2 places and sent in hundredths, so
          // 123.45 becomes "12345". Convert.ToInt32 throws an OverflowException for values above
          // Int32.MaxValue hundredths.
          var kwota = Convert.ToInt32(BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(rachunek.LicznikRachunku.SumaBruttoPoRabacie, 2) * 100).ToString("0");
          qrCode.Append(kwota);
          qrCode.Append('|');

          var tytulem = rachunek.OpisRachunku["tytulRachunku"].ToString();
          // Only the first line of the title is used. If there is no newline (-1) or the text
          // starts with one (0), the whole title is kept.
          var i = tytulem.IndexOf(System.Environment.NewLine);

          if (i > 0)
            tytulem = tytulem.Substring(0, i);

          qrCode.Append(tytulem);
          qrCode.Append('|');

          // AppendFormat with "{0}" writes a null entry as an empty string instead of throwing.
          qrCode.AppendFormat("{0}", rachunek.OpisRachunku["numerPelny"]);
          qrCode.Append('|');

          // Uses the same two-digit formatting as the payment link, so 7 gives "07".
          qrCode.AppendFormat("{0}", DataGettingHelper.ToInt(rachunek.OpisRachunku["IdPodmiotu"]).ToString("00"));

          // The id and the currency share the last field, separated by a space, for example "07
          // PLN".
          qrCode.Append(" ");
          qrCode.Append(rachunek.OpisRachunku["symbolWaluty"]);

          // The QR generator is configured in InitializeComponent with byte compaction and version
          // 5, and the human-readable text is switched off there.
          this.raportQRCode.Text = qrCode.ToString();
          this.raportQRCode.Visible = true;
        }
        else
        {
          // With an account that does not match, GroupFooter21 stays visible but shows no code.
          this.raportQRCode.Visible = false;
        }
      }
      else
      {
        // When PcPAPKod is false, GroupFooter21 keeps the visibility decided from notes, terms and
        // discount above.
        this.raportQRCode.Visible = false;
      }
    }

    /// <summary>
    /// Czy raport był już zainicjalizowany?
    /// </summary>
    protected bool Initialized { get; set; }

    /// <summary>
    /// Identyfikator aktywnego podmiotu
    /// </summary>
    protected int IdPodmiotu
    {
      // Stays 0 when only the parameterless constructor runs, and GetCompany then passes 0.
      get { return this._idPodmiotu; }
      set { this._idPodmiotu = value; }
    }

    /// <summary>
    /// NIP firmy, do której należy dokument rachunkowy
    /// </summary>
    protected string NIPFirmy
    {
      // Stays null after the parameterless constructor, so GetCompany would pass a null NIP.
      get { return this._nipFirmy; }
      set { this._nipFirmy = value; }
    }

    /// <summary>
    /// Pokaż "kopia"
    /// </summary>
    public bool TitlePrintCopy
    {
      get
      {
        return this._titlePrintCopy;
      }

      set
      {
        this._titlePrintCopy = value;

        // Before Initialized is true, only the flag is stored and the label is not refreshed.
        if (this.Initialized)
        {
          // SetLabels reads all three flags, so changing any one of them re-evaluates the whole
          // marking.
          this.SetLabels();
        }
      }
    }

    /// <summary>
    /// Pokaż "duplikat"
    /// </summary>
    public bool TitlePrintDuplicate
    {
      get
      {
        return this._titlePrintDuplicate;
      }

      set
      {
        this._titlePrintDuplicate = value;

        if (this.Initialized)
        {
          // Setting this to true overrides the other two flags, because SetLabels checks the
          // duplicate flag first.
          this.SetLabels();
        }
      }
    }

    /// <summary>
    /// Pokaż "oryginał"
    /// </summary>
    public bool TitlePrintOriginal
    {
      get
      {
        return this._titlePrintOriginal;
      }

      set
      {
        // Uses the same gating as the other two flag setters.
        this._titlePrintOriginal = value;

        if (this.Initialized)
        {
          this.SetLabels();
        }
      }
    }

    /// <summary>
    /// Zwraca Podmiot aktywny dla raportu.
    /// </summary>
    /// <returns>Podmiot aktywny dla raportu.</returns>
    public override BaseClasses.Interfaces.Entities.IPodmiot GetCompany()
    {
      // The company is looked up by the digits-only NIP together with the entity id.
      return DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(this.NIPFirmy, this.IdPodmiotu);
    }

    /// <summary>
    /// Ustala źródło danych raportu
    /// </summary>
    /// <param name="rachunek">Rachunek</param>
    private void SetDataSource(CRachunek rachunek)
    {
      // The item-table bindings below all point to this data source instance. Replacing it
      // afterwards would leave them bound to the old object.
      this.raportDetailReport1.DataSource = new CRachunekDataSource(rachunek);

      // N2 always shows two decimals with group separators. This pattern is used only for the
      // rabat column.
      string cify = "{0:N2}";
      // Price and quantity formats use the decimal-place counts from the bill. Net value shares
      // the price format.
      string f_ceny = "{0:000,0." + this.DajFormatLiczby(rachunek.LiczbaMiejscPPCena) + "}";
      string f_ilosci = "{0:000,0." + this.DajFormatLiczby(rachunek.LiczbaMiejscPPIlosc) + "}";

      // The third argument is a member name looked up on CRachunekDataSource when the report
      // prints, so these strings must match its members.
      this.raportL_Lp.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "lp");
      this.raportL_Nazwa.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "nazwa");
      this.raportL_Opis.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "opis");
      // Quantity, price and net cells use the formats built above. The remaining cells show the
      // bound value as text.
      this.raportL_Ilosc.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "ilosc", f_ilosci);
      this.raportL_Cena.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "cena", f_ceny);
      this.raportL_Vat.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "vat");
      this.raportL_Netto.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "netto", f_ceny);
      // The rabat column shows the discount amount with two decimal places.
      this.raportL_Rabat.DataBindings.Add("Text", this.raportDetailReport1.DataSource, "rabat", cify);
    }

    /// <summary>
    /// Ustala wyświetlany tekst
    /// </summary>
    /// <param name="rachunek">Rachunek</param>
    private void SetLarge(CRachunek rachunek)
    {
      // The note goes into the rich-text control through Text, not Rtf, so it is shown as plain
      // text.
      var uwagi = DataGettingHelper.ToString(rachunek.OpisRachunku["UwagiDoDokumentu"]);
      if (!string.IsNullOrEmpty(uwagi))
      {
        this.raportUwagiDoDokumentu.Text = uwagi;
        this.raportUwagiDoDokumentu.Visible = true;
      }
      else
      {
        // This visibility is read later by the GroupFooter21 check in the constructor.
        this.raportUwagiDoDokumentu.Visible = false;
      }
      // Payment terms are stored per entity, so id 3 reads the setting "WarunkiPlatnosci3". The
      // value is loaded as RTF. An empty value hides the block.
      var warunki = DatabaseLibraries.UstawieniaHelper.GetLargeStringValue("WarunkiPlatnosci" + this.IdPodmiotu);
      if (!string.IsNullOrEmpty(warunki))
      {
        // The setting value is assigned as RTF without any change.
        this.raportWarunkiPlatnosci.Rtf = warunki;
        this.raportWarunkiPlatnosci.Visible = true;
      }
      else
      {
        this.raportWarunkiPlatnosci.Visible = false;
      }

      // The bottom-margin RTF is also stored per entity, for example "RachunekRaport3".
      this.SetBottomMarginLineRtf(DatabaseLibraries.UstawieniaHelper.GetLargeStringValue(string.Format("RachunekRaport{0}", this.IdPodmiotu)));
    }

    /// <summary>
    /// Ustala wyświetlaną wartość
    /// </summary>
    /// <param name="rachunek">Rachunek</param>
    private void SetTitleValues(CRachunek rachunek)
    {
      // This is the same OpisRachunku collection that the constructor and the other Set* methods
      // read.
      var data = rachunek.OpisRachunku;
      
      // A numerPelny of "R/15" gives the heading "Rachunek R/15".
      this.raportReportHeader.Text = string.Format("Rachunek {0}", data["numerPelny"]);

      // The full title, newlines included, goes into this multiline cell. The QR payload keeps
      // only its first line.
      this.raportL_navy2.Text = data["tytulRachunku"].ToString();

      this.raportL_NabyUsluge.Text = data["NazwaFirmyNabywcy"].ToString();
      // This cell shows the raw NIP value, with any dashes, while NIPFirmy holds digits only.
      this.raportL_NabyNip.Text = data["nipFirmy"].ToString();
      this.raportL_NabyAdres1.Text = data["AdresFirmyNabywcy_Linia1"].ToString();
      this.raportL_NabyMiasto.Text = data["NazwaMiastaNabywcy"].ToString();
      this.raportL_NabyAdres2.Text = data["AdresFirmyNabywcy_Linia2"].ToString();

      this.raportL_Data22.Text = DataGettingHelper.ToDateTimeShortString(data["dataWystawienia"]);

      // The issue time is appended to the date only when it is not an empty string.
      var m = data["godzinaWystawienia"].ToString();
      // Only an empty string skips the append. A value of "14:30" yields the date followed by "
      // 14:30".
      if (m.Length > 0)
      {
        this.raportL_Data22.Text += String.Format(" {0}", m);
      }

      this.raportL_Data23.Text = DataGettingHelper.ToDateTimeShortString(data["dataSprzedazy"]);
      this.raportL_Data25.Text = DataGettingHelper.ToDateTimeShortString(data["terminPlatnosci"]);
      this.raportL_33.Text = DataGettingHelper.ToString(data["TypPlatnosci"]);

      // This label shows the bank account number. When it is empty, both the value and its caption
      // label are hidden.
      var waluta = DataGettingHelper.ToString(data["RacNumerRB"]);
      if (string.IsNullOrEmpty(waluta))
      {
        // raportL_34 is the "Stan płatności:" caption beside this value, so both disappear
        // together.
        this.CudzyTextLabel.Visible = false;
        this.raportL_34.Visible = false;
      }
      else
      {
        // When a value is present, only the text is set and visibility stays as designed.
        this.CudzyTextLabel.Text = waluta;
      }

      // When SKP is missing, the heading falls back to "SPRZEDAWCY".
      this.raportL_Skan.Text = DataGettingHelper.ToString(data["SKP"], "SPRZEDAWCY");

      // Only the duplicate flag comes from the bill. Original and copy are cleared, so a
      // non-duplicate bill prints an empty marking.
      this.TitlePrintDuplicate = rachunek.Duplikat;
      this.TitlePrintCopy = false;
      this.TitlePrintOriginal = false;
      // An explicit call is needed because Initialized is still false, so the setters above did
      // not refresh the label.
      this.SetLabels();
    }

    /// <summary>
    /// Ustala wyświetlaną wartość
    /// </summary>
    /// <param name="rachunek">Rachunek</param>
    private void SetItemValues(CRachunek rachunek)
    {
      // The three amounts come from LicznikRachunku and are each printed with N2.
      var razemBrutto = rachunek.LicznikRachunku.SumaBruttoPoRabacie;
      var zaplacono = rachunek.LicznikRachunku.Zaplacono;
      var doZaplaty = rachunek.LicznikRachunku.DoZaplaty;
      var waluta = rachunek.OpisRachunku["symbolWaluty"].ToString();

      // A symbol of "PLN" gives "RAZEM (PLN)".
      this.raportL_Razem.Text = string.Format("RAZEM ({0})", waluta);
      this.raportL_SumaBrutto.Text = razemBrutto.ToString("N2");
      
      // The amount in words is built from the gross total after discount, followed by the currency
      // symbol.
      var slownie = string.Format("Słownie {0} {1}", Liczby.Slownie(razemBrutto), waluta);

      this.raportL_Slownie.Text = slownie;
      // Going by layout, raportL_DoZaplaty sits next to the "Zapłacono" caption and shows the paid
      // amount, while raportL_SumaBruttoPoRa sits next to "Pozostało do zapłaty" and shows the
      // amount due.
      this.raportL_DoZaplaty.Text = zaplacono.ToString("N2");
      this.raportL_SumaBruttoPoRa.Text = doZaplaty.ToString("N2");
    }

    /// <summary>
    /// Ustala wyświetlany tytuł
    /// </summary>
    private void SetLabels()
    {
      // The duplicate marking takes precedence over the original and copy flags.
      if (this.TitlePrintDuplicate)
      {
        this.raportTwoLabel.Text = "DUPLIKAT";
        // The copy date and the copied-by title are shown only for a duplicate.
        this.raportLblCopyDate.Visible = true;
        // The duplicate date is the day of printing, not a date taken from the document.
        this.raportLblCopyDate.Text = DataGettingHelper.ToDateTimeShortString(DateTime.Now.Date);
        this.raportLblCopiedByTitle.Visible = true;
      }
      else
      {
        // Both duplicate-only labels are hidden whenever the duplicate flag is false.
        this.raportLblCopyDate.Visible = false;
        this.raportLblCopiedByTitle.Visible = false;

        // Both flags set gives the combined "ORYGINAŁ / KOPIA" marking. No flags set gives an
        // empty label.
        if (this.TitlePrintOriginal && this.TitlePrintCopy)
        {
          // For a bill built by the constructor, original and copy are both false, so this label
          // ends up empty unless a caller sets the flags after Initialized becomes true.
          this.raportTwoLabel.Text = "ORYGINAŁ / KOPIA";
        }
        else if (this.TitlePrintOriginal)
        {
          this.raportTwoLabel.Text = "ORYGINAŁ";
        }
        else if (this.TitlePrintCopy)
        {
          this.raportTwoLabel.Text = "KOPIA";
        }
        else
        {
          this.raportTwoLabel.Text = string.Empty;
        }
      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Holds the header row: seller heading, copy marking and bill number between two horizontal
    /// lines.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel raportReportHeader;
    private DevExpress.XtraReports.UI.XRLabel raportL_Skan;
    private DevExpress.XtraReports.UI.XRLabel raportTwoLabel;
    private DevExpress.XtraReports.UI.XRLine xrLine3;
    private DevExpress.XtraReports.UI.XRTable xrTable2;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
    private DevExpress.XtraReports.UI.XRTableCell raportL_navy2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
    private DevExpress.XtraReports.UI.XRTableCell raportL_NabyAdres1;
    private DevExpress.XtraReports.UI.XRTable xrTable6;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
    private DevExpress.XtraReports.UI.XRTableCell raportL_NabyNip;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
    private DevExpress.XtraReports.UI.XRTableCell raportL_NabyAdres2;
    private DevExpress.XtraReports.UI.XRTable xrTable4;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
    private DevExpress.XtraReports.UI.XRTableCell raportL_NabyUsluge;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
    private DevExpress.XtraReports.UI.XRTableCell raportL_NabyMiasto;
    private DevExpress.XtraReports.UI.XRLabel raportLblCopiedBy;
    private DevExpress.XtraReports.UI.XRLabel raportLblIssueDate;
    private DevExpress.XtraReports.UI.XRLabel raportLblSaleDate;
    private DevExpress.XtraReports.UI.XRLabel raportLblPaymentDate;
    private DevExpress.XtraReports.UI.XRLabel raportL_33;
    private DevExpress.XtraReports.UI.XRLabel raportL_Data23;
    private DevExpress.XtraReports.UI.XRLabel raportL_Data22;
    private DevExpress.XtraReports.UI.XRLabel raportL_Data25;
    /// <summary>
    /// Level-1 detail report that repeats xrTable3 for each data-source row. SetDataSource assigns
    /// its data source.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand raportDetailReport1;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    private DevExpress.XtraReports.UI.GroupHeaderBand raportGroupHeader1;
    private DevExpress.XtraReports.UI.GroupFooterBand raportGroupFooter1;
    private DevExpress.XtraReports.UI.XRLabel raportLblFormCzyTekst;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    /// <summary>
    /// Holds the signature lines and captions. It is printed at the bottom of the page and kept
    /// together.
    /// </summary>
    private DevExpress.XtraReports.UI.ReportFooterBand RaportFooter;
    private DevExpress.XtraReports.UI.XRLine xrLine4;
    private DevExpress.XtraReports.UI.XRLabel raportLblOsobaUpowazniona;
    private DevExpress.XtraReports.UI.XRTable xrTable1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
    private DevExpress.XtraReports.UI.XRTable xrTable3;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Lp;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Nazwa;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Opis;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Ilosc;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Cena;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Vat;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Netto;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Rabat;
    private DevExpress.XtraReports.UI.XRLine xrLine1;
    private DevExpress.XtraReports.UI.XRTable xrTable5;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
    private DevExpress.XtraReports.UI.XRTableCell raportL_Razem;
    private DevExpress.XtraReports.UI.XRTableCell raportL_SumaBrutto;
    private DevExpress.XtraReports.UI.XRLabel raportL_Slownie;
    private DevExpress.XtraReports.UI.XRLabel raportL_SumaBruttoPoRa;
    private DevExpress.XtraReports.UI.XRLabel raportL_navy6;
    private DevExpress.XtraReports.UI.XRLabel raportL_navy5;
    private DevExpress.XtraReports.UI.XRLabel raportL_DoZaplaty;
    private DevExpress.XtraReports.UI.XRControlStyle raportStyleEven;
    private DevExpress.XtraReports.UI.XRControlStyle raportStyleOdd;
    /// <summary>
    /// Level-1 group footer holding notes, payment terms and the QR code. The constructor decides
    /// its visibility.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter21;
    private DevExpress.XtraReports.UI.XRRichText raportUwagiDoDokumentu;
    /// <summary>
    /// Level-0 detail report with the service and buyer tables and the dates footer, framed by
    /// xrCrossBandBoxPrzelew.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand xrDetailReportPrzelew;
    private DevExpress.XtraReports.UI.DetailBand xrDetailPrzelew;
    private DevExpress.XtraReports.UI.GroupHeaderBand xrGroupHeaderPrzelew;
    private DevExpress.XtraReports.UI.GroupFooterBand xrGroupFooterPrzelew;
    private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBoxPrzelew;
    private DevExpress.XtraReports.UI.XRLabel RaportStopkaLabel;
    private DevExpress.XtraReports.UI.XRLabel RaportOpisLabel;
    private DevExpress.XtraReports.UI.XRRichText raportWarunkiPlatnosci;
    private DevExpress.XtraReports.UI.XRLabel raportLblCopiedByTitle;
    private DevExpress.XtraReports.UI.XRLabel raportLblCopyDate;
    /// <summary>
    /// SetTitleValues fills this label with the RacNumerRB value.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel CudzyTextLabel;
    private DevExpress.XtraReports.UI.XRLabel raportL_34;
    /// <summary>
    /// Drawn at 110 by 110 with module 3, right-aligned in GroupFooter21.
    /// </summary>
    private DevExpress.XtraReports.UI.XRBarCode raportQRCode;
    /// <summary>
    /// Hidden in the designer and shown only by the discount or payment-link branches of the
    /// constructor.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupFooterBand RaportRabatFooter;
    private DevExpress.XtraReports.UI.XRLabel RaportPaymentLink;
    private DevExpress.XtraReports.UI.XRLabel RaportRabatLabel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is null unless container components were added, so the check prevents a call on
      // null.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      // Base disposal runs whether or not disposing is true.
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrRachunek));
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.raportL_Skan = new DevExpress.XtraReports.UI.XRLabel();
      this.raportTwoLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.raportReportHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
      this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
      this.raportL_Data25 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_Data22 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_Data23 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_33 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblCopiedBy = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblSaleDate = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblIssueDate = new DevExpress.XtraReports.UI.XRLabel();
      this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_navy2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_NabyAdres1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_NabyUsluge = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_NabyMiasto = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_NabyNip = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_NabyAdres2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportDetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
      this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
      this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      this.raportL_Lp = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Nazwa = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Opis = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Ilosc = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Cena = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Vat = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Netto = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_Rabat = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportGroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportGroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.raportL_SumaBruttoPoRa = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_navy6 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_navy5 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_DoZaplaty = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_Slownie = new DevExpress.XtraReports.UI.XRLabel();
      this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
      this.raportL_Razem = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportL_SumaBrutto = new DevExpress.XtraReports.UI.XRTableCell();
      this.raportLblFormCzyTekst = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      this.RaportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
      this.RaportStopkaLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.RaportOpisLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
      this.raportLblOsobaUpowazniona = new DevExpress.XtraReports.UI.XRLabel();
      this.raportStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
      this.raportStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
      this.GroupFooter21 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.raportQRCode = new DevExpress.XtraReports.UI.XRBarCode();
      this.raportWarunkiPlatnosci = new DevExpress.XtraReports.UI.XRRichText();
      this.raportUwagiDoDokumentu = new DevExpress.XtraReports.UI.XRRichText();
      this.xrDetailReportPrzelew = new DevExpress.XtraReports.UI.DetailReportBand();
      this.xrDetailPrzelew = new DevExpress.XtraReports.UI.DetailBand();
      this.xrGroupHeaderPrzelew = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrGroupFooterPrzelew = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.CudzyTextLabel = new DevExpress.XtraReports.UI.XRLabel();
      this.raportL_34 = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblCopiedByTitle = new DevExpress.XtraReports.UI.XRLabel();
      this.raportLblCopyDate = new DevExpress.XtraReports.UI.XRLabel();
      this.xrCrossBandBoxPrzelew = new DevExpress.XtraReports.UI.XRCrossBandBox();
      this.RaportRabatFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.RaportPaymentLink = new DevExpress.XtraReports.UI.XRLabel();
      this.RaportRabatLabel = new DevExpress.XtraReports.UI.XRLabel();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.raportWarunkiPlatnosci)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.raportUwagiDoDokumentu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.raportL_Skan,
            this.raportTwoLabel,
            this.raportReportHeader,
            this.xrLine1,
            this.xrLine3});
      this.Detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Detail.HeightF = 50F;
      this.Detail.Name = "Detail";
      this.Detail.StylePriority.UseFont = false;
      // 
      // raportL_Skan
      // 
      this.raportL_Skan.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.raportL_Skan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.00001F);
      this.raportL_Skan.Name = "raportL_Skan";
      this.raportL_Skan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Skan.SizeF = new System.Drawing.SizeF(258.5417F, 25F);
      this.raportL_Skan.StylePriority.UseFont = false;
      this.raportL_Skan.StylePriority.UseTextAlignment = false;
      this.raportL_Skan.Text = "SPRZEDAWCY";
      this.raportL_Skan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportTwoLabel
      // 
      this.raportTwoLabel.Font = new System.Drawing.Font("Tahoma", 12F);
      this.raportTwoLabel.LocationFloat = new DevExpress.Utils.PointFloat(275F, 12.5F);
      this.raportTwoLabel.Name = "raportTwoLabel";
      this.raportTwoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportTwoLabel.SizeF = new System.Drawing.SizeF(175.4167F, 25F);
      this.raportTwoLabel.StylePriority.UseFont = false;
      this.raportTwoLabel.StylePriority.UseTextAlignment = false;
      this.raportTwoLabel.Tag = "Do_Not_Export";
      this.raportTwoLabel.Text = "ORYGINAŁ / KOPIA";
      this.raportTwoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // raportReportHeader
      // 
      this.raportReportHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.raportReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(487F, 13.00001F);
      this.raportReportHeader.Name = "raportReportHeader";
      this.raportReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportReportHeader.SizeF = new System.Drawing.SizeF(240F, 25F);
      this.raportReportHeader.StylePriority.UseFont = false;
      this.raportReportHeader.StylePriority.UseTextAlignment = false;
      this.raportReportHeader.Tag = "Do_Not_Export";
      this.raportReportHeader.Text = "raportReportHeader";
      this.raportReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLine1
      // 
      this.xrLine1.ForeColor = System.Drawing.Color.DimGray;
      this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.SizeF = new System.Drawing.SizeF(727F, 6F);
      this.xrLine1.StylePriority.UseForeColor = false;
      this.xrLine1.Tag = "Do_Not_Export";
      // 
      // xrLine3
      // 
      this.xrLine3.ForeColor = System.Drawing.Color.DimGray;
      this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43F);
      this.xrLine3.Name = "xrLine3";
      this.xrLine3.SizeF = new System.Drawing.SizeF(727F, 6F);
      this.xrLine3.StylePriority.UseForeColor = false;
      this.xrLine3.Tag = "Do_Not_Export";
      // 
      // raportL_Data25
      // 
      this.raportL_Data25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_Data25.LocationFloat = new DevExpress.Utils.PointFloat(607F, 9.999974F);
      this.raportL_Data25.Name = "raportL_Data25";
      this.raportL_Data25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Data25.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportL_Data25.StylePriority.UseFont = false;
      this.raportL_Data25.StylePriority.UseTextAlignment = false;
      this.raportL_Data25.Tag = "Do_Not_Export";
      this.raportL_Data25.Text = "raportL_Data25";
      this.raportL_Data25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportL_Data22
      // 
      this.raportL_Data22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_Data22.LocationFloat = new DevExpress.Utils.PointFloat(120F, 9.999974F);
      this.raportL_Data22.Name = "raportL_Data22";
      this.raportL_Data22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Data22.SizeF = new System.Drawing.SizeF(292.9167F, 25.00001F);
      this.raportL_Data22.StylePriority.UseFont = false;
      this.raportL_Data22.StylePriority.UseTextAlignment = false;
      this.raportL_Data22.Text = "raportL_Data22";
      this.raportL_Data22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportL_Data23
      // 
      this.raportL_Data23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_Data23.LocationFloat = new DevExpress.Utils.PointFloat(120F, 34.99997F);
      this.raportL_Data23.Name = "raportL_Data23";
      this.raportL_Data23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Data23.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
      this.raportL_Data23.StylePriority.UseFont = false;
      this.raportL_Data23.StylePriority.UseTextAlignment = false;
      this.raportL_Data23.Text = "raportL_Data23";
      this.raportL_Data23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportL_33
      // 
      this.raportL_33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_33.LocationFloat = new DevExpress.Utils.PointFloat(120F, 59.99997F);
      this.raportL_33.Name = "raportL_33";
      this.raportL_33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_33.SizeF = new System.Drawing.SizeF(138.5417F, 25F);
      this.raportL_33.StylePriority.UseFont = false;
      this.raportL_33.StylePriority.UseTextAlignment = false;
      this.raportL_33.Text = "raportL_33";
      this.raportL_33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportLblCopiedBy
      // 
      this.raportLblCopiedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
      this.raportLblCopiedBy.Name = "raportLblCopiedBy";
      this.raportLblCopiedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblCopiedBy.SizeF = new System.Drawing.SizeF(120F, 25.00001F);
      this.raportLblCopiedBy.StylePriority.UseTextAlignment = false;
      this.raportLblCopiedBy.Text = "Wystawił:";
      this.raportLblCopiedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportLblPaymentDate
      // 
      this.raportLblPaymentDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.99997F);
      this.raportLblPaymentDate.Name = "raportLblPaymentDate";
      this.raportLblPaymentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblPaymentDate.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportLblPaymentDate.StylePriority.UseTextAlignment = false;
      this.raportLblPaymentDate.Text = "Rodzaj płatności:";
      this.raportLblPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportLblSaleDate
      // 
      this.raportLblSaleDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.99997F);
      this.raportLblSaleDate.Name = "raportLblSaleDate";
      this.raportLblSaleDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblSaleDate.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportLblSaleDate.StylePriority.UseTextAlignment = false;
      this.raportLblSaleDate.Text = "Dokumentu ID:";
      this.raportLblSaleDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportLblIssueDate
      // 
      this.raportLblIssueDate.LocationFloat = new DevExpress.Utils.PointFloat(487F, 9.999974F);
      this.raportLblIssueDate.Name = "raportLblIssueDate";
      this.raportLblIssueDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblIssueDate.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportLblIssueDate.StylePriority.UseTextAlignment = false;
      this.raportLblIssueDate.Tag = "Do_Not_Export";
      this.raportLblIssueDate.Text = "Data wystawienia:";
      this.raportLblIssueDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrTable2
      // 
      this.xrTable2.BorderWidth = 0F;
      this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0.9166718F);
      this.xrTable2.Name = "xrTable2";
      this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
      this.xrTable2.SizeF = new System.Drawing.SizeF(707F, 25F);
      this.xrTable2.StylePriority.UseBorders = false;
      this.xrTable2.StylePriority.UseBorderWidth = false;
      this.xrTable2.StylePriority.UsePadding = false;
      this.xrTable2.StylePriority.UseTextAlignment = false;
      this.xrTable2.Tag = "Do_Not_Export";
      this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow5
      // 
      this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.raportL_navy2,
            this.xrTableCell72,
            this.raportL_NabyAdres1});
      this.xrTableRow5.Name = "xrTableRow5";
      this.xrTableRow5.Weight = 1D;
      // 
      // xrTableCell68
      // 
      this.xrTableCell68.CanGrow = false;
      this.xrTableCell68.Name = "xrTableCell68";
      this.xrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell68.StylePriority.UsePadding = false;
      this.xrTableCell68.StylePriority.UseTextAlignment = false;
      this.xrTableCell68.Text = "NAZWA USŁUGI:";
      this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell68.Weight = 0.8082529393225361D;
      // 
      // raportL_navy2
      // 
      this.raportL_navy2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_navy2.Multiline = true;
      this.raportL_navy2.Name = "raportL_navy2";
      this.raportL_navy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
      this.raportL_navy2.StylePriority.UseFont = false;
      this.raportL_navy2.StylePriority.UsePadding = false;
      this.raportL_navy2.StylePriority.UseTextAlignment = false;
      this.raportL_navy2.Text = "raportL_navy2";
      this.raportL_navy2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_navy2.Weight = 2.400000242291828D;
      // 
      // xrTableCell72
      // 
      this.xrTableCell72.CanGrow = false;
      this.xrTableCell72.Name = "xrTableCell72";
      this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell72.StylePriority.UsePadding = false;
      this.xrTableCell72.StylePriority.UseTextAlignment = false;
      this.xrTableCell72.Text = "NIP:";
      this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell72.Weight = 0.8291664242609665D;
      // 
      // raportL_NabyAdres1
      // 
      this.raportL_NabyAdres1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_NabyAdres1.Multiline = true;
      this.raportL_NabyAdres1.Name = "raportL_NabyAdres1";
      this.raportL_NabyAdres1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.raportL_NabyAdres1.StylePriority.UseFont = false;
      this.raportL_NabyAdres1.StylePriority.UsePadding = false;
      this.raportL_NabyAdres1.StylePriority.UseTextAlignment = false;
      this.raportL_NabyAdres1.Text = "raportL_NabyAdres1";
      this.raportL_NabyAdres1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_NabyAdres1.Weight = 2.4490869425925608D;
      // 
      // xrTable4
      // 
      this.xrTable4.BorderWidth = 0F;
      this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 26.91669F);
      this.xrTable4.Name = "xrTable4";
      this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
      this.xrTable4.SizeF = new System.Drawing.SizeF(707F, 25F);
      this.xrTable4.StylePriority.UseBorders = false;
      this.xrTable4.StylePriority.UseBorderWidth = false;
      this.xrTable4.StylePriority.UsePadding = false;
      this.xrTable4.StylePriority.UseTextAlignment = false;
      this.xrTable4.Tag = "Do_Not_Export";
      this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow6
      // 
      this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell79,
            this.raportL_NabyUsluge,
            this.xrTableCell83,
            this.raportL_NabyMiasto});
      this.xrTableRow6.Name = "xrTableRow6";
      this.xrTableRow6.Weight = 1D;
      // 
      // xrTableCell79
      // 
      this.xrTableCell79.CanGrow = false;
      this.xrTableCell79.Name = "xrTableCell79";
      this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell79.StylePriority.UsePadding = false;
      this.xrTableCell79.StylePriority.UseTextAlignment = false;
      this.xrTableCell79.Text = "ULICA:";
      this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell79.Weight = 0.8082529542147086D;
      // 
      // raportL_NabyUsluge
      // 
      this.raportL_NabyUsluge.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_NabyUsluge.Multiline = true;
      this.raportL_NabyUsluge.Name = "raportL_NabyUsluge";
      this.raportL_NabyUsluge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
      this.raportL_NabyUsluge.StylePriority.UseFont = false;
      this.raportL_NabyUsluge.StylePriority.UsePadding = false;
      this.raportL_NabyUsluge.StylePriority.UseTextAlignment = false;
      this.raportL_NabyUsluge.Text = "raportL_NabyUsluge";
      this.raportL_NabyUsluge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_NabyUsluge.Weight = 2.400000242291817D;
      // 
      // xrTableCell83
      // 
      this.xrTableCell83.CanGrow = false;
      this.xrTableCell83.Name = "xrTableCell83";
      this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell83.StylePriority.UsePadding = false;
      this.xrTableCell83.StylePriority.UseTextAlignment = false;
      this.xrTableCell83.Text = "ULICA:";
      this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell83.Weight = 0.8291664242609781D;
      // 
      // raportL_NabyMiasto
      // 
      this.raportL_NabyMiasto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_NabyMiasto.Multiline = true;
      this.raportL_NabyMiasto.Name = "raportL_NabyMiasto";
      this.raportL_NabyMiasto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.raportL_NabyMiasto.StylePriority.UseFont = false;
      this.raportL_NabyMiasto.StylePriority.UsePadding = false;
      this.raportL_NabyMiasto.StylePriority.UseTextAlignment = false;
      this.raportL_NabyMiasto.Text = "raportL_NabyMiasto";
      this.raportL_NabyMiasto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_NabyMiasto.Weight = 2.44908629285525D;
      // 
      // xrTable6
      // 
      this.xrTable6.BorderWidth = 0F;
      this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999992F, 52.91678F);
      this.xrTable6.Name = "xrTable6";
      this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
      this.xrTable6.SizeF = new System.Drawing.SizeF(707.0001F, 25.00001F);
      this.xrTable6.StylePriority.UseBorders = false;
      this.xrTable6.StylePriority.UseBorderWidth = false;
      this.xrTable6.StylePriority.UsePadding = false;
      this.xrTable6.StylePriority.UseTextAlignment = false;
      this.xrTable6.Tag = "Do_Not_Export";
      this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow8
      // 
      this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell80,
            this.raportL_NabyNip,
            this.xrTableCell84,
            this.raportL_NabyAdres2});
      this.xrTableRow8.Name = "xrTableRow8";
      this.xrTableRow8.Weight = 1D;
      // 
      // xrTableCell80
      // 
      this.xrTableCell80.CanGrow = false;
      this.xrTableCell80.Name = "xrTableCell80";
      this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell80.StylePriority.UsePadding = false;
      this.xrTableCell80.StylePriority.UseTextAlignment = false;
      this.xrTableCell80.Text = "xrTableCell80";
      this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell80.Weight = 0.8120757952714796D;
      // 
      // raportL_NabyNip
      // 
      this.raportL_NabyNip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_NabyNip.Multiline = true;
      this.raportL_NabyNip.Name = "raportL_NabyNip";
      this.raportL_NabyNip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
      this.raportL_NabyNip.StylePriority.UseFont = false;
      this.raportL_NabyNip.StylePriority.UsePadding = false;
      this.raportL_NabyNip.StylePriority.UseTextAlignment = false;
      this.raportL_NabyNip.Text = "raportL_NabyNip";
      this.raportL_NabyNip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_NabyNip.Weight = 2.4000001476964785D;
      // 
      // xrTableCell84
      // 
      this.xrTableCell84.CanGrow = false;
      this.xrTableCell84.Name = "xrTableCell84";
      this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.xrTableCell84.StylePriority.UsePadding = false;
      this.xrTableCell84.StylePriority.UseTextAlignment = false;
      this.xrTableCell84.Text = "xrTableCell80";
      this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.xrTableCell84.Weight = 0.8291668957506935D;
      // 
      // raportL_NabyAdres2
      // 
      this.raportL_NabyAdres2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.raportL_NabyAdres2.Multiline = true;
      this.raportL_NabyAdres2.Name = "raportL_NabyAdres2";
      this.raportL_NabyAdres2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
      this.raportL_NabyAdres2.StylePriority.UseFont = false;
      this.raportL_NabyAdres2.StylePriority.UsePadding = false;
      this.raportL_NabyAdres2.StylePriority.UseTextAlignment = false;
      this.raportL_NabyAdres2.Text = "raportL_NabyAdres2";
      this.raportL_NabyAdres2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.raportL_NabyAdres2.Weight = 2.445262996914784D;
      // 
      // raportDetailReport1
      // 
      this.raportDetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.raportGroupHeader1,
            this.raportGroupFooter1});
      this.raportDetailReport1.Level = 1;
      this.raportDetailReport1.Name = "raportDetailReport1";
      // 
      // Detail1
      // 
      this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
      this.Detail1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Detail1.HeightF = 25F;
      this.Detail1.Name = "Detail1";
      this.Detail1.StylePriority.UseFont = false;
      // 
      // xrTable3
      // 
      this.xrTable3.BorderColor = System.Drawing.Color.DarkGray;
      this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTable3.EvenStyleName = "raportStyleEven";
      this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xrTable3.Name = "xrTable3";
      this.xrTable3.OddStyleName = "raportStyleOdd";
      this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
      this.xrTable3.SizeF = new System.Drawing.SizeF(727F, 25F);
      this.xrTable3.Tag = "Do_Not_Export";
      this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.raportL_Lp,
            this.raportL_Nazwa,
            this.raportL_Opis,
            this.raportL_Ilosc,
            this.raportL_Cena,
            this.raportL_Vat,
            this.raportL_Netto,
            this.raportL_Rabat});
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.Weight = 1D;
      // 
      // raportL_Lp
      // 
      this.raportL_Lp.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Lp.Multiline = true;
      this.raportL_Lp.Name = "raportL_Lp";
      this.raportL_Lp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.raportL_Lp.Weight = 0.11244395410637992D;
      // 
      // raportL_Nazwa
      // 
      this.raportL_Nazwa.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Nazwa.Multiline = true;
      this.raportL_Nazwa.Name = "raportL_Nazwa";
      this.raportL_Nazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Nazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      this.raportL_Nazwa.Weight = 1.0844534911732522D;
      // 
      // raportL_Opis
      // 
      this.raportL_Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Opis.Multiline = true;
      this.raportL_Opis.Name = "raportL_Opis";
      this.raportL_Opis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.raportL_Opis.Weight = 0.23577060609388278D;
      // 
      // raportL_Ilosc
      // 
      this.raportL_Ilosc.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Ilosc.Multiline = true;
      this.raportL_Ilosc.Name = "raportL_Ilosc";
      this.raportL_Ilosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Ilosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_Ilosc.Weight = 0.2661458209581384D;
      // 
      // raportL_Cena
      // 
      this.raportL_Cena.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Cena.Multiline = true;
      this.raportL_Cena.Name = "raportL_Cena";
      this.raportL_Cena.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Cena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_Cena.Weight = 0.32913444832396566D;
      // 
      // raportL_Vat
      // 
      this.raportL_Vat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Vat.Multiline = true;
      this.raportL_Vat.Name = "raportL_Vat";
      this.raportL_Vat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Vat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.raportL_Vat.Weight = 0.2209373273834543D;
      // 
      // raportL_Netto
      // 
      this.raportL_Netto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Netto.Multiline = true;
      this.raportL_Netto.Name = "raportL_Netto";
      this.raportL_Netto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Netto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_Netto.Weight = 0.32913367644104163D;
      // 
      // raportL_Rabat
      // 
      this.raportL_Rabat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_Rabat.Multiline = true;
      this.raportL_Rabat.Name = "raportL_Rabat";
      this.raportL_Rabat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Rabat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_Rabat.Weight = 0.41298991550701303D;
      // 
      // raportGroupHeader1
      // 
      this.raportGroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
      this.raportGroupHeader1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportGroupHeader1.HeightF = 30F;
      this.raportGroupHeader1.Name = "raportGroupHeader1";
      this.raportGroupHeader1.RepeatEveryPage = true;
      this.raportGroupHeader1.StylePriority.UseFont = false;
      // 
      // xrTable1
      // 
      this.xrTable1.BackColor = System.Drawing.Color.Gainsboro;
      this.xrTable1.BorderColor = System.Drawing.Color.DarkGray;
      this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
      this.xrTable1.SizeF = new System.Drawing.SizeF(727F, 29.99999F);
      this.xrTable1.Tag = "Do_Not_Export";
      this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell8,
            this.xrTableCell12,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell13,
            this.xrTableCell14});
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.Weight = 1D;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.StylePriority.UseBorders = false;
      this.xrTableCell7.StylePriority.UseTextAlignment = false;
      this.xrTableCell7.Text = "Lp.";
      this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell7.Weight = 0.11244395410637992D;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell9.Multiline = true;
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.StylePriority.UseBorders = false;
      this.xrTableCell9.StylePriority.UseTextAlignment = false;
      this.xrTableCell9.Text = "Nazwa";
      this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell9.Weight = 1.08445372658855D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.StylePriority.UseBorders = false;
      this.xrTableCell8.StylePriority.UseTextAlignment = false;
      this.xrTableCell8.Text = "Opis";
      this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell8.Weight = 0.23577024512375946D;
      // 
      // xrTableCell12
      // 
      this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell12.Name = "xrTableCell12";
      this.xrTableCell12.StylePriority.UseBorders = false;
      this.xrTableCell12.StylePriority.UseTextAlignment = false;
      this.xrTableCell12.Text = "IFK";
      this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell12.Weight = 0.26614594651296386D;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell10.Multiline = true;
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.StylePriority.UseBorders = false;
      this.xrTableCell10.StylePriority.UseTextAlignment = false;
      this.xrTableCell10.Text = "Ilość";
      this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell10.Weight = 0.3291344483239657D;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell11.Name = "xrTableCell11";
      this.xrTableCell11.StylePriority.UseBorders = false;
      this.xrTableCell11.StylePriority.UseTextAlignment = false;
      this.xrTableCell11.Text = "J.m.";
      this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell11.Weight = 0.22093707627380327D;
      // 
      // xrTableCell13
      // 
      this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrTableCell13.Multiline = true;
      this.xrTableCell13.Name = "xrTableCell13";
      this.xrTableCell13.StylePriority.UseBorders = false;
      this.xrTableCell13.StylePriority.UseTextAlignment = false;
      this.xrTableCell13.Text = "Cena";
      this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell13.Weight = 0.329134445464348D;
      // 
      // xrTableCell14
      // 
      this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrTableCell14.Multiline = true;
      this.xrTableCell14.Name = "xrTableCell14";
      this.xrTableCell14.StylePriority.UseBorders = false;
      this.xrTableCell14.StylePriority.UseTextAlignment = false;
      this.xrTableCell14.Text = "Wartość";
      this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.xrTableCell14.Weight = 0.41298939759335784D;
      // 
      // raportGroupFooter1
      // 
      this.raportGroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.raportL_SumaBruttoPoRa,
            this.raportL_navy6,
            this.raportL_navy5,
            this.raportL_DoZaplaty,
            this.raportL_Slownie,
            this.xrTable5});
      this.raportGroupFooter1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportGroupFooter1.HeightF = 102.5F;
      this.raportGroupFooter1.Name = "raportGroupFooter1";
      this.raportGroupFooter1.StylePriority.UseFont = false;
      // 
      // raportL_SumaBruttoPoRa
      // 
      this.raportL_SumaBruttoPoRa.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_SumaBruttoPoRa.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 80F);
      this.raportL_SumaBruttoPoRa.Name = "raportL_SumaBruttoPoRa";
      this.raportL_SumaBruttoPoRa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_SumaBruttoPoRa.SizeF = new System.Drawing.SizeF(101.2499F, 19.99995F);
      this.raportL_SumaBruttoPoRa.StylePriority.UseFont = false;
      this.raportL_SumaBruttoPoRa.StylePriority.UseTextAlignment = false;
      this.raportL_SumaBruttoPoRa.Tag = "Do_Not_Export";
      this.raportL_SumaBruttoPoRa.Text = "raportL_SumaBruttoPoRa";
      this.raportL_SumaBruttoPoRa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportL_navy6
      // 
      this.raportL_navy6.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 79.99994F);
      this.raportL_navy6.Name = "raportL_navy6";
      this.raportL_navy6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_navy6.SizeF = new System.Drawing.SizeF(119.4117F, 20.00002F);
      this.raportL_navy6.StylePriority.UseTextAlignment = false;
      this.raportL_navy6.Tag = "Do_Not_Export";
      this.raportL_navy6.Text = "Pozostało do zapłaty";
      this.raportL_navy6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportL_navy5
      // 
      this.raportL_navy5.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 59.99999F);
      this.raportL_navy5.Name = "raportL_navy5";
      this.raportL_navy5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_navy5.SizeF = new System.Drawing.SizeF(119.4116F, 20.00002F);
      this.raportL_navy5.StylePriority.UseTextAlignment = false;
      this.raportL_navy5.Tag = "Do_Not_Export";
      this.raportL_navy5.Text = "Zapłacono";
      this.raportL_navy5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportL_DoZaplaty
      // 
      this.raportL_DoZaplaty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_DoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(625.7501F, 59.99999F);
      this.raportL_DoZaplaty.Name = "raportL_DoZaplaty";
      this.raportL_DoZaplaty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_DoZaplaty.SizeF = new System.Drawing.SizeF(101.2499F, 20.00002F);
      this.raportL_DoZaplaty.StylePriority.UseFont = false;
      this.raportL_DoZaplaty.StylePriority.UseTextAlignment = false;
      this.raportL_DoZaplaty.Tag = "Do_Not_Export";
      this.raportL_DoZaplaty.Text = "raportL_DoZaplaty";
      this.raportL_DoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportL_Slownie
      // 
      this.raportL_Slownie.BorderColor = System.Drawing.Color.DarkGray;
      this.raportL_Slownie.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.raportL_Slownie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.99999F);
      this.raportL_Slownie.Name = "raportL_Slownie";
      this.raportL_Slownie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
      this.raportL_Slownie.SizeF = new System.Drawing.SizeF(727F, 25F);
      this.raportL_Slownie.StylePriority.UseBorderColor = false;
      this.raportL_Slownie.StylePriority.UseBorders = false;
      this.raportL_Slownie.StylePriority.UsePadding = false;
      this.raportL_Slownie.StylePriority.UseTextAlignment = false;
      this.raportL_Slownie.Tag = "Do_Not_Export";
      this.raportL_Slownie.Text = "raportL_Slownie";
      this.raportL_Slownie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTable5
      // 
      this.xrTable5.BorderColor = System.Drawing.Color.DarkGray;
      this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.xrTable5.Name = "xrTable5";
      this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
      this.xrTable5.SizeF = new System.Drawing.SizeF(727F, 25F);
      this.xrTable5.StylePriority.UseFont = false;
      this.xrTable5.Tag = "Do_Not_Export";
      this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow7
      // 
      this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.raportL_Razem,
            this.raportL_SumaBrutto});
      this.xrTableRow7.Name = "xrTableRow7";
      this.xrTableRow7.Weight = 1D;
      // 
      // raportL_Razem
      // 
      this.raportL_Razem.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.raportL_Razem.Multiline = true;
      this.raportL_Razem.Name = "raportL_Razem";
      this.raportL_Razem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_Razem.StylePriority.UseBorders = false;
      this.raportL_Razem.StylePriority.UseTextAlignment = false;
      this.raportL_Razem.Text = "Razem";
      this.raportL_Razem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_Razem.Weight = 2.5780197050946536D;
      // 
      // raportL_SumaBrutto
      // 
      this.raportL_SumaBrutto.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      this.raportL_SumaBrutto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportL_SumaBrutto.Multiline = true;
      this.raportL_SumaBrutto.Name = "raportL_SumaBrutto";
      this.raportL_SumaBrutto.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_SumaBrutto.StylePriority.UseBorders = false;
      this.raportL_SumaBrutto.StylePriority.UseFont = false;
      this.raportL_SumaBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      this.raportL_SumaBrutto.Weight = 0.4129895348924742D;
      // 
      // raportLblFormCzyTekst
      // 
      this.raportLblFormCzyTekst.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.raportLblFormCzyTekst.CanGrow = false;
      this.raportLblFormCzyTekst.LocationFloat = new DevExpress.Utils.PointFloat(25F, 37.16243F);
      this.raportLblFormCzyTekst.Name = "raportLblFormCzyTekst";
      this.raportLblFormCzyTekst.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblFormCzyTekst.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
      this.raportLblFormCzyTekst.StylePriority.UseTextAlignment = false;
      this.raportLblFormCzyTekst.Text = "raportRightNameLabel";
      this.raportLblFormCzyTekst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // xrLine2
      // 
      this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
      this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 23.00006F);
      this.xrLine2.Name = "xrLine2";
      this.xrLine2.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
      this.xrLine2.StylePriority.UseBorderDashStyle = false;
      // 
      // RaportFooter
      // 
      this.RaportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.RaportStopkaLabel,
            this.RaportOpisLabel,
            this.xrLine4,
            this.raportLblOsobaUpowazniona,
            this.xrLine2,
            this.raportLblFormCzyTekst});
      this.RaportFooter.HeightF = 70.00002F;
      this.RaportFooter.KeepTogether = true;
      this.RaportFooter.Name = "RaportFooter";
      this.RaportFooter.PrintAtBottom = true;
      // 
      // RaportStopkaLabel
      // 
      this.RaportStopkaLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.RaportStopkaLabel.CanGrow = false;
      this.RaportStopkaLabel.LocationFloat = new DevExpress.Utils.PointFloat(514.9999F, 3.433228E-05F);
      this.RaportStopkaLabel.Name = "RaportStopkaLabel";
      this.RaportStopkaLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.RaportStopkaLabel.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
      this.RaportStopkaLabel.StylePriority.UseTextAlignment = false;
      this.RaportStopkaLabel.Tag = "Do_Not_Export";
      this.RaportStopkaLabel.Text = "raportPzpLabel";
      this.RaportStopkaLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
      // 
      // RaportOpisLabel
      // 
      this.RaportOpisLabel.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.RaportOpisLabel.CanGrow = false;
      this.RaportOpisLabel.LocationFloat = new DevExpress.Utils.PointFloat(25F, 3.433228E-05F);
      this.RaportOpisLabel.Name = "RaportOpisLabel";
      this.RaportOpisLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.RaportOpisLabel.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
      this.RaportOpisLabel.StylePriority.UseTextAlignment = false;
      this.RaportOpisLabel.Text = "raportPzpLabel";
      this.RaportOpisLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
      // 
      // xrLine4
      // 
      this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
      this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(515F, 23.00006F);
      this.xrLine4.Name = "xrLine4";
      this.xrLine4.SizeF = new System.Drawing.SizeF(187.1435F, 14.16236F);
      this.xrLine4.StylePriority.UseBorderDashStyle = false;
      this.xrLine4.Tag = "Do_Not_Export";
      // 
      // raportLblOsobaUpowazniona
      // 
      this.raportLblOsobaUpowazniona.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
      this.raportLblOsobaUpowazniona.CanGrow = false;
      this.raportLblOsobaUpowazniona.LocationFloat = new DevExpress.Utils.PointFloat(515F, 37.16243F);
      this.raportLblOsobaUpowazniona.Name = "raportLblOsobaUpowazniona";
      this.raportLblOsobaUpowazniona.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblOsobaUpowazniona.SizeF = new System.Drawing.SizeF(187.1435F, 23.00003F);
      this.raportLblOsobaUpowazniona.StylePriority.UseTextAlignment = false;
      this.raportLblOsobaUpowazniona.Tag = "Do_Not_Export";
      this.raportLblOsobaUpowazniona.Text = "raportWrongNameLabel";
      this.raportLblOsobaUpowazniona.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // raportStyleEven
      // 
      this.raportStyleEven.BackColor = System.Drawing.Color.White;
      this.raportStyleEven.Name = "raportStyleEven";
      this.raportStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // raportStyleOdd
      // 
      this.raportStyleOdd.BackColor = System.Drawing.Color.WhiteSmoke;
      this.raportStyleOdd.Name = "raportStyleOdd";
      this.raportStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // GroupFooter21
      // 
      this.GroupFooter21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.raportQRCode,
            this.raportWarunkiPlatnosci,
            this.raportUwagiDoDokumentu});
      this.GroupFooter21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.GroupFooter21.HeightF = 110F;
      this.GroupFooter21.Level = 1;
      this.GroupFooter21.Name = "GroupFooter21";
      this.GroupFooter21.StylePriority.UseFont = false;
      // 
      // raportQRCode
      // 
      this.raportQRCode.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      this.raportQRCode.AutoModule = true;
      this.raportQRCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
      this.raportQRCode.LocationFloat = new DevExpress.Utils.PointFloat(616.9999F, 0F);
      this.raportQRCode.Module = 3F;
      this.raportQRCode.Name = "raportQRCode";
      this.raportQRCode.ShowText = false;
      this.raportQRCode.SizeF = new System.Drawing.SizeF(110F, 110F);
      this.raportQRCode.StylePriority.UseForeColor = false;
      this.raportQRCode.StylePriority.UsePadding = false;
      qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
      qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version5;
      this.raportQRCode.Symbology = qrCodeGenerator1;
      this.raportQRCode.Tag = "Do_Not_Export";
      this.raportQRCode.Text = "barcode";
      // 
      // raportWarunkiPlatnosci
      // 
      this.raportWarunkiPlatnosci.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportWarunkiPlatnosci.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
      this.raportWarunkiPlatnosci.Name = "raportWarunkiPlatnosci";
      this.raportWarunkiPlatnosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
      this.raportWarunkiPlatnosci.SerializableRtfString = resources.GetString("raportWarunkiPlatnosci.SerializableRtfString");
      this.raportWarunkiPlatnosci.SizeF = new System.Drawing.SizeF(606.9999F, 28.125F);
      this.raportWarunkiPlatnosci.StylePriority.UseBorderColor = false;
      this.raportWarunkiPlatnosci.StylePriority.UseBorders = false;
      this.raportWarunkiPlatnosci.StylePriority.UseFont = false;
      this.raportWarunkiPlatnosci.StylePriority.UsePadding = false;
      this.raportWarunkiPlatnosci.Tag = "Do_Not_Export";
      // 
      // raportUwagiDoDokumentu
      // 
      this.raportUwagiDoDokumentu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportUwagiDoDokumentu.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.raportUwagiDoDokumentu.Name = "raportUwagiDoDokumentu";
      this.raportUwagiDoDokumentu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
      this.raportUwagiDoDokumentu.SerializableRtfString = resources.GetString("raportUwagiDoDokumentu.SerializableRtfString");
      this.raportUwagiDoDokumentu.SizeF = new System.Drawing.SizeF(606.9999F, 29.16666F);
      this.raportUwagiDoDokumentu.StylePriority.UseBorderColor = false;
      this.raportUwagiDoDokumentu.StylePriority.UseBorders = false;
      this.raportUwagiDoDokumentu.StylePriority.UseFont = false;
      this.raportUwagiDoDokumentu.StylePriority.UsePadding = false;
      this.raportUwagiDoDokumentu.Tag = "Do_Not_Export";
      // 
      // xrDetailReportPrzelew
      // 
      this.xrDetailReportPrzelew.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.xrDetailPrzelew,
            this.xrGroupHeaderPrzelew,
            this.xrGroupFooterPrzelew});
      this.xrDetailReportPrzelew.Level = 0;
      this.xrDetailReportPrzelew.Name = "xrDetailReportPrzelew";
      // 
      // xrDetailPrzelew
      // 
      this.xrDetailPrzelew.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.xrTable6,
            this.xrTable2});
      this.xrDetailPrzelew.HeightF = 78F;
      this.xrDetailPrzelew.Name = "xrDetailPrzelew";
      // 
      // xrGroupHeaderPrzelew
      // 
      this.xrGroupHeaderPrzelew.HeightF = 15F;
      this.xrGroupHeaderPrzelew.Name = "xrGroupHeaderPrzelew";
      // 
      // xrGroupFooterPrzelew
      // 
      this.xrGroupFooterPrzelew.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CudzyTextLabel,
            this.raportL_34,
            this.raportLblCopiedByTitle,
            this.raportLblCopyDate,
            this.raportLblCopiedBy,
            this.raportLblSaleDate,
            this.raportLblPaymentDate,
            this.raportLblIssueDate,
            this.raportL_33,
            this.raportL_Data23,
            this.raportL_Data22,
            this.raportL_Data25});
      this.xrGroupFooterPrzelew.HeightF = 110F;
      this.xrGroupFooterPrzelew.Name = "xrGroupFooterPrzelew";
      // 
      // CudzyTextLabel
      // 
      this.CudzyTextLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.CudzyTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(119.9999F, 84.99998F);
      this.CudzyTextLabel.Multiline = true;
      this.CudzyTextLabel.Name = "CudzyTextLabel";
      this.CudzyTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.CudzyTextLabel.SizeF = new System.Drawing.SizeF(606.9999F, 25.00001F);
      this.CudzyTextLabel.StylePriority.UseFont = false;
      this.CudzyTextLabel.StylePriority.UseTextAlignment = false;
      this.CudzyTextLabel.Tag = "Do_Not_Export";
      this.CudzyTextLabel.Text = "CudzyTextLabel";
      this.CudzyTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportL_34
      // 
      this.raportL_34.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.99998F);
      this.raportL_34.Name = "raportL_34";
      this.raportL_34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportL_34.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportL_34.StylePriority.UseTextAlignment = false;
      this.raportL_34.Text = "Stan płatności:";
      this.raportL_34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // raportLblCopiedByTitle
      // 
      this.raportLblCopiedByTitle.LocationFloat = new DevExpress.Utils.PointFloat(417.3028F, 59.99997F);
      this.raportLblCopiedByTitle.Name = "raportLblCopiedByTitle";
      this.raportLblCopiedByTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblCopiedByTitle.SizeF = new System.Drawing.SizeF(189.6971F, 25F);
      this.raportLblCopiedByTitle.StylePriority.UseTextAlignment = false;
      this.raportLblCopiedByTitle.Tag = "Do_Not_Export";
      this.raportLblCopiedByTitle.Text = "raportLblCopiedByTitle";
      this.raportLblCopiedByTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // raportLblCopyDate
      // 
      this.raportLblCopyDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.raportLblCopyDate.LocationFloat = new DevExpress.Utils.PointFloat(606.9998F, 59.99997F);
      this.raportLblCopyDate.Name = "raportLblCopyDate";
      this.raportLblCopyDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.raportLblCopyDate.SizeF = new System.Drawing.SizeF(120F, 25F);
      this.raportLblCopyDate.StylePriority.UseFont = false;
      this.raportLblCopyDate.StylePriority.UseTextAlignment = false;
      this.raportLblCopyDate.Tag = "Do_Not_Export";
      this.raportLblCopyDate.Text = "raportLblCopyDate";
      this.raportLblCopyDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrCrossBandBoxPrzelew
      // 
      this.xrCrossBandBoxPrzelew.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.None;
      this.xrCrossBandBoxPrzelew.BorderColor = System.Drawing.Color.DimGray;
      this.xrCrossBandBoxPrzelew.BorderWidth = 1F;
      this.xrCrossBandBoxPrzelew.EndBand = this.xrGroupFooterPrzelew;
      this.xrCrossBandBoxPrzelew.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 2F);
      this.xrCrossBandBoxPrzelew.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
      this.xrCrossBandBoxPrzelew.Name = "xrCrossBandBoxPrzelew";
      this.xrCrossBandBoxPrzelew.StartBand = this.xrGroupHeaderPrzelew;
      this.xrCrossBandBoxPrzelew.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 10F);
      this.xrCrossBandBoxPrzelew.Tag = "Do_Not_Export";
      this.xrCrossBandBoxPrzelew.WidthF = 727F;
      // 
      // RaportRabatFooter
      // 
      this.RaportRabatFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.RaportPaymentLink,
            this.RaportRabatLabel});
      this.RaportRabatFooter.HeightF = 46F;
      this.RaportRabatFooter.Name = "RaportRabatFooter";
      this.RaportRabatFooter.Visible = false;
      // 
      // RaportPaymentLink
      // 
      this.RaportPaymentLink.BackColor = System.Drawing.Color.WhiteSmoke;
      this.RaportPaymentLink.BorderColor = System.Drawing.Color.RoyalBlue;
      this.RaportPaymentLink.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
      this.RaportPaymentLink.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.RaportPaymentLink.BorderWidth = 1F;
      this.RaportPaymentLink.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.RaportPaymentLink.ForeColor = System.Drawing.Color.RoyalBlue;
      this.RaportPaymentLink.LocationFloat = new DevExpress.Utils.PointFloat(506.3384F, 1.999982F);
      this.RaportPaymentLink.Multiline = true;
      this.RaportPaymentLink.Name = "RaportPaymentLink";
      this.RaportPaymentLink.SizeF = new System.Drawing.SizeF(220.4619F, 42F);
      this.RaportPaymentLink.StylePriority.UseBackColor = false;
      this.RaportPaymentLink.StylePriority.UseBorderColor = false;
      this.RaportPaymentLink.StylePriority.UseBorderDashStyle = false;
      this.RaportPaymentLink.StylePriority.UseBorders = false;
      this.RaportPaymentLink.StylePriority.UseBorderWidth = false;
      this.RaportPaymentLink.StylePriority.UseFont = false;
      this.RaportPaymentLink.StylePriority.UseForeColor = false;
      this.RaportPaymentLink.StylePriority.UsePadding = false;
      this.RaportPaymentLink.StylePriority.UseTextAlignment = false;
      this.RaportPaymentLink.Tag = "Do_Not_Export";
      this.RaportPaymentLink.Text = "RaportPaymentLink";
      this.RaportPaymentLink.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.RaportPaymentLink.Visible = false;
      // 
      // RaportRabatLabel
      // 
      this.RaportRabatLabel.Font = new System.Drawing.Font("Tahoma", 8F);
      this.RaportRabatLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
      this.RaportRabatLabel.Name = "RaportRabatLabel";
      this.RaportRabatLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
      this.RaportRabatLabel.SizeF = new System.Drawing.SizeF(326.7248F, 25F);
      this.RaportRabatLabel.StylePriority.UseBorderColor = false;
      this.RaportRabatLabel.StylePriority.UseBorders = false;
      this.RaportRabatLabel.StylePriority.UseFont = false;
      this.RaportRabatLabel.StylePriority.UsePadding = false;
      this.RaportRabatLabel.StylePriority.UseTextAlignment = false;
      this.RaportRabatLabel.Tag = "Do_Not_Export";
      this.RaportRabatLabel.Text = "RaportRabatLabel";
      this.RaportRabatLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // XrRachunek
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.raportDetailReport1,
            this.RaportFooter,
            this.Detail,
            this.GroupFooter21,
            this.xrDetailReportPrzelew,
            this.RaportRabatFooter});
      this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBoxPrzelew});
      this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.raportStyleEven,
            this.raportStyleOdd});
      this.Version = "15.1";
      this.Controls.SetChildIndex(this.RaportRabatFooter, 0);
      this.Controls.SetChildIndex(this.xrDetailReportPrzelew, 0);
      this.Controls.SetChildIndex(this.GroupFooter21, 0);
      this.Controls.SetChildIndex(this.Detail, 0);
      this.Controls.SetChildIndex(this.RaportFooter, 0);
      this.Controls.SetChildIndex(this.raportDetailReport1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.raportWarunkiPlatnosci)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.raportUwagiDoDokumentu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion
    #endregion
  }
}
