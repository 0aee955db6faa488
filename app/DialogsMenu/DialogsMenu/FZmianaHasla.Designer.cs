using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DialogsMenu
{
    public partial class FZmianaHasla : BaseClasses.FBaseForm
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
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZmianaHasla));
            this.BtnAnuluj = new CommonControls.TortazoButton();
            this.BtnZapisz = new CommonControls.TortazoButton();
            this.gbPodmiot = new DevExpress.XtraEditors.GroupControl();
            this.lblUzytkownik = new CommonControls.TortazoLabel();
            this.txtHasloAktualne = new DevExpress.XtraEditors.TextEdit();
            this.lblHasloAktualne = new CommonControls.TortazoLabel();
            this.txtHaslo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtHaslo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblHaslo = new CommonControls.TortazoLabel();
            this.errContainer = new System.Windows.Forms.ErrorProvider();
            this.pAkcje = new System.Windows.Forms.Panel();
            this.pWyplatyZdegradowane = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gbPodmiot)).BeginInit();
            this.gbPodmiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasloAktualne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaslo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaslo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errContainer)).BeginInit();
            this.pAkcje.SuspendLayout();
            this.pWyplatyZdegradowane.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnAnuluj
            // 
            this.BtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAnuluj.Location = new System.Drawing.Point(232, 8);
            this.BtnAnuluj.Name = "BtnAnuluj";
            this.BtnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.BtnAnuluj.TabIndex = 2;
            this.BtnAnuluj.Text = "&Anuluj";
            this.BtnAnuluj.Click += new EventHandler(this.BtnAnuluj_Click);
            // 
            // BtnZapisz
            // 
            this.BtnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnZapisz.Location = new System.Drawing.Point(151, 8);
            this.BtnZapisz.Name = "BtnZapisz";
            this.BtnZapisz.Size = new System.Drawing.Size(75, 25);
            this.BtnZapisz.TabIndex = 1;
            this.BtnZapisz.Text = "&OK";
            this.BtnZapisz.Click += new EventHandler(this.BtnZapisz_Click);
            // 
            // gbPodmiot
            // 
            this.gbPodmiot.Controls.Add(this.lblUzytkownik);
            this.gbPodmiot.Controls.Add(this.txtHasloAktualne);
            this.gbPodmiot.Controls.Add(this.lblHasloAktualne);
            this.gbPodmiot.Controls.Add(this.txtHaslo2);
            this.gbPodmiot.Controls.Add(this.txtHaslo1);
            this.gbPodmiot.Controls.Add(this.lblHaslo);
            this.gbPodmiot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPodmiot.Location = new System.Drawing.Point(8, 8);
            this.gbPodmiot.Name = "gbPodmiot";
            this.gbPodmiot.Size = new System.Drawing.Size(299, 137);
            this.gbPodmiot.TabIndex = 0;
            this.gbPodmiot.Text = "Zmiana hasła użytkownika";
            // 
            // lblUzytkownik
            // 
            this.lblUzytkownik.Location = new System.Drawing.Point(7, 27);
            this.lblUzytkownik.Name = "lblUzytkownik";
            this.lblUzytkownik.Size = new System.Drawing.Size(55, 13);
            this.lblUzytkownik.TabIndex = 0;
            this.lblUzytkownik.Text = "Aktualne hasło";
            // 
            // txtHasloAktualne
            // 
            this.txtHasloAktualne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errContainer.SetIconAlignment(this.txtHasloAktualne, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtHasloAktualne.Location = new System.Drawing.Point(88, 24);
            this.txtHasloAktualne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtHasloAktualne.Name = "txtHasloAktualne";
            this.txtHasloAktualne.Properties.PasswordChar = '●';
            this.txtHasloAktualne.Size = new System.Drawing.Size(206, 20);
            this.txtHasloAktualne.TabIndex = 1;
            this.txtHasloAktualne.TextChanged += new EventHandler(this.TxtHasloAktualne_TextChanged);
            // 
            // lblHasloAktualne
            // 
            this.lblHasloAktualne.Location = new System.Drawing.Point(7, 50);
            this.lblHasloAktualne.Name = "lblHasloAktualne";
            this.lblHasloAktualne.Size = new System.Drawing.Size(56, 13);
            this.lblHasloAktualne.TabIndex = 2;
            this.lblHasloAktualne.Text = "Nowe hasło";
            // 
            // txtHaslo2
            // 
            this.txtHaslo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errContainer.SetIconAlignment(this.txtHaslo2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtHaslo2.Location = new System.Drawing.Point(88, 70);
            this.txtHaslo2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtHaslo2.Name = "txtHaslo2";
            this.txtHaslo2.Properties.PasswordChar = '●';
            this.txtHaslo2.Size = new System.Drawing.Size(206, 20);
            this.txtHaslo2.TabIndex = 5;
            this.txtHaslo2.TextChanged += new EventHandler(this.HasloTxt_TextChanged);
            // 
            // txtHaslo1
            // 
            this.txtHaslo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errContainer.SetIconAlignment(this.txtHaslo1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtHaslo1.Location = new System.Drawing.Point(88, 47);
            this.txtHaslo1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtHaslo1.Name = "txtHaslo1";
            this.txtHaslo1.Properties.PasswordChar = '●';
            this.txtHaslo1.Size = new System.Drawing.Size(206, 20);
            this.txtHaslo1.TabIndex = 3;
            this.txtHaslo1.TextChanged += new EventHandler(this.HasloTxt_TextChanged);
            // 
            // lblHaslo
            // 
            this.lblHaslo.Location = new System.Drawing.Point(7, 73);
            this.lblHaslo.Name = "lblHaslo";
            this.lblHaslo.Size = new System.Drawing.Size(68, 13);
            this.lblHaslo.TabIndex = 4;
            this.lblHaslo.Text = "Powtórz hasło";
            // 
            // errContainer
            // 
            this.errContainer.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errContainer.ContainerControl = this;
            this.errContainer.Icon = ((System.Drawing.Icon)(resources.GetObject("errContainer.Icon")));
            // 
            // PAkcje
            // 
            this.pAkcje.Controls.Add(this.BtnAnuluj);
            this.pAkcje.Controls.Add(this.BtnZapisz);
            this.pAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pAkcje.Location = new System.Drawing.Point(0, 153);
            this.pAkcje.Name = "PAkcje";
            this.pAkcje.Size = new System.Drawing.Size(315, 40);
            this.pAkcje.TabIndex = 3;
            // 
            // pWyplatyZdegradowane
            // 
            this.pWyplatyZdegradowane.Controls.Add(this.gbPodmiot);
            this.pWyplatyZdegradowane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pWyplatyZdegradowane.Location = new System.Drawing.Point(0, 0);
            this.pWyplatyZdegradowane.Name = "pWyplatyZdegradowane";
            this.pWyplatyZdegradowane.Padding = new System.Windows.Forms.Padding(8);
            this.pWyplatyZdegradowane.Size = new System.Drawing.Size(315, 153);
            this.pWyplatyZdegradowane.TabIndex = 4;
            // 
            // FZmianaHasla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 193);
            this.Controls.Add(this.pWyplatyZdegradowane);
            this.Controls.Add(this.pAkcje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FZmianaHasla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana hasła użytkownika";
            ((System.ComponentModel.ISupportInitialize)(this.gbPodmiot)).EndInit();
            this.gbPodmiot.ResumeLayout(false);
            this.gbPodmiot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasloAktualne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaslo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHaslo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errContainer)).EndInit();
            this.pAkcje.ResumeLayout(false);
            this.pWyplatyZdegradowane.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonControls.TortazoButton BtnAnuluj;
        private CommonControls.TortazoButton BtnZapisz;
        private DevExpress.XtraEditors.GroupControl gbPodmiot;
        private CommonControls.TortazoLabel lblUzytkownik;
        private DevExpress.XtraEditors.TextEdit txtHasloAktualne;
        private CommonControls.TortazoLabel lblHasloAktualne;
        private DevExpress.XtraEditors.TextEdit txtHaslo2;
        private DevExpress.XtraEditors.TextEdit txtHaslo1;
        private CommonControls.TortazoLabel lblHaslo;
        private System.Windows.Forms.ErrorProvider errContainer;
        private System.Windows.Forms.Panel pWyplatyZdegradowane;
        private System.Windows.Forms.Panel pAkcje;
    }
}
