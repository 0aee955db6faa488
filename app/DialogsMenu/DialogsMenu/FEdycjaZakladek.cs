/*
 * Lets the user reorder and restyle the main menu tabs in a grid, while the live menu shows each
 * change at once. The grid edits independent copies of the menu entries, and every edit or move is
 * mirrored onto the matching entry in the manager's Menu, found by Guid. A second, unfiltered copy
 * taken at construction lets Cancel put the menu back as it was. OK serializes the menu and stores
 * it under "FixedTabSettings", and tab tinting is switched on at Load and off at FormClosed.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Functional;
using BaseClasses.TabManager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialogsMenu
{
    public partial class FEdycjaZakladek : BaseClasses.FBaseForm, IEdycjaZakladek, IShowableDialog
    {
        /// <summary>
        /// Copies shown in the grid, in grid order, minus tabs the current user profile may not
        /// access. Grid row handles are used directly as indexes into this list, which works
        /// because sorting and filtering are turned off on every column.
        /// </summary>
        private List<TabDescription> TabDescriptions;
        /// <summary>
        /// Unfiltered copy of the menu taken when the form is built. Cancel puts these objects back
        /// into the manager's Menu. Reset does not touch this list, so Cancel after Reset still
        /// returns to the state the dialog opened with.
        /// </summary>
        private List<TabDescription> orginalTabList;
        private IMainMenuManager mainMenuManager;

        public FEdycjaZakladek()
        {
            InitializeComponent();

            // Holds the live menu. Every move and edit goes straight into its Menu list, so the
            // tab panel can be refreshed as a preview.
            mainMenuManager = DependencyContainer.Resolve<IMainMenuManager>().Instance;

            // Order matters: both lists are filled from the menu first, and only then is the grid
            // list filtered by access, so the cancel backup keeps every tab.
            CopyMenuData();
            CheckAccessToFixedMenu();

            bindingSource1.DataSource = TabDescriptions;


        }


        /// <summary>
        /// Metoda przenosi daną zakładkę o jeden element w górę listy (i w prawo ekranu).
        /// </summary>
        private void moveUpButton_Click(object sender, EventArgs e)
        {
            // pobranie z grida obecnie zaznaczonej zakładki
            TabDescription currentTab = gridView1.GetFocusedRow() as TabDescription;

            if (currentTab != null)
            {
                int index = gridView1.FocusedRowHandle;
                // Row 0 cannot move up. FocusedRowChanged disables the button there as well.
                if (index > 0)
                {
                    // wyszukiwanie w liście menu pozycję( stałe zakładki, które zostały załadowane przy uruchomieniu programu) odpowiadającą wybranej zakładce.
                    TabDescription tab1 = mainMenuManager.Menu.First(x => x.Guid == TabDescriptions[index - 1].Guid);
                    TabDescription tab2 = mainMenuManager.Menu.First(x => x.Guid == TabDescriptions[index].Guid);
                    int IndexInSourceList1 = mainMenuManager.Menu.IndexOf(tab1);
                    int IndexInSourceList2 = mainMenuManager.Menu.IndexOf(tab2);
                    mainMenuManager.Menu.Remove(tab2);
                    mainMenuManager.Menu.Insert(IndexInSourceList1, tab2);

                    // Przestawienie zakładki na miejsce.
                    TabDescriptions.Remove(currentTab);
                    // The grid list is reordered by position and the menu by Guid, so both end
                    // with the same relative order of visible tabs.
                    TabDescriptions.Insert(index - 1, currentTab);

                    // odświeżenie grida i wybranie zakładki
                    gridView1.RefreshData();
                    // Keeps the moved tab focused, so pressing the button again keeps moving it.
                    gridView1.FocusedRowHandle = index - 1;

                    mainMenuManager.RebuildOrder();
                    mainMenuManager.RefreshTabPanel();
                }
            }
        }

        /// <summary>
        /// Metoda przenosi daną zakładkę o jeden element w dóła listy (i w lewo na ekranie).
        /// </summary>
        private void moveDownButton_Click(object sender, EventArgs e)
        {
            // pobranie z grida obecnie zaznaczonej zakładki
            TabDescription currentTab = gridView1.GetFocusedRow() as TabDescription;

            if (currentTab != null)
            {
                int index = gridView1.FocusedRowHandle;
                // The last row cannot move down. Its index would point past the list when the next
                // tab is looked up.
                if (index < TabDescriptions.Count - 1)
                {

                    // wyszukiwanie w liście menu pozycje odpowiadające wybranej zakładce, zmiana kolejności i wstawienie w listę.
                    TabDescription tab1 = mainMenuManager.Menu.First(x => x.Guid == TabDescriptions[index].Guid);
                    TabDescription tab2 = mainMenuManager.Menu.First(x => x.Guid == TabDescriptions[index + 1].Guid);
                    // Taken before tab1 is removed. Removing tab1 shifts tab2 one place left, so
                    // inserting at this old index puts tab1 right after tab2. Example: Menu
                    // [A,X,B,C], moving A: tab2 B is at 2, removal gives [X,B,C], and insertion
                    // gives [X,B,A,C].
                    int IndexInSourceList1 = mainMenuManager.Menu.IndexOf(tab1);
                    int IndexInSourceList2 = mainMenuManager.Menu.IndexOf(tab2);
                    mainMenuManager.Menu.Remove(tab1);
                    mainMenuManager.Menu.Insert(IndexInSourceList2, tab1);

                    // Przestawienie zakładki na miejsce.
                    TabDescriptions.Remove(currentTab);
                    TabDescriptions.Insert(index + 1, currentTab);

                    gridView1.RefreshData();
                    gridView1.FocusedRowHandle = index + 1;

                    mainMenuManager.RebuildOrder();
                    mainMenuManager.RefreshTabPanel();
                }
            }
        }


        /// <summary>
        /// Metoda rysuje ikonę zakładki w kolumnie z numerem porządkowym.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The Lp. column has no bound value and no caption. Its cell is painted by hand with
            // the tab's icon.
            if (e.Column == IndexColumn)
            {
                TabDescription currentTab = gridView1.GetRow(e.RowHandle) as TabDescription;

                if (currentTab != null)
                {
                    DevExpress.Utils.Drawing.GraphicsCache gch = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
                    try
                    {
                        gch.FillRectangle(Color.WhiteSmoke, e.Bounds);

                        // Draws the icon 28 px in from the cell's right edge and 3 px below its
                        // top, to fit the 28 px row height set in the designer.
                        gch.DrawImage(currentTab.Image, e.Bounds.Right - 28, e.Bounds.Y + 3);
                    }
                    finally
                    {
                        gch.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Metoda wyszarza strzałki kiedy skrajnie przesuwa zakładkę.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the buttons in step with the limits checked in the click handlers.
            moveUpButton.Enabled = gridView1.FocusedRowHandle > 0;
            moveDownButton.Enabled = gridView1.FocusedRowHandle < TabDescriptions.Count - 1;
        }

        /// <summary>
        /// Metoda zapisuje konfigurację zakładek do rejestru i zamyka okno dialogowe.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Serializes the manager's Menu, not the grid list, so tabs hidden from this user are
            // saved too, in their current order.
            string serializationString = SerializationHelper.ToXml(mainMenuManager.Menu);
            Registry.RegistryHelper.SetString("FixedTabSettings", serializationString);
            Close();
        }


        /// <summary>
        /// Wychodzi z okna i przywraca zmiany.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cofanie zmian.
            mainMenuManager.Menu.Clear();
            // Menu now holds the backup copy objects, not the entries it held before.
            mainMenuManager.Menu.AddRange(orginalTabList);
            mainMenuManager.RebuildOrder();
            mainMenuManager.RefreshTabPanel();

            Close();
        }

        /// <summary>
        /// Aktualizuje dane w menu po zmienie rządku o edycji.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Grid rows are copies, so every editable field is copied onto the menu entry with the
            // same Guid. All seven fields are copied rather than only the changed column.
            var editedTab = gridView1.GetRow(e.RowHandle) as TabDescription;
            if (editedTab != null)
            {
                TabDescription savedTab = mainMenuManager.Menu.First(x => x.Guid == editedTab.Guid);

                savedTab.BeginGroupAfterTab = editedTab.BeginGroupAfterTab;
                savedTab.BeginGroupBeforeTab = editedTab.BeginGroupBeforeTab;
                savedTab.IsIconVisible = editedTab.IsIconVisible;
                savedTab.IsTitleVisible = editedTab.IsTitleVisible;
                savedTab.Name = editedTab.Name;
                savedTab.TextAlignment = editedTab.TextAlignment;
                savedTab.Tint = editedTab.Tint;
            }
            // Runs even if the row could not be read, which is harmless because it only redraws
            // the panel.
            mainMenuManager.RefreshTabPanel();
        }

        /// <summary>
        /// Metody "commitują zmianę w DevExpressowych comboBoxach. Commit ma miejsce podczas zmiany rzędu.
        /// </summary>
        private void ColorColumn_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor writes the editor value into the row at once. This raises
            // CellValueChanged, so the preview updates without leaving the cell.
            gridView1.PostEditor();
        }
        private void WyswietlajTekstColumn_EditValueChanged(object sender, EventArgs e)
        {
            // The check editor is shared by all four checkbox columns, so this handler fires for
            // each of them.
            gridView1.PostEditor();
        }
        private void wyswietlanieTekstuComboBox_EditValueChanged(object sender, EventArgs e)
        {
            gridView1.PostEditor();
        }

        /// <summary>
        /// Tworzony jest backup zakładki.
        /// </summary>
        private void CopyMenuData()
        {
            // Both copies are built from the same live list, before any filtering.
            List<TabDescription> originalList = mainMenuManager.Menu;

            TabDescriptions = new List<TabDescription>();
            orginalTabList = new List<TabDescription>();
            CreateBackup(TabDescriptions, originalList);
            CreateBackup(orginalTabList, originalList);
        }

        /// <summary>
        /// Tworzenie backupu zakładek danych zakładek stałych.
        /// </summary>
        private void CreateBackup(List<TabDescription> copyList, List<TabDescription> originalList)
        {
            for (int i = 0; i < originalList.Count; i++)
            {
                // Field-by-field copy, so edits in the grid do not reach the menu until
                // CellValueChanged copies them. The list is appended to and not cleared, so
                // callers pass an empty list.
                copyList.Add(new TabDescription() { BeginGroupAfterTab = originalList[i].BeginGroupAfterTab, BeginGroupBeforeTab = originalList[i].BeginGroupBeforeTab, Guid = originalList[i].Guid, Image = originalList[i].Image, IsIconVisible = originalList[i].IsIconVisible, IsTitleVisible = originalList[i].IsTitleVisible, Name = originalList[i].Name, TextAlignment = originalList[i].TextAlignment, Tint = originalList[i].Tint });
            }
        }

        /// <summary>
        /// Metoda restauruje domyślne ustawienia zakładek.
        /// </summary>
        private void resetSettingsButton_Click(object sender, EventArgs e)
        {
            // The manager rebuilds its default menu first. The grid list is then rebuilt from that
            // result and filtered by access again.
            mainMenuManager.RestoreDefault();
            mainMenuManager.RefreshTabPanel();

            TabDescriptions.Clear();
            CreateBackup(TabDescriptions, mainMenuManager.Menu);

            // Sprawdzanie dostępu do zakładek stałych
            CheckAccessToFixedMenu();

            // RefreshDataSource rebinds the rebuilt list, which has new objects and may hold a
            // different number of rows.
            gridControl1.RefreshDataSource();
        }

        private void FEdycjaZakladek_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with TabTintEnable at Load. FormClosed fires for OK, Cancel and any other way
            // of closing.
            mainMenuManager.TabTintDisable();
        }

        /// <summary>
        /// Włączenie podglądu koloru zakładek.
        /// </summary>
        private void FEdycjaZakladek_Load(object sender, EventArgs e)
        {
            mainMenuManager.TabTintEnable();
        }

        /// <summary>
        /// Metoda sprawdza dostępy do zakładek stałych i usuwa zabronione.
        /// </summary>
        private void CheckAccessToFixedMenu()
        {
            // Each fixed id is checked against the current profile. Ids the profile lacks are
            // removed from the grid list only, and Menu keeps them.
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000001");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000002");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000003");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000004");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000005");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000006");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000007");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000008");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000009");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000010");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000011");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000012");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000013");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000014");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000015");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000016");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000017");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000018");
            RemoveFromlistIfNotAccess("00000000-0000-0000-0000-000000000019");
        }

        /// <summary>
        /// Implementacja metody IShowableDiialog
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            // The callback runs with 0 whatever the dialog result, after the modal dialog closes.
            DialogResult result = ShowDialog(owner);
            afterDocumentSaved(0);
            return result;
        }

        /// <summary>
        /// Metoda sprawdza dostęp do zakładki stałej i usuwa zabronione.
        /// </summary>
        private void RemoveFromlistIfNotAccess(string guid)
        {
            if (!(BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(guid)))
            {
                TabDescriptionRemove(guid);
            }
        }


        /// <summary>
        /// Metoda usuwa zakładkę z listy zakładek użytkownika.
        /// </summary>
        private void TabDescriptionRemove(string guid)
        {
            TabDescription description;
            // The Guid constructor parses the text form. Only the first matching entry is removed,
            // and an absent id does nothing.
            Guid tabGuid = new Guid(guid);
            description = TabDescriptions.FirstOrDefault(x => x.Guid == tabGuid);
            if (description != null)
            {
                TabDescriptions.Remove(description);
            }
        }

        
    }
}
