using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FormMain.Helpers
{
    /// <summary>
    /// The licence notices docked on the main window (FMain.SetIncompleteTrialLicenceStatus): the
    /// trial notice, the expired-licence notice (clickable when given an action) and the
    /// development notice. Each kind is one panel, found again by its name.
    /// </summary>
    public static class TrialInfoHelper
    {
        private const string TrialInfo = "TrialInfo";
        private const string ExpiredLicenceInfo = "ExpiredLicenceInfo";
        private const string DevelopmentInfo = "DevelopmentInfo";

        public static void RemoveTrialInfo(Form form)
        {
            Remove(form, TrialInfo);
            Remove(form, ExpiredLicenceInfo);
        }

        public static void RemoveDevelopmentInfo(Form form)
        {
            Remove(form, DevelopmentInfo);
        }

        /// <summary>
        /// Without a dock style the trial notice is only cleared until the licence state is known;
        /// it is shown again with a dock style.
        /// </summary>
        public static void SetTrialLicenceInfo(Form form)
        {
            Remove(form, TrialInfo);
        }

        public static void SetTrialLicenceInfo(Form form, DockStyle dock)
        {
            Show(form, TrialInfo, dock, "Program działa w trybie testowym.", Color.Khaki, null);
        }

        public static void SetExpiredLicenceInfo(Form form, DockStyle dock)
        {
            Show(form, ExpiredLicenceInfo, dock, "Licencja programu wygasła.", Color.LightCoral, null);
        }

        public static void SetExpiredLicenceInfo(Form form, DockStyle dock, Action onClick)
        {
            Show(form, ExpiredLicenceInfo, dock, "Nie wszystkie licencje mają pełne dane. Kliknij, aby je zobaczyć.", Color.LightCoral, onClick);
        }

        public static void SetExpiredLicenceInfo(Form form, DockStyle dock, string message)
        {
            Show(form, ExpiredLicenceInfo, dock, message, Color.LightCoral, null);
        }

        /// <summary>
        /// A document list's notice of the licence state, docked at its top so the form keeps its
        /// size: the trial notice while unlicensed, the expired notice once the trial is over. The
        /// constructor's call and the load's call give the same notice (it is found again by name).
        /// </summary>
        public static void ShowDisplayNoResizeForm(Form form, bool fromConstructor = false)
        {
            if (BaseClasses.CCommonSettings.TrybLicencjonowany)
                return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
                SetExpiredLicenceInfo(form, DockStyle.Top);
            else
                SetTrialLicenceInfo(form, DockStyle.Top);
        }

        private static void Show(Form form, string name, DockStyle dock, string message, Color color, Action onClick)
        {
            Remove(form, name);
            var label = new Label { Name = name, Text = message, Dock = dock, BackColor = color, TextAlign = ContentAlignment.MiddleCenter, Height = 24 };
            if (onClick != null)
            {
                label.Cursor = Cursors.Hand;
                label.Click += (s, e) => onClick();
            }
            form.Controls.Add(label);
        }

        private static void Remove(Form form, string name)
        {
            foreach (var control in form.Controls.Find(name, false).ToList())
            {
                form.Controls.Remove(control);
                control.Dispose();
            }
        }
    }
}
