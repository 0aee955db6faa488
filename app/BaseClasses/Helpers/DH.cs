/*
 * Shows modal Windows Forms message boxes, all captioned with ApplicationTitle and differing only
 * in icon and buttons. ShowError, ShowInfo and ShowQuestion are extension methods callable on a
 * string; ShowQuestion and ShowYesNoCancelQuestion both offer Yes, No and Cancel.
 */
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    public static class DH
    {
        public static string ApplicationTitle
        {
            get { return "Systemy Zarządzania Raportami"; }
        }

        public static void ShowError(this string info)
        {
            MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(this string info)
        {
            MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(this string info)
        {
            return MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static void ShowWarning(string info)
        {
            MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowYesNoCancelQuestion(string info)
        {
            return MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult ShowYesNoQuestion(string info)
        {
            // Only Yes or No can come back, since this box has no Cancel button.
            return MessageBox.Show(info, ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
