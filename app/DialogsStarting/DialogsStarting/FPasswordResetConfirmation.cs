/*
 * Finishes an administrator password reset by reading a stored opened flag and reset code, showing
 * the code in a disabled edit box, and enabling OK only when both are present. When a code exists
 * but the flag is unset, the flag is refreshed on a pool thread and the controls are updated back
 * on the UI thread. OK inserts a new "admin" login row with the hash of a random password, e-mails
 * the plain password and returns DialogResult.OK. The constructor, the background task,
 * SetupControlVisibility and the OK handler all share the alreadyOpened and upgradePassword
 * fields.
 */
#region Using
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonControls;
using BaseClasses.Administracja;

#endregion

namespace DialogsStarting
{
    /// <summary>
    /// Final step of an administrator password reset. OK is enabled only after the reset has been
    /// confirmed and a reset code is stored.
    /// </summary>
    public class FPasswordResetConfirmation : FBaseForm
    {
        /// <summary>
        /// True only when the stored setting is exactly 1, so a stored 2 also reads as false. It is
        /// written by the constructor and the background task.
        /// </summary>
        private bool alreadyOpened;
        /// <summary>
        /// Holds the reset code, or an empty string when the setting is missing. A code made only
        /// of whitespace counts as absent in both checks.
        /// </summary>
        private string upgradePassword;

        private IContainer components;
        private TortazoHeader tortazoHeader1;
        private Panel panel1;
        private TortazoButton obroRel1;
        private TortazoButton obroRel2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textEdit19;
        private LabelControl labelControl3;
        private Panel panel2;

        public FPasswordResetConfirmation()
        {
            InitializeComponent();
            // Both settings are read before the visibility check, so the dialog opens with the
            // stored state.
            alreadyOpened = UstawieniaHelper.GetInt("Other.PasswordResetConfirmationOpenedPreviously", 0) == 1;
            upgradePassword = UstawieniaHelper.GetString("Other.PasswordResetConfirmationUpgradePassword", string.Empty);
            // The edit box is disabled, so the user cannot change the code shown here. An empty
            // value shows the null prompt instead.
            textEdit19.Text = upgradePassword;

            // The confirmation state is refreshed in the background only when a code exists but
            // the opened flag is not yet set. Otherwise the labels and the OK button are set right
            // away.
            if (!alreadyOpened && !string.IsNullOrWhiteSpace(upgradePassword))
            {
                // The constructor returns without waiting for this task. Until it finishes, both
                // labels stay hidden and OK stays disabled, as InitializeComponent leaves them.
                Task t = new Task(CheckIfAlreadyOpened);
                t.Start();
            }
            else
            {
                SetupControlVisibility();
            }
        }

