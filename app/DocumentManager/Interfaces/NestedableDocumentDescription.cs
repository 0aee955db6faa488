/*
 * Describes one tab: its name, image, Guid, tint and display flags. The document itself is created
 * lazily by the Initialize factory on the first read of Instance. IsInitialized reports whether
 * that has happened without triggering it. ShowIcon and ShowText can be set only from inside the
 * assembly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses.Interfaces;
using DocumentManager.Helpers;

namespace DocumentManager.Interfaces {
  public class NestedableDocumentDescription {
    private INestedableDocument _instance;

    public NestedableDocumentDescription() {}

    public INestedableDocument Instance {
      get {
        // Initialize must be set before the first read. It is called once, unless it returns null,
        // in which case it is called again on the next read.
        if (_instance == null) {
          _instance = Initialize();
        }
        return _instance;
      }
    }

    public Func<INestedableDocument> Initialize { get; set; }

    public string Name { get; set; }
    public Image Image { get; set; }
    public Guid Guid { get; set; }
    public Color Tint { get; set; }
    public bool IsMainMenu { get; set; }

    public DocumentTextAlignment TextAlignment { get; set; }
    public bool HideButton { get; set; }
    public bool CanClose { get; set; }
    public bool BeginGroup {
      get; set;
    }
    public bool ShowIcon { get; private set; }

    internal void SetShowIcon(bool value) {
      ShowIcon = value;
    }
    public bool ShowText { get; private set; }

    internal void SetShowText(bool value) {
      ShowText = value;
    }

    public bool IsInitialized() {
      return _instance != null;
    }
  }
}
