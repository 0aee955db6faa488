/*
 * Lets the user edit a bank account's bank name, account number, VAT account number and SWIFT
 * code. Assigning ParametryKonta fills the four editors from that object. The OK click writes the
 * editors back into the same object and then calls CommandSave. The cancel click calls
 * CommandCancel and leaves the object untouched.
 */
namespace DialogsCommon
{
  using BaseClasses;
  using BaseClasses.Models.Konto;

  using DevExpress.XtraEditors;

  /// <summary>
  /// Formatka do edycji parametrów konta
  /// </summary>
  public partial class FParametryKonta : FExtendedForm, BaseClasses.Interfaces.Functional.IParametryKonta
  {
    /// <summary>
    /// Edytowane parametry konta bankowego
    /// </summary>
    private KontoBankowe parametryKonta;

    public FParametryKonta()
    {
      this.InitializeComponent();
    }

    public KontoBankowe ParametryKonta
    {
      get
      {
        return this.parametryKonta;
      }

      set
      {
        // The value must not be null, because its four fields are read into the editors right
        // after it is stored.
        this.parametryKonta = value;
        this.txtNazwa.Text = parametryKonta.NazwaBanku;
        this.txtNrKonta.Text = parametryKonta.NrKonta;
        txtNrKontaVAT.Text = parametryKonta.NrKontaVAT;
        this.txtSwift.Text = parametryKonta.KodSWIFT;
      }
    }

    /// <summary>                           
    /// Event do przycisku zapisz
    /// </summary>
    private void SaveButtonClickHandler(object sender, System.EventArgs e)
    {
      // Without an assigned object the dialog still saves: a new KontoBankowe receives the typed
      // values and is then returned through ParametryKonta.
      if (this.parametryKonta == null)
      {
        this.parametryKonta = new KontoBankowe();
      }
      
      this.parametryKonta.NazwaBanku = this.txtNazwa.Text;
      this.parametryKonta.NrKonta = this.txtNrKonta.Text;
      this.parametryKonta.NrKontaVAT = this.txtNrKontaVAT.Text;
      this.parametryKonta.KodSWIFT = this.txtSwift.Text;

      this.CommandSave();
    }

    /// <summary>
    /// Event do przycisku zamykania okna
    /// </summary>
    private void CancelButtonClickHendler(object sender, System.EventArgs e)
    {
      this.CommandCancel();
    }

    /// <summary>
    /// These explicit interface members forward to the form's own ShowDialog, so a caller holding
    /// only the interface can show it modally.
    /// </summary>
    System.Windows.Forms.DialogResult BaseClasses.Interfaces.Functional.IShowableDialog.ShowDialog()
    {
      return base.ShowDialog();
    }

    System.Windows.Forms.DialogResult BaseClasses.Interfaces.Functional.IShowableDialog.ShowDialog(System.Windows.Forms.IWin32Window owner)
    {
      return base.ShowDialog(owner);
    }
  }
}
