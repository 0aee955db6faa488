namespace DialogsMenu
{
    partial class FEdycjaUzytkownika
    {
        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoButton anuluj;
        private CommonControls.TortazoButton ok;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.MemoEdit opis;
        private CommonControls.TortazoLabel labelOpis;
        private DevExpress.XtraEditors.TextEdit haslo;
        private CommonControls.TortazoLabel labelHaslo;
        private DevExpress.XtraEditors.TextEdit nazwa;
        private CommonControls.TortazoLabel labelNazwa;
        private CommonControls.TortazoLabel labelDataUtworzenia;
        private CommonControls.TortazoLabel labelDataWaznosci;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.CheckEdit adminCheck;
        private DevExpress.XtraEditors.TextEdit hasloWeryfikacja;
        private CommonControls.TortazoLabel labelHasloWeryfikacja;
        private System.Windows.Forms.Panel panelGlowny;
        private System.Windows.Forms.Panel zmienHaslo;
        private System.Windows.Forms.Panel panelNazwa;
        private CommonControls.TortazoLinkLabel linkZmienHaslo;
        private CommonControls.TortazoLabel labelHasloZmiana;
        private System.Windows.Forms.Panel panelHaslo;
        private System.Windows.Forms.Panel panelDane;
        private System.Windows.Forms.Panel panelTresc;
        private System.Windows.Forms.Panel panelPrzyciski;
        private DevExpress.XtraEditors.DateEdit dataWaznosci;
        private DevExpress.XtraEditors.DateEdit dataUtworzenia;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaUzytkownika));
            this.anuluj = new CommonControls.TortazoButton();
            this.ok = new CommonControls.TortazoButton();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.panelGlowny = new System.Windows.Forms.Panel();
            this.panelDane = new System.Windows.Forms.Panel();
            this.dataWaznosci = new DevExpress.XtraEditors.DateEdit();
            this.opis = new DevExpress.XtraEditors.MemoEdit();
            this.dataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            this.labelOpis = new CommonControls.TortazoLabel();
            this.labelDataUtworzenia = new CommonControls.TortazoLabel();
            this.labelDataWaznosci = new CommonControls.TortazoLabel();
            this.panelHaslo = new System.Windows.Forms.Panel();
            this.labelHaslo = new CommonControls.TortazoLabel();
            this.hasloWeryfikacja = new DevExpress.XtraEditors.TextEdit();
            this.haslo = new DevExpress.XtraEditors.TextEdit();
            this.labelHasloWeryfikacja = new CommonControls.TortazoLabel();
            this.zmienHaslo = new System.Windows.Forms.Panel();
            this.linkZmienHaslo = new CommonControls.TortazoLinkLabel();
            this.labelHasloZmiana = new CommonControls.TortazoLabel();
            this.panelNazwa = new System.Windows.Forms.Panel();
            this.nazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelNazwa = new CommonControls.TortazoLabel();
            this.adminCheck = new DevExpress.XtraEditors.CheckEdit();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelPrzyciski = new System.Windows.Forms.Panel();
            this.panelTresc = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.panelGlowny.SuspendLayout();
            this.panelDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUtworzenia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUtworzenia.Properties)).BeginInit();
            this.panelHaslo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hasloWeryfikacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.haslo.Properties)).BeginInit();
            this.zmienHaslo.SuspendLayout();
            this.panelNazwa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelPrzyciski.SuspendLayout();
            this.panelTresc.SuspendLayout();
            this.SuspendLayout();
            // 
            // anuluj
            // 
            this.anuluj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.anuluj.Location = new System.Drawing.Point(298, 3);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(80, 25);
            this.anuluj.TabIndex = 2;
            this.anuluj.Text = "Anuluj";
            this.anuluj.Click += new System.EventHandler(this.anuluj_Click);
            // 
            // ok
            // 
            this.ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ok.Location = new System.Drawing.Point(212, 3);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(80, 25);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.panelGlowny);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(12, 12);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(366, 337);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Użytkownik";
            // 
            // panelGlowny
            // 
            this.panelGlowny.Controls.Add(this.panelDane);
            this.panelGlowny.Controls.Add(this.panelHaslo);
            this.panelGlowny.Controls.Add(this.zmienHaslo);
            this.panelGlowny.Controls.Add(this.panelNazwa);
            this.panelGlowny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGlowny.Location = new System.Drawing.Point(2, 21);
            this.panelGlowny.Name = "panelGlowny";
            this.panelGlowny.Size = new System.Drawing.Size(362, 314);
            this.panelGlowny.TabIndex = 14;
            // 
            // panelDane
            // 
            this.panelDane.Controls.Add(this.dataWaznosci);
            this.panelDane.Controls.Add(this.opis);
            this.panelDane.Controls.Add(this.dataUtworzenia);
            this.panelDane.Controls.Add(this.labelOpis);
            this.panelDane.Controls.Add(this.labelDataUtworzenia);
            this.panelDane.Controls.Add(this.labelDataWaznosci);
            this.panelDane.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDane.Location = new System.Drawing.Point(0, 129);
            this.panelDane.Name = "panelDane";
            this.panelDane.Size = new System.Drawing.Size(362, 137);
            this.panelDane.TabIndex = 3;
            // 
            // dataWaznosci
            // 
            this.dataWaznosci.EditValue = null;
            this.dataWaznosci.Location = new System.Drawing.Point(134, 82);
            this.dataWaznosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dataWaznosci.Name = "dataWaznosci";
            this.dataWaznosci.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataWaznosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWaznosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWaznosci.Size = new System.Drawing.Size(114, 20);
            this.dataWaznosci.TabIndex = 10;
            // 
            // opis
            // 
            this.opis.Location = new System.Drawing.Point(134, 2);
            this.opis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.opis.Name = "opis";
            this.opis.Properties.MaxLength = 2000;
            this.opis.Size = new System.Drawing.Size(225, 77);
            this.opis.TabIndex = 1;
            // 
            // dataUtworzenia
            // 
            this.dataUtworzenia.EditValue = null;
            this.dataUtworzenia.Location = new System.Drawing.Point(134, 105);
            this.dataUtworzenia.Name = "dataUtworzenia";
            this.dataUtworzenia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataUtworzenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataUtworzenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataUtworzenia.Size = new System.Drawing.Size(114, 20);
            this.dataUtworzenia.TabIndex = 9;
            this.dataUtworzenia.Visible = false;
            // 
            // labelOpis
            // 
            this.labelOpis.Location = new System.Drawing.Point(7, 5);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.Size = new System.Drawing.Size(21, 13);
            this.labelOpis.TabIndex = 0;
            this.labelOpis.Text = "Opis";
            // 
            // labelDataUtworzenia
            // 
            this.labelDataUtworzenia.Location = new System.Drawing.Point(7, 108);
            this.labelDataUtworzenia.Name = "labelDataUtworzenia";
            this.labelDataUtworzenia.Size = new System.Drawing.Size(113, 13);
            this.labelDataUtworzenia.TabIndex = 4;
            this.labelDataUtworzenia.Text = "Data utworzenia konta";
            this.labelDataUtworzenia.Visible = false;
            // 
            // labelDataWaznosci
            // 
            this.labelDataWaznosci.Location = new System.Drawing.Point(7, 85);
            this.labelDataWaznosci.Name = "labelDataWaznosci";
            this.labelDataWaznosci.Size = new System.Drawing.Size(114, 13);
            this.labelDataWaznosci.TabIndex = 6;
            this.labelDataWaznosci.Text = "Data ważności konta";
            // 
            // panelHaslo
            // 
            this.panelHaslo.Controls.Add(this.labelHaslo);
            this.panelHaslo.Controls.Add(this.hasloWeryfikacja);
            this.panelHaslo.Controls.Add(this.haslo);
            this.panelHaslo.Controls.Add(this.labelHasloWeryfikacja);
            this.panelHaslo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHaslo.Location = new System.Drawing.Point(0, 79);
            this.panelHaslo.Name = "panelHaslo";
            this.panelHaslo.Size = new System.Drawing.Size(362, 50);
            this.panelHaslo.TabIndex = 2;
            // 
            // labelHaslo
            // 
            this.labelHaslo.Location = new System.Drawing.Point(7, 6);
            this.labelHaslo.Name = "labelHaslo";
            this.labelHaslo.Size = new System.Drawing.Size(27, 13);
            this.labelHaslo.TabIndex = 0;
            this.labelHaslo.Text = "Hasło";
            // 
            // hasloWeryfikacja
            // 
            this.hasloWeryfikacja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.hasloWeryfikacja.Location = new System.Drawing.Point(134, 26);
            this.hasloWeryfikacja.Name = "hasloWeryfikacja";
            this.hasloWeryfikacja.Properties.MaxLength = 50;
            this.hasloWeryfikacja.Properties.PasswordChar = '●';
            this.hasloWeryfikacja.Size = new System.Drawing.Size(225, 20);
            this.hasloWeryfikacja.TabIndex = 3;
            this.hasloWeryfikacja.TextChanged += new System.EventHandler(this.haslo_TextChanged);
            // 
            // haslo
            // 
            this.haslo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.errorProvider.SetIconAlignment(this.haslo, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.haslo.Location = new System.Drawing.Point(134, 3);
            this.haslo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.haslo.Name = "haslo";
            this.haslo.Properties.MaxLength = 50;
            this.haslo.Properties.PasswordChar = '●';
            this.haslo.Size = new System.Drawing.Size(225, 20);
            this.haslo.TabIndex = 1;
            this.haslo.TextChanged += new System.EventHandler(this.haslo_TextChanged);
            // 
            // labelHasloWeryfikacja
            // 
            this.labelHasloWeryfikacja.Location = new System.Drawing.Point(7, 29);
            this.labelHasloWeryfikacja.Name = "labelHasloWeryfikacja";
            this.labelHasloWeryfikacja.Size = new System.Drawing.Size(68, 13);
            this.labelHasloWeryfikacja.TabIndex = 2;
            this.labelHasloWeryfikacja.Text = "Powtórz hasło";
            // 
            // zmienHaslo
            // 
            this.zmienHaslo.Controls.Add(this.linkZmienHaslo);
            this.zmienHaslo.Controls.Add(this.labelHasloZmiana);
            this.zmienHaslo.Dock = System.Windows.Forms.DockStyle.Top;
            this.zmienHaslo.Location = new System.Drawing.Point(0, 55);
            this.zmienHaslo.Name = "zmienHaslo";
            this.zmienHaslo.Size = new System.Drawing.Size(362, 24);
            this.zmienHaslo.TabIndex = 1;
            // 
            // linkZmienHaslo
            // 
            this.linkZmienHaslo.AutoSize = true;
            this.linkZmienHaslo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkZmienHaslo.Location = new System.Drawing.Point(131, 3);
            this.linkZmienHaslo.Name = "linkZmienHaslo";
            this.linkZmienHaslo.Size = new System.Drawing.Size(72, 15);
            this.linkZmienHaslo.TabIndex = 1;
            this.linkZmienHaslo.TabStop = true;
            this.linkZmienHaslo.Text = "Zmień hasło";
            this.linkZmienHaslo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkZmienHaslo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZmienHaslo_LinkClicked);
            // 
            // labelHasloZmiana
            // 
            this.labelHasloZmiana.Location = new System.Drawing.Point(7, 6);
            this.labelHasloZmiana.Name = "labelHasloZmiana";
            this.labelHasloZmiana.Size = new System.Drawing.Size(27, 13);
            this.labelHasloZmiana.TabIndex = 0;
            this.labelHasloZmiana.Text = "Hasło";
            // 
            // panelNazwa
            // 
            this.panelNazwa.Controls.Add(this.nazwa);
            this.panelNazwa.Controls.Add(this.labelNazwa);
            this.panelNazwa.Controls.Add(this.adminCheck);
            this.panelNazwa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNazwa.Location = new System.Drawing.Point(0, 0);
            this.panelNazwa.Name = "panelNazwa";
            this.panelNazwa.Size = new System.Drawing.Size(362, 55);
            this.panelNazwa.TabIndex = 0;
            // 
            // nazwa
            // 
            this.nazwa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.errorProvider.SetIconAlignment(this.nazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.nazwa.Location = new System.Drawing.Point(134, 5);
            this.nazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.nazwa.Name = "nazwa";
            this.nazwa.Properties.MaxLength = 50;
            this.nazwa.Size = new System.Drawing.Size(225, 20);
            this.nazwa.TabIndex = 1;
            this.nazwa.Enter += new System.EventHandler(this.nazwa_Enter);
            this.nazwa.Leave += new System.EventHandler(this.nazwa_Leave);
            // 
            // labelNazwa
            // 
            this.labelNazwa.Location = new System.Drawing.Point(7, 8);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.Size = new System.Drawing.Size(32, 13);
            this.labelNazwa.TabIndex = 0;
            this.labelNazwa.Text = "Nazwa";
            // 
            // adminCheck
            // 
            this.adminCheck.Location = new System.Drawing.Point(134, 28);
            this.adminCheck.Name = "adminCheck";
            this.adminCheck.Properties.Caption = "Administrator";
            this.adminCheck.Size = new System.Drawing.Size(202, 19);
            this.adminCheck.TabIndex = 8;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.anuluj);
            this.panelPrzyciski.Controls.Add(this.ok);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 361);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(390, 40);
            this.panelPrzyciski.TabIndex = 3;
            // 
            // panelTresc
            // 
            this.panelTresc.Controls.Add(this.groupControl);
            this.panelTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTresc.Location = new System.Drawing.Point(0, 0);
            this.panelTresc.Name = "panelTresc";
            this.panelTresc.Padding = new System.Windows.Forms.Padding(12);
            this.panelTresc.Size = new System.Drawing.Size(390, 361);
            this.panelTresc.TabIndex = 4;
            // 
            // FEdycjaUzytkownika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 401);
            this.Controls.Add(this.panelTresc);
            this.Controls.Add(this.panelPrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEdycjaUzytkownika";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Użytkownik";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.panelGlowny.ResumeLayout(false);
            this.panelDane.ResumeLayout(false);
            this.panelDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUtworzenia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataUtworzenia.Properties)).EndInit();
            this.panelHaslo.ResumeLayout(false);
            this.panelHaslo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hasloWeryfikacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.haslo.Properties)).EndInit();
            this.zmienHaslo.ResumeLayout(false);
            this.zmienHaslo.PerformLayout();
            this.panelNazwa.ResumeLayout(false);
            this.panelNazwa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            this.panelTresc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
