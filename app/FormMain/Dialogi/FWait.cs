/*
 * Shows a topmost wait window with a marquee progress bar on a separate thread, fading it in with
 * a timer and fading it out when work ends. ShowProgress increments a shared generation counter,
 * clears the static completion flag and starts a thread that records its generation and runs
 * ShowProgressInternal. That method shows the form and pumps messages in a polling loop. It fades
 * out and disposes the window once HideProgress sets the flag or a later ShowProgress changes the
 * generation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommonClasses;
using CommonControls;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using BaseClasses;

namespace FormMain.Dialogi
{
	public class FWait : FBaseForm
	{
		#region Fields

		static bool operationCompleted;
		private static Thread t;
		/// <summary>
		/// Incremented by each ShowProgress call; a window whose recorded value differs has been
		/// superseded and fades out.
		/// </summary>
		private static int generation;
		/// <summary>
		/// Thread-local, so each progress thread keeps the generation it was started with.
		/// </summary>
		[ThreadStatic]
		private static int ownGeneration;

		/// <summary>
		/// Fade-in level in percent, mapped to Opacity by dividing by 100.
		/// </summary>
		private int opacityValue;

		private IContainer components;
		private MarqueeProgressBarControl marqueeProgressBarControl1;
		private LabelControl lMessage;
		private System.Windows.Forms.Timer t_Fade;

		#endregion

		#region Constructors and destructors

		public FWait()
		{
			InitializeComponent();
            // Starts invisible; t_Fade raises opacity after the form is shown.
            Opacity = 0;
        }

		#endregion

		#region Protected methods

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			t_Fade.Start();
		}

		/// <summary>
		/// Obsługa zdarzenia kolejnego tiku licznika (efekt Fade na oknie)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void t_Fade_Tick(object sender, EventArgs e)
		{
			if (CCommonSettings.DisableWindowsFading)
			{
				opacityValue = 100;
				Opacity = 1;
			}
			else
			{
				// Rises by 2 per 10 ms tick, so reaching 100 from 0 takes 50 ticks.
				opacityValue += 2;
				Opacity = (double)opacityValue/100;
			}

			// Stopping when the operation completes keeps fade-in from raising opacity while the
			// polling loop fades out.
			if (opacityValue >= 100 || operationCompleted)
				t_Fade.Stop();
		}

		private void StopFading()
		{
			t_Fade.Stop();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Nowa wersja progresa, nie może to być właściwa wersja, bo trzeba uruchomić okno w nowym wątku
		/// </summary>
		/// <param name="bounds"></param>
		/// <param name="messageTitle"></param>
		/// <param name="messageText"></param>
		protected static void ShowProgressInternal(Rectangle bounds, string messageTitle = null, string messageText = null)
		{
			var progress = new FWait();

			progress.FillWaitWindow(messageTitle, messageText);

			progress.StartPosition = FormStartPosition.Manual;
			// Centres on bounds: left 100, width 800 and a form 350 wide give X = 100 + 400 - 175
			// = 325.
			progress.Location = new Point(bounds.Left + bounds.Width / 2 - progress.Width / 2, bounds.Top + bounds.Height / 2 - progress.Height / 2);
			
			progress.Show();

			try
			{
				var opacity = 100;
				while (true)
				{
					// This thread has no Application.Run, so DoEvents keeps the window painting
					// and t_Fade ticking.
					Thread.Sleep(10);
					Application.DoEvents();
					if (operationCompleted || ownGeneration != generation)
					{
						if (CCommonSettings.DisableWindowsFading)
						{
							opacity = 0;
							progress.Opacity = 0;
						}
						else
						{
							// From 100, dropping 2 per pass reaches 0 after 50 passes.
							opacity -= 2;
							progress.Opacity = (double) opacity/100;
						}
						if (opacity <= 0)
						// gdy przygasne to wychodzimy
							break;
					}
				}
			}
			finally
			{
				progress.StopFading();
				progress.Close();
				progress.Dispose();
			}
		}

		/// <summary>
		///     Uzupełnianie pól dialogu
		/// </summary>
		/// <param name="messageTitle"></param>
		/// <param name="messageText"></param>
		private void FillWaitWindow(string messageTitle, string messageText)
		{
			if (!string.IsNullOrEmpty(messageTitle))
				Text = messageTitle;
			if (!string.IsNullOrEmpty(messageText))
				lMessage.Text = messageText;
		}

		/// <summary>
		/// Schowanie progresa
		/// </summary>
		/// <param name="message"></param>
		public static void HideProgress(string message = null)
		{
			// Only sets the shared flag; the window's thread sees it on its next pass.
			operationCompleted = true;
		}

        /// <summary>
        /// Nowa wersja progresa, nie może to być właściwa wersja, bo trzeba uruchomić okno w nowym wątku
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="messageTitle"></param>
        /// <param name="messageText"></param>
        public static void ShowProgress(Rectangle bounds, string messageTitle = null, string messageText = null)
        {
            // A new generation makes any earlier window fade out; clearing the flag keeps the new
            // one open.
            var gen = ++generation;
            operationCompleted = false;
            t = new Thread(() => { ownGeneration = gen; ShowProgressInternal(bounds, messageTitle, messageText); });
            t.Start();
        }

		private void InitializeComponent()
		{
			components = new Container();
			marqueeProgressBarControl1 = new MarqueeProgressBarControl();
			lMessage = new LabelControl();
			t_Fade = new System.Windows.Forms.Timer(components);
			((ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
			SuspendLayout();
			// 
			// marqueeProgressBarControl1
			// 
			marqueeProgressBarControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			marqueeProgressBarControl1.EditValue = 0;
			marqueeProgressBarControl1.Location = new Point(12, 43);
			marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
			marqueeProgressBarControl1.Properties.Appearance.BackColor = Color.Transparent;
			marqueeProgressBarControl1.Properties.ProgressAnimationMode = ProgressAnimationMode.Cycle;
			marqueeProgressBarControl1.Size = new Size(328, 25);
			marqueeProgressBarControl1.TabIndex = 26;
			// 
			// lMessage
			// 
			lMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lMessage.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			lMessage.Appearance.Options.UseFont = true;
			lMessage.Appearance.Options.UseTextOptions = true;
			lMessage.Appearance.TextOptions.VAlignment = VertAlignment.Top;
			lMessage.AutoSizeMode = LabelAutoSizeMode.None;
			lMessage.Location = new Point(13, 19);
			lMessage.Name = "lMessage";
			lMessage.Size = new Size(327, 20);
			lMessage.TabIndex = 25;
			lMessage.Text = "Trwa przetwarzanie...";
			// 
			// t_Fade
			// 
			t_Fade.Interval = 10;
			t_Fade.Tick += t_Fade_Tick;
			// 
			// FWait
			// 
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(348, 82);
			ControlBox = false;
			Controls.Add(marqueeProgressBarControl1);
			Controls.Add(lMessage);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FWait";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Proszę czekać";
			TopMost = true;
			((ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
