/*
 * Edits the user list and each user's rights to a fixed tree of program areas, keeping every
 * change in memory until the dialog closes. The grid shows users from CBDAdmUzytkownicy with
 * soft-deleted rows filtered out. Focusing a user fills the tree's check boxes from the static
 * RightsManager.UserPluginAccessLevel map, and checking nodes writes Allow or Deny back into that
 * same map. Adding, editing and deleting users changes the grid's DataTable and the userProfiles
 * dictionary, and users not yet stored carry negative ids. After OK, OnClosed gives those users
 * real ids, saves users and then the whole rights map with the id translation, stores the mode
 * setting and reloads the map; any other close reloads the map so the edits are dropped. The
 * loadingRights, focusChanging and saving flags stop the tree and grid handlers from storing or
 * reloading while the code itself is changing checks or rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Helpers;
using DevExpress.Data;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace DialogsMenu
{
   /// <summary>
   /// One instance serves one dialog session: the constructor loads users, profiles and the tree
   /// once, and OnClosed either commits or discards. No method of this class reloads the grid or
   /// profiles in between.
   /// </summary>
   public class UsersForm : FBaseForm
   {
      /// <summary>
      /// Users table adapter shared by the whole session. It supplies the DataView bound to the
      /// grid through DajUzytkownikow, and its ZapiszZmiany writes all changed rows of that table
      /// back after OK.
      /// </summary>
      private CBDAdmUzytkownicy usersData;
      /// <summary>
      /// True while tree checks are being filled from stored rights, so OnRightsAfterCheckNode and
      /// OnRightsNodeChanged do not write those checks back as user choices.
      /// </summary>
      private bool loadingRights;
      /// <summary>
      /// Id of the user whose rights the tree shows, and the user that GetAccessLevel and
      /// SetAccessLevel read and write. It stays 0 until a grid row gets focus, and it can be a
      /// negative id when the focused user was added in this session.
      /// </summary>
      private int currentUserId;
      /// <summary>
      /// Sort expression that LoadUsersView applies after restoring the grid's previous sort, so it
      /// takes precedence; it is cleared once used, and null or empty means no override.
      /// </summary>
      private string pendingSort;
      /// <summary>
      /// The grid's data source. Its Table keeps every user row, including rows marked for deletion
      /// in this session, with IDADMUZYTKOWNICY as primary key so Rows.Find works, while the view's
      /// RowFilter hides the marked rows.
      /// </summary>
      private DataView usersView;
      /// <summary>
      /// User objects keyed by user id, kept in step with the rows of usersView.Table: AddUser
      /// adds, DeleteUser removes unsaved ones or flags stored ones, and IsLastAdmin counts admins
      /// here rather than in the table. The same dictionary is handed to the edit dialog.
      /// LoadUserProfiles replaces this initial instance.
      /// </summary>
      private Dictionary<int, UserProfile> userProfiles = new Dictionary<int, UserProfile>();
      /// <summary>
      /// Set only by the OK and Cancel handlers. OnClosed runs its save block only when this is
      /// true, so closing the window in any other way never saves.
      /// </summary>
      private bool closingByButton;
      /// <summary>
      /// True while OnClosed rewrites ids and saves, so focus changes caused by those row edits do
      /// not refill the tree.
      /// </summary>
      private bool saving;
      /// <summary>
      /// True only after OK. With closingByButton it selects saving in OnClosed; while false,
      /// OnClosed reloads the rights map instead.
      /// </summary>
      private bool saveOnClose;
      /// <summary>
      /// Re-entrancy guard: OnUsersFocusedRowChanged sets it while filling a user's checks, so a
      /// nested focus event during that work returns at once.
      /// </summary>
      private bool focusChanging;
      /// <summary>
      /// Mirror of the mode combo and of the tree's recursive checking. UpdateParentNodeStates
      /// marks indeterminate parents only while it is true, and OnClosed stores it as the
      /// START_TRYB_ZAAWANSOWANY setting, 1 for on and 0 for off.
      /// </summary>
      private bool advancedMode;
      /// <summary>
      /// Designer container; it owns stateImages and is disposed in Dispose.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private TortazoButton cancelButton;
      private TortazoButton okButton;
      private GridControl usersGrid;
      private FinePanel usersPanel;
      private Panel buttonsPanel;
      private TortazoLinkLabel newUserLink;
      private TortazoLinkLabel deleteUserLink;
      private TortazoLinkLabel editUserLink;
      private TortazoHeader header;
      private Panel modePanel;
      private Panel spacerPanel;
      private TortazoLinkLabel collapseAllLink;
      private TortazoLinkLabel expandAllLink;
      private GridView usersGridView;
      /// <summary>
      /// Bound to KLUCZ, and unlike the other five grid columns it is never given Visible or
      /// VisibleIndex.
      /// </summary>
      private GridColumn keyColumn;
      private GridColumn nameColumn;
      private GridColumn descriptionColumn;
      private GridColumn createdColumn;
      private RepositoryItemDateEdit dateEditItem;
      private GridColumn expiryColumn;
      private GridColumn adminColumn;
      private RepositoryItemCheckEdit checkEditItem;
      /// <summary>
      /// Icons for the rights tree, addressed by each node's StateImageIndex; InitializeComponent
      /// fills and names entries 0 to 21.
      /// </summary>
      private ImageCollection stateImages;
      /// <summary>
      /// Unbound tree with the two columns that BuildAccessTree adds. Check boxes are its only
      /// input, since its cells are not editable.
      /// </summary>
      private TreeList rightsTree;
      private LabelControl advancedModeLabel;
      /// <summary>
      /// Holds only the values 0 and 1; its EditValueChanged handler switches the tree's recursive
      /// checking.
      /// </summary>
      private ImageComboBoxEdit advancedModeCombo;
      private LabelControl rightsHeaderLabel;
      private LabelControl usersHeaderLabel;

      /// <summary>
      /// Order matters here: the controls must exist before BuildAccessTree fills the tree, and
      /// usersData must exist before LoadUserProfiles and LoadUsersView read from it.
      /// </summary>
      public UsersForm()
      {
         this.InitializeComponent();
         this.BuildAccessTree();
         this.usersData = new CBDAdmUzytkownicy(CBDPolaczenie.Connection);
         this.LoadUserProfiles();
         this.LoadUsersView();
         // Any stored value other than 1, including the default 0 used when the setting is
         // missing, means advanced mode is off.
         this.advancedMode = UstawieniaHelper.GetInt("START_TRYB_ZAAWANSOWANY", 0) == 1;
         // The designer starts the combo at 0, so assigning 1 raises EditValueChanged and
         // OnAdvancedModeChanged turns recursive checking on and redraws the parent states;
         // assigning 0 changes nothing and the tree keeps its designer behaviour.
         this.advancedModeCombo.EditValue = this.advancedMode ? 1 : 0;
      }

      /// <summary>
      /// Cancel: marks a button close without saving. OnClosed then reloads the rights map, so
      /// every check made in the tree during the session is dropped.
      /// </summary>
      private void OnCancelClick(object sender, EventArgs e)
      {
         this.DialogResult = DialogResult.Cancel;
         this.saveOnClose = false;
         this.closingByButton = true;
         this.Close();
      }

      /// <summary>
      /// OK: the two flags set here make OnClosed assign ids, save users and rights, store the mode
      /// and reload the map. The save runs inside OnClosed, after Close has been called.
      /// </summary>
      private void OnOkClick(object sender, EventArgs e)
      {
         this.DialogResult = DialogResult.OK;
         this.saveOnClose = true;
         this.closingByButton = true;
         this.Close();
      }

      /// <summary>
      /// Shows the focused user's rights. The guard returns while OnClosed is saving, while this
      /// handler is already running, and when no data row is focused (a negative handle, as in an
      /// empty grid).
      /// </summary>
      private void OnUsersFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
      {
         if (this.saving || this.focusChanging || this.usersGridView.FocusedRowHandle < 0)
         {
            return;
         }

         try
         {
            this.focusChanging = true;
            // The id is read from the focused row itself, so a user added in this session is shown
            // from its own negative-id entry in the rights map.
            this.currentUserId = DataGettingHelper.ToInt(this.usersGridView.GetFocusedDataRow()["IDADMUZYTKOWNICY"]);
            this.loadingRights = true;
            // LoadNodeChecks first sets every node from the stored level; UpdateParentNodeStates
            // then adds indeterminate marks in advanced mode, which needs the children's checks
            // already in place.
            this.LoadNodeChecks(this.rightsTree.Nodes);
            this.UpdateParentNodeStates(this.rightsTree.Nodes);
            this.loadingRights = false;
         }
         catch (Exception anException)
         {
            // The exception is reported and not rethrown, so the dialog stays usable; the finally
            // block still clears focusChanging.
            ErrorHelper.HandleException(anException);
         }
         finally
         {
            this.focusChanging = false;
         }
      }

      /// <summary>
      /// Combo value 1 turns on recursive checking, where checking a parent also changes its
      /// children and OnRightsNodeChanged stores every node the tree changes; any other value turns
      /// it off. The parent states are then redrawn with loadingRights set, so the redraw is not
      /// stored as edits.
      /// </summary>
      private void OnAdvancedModeChanged(object sender, EventArgs e)
      {
         this.rightsTree.OptionsBehavior.AllowRecursiveNodeChecking = DataGettingHelper.ToInt(this.advancedModeCombo.EditValue) == 1;
         this.advancedMode = this.rightsTree.OptionsBehavior.AllowRecursiveNodeChecking;
         this.loadingRights = true;
         this.UpdateParentNodeStates(this.rightsTree.Nodes);
         this.loadingRights = false;
      }

      /// <summary>
      /// Only changes what is expanded; checks and stored rights are untouched.
      /// </summary>
      private void OnExpandAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.rightsTree.ExpandAll();
      }

      /// <summary>
      /// DeleteUser acts on the focused grid row and does nothing when none is focused.
      /// </summary>
      private void OnDeleteUserClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.DeleteUser();
      }

      /// <summary>
      /// EditUser acts on the focused grid row and does nothing when none is focused.
      /// </summary>
      private void OnEditUserClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.EditUser();
      }

      /// <summary>
      /// AddUser needs no focused row; the new user gets its own entry in the rights map.
      /// </summary>
      private void OnNewUserClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.AddUser();
      }

      /// <summary>
      /// Only changes what is expanded; checks and stored rights are untouched.
      /// </summary>
      private void OnCollapseAllClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         this.rightsTree.CollapseAll();
      }

      /// <summary>
      /// Stores a user's check or uncheck for the current user: checked means Allow, unchecked
      /// means Deny. Nodes without a TreeNode in cell 0 carry no right and are ignored.
      /// </summary>
      private void OnRightsAfterCheckNode(object sender, NodeEventArgs e)
      {
         if (this.loadingRights)
         {
            return;
         }

         if (e.Node[0] is TreeNode node)
         {
            this.SetAccessLevel(node.GetId(), e.Node.Checked ? AccessLevel.Allow : AccessLevel.Deny);
         }
      }

      /// <summary>
      /// Stores node states that the tree changes on its own while recursive checking is on.
      /// </summary>
      private void OnRightsNodeChanged(object sender, NodeChangedEventArgs e)
      {
         if (this.loadingRights)
         {
            return;
         }

         // With recursive checking off, OnRightsAfterCheckNode alone stores the clicked node. With
         // it on, the tree also changes parents and children, and this handler stores those nodes
         // too.
         if (this.rightsTree.OptionsBehavior.AllowRecursiveNodeChecking)
         {
            if (e.Node[0] is TreeNode node)
            {
               // The handler does not filter on e.ChangeType, so each reported change stores the
               // node's current state: Checked and Indeterminate become Allow, Unchecked becomes
               // Deny. Example: if checking one of three children turns their parent
               // Indeterminate, the parent is stored as Allow.
               this.SetAccessLevel(node.GetId(), (e.Node.CheckState == CheckState.Checked) || (e.Node.CheckState == CheckState.Indeterminate)
                  ? AccessLevel.Allow
                  : AccessLevel.Deny);
            }
         }
      }

      /// <summary>
      /// Commits or discards the session's edits once the form has closed, before the Closed event
      /// is passed on.
      /// </summary>
      protected override void OnClosed(EventArgs e)
      {
         if (this.closingByButton)
         {
            // Keeps OnUsersFocusedRowChanged idle while row ids change below.
            this.saving = true;
            if (this.saveOnClose)
            {
               // Users with a negative id are not yet stored. Each one, in table row order, gets
               // the next id from the store, and the dictionary records old id to new. Example:
               // rows -1 and -2 with GetNextId returning 7 become 7 and 8, giving {-1: 7, -2: 8}.
               int nextId = this.usersData.GetNextId();
               Dictionary<int, int> dictionary = new Dictionary<int, int>();
               foreach (DataRow row in this.usersView.Table.Rows)
               {
                  // Rows with an id of zero or more keep it unchanged.
                  int userId = (int) row["IDADMUZYTKOWNICY"];
                  if (userId < 0)
                  {
                     dictionary.Add(userId, nextId);
                     row["IDADMUZYTKOWNICY"] = nextId;
                     nextId++;
                  }
               }

               // Users are written before rights, so the new ids already exist in the users table
               // when rights rows refer to them.
               this.usersData.ZapiszZmiany();
               // The translating overload is used only when some id changed; otherwise every key
               // in the rights map is already a stored id.
               if (dictionary.Count > 0)
               {
                  UsersForm.SaveAccessRights(dictionary);
               }
               else
               {
                  UsersForm.SaveAccessRights();
               }

               // The mode setting is stored only on OK, so Cancel also drops a mode change.
               UstawieniaHelper.SetInt("START_TRYB_ZAAWANSOWANY", this.advancedMode ? 1 : 0);
               // Reloading from the store makes the shared map hold the saved ids instead of the
               // negative keys used during the session.
               UsersForm.LoadAccessRights();
            }

            this.saving = false;
         }

         if (!this.saveOnClose)
         {
            // Nothing was saved (Cancel or closing the window), so the unsaved edits are dropped
            // from the shared rights map.
            UsersForm.LoadAccessRights();
         }

         // Closed subscribers run only after the save or the reload above has finished.
         base.OnClosed(e);
      }

      /// <summary>
      /// Replaces the static rights map with a fresh copy from UserHelper, dropping in-memory edits
      /// for every user, not just one. Being static, it works without a form instance.
      /// </summary>
      public static void LoadAccessRights()
      {
         RightsManager.UserPluginAccessLevel = UserHelper.LoadAccessRights();
      }

      /// <summary>
      /// Writes every entry of the shared rights map into the rights table, reusing the table's
      /// existing rows by position and appending rows once the map has more entries than the table
      /// has rows. User keys below zero are translated through idEquivalents, so each negative key
      /// in the map must be present there or the lookup throws.
      /// </summary>
      public static void SaveAccessRights(Dictionary<int, int> idEquivalents)
      {
         CBDAdmAccessRights cbdAdmAccessRights = new CBDAdmAccessRights(CBDPolaczenie.Connection);
         DataTable table = cbdAdmAccessRights.DajUprawnienia();
         int rowIndex = 0;
         foreach (KeyValuePair<int, PluginAccessLevel> keyValuePair in RightsManager.UserPluginAccessLevel.InternalDictionary)
         {
            int key = keyValuePair.Key;
            if (key < 0)
            {
               // Only negative keys are looked up; keys of zero or more are already stored ids and
               // are written as they are.
               key = idEquivalents[keyValuePair.Key];
            }

            foreach (KeyValuePair<Guid, AccessLevel> internalDictionary in keyValuePair.Value.InternalDictionary)
            {
               int level = 0;
               Guid guid = internalDictionary.Key;
               // Stored level codes: Deny and AllowForFocused become 0, Default 1, Allow 2; a
               // value not listed here keeps 0.
               switch (internalDictionary.Value)
               {
                  case AccessLevel.Deny:
                  case AccessLevel.AllowForFocused:
                     level = 0;
                     break;
                  case AccessLevel.Default:
                     level = 1;
                     break;
                  case AccessLevel.Allow:
                     level = 2;
                     break;
               }

               DataRow row;
               // The n-th map entry overwrites the n-th table row, whatever that row held before;
               // only once n reaches the row count is a new row added.
               if (rowIndex < table.Rows.Count)
               {
                  row = table.Rows[rowIndex];
               }
               else
               {
                  row = table.NewRow();
                  table.Rows.Add(row);
               }

               row["IDADMUZYTKOWNICY"] = key;
               // The plugin id is stored as the upper-case hyphenated Guid text, the same form
               // BuildSequenceItems uses for warehouse ids.
               row["IDPLUGIN"] = guid.ToString().ToUpperInvariant();
               row["POZIOM"] = level;
               // KLUCZ is a hash over the three values just written, joined with semicolons and
               // read back from the row. Example: user 7 with level 2 gives the text
               // "7;<upper-case guid>;2" before hashing.
               string aText = string.Format("{0};{1};{2}", row["IDADMUZYTKOWNICY"], row["IDPLUGIN"], row["POZIOM"]);
               row["KLUCZ"] = GlobalHelper.HashString(aText);
               ++rowIndex;
            }
         }

         // All row changes of the rights table go to the store in this one call.
         cbdAdmAccessRights.ZapiszZmiany();
      }

      /// <summary>
      /// Same as the overload above but without id translation: every user key is written
      /// unchanged. OnClosed uses it when no new user needed an id.
      /// </summary>
      public static void SaveAccessRights()
      {
         CBDAdmAccessRights cbdAdmAccessRights = new CBDAdmAccessRights(CBDPolaczenie.Connection);
         DataTable table = cbdAdmAccessRights.DajUprawnienia();
         int rowIndex = 0;
         foreach (KeyValuePair<int, PluginAccessLevel> keyValuePair in RightsManager.UserPluginAccessLevel.InternalDictionary)
         {
            int key = keyValuePair.Key;
            foreach (KeyValuePair<Guid, AccessLevel> internalDictionary in keyValuePair.Value.InternalDictionary)
            {
               int level = 0;
               Guid guid = internalDictionary.Key;
               // Same level codes as in the other overload: 0 for Deny and AllowForFocused, 1 for
               // Default, 2 for Allow.
               switch (internalDictionary.Value)
               {
                  case AccessLevel.Deny:
                  case AccessLevel.AllowForFocused:
                     level = 0;
                     break;
                  case AccessLevel.Default:
                     level = 1;
                     break;
                  case AccessLevel.Allow:
                     level = 2;
                     break;
               }

               DataRow row;
               // Rows are reused by position and appended past the end, as in the other overload.
               if (rowIndex < table.Rows.Count)
               {
                  row = table.Rows[rowIndex];
               }
               else
               {
                  row = table.NewRow();
                  table.Rows.Add(row);
               }

               row["IDADMUZYTKOWNICY"] = key;
               row["IDPLUGIN"] = guid.ToString().ToUpperInvariant();
               row["POZIOM"] = level;
               // The hash input is "user;GUID;level" read back from the row, as in the other
               // overload.
               string aText = string.Format("{0};{1};{2}", row["IDADMUZYTKOWNICY"], row["IDPLUGIN"], row["POZIOM"]);
               row["KLUCZ"] = GlobalHelper.HashString(aText);
               ++rowIndex;
            }
         }

         cbdAdmAccessRights.ZapiszZmiany();
      }

      /// <summary>
      /// Reads all users into a new list without needing a form: it opens its own users adapter,
      /// disposed when the using block ends, and maps the same eight columns as LoadUserProfiles.
      /// DoUsuniecia is not set here.
      /// </summary>
      internal static List<UserProfile> GetUserProfiles()
      {
         List<UserProfile> userProfileList = new List<UserProfile>();
         using (CBDAdmUzytkownicy cbdAdmUzytkownicy = new CBDAdmUzytkownicy(CBDPolaczenie.Connection))
         {
            foreach (DataRowView userprofile in cbdAdmUzytkownicy.DajUzytkownikow())
            {
               UserProfile userProfile = new UserProfile()
               {
                  Id = DataGettingHelper.ToInt(userprofile["IDADMUZYTKOWNICY"]),
                  Nazwa = DataGettingHelper.ToString(userprofile["NAZWA"]),
                  Opis = DataGettingHelper.ToString(userprofile["OPIS"]),
                  Haslo = DataGettingHelper.ToString(userprofile["HASLO"]),
                  DataUtworzenia = DataGettingHelper.ToDateTime(userprofile["DATAUTWORZENIA"]),
                  DataWaznosci = DataGettingHelper.ToDateTime(userprofile["DATAWAZNOSCI"]),
                  Admin = DataGettingHelper.ToBool(userprofile["ADMIN"]),
                  Klucz = DataGettingHelper.ToString(userprofile["KLUCZ"])
               };
               userProfileList.Add(userProfile);
            }
         }

         return userProfileList;
      }

      /// <summary>
      /// Builds the fixed rights hierarchy from AccessMenuItem(guid text, name, Icon value), where
      /// the Icon value goes to TreeNode. The root uses -1 and is never shown: AddNodes
      /// starts from the collection that CreateTreeNode filled with the root's children.
      /// </summary>
      private void BuildAccessTree()
      {
         // Items are (guid text, display name, Icon). Rights are stored by TreeNode.GetId, so a
         // right is told apart by its guid argument and not by its label; for example, several
         // groups under the fourth top-level item repeat the same name arguments with different
         // guid arguments. The third top-level item takes its children from BuildSequenceItems.
         AccessMenuItem menuItem =
            new AccessMenuItem(StringTable.a(-1229318157), StringTable.a(-1229318114), -1)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229245480), StringTable.a(-1229318071), 0)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229318049), StringTable.a(-1229220466), 11),
                        new AccessMenuItem(StringTable.a(-1229318006), StringTable.a(-1229317967), 11),
                        new AccessMenuItem(StringTable.a(-1229317938), StringTable.a(-1229317899), 11),
                        new AccessMenuItem(StringTable.a(-1229317872), StringTable.a(-1229317825), 13),
                        new AccessMenuItem(StringTable.a(-1229317794), StringTable.a(-1229317755), 11)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245433), StringTable.a(-1229317714), 1)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229317697), StringTable.a(-1229317654), 11),
                        new AccessMenuItem(StringTable.a(-1229317631), StringTable.a(-1229317588), 11),
                        new AccessMenuItem(StringTable.a(-1229317564), StringTable.a(-1229317517), 11),
                        new AccessMenuItem(StringTable.a(-1229317495), StringTable.a(-1229317825), 13),
                        new AccessMenuItem(StringTable.a(-1229317452), StringTable.a(-1229317755), 11)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245390), StringTable.a(-1229247494), 2)
                  {
                     Children = this.BuildSequenceItems()
                  },
                  new AccessMenuItem(StringTable.a(-1229245562), StringTable.a(-1229317405), 3)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229317386), StringTable.a(-1229194569), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229317347), StringTable.a(-1229317304), 11),
                              new AccessMenuItem(StringTable.a(-1229317280), StringTable.a(-1229317233), 11),
                              new AccessMenuItem(StringTable.a(-1229317216), StringTable.a(-1229317169), 11),
                              new AccessMenuItem(StringTable.a(-1229317146), StringTable.a(-1229317107), 11),
                              new AccessMenuItem(StringTable.a(-1229317078), StringTable.a(-1229317039), 11),
                              new AccessMenuItem(StringTable.a(-1229317009), StringTable.a(-1229316966), 12),
                              new AccessMenuItem(StringTable.a(-1229316879), StringTable.a(-1229316836), 12),
                              new AccessMenuItem(StringTable.a(-1229316719), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229316676), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229316593), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229316493), StringTable.a(-1229322993), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229316450), StringTable.a(-1229317304), 11),
                              new AccessMenuItem(StringTable.a(-1229316411), StringTable.a(-1229317233), 11),
                              new AccessMenuItem(StringTable.a(-1229316368), StringTable.a(-1229317169), 11),
                              new AccessMenuItem(StringTable.a(-1229316321), StringTable.a(-1229317107), 11),
                              new AccessMenuItem(StringTable.a(-1229316278), StringTable.a(-1229316239), 11),
                              new AccessMenuItem(StringTable.a(-1229316184), StringTable.a(-1229316137), 11),
                              new AccessMenuItem(StringTable.a(-1229316110), StringTable.a(-1229317039), 11),
                              new AccessMenuItem(StringTable.a(-1229316071), StringTable.a(-1229316966), 12),
                              new AccessMenuItem(StringTable.a(-1229316028), StringTable.a(-1229316836), 12),
                              new AccessMenuItem(StringTable.a(-1229315981), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229315938), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229315899), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229315856), StringTable.a(-1229322653), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229315809), StringTable.a(-1229317304), 11),
                              new AccessMenuItem(StringTable.a(-1229315766), StringTable.a(-1229317233), 11),
                              new AccessMenuItem(StringTable.a(-1229315727), StringTable.a(-1229317169), 11),
                              new AccessMenuItem(StringTable.a(-1229315684), StringTable.a(-1229317107), 11),
                              new AccessMenuItem(StringTable.a(-1229315637), StringTable.a(-1229316239), 11),
                              new AccessMenuItem(StringTable.a(-1229315594), StringTable.a(-1229316137), 11),
                              new AccessMenuItem(StringTable.a(-1229315555), StringTable.a(-1229317039), 11),
                              new AccessMenuItem(StringTable.a(-1229315512), StringTable.a(-1229316966), 12),
                              new AccessMenuItem(StringTable.a(-1229315465), StringTable.a(-1229316836), 12),
                              new AccessMenuItem(StringTable.a(-1229315422), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229315383), StringTable.a(-1229316629), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229315340), StringTable.a(-1229322880), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229315293), StringTable.a(-1229317304), 11),
                              new AccessMenuItem(StringTable.a(-1229315250), StringTable.a(-1229317233), 11),
                              new AccessMenuItem(StringTable.a(-1229315211), StringTable.a(-1229317169), 11),
                              new AccessMenuItem(StringTable.a(-1229315168), StringTable.a(-1229317107), 11),
                              new AccessMenuItem(StringTable.a(-1229315121), StringTable.a(-1229316239), 11),
                              new AccessMenuItem(StringTable.a(-1229315078), StringTable.a(-1229316137), 11),
                              new AccessMenuItem(StringTable.a(-1229315039), StringTable.a(-1229317039), 11),
                              new AccessMenuItem(StringTable.a(-1229314996), StringTable.a(-1229316966), 12),
                              new AccessMenuItem(StringTable.a(-1229314949), StringTable.a(-1229316836), 12),
                              new AccessMenuItem(StringTable.a(-1229314906), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229314867), StringTable.a(-1229314824), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229314797), StringTable.a(-1229317304), 11),
                              new AccessMenuItem(StringTable.a(-1229314754), StringTable.a(-1229317233), 11),
                              new AccessMenuItem(StringTable.a(-1229314715), StringTable.a(-1229317169), 11),
                              new AccessMenuItem(StringTable.a(-1229314672), StringTable.a(-1229317107), 11),
                              new AccessMenuItem(StringTable.a(-1229314625), StringTable.a(-1229316239), 11),
                              new AccessMenuItem(StringTable.a(-1229314582), StringTable.a(-1229316137), 11),
                              new AccessMenuItem(StringTable.a(-1229314543), StringTable.a(-1229317039), 11),
                              new AccessMenuItem(StringTable.a(-1229314500), StringTable.a(-1229316966), 12),
                              new AccessMenuItem(StringTable.a(-1229314453), StringTable.a(-1229316836), 12),
                              new AccessMenuItem(StringTable.a(-1229314410), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229314371), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229314328), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229314281), StringTable.a(-1229322481), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229314238), StringTable.a(-1229314199), 11),
                              new AccessMenuItem(StringTable.a(-1229314170), StringTable.a(-1229314131), 11),
                              new AccessMenuItem(StringTable.a(-1229314105), StringTable.a(-1229314062), 11),
                              new AccessMenuItem(StringTable.a(-1229314038), StringTable.a(-1229313999), 11),
                              new AccessMenuItem(StringTable.a(-1229313969), StringTable.a(-1229313926), 11),
                              new AccessMenuItem(StringTable.a(-1229313869), StringTable.a(-1229313826), 11),
                              new AccessMenuItem(StringTable.a(-1229313798), StringTable.a(-1229313759), 11),
                              new AccessMenuItem(StringTable.a(-1229313732), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229313685), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229313642), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229313603), StringTable.a(-1229322536), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229313560), StringTable.a(-1229313513), 11),
                              new AccessMenuItem(StringTable.a(-1229313492), StringTable.a(-1229313445), 11),
                              new AccessMenuItem(StringTable.a(-1229313427), StringTable.a(-1229313384), 11),
                              new AccessMenuItem(StringTable.a(-1229313360), StringTable.a(-1229313313), 11),
                              new AccessMenuItem(StringTable.a(-1229313291), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229313248), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229313201), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229313158), StringTable.a(-1229313119), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229313074), StringTable.a(-1229313035), 11),
                              new AccessMenuItem(StringTable.a(-1229313011), StringTable.a(-1229312968), 11),
                              new AccessMenuItem(StringTable.a(-1229312947), StringTable.a(-1229312904), 11),
                              new AccessMenuItem(StringTable.a(-1229312877), StringTable.a(-1229312834), 11),
                              new AccessMenuItem(StringTable.a(-1229312809), StringTable.a(-1229312766), 11),
                              new AccessMenuItem(StringTable.a(-1229312715), StringTable.a(-1229312672), 11),
                              new AccessMenuItem(StringTable.a(-1229312641), StringTable.a(-1229312598), 11),
                              new AccessMenuItem(StringTable.a(-1229312576), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229312529), StringTable.a(-1229312486), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229312465), StringTable.a(-1229313035), 11),
                              new AccessMenuItem(StringTable.a(-1229312422), StringTable.a(-1229312968), 11),
                              new AccessMenuItem(StringTable.a(-1229312383), StringTable.a(-1229312904), 11),
                              new AccessMenuItem(StringTable.a(-1229312340), StringTable.a(-1229312834), 11),
                              new AccessMenuItem(StringTable.a(-1229312293), StringTable.a(-1229312598), 11),
                              new AccessMenuItem(StringTable.a(-1229312250), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229312211), StringTable.a(-1229312168), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229312138), StringTable.a(-1229312099), 11),
                              new AccessMenuItem(StringTable.a(-1229312073), StringTable.a(-1229312030), 11),
                              new AccessMenuItem(StringTable.a(-1229312015), StringTable.a(-1229311972), 11),
                              new AccessMenuItem(StringTable.a(-1229311951), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229311908), StringTable.a(-1229321647), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229311861), StringTable.a(-1229311818), 11),
                              new AccessMenuItem(StringTable.a(-1229311793), StringTable.a(-1229311750), 11),
                              new AccessMenuItem(StringTable.a(-1229311732), StringTable.a(-1229311685), 11),
                              new AccessMenuItem(StringTable.a(-1229311661), StringTable.a(-1229311618), 11),
                              new AccessMenuItem(StringTable.a(-1229311596), StringTable.a(-1229311549), 11),
                              new AccessMenuItem(StringTable.a(-1229311496), StringTable.a(-1229311449), 11),
                              new AccessMenuItem(StringTable.a(-1229311421), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229311378), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229311339), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229311296), StringTable.a(-1229311249), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229311188), StringTable.a(-1229311141), 11),
                              new AccessMenuItem(StringTable.a(-1229311124), StringTable.a(-1229311077), 11),
                              new AccessMenuItem(StringTable.a(-1229311063), StringTable.a(-1229311020), 11),
                              new AccessMenuItem(StringTable.a(-1229311000), StringTable.a(-1229310953), 11),
                              new AccessMenuItem(StringTable.a(-1229310935), StringTable.a(-1229310892), 11),
                              new AccessMenuItem(StringTable.a(-1229310843), StringTable.a(-1229310800), 11),
                              new AccessMenuItem(StringTable.a(-1229310776), StringTable.a(-1229310729), 11),
                              new AccessMenuItem(StringTable.a(-1229310706), StringTable.a(-1229317755), 11),
                              new AccessMenuItem(StringTable.a(-1229310667), StringTable.a(-1229316629), 19),
                              new AccessMenuItem(StringTable.a(-1229310624), StringTable.a(-1229316550), 19)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229310577), StringTable.a(-1229310534), 10)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245523), StringTable.a(-1229321782), 4)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229310461), StringTable.a(-1229310418), 11),
                        new AccessMenuItem(StringTable.a(-1229310393), StringTable.a(-1229310350), 11),
                        new AccessMenuItem(StringTable.a(-1229310332), StringTable.a(-1229310285), 11),
                        new AccessMenuItem(StringTable.a(-1229310261), StringTable.a(-1229310218), 11),
                        new AccessMenuItem(StringTable.a(-1229310196), StringTable.a(-1229310149), 12),
                        new AccessMenuItem(StringTable.a(-1229310058), StringTable.a(-1229310019), 12),
                        new AccessMenuItem(StringTable.a(-1229309898), StringTable.a(-1229317755), 11),
                        new AccessMenuItem(StringTable.a(-1229309859), StringTable.a(-1229316629), 19),
                        new AccessMenuItem(StringTable.a(-1229309816), StringTable.a(-1229316550), 19)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245261), StringTable.a(-1229322158), 5)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229309769), StringTable.a(-1229309726), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229309711), StringTable.a(-1229309668), 11),
                              new AccessMenuItem(StringTable.a(-1229309638), StringTable.a(-1229309599), 11),
                              new AccessMenuItem(StringTable.a(-1229309576), StringTable.a(-1229309529), 11),
                              new AccessMenuItem(StringTable.a(-1229309508), StringTable.a(-1229309461), 11),
                              new AccessMenuItem(StringTable.a(-1229309434), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229309395), StringTable.a(-1229309352), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229309329), StringTable.a(-1229309668), 11),
                              new AccessMenuItem(StringTable.a(-1229309286), StringTable.a(-1229309599), 11),
                              new AccessMenuItem(StringTable.a(-1229309247), StringTable.a(-1229309529), 11),
                              new AccessMenuItem(StringTable.a(-1229309204), StringTable.a(-1229309461), 11),
                              new AccessMenuItem(StringTable.a(-1229309157), StringTable.a(-1229317755), 11)
                           }
                        }
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245218), StringTable.a(-1229309114), 15)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229309103), StringTable.a(-1229309060), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229309044), StringTable.a(-1229308997), 11),
                              new AccessMenuItem(StringTable.a(-1229308977), StringTable.a(-1229308934), 11),
                              new AccessMenuItem(StringTable.a(-1229308917), StringTable.a(-1229308874), 11),
                              new AccessMenuItem(StringTable.a(-1229308859), StringTable.a(-1229308816), 11),
                              new AccessMenuItem(StringTable.a(-1229308792), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229308745), StringTable.a(-1229308702), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229308681), StringTable.a(-1229308638), 11),
                              new AccessMenuItem(StringTable.a(-1229308613), StringTable.a(-1229308570), 11),
                              new AccessMenuItem(StringTable.a(-1229308552), StringTable.a(-1229308505), 11),
                              new AccessMenuItem(StringTable.a(-1229308481), StringTable.a(-1229308438), 11),
                              new AccessMenuItem(StringTable.a(-1229308416), StringTable.a(-1229308369), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229308344), StringTable.a(-1229308297), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229308260), StringTable.a(-1229308638), 11),
                              new AccessMenuItem(StringTable.a(-1229308213), StringTable.a(-1229308570), 11),
                              new AccessMenuItem(StringTable.a(-1229308170), StringTable.a(-1229308505), 11),
                              new AccessMenuItem(StringTable.a(-1229308131), StringTable.a(-1229308438), 11),
                              new AccessMenuItem(StringTable.a(-1229308088), StringTable.a(-1229308369), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229308041), StringTable.a(-1229307998), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229307978), StringTable.a(-1229307939), 11),
                              new AccessMenuItem(StringTable.a(-1229307905), StringTable.a(-1229307862), 11),
                              new AccessMenuItem(StringTable.a(-1229307839), StringTable.a(-1229307796), 11),
                              new AccessMenuItem(StringTable.a(-1229307767), StringTable.a(-1229307724), 11),
                              new AccessMenuItem(StringTable.a(-1229307686), StringTable.a(-1229307647), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229307610), StringTable.a(-1229307571), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229307546), StringTable.a(-1229307507), 13)
                              {
                                 // A group holding further groups: the leaves here sit four levels
                                 // below the hidden root.
                                 Children = new List<AccessMenuItem>()
                                 {
                                    new AccessMenuItem(StringTable.a(-1229307452), StringTable.a(-1229307405), 11),
                                    new AccessMenuItem(StringTable.a(-1229307330), StringTable.a(-1229307291), 11),
                                    new AccessMenuItem(StringTable.a(-1229307218), StringTable.a(-1229307179), 11),
                                    new AccessMenuItem(StringTable.a(-1229307102), StringTable.a(-1229307063), 11),
                                    new AccessMenuItem(StringTable.a(-1229306980), StringTable.a(-1229306933), 11),
                                    new AccessMenuItem(StringTable.a(-1229306856), StringTable.a(-1229306809), 11)
                                 }
                              },
                              new AccessMenuItem(StringTable.a(-1229306712), StringTable.a(-1229306665), 13)
                              {
                                 Children = new List<AccessMenuItem>()
                                 {
                                    new AccessMenuItem(StringTable.a(-1229306637), StringTable.a(-1229306594), 11),
                                    new AccessMenuItem(StringTable.a(-1229306560), StringTable.a(-1229306513), 11),
                                    new AccessMenuItem(StringTable.a(-1229306478), StringTable.a(-1229306439), 11),
                                    new AccessMenuItem(StringTable.a(-1229306398), StringTable.a(-1229306359), 11),
                                    new AccessMenuItem(StringTable.a(-1229306313), StringTable.a(-1229306270), 11)
                                 }
                              }
                           }
                        }
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245179), StringTable.a(-1229306229), 8),
                  new AccessMenuItem(StringTable.a(-1229245308), StringTable.a(-1229321736), 14)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229306217), StringTable.a(-1229306174), 11),
                        new AccessMenuItem(StringTable.a(-1229306155), StringTable.a(-1229306112), 11),
                        new AccessMenuItem(StringTable.a(-1229306092), StringTable.a(-1229306045), 11),
                        new AccessMenuItem(StringTable.a(-1229306027), StringTable.a(-1229305984), 11),
                        new AccessMenuItem(StringTable.a(-1229305960), StringTable.a(-1229305913), 11),
                        new AccessMenuItem(StringTable.a(-1229305864), StringTable.a(-1229305817), 11),
                        new AccessMenuItem(StringTable.a(-1229305795), StringTable.a(-1229305752), 12),
                        new AccessMenuItem(StringTable.a(-1229305663), StringTable.a(-1229305620), 12),
                        new AccessMenuItem(StringTable.a(-1229305501), StringTable.a(-1229317755), 11),
                        new AccessMenuItem(StringTable.a(-1229305458), StringTable.a(-1229316629), 19),
                        new AccessMenuItem(StringTable.a(-1229305419), StringTable.a(-1229316550), 19)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245351), StringTable.a(-1229321421), 7)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229305376), StringTable.a(-1229305329), 11),
                        new AccessMenuItem(StringTable.a(-1229305308), StringTable.a(-1229305261), 11),
                        new AccessMenuItem(StringTable.a(-1229305243), StringTable.a(-1229305200), 11),
                        new AccessMenuItem(StringTable.a(-1229305176), StringTable.a(-1229305129), 12),
                        new AccessMenuItem(StringTable.a(-1229305036), StringTable.a(-1229304989), 12),
                        new AccessMenuItem(StringTable.a(-1229304872), StringTable.a(-1229317755), 11),
                        new AccessMenuItem(StringTable.a(-1229304825), StringTable.a(-1229316629), 19),
                        new AccessMenuItem(StringTable.a(-1229304782), StringTable.a(-1229316550), 19)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245136), StringTable.a(-1229304743), 6),
                  new AccessMenuItem(StringTable.a(-1229245089), StringTable.a(-1229304725), 20)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229304709), StringTable.a(-1229304666), 11),
                        new AccessMenuItem(StringTable.a(-1229304642), StringTable.a(-1229304603), 11),
                        new AccessMenuItem(StringTable.a(-1229304578), StringTable.a(-1229304539), 11)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245046), StringTable.a(-1229304516), 16)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229304501), StringTable.a(-1229304458), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229304389), StringTable.a(-1229309668), 11),
                              new AccessMenuItem(StringTable.a(-1229304346), StringTable.a(-1229309599), 11),
                              new AccessMenuItem(StringTable.a(-1229304307), StringTable.a(-1229309529), 11),
                              new AccessMenuItem(StringTable.a(-1229304264), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229304217), StringTable.a(-1229304174), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229304115), StringTable.a(-1229309668), 11),
                              new AccessMenuItem(StringTable.a(-1229304072), StringTable.a(-1229309599), 11),
                              new AccessMenuItem(StringTable.a(-1229304025), StringTable.a(-1229309529), 11),
                              new AccessMenuItem(StringTable.a(-1229303982), StringTable.a(-1229317755), 11)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229303943), StringTable.a(-1229303900), 13)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229303827), StringTable.a(-1229309668), 11),
                              new AccessMenuItem(StringTable.a(-1229303784), StringTable.a(-1229309599), 11),
                              new AccessMenuItem(StringTable.a(-1229303737), StringTable.a(-1229309529), 11),
                              new AccessMenuItem(StringTable.a(-1229303694), StringTable.a(-1229317755), 11)
                           }
                        }
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229245007), StringTable.a(-1229303655), 17)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229303632), StringTable.a(-1229322818), 13),
                        new AccessMenuItem(StringTable.a(-1229303585), StringTable.a(-1229303542), 13),
                        new AccessMenuItem(StringTable.a(-1229303529), StringTable.a(-1229318071), 13)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229244964), StringTable.a(-1229303486), 17)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229303467), StringTable.a(-1229322818), 13),
                        new AccessMenuItem(StringTable.a(-1229303424), StringTable.a(-1229303542), 13),
                        new AccessMenuItem(StringTable.a(-1229303377), StringTable.a(-1229318071), 13)
                     }
                  },
                  new AccessMenuItem(StringTable.a(-1229244874), StringTable.a(-1229303334), 18),
                  new AccessMenuItem(StringTable.a(-1229303310), StringTable.a(-1229303271), 18),
                  new AccessMenuItem(StringTable.a(-1229244917), StringTable.a(-1229303230), 9),
                  new AccessMenuItem(StringTable.a(-1229303217), StringTable.a(-1229303174), 10)
                  {
                     Children = new List<AccessMenuItem>()
                     {
                        new AccessMenuItem(StringTable.a(-1229303153), StringTable.a(-1229303110), 10),
                        new AccessMenuItem(StringTable.a(-1229303091), StringTable.a(-1229303048), 10)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229303031), StringTable.a(-1229302988), 12),
                              new AccessMenuItem(StringTable.a(-1229302976), StringTable.a(-1229302929), 12),
                              new AccessMenuItem(StringTable.a(-1229302886), StringTable.a(-1229243764), 12),
                              new AccessMenuItem(StringTable.a(-1229302847), StringTable.a(-1229302804), 12),
                              new AccessMenuItem(StringTable.a(-1229302780), StringTable.a(-1229302733), 12),
                              new AccessMenuItem(StringTable.a(-1229302700), StringTable.a(-1229302653), 12),
                              new AccessMenuItem(StringTable.a(-1229302630), StringTable.a(-1229302591), 12),
                              new AccessMenuItem(StringTable.a(-1229302553), StringTable.a(-1229302510), 12),
                              new AccessMenuItem(StringTable.a(-1229302481), StringTable.a(-1229302438), 12),
                              new AccessMenuItem(StringTable.a(-1229302419), StringTable.a(-1229302376), 12),
                              new AccessMenuItem(StringTable.a(-1229302342), StringTable.a(-1229302303), 12),
                              new AccessMenuItem(StringTable.a(-1229302281), StringTable.a(-1229302238), 12),
                              new AccessMenuItem(StringTable.a(-1229302181), StringTable.a(-1229202066), 12),
                              new AccessMenuItem(StringTable.a(-1229302138), StringTable.a(-1229318537), 12),
                              new AccessMenuItem(StringTable.a(-1229302099), StringTable.a(-1229302056), 12),
                              new AccessMenuItem(StringTable.a(-1229302028), StringTable.a(-1229301981), 12),
                              new AccessMenuItem(StringTable.a(-1229301953), StringTable.a(-1229195564), 12),
                              new AccessMenuItem(StringTable.a(-1229301910), StringTable.a(-1229301871), 12)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229301816), StringTable.a(-1229301769), 10)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229301748), StringTable.a(-1229301701), 12),
                              new AccessMenuItem(StringTable.a(-1229301638), StringTable.a(-1229301599), 12),
                              new AccessMenuItem(StringTable.a(-1229301568), StringTable.a(-1229301521), 12),
                              new AccessMenuItem(StringTable.a(-1229301499), StringTable.a(-1229301456), 12),
                              new AccessMenuItem(StringTable.a(-1229301435), StringTable.a(-1229301392), 12),
                              new AccessMenuItem(StringTable.a(-1229301357), StringTable.a(-1229301314), 12)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229301257), StringTable.a(-1229301214), 10)
                        {
                           Children = new List<AccessMenuItem>()
                           {
                              new AccessMenuItem(StringTable.a(-1229301204), StringTable.a(-1229301157), 12),
                              new AccessMenuItem(StringTable.a(-1229301066), StringTable.a(-1229301027), 12),
                              new AccessMenuItem(StringTable.a(-1229300966), StringTable.a(-1229300927), 12),
                              new AccessMenuItem(StringTable.a(-1229300822), StringTable.a(-1229300783), 12),
                              new AccessMenuItem(StringTable.a(-1229300760), StringTable.a(-1229300713), 12),
                              new AccessMenuItem(StringTable.a(-1229300638), StringTable.a(-1229300599), 12)
                           }
                        },
                        new AccessMenuItem(StringTable.a(-1229300579), StringTable.a(-1229300536), 10)
                     }
                  }
               }
            };
         // The two columns must match the object array AddNodes passes for each node. Column 0 is
         // hidden and holds the TreeNode that every handler reads through e.Node[0]. Column
         // 1 is the only visible one.
         AccessMenuItem node = menuItem;
         // The whole item tree is turned into TreeNode objects before any tree-list work starts.
         TreeNode treeListNode = this.CreateTreeNode(node);
         // The column changes are batched between BeginUpdate and EndUpdate.
         this.rightsTree.BeginUpdate();
         this.rightsTree.Columns.Add();
         this.rightsTree.Columns[0].VisibleIndex = -1;
         this.rightsTree.Columns.Add();
         this.rightsTree.Columns[1].VisibleIndex = 0;
         this.rightsTree.EndUpdate();
         // Nodes are added in unbound mode, each with its own object array, so their creation is
         // wrapped in BeginUnboundLoad and EndUnboundLoad.
         this.rightsTree.BeginUnboundLoad();
         this.AddNodes(this.rightsTree.Nodes, treeListNode.GetChildren());
         this.rightsTree.EndUnboundLoad();
      }

      /// <summary>
      /// Builds the children of one top-level area: nine fixed groups, followed by one leaf per
      /// warehouse found in the database cache. Warehouse leaves use the warehouse Guid as the
      /// right id, so a right stays with its warehouse and not with its name.
      /// </summary>
      private List<AccessMenuItem> BuildSequenceItems()
      {
         List<AccessMenuItem> accessMenuItemList = new List<AccessMenuItem>()
         {
            new AccessMenuItem(StringTable.a(-1229300508), StringTable.a(-1229303542), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229300461), StringTable.a(-1229300418), 11),
                  new AccessMenuItem(StringTable.a(-1229300399), StringTable.a(-1229300356), 11),
                  new AccessMenuItem(StringTable.a(-1229300336), StringTable.a(-1229300289), 11),
                  new AccessMenuItem(StringTable.a(-1229300271), StringTable.a(-1229300228), 11),
                  new AccessMenuItem(StringTable.a(-1229300197), StringTable.a(-1229300154), 11),
                  new AccessMenuItem(StringTable.a(-1229300089), StringTable.a(-1229300046), 11),
                  new AccessMenuItem(StringTable.a(-1229299957), StringTable.a(-1229299914), 11),
                  new AccessMenuItem(StringTable.a(-1229299882), StringTable.a(-1229299843), 11),
                  new AccessMenuItem(StringTable.a(-1229299819), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229299776), StringTable.a(-1229299729), 13),
                  new AccessMenuItem(StringTable.a(-1229299650), StringTable.a(-1229299611), 13),
                  new AccessMenuItem(StringTable.a(-1229299568), StringTable.a(-1229299521), 13),
                  new AccessMenuItem(StringTable.a(-1229299438), StringTable.a(-1229299399), 13),
                  new AccessMenuItem(StringTable.a(-1229299357), StringTable.a(-1229299314), 13),
                  new AccessMenuItem(StringTable.a(-1229299279), StringTable.a(-1229299236), 13),
                  new AccessMenuItem(StringTable.a(-1229299195), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229299152), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229299105), StringTable.a(-1229299062), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229299047), StringTable.a(-1229299004), 11),
                  new AccessMenuItem(StringTable.a(-1229298961), StringTable.a(-1229298918), 11),
                  new AccessMenuItem(StringTable.a(-1229298885), StringTable.a(-1229298842), 11),
                  new AccessMenuItem(StringTable.a(-1229298805), StringTable.a(-1229317755), 11)
               }
            },
            new AccessMenuItem(StringTable.a(-1229298762), StringTable.a(-1229298723), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229298694), StringTable.a(-1229298655), 11),
                  new AccessMenuItem(StringTable.a(-1229298628), StringTable.a(-1229298581), 11),
                  new AccessMenuItem(StringTable.a(-1229298557), StringTable.a(-1229298514), 11),
                  new AccessMenuItem(StringTable.a(-1229298492), StringTable.a(-1229298445), 11),
                  new AccessMenuItem(StringTable.a(-1229298417), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229298374), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229298335), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229298292), StringTable.a(-1229223182), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229298245), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229298202), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229298163), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229298120), StringTable.a(-1229309461), 11),
                  new AccessMenuItem(StringTable.a(-1229298073), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229298030), StringTable.a(-1229297991), 12),
                  new AccessMenuItem(StringTable.a(-1229297908), StringTable.a(-1229297861), 12),
                  new AccessMenuItem(StringTable.a(-1229297756), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229297709), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229297666), StringTable.a(-1229223234), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229297627), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229297584), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229297537), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229297494), StringTable.a(-1229309461), 11),
                  new AccessMenuItem(StringTable.a(-1229297455), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229297412), StringTable.a(-1229297365), 12),
                  new AccessMenuItem(StringTable.a(-1229297282), StringTable.a(-1229297243), 12),
                  new AccessMenuItem(StringTable.a(-1229297130), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229297091), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229297048), StringTable.a(-1229223357), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229297001), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229296958), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229296919), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229296876), StringTable.a(-1229309461), 11),
                  new AccessMenuItem(StringTable.a(-1229296829), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229296786), StringTable.a(-1229296747), 12),
                  new AccessMenuItem(StringTable.a(-1229296664), StringTable.a(-1229296617), 12),
                  new AccessMenuItem(StringTable.a(-1229296512), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229296465), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229296422), StringTable.a(-1229223393), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229296383), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229296340), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229296293), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229296250), StringTable.a(-1229309461), 11),
                  new AccessMenuItem(StringTable.a(-1229296211), StringTable.a(-1229317755), 11),
                  new AccessMenuItem(StringTable.a(-1229296168), StringTable.a(-1229296121), 12),
                  new AccessMenuItem(StringTable.a(-1229296038), StringTable.a(-1229295999), 12),
                  new AccessMenuItem(StringTable.a(-1229295886), StringTable.a(-1229316629), 19),
                  new AccessMenuItem(StringTable.a(-1229295847), StringTable.a(-1229316550), 19)
               }
            },
            new AccessMenuItem(StringTable.a(-1229295804), StringTable.a(-1229223841), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229295757), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229295714), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229295675), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229295632), StringTable.a(-1229309461), 11),
                  new AccessMenuItem(StringTable.a(-1229295585), StringTable.a(-1229317755), 11)
               }
            },
            new AccessMenuItem(StringTable.a(-1229295542), StringTable.a(-1229295503), 13)
            {
               Children = new List<AccessMenuItem>()
               {
                  new AccessMenuItem(StringTable.a(-1229295478), StringTable.a(-1229309668), 11),
                  new AccessMenuItem(StringTable.a(-1229295439), StringTable.a(-1229309599), 11),
                  new AccessMenuItem(StringTable.a(-1229295396), StringTable.a(-1229309529), 11),
                  new AccessMenuItem(StringTable.a(-1229295349), StringTable.a(-1229317755), 11)
               }
            }
         };
         // The cache is read while the form is being constructed, so a warehouse added later gets
         // a tree entry only in a form created after that.
         foreach (IMagazyn magazyn in DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
         {
            // Upper-case "D" Guid text, matching how SaveAccessRights writes plugin ids; these
            // leaves take Icon 12 and have no children.
            accessMenuItemList.Add(new AccessMenuItem(magazyn.Guid.ToString("D").ToUpper(), magazyn.Nazwa, 12));
         }

         return accessMenuItemList;
      }

      /// <summary>
      /// Adds one tree node per TreeNode, recursing through each one's own collection. Cell 0
      /// gets the TreeNode and cell 1 the display value, in the order of the two columns made
      /// in BuildAccessTree.
      /// </summary>
      private void AddNodes(TreeListNodes aCName, IEnumerable<TreeNode> aCGuidList)
      {
         foreach (TreeNode aGuidList in aCGuidList)
         {
            TreeListNode treeListNode = aCName.Add(new object[] { aGuidList, aGuidList.GetLabel() });
            // Index into stateImages, whose entries run from 0 to 21.
            treeListNode.StateImageIndex = aGuidList.GetIndex();
            // Depth-first: a node's children are added before its next sibling, keeping the item
            // order from BuildAccessTree.
            this.AddNodes(treeListNode.Nodes, aGuidList.GetChildren());
         }
      }

      /// <summary>
      /// Copies one AccessMenuItem and, recursively, all its children into TreeNode objects,
      /// keeping the child order. Null and empty Children both give a node with no children.
      /// </summary>
      private TreeNode CreateTreeNode(AccessMenuItem item)
      {
         TreeNode aCGuid = new TreeNode(item.Guid, item.Name, item.Icon);
         if (item.Children != null && item.Children.Count > 0)
         {
            foreach (AccessMenuItem child in item.Children)
            {
               // The child is added to the collection GetChildren returns, the same collection
               // AddNodes later walks.
               aCGuid.GetChildren().Add(this.CreateTreeNode(child));
            }
         }

         return aCGuid;
      }

      /// <summary>
      /// Every read made while filling the tree goes through currentUserId, so it must be set
      /// before LoadNodeChecks or UpdateParentNodeStates runs.
      /// </summary>
      private AccessLevel GetAccessLevel(Guid pluginId)
      {
         return RightsManager.UserPluginAccessLevel[this.currentUserId][pluginId];
      }

      /// <summary>
      /// True when the given user is an admin and exactly one profile is an admin not marked for
      /// deletion. Example: admins A and B with A already marked: the count is 1, so B is the last
      /// one and is refused. Users added in this session count too, since they are in userProfiles.
      /// </summary>
      private bool IsLastAdmin(int userId)
      {
         return this.userProfiles[userId].Admin && Enumerable.Count(this.userProfiles, _ => _.Value.Admin && !_.Value.DoUsuniecia) == 1;
      }

      /// <summary>
      /// Only Allow shows as checked. Deny, Default and AllowForFocused all show unchecked. Below a
      /// node without a TreeNode in cell 0, the children are not visited.
      /// </summary>
      private void LoadNodeChecks(IEnumerable<TreeListNode> nodes)
      {
         foreach (TreeListNode aTreeListNode in nodes)
         {
            if (aTreeListNode[0] is TreeNode node)
            {
               AccessLevel accessLevel = this.GetAccessLevel(node.GetId());
               aTreeListNode.Checked = accessLevel == AccessLevel.Allow;
               if (aTreeListNode.Nodes != null)
               {
                  this.LoadNodeChecks(aTreeListNode.Nodes);
               }
            }
         }
      }

      /// <summary>
      /// Re-applies each node's stored check and, in advanced mode, turns a node Indeterminate when
      /// its children disagree with it. Children are handled before their parent's test, so the
      /// test sees their final states. Example: a node stored as Allow with children Checked and
      /// Unchecked becomes Indeterminate; a node stored as Deny with one Checked child does too;
      /// Default and AllowForFocused nodes are left unchecked.
      /// </summary>
      private void UpdateParentNodeStates(IEnumerable<TreeListNode> nodes)
      {
         foreach (TreeListNode aTreeListNode in nodes)
         {
            if (aTreeListNode[0] is TreeNode node && aTreeListNode.Nodes != null)
            {
               AccessLevel accessLevel = this.GetAccessLevel(node.GetId());
               aTreeListNode.Checked = accessLevel == AccessLevel.Allow;
               this.UpdateParentNodeStates(aTreeListNode.Nodes);
               if (this.advancedMode)
               {
                  // A child in Indeterminate state counts as neither checked nor unchecked in
                  // these two tests.
                  if (Enumerable.Any(aTreeListNode.Nodes, _ => _.CheckState == CheckState.Unchecked) && accessLevel == AccessLevel.Allow)
                  {
                     aTreeListNode.CheckState = CheckState.Indeterminate;
                  }

                  if (Enumerable.Any(aTreeListNode.Nodes, _ => _.CheckState == CheckState.Checked) && accessLevel == AccessLevel.Deny)
                  {
                     aTreeListNode.CheckState = CheckState.Indeterminate;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Changes only the in-memory map for currentUserId; nothing reaches the store until OnClosed
      /// after OK.
      /// </summary>
      private void SetAccessLevel(Guid pluginId, AccessLevel level)
      {
         RightsManager.UserPluginAccessLevel[this.currentUserId][pluginId] = level;
      }

      /// <summary>
      /// Sets every node of the tree to one level for the given user, not for currentUserId. Nodes
      /// without a TreeNode in cell 0, and their children, are skipped.
      /// </summary>
      private void SetAccessLevelForUser(IEnumerable<TreeListNode> nodes, AccessLevel level, int userId)
      {
         foreach (TreeListNode treeListNode in nodes)
         {
            TreeNode node = treeListNode[0] as TreeNode;
            if (node != null)
            {
               RightsManager.UserPluginAccessLevel[userId][node.GetId()] = level;
               if (treeListNode.Nodes != null)
               {
                  this.SetAccessLevelForUser(treeListNode.Nodes, level, userId);
               }
            }
         }
      }

      /// <summary>
      /// Edits the focused user through FEdycjaUzytkownika and copies the result into the matching
      /// table row. Nothing changes when no row is focused or when the dialog is not closed with
      /// OK.
      /// </summary>
      private void EditUser()
      {
         if (this.usersGridView.FocusedRowHandle < 0)
         {
            return;
         }

         // The dialog receives the whole profile dictionary, not only the user being edited.
         FEdycjaUzytkownika fedycjaUzytkownika = new FEdycjaUzytkownika(this.userProfiles);
         try
         {
            int userId = DataGettingHelper.ToInt(this.usersGridView.GetFocusedDataRow()["IDADMUZYTKOWNICY"]);
            fedycjaUzytkownika.EdytujUzytkownika(this.userProfiles[userId]);
            if (fedycjaUzytkownika.ShowDialog() != DialogResult.OK)
            {
               return;
            }

            // Rows.Find relies on the primary key set in LoadUsersView and searches the table, not
            // the filtered view.
            DataRow dataRow = this.usersView.Table.Rows.Find(userId);
            dataRow["NAZWA"] = fedycjaUzytkownika.Uzytkownik.Nazwa;
            dataRow["HASLO"] = fedycjaUzytkownika.Uzytkownik.Haslo;
            dataRow["OPIS"] = fedycjaUzytkownika.Uzytkownik.Opis;
            // Only the date part of both dates is kept.
            dataRow["DATAUTWORZENIA"] = fedycjaUzytkownika.Uzytkownik.DataUtworzenia.Date;
            dataRow["DATAWAZNOSCI"] = fedycjaUzytkownika.Uzytkownik.DataWaznosci.Date;
            dataRow["ADMIN"] = fedycjaUzytkownika.Uzytkownik.Admin;
            // An edited user is always written back as not marked for deletion.
            dataRow["DOUSUNIECIA"] = 0;
            dataRow["KLUCZ"] = fedycjaUzytkownika.Uzytkownik.Klucz;
         }
         finally
         {
            // Runs on every path, including the early return on a non-OK result.
            fedycjaUzytkownika.Dispose();
         }
      }

      /// <summary>
      /// Creates a user through FEdycjaUzytkownika and adds it to userProfiles, the users table and
      /// the rights map together; a non-OK result leaves all three unchanged.
      /// </summary>
      private void AddUser()
      {
         FEdycjaUzytkownika feedycjaUzytkownika = new FEdycjaUzytkownika(this.userProfiles);
         try
         {
            feedycjaUzytkownika.NowyUzytkownik();
            if (feedycjaUzytkownika.ShowDialog() != DialogResult.OK)
            {
               return;
            }

            UserProfile uzytkownik = feedycjaUzytkownika.Uzytkownik;
            // The dialog's Id becomes the key, and Dictionary.Add throws if that id is already
            // present. A negative id marks the user as unsaved for OnClosed and DeleteUser.
            this.userProfiles.Add(uzytkownik.Id, uzytkownik);
            DataRow row = this.usersView.Table.NewRow();
            row["IDADMUZYTKOWNICY"] = uzytkownik.Id;
            row["NAZWA"] = uzytkownik.Nazwa;
            row["HASLO"] = uzytkownik.Haslo;
            row["OPIS"] = uzytkownik.Opis;
            row["DATAUTWORZENIA"] = uzytkownik.DataUtworzenia.Date;
            row["DATAWAZNOSCI"] = uzytkownik.DataWaznosci.Date;
            row["ADMIN"] = uzytkownik.Admin;
            row["DOUSUNIECIA"] = 0;
            row["KLUCZ"] = uzytkownik.Klucz;
            // DOUSUNIECIA is 0, so the row passes the view's filter and shows at once.
            this.usersView.Table.Rows.Add(row);
            // A new user starts with Allow on every right in the tree, written for the new id and
            // not for currentUserId.
            this.SetAccessLevelForUser(this.rightsTree.Nodes, AccessLevel.Allow, uzytkownik.Id);
            // One right, keyed by a table string, is then set back to Deny; it must come after the
            // line above, which would otherwise overwrite it with Allow.
            RightsManager.UserPluginAccessLevel[uzytkownik.Id][StringTable.a(-1229295295)] = AccessLevel.Deny;
         }
         finally
         {
            feedycjaUzytkownika.Dispose();
         }
      }

      /// <summary>
      /// Checks run in this order: a protected built-in user, the last admin, an unsaved user, and
      /// finally a stored user. Only the last two branches change anything.
      /// </summary>
      private void DeleteUser()
      {
         if (this.usersGridView.FocusedRowHandle < 0)
         {
            return;
         }

         DataRow focusedDataRow = this.usersGridView.GetFocusedDataRow();
         int userId = DataGettingHelper.ToInt(focusedDataRow["IDADMUZYTKOWNICY"]);
         // Refused for id 1 when its name equals the same table string used as the admin column's
         // caption; a message is shown and nothing changes.
         if (userId == 1 && DataGettingHelper.ToString(focusedDataRow["NAZWA"]) == StringTable.a(-1229246359))
         {
            DH.ShowInfo("Tego kasjera nie można usunąć!");
         }
         else if (this.IsLastAdmin(userId))
         {
            // Checked before the unsaved case, so even a sole admin added in this session cannot
            // be removed.
            DH.ShowInfo($"Nie można usunąć ostatniego uprawnionego administratora!{Environment.NewLine}Usunięcie nie powiodło się.");
         }
         else if (userId < 0)
         {
            // An unsaved user is removed from all three places. Delete on a row added in this
            // session drops it from the table at once, so OnClosed never sees its negative id.
            this.userProfiles.Remove(userId);
            this.usersView.Table.Rows.Find(userId).Delete();
            RightsManager.UserPluginAccessLevel.InternalDictionary.Remove(userId);
         }
         else
         {
            // A stored user is only marked: the flag and a regenerated key go to both the profile
            // and the row, the row filter hides the row, and the change reaches the store through
            // ZapiszZmiany after OK. The user's entry in the rights map stays.
            this.userProfiles[userId].DoUsuniecia = true;
            this.userProfiles[userId].GenerujKlucz();
            DataRow dataRow = this.usersView.Table.Rows.Find(userId);
            dataRow["DOUSUNIECIA"] = 1;
            dataRow["KLUCZ"] = this.userProfiles[userId].Klucz;
         }
      }

      /// <summary>
      /// Rebuilds userProfiles from the users adapter; a repeated id makes Add throw. DoUsuniecia
      /// is not set from the data, so IsLastAdmin treats each loaded admin as unmarked until
      /// DeleteUser marks it.
      /// </summary>
      private void LoadUserProfiles()
      {
         this.userProfiles = new Dictionary<int, UserProfile>();
         foreach (DataRowView dataRowView in this.usersData.DajUzytkownikow())
         {
            UserProfile userProfile = new UserProfile()
            {
               Id = DataGettingHelper.ToInt(dataRowView["IDADMUZYTKOWNICY"]),
               Nazwa = DataGettingHelper.ToString(dataRowView["NAZWA"]),
               Opis = DataGettingHelper.ToString(dataRowView["OPIS"]),
               Haslo = DataGettingHelper.ToString(dataRowView["HASLO"]),
               DataUtworzenia = DataGettingHelper.ToDateTime(dataRowView["DATAUTWORZENIA"]),
               DataWaznosci = DataGettingHelper.ToDateTime(dataRowView["DATAWAZNOSCI"]),
               Admin = DataGettingHelper.ToBool(dataRowView["ADMIN"]),
               Klucz = DataGettingHelper.ToString(dataRowView["KLUCZ"])
            };
            this.userProfiles.Add(userProfile.Id, userProfile);
         }
      }

      /// <summary>
      /// Binds a fresh users view to the grid while keeping its sort: the previous sort is read
      /// before DataSource changes, a pending sort then overrides it, and the grid is bound last.
      /// </summary>
      private void LoadUsersView()
      {
         string previousSort = null;
         // On the first call the grid has no source yet, so there is no sort to keep.
         if (this.usersGrid.DataSource != null)
         {
            previousSort = ((DataView)this.usersGrid.DataSource).Sort;
         }

         this.usersView = this.usersData.DajUzytkownikow();
         // The primary key lets EditUser, DeleteUser and OnClosed's callers find rows by id;
         // setting it fails if the column holds duplicate ids.
         this.usersView.Table.PrimaryKey = new DataColumn[1]
         {
            this.usersView.Table.Columns["IDADMUZYTKOWNICY"]
         };
         // Hides users marked for deletion; their rows stay in the table and are still written by
         // ZapiszZmiany.
         this.usersView.RowFilter = "DOUSUNIECIA = 0";
         if (!string.IsNullOrEmpty(previousSort))
         {
            this.usersView.Sort = previousSort;
         }

         // A non-empty pendingSort replaces the sort just restored and is then cleared, so it
         // applies to this one load only.
         if (!string.IsNullOrEmpty(this.pendingSort))
         {
            this.usersView.Sort = this.pendingSort;
            this.pendingSort = null;
         }

         // Binding comes last so the grid sees the final sort and filter; binding can move the
         // focused row and so run OnUsersFocusedRowChanged.
         this.usersGrid.DataSource = this.usersView;
      }

      /// <summary>
      /// Disposes the designer components only when called with disposing set, then passes on to
      /// the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates, lays out and wires the controls: OK and Cancel, FocusedRowChanged on the grid,
      /// AfterCheckNode and NodeChanged on the tree, EditValueChanged on the mode combo, and five
      /// links, where collapseAllLink runs OnCollapseAllClicked, expandAllLink OnExpandAllClicked,
      /// deleteUserLink OnDeleteUserClicked, editUserLink OnEditUserClicked and newUserLink
      /// OnNewUserClicked. The grid is read-only and allows no row adds or deletes, so user changes
      /// go only through the links; the tree shows check boxes, no column headers and icons from
      /// stateImages.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager componentResourceManager =
            new System.ComponentModel.ComponentResourceManager(typeof(DialogsMenu.UsersForm));
         this.cancelButton = new TortazoButton();
         this.okButton = new TortazoButton();
         this.usersGrid = new GridControl();
         this.usersGridView = new GridView();
         this.keyColumn = new GridColumn();
         this.nameColumn = new GridColumn();
         this.descriptionColumn = new GridColumn();
         this.createdColumn = new GridColumn();
         this.dateEditItem = new RepositoryItemDateEdit();
         this.expiryColumn = new GridColumn();
         this.adminColumn = new GridColumn();
         this.checkEditItem = new RepositoryItemCheckEdit();
         this.usersPanel = new FinePanel();
         this.collapseAllLink = new TortazoLinkLabel();
         this.expandAllLink = new TortazoLinkLabel();
         this.deleteUserLink = new TortazoLinkLabel();
         this.editUserLink = new TortazoLinkLabel();
         this.newUserLink = new TortazoLinkLabel();
         this.buttonsPanel = new Panel();
         this.header = new TortazoHeader();
         this.rightsTree = new TreeList();
         this.stateImages = new ImageCollection(this.components);
         this.modePanel = new Panel();
         this.advancedModeLabel = new LabelControl();
         this.advancedModeCombo = new ImageComboBoxEdit();
         this.spacerPanel = new Panel();
         this.rightsHeaderLabel = new LabelControl();
         this.usersHeaderLabel = new LabelControl();
         ((ISupportInitialize) this.usersGrid).BeginInit();
         ((ISupportInitialize) this.usersGridView).BeginInit();
         ((ISupportInitialize) this.dateEditItem).BeginInit();
         ((ISupportInitialize) this.dateEditItem.CalendarTimeProperties).BeginInit();
         ((ISupportInitialize) this.checkEditItem).BeginInit();
         this.usersPanel.SuspendLayout();
         this.buttonsPanel.SuspendLayout();
         ((ISupportInitialize) this.rightsTree).BeginInit();
         ((ISupportInitialize) this.stateImages).BeginInit();
         this.modePanel.SuspendLayout();
         ((ISupportInitialize) this.advancedModeCombo.Properties).BeginInit();
         this.SuspendLayout();
         this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.cancelButton.Location = new Point(807, 13);
         this.cancelButton.Name = "btnAnuluj";
         this.cancelButton.Size = new Size(80, 25);
         this.cancelButton.TabIndex = 5;
         this.cancelButton.Text = "Anuluj";
         this.cancelButton.Click += new EventHandler(this.OnCancelClick);
         this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.okButton.Location = new Point(721, 13);
         this.okButton.Name = "btnZapisz";
         this.okButton.Size = new Size(80, 25);
         this.okButton.TabIndex = 6;
         this.okButton.Text = "OK";
         this.okButton.Click += new EventHandler(this.OnOkClick);
         this.usersGrid.Dock = DockStyle.Top;
         this.usersGrid.Location = new Point(175, 150);
         this.usersGrid.MainView = this.usersGridView;
         this.usersGrid.Name = "gridU";
         this.usersGrid.RepositoryItems.AddRange(new RepositoryItem[2]
         {
            this.dateEditItem,
            this.checkEditItem
         });
         this.usersGrid.Size = new Size(724, 164);
         this.usersGrid.TabIndex = 7;
         this.usersGrid.ViewCollection.AddRange(new BaseView[1]
         {
            this.usersGridView
         });
         this.usersGridView.Columns.AddRange(new GridColumn[6]
         {
            this.keyColumn,
            this.nameColumn,
            this.descriptionColumn,
            this.createdColumn,
            this.expiryColumn,
            this.adminColumn
         });
         this.usersGridView.GridControl = this.usersGrid;
         this.usersGridView.Name = nameof(usersGridView);
         this.usersGridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
         this.usersGridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
         this.usersGridView.OptionsBehavior.AutoPopulateColumns = false;
         this.usersGridView.OptionsBehavior.Editable = false;
         this.usersGridView.OptionsBehavior.ReadOnly = true;
         this.usersGridView.OptionsCustomization.AllowGroup = false;
         this.usersGridView.OptionsView.ShowGroupPanel = false;
         this.usersGridView.RowHeight = 25;
         this.usersGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.OnUsersFocusedRowChanged);
         this.keyColumn.Caption = "KLUCZ";
         this.keyColumn.FieldName = "KLUCZ";
         this.keyColumn.Name = "gcolklucz";
         this.nameColumn.Caption = "Nazwa";
         this.nameColumn.FieldName = "Nazwa";
         this.nameColumn.Name = "gcolnazwa";
         this.nameColumn.Visible = true;
         this.nameColumn.VisibleIndex = 0;
         this.descriptionColumn.Caption = "Opis";
         this.descriptionColumn.FieldName = "Opis";
         this.descriptionColumn.Name = "gcolopis";
         this.descriptionColumn.Visible = true;
         this.descriptionColumn.VisibleIndex = 1;
         this.createdColumn.Caption = "Data utworzenia";
         this.createdColumn.ColumnEdit = this.dateEditItem;
         this.createdColumn.FieldName = "DATAUTWORZENIA";
         this.createdColumn.Name = "gcoldatautw";
         this.createdColumn.Visible = true;
         this.createdColumn.VisibleIndex = 2;
         this.dateEditItem.AutoHeight = false;
         this.dateEditItem.Buttons.AddRange(new EditorButton[1]
         {
            new EditorButton(ButtonPredefines.Combo)
         });
         this.dateEditItem.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]
         {
            new EditorButton()
         });
         this.dateEditItem.Name = "rdi";
         this.expiryColumn.Caption = "Data wygaśnięcia";
         this.expiryColumn.ColumnEdit = this.dateEditItem;
         this.expiryColumn.FieldName = "DATAWAZNOSCI";
         this.expiryColumn.Name = "gcoldatawazn";
         this.expiryColumn.Visible = true;
         this.expiryColumn.VisibleIndex = 3;
         this.adminColumn.Caption = StringTable.a(-1229246359);
         this.adminColumn.ColumnEdit = this.checkEditItem;
         this.adminColumn.FieldName = "ADMIN";
         this.adminColumn.Name = "gcoladmin";
         this.adminColumn.Visible = true;
         this.adminColumn.VisibleIndex = 4;
         this.checkEditItem.AutoHeight = false;
         this.checkEditItem.Caption = "";
         this.checkEditItem.Name = "rci";
         this.usersPanel.BorderColor = Color.FromArgb(127, 157, 185);
         this.usersPanel.BorderMargin = 6;
         this.usersPanel.Controls.Add(this.collapseAllLink);
         this.usersPanel.Controls.Add(this.expandAllLink);
         this.usersPanel.Controls.Add(this.deleteUserLink);
         this.usersPanel.Controls.Add(this.editUserLink);
         this.usersPanel.Controls.Add(this.newUserLink);
         this.usersPanel.Dock = DockStyle.Left;
         this.usersPanel.HeaderText = "UŻYTKOWNICY";
         this.usersPanel.Location = new Point(0, 127);
         this.usersPanel.Name = "finePanel1";
         this.usersPanel.PanelType = EFinePanelType.GradientCaption;
         this.usersPanel.Size = new Size(175, 478);
         this.usersPanel.TabIndex = 9;
         this.collapseAllLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.collapseAllLink.Location = new Point(6, 128);
         this.collapseAllLink.Name = "labelNowy";
         this.collapseAllLink.Size = new Size(140, 18);
         this.collapseAllLink.TabIndex = 4;
         this.collapseAllLink.TabStop = true;
         this.collapseAllLink.Text = "Nowy użytkownik";
         this.collapseAllLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnCollapseAllClicked);
         this.expandAllLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.expandAllLink.Location = new Point(6, 104);
         this.expandAllLink.Name = "labelWszystko";
         this.expandAllLink.Size = new Size(140, 18);
         this.expandAllLink.TabIndex = 3;
         this.expandAllLink.TabStop = true;
         this.expandAllLink.Text = "Pokaż wszystkich";
         this.expandAllLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnExpandAllClicked);
         this.deleteUserLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.deleteUserLink.Location = new Point(6, 56);
         this.deleteUserLink.Name = "labelUsun";
         this.deleteUserLink.Size = new Size(130, 18);
         this.deleteUserLink.TabIndex = 2;
         this.deleteUserLink.TabStop = true;
         this.deleteUserLink.Text = "Usuń użytkownika";
         this.deleteUserLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnDeleteUserClicked);
         this.editUserLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.editUserLink.Location = new Point(6, 31);
         this.editUserLink.Name = "labelEdytuj";
         this.editUserLink.Size = new Size(130, 18);
         this.editUserLink.TabIndex = 1;
         this.editUserLink.TabStop = true;
         this.editUserLink.Text = "Edytuj użytkownika";
         this.editUserLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnEditUserClicked);
         this.newUserLink.LinkBehavior = LinkBehavior.HoverUnderline;
         this.newUserLink.Location = new Point(6, 6);
         this.newUserLink.Name = "labelDwuklik";
         this.newUserLink.Size = new Size(130, 18);
         this.newUserLink.TabIndex = 0;
         this.newUserLink.TabStop = true;
         this.newUserLink.Text = "Edytuj użytkownika";
         this.newUserLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnNewUserClicked);
         this.buttonsPanel.Controls.Add(this.cancelButton);
         this.buttonsPanel.Controls.Add(this.okButton);
         this.buttonsPanel.Dock = DockStyle.Bottom;
         this.buttonsPanel.Location = new Point(0, 611);
         this.buttonsPanel.Name = "panel2";
         this.buttonsPanel.Size = new Size(899, 50);
         this.buttonsPanel.TabIndex = 10;
         this.header.BackColor = Color.Transparent;
         this.header.Dock = DockStyle.Top;
         this.header.LineColor = Color.FromArgb(235, 236, 239);
         this.header.Location = new Point(0, 0);
         this.header.Name = "panel3";
         this.header.Size = new Size(899, 84);
         this.header.TabIndex = 11;
         this.header.Text = "Zarządzanie użytkownikami i uprawnieniami";
         this.rightsTree.Dock = DockStyle.Fill;
         this.rightsTree.Location = new Point(175, 337);
         this.rightsTree.Name = "tlUprawnienia";
         this.rightsTree.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
         this.rightsTree.OptionsBehavior.Editable = false;
         this.rightsTree.OptionsBehavior.ResizeNodes = false;
         this.rightsTree.OptionsMenu.EnableColumnMenu = false;
         this.rightsTree.OptionsMenu.EnableFooterMenu = false;
         this.rightsTree.OptionsView.ShowCheckBoxes = true;
         this.rightsTree.OptionsView.ShowColumns = false;
         this.rightsTree.OptionsView.ShowIndicator = false;
         this.rightsTree.Size = new Size(724, 268);
         this.rightsTree.StateImageList = this.stateImages;
         this.rightsTree.TabIndex = 13;
         this.rightsTree.AfterCheckNode += new NodeEventHandler(this.OnRightsAfterCheckNode);
         this.rightsTree.NodeChanged += new NodeChangedEventHandler(this.OnRightsNodeChanged);
         this.stateImages.ImageStream = (ImageCollectionStreamer) componentResourceManager.GetObject(
            "tlUprawnienia.StateImageList.ImageStream");
         this.stateImages.Images.SetKeyName(0, "more-nkatiepos.png");
         this.stateImages.Images.SetKeyName(1, "validation.png");
         this.stateImages.Images.SetKeyName(2, "form-show.png");
         this.stateImages.Images.SetKeyName(3, "filter-3.png");
         this.stateImages.Images.SetKeyName(4, "1580996831_cash-register.png");
         this.stateImages.Images.SetKeyName(5, "does-not-intersect.png");
         this.stateImages.Images.SetKeyName(6, "intersects.png");
         this.stateImages.InsertGalleryImage("supplier", "images/70_business_objects/bo_supplier_16x16.png",
            ImageResourceCache.Default.GetImage("images/70_business_objects/bo_supplier_16x16.png"), 7);
         this.stateImages.Images.SetKeyName(7, "supplier");
         this.stateImages.InsertGalleryImage("currency", "images/70_business_objects/bo_currency_16x16.png",
            ImageResourceCache.Default.GetImage("images/70_business_objects/bo_currency_16x16.png"), 8);
         this.stateImages.Images.SetKeyName(8, "currency");
         this.stateImages.Images.SetKeyName(9, "1_status_archive_16x16.png");
         this.stateImages.InsertGalleryImage("customer", "images/70_business_objects/bo_customer_16x16.png",
            ImageResourceCache.Default.GetImage("images/70_business_objects/bo_customer_16x16.png"), 10);
         this.stateImages.Images.SetKeyName(10, "customer");
         this.stateImages.Images.SetKeyName(11, "1_status_close_16x16.png");
         this.stateImages.Images.SetKeyName(12, "check-small.png");
         this.stateImages.Images.SetKeyName(13, "home_16x16.png");
         this.stateImages.InsertGalleryImage("contactperson", "images/70_business_objects/bo_linked_contact_person_16x16.png",
            ImageResourceCache.Default.GetImage(
               "images/70_business_objects/bo_linked_contact_person_16x16.png"), 14);
         this.stateImages.Images.SetKeyName(14, "contactperson");
         this.stateImages.InsertGalleryImage("customerequivalents", "images/70_business_objects/bo_responsibility_16x16.png",
            ImageResourceCache.Default.GetImage("images/70_business_objects/bo_responsibility_16x16.png"), 15);
         this.stateImages.Images.SetKeyName(15, "customerequivalents");
         this.stateImages.InsertGalleryImage("businesspartner", "images/70_business_objects/bo_businesspartner_16x16.png",
            ImageResourceCache.Default.GetImage(
               "images/70_business_objects/bo_businesspartner_16x16.png"), 16);
         this.stateImages.Images.SetKeyName(16, "businesspartner");
         this.stateImages.Images.SetKeyName(17, "productwithseriesmanagement.svg");
         this.stateImages.InsertGalleryImage("productwithnoseriesnobatches", "images/70_business_objects/bo_product_16x16.png",
            ImageResourceCache.Default.GetImage("images/70_business_objects/bo_product_16x16.png"), 18);
         this.stateImages.Images.SetKeyName(18, "productwithnoseriesnobatches");
         this.stateImages.Images.SetKeyName(19, "productwithbatchmanagement.svg");
         this.stateImages.Images.SetKeyName(20, "productwithserialmanagement.svg");
         this.stateImages.Images.SetKeyName(21, "productwithdummymanagement.svg");
         this.modePanel.Controls.Add(this.advancedModeLabel);
         this.modePanel.Controls.Add(this.advancedModeCombo);
         this.modePanel.Dock = DockStyle.Top;
         this.modePanel.Location = new Point(0, 84);
         this.modePanel.Name = "panel4";
         this.modePanel.Size = new Size(899, 43);
         this.modePanel.TabIndex = 15;
         this.advancedModeLabel.Location = new Point(9, 13);
         this.advancedModeLabel.Name = "labelControl2";
         this.advancedModeLabel.Size = new Size(137, 13);
         this.advancedModeLabel.TabIndex = 19;
         this.advancedModeLabel.Text = "Tryb uprawnień zaawanowanych";
         this.advancedModeCombo.EditValue = 0;
         this.advancedModeCombo.Location = new Point(175, 10);
         this.advancedModeCombo.Name = "cbZaawansowane";
         this.advancedModeCombo.Properties.Buttons.AddRange(new EditorButton[1]
         {
            new EditorButton(ButtonPredefines.Combo)
         });
         this.advancedModeCombo.Properties.DropDownItemHeight = 20;
         this.advancedModeCombo.Properties.DropDownRows = 20;
         this.advancedModeCombo.Properties.Items.AddRange(new ImageComboBoxItem[2]
         {
            new ImageComboBoxItem("Wyłączony", 0, -1),
            new ImageComboBoxItem("Włączony", 1, -1)
         });
         this.advancedModeCombo.Size = new Size(160, 20);
         this.advancedModeCombo.TabIndex = 18;
         this.advancedModeCombo.EditValueChanged += new EventHandler(this.OnAdvancedModeChanged);
         this.spacerPanel.Dock = DockStyle.Bottom;
         this.spacerPanel.Location = new Point(0, 605);
         this.spacerPanel.Name = "panel1";
         this.spacerPanel.Size = new Size(899, 6);
         this.spacerPanel.TabIndex = 17;
         this.rightsHeaderLabel.Appearance.BackColor = Color.FromArgb(224, 224, 224);
         this.rightsHeaderLabel.Appearance.Options.UseBackColor = true;
         this.rightsHeaderLabel.AutoSizeMode = LabelAutoSizeMode.None;
         this.rightsHeaderLabel.Dock = DockStyle.Top;
         this.rightsHeaderLabel.Location = new Point(175, 314);
         this.rightsHeaderLabel.Name = "labelControl1";
         this.rightsHeaderLabel.Padding = new Padding(10, 0, 0, 0);
         this.rightsHeaderLabel.Size = new Size(724, 23);
         this.rightsHeaderLabel.TabIndex = 20;
         this.rightsHeaderLabel.Text = "Uprawnienia użytkowników";
         this.usersHeaderLabel.Appearance.BackColor = Color.FromArgb(224, 224, 224);
         this.usersHeaderLabel.Appearance.Options.UseBackColor = true;
         this.usersHeaderLabel.AutoSizeMode = LabelAutoSizeMode.None;
         this.usersHeaderLabel.Dock = DockStyle.Top;
         this.usersHeaderLabel.Location = new Point(175, 127);
         this.usersHeaderLabel.Name = "labelControl3";
         this.usersHeaderLabel.Padding = new Padding(10, 0, 0, 0);
         this.usersHeaderLabel.Size = new Size(724, 23);
         this.usersHeaderLabel.TabIndex = 21;
         this.usersHeaderLabel.Text = "UŻYTKOWNICY";
         this.AutoScaleDimensions = new SizeF(6f, 13f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size(899, 661);
         this.Controls.Add(this.rightsTree);
         this.Controls.Add(this.rightsHeaderLabel);
         this.Controls.Add(this.usersGrid);
         this.Controls.Add(this.usersHeaderLabel);
         this.Controls.Add(this.usersPanel);
         this.Controls.Add(this.modePanel);
         this.Controls.Add(this.header);
         this.Controls.Add(this.spacerPanel);
         this.Controls.Add(this.buttonsPanel);
         this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
         this.MinimumSize = new Size(640, 530);
         this.Name = "UsersForm";
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "UŻYTKOWNICY";
         ((ISupportInitialize) this.usersGrid).EndInit();
         ((ISupportInitialize) this.usersGridView).EndInit();
         ((ISupportInitialize) this.dateEditItem.CalendarTimeProperties).EndInit();
         ((ISupportInitialize) this.dateEditItem).EndInit();
         ((ISupportInitialize) this.checkEditItem).EndInit();
         this.usersPanel.ResumeLayout(false);
         this.buttonsPanel.ResumeLayout(false);
         ((ISupportInitialize) this.rightsTree).EndInit();
         ((ISupportInitialize) this.stateImages).EndInit();
         this.modePanel.ResumeLayout(false);
         this.modePanel.PerformLayout();
         ((ISupportInitialize) this.advancedModeCombo.Properties).EndInit();
         this.ResumeLayout(false);
      }
   }
}
