/*
 * Hosts several document forms in one control: a button strip along the top and a fill panel
 * below, where only the active document's form is parented at a time. Switching reparents forms
 * into panel1 behind a white fade overlay. Closing through a button first asks the document
 * whether to cancel. _documents holds the tab order and is handed to the strip's Reorder after
 * each add, while _activeDocument tracks the shown one. Created, Activated, Deactivated and Closed
 * events are raised as documents pass through these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DocumentManager.Helpers;
using DocumentManager.Interfaces;

// ReSharper disable UnusedVariable

namespace DocumentManager {
  public partial class FineDocumentManager : UserControl {
    /// <summary>
    /// Guids are kept unique by AddDocument, and every lookup here matches by Guid rather than by
    /// reference.
    /// </summary>
    private readonly List<NestedableDocumentDescription> _documents;
    /// <summary>
    /// Refers to the document whose form currently sits in panel1. It is null until the first show
    /// and again once the strip has no buttons.
    /// </summary>
    private NestedableDocumentDescription _activeDocument;

    public FineDocumentManager() {
      InitializeComponent();
      _documents = new List<NestedableDocumentDescription>();

      documentButtonContainer1.DocumentButtonClosed += buttonContainer1_DocumentButtonClosed;
      documentButtonContainer1.DocumentButtonClicked += buttonContainer1_DocumentButtonClicked;
      // The resolvable is disposed only after the modal dialog returns.
      documentButtonContainer1.SettingsClicked += (sender, e) => {
        using (var resolvable = DependencyContainer.Resolve<IEdycjaZakladek>()) {
          ((IShowableDialog)resolvable.Instance).ShowDialog();
        }
      };
    }

    /// <summary>
    /// The setter only stores the value; it does not move forms or raise events, so switching
    /// documents goes through ActivateDocument.
    /// </summary>
    public NestedableDocumentDescription ActiveDocument {
      get { return _activeDocument; }
      set { _activeDocument = value; }
    }

    public int DocumentCount {
      get { return _documents.Count; }
    }

    /// <summary>
    /// Returns the live list itself, so edits made through it bypass the button strip and the
    /// events.
    /// </summary>
    public List<NestedableDocumentDescription> Documents {
      get { return _documents; }
    }

    private void OnDocumentClosed(NestedableDocumentDescription e) {
      if (DocumentClosed != null) {
        DocumentClosed(this, new DocumentActionEventArgs {
          Document = e
        });
      }
    }

    private void OnDocumentCreated(NestedableDocumentDescription e) {
      if (DocumentCreated != null) {
        DocumentCreated(this, new DocumentActionEventArgs {
          Document = e
        });
      }
    }

    private void OnDocumentActivated(NestedableDocumentDescription e) {
      if (DocumentActivated != null) {
        DocumentActionEventArgs args = new DocumentActionEventArgs {
          Document = e
        };
        DocumentActivated(this, args);
      }
    }

    private void OnDocumentDeactivated(NestedableDocumentDescription e) {
      if (DocumentDeactivated != null) {
        DocumentActionEventArgs args = new DocumentActionEventArgs {
          Document = e
        };
        DocumentDeactivated(this, args);
      }
    }

    #region Events

    public event EventHandler<DocumentActionEventArgs> DocumentClosed;
    public event EventHandler<DocumentActionEventArgs> DocumentCreated;
    public event EventHandler<DocumentActionEventArgs> DocumentActivated;
    public event EventHandler<DocumentActionEventArgs> DocumentDeactivated;

    #endregion

    #region Private helper methods

    private void buttonContainer1_DocumentButtonClosed(object sender, DocumentButtonClosedEventArgs e) {
      // First throws if no document has the button's Guid. The document can set Cancel in
      // DocumentClosing to keep itself open.
      NestedableDocumentDescription doc = _documents.First(d => d.Guid == e.DocumentGuid);
      DocumentClosingEventArgs closing = new DocumentClosingEventArgs();
      doc.Instance.DocumentClosing(closing);
      if (!closing.Cancel) {
        RemoveDocumentInternal(doc);
      }
    }

    private void buttonContainer1_DocumentButtonClicked(object sender, DocumentButtonClickedEventArgs e) {
      NestedableDocumentDescription doc = _documents.FirstOrDefault(d => d.Guid == e.DocumentGuid);
      if (doc != null) {
        ShowDocumentInternal(doc);
      }
    }

    #endregion Private helper methods

    /// <summary>
    ///   Activate the specified tab -- returns TRUE if successful
    /// </summary>
    public bool ActivateDocument(int documentIndex) {
      using (var resolvable = DependencyContainer.Resolve<IMainMenuManager>()) {
        IMainMenuManager main = resolvable.Instance;
        Dictionary<Guid, int> dictionary = main.GetMenuTabOrder();
        // Each Guid must be a key in the menu tab order, or the indexer throws. With values A:2,
        // B:0 and C:5, the order is B, A, C, so index 2 activates A.
        List<DocumentOrderPair<NestedableDocumentDescription, int>> orderedDocuments = _documents.Select(d => new DocumentOrderPair<NestedableDocumentDescription, int>(d, dictionary[d.Guid])).OrderBy(p => p.b()).ToList();

        // The index is 1-based: with 3 documents, 1 to 3 activate.
        if (documentIndex >= 1 && documentIndex <= orderedDocuments.Count) {
          DocumentOrderPair<NestedableDocumentDescription, int> document =  orderedDocuments[documentIndex - 1];
          // Returning inside the using block still disposes the resolvable.
          return ActivateDocument(document.a().Guid);
        }
      }

      return false;
    }

    /// <summary>
    ///   Activate the specified tab via its Guid -- return TRUE if successfull
    /// </summary>
    public bool ActivateDocument(Guid documentGuid) {
      NestedableDocumentDescription doc = _documents.FirstOrDefault(d => d.Guid == documentGuid);
      if (doc != null) {
        ShowDocumentInternal(doc);
        // A minimized parent form is restored, then shown and focused so the activated document is
        // visible.
        if (ParentForm != null) {
          if (ParentForm.WindowState == FormWindowState.Minimized) {
            ParentForm.WindowState = FormWindowState.Normal;
          }
          ParentForm.Show();
          ParentForm.Focus();
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// The Guid constructor throws on malformed text, and the true/false result is discarded.
    /// </summary>
    public void ActivateDocument(string documentGuid) {
      ActivateDocument(new Guid(documentGuid));
    }

    /// <summary>
    ///   Add document
    /// </summary>
    /// <param name="formDescription">Form description</param>
    public void AddDocument(NestedableDocumentDescription formDescription, int position) {
      // A duplicate Guid is ignored silently, and position is then unused.
      if (_documents.FirstOrDefault(d => d.Guid == formDescription.Guid) != null) {
        return;
      }
      AddDocumentInternal(formDescription, position);
    }

    public bool ContainsDocument(string documentGuid) {
      Guid guid = new Guid(documentGuid);
      return Documents.Any(a => a.Guid == guid);
    }

    public void RefreshActiveDocument() {
      if (ActiveDocument != null) {
        // Only forms implementing INestedableForm are refreshed, with a null argument.
        var form = ActiveDocument.Instance.Form as INestedableForm;
        if (form != null) {
          form.RefreshData(null);
        }
      }
    }

    /// <summary>
    ///   Zamknij oraz wyrzuc z listy forme na tab managerze
    /// </summary>
    /// <param name="document">Form description</param>
    public void RemoveDocument(NestedableDocumentDescription document) {
      // Matching by Guid lets callers pass any description with the same Guid. This path skips
      // DocumentClosing, DocumentClosed and the DocumentClosed event, unlike the close button.
      NestedableDocumentDescription doc = _documents.FirstOrDefault(d => d.Guid == document.Guid);
      if (doc == null) {
        return;
      }
      DetachDocument(doc);
    }

    public void UpdateDocumentIconAndTitle() {
      foreach (NestedableDocumentDescription doc in _documents) {
        documentButtonContainer1.UpdateTitleAndIcon(doc);
      }
    }

    private void ShowDocumentInternal(NestedableDocumentDescription newDocument) {
      if (ActiveDocument == newDocument) {
        return;
      }
      // Returns early for the already active document, so repeated clicks do no fade or events.
      panel1.SuspendLayout();

      FadingHelper fade = null;
      if (ActiveDocument != null) {
        Rectangle clientBounds = ActiveDocument.Instance.Form.Bounds;
        // The form's Bounds are relative to panel1, so its location is converted to screen
        // coordinates for the overlay form.
        Rectangle screenBounds = new Rectangle(panel1.PointToScreen(clientBounds.Location), clientBounds.Size);
        fade = new FadingHelper(panel1, screenBounds, Color.White);

        fade.FadeIn();
        // DoEvents lets the overlay paint before the old form is hidden and detached underneath
        // it.
        Application.DoEvents();

        ActiveDocument.Instance.DocumentDeactivated();
        ActiveDocument.Instance.Form.Visible = false;
        ActiveDocument.Instance.Form.Parent = null;
        OnDocumentDeactivated(ActiveDocument);
      }

      documentButtonContainer1.DocumentButtonActivate(newDocument);
      panel1.ResumeLayout(true);
      Application.DoEvents();

      // DocumentInitialized runs only if nothing has read Instance yet, because reading Instance
      // creates the document.
      if (!newDocument.IsInitialized()) {
        newDocument.Instance.DocumentInitialized();
      }
      newDocument.Instance.Form.FormBorderStyle = FormBorderStyle.None;
      newDocument.Instance.Form.Location = new Point(0, 0);
      // TopLevel must be cleared before Parent is set, since WinForms refuses to add a top-level
      // form as a child control.
      newDocument.Instance.Form.TopLevel = false;
      newDocument.Instance.Form.Parent = panel1;
      newDocument.Instance.Form.Dock = DockStyle.Fill;
      newDocument.Instance.Form.Visible = true;

      // ActiveDocument is assigned before the event so handlers already see the new document.
      ActiveDocument = newDocument;
      OnDocumentActivated(ActiveDocument);
      newDocument.Instance.DocumentActivated();
      Application.DoEvents();

      // An overlay exists only when another document was shown before, and FadeOut also disposes
      // it.
      if (fade != null) {
        fade.FadeOut();
      }
    }

    private void RemoveDocumentInternal(NestedableDocumentDescription doc) {
      // Detaching first may show the next document before the closed document gets DocumentClosed.
      DetachDocument(doc);
      doc.Instance.DocumentClosed();
      OnDocumentClosed(doc);
    }

    private void AddDocumentInternal(NestedableDocumentDescription formDescription, int position) {
      if (position == -1) {
        _documents.Add(formDescription);
      } else {
        // -1 appends, and a larger position is clamped to the end: with 3 documents, position 7
        // becomes 3. Any other negative value makes Insert throw.
        if (position > _documents.Count) {
          position = _documents.Count;
        }
        _documents.Insert(position, formDescription);
      }
      documentButtonContainer1.DocumentButtonCreate(formDescription);
      // The new button is created and then reordered to match the list order.
      documentButtonContainer1.Reorder(_documents);
      OnDocumentCreated(formDescription);
    }

    private void DetachDocument(NestedableDocumentDescription document) {
      // The next Guid is fetched while the button still exists. A switch happens only if the
      // removed document was active and a neighbour was found, since Guid.Empty means none.
      Guid docGuid = documentButtonContainer1.GetNextDocumentGuid(document);
      bool willShow = ActiveDocument == document && docGuid != Guid.Empty;
      document.Instance.Form.Visible = false;
      document.Instance.Form.Parent = null;
      _documents.Remove(document);
      documentButtonContainer1.DocumentButtonRemove(document);
      if (this.documentButtonContainer1.Count == 0) {
        ActiveDocument = null;
      }
      if (willShow) {
        // First throws if the next Guid is not in _documents.
        NestedableDocumentDescription doc = _documents.First(d => d.Guid == docGuid);
        ShowDocumentInternal(doc);
      }
    }

    public void RefreshTabPanel() {
      this.documentButtonContainer1.Reorder(_documents);
    }

    public void TabTintEnable() {
      // ShowTintMode is static, so it affects every DocumentButton, and Invalidate(true) repaints
      // this strip's child buttons.
      DocumentButton.ShowTintMode = true;
      documentButtonContainer1.Invalidate(true);
    }

    public void TabTintDisable() {
      DocumentButton.ShowTintMode = false;
      documentButtonContainer1.Invalidate(true);
    }
  }
}
