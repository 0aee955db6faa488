namespace DialogsCommon.Panels
{
    partial class PanelDodatkowePola
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelDodatkowePola));
            this.pnlDefaultEditForm = new System.Windows.Forms.Panel();
            this.lblAddField = new DevExpress.XtraEditors.LabelControl();
            this.lblFormName = new DevExpress.XtraEditors.LabelControl();
            this.txtFromName = new DevExpress.XtraEditors.TextEdit();
            this.pnlEditFormFields = new System.Windows.Forms.Panel();
            this.btnCancelEdit = new CommonControls.TortazoButton();
            this.btnAddNewPole = new CommonControls.TortazoButton();
            this.btnSaveFields = new CommonControls.TortazoButton();
            this.pnlDesignForm = new System.Windows.Forms.Panel();
            this.linkHelpDodPole = new CommonControls.TortazoButton();
            this.lblFormCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnEditForm = new CommonControls.TortazoButton();
            this.pnlDefaultEditForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromName.Properties)).BeginInit();
            this.pnlEditFormFields.SuspendLayout();
            this.pnlDesignForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefaultEditForm
            // 
            this.pnlDefaultEditForm.Controls.Add(this.lblAddField);
            this.pnlDefaultEditForm.Controls.Add(this.lblFormName);
            this.pnlDefaultEditForm.Controls.Add(this.txtFromName);
            this.pnlDefaultEditForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaultEditForm.Location = new System.Drawing.Point(0, 31);
            this.pnlDefaultEditForm.Name = "pnlDefaultEditForm";
            this.pnlDefaultEditForm.Size = new System.Drawing.Size(786, 62);
            this.pnlDefaultEditForm.TabIndex = 13;
            this.pnlDefaultEditForm.Visible = false;
            // 
            // lblAddField
            // 
            this.lblAddField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddField.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(234)))), ((int)(((byte)(159)))));
            this.lblAddField.Appearance.Options.UseBackColor = true;
            this.lblAddField.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddField.Location = new System.Drawing.Point(3, 3);
            this.lblAddField.Name = "lblAddField";
            this.lblAddField.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblAddField.Size = new System.Drawing.Size(780, 25);
            this.lblAddField.TabIndex = 15;
            this.lblAddField.Text = "Dodaj pole formularza";
            // 
            // lblFormName
            // 
            this.lblFormName.Location = new System.Drawing.Point(12, 37);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(66, 13);
            this.lblFormName.TabIndex = 14;
            this.lblFormName.Text = "Nazwa zakładki";
            this.lblFormName.Visible = false;
            // 
            // txtFromName
            // 
            this.txtFromName.Location = new System.Drawing.Point(97, 34);
            this.txtFromName.Name = "txtFromName";
            this.txtFromName.Size = new System.Drawing.Size(200, 20);
            this.txtFromName.TabIndex = 13;
            this.txtFromName.Visible = false;
            // 
            // pnlEditFormFields
            // 
            this.pnlEditFormFields.Controls.Add(this.btnCancelEdit);
            this.pnlEditFormFields.Controls.Add(this.btnAddNewPole);
            this.pnlEditFormFields.Controls.Add(this.btnSaveFields);
            this.pnlEditFormFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditFormFields.Location = new System.Drawing.Point(0, 93);
            this.pnlEditFormFields.Name = "pnlEditFormFields";
            this.pnlEditFormFields.Size = new System.Drawing.Size(786, 403);
            this.pnlEditFormFields.TabIndex = 14;
            // 
            // btnCancelEdit
            // 
            this.btnCancelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelEdit.ImageOptions.Image")));
            this.btnCancelEdit.Location = new System.Drawing.Point(673, 6);
            this.btnCancelEdit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Size = new System.Drawing.Size(110, 40);
            this.btnCancelEdit.TabIndex = 12;
            this.btnCancelEdit.Text = "Anuluj";
            this.btnCancelEdit.Visible = false;
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // btnAddNewPole
            // 
            this.btnAddNewPole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNewPole.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewPole.ImageOptions.Image")));
            this.btnAddNewPole.Location = new System.Drawing.Point(447, 6);
            this.btnAddNewPole.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAddNewPole.Name = "btnAddNewPole";
            this.btnAddNewPole.Size = new System.Drawing.Size(110, 40);
            this.btnAddNewPole.TabIndex = 9;
            this.btnAddNewPole.Text = "Dodaj pole";
            this.btnAddNewPole.Visible = false;
            this.btnAddNewPole.Click += new System.EventHandler(this.btnShowDodajPole_Click);
            // 
            // btnSaveFields
            // 
            this.btnSaveFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFields.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFields.ImageOptions.Image")));
            this.btnSaveFields.Location = new System.Drawing.Point(560, 6);
            this.btnSaveFields.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnSaveFields.Name = "btnSaveFields";
            this.btnSaveFields.Size = new System.Drawing.Size(110, 40);
            this.btnSaveFields.TabIndex = 11;
            this.btnSaveFields.Text = "Zapisz";
            this.btnSaveFields.Visible = false;
            this.btnSaveFields.Click += new System.EventHandler(this.btnSaveFields_Click);
            // 
            // pnlDesignForm
            // 
            this.pnlDesignForm.Controls.Add(this.linkHelpDodPole);
            this.pnlDesignForm.Controls.Add(this.lblFormCaption);
            this.pnlDesignForm.Controls.Add(this.btnEditForm);
            this.pnlDesignForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignForm.Location = new System.Drawing.Point(0, 0);
            this.pnlDesignForm.Name = "pnlDesignForm";
            this.pnlDesignForm.Size = new System.Drawing.Size(786, 31);
            this.pnlDesignForm.TabIndex = 15;
            // 
            // linkHelpDodPole
            // 
            this.linkHelpDodPole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkHelpDodPole.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("linkHelpDodPole.ImageOptions.Image")));
            this.linkHelpDodPole.Location = new System.Drawing.Point(560, 3);
            this.linkHelpDodPole.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.linkHelpDodPole.Name = "linkHelpDodPole";
            this.linkHelpDodPole.Size = new System.Drawing.Size(110, 25);
            this.linkHelpDodPole.TabIndex = 13;
            this.linkHelpDodPole.Text = "Pomoc";
            this.linkHelpDodPole.Click += new System.EventHandler(this.linkHelpDodPole_Click);
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormCaption.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(234)))), ((int)(((byte)(159)))));
            this.lblFormCaption.Appearance.Options.UseBackColor = true;
            this.lblFormCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFormCaption.Location = new System.Drawing.Point(3, 3);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblFormCaption.Size = new System.Drawing.Size(554, 25);
            this.lblFormCaption.TabIndex = 13;
            this.lblFormCaption.Text = "Nie zdefiniowano pól formularza!";
            // 
            // btnEditForm
            // 
            this.btnEditForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditForm.ImageOptions.Image")));
            this.btnEditForm.Location = new System.Drawing.Point(673, 3);
            this.btnEditForm.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnEditForm.Name = "btnEditForm";
            this.btnEditForm.Size = new System.Drawing.Size(110, 25);
            this.btnEditForm.TabIndex = 12;
            this.btnEditForm.Text = "Edytuj formularz";
            this.btnEditForm.Click += new System.EventHandler(this.btnEditForm_Click);
            // 
            // PanelDodatkowePola
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlEditFormFields);
            this.Controls.Add(this.pnlDefaultEditForm);
            this.Controls.Add(this.pnlDesignForm);
            this.Name = "PanelDodatkowePola";
            this.Size = new System.Drawing.Size(786, 496);
            this.pnlDefaultEditForm.ResumeLayout(false);
            this.pnlDefaultEditForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromName.Properties)).EndInit();
            this.pnlEditFormFields.ResumeLayout(false);
            this.pnlDesignForm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TortazoButton btnSaveFields;
        private CommonControls.TortazoButton btnAddNewPole;
        private CommonControls.TortazoButton btnEditForm;
        private System.Windows.Forms.Panel pnlDefaultEditForm;
        private DevExpress.XtraEditors.LabelControl lblFormName;
        private DevExpress.XtraEditors.TextEdit txtFromName;
        private System.Windows.Forms.Panel pnlEditFormFields;
        private System.Windows.Forms.Panel pnlDesignForm;
        private CommonControls.TortazoButton btnCancelEdit;
        private CommonControls.TortazoButton linkHelpDodPole;
        private DevExpress.XtraEditors.LabelControl lblFormCaption;
        private DevExpress.XtraEditors.LabelControl lblAddField;
    }
}
