/*
 * Shows a fixed-size result dialog after a removal operation: a message label plus a read-only
 * grid that stays hidden until SetResult supplies error strings. The message comes from the
 * constructor, which ignores blank text, or from the ShowDialog overload, which always overwrites
 * it. The close button and FormCancel both just close the form. SetResult must run before the
 * modal ShowDialog, since that call blocks until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using CommonClasses;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace FormMain.Dialogi
{
	/// <summary>
	///     Okno formularza z informacją po wykonaniu operacji używającej narzędzie usuwające
	/// </summary>
	public class FUsuwanieWynik : FBaseForm
	{
		#region Fields

		private IContainer components;
		private SimpleButton simpleButton1;
		private TortazoHeader tortazoHeader1;
		private LabelControl lMessage;
		private GridControl XtraGrid1;
		private GridView gridView1;
		private GridColumn colErrorMessage;
		private RepositoryItemMemoEdit repositoryItemMemoEdit1;

		#endregion

		public FUsuwanieWynik(string message = "")
		{
			InitializeComponent();
            // The dialog reports Cancel however it is closed, because no control here assigns
            // another result.
            DialogResult = DialogResult.Cancel;

			// An empty or whitespace-only message keeps the designer text "Operacja została
			// zakończona.".
			if (!string.IsNullOrWhiteSpace(message))
				lMessage.Text = message;
		}
		
		#region Events

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			Close();
		} 

		#endregion

		#region Public methods
		public void SetResult(List<string> errorList)
		{
			// Each string is wrapped in a ValidationMessage so the grid column bound to
			// "ErrorMessage" can show it. An empty list still reveals an empty grid, and a null
			// list throws in Select.
			XtraGrid1.DataSource = errorList.Select(a => new Dalbeno.Ksef.DocumentModel.DocumentModel.ValidationMessage() { ErrorMessage = a }).ToList();
			// The grid starts hidden in InitializeComponent, so without this call the dialog shows
			// only the message.
			XtraGrid1.Visible = true;
		}

		#endregion

		#region Protected methods

		protected override void FormCancel()
		{
			Close();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Focus goes to the close button so that Enter or Space dismisses the dialog at once.
			simpleButton1.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

        /// <summary>
        /// Unlike the constructor, this sets the label unconditionally, so an empty string clears
        /// it.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, string message)
        {
            lMessage.Text = message;
            return base.ShowDialog(owner);
        }

		/// <summary>
		/// RowAutoHeight together with the memo editor lets a long error wrap and grow its row
		/// beyond the 35-pixel minimum. Headers, the indicator, sorting, filtering and editing are
		/// all turned off, so the grid acts as a plain list.
		/// </summary>
		private void InitializeComponent()
		{
			simpleButton1 = new SimpleButton();
			tortazoHeader1 = new TortazoHeader();
			lMessage = new LabelControl();
			XtraGrid1 = new GridControl();
			gridView1 = new GridView();
			colErrorMessage = new GridColumn();
			repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
			((ISupportInitialize)XtraGrid1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			SuspendLayout();
			// 
			// simpleButton1
			// 
			simpleButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			simpleButton1.Location = new Point(537, 326);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(75, 23);
			simpleButton1.TabIndex = 1;
			simpleButton1.Text = "Zamknij";
			simpleButton1.Click += simpleButton1_Click;
			// 
			// tortazoHeader1
			// 
			tortazoHeader1.Dock = DockStyle.Top;
			tortazoHeader1.Location = new Point(0, 0);
			tortazoHeader1.Name = "tortazoHeader1";
			tortazoHeader1.Size = new Size(624, 84);
			tortazoHeader1.TabIndex = 2;
			tortazoHeader1.Text = "Wynik usuwania";
			// 
			// lMessage
			// 
			lMessage.Location = new Point(12, 108);
			lMessage.Name = "lMessage";
			lMessage.Size = new Size(386, 13);
			lMessage.TabIndex = 3;
			lMessage.Text = "Operacja została zakończona.";
			// 
			// XtraGrid1
			// 
			XtraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			XtraGrid1.Location = new Point(12, 134);
			XtraGrid1.MainView = gridView1;
			XtraGrid1.Name = "XtraGrid1";
			XtraGrid1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1 });
			XtraGrid1.Size = new Size(600, 186);
			XtraGrid1.TabIndex = 26;
			XtraGrid1.ViewCollection.AddRange(new BaseView[] { gridView1 });
			XtraGrid1.Visible = false;
			// 
			// gridView1
			// 
			gridView1.Appearance.Row.Options.UseTextOptions = true;
			gridView1.Appearance.Row.TextOptions.VAlignment = VertAlignment.Center;
			gridView1.Columns.AddRange(new GridColumn[] { colErrorMessage });
			gridView1.GridControl = XtraGrid1;
			gridView1.Name = "gridView1";
			gridView1.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
			gridView1.OptionsBehavior.Editable = false;
			gridView1.OptionsBehavior.ReadOnly = true;
			gridView1.OptionsCustomization.AllowColumnMoving = false;
			gridView1.OptionsCustomization.AllowColumnResizing = false;
			gridView1.OptionsCustomization.AllowFilter = false;
			gridView1.OptionsCustomization.AllowGroup = false;
			gridView1.OptionsCustomization.AllowSort = false;
			gridView1.OptionsDetail.EnableMasterViewMode = false;
			gridView1.OptionsMenu.EnableColumnMenu = false;
			gridView1.OptionsMenu.EnableFooterMenu = false;
			gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			gridView1.OptionsSelection.UseIndicatorForSelection = false;
			gridView1.OptionsView.RowAutoHeight = true;
			gridView1.OptionsView.ShowColumnHeaders = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.OptionsView.ShowIndicator = false;
			gridView1.RowHeight = 35;
			// 
			// colErrorMessage
			// 
			colErrorMessage.Caption = "colErrorMessage";
			colErrorMessage.ColumnEdit = repositoryItemMemoEdit1;
			colErrorMessage.FieldName = "ErrorMessage";
			colErrorMessage.Name = "colErrorMessage";
			colErrorMessage.Visible = true;
			colErrorMessage.VisibleIndex = 0;
			// 
			// repositoryItemMemoEdit1
			// 
			repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
			repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// FUsuwanieWynik
			// 
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(624, 361);
			Controls.Add(XtraGrid1);
			Controls.Add(lMessage);
			Controls.Add(tortazoHeader1);
			Controls.Add(simpleButton1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FUsuwanieWynik";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Wynik usuwania";
			((ISupportInitialize)XtraGrid1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
