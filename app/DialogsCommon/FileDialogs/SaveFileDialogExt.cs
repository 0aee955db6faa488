/*
 * Shows a standard save dialog for one extension. It starts in the folder last used for that
 * extension and proposes FileName with invalid path characters replaced by "_". On OK it keeps the
 * chosen path in FileName and saves its folder through RegistryHelper under the upper-cased
 * extension plus "Directory", for example PDFDirectory for "pdf".
 */
namespace DialogsCommon.FileDialogs
{
  using System;
  using System.IO;
  using System.Windows.Forms;

  using global::Registry;

  public class SaveFileDialogExt : IDisposable
  {
    private string fileName;

    public SaveFileDialogExt()
    {
    }

    public string FileName
    {
      get
      {
        return this.fileName;
      }

      set
      {
        this.fileName = value;
      }
    }

    public DialogResult ShowDialog(string fileExtension)
    {
      var exportExtensionSmall = fileExtension.ToLower();
      var exportExtensionBig = fileExtension.ToUpper();
      // When no folder has been stored, the user's documents folder is used.
      var folderName = RegistryHelper.GetString(exportExtensionBig + "Directory", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
      using (var fileDialog = new SaveFileDialog())
      {
        fileDialog.AddExtension = true;
        fileDialog.DefaultExt = exportExtensionBig;
        // Both entries match only the given extension; for "pdf" this gives "Plik
        // PDF|*.pdf|Wszystkie pliki (*.*)|*.pdf".
        fileDialog.Filter = "Plik " + exportExtensionBig + "|*." + exportExtensionSmall + "|Wszystkie pliki (*.*)|*." + exportExtensionSmall;
        fileDialog.InitialDirectory = folderName;
        fileDialog.FileName = BaseClasses.Helpers.StringHelper.ReplaceInvalidPathChars(this.FileName, "_");
        var result = fileDialog.ShowDialog();
        if (result == DialogResult.OK)
        {
          this.FileName = fileDialog.FileName;
          RegistryHelper.SetString(exportExtensionBig + "Directory", Path.GetDirectoryName(fileDialog.FileName));
        }

        return result;
      }
    }
    
    public void Dispose()
    {
    }
  }
}
