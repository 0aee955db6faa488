namespace FormEditCommon
{
    partial class FNowyRejestrSprzedazy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlPodmiot = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxPodmiot = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControlRok = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMiesiac = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIstniejacyRejestr = new DevExpress.XtraEditors.LabelControl();
            this.tortazoLinkLabelMiesiacPoprzedni = new CommonControls.TortazoLinkLabel();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.obroRel2 = new CommonControls.TortazoButton();
            this.tortazoLinkLabelMiesiac = new CommonControls.TortazoLinkLabel();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.imageComboBoxRok = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboBoxMiesiac = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tortazoLinkLabelMiesiacNastepny = new CommonControls.TortazoLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxMiesiac.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPodmiot
            // 
            this.labelControlPodmiot.Location = new System.Drawing.Point(12, 129);
            this.labelControlPodmiot.Name = "labelControlPodmiot";
            this.labelControlPodmiot.Size = new System.Drawing.Size(38, 13);
            this.labelControlPodmiot.TabIndex = 8;
            this.labelControlPodmiot.Text = "";
            // 
            // imageComboBoxPodmiot
            // 
            this.imageComboBoxPodmiot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageComboBoxPodmiot.Location = new System.Drawing.Point(108, 126);
            this.imageComboBoxPodmiot.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imageComboBoxPodmiot.Name = "imageComboBoxPodmiot";
            this.imageComboBoxPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxPodmiot.Properties.DropDownItemHeight = 20;
            this.imageComboBoxPodmiot.Size = new System.Drawing.Size(454, 20);
            this.imageComboBoxPodmiot.TabIndex = 2;
            this.imageComboBoxPodmiot.EditValueChanged += new System.EventHandler(this.imageComboBoxRok_EditValueChanged);
            // 
            // labelControlRok
            // 
            this.labelControlRok.Location = new System.Drawing.Point(12, 152);
            this.labelControlRok.Name = "labelControlRok";
            this.labelControlRok.Size = new System.Drawing.Size(18, 13);
            this.labelControlRok.TabIndex = 9;
            this.labelControlRok.Text = "";
            // 
            // labelControlMiesiac
            // 
            this.labelControlMiesiac.Location = new System.Drawing.Point(12, 175);
            this.labelControlMiesiac.Name = "labelControlMiesiac";
            this.labelControlMiesiac.Size = new System.Drawing.Size(34, 13);
            this.labelControlMiesiac.TabIndex = 10;
            this.labelControlMiesiac.Text = "";
            // 
            // labelControlIstniejacyRejestr
            // 
            this.labelControlIstniejacyRejestr.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.labelControlIstniejacyRejestr.Appearance.Options.UseBackColor = true;
            this.labelControlIstniejacyRejestr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlIstniejacyRejestr.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlIstniejacyRejestr.Location = new System.Drawing.Point(0, 84);
            this.labelControlIstniejacyRejestr.Name = "labelControlIstniejacyRejestr";
            this.labelControlIstniejacyRejestr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelControlIstniejacyRejestr.Size = new System.Drawing.Size(574, 23);
            this.labelControlIstniejacyRejestr.TabIndex = 11;
            this.labelControlIstniejacyRejestr.Text = "";
            this.labelControlIstniejacyRejestr.Visible = false;
            // 
            // tortazoLinkLabelMiesiacPoprzedni
            // 
            this.tortazoLinkLabelMiesiacPoprzedni.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabelMiesiacPoprzedni.Location = new System.Drawing.Point(105, 195);
            this.tortazoLinkLabelMiesiacPoprzedni.Name = "tortazoLinkLabelMiesiacPoprzedni";
            this.tortazoLinkLabelMiesiacPoprzedni.Size = new System.Drawing.Size(122, 23);
            this.tortazoLinkLabelMiesiacPoprzedni.TabIndex = 3;
            this.tortazoLinkLabelMiesiacPoprzedni.TabStop = true;
            this.tortazoLinkLabelMiesiacPoprzedni.Text = "";
            this.tortazoLinkLabelMiesiacPoprzedni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tortazoLinkLabelMiesiacPoprzedni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelMiesiacPoprzedni_LinkClicked);
            // 
            // obroRel1
            // 
            this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel1.Location = new System.Drawing.Point(406, 324);
            this.obroRel1.Name = "obroRel1";
            this.obroRel1.Size = new System.Drawing.Size(75, 25);
            this.obroRel1.TabIndex = 6;
            this.obroRel1.Text = "";
            this.obroRel1.Click += new System.EventHandler(this.obroRel1_Click);
            // 
            // obroRel2
            // 
            this.obroRel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel2.Location = new System.Drawing.Point(487, 324);
            this.obroRel2.Name = "obroRel2";
            this.obroRel2.Size = new System.Drawing.Size(75, 25);
            this.obroRel2.TabIndex = 7;
            this.obroRel2.Text = "";
            this.obroRel2.Click += new System.EventHandler(this.obroRel2_Click);
            // 
            // tortazoLinkLabelMiesiac
            // 
            this.tortazoLinkLabelMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabelMiesiac.Location = new System.Drawing.Point(105, 218);
            this.tortazoLinkLabelMiesiac.Name = "tortazoLinkLabelMiesiac";
            this.tortazoLinkLabelMiesiac.Size = new System.Drawing.Size(122, 23);
            this.tortazoLinkLabelMiesiac.TabIndex = 4;
            this.tortazoLinkLabelMiesiac.TabStop = true;
            this.tortazoLinkLabelMiesiac.Text = "";
            this.tortazoLinkLabelMiesiac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tortazoLinkLabelMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelMiesiac_LinkClicked);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(574, 84);
            this.tortazoHeader.TabIndex = 12;
            this.tortazoHeader.Text = "";
            // 
            // imageComboBoxRok
            // 
            this.imageComboBoxRok.Location = new System.Drawing.Point(108, 149);
            this.imageComboBoxRok.Name = "imageComboBoxRok";
            this.imageComboBoxRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxRok.Properties.DropDownItemHeight = 20;
            this.imageComboBoxRok.Properties.DropDownRows = 10;
            this.imageComboBoxRok.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2024, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2023, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2022, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2021, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2019, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2018, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2017, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2016, -1)});
            this.imageComboBoxRok.Size = new System.Drawing.Size(120, 20);
            this.imageComboBoxRok.TabIndex = 1;
            this.imageComboBoxRok.EditValueChanged += new System.EventHandler(this.imageComboBoxRok_EditValueChanged);
            // 
            // imageComboBoxMiesiac
            // 
            this.imageComboBoxMiesiac.Location = new System.Drawing.Point(108, 172);
            this.imageComboBoxMiesiac.Name = "imageComboBoxMiesiac";
            this.imageComboBoxMiesiac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxMiesiac.Properties.DropDownItemHeight = 20;
            this.imageComboBoxMiesiac.Properties.DropDownRows = 12;
            this.imageComboBoxMiesiac.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 12, -1)});
            this.imageComboBoxMiesiac.Size = new System.Drawing.Size(120, 20);
            this.imageComboBoxMiesiac.TabIndex = 0;
            this.imageComboBoxMiesiac.EditValueChanged += new System.EventHandler(this.imageComboBoxRok_EditValueChanged);
            // 
            // tortazoLinkLabelMiesiacNastepny
            // 
            this.tortazoLinkLabelMiesiacNastepny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tortazoLinkLabelMiesiacNastepny.Location = new System.Drawing.Point(105, 241);
            this.tortazoLinkLabelMiesiacNastepny.Name = "tortazoLinkLabelMiesiacNastepny";
            this.tortazoLinkLabelMiesiacNastepny.Size = new System.Drawing.Size(122, 23);
            this.tortazoLinkLabelMiesiacNastepny.TabIndex = 5;
            this.tortazoLinkLabelMiesiacNastepny.TabStop = true;
            this.tortazoLinkLabelMiesiacNastepny.Text = "";
            this.tortazoLinkLabelMiesiacNastepny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tortazoLinkLabelMiesiacNastepny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelMiesiacNastepny_LinkClicked);
            // 
            // FNowyRejestrSprzedazy
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 361);
            this.Controls.Add(this.tortazoLinkLabelMiesiacNastepny);
            this.Controls.Add(this.imageComboBoxMiesiac);
            this.Controls.Add(this.imageComboBoxRok);
            this.Controls.Add(this.tortazoLinkLabelMiesiacPoprzedni);
            this.Controls.Add(this.labelControlIstniejacyRejestr);
            this.Controls.Add(this.obroRel1);
            this.Controls.Add(this.obroRel2);
            this.Controls.Add(this.labelControlMiesiac);
            this.Controls.Add(this.tortazoLinkLabelMiesiac);
            this.Controls.Add(this.labelControlRok);
            this.Controls.Add(this.labelControlPodmiot);
            this.Controls.Add(this.imageComboBoxPodmiot);
            this.Controls.Add(this.tortazoHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNowyRejestrSprzedazy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FNowyRejestrSprzedazy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxMiesiac.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonControls.TortazoHeader tortazoHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPodmiot;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxPodmiot;
        private DevExpress.XtraEditors.LabelControl labelControlRok;
        private DevExpress.XtraEditors.LabelControl labelControlMiesiac;
        private CommonControls.TortazoLinkLabel tortazoLinkLabelMiesiac;
        private CommonControls.TortazoButton obroRel1;
        private CommonControls.TortazoButton obroRel2;
        private DevExpress.XtraEditors.LabelControl labelControlIstniejacyRejestr;
        private CommonControls.TortazoLinkLabel tortazoLinkLabelMiesiacPoprzedni;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxRok;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxMiesiac;
        private CommonControls.TortazoLinkLabel tortazoLinkLabelMiesiacNastepny;
    }
}
