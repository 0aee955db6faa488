/*
 * Hosts a browser that fills a maximized window above a bottom panel holding a progress bar and a
 * close button. Navigating and Navigated switch the title between loading text and the normal
 * title, and ProgressChanged copies browser progress into the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace FormMain.Dialogi
{
	/// <summary>
	/// The window opens maximized and starts loading the designer URL when it is constructed.
	/// </summary>
	public class FWhatsNew : Form
	{
		#region Fields

		private IContainer components;
		private TortazoButton obroRel1;
		private WebBrowser wbWhatsNew;
		private Panel pBottom;
		private ProgressBar pbStatus;

		#endregion

		#region Constructors and destructors

		public FWhatsNew()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		private void obroRel1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void wbWhatsNew_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			Text = "Co nowego?";
		}

		private void wbWhatsNew_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// The title shows loading until Navigated restores it.
			Text = "Trwa ładowanie...";
		}

		private void wbWhatsNew_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
		{
			try
			{
				// ProgressBar throws when Value is outside 0..Maximum. The empty catch drops such
				// updates, and the bar keeps its last state.
				pbStatus.Maximum = (int) e.MaximumProgress;
				pbStatus.Value = (int) e.CurrentProgress;
			}
			catch
			{
			}
		} 

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The browser is added before the panel, so the bottom panel docks first and the Fill
		/// browser takes the space that remains.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(FWhatsNew));
			obroRel1 = new TortazoButton();
			wbWhatsNew = new WebBrowser();
			pBottom = new Panel();
			pbStatus = new ProgressBar();
			pBottom.SuspendLayout();
			SuspendLayout();
			// 
			// obroRel1
			// 
			obroRel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			obroRel1.Location = new Point(797, 13);
			obroRel1.Name = "obroRel1";
			obroRel1.Size = new Size(75, 24);
			obroRel1.TabIndex = 0;
			obroRel1.Text = "Zamknij";
			obroRel1.Click += obroRel1_Click;
			// 
			// wbWhatsNew
			// 
			wbWhatsNew.Dock = DockStyle.Fill;
			wbWhatsNew.IsWebBrowserContextMenuEnabled = false;
			wbWhatsNew.Location = new Point(0, 0);
			wbWhatsNew.MinimumSize = new Size(20, 20);
			wbWhatsNew.Name = "wbWhatsNew";
			wbWhatsNew.Size = new Size(884, 513);
			wbWhatsNew.TabIndex = 1;
			wbWhatsNew.Url = new Uri("https://whatsnew.example/", UriKind.Absolute);
			wbWhatsNew.Navigated += wbWhatsNew_Navigated;
			wbWhatsNew.Navigating += wbWhatsNew_Navigating;
			wbWhatsNew.ProgressChanged += wbWhatsNew_ProgressChanged;
			// 
			// pBottom
			// 
			pBottom.Controls.Add(pbStatus);
			pBottom.Controls.Add(obroRel1);
			pBottom.Dock = DockStyle.Bottom;
			pBottom.Location = new Point(0, 513);
			pBottom.Name = "pBottom";
			pBottom.Size = new Size(884, 49);
			pBottom.TabIndex = 2;
			// 
			// pbStatus
			// 
			pbStatus.Location = new Point(12, 15);
			pbStatus.Name = "pbStatus";
			pbStatus.Size = new Size(165, 18);
			pbStatus.TabIndex = 1;
			// 
			// FWhatsNew
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(884, 562);
			Controls.Add(wbWhatsNew);
			Controls.Add(pBottom);
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FWhatsNew";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Co nowego?";
			WindowState = FormWindowState.Maximized;
			pBottom.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
	}
}
