namespace DialogsCommon
{
  public partial class FSubskrypcja
  {
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraBars.FormAssistant formAssistant;

    private CommonControls.TortazoHeader tortazoHeader;

    private DevExpress.XtraEditors.LabelControl lblMessage;

    private System.Windows.Forms.Label lblWyloguj;

    private System.Windows.Forms.Label btnPrzedluzSub;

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
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(FSubskrypcja));
      this.formAssistant = new DevExpress.XtraBars.FormAssistant();
      this.tortazoHeader = new CommonControls.TortazoHeader();
      this.lblMessage = new DevExpress.XtraEditors.LabelControl();
      this.lblWyloguj = new System.Windows.Forms.Label();
      this.btnPrzedluzSub = new System.Windows.Forms.Label();
      this.SuspendLayout();

      // tortazoHeader
      this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
      this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
      this.tortazoHeader.Name = "tortazoHeader";
      this.tortazoHeader.Size = new System.Drawing.Size(564, 84);
      this.tortazoHeader.TabIndex = 0;
      this.tortazoHeader.Text = "Subskrypcja";

      // lblMessage
      this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
      this.lblMessage.Appearance.Options.UseFont = true;
      this.lblMessage.Appearance.Options.UseTextOptions = true;
      this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblMessage.Location = new System.Drawing.Point(12, 108);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(540, 68);
      this.lblMessage.TabIndex = 1;
      this.lblMessage.Text = @"Zarejestruj subskrypcję roczną na Faktura.NET i korzystaj z programu przez rok.";

      // lblWyloguj
      this.lblWyloguj.BackColor = System.Drawing.Color.Gainsboro;
      this.lblWyloguj.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblWyloguj.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
      this.lblWyloguj.Location = new System.Drawing.Point(118, 203);
      this.lblWyloguj.Name = "lblWyloguj";
      this.lblWyloguj.Size = new System.Drawing.Size(160, 40);
      this.lblWyloguj.TabIndex = 2;
      this.lblWyloguj.Text = "Wyloguj";
      this.lblWyloguj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblWyloguj.Click += new System.EventHandler(this.LblWyloguj_Click);

      // btnPrzedluzSub
      this.btnPrzedluzSub.BackColor = System.Drawing.Color.Plum;
      this.btnPrzedluzSub.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnPrzedluzSub.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
      this.btnPrzedluzSub.Location = new System.Drawing.Point(286, 203);
      this.btnPrzedluzSub.Name = "btnPrzedluzSub";
      this.btnPrzedluzSub.Size = new System.Drawing.Size(160, 40);
      this.btnPrzedluzSub.TabIndex = 3;
      this.btnPrzedluzSub.Text = @"Przedłuż subskrypcję";
      this.btnPrzedluzSub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnPrzedluzSub.Click += new System.EventHandler(this.BtnPrzedluzSub_Click);

      // FSubskrypcja
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(564, 281);
      this.Controls.Add(this.btnPrzedluzSub);
      this.Controls.Add(this.lblWyloguj);
      this.Controls.Add(this.lblMessage);
      this.Controls.Add(this.tortazoHeader);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FSubskrypcja";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Subskrypcja";
      this.ResumeLayout(false);
    }
  }
}
