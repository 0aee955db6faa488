/*
 * A dialog that asks for a configuration name and returns it through ConfigName. The OK button
 * click sets the DialogResult to OK. The Cancel button and its Escape mapping through CancelButton
 * set it to Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using CommonControls;

namespace DialogsStarting
{
	public class FAddConfig : FBaseForm
	{
		private IContainer components;
		private TortazoPanelWithBorder tortazoPanelWithBorder1;
		private TortazoButton obroRel3;
		private TortazoButton obroRel1;
		private TortazoButton obroRel2;
		private TortazoLabel tortazoLabel1;
		private TextBox textEdit1;

		/// <summary>
		/// Raw text box contents; may be empty, nothing is validated here.
		/// </summary>
		public string ConfigName
		{
			get
			{
				return textEdit1.Text;
			}
			set
			{
				textEdit1.Text = value;
			}
		}

		public FAddConfig()
		{
			InitializeComponent();
			DialogResult = DialogResult.Cancel;
		}

		private void obroRel2_Click(object sender, EventArgs e)
		{
			// The Cancel button also carries DialogResult Cancel, so a click or Escape gives the
			// same result either way.
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Also reached by Enter through AcceptButton; only this path yields OK, so callers should
		/// read ConfigName only then.
		/// </summary>
		private void obroRel1_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The bottom-docked panel holds the buttons anchored top-right, so they stay on the right
		/// edge when the form width changes.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FAddConfig));
			tortazoPanelWithBorder1 = new TortazoPanelWithBorder();
			obroRel3 = new TortazoButton();
			obroRel1 = new TortazoButton();
			obroRel2 = new TortazoButton();
			tortazoLabel1 = new TortazoLabel();
			textEdit1 = new TextBox();
			tortazoPanelWithBorder1.SuspendLayout();
			SuspendLayout();
			tortazoPanelWithBorder1.BackColor = Color.White;
			tortazoPanelWithBorder1.BorderTop = false;
			tortazoPanelWithBorder1.Controls.Add(obroRel3);
			tortazoPanelWithBorder1.Controls.Add(obroRel1);
			tortazoPanelWithBorder1.Controls.Add(obroRel2);
			tortazoPanelWithBorder1.Dock = DockStyle.Bottom;
			tortazoPanelWithBorder1.Location = new Point(0, 66);
			tortazoPanelWithBorder1.Name = "tortazoPanelWithBorder1";
			tortazoPanelWithBorder1.Size = new Size(278, 40);
			tortazoPanelWithBorder1.TabIndex = 2;
			obroRel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRel3.Location = new Point(-333, 3);
			obroRel3.Name = "obroRel3";
			obroRel3.Size = new Size(75, 25);
			obroRel3.TabIndex = 22;
			obroRel3.Text = "Zamknij";
			obroRel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRel1.Location = new Point(110, 3);
			obroRel1.Name = "obroRel1";
			obroRel1.Size = new Size(75, 25);
			obroRel1.TabIndex = 0;
			obroRel1.Text = "OK";
			obroRel1.Click += new EventHandler(obroRel1_Click);
			obroRel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			obroRel2.DialogResult = DialogResult.Cancel;
			obroRel2.Location = new Point(191, 3);
			obroRel2.Name = "obroRel2";
			obroRel2.Size = new Size(75, 25);
			obroRel2.TabIndex = 1;
			obroRel2.Text = "Anuluj";
			obroRel2.Click += new EventHandler(obroRel2_Click);
			tortazoLabel1.Location = new Point(12, 12);
			tortazoLabel1.Name = "tortazoLabel1";
			tortazoLabel1.Size = new Size(90, 13);
			tortazoLabel1.TabIndex = 0;
			tortazoLabel1.Text = "Nazwa konfiguracji:";
			textEdit1.Location = new Point(12, 31);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new Size(254, 21);
			textEdit1.TabIndex = 1;
			AcceptButton = obroRel1;
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = obroRel2;
			ClientSize = new Size(278, 106);
			Controls.Add(textEdit1);
			Controls.Add(tortazoLabel1);
			Controls.Add(tortazoPanelWithBorder1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FAddConfig";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Dodaj konfigurację";
			tortazoPanelWithBorder1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