        /// <summary>
        /// Wired to the Zamknij button. It closes the form without setting DialogResult.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The same condition guards simpleButton3_Click, so the OK button state and the reset
        /// action always agree.
        /// </summary>
        private void SetupControlVisibility()
        {
            if (alreadyOpened && !string.IsNullOrWhiteSpace(upgradePassword))
            {
                labelControl1.Visible = true;
                labelControl2.Visible = false;
                obroRel2.Enabled = true;
            }
            else
            {
                labelControl1.Visible = false;
                labelControl2.Visible = true;
                obroRel2.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on a pool thread. It re-reads the flag after RefreshEmailConsent and then hands
        /// control updates to the UI thread through Invoke.
        /// </summary>
        private void CheckIfAlreadyOpened()
        {
            WebAccess.WebAccess.RefreshEmailConsent();
            // Only the flag is re-read here. The reset code keeps the value the constructor
            // loaded.
            alreadyOpened = UstawieniaHelper.GetInt("Other.PasswordResetConfirmationOpenedPreviously", 0) == 1;
            // The controls may only be touched on the UI thread, so the update is marshalled
            // there. Invoke blocks this pool thread until SetupControlVisibility has run.
            Invoke(new MethodInvoker(SetupControlVisibility));
        }

        /// <summary>
        /// Without a confirmed flag and a non-blank code the form just closes, and DialogResult is
        /// not set to OK.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (alreadyOpened && !string.IsNullOrWhiteSpace(upgradePassword))
            {
                // The returned value is the plain password, not the hash, and it is what gets
                // e-mailed.
                string passwordInDatabase = GenerateAdminPasswordHashToDatabase();
                // A null result means the insert failed. In that case no e-mail is sent,
                // DialogResult stays unset, and the form still closes below.
                if (passwordInDatabase != null)
                {
                    WebAccess.WebAccess.SendPasswordResetEmail(CCommonSettings.NazwaProgramu, "Zakończono proces reset hasła", "admin", passwordInDatabase);
                    DialogResult = DialogResult.OK;
                }
            }

            // This runs on every path, so a failed or refused reset also closes the dialog.
            Close();
        }

        /// <summary>
        /// Inserts a new "admin" row into UzytkownicyLogowanie holding the hash of a freshly
        /// generated password, then returns the plain password, or null when the insert fails.
        /// </summary>
        private string GenerateAdminPasswordHashToDatabase()
        {
            // The "N" format gives 32 hex digits, and all of them are used. For
            // example, the password is 32 characters from 0-9 and A-F.
            string pas = Guid.NewGuid().ToString("N").ToUpperInvariant();
            // Only Nazwa, Haslo, Opis, Klucz and the two dates reach the INSERT below. Id, Admin
            // and DoUsuniecia are set on this object only.
            var user = new UserProfile
            {
                Id = 1,
                Admin = true,
                DoUsuniecia = false,
                Nazwa = "admin",
                Opis = "Administrator (reset hasła)",
                DataUtworzenia = new DateTime(2010, 01, 01),
                DataWaznosci = new DateTime(2100, 01, 01),
                Haslo = GlobalHelper.HashString(pas, GlobalHelper.HashReturnType.AsNormalText)
            };
            // Must run before the parameters are built, because @Klucz reads user.Klucz.
            user.GenerujKlucz();

            // Both using blocks dispose the connection and command even when the insert throws.
            using (SqlConnection databaseConnection = new SqlConnection())
            {
                using (SqlCommand command = new SqlCommand())
                {
                    try
                    {
                        CBDPolaczenie.CancelConnection();
                        databaseConnection.ConnectionString = CBDPolaczenie.FakturyDatabaseConnectionString;
                        command.Connection = databaseConnection;
                        // The value is in seconds, so the insert may wait up to five minutes.
                        command.CommandTimeout = 300;
                        databaseConnection.Open();
                        command.CommandText =
                            @"INSERT INTO UzytkownicyLogowanie (Uzytkownik, Haslo, Opis, Klucz, DataUtworzenia, DataWaznosci) 
                                    VALUES (@Uzytkownik, @Haslo, @Opis, @Klucz, @DataUtworzenia, @DataWaznosci)";
                        // Every text value is sent as VarChar and both dates as DateTime, taken
                        // straight from the profile built above.
                        command.Parameters.Add("@Uzytkownik", SqlDbType.VarChar).Value = user.Nazwa;
                        command.Parameters.Add("@Haslo", SqlDbType.VarChar).Value = user.Haslo;
                        command.Parameters.Add("@Opis", SqlDbType.VarChar).Value = user.Opis;
                        command.Parameters.Add("@Klucz", SqlDbType.VarChar).Value = user.Klucz;
                        command.Parameters.Add("@DataUtworzenia", SqlDbType.DateTime).Value = user.DataUtworzenia;
                        command.Parameters.Add("@DataWaznosci", SqlDbType.DateTime).Value = user.DataWaznosci;
                        command.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        // Any exception from opening the connection or from the insert ends up
                        // here. The returned password becomes null, so the caller skips the
                        // e-mail.
                        ErrorHelper.HandleException(exc);
                        pas = null;
                    }
                    finally
                    {
                        // If Open threw, the state is not Open, so no Close is attempted.
                        if (databaseConnection.State == ConnectionState.Open)
                        {
                            databaseConnection.Close();
                        }
                    }
                }
            }

            return pas;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout both message labels start hidden and OK starts disabled, so
        /// SetupControlVisibility decides what shows. obroRel1 is wired to the close handler and
        /// obroRel2 to the reset handler.
        /// </summary>
        private void InitializeComponent()
        {
            tortazoHeader1 = new TortazoHeader();
            panel1 = new Panel();
            obroRel1 = new TortazoButton();
            obroRel2 = new TortazoButton();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            textEdit19 = new TextEdit();
            labelControl3 = new LabelControl();
            panel2 = new Panel();
            panel1.SuspendLayout();
            ((ISupportInitialize)textEdit19.Properties).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // tortazoHeader1
            // 
            tortazoHeader1.Dock = DockStyle.Top;
            tortazoHeader1.Location = new Point(0, 0);
            tortazoHeader1.Name = "tortazoHeader1";
            tortazoHeader1.Size = new Size(501, 84);
            tortazoHeader1.TabIndex = 12;
            tortazoHeader1.Text = "Reset hasła";
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(235, 236, 239);
            panel1.Controls.Add(obroRel1);
            panel1.Controls.Add(obroRel2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 283);
            panel1.Name = "panel1";
            panel1.Size = new Size(501, 45);
            panel1.TabIndex = 13;
            // 
            // obroRel1
            // 
            obroRel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            obroRel1.Location = new Point(409, 8);
            obroRel1.Name = "obroRel1";
            obroRel1.Size = new Size(80, 25);
            obroRel1.TabIndex = 5;
            obroRel1.Text = "Zamknij";
            obroRel1.Click += simpleButton1_Click;
            // 
            // obroRel2
            // 
            obroRel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            obroRel2.Enabled = false;
            obroRel2.Location = new Point(323, 8);
            obroRel2.Name = "obroRel2";
            obroRel2.Size = new Size(80, 25);
            obroRel2.TabIndex = 6;
            obroRel2.Text = "OK";
            obroRel2.Click += simpleButton3_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Dock = DockStyle.Top;
            labelControl1.Location = new Point(0, 160);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(501, 64);
            labelControl1.TabIndex = 14;
            labelControl1.Text = "Kliknij OK, aby zakończyć reset hasła. Nowe hasło administratora zostanie wysłane na zarejestrowany adres e-mail.";
            labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Dock = DockStyle.Top;
            labelControl2.Location = new Point(0, 224);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(501, 64);
            labelControl2.TabIndex = 15;
            labelControl2.Text = "Nie można zakończyć resetu hasła. Brak potwierdzenia procesu resetu.";
            labelControl2.Visible = false;
            // 
            // textEdit19
            // 
            textEdit19.EditValue = string.Empty;
            textEdit19.Enabled = false;
            textEdit19.Location = new Point(120, 38);
            textEdit19.Name = "textEdit19";
            textEdit19.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            textEdit19.Properties.Appearance.Options.UseFont = true;
            textEdit19.Properties.Appearance.Options.UseTextOptions = true;
            textEdit19.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            textEdit19.Properties.Mask.BeepOnError = true;
            textEdit19.Properties.Mask.EditMask = "[A-Z0-9]*";
            textEdit19.Properties.Mask.MaskType = MaskType.RegEx;
            textEdit19.Properties.NullValuePrompt = "Brak kodu";
            textEdit19.Properties.NullValuePromptShowForEmptyValue = true;
            textEdit19.Size = new Size(261, 20);
            textEdit19.TabIndex = 17;
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(223, 19);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(55, 13);
            labelControl3.TabIndex = 18;
            labelControl3.Text = "Kod resetu";
            // 
            // panel2
            // 
            panel2.Controls.Add(labelControl3);
            panel2.Controls.Add(textEdit19);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 84);
            panel2.Name = "panel2";
            panel2.Size = new Size(501, 76);
            panel2.TabIndex = 19;
            // 
            // FPasswordResetConfirmation
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(501, 328);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Controls.Add(tortazoHeader1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FPasswordResetConfirmation";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reset hasła";
            panel1.ResumeLayout(false);
            ((ISupportInitialize)textEdit19.Properties).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
