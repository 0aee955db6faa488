/*
 * Shows a borderless progress form on its own thread that fades in, changes its status text over
 * time and fades out when told to. ShowProgress clears the static exit flag and starts a thread
 * running ShowPr, which shows the form and pumps its messages in a 10 ms loop. HideProgress sets
 * the flag, and the loop then fades the form out and closes and disposes it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BaseClasses;

namespace DialogsStarting;

public class FLoggingProgress : FBaseForm
{
	/// <summary>
	/// Set by HideProgress on the caller's thread and polled by the ShowPr loop.
	/// </summary>
	private static bool exit;

	private static Thread thread;

	private int v;

	private int step;

	private System.ComponentModel.IContainer components;

	private CommonControls.TortazoHeader tortazoHeader1;

	private DevExpress.XtraEditors.MarqueeProgressBarControl progressBarControl1;

	private DevExpress.XtraEditors.LabelControl labelControl2;

	private System.Windows.Forms.Timer timer1;

	private System.Windows.Forms.Timer timer2;

	private DevExpress.XtraEditors.LabelControl labelControl3;

	public FLoggingProgress()
	{
		InitializeComponent();
		// Starts invisible; timer1 raises opacity once the form is shown.
		Opacity = 0.0;
	}

	private void timer2_Tick(object sender, EventArgs e)
	{
		step++;
		// timer2 ticks every 1000 ms, so the text changes at about 15, 22 and 30 seconds, and the
		// timer stops after the last change.
		if (step == 15)
		{
			labelControl3.Text = string.Format(ResourceStrings.a(547557883), Environment.NewLine);
		}
		else if (step == 22)
		{
			labelControl3.Text = string.Format(ResourceStrings.a(547557196), Environment.NewLine);
		}
		else if (step == 30)
		{
			labelControl3.Text = string.Format(ResourceStrings.a(547557053), Environment.NewLine);
			timer2.Stop();
		}
	}

	private void timer1_Tick(object sender, EventArgs e)
	{
		if (CCommonSettings.DisableWindowsFading)
		{
			v = 100;
			Opacity = 1.0;
		}
		else
		{
			// Each 10 ms tick adds 2, so fading from 0 to 100 takes 50 ticks.
			v += 2;
			Opacity = (double)v / 100.0;
		}
		if (v >= 100)
		{
			timer1.Stop();
		}
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);
		timer1.Start();
		timer2.Start();
	}

	public static void HideProgress()
	{
		exit = true;
	}

	public static void ShowPr()
	{
		FLoggingProgress fLoggingProgress = new FLoggingProgress();
		fLoggingProgress.Show();
		try
		{
			int num = 100;
			while (true)
			{
				Thread.Sleep(10);
				// The form belongs to this thread, so these calls drive its painting and timers.
				Application.DoEvents();
				if (exit)
				{
					if (CCommonSettings.DisableWindowsFading)
					{
						num = 0;
						fLoggingProgress.Opacity = 0.0;
					}
					else
					{
						// This mirrors the fade-in: 50 passes take it from 100 to 0, and then the
						// loop ends.
						num -= 2;
						fLoggingProgress.Opacity = (double)num / 100.0;
					}
					if (num <= 0)
					{
						break;
					}
				}
			}
		}
		finally
		{
			fLoggingProgress.timersStop();
			fLoggingProgress.Close();
			fLoggingProgress.Dispose();
		}
	}

	private void timersStop()
	{
		timer1.Stop();
		timer2.Stop();
	}

	public static void ShowProgress()
	{
		// Cleared so that an earlier HideProgress call does not end the new loop at once.
		exit = false;
		thread = new Thread(ShowPr);
		thread.Start();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FLoggingProgress));
		tortazoHeader1 = new CommonControls.TortazoHeader();
		progressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
		labelControl2 = new DevExpress.XtraEditors.LabelControl();
		timer1 = new System.Windows.Forms.Timer();
		timer2 = new System.Windows.Forms.Timer();
		labelControl3 = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
		SuspendLayout();
		tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
		tortazoHeader1.Location = new System.Drawing.Point(1, 1);
		tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
		tortazoHeader1.Name = ResourceStrings.a(547569363);
		tortazoHeader1.Size = new System.Drawing.Size(623, 84);
		tortazoHeader1.TabIndex = 21;
		tortazoHeader1.Text = ResourceStrings.a(547569347);
		progressBarControl1.EditValue = 0;
		progressBarControl1.Location = new System.Drawing.Point(39, 148);
		progressBarControl1.Name = ResourceStrings.a(547556802);
		progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		progressBarControl1.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
		progressBarControl1.Size = new System.Drawing.Size(547, 25);
		progressBarControl1.TabIndex = 23;
		labelControl2.Appearance.Font = new System.Drawing.Font(ResourceStrings.a(547569271), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		labelControl2.Appearance.Options.UseFont = true;
		labelControl2.Appearance.Options.UseTextOptions = true;
		labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		labelControl2.Location = new System.Drawing.Point(40, 124);
		labelControl2.Name = ResourceStrings.a(547560819);
		labelControl2.Size = new System.Drawing.Size(546, 20);
		labelControl2.TabIndex = 22;
		labelControl2.Text = ResourceStrings.a(547556835);
		timer1.Interval = 10;
		timer1.Tick += new System.EventHandler(timer1_Tick);
		timer2.Interval = 1000;
		timer2.Tick += new System.EventHandler(timer2_Tick);
		labelControl3.Appearance.Font = new System.Drawing.Font(ResourceStrings.a(547569271), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
		labelControl3.Appearance.Options.UseFont = true;
		labelControl3.Appearance.Options.UseForeColor = true;
		labelControl3.Appearance.Options.UseTextOptions = true;
		labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		labelControl3.Location = new System.Drawing.Point(40, 174);
		labelControl3.Name = ResourceStrings.a(547562349);
		labelControl3.Size = new System.Drawing.Size(546, 37);
		labelControl3.TabIndex = 24;
		base.Appearance.BackColor = System.Drawing.Color.White;
		base.Appearance.Options.UseBackColor = true;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
		base.BackgroundImageStore = (Image)componentResourceManager.GetObject(ResourceStrings.a(547557803));
		base.ClientSize = new System.Drawing.Size(625, 220);
		base.Controls.Add(labelControl3);
		base.Controls.Add(progressBarControl1);
		base.Controls.Add(labelControl2);
		base.Controls.Add(tortazoHeader1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.a(547568701));
		base.LookAndFeel.UseDefaultLookAndFeel = false;
		base.MaximizeBox = false;
		base.Name = ResourceStrings.a(547556418);
		base.Padding = new System.Windows.Forms.Padding(1);
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		base.Text = ResourceStrings.a(547568865);
		((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
		ResumeLayout(false);
	}
}
