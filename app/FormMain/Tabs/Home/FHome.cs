/*
 * A nested form registered under a fixed GUID that serves as the main-menu home document. The
 * constructor builds the designer container, parses the form's Guid from a shared constant and
 * sets its icon from a resource bitmap. Of the interface callbacks, only DocumentInitialized does
 * anything, and it calls the empty LoadSettings. The parameterless ChangeTab overload forwards to
 * the two-argument one, which is empty. Dispose releases the designer container before handing off
 * to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using FormMain.TabManager;
using Resources = FormMain.Properties.Resources;
using DocumentManager;
using DocumentManager.Interfaces;

namespace FormMain.Tabs.Home
{
    /// <summary>
    /// The colour argument #FFC71585 is the ARGB form of MediumVioletRed, which is also the colour
    /// Tint returns, so the two values stay in step.
    /// </summary>
    [NestedableFormDescription("3D32A917-47E8-4F7E-8BA6-744C3B875637", "Home", "#FFC71585", DocumentTextAlignment.NotDefined, true, false, false)]
    public class FHome : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, ISearchable, ITabManager, INestedableDocument
    {
        private IContainer components;

        public FHome()
        {
            // InitializeComponent must run first: it creates the components container that Dispose
            // later checks and releases.
            InitializeComponent();
            // The Guid(string) constructor throws a FormatException if TabGuids.homeMainForm is
            // not a valid GUID, so construction fails in that case.
            Guid = new Guid(TabGuids.homeMainForm);
            // Resources.Home() supplies a bitmap, and GetHicon turns it into a native icon handle
            // that Icon.FromHandle wraps.
            Icon = Icon.FromHandle(Resources.Home().GetHicon());
        }

        #region [ Implementacja interfejsu IAfterSettingsChangeRefreshable ]

        public void SettingsChanged() { }

        #endregion [ Implementacja interfejsu IAfterSettingsChangeRefreshable ]

        #region [ Implementacja interfejsu INestedableDocument ]

        public Color Tint
        {
            get { return Color.MediumVioletRed; }
        }

        public DocumentManager.DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.NotDefined; }
        }

        public override bool IsMainMenu
        {
            get { return true; }
        }

        /// <summary>
        /// This is the only document callback with a body, and it calls LoadSettings, which is
        /// currently empty.
        /// </summary>
        public void DocumentInitialized()
        {
            LoadSettings();
        }

        public void DocumentActivated() { }

        public void DocumentDeactivated() { }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentManager.DocumentClosingEventArgs args)
        {
        }

        #endregion [ Implementacja interfejsu INestedableDocument ]

        #region [ Implementacja interfejsu INestedableForm ]

        public void RefreshData(object parameters = null) { }

        public void LoadSettings() { }

        public void SaveSettings() { }

        #endregion [ Implementacja interfejsu INestedableForm ]

        #region [ Implementacja interfejsu ISearchable ]

        /// <summary>
        /// Odpowiada za wyszukiwanie
        /// </summary>
        public void Search() { }

        #endregion [ Implementacja interfejsu ISearchable ]

        #region [ Implementacja interfejsu ITabManager ]

        public void ChangeTab(object parameters, params ETabKind[] path) { }

        public void ChangeTab(params ETabKind[] path)
        {
            // The path array is passed through unchanged, with null as the parameters argument.
            ChangeTab(null, path);
        }

        #endregion [ Implementacja interfejsu ITabManager ]

        #region [ Dispose ]

        /// <summary>
        /// Odpowiada za usunięcie zaalokowanej pamięci przez obiekty
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the disposing path and only if
            // InitializeComponent created them, while base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion [ Dispose ]

        #region [ Designer generated code ]

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "[ Home ]";
        }

        #endregion [ Designer generated code ]
    }
}
