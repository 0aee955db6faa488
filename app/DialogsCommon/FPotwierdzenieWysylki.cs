/*
 * Decides whether a document goes by e-mail as an invoice, a split payment or a proforma. When the
 * "don't ask again" setting is on, PobierzSposobWysylki returns the choice stored in settings.
 * Otherwise it shows this dialog only if some row has an FM_ZAL_ID value, and it returns Faktura
 * when no row does. On load the dialog preselects the last stored choice. Whenever it closes, it
 * stores the radio value and the check box in settings and sets SposobWysylki.
 */
namespace DialogsCommon
{
  using System.Data;
  using System.Linq;
  using System.Windows.Forms;

  using BaseClasses;
  using BaseClasses.Enums;
  using BaseClasses.Helpers;

  using CommonClasses;

  using CommonControls;

  using DependencyResolver = BaseClasses.DependencyResolver;

  public partial class FPotwierdzenieWysylki : FBaseForm
  {
    private OdbiorcaWysylkiMaila sposobWysylki;

    public FPotwierdzenieWysylki()
    {
      this.InitializeComponent();
    }

    public OdbiorcaWysylkiMaila SposobWysylki
    {
      get
      {
        return this.sposobWysylki;
      }

      set
      {
        this.sposobWysylki = value;
      }
    }

    private void BtnAnulujClick(object sender, System.EventArgs e)
    {
      // Radio values 0, 1 and 2 map to Faktura, SplitPayment and Proforma; any other value falls
      // to Proforma.
      var result = DataGettingHelper.ToInt(this.radioGrupa.EditValue, 0);
      if (result == 0)
      {
        this.SposobWysylki = OdbiorcaWysylkiMaila.Faktura;
      }
      else if (result == 1)
      {
        this.SposobWysylki = OdbiorcaWysylkiMaila.SplitPayment;
      }
      else
      {
        this.SposobWysylki = OdbiorcaWysylkiMaila.Proforma;
      }

      // Closing runs OnClosing, which repeats the same mapping and also saves the choice.
      this.Close();
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      // Closing the window by any means goes through here, so SposobWysylki and the stored
      // settings match the radio group at closing time.
      base.OnClosing(e);
      var wybor = DataGettingHelper.ToInt(this.radioGrupa.EditValue, 0);
      this.SposobWysylki = wybor == 0 ? OdbiorcaWysylkiMaila.Faktura : wybor == 1 ? OdbiorcaWysylkiMaila.SplitPayment : OdbiorcaWysylkiMaila.Proforma;
      using (var us = DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>())
      {
        // SB_WYS_MAIL keeps the chosen radio value and SB_COFNIJ_LIST keeps whether to skip the
        // question; PobierzSposobWysylki reads both.
        us.Instance.SetInt("SB_WYS_MAIL", DataGettingHelper.ToInt(this.radioGrupa.EditValue, 0));
        us.Instance.SetBool("SB_COFNIJ_LIST", DataGettingHelper.ToBool(this.cekCofnij.Checked));
      }  
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);
      using (var us = DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>())
      {
        this.radioGrupa.EditValue = us.Instance.GetInt("SB_WYS_MAIL", 0);
      }
    }

    /// <summary>
    /// Ustala sposób wysyłki maila - zapamiętany w ustawieniach albo wybrany przez użytkownika w oknie
    /// </summary>
    /// <param name="row">Wiersz dokumentu</param>
    /// <returns>Wybrany sposób wysyłki</returns>
    public static OdbiorcaWysylkiMaila PobierzSposobWysylki(DataRow row)
    {
      return PobierzSposobWysylki(new[] { row });
    }

    /// <summary>
    /// Ustala sposób wysyłki maila - zapamiętany w ustawieniach albo wybrany przez użytkownika w oknie
    /// </summary>
    /// <param name="rows">Wiersze dokumentów</param>
    /// <returns>Wybrany sposób wysyłki</returns>
    public static OdbiorcaWysylkiMaila PobierzSposobWysylki(DataRow[] rows)
    {
      using (var us = DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IUstawienia>())
      {
        // With the flag set, the stored value maps 0 to Faktura, 1 to SplitPayment and anything
        // else to Proforma, and no dialog is shown.
        if (us.Instance.GetBool("SB_COFNIJ_LIST", false))
        {
          var sposob = us.Instance.GetInt("SB_WYS_MAIL", 0);
          if (sposob == 0)
          {
            return OdbiorcaWysylkiMaila.Faktura;
          }
          else if (sposob == 1)
          {
            return OdbiorcaWysylkiMaila.SplitPayment;
          }

          return OdbiorcaWysylkiMaila.Proforma;
        }
      }

      var result = OdbiorcaWysylkiMaila.Faktura;
      // One row whose FM_ZAL_ID converts to a non-null integer is enough to show the dialog; an
      // empty array shows none and yields Faktura.
      var isProforma = rows.Any(x => DataGettingHelper.ToNullableInt(x["FM_ZAL_ID"]).HasValue);

      if (isProforma)
      {
        var form = new FPotwierdzenieWysylki();
        form.ShowDialog(MainFormHolder.MainWindow);
        // The radio value is read after the dialog closes, since the form sets SposobWysylki
        // whenever it closes.
        result = form.SposobWysylki;
      }

      return result;
    }
  }
}
