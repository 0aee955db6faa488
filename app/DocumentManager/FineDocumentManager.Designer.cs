namespace DocumentManager {
  partial class FineDocumentManager {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private DocumentButtonContainer documentButtonContainer1;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.panel1 = new System.Windows.Forms.Panel();
      this.documentButtonContainer1 = new DocumentButtonContainer();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 34);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
      this.panel1.Size = new System.Drawing.Size(320, 166);
      this.panel1.TabIndex = 1;
      // 
      // documentButtonContainer1
      // 
      this.documentButtonContainer1.AllowDrop = true;
      this.documentButtonContainer1.Dock = System.Windows.Forms.DockStyle.Top;
      this.documentButtonContainer1.Location = new System.Drawing.Point(0, 0);
      this.documentButtonContainer1.Name = "documentButtonContainer1";
      this.documentButtonContainer1.Size = new System.Drawing.Size(320, 34);
      this.documentButtonContainer1.TabIndex = 0;
      // 
      // FineDocumentManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.documentButtonContainer1);
      this.Name = "FineDocumentManager";
      this.Size = new System.Drawing.Size(320, 200);
      this.ResumeLayout(false);
    }
  }
}
