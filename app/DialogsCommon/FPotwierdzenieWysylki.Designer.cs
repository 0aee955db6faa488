namespace DialogsCommon
{
  public partial class FPotwierdzenieWysylki
  {
    private System.ComponentModel.IContainer components = null;

    private CommonControls.TortazoHeader tortazoHeader;

    private CommonControls.TortazoPanel tortazoPanel;

    private CommonControls.TortazoButton btnOk;

    private DevExpress.XtraEditors.LabelControl lblMessage;

    private DevExpress.XtraEditors.RadioGroup radioGrupa;

    private DevExpress.XtraEditors.CheckEdit cekCofnij;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.tortazoHeader = new CommonControls.TortazoHeader();
      this.tortazoPanel = new CommonControls.TortazoPanel();
      this.btnOk = new CommonControls.TortazoButton();
      this.lblMessage = new DevExpress.XtraEditors.LabelControl();
      this.radioGrupa = new DevExpress.XtraEditors.RadioGroup();
      this.cekCofnij = new DevExpress.XtraEditors.CheckEdit();
      this.tortazoPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.radioGrupa.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.cekCofnij.Properties).BeginInit();
      this.SuspendLayout();

      // tortazoHeader
      this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
      this.tortazoHeader.Name = "tortazoHeader";
      this.tortazoHeader.Size = new System.Drawing.Size(624, 84);
      this.tortazoHeader.TabIndex = 1;
      this.tortazoHeader.Text = "Potwierdzenie wysyłki";

      // tortazoPanel
      this.tortazoPanel.Controls.Add(this.cekCofnij);
      this.tortazoPanel.Controls.Add(this.btnOk);
      this.tortazoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tortazoPanel.Location = new System.Drawing.Point(0, 321);
      this.tortazoPanel.Name = "tortazoPanel";
      this.tortazoPanel.Size = new System.Drawing.Size(624, 40);
      this.tortazoPanel.TabIndex = 6;

      // btnOk
      this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnOk.Location = new System.Drawing.Point(537, 3);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 25);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "OK";
      this.btnOk.Click += new System.EventHandler(this.BtnAnulujClick);

      // lblMessage
      this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblMessage.Appearance.Options.UseTextOptions = true;
      this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblMessage.Location = new System.Drawing.Point(24, 108);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(588, 43);
      this.lblMessage.TabIndex = 7;
      this.lblMessage.Text = "Wybierz, który dokument ma zostać wysłany mailem:";

      // radioGrupa
      this.radioGrupa.EditValue = 0;
      this.radioGrupa.Location = new System.Drawing.Point(24, 157);
      this.radioGrupa.Name = "radioGrupa";
      this.radioGrupa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGrupa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
      {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Faktura"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Split payment"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Proforma")
      });
      this.radioGrupa.Size = new System.Drawing.Size(228, 96);
      this.radioGrupa.TabIndex = 8;

      // cekCofnij
      this.cekCofnij.Location = new System.Drawing.Point(24, 6);
      this.cekCofnij.Name = "cekCofnij";
      this.cekCofnij.Properties.Caption = "Zapamiętaj wybór i nie pytaj ponownie";
      this.cekCofnij.Size = new System.Drawing.Size(346, 19);
      this.cekCofnij.TabIndex = 1;

      // FPotwierdzenieWysylki
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(624, 361);
      this.Controls.Add(this.radioGrupa);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.tortazoPanel);
      this.Controls.Add(this.tortazoHeader);
      this.Name = "FPotwierdzenieWysylki";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Potwierdzenie wysyłki";
      this.tortazoPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.radioGrupa.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.cekCofnij.Properties).EndInit();
      this.ResumeLayout(false);
    }
  }
}
