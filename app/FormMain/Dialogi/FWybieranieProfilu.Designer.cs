namespace FormMain.Dialogi
{
    partial class FWybieranieProfilu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWybieranieProfilu));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tortazoHeaderProfileChoice = new CommonControls.TortazoHeader();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.checkEditShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlCurrentProfile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelProfileDescription = new System.Windows.Forms.Label();
            this.imageComboBoxEditProfile = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblChooseProfile = new System.Windows.Forms.Label();
            this.labelRestartInformation = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProfile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 100;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // tortazoHeaderProfileChoice
            // 
            this.tortazoHeaderProfileChoice.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeaderProfileChoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeaderProfileChoice.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeaderProfileChoice.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeaderProfileChoice.Name = "tortazoHeaderProfileChoice";
            this.tortazoHeaderProfileChoice.Size = new System.Drawing.Size(684, 84);
            this.tortazoHeaderProfileChoice.TabIndex = 2;
            this.tortazoHeaderProfileChoice.Text = "Wybieranie profilu";
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelBottom.Controls.Add(this.checkEditShowAgain);
            this.panelBottom.Controls.Add(this.cancelButton);
            this.panelBottom.Controls.Add(this.okButton);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 411);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(684, 50);
            this.panelBottom.TabIndex = 5;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(597, 13);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButtonClick);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(516, 13);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButtonClick);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelControlCurrentProfile);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Controls.Add(this.labelProfileDescription);
            this.panelTop.Controls.Add(this.imageComboBoxEditProfile);
            this.panelTop.Controls.Add(this.lblChooseProfile);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 109);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(684, 309);
            this.panelTop.TabIndex = 6;
            // 
            // checkEditShowAgain
            // 
            this.checkEditShowAgain.Location = new System.Drawing.Point(12, 16);
            this.checkEditShowAgain.Name = "checkEditShowAgain";
            this.checkEditShowAgain.Properties.Caption = "Nie pytaj mnie więcej przy każdym uruchomieniu programu.";
            this.checkEditShowAgain.Size = new System.Drawing.Size(198, 19);
            this.checkEditShowAgain.TabIndex = 8;
            // 
            // labelControlCurrentProfile
            // 
            this.labelControlCurrentProfile.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlCurrentProfile.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlCurrentProfile.Appearance.Options.UseFont = true;
            this.labelControlCurrentProfile.Appearance.Options.UseForeColor = true;
            this.labelControlCurrentProfile.Appearance.Options.UseTextOptions = true;
            this.labelControlCurrentProfile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlCurrentProfile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlCurrentProfile.Location = new System.Drawing.Point(0, 55);
            this.labelControlCurrentProfile.Name = "labelControlCurrentProfile";
            this.labelControlCurrentProfile.Size = new System.Drawing.Size(684, 30);
            this.labelControlCurrentProfile.TabIndex = 7;
            this.labelControlCurrentProfile.Text = "labelControlCurrentProfile";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(684, 30);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Wybierz profil definicji";
            // 
            // labelProfileDescription
            // 
            this.labelProfileDescription.Location = new System.Drawing.Point(140, 184);
            this.labelProfileDescription.Name = "labelProfileDescription";
            this.labelProfileDescription.Size = new System.Drawing.Size(395, 75);
            this.labelProfileDescription.TabIndex = 5;
            this.labelProfileDescription.Text = "labelProfileDescription";
            this.labelProfileDescription.Visible = false;
            // 
            // imageComboBoxEditProfile
            // 
            this.imageComboBoxEditProfile.Enabled = false;
            this.imageComboBoxEditProfile.Location = new System.Drawing.Point(241, 146);
            this.imageComboBoxEditProfile.Name = "imageComboBoxEditProfile";
            this.imageComboBoxEditProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditProfile.Properties.DropDownItemHeight = 20;
            this.imageComboBoxEditProfile.Properties.DropDownRows = 10;
            this.imageComboBoxEditProfile.Size = new System.Drawing.Size(294, 20);
            this.imageComboBoxEditProfile.TabIndex = 4;
            this.imageComboBoxEditProfile.SelectedValueChanged += new System.EventHandler(this.imageComboBoxEditProfileSelectedValueChanged);
            // 
            // lblChooseProfile
            // 
            this.lblChooseProfile.AutoSize = true;
            this.lblChooseProfile.Location = new System.Drawing.Point(137, 149);
            this.lblChooseProfile.Name = "lblChooseProfile";
            this.lblChooseProfile.Size = new System.Drawing.Size(88, 13);
            this.lblChooseProfile.TabIndex = 3;
            this.lblChooseProfile.Text = "Wybierz profil";
            // 
            // labelRestartInformation
            // 
            this.labelRestartInformation.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.labelRestartInformation.Appearance.Options.UseBackColor = true;
            this.labelRestartInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelRestartInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelRestartInformation.Location = new System.Drawing.Point(0, 84);
            this.labelRestartInformation.Name = "labelRestartInformation";
            this.labelRestartInformation.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.labelRestartInformation.Size = new System.Drawing.Size(684, 25);
            this.labelRestartInformation.TabIndex = 7;
            this.labelRestartInformation.Text = "labelRestartInformation";
            this.labelRestartInformation.Visible = false;
            // 
            // FWybieranieProfilu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.labelRestartInformation);
            this.Controls.Add(this.tortazoHeaderProfileChoice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWybieranieProfilu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybieranie profilu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FWybieranieProfiluKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProfile.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TortazoHeader tortazoHeaderProfileChoice;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblChooseProfile;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditProfile;
        private System.Windows.Forms.Label labelProfileDescription;
        private DevExpress.XtraEditors.LabelControl labelControlCurrentProfile;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditShowAgain;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.LabelControl labelRestartInformation;
    }
}
