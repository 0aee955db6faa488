/*
 * Shows a dialog for the account recovery email. It compares the address in the edit box with the
 * one saved in settings to decide which message, which buttons and whether the consent panel are
 * shown. The constructor loads the unlock flag and the stored address. When the flag is off and an
 * address exists, a background task refreshes consent on the web side and re-checks the state on
 * the UI thread. On load, the consent checkbox texts are fetched from the web. The closing buttons
 * go through Valid or AcceptAndSend, which save the address and register it together with both
 * consent flags.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using DialogsStarting.WebAccess;
using System.Linq;

namespace DialogsStarting
{
    public partial class FPasswordResetConfiguration : FBaseForm
    {
        /// <summary>
        /// True only when the stored setting equals 1. It is written again from the background task
        /// in LoadUserAgreement.
        /// </summary>
        private bool unlockPasswordReset = false;
        /// <summary>
        /// The address as loaded from settings. EmailValidCheck and Valid treat any difference from
        /// it as a change made by the user.
        /// </summary>
        private string oldEmail = null;
        private string passwordResetStatement;
        private string twoFactorAuthenticationStatement;

        public FPasswordResetConfiguration()
        {
            InitializeComponent();
            // With default 0, a missing setting counts as locked.
            unlockPasswordReset = DatabaseLibraries.UstawieniaHelper.GetInt(Constants.Settings.UnlockPasswordResetSettingKey, 0) == 1;
            // Setting Text fires TextChanged, so EmailValidCheck already runs here while oldEmail
            // is still null and takes the "changed" branch. The call below recomputes the state
            // once oldEmail is set.
            textEditEmailPodmiotu.Text = DatabaseLibraries.UstawieniaHelper.GetString(Constants.Settings.EmailPodmiotu, string.Empty);
            oldEmail = textEditEmailPodmiotu.Text;
            EmailValidCheck();

            // The consent refresh runs only when reset is locked and an address is already stored.
            if (!unlockPasswordReset && !string.IsNullOrWhiteSpace(oldEmail))
            {
                System.Threading.Tasks.Task task = new Task(LoadUserAgreement);
                task.Start();
            }
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A blank address keeps the dialog open and focuses the box. Otherwise both consents are
        /// forced on, so RegisterEmail receives true for both.
        /// </summary>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textEditEmailPodmiotu.Text))
            {
                textEditEmailPodmiotu.Focus();
                return;
            }

            checkBoxApproveTwoFactorAuthentication.Checked = true;
            checkBoxOnAcceptTwoFactorAuthentication.Checked = true;

            Valid();
            Close();
        }

        /// <summary>
        /// Unlike Valid, this registers the address even when it is unchanged, as long as it isn't
        /// blank.
        /// </summary>
        private void OnSkipButtonClick(object sender, EventArgs e)
        {
            AcceptAndSend();
            Close();
        }

        private void OnTryAgainButtonClick(object sender, EventArgs e)
        {
            Valid();
            Close();
        }

        private void OnEmailEditValueChanged(object sender, EventArgs e)
        {
            EmailValidCheck();
        }

        private void OnPasswordResetEmailAdress(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GlobalHelper.OpenSite(Constants.Websites.PasswordResetConfiguration, null);
        }

        private void OnUserCheckedChanged(object sender, EventArgs e)
        {
            EmailValidCheck();
        }

        private void OnFormLoaded(object sender, EventArgs e)
        {
            LoadContents();
        }
        private void EmailValidCheck()
        {

            if (textEditEmailPodmiotu.Text != oldEmail || string.IsNullOrWhiteSpace(oldEmail))
            {
                labelWarningMessage.Visible = false;
                labelErrorMessage.Visible = false;
                labelInstubleMessage.Visible = true;
                AcceptConditionsControl();
                ButtonSkip.Enabled = false;
                panelControl2.Visible = true;
            }
            else
            {
                labelWarningMessage.Visible = unlockPasswordReset;
                labelErrorMessage.Visible = !unlockPasswordReset;
                labelInstubleMessage.Visible = false;
                this.ButtonTryAgain.Enabled = false;
                ButtonSkip.Enabled = true;
                ButtonOkCancel.Enabled = true;
                panelControl2.Visible = false;
            }
            if (string.IsNullOrWhiteSpace(textEditEmailPodmiotu.Text))
            {
                ButtonTryAgain.Enabled = false;
                ButtonOkCancel.Enabled = false;
                ButtonSkip.Enabled = false;
            }
        }

        private void Valid()
        {
            // Pressing Dalej with the unchanged address therefore yields Cancel and sends nothing.
            if (oldEmail != textEditEmailPodmiotu.Text && !string.IsNullOrWhiteSpace(textEditEmailPodmiotu.Text))
            {
                UstawieniaHelper.SetString(Constants.Settings.EmailPodmiotu, textEditEmailPodmiotu.Text);
                WebAccess.WebAccess.RegisterEmail(textEditEmailPodmiotu.Text, Firmy, checkBoxApproveTwoFactorAuthentication.Checked, checkBoxOnAcceptTwoFactorAuthentication.Checked);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void AcceptAndSend()
        {
            if (!string.IsNullOrWhiteSpace(textEditEmailPodmiotu.Text))
            {
                UstawieniaHelper.SetString(Constants.Settings.EmailPodmiotu, textEditEmailPodmiotu.Text);
                WebAccess.WebAccess.RegisterEmail(textEditEmailPodmiotu.Text, Firmy, checkBoxApproveTwoFactorAuthentication.Checked, checkBoxOnAcceptTwoFactorAuthentication.Checked);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Takes the first cached entity. First throws if the cache holds none. The resolved cache
        /// is disposed after the read.
        /// </summary>
        private IPodmiot Firmy
        {
            get
            {
                using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
                {
                    return cache.Instance.Podmioty.First();
                }
            }
        }
        private void AcceptConditionsControl()
        {
            // Only the first consent box gates the Dalej button; the second one isn't required.
            if (IsChecked())
            {
                this.ButtonTryAgain.Enabled = true;
            }
            else
            {
                this.ButtonTryAgain.Enabled = false;
            }
        }
        private bool IsChecked()
        {
            return checkBoxApproveTwoFactorAuthentication.Checked;
        }

        /// <summary>
        /// Runs on Load and fetches both statements synchronously. Any failure is logged and shown,
        /// and the dialog closes with Cancel.
        /// </summary>
        private void LoadContents()
        {
            try
            {
                passwordResetStatement = WebAccess.WebAccess.GetStatement(Constants.Statements.PasswordReset).Content;
                twoFactorAuthenticationStatement= WebAccess.WebAccess.GetStatement(Constants.Statements.TwoFactorAuthentication).Content;
                checkBoxApproveTwoFactorAuthentication.Text = passwordResetStatement;
                checkBoxOnAcceptTwoFactorAuthentication.Text = twoFactorAuthenticationStatement;
                // The caption becomes the fetched statement followed by the fixed acceptance
                // suffix.
                checkBoxApproveTwoFactorAuthentication.Text += Constants.PasswordReset.OnAccept;
            }
            catch (Exception e)
            {
                ErrorHelper.SaveErrorInformation(e);
                DH.ShowInfo(Constants.PasswordReset.ErrorMessage);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Runs on a thread-pool task. The flag is re-read after the refresh, and Invoke moves
        /// EmailValidCheck onto the UI thread because it changes controls.
        /// </summary>
        private void LoadUserAgreement()
        {
            WebAccess.WebAccess.RefreshEmailConsent();
            unlockPasswordReset = DatabaseLibraries.UstawieniaHelper.GetInt(Constants.Settings.UnlockPasswordResetSettingKey, 0) == 1;
            Invoke(new MethodInvoker(EmailValidCheck));
        }
    }
}
