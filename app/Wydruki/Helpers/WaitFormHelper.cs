/*
 * Shows or closes the application's wait form through the main form interface held in
 * MainFormHolder; each call does nothing while no main form is registered.
 */
using CommonClasses;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

namespace Wydruki.Helpers
{
    public static class WaitFormHelper
    {
        public static void HideWaitForm()
        {
            if (MainFormHolder.MainFormInterface != null)
                MainFormHolder.MainFormInterface.CloseWaitForm();
        }

        public static void ShowWaitForm()
        {
            if (MainFormHolder.MainFormInterface != null)
                MainFormHolder.MainFormInterface.ShowWaitForm();
        }
    }

}
