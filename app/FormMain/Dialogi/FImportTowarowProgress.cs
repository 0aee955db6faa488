/*
 * Shows the progress of an import, which the import code drives through the IImportProgress
 * members by setting the maximum, position and label text. Cancel only raises BreakImportProcess,
 * which the import reads. The import then calls ImportCompleted or ImportCanceled to swap Cancel
 * for the close button; with the control box hidden, that button is the user's way out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FormMain.Dialogi
{
    public partial class FImportTowarowProgress : BaseClasses.FBaseForm, IImportProgress
    {
        /// <summary>
        /// Set to true only by the cancel click or the public setter; nothing here resets it.
        /// </summary>
        private bool m_bBreakImportProcess = false;
        public FImportTowarowProgress()
        {
            InitializeComponent();
        }

        #region IImportProgress

        public int ProgressMax { get { return m_progressBar.Properties.Maximum; } set { m_progressBar.Properties.Maximum = value; } }

        public int ProgressCurrent {  get { return m_progressBar.Position; } set { m_progressBar.Position = value; } }

        public string ProgressText
        {
            get { return m_labelInfo.Text; }
            set { m_labelInfo.Text = value; }
        }

        public bool BreakImportProcess { get => m_bBreakImportProcess; set => m_bBreakImportProcess = value; }

        private void m_btnCancelImport_Click(object sender, EventArgs e)
        {
            BreakImportProcess = true;
        }

        private void m_btnOKAfterCompleted_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FAsyncServices_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            // Centres on the primary screen, not the parent: a 1920-wide screen and a 640-wide
            // form give X = 640.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
        }

        #endregion IImportProgress

        public void ImportCompleted()
        {
            // Equal maximum and position fill the bar whatever range the import used.
            ProgressMax = 10;
            ProgressCurrent = 10;
            ProgressText = "Import Zakończony";
            m_btnCancelImport.Visible = false;
            // Right-aligns the close button with the bar, where the wider cancel button ended.
            m_btnOKAfterCompleted.Location = new Point(m_progressBar.Right - m_btnOKAfterCompleted.Width, m_btnOKAfterCompleted.Top);
            m_btnOKAfterCompleted.Visible = true;
        }

        public void ImportCanceled()
        {
            ProgressText = "Import przerwano";
            m_btnCancelImport.Visible = false;
            m_btnOKAfterCompleted.Location = new Point(m_progressBar.Right - m_btnOKAfterCompleted.Width, m_btnOKAfterCompleted.Top);
            m_btnOKAfterCompleted.Visible = true;
            m_progressBar.Visible = false;
        }

        public void SetProgress(int max, int current, string text)
        {
            // Maximum goes first so the new position is applied against the new range.
            ProgressMax = max;
            ProgressCurrent = current;
            ProgressText = text;
        }
    }
}
