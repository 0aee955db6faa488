/*
 * A dialog for editing a fixed list of thirty department names, each with a tick box, shown as
 * three panels of ten rows. The constructor builds the rows into three parallel arrays, and each
 * text box and check box carries its row number in Tag, so the handlers can find the matching
 * control. On Load the rows are filled from the view that aCBDDzialy.DajDzialy returns. OK writes
 * every row back into that view and calls ZapiszZmiany, while Cancel or Escape calls AnulujZmiany.
 * Both paths then close the form.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DialogsMenu
{
	public class FDzialy : BaseClasses.FBaseForm
	{
		private TortazoButton obroRel1;

		private TortazoButton obroRel2;

		private System.ComponentModel.Container components;

		private TortazoHeader tortazoHeader1;

		private TortazoLabel tortazoLabel16;

		private TortazoLabel tortazoLabel1;

		private TortazoLabel tortazoLabel2;

		private FinePanel finePanel1;

		private FinePanel finePanel2;

		private FinePanel finePanel3;

		private TortazoLabel tortazoLabel3;

		private TortazoLabel tortazoLabel4;

		private TortazoLabel tortazoLabel5;

		private TortazoLabel tortazoLabel6;

		private TortazoLabel tortazoLabel7;

		private TortazoLabel tortazoLabel8;

		/// <summary>
		/// Created in the constructor. It supplies the view on Load and receives the save or cancel
		/// call when the form closes.
		/// </summary>
		private CBDDzialy aCBDDzialy;

		/// <summary>
		/// The three arrays below are parallel and indexed by row 0–29, so the same index names one
		/// department across all of them.
		/// </summary>
		private CheckBox[] aDzial;

		/// <summary>
		/// Stays null until Load gets a non-null view, and OK checks it to decide whether there is
		/// anything to write back.
		/// </summary>
		private DataView aDaneDzialy;

		private TortazoLabel[] aIndeksy;

		private Panel panel1;

		private TextBox[] aNazwa;

		public FDzialy()
			: base()
		{
			this.InitializeComponent();
			this.aNazwa = new TextBox[30];
			this.aDzial = new CheckBox[30];
			this.aIndeksy = new TortazoLabel[30];
			// Layout is suspended while ninety controls are added and resumed after the loop.
			base.SuspendLayout();
			for (int i = 0; i < 30; i++)
			{
				// Row position within its column: i % 10 restarts each column, e.g. i = 13 gives 3
				// * 24 + 20 = 92, the same height as i = 3.
				int przesuniecieY = checked(i % 10 * 24 + 20);
				this.aIndeksy[i] = new TortazoLabel()
				{
					Location = new Point(6, 24 + przesuniecieY),
					Size = new Size(20, 32),
					Text = (i + 1).ToString(),
					TextAlign = ContentAlignment.MiddleRight
				};
				// TabIndex i * 2 for the name and i * 2 + 1 for the tick interleave the two, so
				// Tab moves from name to tick row by row. For example, row 4 gets 8 and 9.
				this.aNazwa[i] = new TextBox()
				{
					Location = new Point(32, 32 + przesuniecieY),
					MaxLength = 50,
					Size = new Size(125, 20),
					TabIndex = checked(i * 2),
					Tag = i
				};
				this.aNazwa[i].Leave += new EventHandler(this.NazwaLeave);
				this.aDzial[i] = new CheckBox()
				{
					Location = new Point(170, 35 + przesuniecieY),
					Size = new Size(16, 16),
					TabIndex = checked(i * 2 + 1),
					Tag = i
				};
				this.aDzial[i].CheckedChanged += new EventHandler(this.DzialCheckedChanged);
				// Rows 0–9, 10–19 and 20–29 go to the first, second and third panel. The last
				// branch covers every remaining index of the loop.
				if (i < 10)
				{
					this.finePanel1.Controls.Add(this.aIndeksy[i]);
					this.finePanel1.Controls.Add(this.aNazwa[i]);
					this.finePanel1.Controls.Add(this.aDzial[i]);
				}
				else if (i < 20)
				{
					this.finePanel2.Controls.Add(this.aIndeksy[i]);
					this.finePanel2.Controls.Add(this.aNazwa[i]);
					this.finePanel2.Controls.Add(this.aDzial[i]);
				}
				else if (i < 30)
				{
					this.finePanel3.Controls.Add(this.aIndeksy[i]);
					this.finePanel3.Controls.Add(this.aNazwa[i]);
					this.finePanel3.Controls.Add(this.aDzial[i]);
				}
			}
			base.ResumeLayout();
			this.aCBDDzialy = new CBDDzialy();
		}

		private void DzialCheckedChanged(object sender, EventArgs e)
		{
			// Tag is unboxed straight to int, so the Tag set in the constructor must stay an int
			// row number.
			int tag = checked((int)((CheckBox)sender).Tag);
			// A white name marks a department in use; a grey one marks it unused, and this runs
			// for every change, including the ticks set while loading.
			if (this.aDzial[tag].Checked)
			{
				this.aNazwa[tag].BackColor = Color.White;
				return;
			}
			this.aNazwa[tag].BackColor = Color.Gainsboro;
		}

		private void FDzialy_Load(object sender, EventArgs e)
		{
            try
            {
                // If DajDzialy returns null, the rows stay empty and unticked, and OK later only
                // closes the form.
                this.aDaneDzialy = this.aCBDDzialy.DajDzialy();
                if (this.aDaneDzialy != null)
                {
                    for (int i = 0; i <= 29; i = checked(i + 1))
                    {
                        // Rows 0–29 of the view map one-to-one onto the thirty text boxes and
                        // check boxes, so the view must hold at least thirty rows or indexing
                        // throws.
                        this.aNazwa[i].Text = this.aDaneDzialy[i][DalbenoBazaDanychDefinicja.NazwaDzialu].ToString().Trim();
                        this.aDzial[i].Checked = (bool)this.aDaneDzialy[i]["Działy"];
                    }
                }
            }
            catch (EExPodmioty eExPodmioty)
            {
                // Only EExPodmioty is caught and reported here. If it is thrown part-way through
                // the loop, the rows already filled keep their values.
                ErrorHelper.HandleException(eExPodmioty);
            }
        }

		private void FDzialy_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets Escape reach the form from any focused control, so it always cancels
			// the same way as the button.
			if (e.KeyCode == Keys.Escape)
			{
				this.obroRel2_Click(sender, EventArgs.Empty);
			}
		}

		private void NazwaLeave(object sender, EventArgs e)
		{
			int tag = checked((int)((TextBox)sender).Tag);
			// Trimming here matters because an all-space name counts as cleared, and a cleared
			// name always unticks its department.
			this.aNazwa[tag].Text = this.aNazwa[tag].Text.Trim();
			if (this.aNazwa[tag].Text.Length == 0)
			{
				// Unticking raises CheckedChanged, which greys the name through
				// DzialCheckedChanged.
				this.aDzial[tag].Checked = false;
			}
		}

		private void obroRel2_Click(object sender, EventArgs e)
		{
			try
			{
				this.aCBDDzialy.AnulujZmiany();
			}
			catch (EExPodmioty eExPodmioty)
			{
				ErrorHelper.HandleException(eExPodmioty);
			}
			// The form closes even when discarding the changes fails, after the error is reported.
			base.Close();
		}

		private void obroRel1_Click(object sender, EventArgs e)
		{
			if (this.aDaneDzialy == null)
			{
				base.Close();
				return;
			}
			for (int i = 0; i <= 29; i = checked(i + 1))
			{
				// Writes every row back regardless of edits; this depends on the load having
				// filled the view, so without a view the form only closes.
				this.aDaneDzialy[i][DalbenoBazaDanychDefinicja.NazwaDzialu] = this.aNazwa[i].Text;
				this.aDaneDzialy[i]["Działy"] = this.aDzial[i].Checked;
			}
			try
			{
				// Any exception from the save is caught and reported with the fixed message, a
				// broader catch than the one around the cancel.
				this.aCBDDzialy.ZapiszZmiany();
			}
			catch (Exception exception)
			{
				ErrorHelper.HandleException(exception, "Wystąpił błąd przy próbie zapisu nazw działów.");
			}
			// The form closes whether or not the save succeeded; a failed save is only reported.
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three panels are 200 wide and sit at x = 5, 213 and 419. The buttons sit in a
		/// bottom-docked strip 40 high.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDzialy));
			this.finePanel2 = new CommonControls.FinePanel();
			this.tortazoLabel6 = new CommonControls.TortazoLabel();
			this.tortazoLabel7 = new CommonControls.TortazoLabel();
			this.tortazoLabel8 = new CommonControls.TortazoLabel();
			this.finePanel1 = new CommonControls.FinePanel();
			this.tortazoLabel3 = new CommonControls.TortazoLabel();
			this.tortazoLabel4 = new CommonControls.TortazoLabel();
			this.tortazoLabel5 = new CommonControls.TortazoLabel();
			this.obroRel1 = new CommonControls.TortazoButton();
			this.obroRel2 = new CommonControls.TortazoButton();
			this.finePanel3 = new CommonControls.FinePanel();
			this.tortazoLabel16 = new CommonControls.TortazoLabel();
			this.tortazoLabel1 = new CommonControls.TortazoLabel();
			this.tortazoLabel2 = new CommonControls.TortazoLabel();
			this.tortazoHeader1 = new CommonControls.TortazoHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.finePanel2.SuspendLayout();
			this.finePanel1.SuspendLayout();
			this.finePanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			// 
			// finePanel2
			// 
			this.finePanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.finePanel2.BorderVisibleBottom = true;
			this.finePanel2.BorderVisibleRight = false;
			this.finePanel2.ButtonVisible = false;
			this.finePanel2.Controls.Add(this.tortazoLabel6);
			this.finePanel2.Controls.Add(this.tortazoLabel7);
			this.finePanel2.Controls.Add(this.tortazoLabel8);
			this.finePanel2.HeaderText = "Lista działów cz.2";
			this.finePanel2.Location = new System.Drawing.Point(213, 90);
			this.finePanel2.Name = "finePanel2";
			this.finePanel2.PanelType = CommonControls.EFinePanelType.PHeader;
			this.finePanel2.Size = new System.Drawing.Size(200, 329);
			this.finePanel2.TabIndex = 2;
			// 
			// tortazoLabel6
			// 
			this.tortazoLabel6.Location = new System.Drawing.Point(8, 28);
			this.tortazoLabel6.Name = "tortazoLabel6";
			this.tortazoLabel6.Size = new System.Drawing.Size(11, 13);
			this.tortazoLabel6.TabIndex = 0;
			this.tortazoLabel6.Text = "Lp";
			// 
			// tortazoLabel7
			// 
			this.tortazoLabel7.Location = new System.Drawing.Point(32, 28);
			this.tortazoLabel7.Name = "tortazoLabel7";
			this.tortazoLabel7.Size = new System.Drawing.Size(63, 13);
			this.tortazoLabel7.TabIndex = 1;
			this.tortazoLabel7.Text = "Nazwa działu";
			// 
			// tortazoLabel8
			// 
			this.tortazoLabel8.Location = new System.Drawing.Point(144, 28);
			this.tortazoLabel8.Name = "tortazoLabel8";
			this.tortazoLabel8.Size = new System.Drawing.Size(42, 13);
			this.tortazoLabel8.TabIndex = 2;
			this.tortazoLabel8.Text = "Działy";
			// 
			// finePanel1
			// 
			this.finePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.finePanel1.BorderVisibleBottom = true;
			this.finePanel1.BorderVisibleRight = false;
			this.finePanel1.ButtonVisible = false;
			this.finePanel1.Controls.Add(this.tortazoLabel3);
			this.finePanel1.Controls.Add(this.tortazoLabel4);
			this.finePanel1.Controls.Add(this.tortazoLabel5);
			this.finePanel1.HeaderText = "Lista działów cz.1";
			this.finePanel1.Location = new System.Drawing.Point(5, 90);
			this.finePanel1.Name = "finePanel1";
			this.finePanel1.PanelType = CommonControls.EFinePanelType.PHeader;
			this.finePanel1.Size = new System.Drawing.Size(200, 329);
			this.finePanel1.TabIndex = 1;
			// 
			// tortazoLabel3
			// 
			this.tortazoLabel3.Location = new System.Drawing.Point(8, 28);
			this.tortazoLabel3.Name = "tortazoLabel3";
			this.tortazoLabel3.Size = new System.Drawing.Size(11, 13);
			this.tortazoLabel3.TabIndex = 0;
			this.tortazoLabel3.Text = "Lp";
			// 
			// tortazoLabel4
			// 
			this.tortazoLabel4.Location = new System.Drawing.Point(32, 28);
			this.tortazoLabel4.Name = "tortazoLabel4";
			this.tortazoLabel4.Size = new System.Drawing.Size(63, 13);
			this.tortazoLabel4.TabIndex = 1;
			this.tortazoLabel4.Text = "Nazwa działu";
			// 
			// tortazoLabel5
			// 
			this.tortazoLabel5.Location = new System.Drawing.Point(144, 28);
			this.tortazoLabel5.Name = "tortazoLabel5";
			this.tortazoLabel5.Size = new System.Drawing.Size(42, 13);
			this.tortazoLabel5.TabIndex = 2;
			this.tortazoLabel5.Text = "Działy";
			// 
			// obroRel1
			// 
			this.obroRel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.obroRel1.Location = new System.Drawing.Point(463, 8);
			this.obroRel1.Name = "obroRel1";
			this.obroRel1.Size = new System.Drawing.Size(75, 25);
			this.obroRel1.TabIndex = 14;
			this.obroRel1.Text = "OK";
			this.obroRel1.Click += new System.EventHandler(this.obroRel1_Click);
			// 
			// obroRel2
			// 
			this.obroRel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.obroRel2.Location = new System.Drawing.Point(544, 8);
			this.obroRel2.Name = "obroRel2";
			this.obroRel2.Size = new System.Drawing.Size(75, 25);
			this.obroRel2.TabIndex = 15;
			this.obroRel2.Text = "Anuluj";
			this.obroRel2.Click += new System.EventHandler(this.obroRel2_Click);
			// 
			// finePanel3
			// 
			this.finePanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.finePanel3.BorderVisibleBottom = true;
			this.finePanel3.BorderVisibleRight = false;
			this.finePanel3.ButtonVisible = false;
			this.finePanel3.Controls.Add(this.tortazoLabel16);
			this.finePanel3.Controls.Add(this.tortazoLabel1);
			this.finePanel3.Controls.Add(this.tortazoLabel2);
			this.finePanel3.HeaderText = "Lista działów cz.3";
			this.finePanel3.Location = new System.Drawing.Point(419, 90);
			this.finePanel3.Name = "finePanel3";
			this.finePanel3.PanelType = CommonControls.EFinePanelType.PHeader;
			this.finePanel3.Size = new System.Drawing.Size(200, 329);
			this.finePanel3.TabIndex = 16;
			// 
			// tortazoLabel16
			// 
			this.tortazoLabel16.Location = new System.Drawing.Point(8, 28);
			this.tortazoLabel16.Name = "tortazoLabel16";
			this.tortazoLabel16.Size = new System.Drawing.Size(11, 13);
			this.tortazoLabel16.TabIndex = 0;
			this.tortazoLabel16.Text = "Lp";
			// 
			// tortazoLabel1
			// 
			this.tortazoLabel1.Location = new System.Drawing.Point(32, 28);
			this.tortazoLabel1.Name = "tortazoLabel1";
			this.tortazoLabel1.Size = new System.Drawing.Size(63, 13);
			this.tortazoLabel1.TabIndex = 1;
			this.tortazoLabel1.Text = "Nazwa działu";
			// 
			// tortazoLabel2
			// 
			this.tortazoLabel2.Location = new System.Drawing.Point(144, 28);
			this.tortazoLabel2.Name = "tortazoLabel2";
			this.tortazoLabel2.Size = new System.Drawing.Size(42, 13);
			this.tortazoLabel2.TabIndex = 2;
			this.tortazoLabel2.Text = "Działy";
			// 
			// tortazoHeader1
			// 
			this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
			this.tortazoHeader1.Name = "tortazoHeader1";
			this.tortazoHeader1.Size = new System.Drawing.Size(624, 84);
			this.tortazoHeader1.TabIndex = 17;
			this.tortazoHeader1.Text = "Lista działów";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.obroRel2);
			this.panel1.Controls.Add(this.obroRel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 428);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(624, 40);
			this.panel1.TabIndex = 18;
			// 
			// FDzialy
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(624, 468);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tortazoHeader1);
			this.Controls.Add(this.finePanel3);
			this.Controls.Add(this.finePanel2);
			this.Controls.Add(this.finePanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDzialy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lista działów";
			this.Load += new System.EventHandler(this.FDzialy_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDzialy_KeyDown);
			this.finePanel2.ResumeLayout(false);
			this.finePanel2.PerformLayout();
			this.finePanel1.ResumeLayout(false);
			this.finePanel1.PerformLayout();
			this.finePanel3.ResumeLayout(false);
			this.finePanel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
