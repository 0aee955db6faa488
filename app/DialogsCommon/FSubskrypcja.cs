namespace DialogsCommon
{
  using System.Windows.Forms;

  using BaseClasses.Helpers;

  using DevExpress.XtraEditors;

  /// <summary>
  /// Wiadomość odsyłająca do sklepu. Formatka ma charakter informacyjny.
  /// </summary>
  public partial class FSubskrypcja : XtraForm
  {
    /// <summary>
    /// Typ wiadomości (proforma, subskrypcja).
    /// </summary>
    private OrderMessageType messageType = OrderMessageType.RenewSubscription;

    /// <summary>
    /// Inicjalizuje nową instancję klasy <see cref="FSubskrypcja"/>.
    /// </summary>
    public FSubskrypcja()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Inicjalizuje nową instancję klasy <see cref="FSubskrypcja"/>.
    /// </summary>
    /// <param name="messageType">Typ wiadomości (proforma, subskrypcja)</param>
    public FSubskrypcja(OrderMessageType messageType)
      : this()
    {
      // The labels are set after InitializeComponent, overriding the designer text. The
      // parameterless constructor keeps the renewal text.
      this.InitMessage(messageType);
    }

    /// <summary>
    /// Rodzaje wiadomość
    /// </summary>
    public enum OrderMessageType
    {
      /// <summary>
      /// Zamówienie proformy
      /// </summary>
      OrderSubscription,

      /// <summary>
      /// Przedłużenie subskrypcji
      /// </summary>
      RenewSubscription,

      /// <summary>
      /// Bez komunikatu: okno zostaje z tekstem z projektanta (FDokumentyJPK)
      /// </summary>
      Default
    }

    private void InitMessage(OrderMessageType messageType)
    {
      this.messageType = messageType;
      // Only the two enum values set text. Any other value leaves the designer text in place.
      if (messageType == OrderMessageType.RenewSubscription)
      {
        this.lblMessage.Text = @"Zarejestruj subskrypcję roczną na Faktura.NET i korzystaj z programu przez rok.";
        this.btnPrzedluzSub.Text = @"Przedłuż subskrypcję";
      }

      if (messageType == OrderMessageType.OrderSubscription)
      {
        this.lblMessage.Text = @"Dokona pan rejestrację już wkrótce otrzyma sms z dalszymi informacjami i potwierdzeniem uiszczenia płatności za rocznym korzystanie z programu. Następnie otrzyma pan numer licencji i adres serwera aktualizacji.";
        this.btnPrzedluzSub.Text = @"Zamów subskrypcję";
      }
    }

    /// <summary>
    /// Zwraca obiekt
    /// </summary>
    /// <param name="owner">Obiekt wskazujący na rodzica</param>
    /// <param name="messageType">Typ wiadomości (proforma, subskrypcja)</param>
    public static DialogResult OpenDialog(System.Windows.Forms.IWin32Window owner, OrderMessageType messageType)
    {
      // The form is disposed after ShowDialog returns, so callers get only the DialogResult.
      using (var frm = new FSubskrypcja(messageType))
      {
        return frm.ShowDialog(owner);
      }
    }

    private void LblWyloguj_Click(object sender, System.EventArgs e)
    {
      // This sets Cancel explicitly, because the labels act as buttons and have no DialogResult of
      // their own.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void BtnPrzedluzSub_Click(object sender, System.EventArgs e)
    {
      // The dialog closes first and then the subscription page is opened, so the page is not
      // blocked behind the modal form.
      this.DialogResult = DialogResult.OK;
      this.Close();
      GlobalHelper.OpenSite("konto-uzytkownika/subskrypcje/", null);
    }
  }
}
