using System.Windows.Forms;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DevExpress.XtraEditors;

namespace CommonClasses
{
    /// <summary>
    /// The program's main window, which FMain registers as soon as it is built, and the services
    /// it offers the rest of the program (status messages, wait form, bar codes, tabs).
    /// </summary>
    public static class MainFormHolder
    {
        public static XtraForm MainForm { get; set; }

        /// <summary>
        /// The main window's menu manager, which grids share so their menus look like the
        /// application's.
        /// </summary>
        public static object MenuManager { get; set; }

        public static Form MainWindow => MainForm;

        public static IMainForm MainFormInterface => MainForm as IMainForm;

        public static IBarCodeResolver BarCodeInterface => MainForm as IBarCodeResolver;

        public static ITabManager TabManagerInterface => MainForm as ITabManager;

        /// <summary>
        /// The main window's tab panel, which the main menu manager refreshes and tints.
        /// </summary>
        public static ITabController ITabControllerInterface => MainForm as ITabController;
    }
}
