/*
 * An about dialog that shows a logo, a version label, an info label, a mail link, a site link, a
 * close button and a buy-licence button. The mail link starts a mailto URI with a preset subject.
 * The site link opens the vendor site and leaves the dialog open. The buy button opens the licence
 * site and then closes the dialog. A Ctrl+K key press is a shortcut that toggles the KSeF
 * synchronization setting and reports the new state in a popup notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses;
using CommonControls;
using DatabaseLibraries;

namespace DialogsStarting
{
	public class FAbout : FBaseForm
	{
		private IContainer components;
		private Label labelInfo;
		private TortazoButton obroRel3;
		private TortazoHeader tortazoHeader1;
		private LinkLabel linkLabelMail;
		private LinkLabel linkLabel1;
		private Label labelTitle;
		private PictureBox pictureBoxLogo;
		private TortazoButton obroRelBuy;

		public FAbout()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds to the parameterless Form.Close, so it does not recurse.
		/// </summary>
		private void Close(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Unlike the site link, the buy button closes the dialog afterwards.
		/// </summary>
		private void OpenWWW(object sender, EventArgs e)
		{
			GlobalHelper.OpenBuyLicenceSite();
			Close();
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// This calls the parameterless overload, not the buy button's event handler of the
			// same name.
			OpenWWW();
		}

		private void FAbout_KeyDown(object sender, KeyEventArgs e)
		{
			// Keys a child control already handled are ignored.
			if (e.Handled)
			{
				return;
			}
			if (e.Control && !e.Alt && e.KeyCode == Keys.K)
			{
				// Ctrl+K (without Alt) flips the stored KSeF synchronization flag, treating a
				// missing value as false, saves it and applies it to KSeF at once, so no restart
				// is needed.
				bool flag = !UstawieniaHelper.GetBool(GlobalDefinitions.Parameters.RegistryKSeFSynchronization, false);
				UstawieniaHelper.SetBool(GlobalDefinitions.Parameters.RegistryKSeFSynchronization, flag);
				KSeF.SynchronizationEnabled = flag;
				// The popup text is the True or False text for the new state, followed by the
				// parameter label.
				string text = flag ? GlobalDefinitions.OWerte.True : GlobalDefinitions.OWerte.False;
				MainFormHolder.MainFormInterface.ShowPopupNotification(text + GlobalDefinitions.OWerte.ParametrKSeFSynchronizacja, BaseClasses.Interfaces.Functional.PopupInfoType.Info);
			}
		}

		private void OpenWWW()
		{
			GlobalHelper.OpenWWWSite("www.vendor.example");
		}

		private void OpenMail(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The mail subject is passed in the mailto query string.
			Process.Start("mailto:biuro@vendor.example?subject=CrossOver zgłoszenie pomyłki w programie.");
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
		/// BeginInit/EndInit on the picture box and SuspendLayout/ResumeLayout bracket the setup,
		/// so layout runs once after every control is placed and its event is wired.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FAbout));
			labelInfo = new Label();
			obroRel3 = new TortazoButton();
			tortazoHeader1 = new TortazoHeader();
			linkLabelMail = new LinkLabel();
			linkLabel1 = new LinkLabel();
			labelTitle = new Label();
			pictureBoxLogo = new PictureBox();
			obroRelBuy = new TortazoButton();
			((ISupportInitialize)pictureBoxLogo).BeginInit();
			SuspendLayout();
			labelInfo.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			labelInfo.Location = new Point(12, 220);
			labelInfo.Name = "labelInfo";
			labelInfo.Size = new Size(510, 61);
			labelInfo.TabIndex = 2;
			labelInfo.Text = "Informacje o programie i licencji.";
			labelInfo.TextAlign = ContentAlignment.MiddleLeft;
			obroRel3.DialogResult = DialogResult.Cancel;
			obroRel3.Location = new Point(512, 401);
			obroRel3.Name = "obroRel3";
			obroRel3.Size = new Size(100, 38);
			obroRel3.TabIndex = 11;
			obroRel3.Text = "Zamknij";
			obroRel3.Click += new EventHandler(Close);
			tortazoHeader1.BackColor = Color.Transparent;
			tortazoHeader1.Dock = DockStyle.Top;
			tortazoHeader1.LineColor = Color.FromArgb(235, 236, 239);
			tortazoHeader1.Location = new Point(0, 0);
			tortazoHeader1.Margin = new Padding(3, 3, 3, 10);
			tortazoHeader1.Name = "tortazoHeader1";
			tortazoHeader1.Size = new Size(624, 84);
			tortazoHeader1.TabIndex = 21;
			tortazoHeader1.Text = "O programie";
			linkLabelMail.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			linkLabelMail.Location = new Point(12, 286);
			linkLabelMail.Name = "linkLabelMail";
			linkLabelMail.Size = new Size(471, 23);
			linkLabelMail.TabIndex = 23;
			linkLabelMail.TabStop = true;
			linkLabelMail.Text = "biuro@vendor.example";
			linkLabelMail.TextAlign = ContentAlignment.MiddleLeft;
			linkLabelMail.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenMail);
			linkLabel1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			linkLabel1.Location = new Point(12, 309);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new Size(471, 23);
			linkLabel1.TabIndex = 25;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "www.vendor.example";
			linkLabel1.TextAlign = ContentAlignment.MiddleLeft;
			linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			labelTitle.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
			labelTitle.Location = new Point(12, 175);
			labelTitle.Name = "labelTitle";
			labelTitle.Size = new Size(510, 45);
			labelTitle.TabIndex = 28;
			labelTitle.Text = "Wersja programu";
			labelTitle.TextAlign = ContentAlignment.MiddleLeft;
			pictureBoxLogo.Image = (Image)resources.GetObject("pictureBoxLogo.Image");
			pictureBoxLogo.Location = new Point(15, 97);
			pictureBoxLogo.Name = "pictureBoxLogo";
			pictureBoxLogo.Size = new Size(350, 78);
			pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBoxLogo.TabIndex = 29;
			pictureBoxLogo.TabStop = false;
			obroRelBuy.DialogResult = DialogResult.Cancel;
			obroRelBuy.ImageOptions.Image = (Image)resources.GetObject("obroRelBuy.ImageOptions.Image");
			obroRelBuy.Location = new Point(294, 401);
			obroRelBuy.Name = "obroRelBuy";
			obroRelBuy.Size = new Size(212, 38);
			obroRelBuy.TabIndex = 30;
			obroRelBuy.Text = "Kup licencję";
			obroRelBuy.Click += new EventHandler(OpenWWW);
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(624, 451);
			Controls.Add(obroRelBuy);
			Controls.Add(pictureBoxLogo);
			Controls.Add(labelTitle);
			Controls.Add(linkLabel1);
			Controls.Add(linkLabelMail);
			Controls.Add(tortazoHeader1);
			Controls.Add(obroRel3);
			Controls.Add(labelInfo);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FAbout";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "O programie";
			KeyDown += new KeyEventHandler(FAbout_KeyDown);
			((ISupportInitialize)pictureBoxLogo).EndInit();
			ResumeLayout(false);
		}
	}
}
