using System.ComponentModel;
using System.Windows.Forms;
 
 
namespace FormEditCommon.JPK
{
    public partial class FEdycjaJpkFa3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "FEdycjaJpkFa3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja JPK FA (3)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdycjaJpkFA3_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
