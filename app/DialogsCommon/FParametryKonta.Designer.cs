namespace DialogsCommon
{
  public partial class FParametryKonta
  {
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraEditors.TextEdit txtSwift;

    private DevExpress.XtraEditors.TextEdit txtNazwa;

    private DevExpress.XtraEditors.LabelControl lblMessage;

    private DevExpress.XtraEditors.MemoEdit txtNrKonta;

    private DevExpress.XtraEditors.LabelControl lblNrKontaVAT;

    private DevExpress.XtraEditors.LabelControl lblNazwa;

    private DevExpress.XtraEditors.MemoEdit txtNrKontaVAT;

    private DevExpress.XtraEditors.LabelControl lblSwift;

    private DevExpress.XtraEditors.SimpleButton btnAnuluj;

    private DevExpress.XtraEditors.SimpleButton btnZapisz;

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
      this.txtSwift = new DevExpress.XtraEditors.TextEdit();
      this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
      this.lblMessage = new DevExpress.XtraEditors.LabelControl();
      this.txtNrKonta = new DevExpress.XtraEditors.MemoEdit();
      this.lblNrKontaVAT = new DevExpress.XtraEditors.LabelControl();
      this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
      this.txtNrKontaVAT = new DevExpress.XtraEditors.MemoEdit();
      this.lblSwift = new DevExpress.XtraEditors.LabelControl();
      this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
      this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)this.txtSwift.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNazwa.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNrKonta.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNrKontaVAT.Properties).BeginInit();
      this.SuspendLayout();

      // txtSwift
      this.txtSwift.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtSwift.Location = new System.Drawing.Point(120, 141);
      this.txtSwift.Name = "txtSwift";
      this.txtSwift.Properties.MaxLength = 20;
      this.txtSwift.Size = new System.Drawing.Size(352, 20);
      this.txtSwift.TabIndex = 7;

      // txtNazwa
      this.txtNazwa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtNazwa.Location = new System.Drawing.Point(120, 12);
      this.txtNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.txtNazwa.Name = "txtNazwa";
      this.txtNazwa.Properties.MaxLength = 100;
      this.txtNazwa.Size = new System.Drawing.Size(352, 20);
      this.txtNazwa.TabIndex = 1;

      // lblMessage
      this.lblMessage.Location = new System.Drawing.Point(12, 37);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(61, 13);
      this.lblMessage.TabIndex = 2;
      this.lblMessage.Text = "Numer konta:";

      // txtNrKonta
      this.txtNrKonta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtNrKonta.Location = new System.Drawing.Point(120, 35);
      this.txtNrKonta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.txtNrKonta.Name = "txtNrKonta";
      this.txtNrKonta.Properties.MaxLength = 1000;
      this.txtNrKonta.Size = new System.Drawing.Size(352, 50);
      this.txtNrKonta.TabIndex = 3;

      // lblNrKontaVAT
      this.lblNrKontaVAT.Location = new System.Drawing.Point(12, 90);
      this.lblNrKontaVAT.Name = "lblNrKontaVAT";
      this.lblNrKontaVAT.Size = new System.Drawing.Size(83, 13);
      this.lblNrKontaVAT.TabIndex = 4;
      this.lblNrKontaVAT.Text = "Numer konta VAT:";

      // lblNazwa
      this.lblNazwa.Location = new System.Drawing.Point(12, 15);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(64, 13);
      this.lblNazwa.TabIndex = 0;
      this.lblNazwa.Text = "Nazwa banku:";

      // txtNrKontaVAT
      this.txtNrKontaVAT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtNrKontaVAT.Location = new System.Drawing.Point(120, 88);
      this.txtNrKontaVAT.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.txtNrKontaVAT.Name = "txtNrKontaVAT";
      this.txtNrKontaVAT.Properties.MaxLength = 50;
      this.txtNrKontaVAT.Size = new System.Drawing.Size(352, 50);
      this.txtNrKontaVAT.TabIndex = 5;

      // lblSwift
      this.lblSwift.Location = new System.Drawing.Point(12, 144);
      this.lblSwift.Name = "lblSwift";
      this.lblSwift.Size = new System.Drawing.Size(53, 13);
      this.lblSwift.TabIndex = 6;
      this.lblSwift.Text = "Kod SWIFT:";

      // btnAnuluj
      this.btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnAnuluj.Location = new System.Drawing.Point(392, 174);
      this.btnAnuluj.Name = "btnAnuluj";
      this.btnAnuluj.Size = new System.Drawing.Size(80, 25);
      this.btnAnuluj.TabIndex = 9;
      this.btnAnuluj.Text = "Anuluj";
      this.btnAnuluj.Click += new System.EventHandler(this.CancelButtonClickHendler);

      // btnZapisz
      this.btnZapisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnZapisz.Location = new System.Drawing.Point(306, 174);
      this.btnZapisz.Name = "btnZapisz";
      this.btnZapisz.Size = new System.Drawing.Size(80, 25);
      this.btnZapisz.TabIndex = 8;
      this.btnZapisz.Text = "OK";
      this.btnZapisz.Click += new System.EventHandler(this.SaveButtonClickHandler);

      // FParametryKonta
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(484, 211);
      this.Controls.Add(this.btnZapisz);
      this.Controls.Add(this.btnAnuluj);
      this.Controls.Add(this.lblSwift);
      this.Controls.Add(this.txtNrKontaVAT);
      this.Controls.Add(this.lblNazwa);
      this.Controls.Add(this.lblNrKontaVAT);
      this.Controls.Add(this.txtNrKonta);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.txtNazwa);
      this.Controls.Add(this.txtSwift);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FParametryKonta";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Parametry konta";
      ((System.ComponentModel.ISupportInitialize)this.txtSwift.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNazwa.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNrKonta.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)this.txtNrKontaVAT.Properties).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
