namespace DialogsCommon.FileDialogs
{
  using System.Windows.Forms;

  /// <summary>
  /// Okno do zapisu pliku PDF
  /// </summary>
  public class SavePdfFileDialog : SaveFileDialogExt
  {
    /// <summary>
    /// Inicjalizuje nową instancję klasy <see cref="SavePdfFileDialog"/>.
    /// </summary>
    public SavePdfFileDialog()
      : base()
    {
    }

    /// <summary>
    /// Pokazuje okno zapsiu pliku PDF
    /// </summary>
    public new DialogResult ShowDialog()
    {
      // This stores its folder under "PDFDirectory", separately from the other file types.
      return this.ShowDialog("pdf");
    }
  }
}
