namespace FormMain.Dialogi
{
    partial class FIloscMaterialu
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
            this.lblIloscUzyta = new System.Windows.Forms.Label();
            this.tbIloscUzyta = new CommonControls.CalculatorTB();
            this.btOK = new CommonControls.TortazoButton();
            this.btAnuluj = new CommonControls.TortazoButton();
            this.SuspendLayout();
            // 
            // lblIloscUzyta
            // 
            this.lblIloscUzyta.Location = new System.Drawing.Point(12, 16);
            this.lblIloscUzyta.Name = "lblIloscUzyta";
            this.lblIloscUzyta.Size = new System.Drawing.Size(206, 13);
            this.lblIloscUzyta.TabIndex = 0;
            this.lblIloscUzyta.Text = "Wybierz ilość (w {0})";
            this.lblIloscUzyta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbIloscUzyta
            // 
            this.tbIloscUzyta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIloscUzyta.Location = new System.Drawing.Point(65, 49);
            this.tbIloscUzyta.MaxLength = 50;
            this.tbIloscUzyta.Name = "tbIloscUzyta";
            this.tbIloscUzyta.Size = new System.Drawing.Size(101, 20);
            this.tbIloscUzyta.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(62, 106);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 25);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "&OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(143, 106);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FIloscMaterialu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(230, 143);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.tbIloscUzyta);
            this.Controls.Add(this.lblIloscUzyta);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FIloscMaterialu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór ilości";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblIloscUzyta;
        private CommonControls.CalculatorTB tbIloscUzyta;
        private CommonControls.TortazoButton btOK;
        private CommonControls.TortazoButton btAnuluj;
    }
}
