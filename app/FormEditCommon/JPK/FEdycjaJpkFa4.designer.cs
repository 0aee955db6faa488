namespace FormEditCommon.JPK
{
    partial class FEdycjaJpkFa4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            // 
            // FEdycjaJpkFa4
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new global::System.Drawing.Size(984, 601);
            this.MinimumSize = new global::System.Drawing.Size(900, 640);
            this.Name = "FEdycjaJpkFa4";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JPK_FA4";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FEdycjaJpkFa4_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
