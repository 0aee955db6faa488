/*
 * Starts the import desktop application. It sets up Windows Forms visual styles and the DevExpress
 * skin, stops with a message once the current date reaches a fixed end date, and otherwise runs
 * the FImportFaktur form until it closes.
 */
using BaseClasses.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System;
using System.Windows.Forms;

namespace Dalbeno.Imports
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SkinManager.EnableFormSkins();
                UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                DateTime endDate = new DateTime(2019, 3, 31);
                // The comparison uses local time and includes the end date itself, so the
                // application stops from the first moment of that day.
                if(DateTime.Now >= endDate)
                {
                    MessageBox.Show("Okres próbny aplikacji zakończył się. Zainstaluj pełną wersję, aby korzystać dalej z aplikacji.", "Koniec okresu próbnego", MessageBoxButtons.OK);
                    return;
                }
                using (var form = new FImportFaktur())
                {
                    Application.Run(form);
                }
            }
            catch (Exception e)
            {
                // Exceptions that reach Main are handed to ErrorHelper.SaveErrorInformation and
                // not rethrown, so Main then returns.
                ErrorHelper.SaveErrorInformation(e);
            }
        }
    }
}
