using System.ComponentModel;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries;

namespace DialogsStarting
{
    partial class FPasswordResetConfiguration
    {
        private IContainer components = null;
        private TortazoHeader tortazoTitleHeader;
        private Panel sidePanelButtons;
        private TortazoButton ButtonOkCancel;
        private TortazoButton ButtonSkip;
        private DevExpress.XtraEditors.LabelControl labelForTwoFactorAuthentication;
        private DevExpress.XtraEditors.TextEdit textEditEmailPodmiotu;
        private DevExpress.XtraEditors.LabelControl labelControlEmailHelp;
        private DevExpress.XtraEditors.LabelControl labelWarningMessage;
        private DevExpress.XtraEditors.LabelControl labelErrorMessage;
        private DevExpress.XtraEditors.LabelControl labelInstubleMessage;
        private TortazoButton ButtonTryAgain;
        private Panel panelControl1;
        private TortazoLinkLabel tortazoLinkLabel;
        private Panel panelControl2;
        private DevExpress.XtraEditors.CheckEdit checkBoxApproveTwoFactorAuthentication;
        private DevExpress.XtraEditors.CheckEdit checkBoxOnAcceptTwoFactorAuthentication;
        private Label label5;
        private TortazoButton simpleButton4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FPasswordResetConfiguration));
            this.sidePanelButtons = new Panel();
            this.tortazoLinkLabel = new TortazoLinkLabel();
            this.ButtonSkip = new TortazoButton();
            this.ButtonOkCancel = new TortazoButton();
            this.ButtonTryAgain = new TortazoButton();
            this.labelControlEmailHelp = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmailPodmiotu = new DevExpress.XtraEditors.TextEdit();
            this.labelForTwoFactorAuthentication = new DevExpress.XtraEditors.LabelControl();
            this.labelInstubleMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelWarningMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelErrorMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new Panel();
            this.panelControl2 = new Panel();
            this.simpleButton4 = new TortazoButton();
            this.label5 = new Label();
            this.checkBoxOnAcceptTwoFactorAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxApproveTwoFactorAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.tortazoTitleHeader = new TortazoHeader();
            this.sidePanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailPodmiotu.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOnAcceptTwoFactorAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxApproveTwoFactorAuthentication.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sidePanelButtons
            // 
            this.sidePanelButtons.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.sidePanelButtons.Controls.Add(this.tortazoLinkLabel);
            this.sidePanelButtons.Controls.Add(this.ButtonSkip);
            this.sidePanelButtons.Controls.Add(this.ButtonOkCancel);
            this.sidePanelButtons.Controls.Add(this.ButtonTryAgain);
            this.sidePanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanelButtons.Location = new System.Drawing.Point(0, 476);
            this.sidePanelButtons.Name = "sidePanelButtons";
            this.sidePanelButtons.Size = new System.Drawing.Size(644, 45);
            this.sidePanelButtons.TabIndex = 2;
            // 
            // tortazoLinkLabel
            // 
            this.tortazoLinkLabel.AutoSize = true;
            this.tortazoLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabel.Location = new System.Drawing.Point(12, 13);
            this.tortazoLinkLabel.Name = "tortazoLinkLabel";
            this.tortazoLinkLabel.Size = new System.Drawing.Size(116, 15);
            this.tortazoLinkLabel.TabIndex = 3;
            this.tortazoLinkLabel.TabStop = true;
            this.tortazoLinkLabel.Text = "Regulamin usługi";
            this.tortazoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPasswordResetEmailAdress);
            // 
            // ButtonSkip
            // 
            this.ButtonSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSkip.Location = new System.Drawing.Point(340, 8);
            this.ButtonSkip.Name = "ButtonSkip";
            this.ButtonSkip.Size = new System.Drawing.Size(120, 25);
            this.ButtonSkip.TabIndex = 2;
            this.ButtonSkip.Text = "Zatwierdź i wyślij";
            this.ButtonSkip.Click += new System.EventHandler(this.OnSkipButtonClick);
            // 
            // ButtonOkCancel
            // 
            this.ButtonOkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOkCancel.Location = new System.Drawing.Point(552, 8);
            this.ButtonOkCancel.Name = "ButtonOkCancel";
            this.ButtonOkCancel.Size = new System.Drawing.Size(80, 25);
            this.ButtonOkCancel.TabIndex = 1;
            this.ButtonOkCancel.Text = "Anuluj";
            this.ButtonOkCancel.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // ButtonTryAgain
            // 
            this.ButtonTryAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonTryAgain.Location = new System.Drawing.Point(466, 8);
            this.ButtonTryAgain.Name = "ButtonTryAgain";
            this.ButtonTryAgain.Size = new System.Drawing.Size(80, 25);
            this.ButtonTryAgain.TabIndex = 0;
            this.ButtonTryAgain.Text = "Dalej";
            this.ButtonTryAgain.Click += new System.EventHandler(this.OnTryAgainButtonClick);
            // 
            // labelControlEmailHelp
            // 
            this.labelControlEmailHelp.Appearance.Options.UseTextOptions = true;
            this.labelControlEmailHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlEmailHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlEmailHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlEmailHelp.Location = new System.Drawing.Point(0, 84);
            this.labelControlEmailHelp.Name = "labelControlEmailHelp";
            this.labelControlEmailHelp.Size = new System.Drawing.Size(644, 29);
            this.labelControlEmailHelp.TabIndex = 4;
            this.labelControlEmailHelp.Text = "Jeżeli nie podasz prawidłowego adresu email, nie będziesz mógł przywrócić dostępu" +
    " do konta po utracie hasła.";
            // 
            // textEditEmailPodmiotu
            // 
            this.textEditEmailPodmiotu.Location = new System.Drawing.Point(214, 31);
            this.textEditEmailPodmiotu.Name = "textEditEmailPodmiotu";
            this.textEditEmailPodmiotu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle.Bold)));
            this.textEditEmailPodmiotu.Properties.Appearance.Options.UseFont = true;
            this.textEditEmailPodmiotu.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditEmailPodmiotu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditEmailPodmiotu.Properties.Mask.BeepOnError = true;
            this.textEditEmailPodmiotu.Properties.Mask.EditMask = "^[_A-Za-z0-9-\\+]+(\\.[_A-Za-z0-9-]+)*@[A-Za-z0-9-]+(\\.[A-Za-z0-9-]+)*(\\.[A-Za-z]{" +
    "2,})$";
            this.textEditEmailPodmiotu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditEmailPodmiotu.Properties.NullValuePrompt = "example@example.com";
            this.textEditEmailPodmiotu.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEditEmailPodmiotu.Size = new System.Drawing.Size(214, 20);
            this.textEditEmailPodmiotu.TabIndex = 0;
            this.textEditEmailPodmiotu.TextChanged += new System.EventHandler(this.OnEmailEditValueChanged);
            // 
            // labelForTwoFactorAuthentication
            // 
            this.labelForTwoFactorAuthentication.Location = new System.Drawing.Point(294, 9);
            this.labelForTwoFactorAuthentication.Name = "labelForTwoFactorAuthentication";
            this.labelForTwoFactorAuthentication.Size = new System.Drawing.Size(59, 13);
            this.labelForTwoFactorAuthentication.TabIndex = 1;
            this.labelForTwoFactorAuthentication.Text = "Twój e-mail:";
            // 
            // labelInstubleMessage
            // 
            this.labelInstubleMessage.Appearance.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.labelInstubleMessage.Appearance.Options.UseForeColor = true;
            this.labelInstubleMessage.Appearance.Options.UseTextOptions = true;
            this.labelInstubleMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelInstubleMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInstubleMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInstubleMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInstubleMessage.Location = new System.Drawing.Point(0, 113);
            this.labelInstubleMessage.Name = "labelInstubleMessage";
            this.labelInstubleMessage.Size = new System.Drawing.Size(644, 38);
            this.labelInstubleMessage.TabIndex = 5;
            this.labelInstubleMessage.Text = "Wykryto niespójności w przekazanych danych. W celu skontaktowania się z serwisem " +
    "wciśnij \'Kontynuuj wysyłanie\' lub skontaktuj się bezpośrednio z działem handlowy" +
    "m.";
            // 
            // labelWarningMessage
            // 
            this.labelWarningMessage.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelWarningMessage.Appearance.Options.UseForeColor = true;
            this.labelWarningMessage.Appearance.Options.UseTextOptions = true;
            this.labelWarningMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelWarningMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWarningMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelWarningMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelWarningMessage.Location = new System.Drawing.Point(0, 257);
            this.labelWarningMessage.Name = "labelWarningMessage";
            this.labelWarningMessage.Size = new System.Drawing.Size(644, 20);
            this.labelWarningMessage.TabIndex = 20;
            this.labelWarningMessage.Text = "Proszę o sprawdzenie poprawności adresu email!";
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.labelErrorMessage.Appearance.Options.UseForeColor = true;
            this.labelErrorMessage.Appearance.Options.UseTextOptions = true;
            this.labelErrorMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelErrorMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelErrorMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelErrorMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelErrorMessage.Location = new System.Drawing.Point(0, 212);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(644, 45);
            this.labelErrorMessage.TabIndex = 3;
            this.labelErrorMessage.Text = "Błąd pozyskania danych. Spróbuj ponownie";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelForTwoFactorAuthentication);
            this.panelControl1.Controls.Add(this.textEditEmailPodmiotu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 151);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(644, 61);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton4);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.checkBoxOnAcceptTwoFactorAuthentication);
            this.panelControl2.Controls.Add(this.checkBoxApproveTwoFactorAuthentication);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 263);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(644, 213);
            this.panelControl2.TabIndex = 1;
            // 
            // simpleButton4
            // 
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(214, 0);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(214, 40);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "Wyrażam zgodę o stosowaniu uwierzytelnienia dwuskładnikowego";
            this.simpleButton4.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.label5.Location = new System.Drawing.Point(30, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "Zasady korzystania";
            // 
            // checkBoxOnAcceptTwoFactorAuthentication
            // 
            this.checkBoxOnAcceptTwoFactorAuthentication.Location = new System.Drawing.Point(15, 123);
            this.checkBoxOnAcceptTwoFactorAuthentication.MaximumSize = new System.Drawing.Size(640, 0);
            this.checkBoxOnAcceptTwoFactorAuthentication.MinimumSize = new System.Drawing.Size(0, 18);
            this.checkBoxOnAcceptTwoFactorAuthentication.Name = "checkBoxOnAcceptTwoFactorAuthentication";
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.Appearance.Options.UseFont = true;
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.AutoHeight = false;
            this.checkBoxOnAcceptTwoFactorAuthentication.Properties.Caption = "Jako użytkownik oświadczam, ze akceptuję przyjęte na siebie uwa";
            this.checkBoxOnAcceptTwoFactorAuthentication.Size = new System.Drawing.Size(617, 55);
            this.checkBoxOnAcceptTwoFactorAuthentication.TabIndex = 2;
            // 
            // checkBoxApproveTwoFactorAuthentication
            // 
            this.checkBoxApproveTwoFactorAuthentication.Location = new System.Drawing.Point(15, 62);
            this.checkBoxApproveTwoFactorAuthentication.MaximumSize = new System.Drawing.Size(640, 0);
            this.checkBoxApproveTwoFactorAuthentication.MinimumSize = new System.Drawing.Size(0, 18);
            this.checkBoxApproveTwoFactorAuthentication.Name = "checkBoxApproveTwoFactorAuthentication";
            this.checkBoxApproveTwoFactorAuthentication.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.checkBoxApproveTwoFactorAuthentication.Properties.Appearance.Options.UseFont = true;
            this.checkBoxApproveTwoFactorAuthentication.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxApproveTwoFactorAuthentication.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkBoxApproveTwoFactorAuthentication.Properties.AutoHeight = false;
            this.checkBoxApproveTwoFactorAuthentication.Properties.Caption = "Właściciel programu Dalbeno Biuro Rachunkowe przywrócenia dostępu do programu oświ" +
    "adcza, iż jego właścicielem jest";
            this.checkBoxApproveTwoFactorAuthentication.Size = new System.Drawing.Size(617, 55);
            this.checkBoxApproveTwoFactorAuthentication.TabIndex = 1;
            this.checkBoxApproveTwoFactorAuthentication.CheckedChanged += new System.EventHandler(this.OnUserCheckedChanged);
            // 
            // tortazoTitleHeader
            // 
            this.tortazoTitleHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoTitleHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoTitleHeader.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.tortazoTitleHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoTitleHeader.Name = "tortazoTitleHeader";
            this.tortazoTitleHeader.Size = new System.Drawing.Size(644, 84);
            this.tortazoTitleHeader.TabIndex = 12;
            this.tortazoTitleHeader.Text = "Przywracanie dostępu do programu";
            // 
            // FPasswordResetConfiguration
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(644, 521);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.sidePanelButtons);
            this.Controls.Add(this.labelWarningMessage);
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelInstubleMessage);
            this.Controls.Add(this.labelControlEmailHelp);
            this.Controls.Add(this.tortazoTitleHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FPasswordResetConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przywracanie dostępu do programu";
            this.Load += new System.EventHandler(this.OnFormLoaded);
            this.sidePanelButtons.ResumeLayout(false);
            this.sidePanelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailPodmiotu.Properties)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOnAcceptTwoFactorAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxApproveTwoFactorAuthentication.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
