/*
 * Base form for document editors that runs loading and saving through overridable hooks.
 * DocumentEdit and DocumentNew raise the loading flag, then call Inicjalizacja and the matching
 * OnDocument hook. The Command methods set two private flags and call Close. OnClosing reads those
 * flags to decide whether to ask the user, validate, check the licence, call DocumentSave and then
 * ActionAfterSave. Ctrl+NumPad5 adds or refreshes a tab that shows the document's preview XML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BaseClasses.Interfaces.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using BaseClasses.Klasy_historii_danych;
using BaseClasses.Enums;
using System.Windows.Forms;
using System.Linq;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Helpers;

namespace BaseClasses
{
    public class FExtendedForm : FBaseForm
    {
        /// <summary>
        /// When true, OnClosing skips the save prompt and acts on czySaveYesCancelOstatecznie
        /// directly. CommandCancel and CommandSave set it, and a failed validation or licence check
        /// clears it so the next close asks again.
        /// </summary>
        private Boolean czySaveOstatecznie = false;
        /// <summary>
        /// Decides in OnClosing whether the document is saved (true) or the form closes with Cancel
        /// (false). It is set by the Command methods or by the Yes/No answer to the prompt.
        /// </summary>
        private Boolean czySaveYesCancelOstatecznie = false;
        private Action<int> actionAfterSave;
        private int documentID = 0;
        private Boolean isDocumentNew = false;
        private Boolean duringDataLoading = false;
        private Boolean documentSaveDisabled = false;

        public FExtendedForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called with DocumentID after DocumentSave returns in OnClosing; when null, nothing is
        /// called.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action<int> ActionAfterSave
        {
            get { return actionAfterSave; }
            set { actionAfterSave = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Int32 DocumentID
        {
            get { return documentID; }
            set { documentID = value; }
        }

        /// <summary>
        /// True while DocumentEdit or DocumentNew runs its hooks, or between BeginDataLoading and
        /// EndDataLoading; only this class can change it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean DuringDataLoading
        {
            get { return duringDataLoading; }
        }

        private void SetDuringDataLoading(Boolean value)
        {
            duringDataLoading = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected Boolean IsDocumentNew
        {
            get { return isDocumentNew; }
            set { isDocumentNew = value; }
        }

        /// <summary>
        /// When true, OnClosing sets DialogResult to Cancel and lets the form close without
        /// prompting, validating or saving.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected Boolean DocumentSaveDisabled
        {
            get { return documentSaveDisabled; }
            set { documentSaveDisabled = value; }
        }

        /// <summary>
        /// Fires even when a child control has focus, because InitializeComponent sets KeyPreview;
        /// marking the key handled keeps it from reaching that control.
        /// </summary>
        private void this_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enable Print Pregview Mode
            if (e.Control && e.KeyCode == Keys.NumPad5)
            {
                e.Handled = true;
                EnablePrintPreviewMode();
            }
        }

        protected virtual void OnDocumentEdit(int documentId)
        {
        }

        protected virtual void OnDocumentNew()
        {
        }

        protected virtual IAuditableDocument GetAuditableDocument()
        {
            return null;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
			if (documentSaveDisabled)
			{
				DialogResult = DialogResult.Cancel;
			}
            else
			{
				// Closing through CommandAskAndClose, through the window's close button or after a
				// failed save arrives here. No lets the form close with Cancel, and Cancel keeps
				// it open.
				if (!czySaveOstatecznie)
				{
					DialogResult zapytajCoZapisac = DH.ShowYesNoCancelQuestion(Title.AskSaveBeforeClose);
					if (zapytajCoZapisac == DialogResult.No) czySaveYesCancelOstatecznie = false;
					if (zapytajCoZapisac == DialogResult.Yes) czySaveYesCancelOstatecznie = true;
					if (zapytajCoZapisac == DialogResult.Cancel)
					{
						// Returning here skips base.OnClosing, so the Closing event is not raised
						// when the close is cancelled.
						e.Cancel = true;
						return;
					}
				}
				if (czySaveYesCancelOstatecznie)
				{
					DialogResult = DialogResult.OK;
					// Validation runs before the licence check, so an invalid form never reaches
					// it. Clearing czySaveOstatecznie makes the next close attempt prompt again.
					if (!IsFormValid())
					{
						e.Cancel = true;
						czySaveOstatecznie = false;
						return;
					}
					if (!BlokujWczytanieFormZPowoduBrakuLicencji())
					{
						e.Cancel = true;
						czySaveOstatecznie = false;
						return;
					}
					// ActionAfterSave receives DocumentID as it stands after DocumentSave, so any
					// ID an override assigns during the save is what the callback sees.
					DocumentSave();
					if (ActionAfterSave != null) ActionAfterSave(DocumentID);
				}
				else
				{
					DialogResult = DialogResult.Cancel;
				}
			}
			base.OnClosing(e);
		}

        protected override void FormClose()
        {
            CommandAskAndClose();
        }

        protected override void FormCancel()
        {
            CommandCancel();
        }

        protected override void FormSave()
        {
            CommandSave();
        }

        /// <summary>
        /// DocumentID is set before Inicjalizacja and OnDocumentEdit so they can read it. The Open
        /// history entry is written only if GetAuditableDocument returns a document once loading
        /// has run.
        /// </summary>
        public void DocumentEdit(int documentId)
        {
            SetDuringDataLoading(true);
            IsDocumentNew = false;
            DocumentID = documentId;
            Inicjalizacja();
            OnDocumentEdit(documentId);
            var document = GetAuditableDocument();
            if (document != null)
                AuditorHolder.Auditor.SaveHistory(document, HistoryOfChangesOperation.Open);
            SetDuringDataLoading(false);
        }

        /// <summary>
        /// Unlike DocumentEdit, this leaves DocumentID unchanged and writes no history entry.
        /// </summary>
        public void DocumentNew()
        {
            SetDuringDataLoading(true);
            IsDocumentNew = true;
            Inicjalizacja();
            OnDocumentNew();
            SetDuringDataLoading(false);
        }

        /// <summary>
        /// Stores the callback before showing the form modally, so a save made during this dialog
        /// calls it.
        /// </summary>
        public virtual DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            ActionAfterSave = afterDocumentSaved;
            return base.ShowDialog(owner);
        }

        protected void BeginDataLoading()
        {
            SetDuringDataLoading(true);
        }

        /// <summary>
        /// Makes OnClosing prompt; the user's answer then replaces the true set here.
        /// </summary>
        protected void CommandAskAndClose()
        {
            czySaveYesCancelOstatecznie = true;
            czySaveOstatecznie = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without asking or saving, with DialogResult set to Cancel.
        /// </summary>
        protected void CommandCancel()
        {
            czySaveYesCancelOstatecznie = false;
            czySaveOstatecznie = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saves without asking, but OnClosing still requires IsFormValid and the licence check to
        /// pass.
        /// </summary>
        protected void CommandSave()
        {
            czySaveYesCancelOstatecznie = true;
            czySaveOstatecznie = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected virtual void DocumentSave()
        {
        }

        protected void EndDataLoading()
        {
            SetDuringDataLoading(false);
        }

        protected virtual void Inicjalizacja()
        {
        }

        protected virtual Boolean IsFormValid()
        {
            return true;
        }

        //metoda sprawdza czy podmiot dokumentu nie jest zamkniety i czy licencja pozwala na zapis
        //w przypadku gdy nie mozna nalezy zwrócić info o brakujacym module do aplikacji
        private Boolean BlokujWczytanieFormZPowoduBrakuLicencji()
        {
            // Only forms that implement ILicenceValidableForm are checked; any other form reaches
            // the final return true. First throws if the cache holds no podmiot with the form's
            // IDPodmiotu.
            if (this is ILicenceValidableForm)
            {
                // Both resolved wrappers are disposed when the block ends; the services themselves
                // are reached through Instance.
                using (var licenceManager = DependencyContainer.Resolve<ILicenceManager>())
                using (var databaseCache = DependencyContainer.Resolve<IDatabaseCache>())
                {
                    var ILicenceManagerTest = licenceManager.Instance;
                    IPodmiot podmiot =
                        databaseCache.Instance.Podmioty.First(p => p.ID == ((ILicenceValidableForm)this).IDPodmiotu);

                    if (podmiot.Zamkniety)
                    {
                        using (var mainForm = DependencyContainer.Resolve<IMainForm>())
                        {
                            // The message is built from NazwaFirmy, Nip and DzialaDo formatted as
                            // yyyy.MM.dd. A closed podmiot returns false before the licence is
                            // looked at.
                            mainForm.Instance.ShowDialog("Podmiot o nazwie '"
                                + podmiot.NazwaFirmy + "' i numerze NIP"
                                + podmiot.Nip + " został zamknięty z dniem "
                                    + podmiot.DzialaDo.Value.ToString("yyyy.MM.dd")
                                        + ".\n Proszę skontakujuj się z Przedstawicielem Handlowym");
                        }
                        return false;
                    }

                    //sprawdzam czy licencja pozwala na taki zapis
                    if (ILicenceManagerTest.IsLicenceValid(podmiot))
                        return true;
                    else
                    {
                        ILicenceManagerTest.ShowMissingLicenceInfo(podmiot);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Works on the first XtraTabControl found under the form and does nothing if there is
        /// none. A second press finds the page by PreviewMode.TabPageName and refreshes its memo
        /// instead of adding another page.
        /// </summary>
        private void EnablePrintPreviewMode()
        {
            var baseTabPage =
                                GetControlByType(this, typeof(DevExpress.XtraTab.XtraTabControl));

            if (baseTabPage is XtraTabControl)
            {
                if ((baseTabPage as XtraTabControl).TabPages.OfType<XtraTabPage>().Any(p => p.Name == PreviewMode.TabPageName))
                {
                    // The memo is reached through the page's Tag, which is set when the page is
                    // created below.
                    MemoEdit memo = ((baseTabPage as XtraTabControl).TabPages.OfType<XtraTabPage>().First(p => p.Name == PreviewMode.TabPageName).Tag as MemoEdit);
                    IAuditableDocument docToModelPreviewXml;
                    // When there is no auditable document, the memo keeps its previous text.
                    if ((docToModelPreviewXml = GetAuditableDocument()) != null)
                        memo.EditValue = docToModelPreviewXml.ToModelPreviewXml().Replace(PreviewMode.RemoveRootTagValue, string.Empty);
                }
                else
                {
                    XtraTabPage tabPage = new XtraTabPage()
                    {
                        Name = PreviewMode.TabPageName,
                        Text = "I.8: Podgląd - [CTRL + NUMPAD_5]",
                        Appearance =
                        {
                            Header =
                            {
                                BackColor = Color.OrangeRed
                            }
                        },
                        Padding = new Padding(6)
                    };
                    MemoEdit memoEdit = new MemoEdit()
                    {
                        Dock = DockStyle.Fill
                    };
                    // Keeping the memo in Tag lets a later press refresh it without searching the
                    // page's controls.
                    tabPage.Tag = memoEdit;
                    tabPage.Controls.Add(memoEdit);
                    IAuditableDocument docToModelPreviewXml;
                    if ((docToModelPreviewXml = GetAuditableDocument()) != null)
                        memoEdit.EditValue = docToModelPreviewXml.ToModelPreviewXml().Replace(PreviewMode.RemoveRootTagValue, string.Empty);

                    (baseTabPage as XtraTabControl).TabPages.Add(tabPage);
                }
            }
        }

        /// <summary>
        /// Searches depth-first, parent before children, and returns the first control whose
        /// runtime type equals typeToFind exactly, so derived types do not match; it returns null
        /// if none does. For example, with form → panel → XtraTabControl it checks the form, then
        /// the panel, and returns the tab control.
        /// </summary>
        public Control GetControlByType(Control parentControl, Type typeToFind)
        {

            if (parentControl.GetType() == typeToFind)
            {
                return parentControl;
            }
            foreach (Control x in parentControl.Controls)
            {
                Control t = GetControlByType(x, typeToFind);
                if (t != null)
                {
                    return t;
                }
            }
            return null;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose rather than from a
        /// finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FExtended Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 316);
            this.Name = "FExtendedForm";
            this.Text = "FExtendedForm";
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
