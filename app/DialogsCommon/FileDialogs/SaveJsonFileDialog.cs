namespace DialogsCommon.FileDialogs
{
  using System.Windows.Forms;

  /// <summary>
  /// Formatka wyboru pliku JSON
  /// </summary>
  public class SaveJsonFileDialog : SaveFileDialogExt
  {
    /// <summary>
    /// Inicjalizuje nową instancję klasy <see cref="SaveJsonFileDialog"/>.
    /// </summary>
    public SaveJsonFileDialog()
      : base()
    {
    }

    /// <summary>
    /// Pokazuje okno zapisu pliku JSON
    /// </summary>
    public new DialogResult ShowDialog()
    {
      // This stores its folder under "JSONDirectory", separately from the other file types.
      return this.ShowDialog("json");
    }
  }
}
