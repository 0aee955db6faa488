/*
 * Manages users and their access rights in one dialog. A read-only grid lists the user rows loaded
 * through CBDAdmUzytkownicy, and a checkbox tree, built from a fixed AccessMenuItem hierarchy,
 * shows the rights of the focused user. Ticking a tree node writes FullAccess or NoAccess into the
 * shared RightsManager.UserPluginAccessLevel map under AktUserId. The add, edit and delete links
 * change the in-memory profile dictionary and the user DataTable together. The code here writes to
 * the database only in OnClosed after OK: it turns negative temporary ids into real ones, saves
 * users, then rights and the recursive-checking setting; any other close reloads the shared map.
 */
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DialogsMenu {
  /// <summary>
  /// The form keeps two parallel records of each user: a UserProfile in profile keyed by id, and a
  /// DataRow in TABELA whose primary key is the same id. Adding, editing and deleting update both,
  /// so that OnClosed can save the table while the grid stays in step. A negative id marks a user
  /// created in this session that is not yet stored.
  /// </summary>
  public class UsersForm : BaseClasses.FBaseForm {
    /// <summary>
    /// Data access object for the users table, created in the constructor on the shared connection.
    /// It supplies the DataView read by WczytajProfile and WczytajDane, and OnClosed writes
    /// TABELA's changes through its ZapiszZmiany. It must exist before either loader runs.
    /// </summary>
    private CBDAdmUzytkownicy DANE;
    /// <summary>
    /// Profile użytkowników.
    /// </summary>
    Dictionary<int, UserProfile> profile = new Dictionary<int, UserProfile>();
    /// <summary>
    /// Blokuje obsługę zaznaczania węzłów podczas odświeżania drzewa uprawnień.
    /// </summary>
    private bool ABORTED;

    /// <summary>
    /// Id aktualnego użytkownika.
    /// </summary>
    private int AktUserId;
    /// <summary>
    /// A sort expression that, when set, wins over the grid's current sort on the next WczytajDane
    /// and is then cleared, so it applies to one load only.
    /// </summary>
    private string SortForNextLoad = null;
    /// <summary>
    /// View over the users DataTable bound to gcUzytkownicy. Its table gets IDE as primary key so
    /// that Rows.Find(id) works, and its RowFilter hides rows whose Usunięty column is 1.
    /// </summary>
    private DataView TABELA;

    /// <summary>
    /// Informuje, czy okno zakończyło działanie powodzeniem.
    /// </summary>
    private bool Successed;
    /// <summary>
    /// Only the OK and Cancel handlers set Zamknieto, so OnClosed saves only after a button close.
    /// RunRowCheck is raised while OnClosed saves, and EditingRowCheck while a row change is
    /// handled; either makes the focused-row handler return at once. fAllowRecursiveNodeChecking
    /// mirrors the tree's recursive-checking option, drives the Indeterminate marking in
    /// OdswiezWartoscCheckPol and is stored as a setting on OK.
    /// </summary>
    private bool Zamknieto, RunRowCheck, EditingRowCheck, fAllowRecursiveNodeChecking;
    /// <summary>
    /// Container for designer components such as imageCollection1; Dispose releases it.
    /// </summary>
    private IContainer components;
    private CommonControls.TortazoButton bAnuluj;
    private CommonControls.TortazoButton bOK;
    private GridControl gcUzytkownicy;
    private CommonControls.FinePanel fpMenu;
    private Panel panelMenu;
    private TortazoLinkLabel linekNowy;
    private TortazoLinkLabel linkUsun;
    private TortazoLinkLabel liEditUzytkownik;
    private TortazoLinkLabel linkExpand;
    private TortazoLinkLabel linkWyczyscUprawnienia;
    private TortazoHeader pOgolne;
    private Panel panel1;
    private Panel panel3;
    private GridView gvUzytkownicy;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikId;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikOpis;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikDataUtworzenia;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikDataWaznosci;
    private DevExpress.XtraGrid.Columns.GridColumn colUzytkownikAdmin;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.Utils.ImageCollection imageCollection1;
    /// <summary>
    /// Checkbox tree of access items. Column 0 holds the TreeNode object and is hidden, column 1
    /// shows the label, and each node's StateImageIndex is the item's icon number into
    /// imageCollection1.
    /// </summary>
    private TreeList treeList1;
    private LabelControl labelControl2;
    /// <summary>
    /// Selects recursive checking: value 1 turns it on and any other value turns it off, as read by
    /// cboDziedziczacGrupy_EditValueChanged.
    /// </summary>
    private ImageComboBoxEdit cboDziedziczacGrupy;
    private LabelControl labelGornyLabel;
    private LabelControl labelDolnyLabel;

    /// <summary>
    /// The order matters. The controls must exist before the tree is filled, and DANE must exist
    /// before profiles and rows load. The recursive-checking setting is read last: a stored 1 means
    /// on, and any other value, including the default 0 when nothing is stored, means off.
    /// </summary>
    public UsersForm() {
      InitializeComponent();
      CreateTreeAccessMenuItems();
      DANE = new CBDAdmUzytkownicy(CBDPolaczenie.Connection);
      WczytajProfile();
      WczytajDane();
      fAllowRecursiveNodeChecking = UstawieniaHelper.GetInt(SettingconstHelper.ALLOW_RECURSIVE_NODE_CHECKING, 0) == 1;
      // When this assignment changes the combo's value, it runs through
      // cboDziedziczacGrupy_EditValueChanged, which copies the mode to the tree option and redraws
      // the check states.
      cboDziedziczacGrupy.EditValue = fAllowRecursiveNodeChecking ? 1 : 0;
    }

    #region Events

    /// <summary>
    /// Obsługuje zamknięcie okna anulując operację.
    /// </summary>
    private void AnulujBt(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      // Successed false together with Zamknieto true makes OnClosed skip all saving and reload the
      // shared rights map, which discards the edits made in this window.
      Successed = false;
      Zamknieto = true;
      Close();
    }

    /// <summary>
    /// Obsługuje zamknięcie okna z zapisem wyników.
    /// </summary>
    private void OKBt(object sender, EventArgs e) {
      DialogResult = DialogResult.OK;
      // Successed true with Zamknieto true is the only combination under which OnClosed writes
      // users, rights and the setting.
      Successed = true;
      Zamknieto = true;
      Close();
    }

    /// <summary>
    /// Obsługuje zmianę wyboru użytkownika.
    /// </summary>
    private void NowyUzytkownik(object sender, FocusedRowChangedEventArgs e) {
      // Ignores focus changes while OnClosed is saving, while this handler is already running, and
      // when the focused handle is negative, for example in an empty grid.
      if (RunRowCheck || EditingRowCheck || gvUzytkownicy.FocusedRowHandle < 0) {
        return;
      }

      try {
        EditingRowCheck = true;
        // The id comes from the focused DataRow, so it can be a negative temporary id for a user
        // added in this session. That id then keys every rights read and write made through the
        // tree.
        var id = gvUzytkownicy.GetFocusedDataRow()[CT_ADM_U.IDE].ToInt();
        AktUserId = id;
        // ABORTED stays true through both refreshes, so the AfterCheckNode and NodeChanged events
        // raised by setting node states don't write the displayed values back into the rights map.
        // OdswiezUprawnienia sets plain checks first; OdswiezWartoscCheckPol then reapplies them
        // and adds Indeterminate states in recursive mode.
        ABORTED = true;
        OdswiezUprawnienia(treeList1.Nodes);
        OdswiezWartoscCheckPol(treeList1.Nodes);
        ABORTED = false;
      } catch (Exception ex) {
        // Exceptions go to the shared HandleException extension. The finally block always clears
        // EditingRowCheck, so later row changes are handled.
        ex.HandleException();
      } finally {
        EditingRowCheck = false;
      }
    }

    /// <summary>
    /// Switches the tree between plain and recursive checking; value 1 enables it.
    /// OdswiezWartoscCheckPol and OnClosed read the field copy, not the tree option. The redraw
    /// runs under ABORTED, so changing displayed check states leaves the rights untouched.
    /// </summary>
    private void cboDziedziczacGrupy_EditValueChanged(object sender, EventArgs e) {
      ABORTED = true;
      treeList1.OptionsBehavior.AllowRecursiveNodeChecking = cboDziedziczacGrupy.EditValue.ToInt() == 1;
      fAllowRecursiveNodeChecking = treeList1.OptionsBehavior.AllowRecursiveNodeChecking;
      OdswiezWartoscCheckPol(treeList1.Nodes);
      ABORTED = false;
    }

    /// <summary>
    /// Rozwija wszystkie gałęzie w drzewie.
    /// </summary>
    private void linkExpand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      treeList1.ExpandAll();
    }

    /// <summary>
    /// Otwiera okno edycji danych bieżącego użytkownika.
    /// </summary>
    private void liEditUzytkownik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      EdytujUzytkownika();
    }

    /// <summary>
    /// Otwiera okno tworzenia nowego użytkownika.
    /// </summary>
    private void linekNowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // Calls the parameterless NowyUzytkownik. The overload that takes FocusedRowChangedEventArgs
      // is the grid's row handler, not this one.
      NowyUzytkownik();
    }

    /// <summary>
    /// Usuwa bieżącego użytkownika.
    /// </summary>
    private void linkUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      UsunUzytkownika();
    }

    /// <summary>
    /// Zwija wszystkie gałęzie w drzewie.
    /// </summary>
    private void linkWyczyscUprawnienia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      treeList1.CollapseAll();
    }

    /// <summary>
    /// Obsługuje stan zaznaczenia dla pól typu checkBox.
    /// </summary>
    private void treeList1_AfterCheckNode(object sender, NodeEventArgs e) {
      // Skipped while the form itself sets check states, so only the user's own clicks reach the
      // rights map.
      if (ABORTED) {
        return;
      }

      // Column 0 of every node holds its TreeNode. A checked node grants the current user
      // FullAccess for that id and an unchecked node gives NoAccess, so any click replaces a
      // ReadOnly or Denied value with one of these two.
      if (e.Node[0] is TreeNode upr) {
        UstawPrawoUzytkownika(upr.GetId(), e.Node.Checked
                                                  ? AccessLevel.FullAccess
                                                  : AccessLevel.NoAccess);
      }
    }

    /// <summary>
    /// Obsługuje stan zaznaczenia dla pól typu checkBox.
    /// </summary>
    private void treeList1_NodeChanged(object sender, NodeChangedEventArgs e) {
      if (ABORTED) {
        return;
      }
      // Acts only in recursive mode. Here a partly checked (Indeterminate) node counts as
      // FullAccess. Example: a parent has two children and only one is checked; the tree shows the
      // parent as Indeterminate, and the parent is stored as FullAccess.
      if (treeList1.OptionsBehavior.AllowRecursiveNodeChecking) {
        if (e.Node[0] is TreeNode upr) {
          UstawPrawoUzytkownika(upr.GetId(), e.Node.CheckState == CheckState.Checked || e.Node.CheckState == CheckState.Indeterminate
                                                    ? AccessLevel.FullAccess
                                                    : AccessLevel.NoAccess);
        }
      }
    }

    #endregion Events

    #region Methods

    /// <summary>
    /// Obsługuje zamknięcie okna.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      // Saves only when OK or Cancel closed the form. RunRowCheck stays true until the save ends,
      // so any focused-row change raised meanwhile is ignored by the row handler.
      if (Zamknieto) {
        RunRowCheck = true;
        #region Zapisywanie

        if (Successed) {
          // New users carry negative ids, and each gets the next real id in table row order.
          // Example: GetNextId returns 7 and the table holds ids 1, -1, 3, -2. Then -1 becomes 7,
          // -2 becomes 8, and idEquivalents holds {-1:7, -2:8}.
          int Id = DANE.GetNextId();
          Dictionary<int, int> idEquivalents = new Dictionary<int, int>();

          foreach (DataRow d in TABELA.Table.Rows) {
            int oldId = (int)d[CT_ADM_U.IDE];
            if (oldId < 0) {
              idEquivalents.Add(oldId, Id);
              d[CT_ADM_U.IDE] = Id;
              Id++;
            }
          }

          // Users are written first. Rights are written next with the id map, so rights entered
          // under a temporary id are stored under its new real id.
          DANE.ZapiszZmiany();
          // With no new users there is no key to translate, so the overload that writes every key
          // as it stands is used.
          if (idEquivalents.Count > 0) {
            SaveAccessRights(idEquivalents);
          } else {
            SaveAccessRights();
          }
          // The recursive-checking choice is stored as 1 or 0 only on OK. The shared map is then
          // reloaded from storage so that it matches what was just written, real ids included.
          UstawieniaHelper.SetInt(SettingconstHelper.ALLOW_RECURSIVE_NODE_CHECKING, fAllowRecursiveNodeChecking ? 1 : 0);
          LoadAccessRights();
        }

        #endregion Zapisywanie
        RunRowCheck = false;
      }
      // Nothing was saved (Cancel or closing the window), so the unsaved edits are dropped from
      // the shared rights map.
      if (!Successed) {
        LoadAccessRights();
      }
      base.OnClosed(e);
    }

    /// <summary>
    /// Replaces the process-wide rights map with a fresh load from UserHelper. OnClosed uses it
    /// both to discard unsaved edits and to refresh after saving.
    /// </summary>
    public static void LoadAccessRights() {
      RightsManager.UserPluginAccessLevel = UserHelper.LoadAccessRights();
    }

    /// <summary>
    /// Rewrites the stored rights table from the shared map. Keys below zero are translated through
    /// idEquivalents, and a negative key with no entry is skipped, so the rights of a user who was
    /// never saved are not written. Rows are filled in map order by a running index: the table's
    /// existing rows are reused first and new rows are appended once they run out. A single
    /// ZapiszZmiany call then saves the table.
    /// </summary>
    public static void SaveAccessRights(Dictionary<int, int> idEquivalents) {
      CBDAdmAccessRights accessRightsCommand = new CBDAdmAccessRights(CBDPolaczenie.Connection);
      var table = accessRightsCommand.DajUprawnienia();
      int index = 0;
      foreach (var userAccessLevel in RightsManager.UserPluginAccessLevel.InternalDictionary) {
        int userId;
        if (userAccessLevel.Key < 0) {
          if (!idEquivalents.TryGetValue(userAccessLevel.Key, out userId)) {
            continue;
          }
        } else {
          userId = userAccessLevel.Key;
        }
        foreach (var plugin in userAccessLevel.Value.InternalDictionary) {
          int access = 0;
          Guid pluginGuid = plugin.Key;
          // Stored codes: NoAccess and Denied both become 0, ReadOnly becomes 1 and FullAccess
          // becomes 2. Any other value keeps the initial 0.
          switch (plugin.Value) {
            case AccessLevel.NoAccess:
            case AccessLevel.Denied:
              access = 0;
              break;

            case AccessLevel.ReadOnly:
              access = 1;
              break;

            case AccessLevel.FullAccess:
              access = 2;
              break;
          }

          DataRow row;
          // The row at the running index is overwritten, whatever user or item it held before. New
          // rows are appended only when the index passes the table's row count.
          if (index < table.Rows.Count) {
            row = table.Rows[index];
          } else {
            row = table.NewRow();
            table.Rows.Add(row);
          }
          row[CT_ADM_UR.USER_ID] = userId;
          // The GUID is stored as uppercase text. The KEY hash below is computed over this exact
          // text, so changing its case or format changes every stored key.
          row[CT_ADM_UR.GUID] = pluginGuid.ToString().ToUpperInvariant();
          row[CT_ADM_UR.ACCESS] = access;
          // KEY is a hex hash of "user:GUID:access;" built from the values just written to the
          // row. Example: user 7 with FullAccess gives "7:<uppercase GUID>:2;", which is then
          // hashed. Changing the separators, field order or formatting yields different keys for
          // all rows.
          string message = string.Format("{0}:{1}:{2};", row[CT_ADM_UR.USER_ID], row[CT_ADM_UR.GUID], row[CT_ADM_UR.ACCESS]);
          row[CT_ADM_UR.KEY] = message.HashString(GlobalHelper.HashReturnType.Hex);
          // The index counts rows written across all users, not per user, so each user's entries
          // follow the previous user's.
          index++;
        }
      }
      accessRightsCommand.ZapiszZmiany();
    }

    /// <summary>
    /// Performs the same rewrite as the overload above, but every key, negative or not, is written
    /// as its own user id. OnClosed calls it only when no user row received a new id.
    /// </summary>
    public static void SaveAccessRights() {
      CBDAdmAccessRights accessRightsCommand = new CBDAdmAccessRights(CBDPolaczenie.Connection);
      var table = accessRightsCommand.DajUprawnienia();
      int index = 0;
      foreach (var userAccessLevel in RightsManager.UserPluginAccessLevel.InternalDictionary) {
        int userId = userAccessLevel.Key;
        foreach (var plugin in userAccessLevel.Value.InternalDictionary) {
          int access = 0;
          Guid pluginGuid = plugin.Key;
          switch (plugin.Value) {
            case AccessLevel.NoAccess:
            case AccessLevel.Denied:
              access = 0;
              break;

            case AccessLevel.ReadOnly:
              access = 1;
              break;

            case AccessLevel.FullAccess:
              access = 2;
              break;
          }

          DataRow row;
          if (index < table.Rows.Count) {
            row = table.Rows[index];
          } else {
            row = table.NewRow();
            table.Rows.Add(row);
          }
          row[CT_ADM_UR.USER_ID] = userId;
          row[CT_ADM_UR.GUID] = pluginGuid.ToString().ToUpperInvariant();
          row[CT_ADM_UR.ACCESS] = access;
          string message = string.Format("{0}:{1}:{2};", row[CT_ADM_UR.USER_ID], row[CT_ADM_UR.GUID], row[CT_ADM_UR.ACCESS]);
          row[CT_ADM_UR.KEY] = message.HashString(GlobalHelper.HashReturnType.Hex);
          index++;
        }
      }
      accessRightsCommand.ZapiszZmiany();
    }

    /// <summary>
    /// Reads every user row into new UserProfile objects through a short-lived CBDAdmUzytkownicy
    /// that the using block disposes. The field mapping matches WczytajProfile. It touches no state
    /// of this form, so it can run without a form instance.
    /// </summary>
    internal static List<UserProfile> LoadUserProfiles() {
      List<UserProfile> users = new List<UserProfile>();
      using (CBDAdmUzytkownicy dane = new CBDAdmUzytkownicy(CBDPolaczenie.Connection)) {
        foreach (DataRowView row in dane.DajUzytkownikow()) {
          var profile = new UserProfile() {
            Id = row[CT_ADM_U.IDE].ToInt(),
            Nazwa = row[CT_ADM_U.NAZWA].ToString(),
            Opis = row[CT_ADM_U.OPIS].ToString(),
            Haslo = row[CT_ADM_U.HASLO].ToString(),
            DataUtworzenia = row[CT_ADM_U.DATAUTW].ToDateTime(),
            DataWaznosci = row[CT_ADM_U.DATAWA].ToDateTime(),
            Admin = row[CT_ADM_U.ADMIN].ToBool(),
            Klucz = row[CT_ADM_U.KEY].ToString()
          };
          users.Add(profile);
        }
      }
      return users;
    }

    /// <summary>
    /// Builds the access tree. The AccessMenuItem hierarchy pairs each item's id string with a
    /// label and an icon number. CreateSingleTreeNode turns the hierarchy into TreeNode objects,
    /// and CreateNodes loads them into treeList1.
    /// </summary>
    private void CreateTreeAccessMenuItems() {
      // The root item is never shown: only its children become top-level tree nodes. Its id
      // therefore has no checkbox, which is why NowyUzytkownik() sets the root's right separately.
      AccessMenuItem menuRoot = new AccessMenuItem(UprawnieniaMenu.Root, "DALBENO WFMAG WinUI", -1) {
        Children = new List<AccessMenuItem>() {
          new AccessMenuItem(UprawnieniaMenu.MenuGeneralne,"Menu Główne", 0) {
            // The icon numbers here and below are indices into imageCollection1 and become each
            // node's StateImageIndex.
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem(UprawnieniaMenu.M_WczytajSesje,"Wczytaj sesję", 11),
              new AccessMenuItem(UprawnieniaMenu.M_ZapiszSesje,"Zapisz sesję", 11),
              new AccessMenuItem(UprawnieniaMenu.M_NowaSesja,"Nowa Sesja", 11),
              new AccessMenuItem(UprawnieniaMenu.M_NowaSesja_NowyUzytkownik,"Utwórz nowego użytkownika", 13),
              new AccessMenuItem(UprawnieniaMenu.M_NowaSesja_ZmienHaslo,"Zmień hasło", 11)
            }
          },
          new AccessMenuItem(UprawnieniaMenu.MenuPolaDodatkowe, "Pola dodatkowe" , 1) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem(UprawnieniaMenu.M_PoleDodatkowe_WczytajSesje,"Wczytaj sesję", 11),
              new AccessMenuItem(UprawnieniaMenu.M_PoleDodatkowe_ZapiszSesje,"Zapisz sesję", 11),
              new AccessMenuItem(UprawnieniaMenu.M_PoleDodatkowe_NowaSesja,"Nowa Sesja", 11),
              new AccessMenuItem(UprawnieniaMenu.M_PoleDodatkowe_NowaSesja_NowyUzytkownik,"Utwórz nowego użytkownika", 13),
              new AccessMenuItem(UprawnieniaMenu.M_PoleDodatkowe_NowaSesja_ZmienHaslo,"Zmień hasło", 11)
            }
          },
          new AccessMenuItem(UprawnieniaMenu.MenuModuly, "Moduły", 2) {
            Children = this.CreateModulePluginTreeMenu()
          },
          new AccessMenuItem("", "", 3) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11),
                  new AccessMenuItem("", "", 19),
                  new AccessMenuItem("", "", 19)
                }
              },
              new AccessMenuItem("", "", 10)
            }
          },
          new AccessMenuItem("", "", 4) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 5) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              }
            }
          },
          new AccessMenuItem("", "", 15) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 13) {
                    // Items may nest to any depth. CreateSingleTreeNode and CreateNodes both
                    // recurse, so adding a deeper level here needs no other change.
                    Children = new List<AccessMenuItem>() {
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11)
                    }
                  },
                  new AccessMenuItem("", "", 13) {
                    Children = new List<AccessMenuItem>() {
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11),
                      new AccessMenuItem("", "", 11)
                    }
                  }
                }
              }
            }
          },
          new AccessMenuItem("", "", 8),
          new AccessMenuItem("", "", 14) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 7) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 6),
          new AccessMenuItem("", "", 20) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11)
            }
          },
          new AccessMenuItem("", "", 16) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              },
              new AccessMenuItem("", "", 13) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "", 11),
                  new AccessMenuItem("", "Zmień hasło", 11)
                }
              }
            }
          },
          new AccessMenuItem("", "", 17) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "Menu Główne", 13)
            }
          },
          new AccessMenuItem("", "", 17) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "Menu Główne", 13)
            }
          },
          new AccessMenuItem("", "", 18),
          new AccessMenuItem("", "", 18),
          new AccessMenuItem("", "", 9),
          new AccessMenuItem("", "", 10) {
            Children = new List<AccessMenuItem>() {
              new AccessMenuItem("", "", 10),
              new AccessMenuItem("", "", 10) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12)
                }
              },
              new AccessMenuItem("", "", 10) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 12)
                }
              },
              new AccessMenuItem("", "", 10) {
                Children = new List<AccessMenuItem>() {
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12),
                  new AccessMenuItem("", "", 12)
                }
              },
              new AccessMenuItem("", "", 10)
            }
          }
        }
      };

      TreeNode rootNode = CreateSingleTreeNode(menuRoot);
      treeList1.BeginUpdate();
      // Column 0 is added hidden to carry the TreeNode object that the event handlers read as
      // node[0]. Column 1 is visible and shows the label. BeginUpdate and EndUpdate batch these
      // column changes.
      treeList1.Columns.Add();
      treeList1.Columns[0].VisibleIndex = -1;
      treeList1.Columns.Add();
      treeList1.Columns[1].VisibleIndex = 0;
      treeList1.EndUpdate();
      // BeginUnboundLoad and EndUnboundLoad wrap the node inserts into one batch, since the tree
      // has no data source and gets its nodes added directly.
      treeList1.BeginUnboundLoad();
      CreateNodes(treeList1.Nodes, rootNode.GetChildren());
      treeList1.EndUnboundLoad();
    }

    /// <summary>
    /// Returns the children of the modules branch: a fixed list followed by one item per IMagazyn
    /// in the database cache. Each of these items is keyed by its Guid in uppercase hyphenated "D"
    /// form, labelled with its Nazwa and given icon 12. The branch therefore reflects the cache
    /// content at the moment the form is built.
    /// </summary>
    private List<AccessMenuItem> CreateModulePluginTreeMenu() {
      var node = new List<AccessMenuItem>
        {
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 13),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 12),
              new AccessMenuItem("", "", 19),
              new AccessMenuItem("", "", 19)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11)
            }
          },
          new AccessMenuItem("", "", 13)
          {
            Children = new List<AccessMenuItem>()
            {
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "", 11),
              new AccessMenuItem("", "Zmień hasło", 11)
            }
          }
        };

      var drawers = DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny;
      foreach (IMagazyn drawer in drawers) {
        var item = new AccessMenuItem(drawer.Guid.ToString("D").ToUpper(), drawer.Nazwa, 12);

        node.Add(item);
      }
      return node;
    }

    /// <summary>
    /// Adds each TreeNode as a row holding the object itself in column 0 and its label in column 1.
    /// It then sets the node's state image and recurses into the children, keeping their order.
    /// </summary>
    private void CreateNodes(TreeListNodes nodes, IEnumerable<TreeNode> children) {
      foreach (var child in children) {
        var node = nodes.Add(new object[] { child, child.GetLabel() });
        node.StateImageIndex = child.GetIndex();
        this.CreateNodes(node.Nodes, child.GetChildren());
      }
    }

    /// <summary>
    /// Copies an AccessMenuItem and all its descendants into TreeNode objects, depth first. A null
    /// or empty Children list produces a leaf.
    /// </summary>
    private TreeNode CreateSingleTreeNode(AccessMenuItem menuItem) {
      TreeNode node = new TreeNode(menuItem.Guid, menuItem.Name, menuItem.Icon);
      if (menuItem.Children != null && menuItem.Children.Count > 0) {
        foreach (var child in menuItem.Children) {
          node.GetChildren().Add(CreateSingleTreeNode(child));
        }
      }

      return node;
    }

    /// <summary>
    /// Reads the current user's level for one id from the shared map. AktUserId must already point
    /// at the focused user, as the row handler ensures.
    /// </summary>
    private AccessLevel GetUprawnienia(Guid colId) {
      return RightsManager.UserPluginAccessLevel[AktUserId][colId];
    }

    /// <summary>
    /// Returns true only when the given user is an admin and exactly one admin not marked
    /// DoUsuniecia remains. Example: admins have ids 1 and 5, and 5 is already marked for deletion;
    /// asking for 1 returns true and blocks its removal. A non-admin always gives false.
    /// </summary>
    private bool IsOnlyOneAdmin(int currentUserId) {
      if (profile[currentUserId].Admin) {
        return profile.Count(a => a.Value.Admin && !a.Value.DoUsuniecia) == 1;
      }
      return false;
    }

    /// <summary>
    /// Sets each node's Checked from the current user's rights, where only FullAccess shows as
    /// checked; ReadOnly, Denied and NoAccess all show unchecked. It recurses through all levels
    /// and should run with ABORTED set.
    /// </summary>
    private void OdswiezUprawnienia(TreeListNodes nodes) {
      foreach (TreeListNode node in nodes) {
        if (node[0] is TreeNode upr) {
          var plugin = GetUprawnienia(upr.GetId());
          node.Checked = plugin == AccessLevel.FullAccess;
          if (node.Nodes != null) {
            OdswiezUprawnienia(node.Nodes);
          }
        }
      }
    }

    /// <summary>
    /// Redraws check states bottom-up. A node is first checked from its own right, then its
    /// children are processed. In recursive mode the node then becomes Indeterminate when it has
    /// FullAccess with any unchecked child, or NoAccess with any checked child. Example: a
    /// FullAccess parent with one FullAccess and one NoAccess child ends up Indeterminate. A
    /// ReadOnly or Denied parent stays unchecked.
    /// </summary>
    private void OdswiezWartoscCheckPol(TreeListNodes nodes) {
      foreach (TreeListNode node in nodes) {
        if (node[0] is TreeNode upr && node.Nodes != null) {
          var plugin = GetUprawnienia(upr.GetId());
          node.Checked = plugin == AccessLevel.FullAccess;
          OdswiezWartoscCheckPol(node.Nodes);
          if (fAllowRecursiveNodeChecking) {
            if (node.Nodes.Any(a => a.CheckState == CheckState.Unchecked) && plugin == AccessLevel.FullAccess) {
              node.CheckState = CheckState.Indeterminate;
            }
            if (node.Nodes.Any(a => a.CheckState == CheckState.Checked) && plugin == AccessLevel.NoAccess) {
              node.CheckState = CheckState.Indeterminate;
            }
          }
        }
      }
    }

    /// <summary>
    /// Writes one right for the focused user. The map stays in memory only until OnClosed saves it,
    /// or reloads it on cancel.
    /// </summary>
    private void UstawPrawoUzytkownika(Guid colId, AccessLevel prawo) {
      RightsManager.UserPluginAccessLevel[AktUserId][colId] = prawo;
    }

    /// <summary>
    /// Writes the same level for every node in the tree, at every depth, into the given user's
    /// rights. It is used for a new user, whose id need not be AktUserId.
    /// </summary>
    private void UstawPrawoUzytkowniczkaRekurencyjnie(TreeListNodes nodes, AccessLevel prawo, int userId) {
      foreach (TreeListNode node in nodes) {
        TreeNode upr = node[0] as TreeNode;
        if (upr != null) {
          RightsManager.UserPluginAccessLevel[userId][upr.GetId()] = prawo;
          if (node.Nodes != null) {
            UstawPrawoUzytkowniczkaRekurencyjnie(node.Nodes, prawo, userId);
          }
        }
      }
    }

    /// <summary>
    /// Otwiera okno edycji bieżącego użytkownika i przenosi zmiany do tabeli.
    /// </summary>
    private void EdytujUzytkownika() {
      // Does nothing when no data row is focused. The dialog edits the profile found by the row's
      // id, and on OK its values are copied into the table row found by primary key. Dates keep
      // only their day part.
      if (gvUzytkownicy.FocusedRowHandle >= 0) {
        using (var window = new FEdycjaUzytkownika(profile)) {
          var id = gvUzytkownicy.GetFocusedDataRow()[CT_ADM_U.IDE].ToInt();
          window.EdytujUzytkownika(profile[id]);
          if (window.ShowDialog() == DialogResult.OK) {
            DataRow row = TABELA.Table.Rows.Find(id);
            row[CT_ADM_U.NAZWA] = window.Uzytkownik.Nazwa;
            row[CT_ADM_U.HASLO] = window.Uzytkownik.Haslo;
            row[CT_ADM_U.OPIS] = window.Uzytkownik.Opis;
            row[CT_ADM_U.DATAUTW] = window.Uzytkownik.DataUtworzenia.Date;
            row[CT_ADM_U.DATAWA] = window.Uzytkownik.DataWaznosci.Date;
            row[CT_ADM_U.ADMIN] = window.Uzytkownik.Admin;
            // DONTGENERATE is reset to 0 here, whereas deletion sets it to 1. KEY takes the key
            // that the dialog produced.
            row[CT_ADM_U.DONTGENERATE] = 0;
            row[CT_ADM_U.KEY] = window.Uzytkownik.Klucz;
          }
        }
      }
    }

    /// <summary>
    /// Dodaje nowego użytkownika i nadaje mu uprawnienia.
    /// </summary>
    private void NowyUzytkownik() {
      // The new profile's Id, taken from the dialog, keys both profile and the table row;
      // profile.Add throws if that id already exists. The new user starts with FullAccess on every
      // tree item. The root id then gets NoAccess, because it has no tree node and the recursive
      // walk never reaches it.
      using (var window = new FEdycjaUzytkownika(profile)) {

        window.NowyUzytkownik();
        if (window.ShowDialog() == DialogResult.OK) {
          var newProfile = window.Uzytkownik;
          profile.Add(newProfile.Id, newProfile);
          DataRow row = TABELA.Table.NewRow();
          row[CT_ADM_U.IDE] = newProfile.Id;
          row[CT_ADM_U.NAZWA] = newProfile.Nazwa;
          row[CT_ADM_U.HASLO] = newProfile.Haslo;
          row[CT_ADM_U.OPIS] = newProfile.Opis;
          row[CT_ADM_U.DATAUTW] = newProfile.DataUtworzenia.Date;
          row[CT_ADM_U.DATAWA] = newProfile.DataWaznosci.Date;
          row[CT_ADM_U.ADMIN] = newProfile.Admin;
          row[CT_ADM_U.DONTGENERATE] = 0;
          row[CT_ADM_U.KEY] = newProfile.Klucz;
          TABELA.Table.Rows.Add(row);

          UstawPrawoUzytkowniczkaRekurencyjnie(treeList1.Nodes, AccessLevel.FullAccess, newProfile.Id);
          RightsManager.UserPluginAccessLevel[newProfile.Id][UprawnieniaMenu.Root] = AccessLevel.NoAccess;
        }
      }
    }

    /// <summary>
    /// Usuwa bieżącego użytkownika.
    /// </summary>
    private void UsunUzytkownika() {
      // The guards run in this order: the user with id 1 named Administrator can never be removed,
      // then the last remaining admin is protected.
      if (gvUzytkownicy.FocusedRowHandle >= 0) {
        var row = gvUzytkownicy.GetFocusedDataRow();
        int id = row[CT_ADM_U.IDE].ToInt();

        if (id == 1 && row[CT_ADM_U.NAZWA].ToString() == "Administrator") {
          "Użytkownik Administrator nie może być usunięty".ShowInfo();
          return;
        }

        if (IsOnlyOneAdmin(id)) {
          string.Format("Jest tylko jeden użytkownik uprawniony do administrowania systemem. {0}Nie można usunąć tego użytkownika.", Environment.NewLine).ShowInfo();
          return;
        }

        // jeżeli profil nie jest zapisany to nie ma go w bazie więc usuwam
        if (id < 0) {
          // Deleting a DataRow that was added and never saved removes it from the table outright,
          // so the next save never sees it. The profile and the rights entry for that id go with
          // it.
          profile.Remove(id);
          TABELA.Table.Rows.Find(id).Delete();
          RightsManager.UserPluginAccessLevel.InternalDictionary.Remove(id);
        } else {
          // A saved user is only flagged, and DoUsuniecia excludes it from the admin count. The
          // regenerated key and DONTGENERATE 1 go into the row, which stays in the table and is
          // written by the next save.
          profile[id].DoUsuniecia = true;
          profile[id].GenerujKlucz();
          DataRow drow = TABELA.Table.Rows.Find(id);
          drow[CT_ADM_U.DONTGENERATE] = 1;
          drow[CT_ADM_U.KEY] = profile[id].Klucz;
        }
      }
    }

    /// <summary>
    /// Rebuilds the profile dictionary from DANE; Dictionary.Add throws on a repeated id. The
    /// constructor calls it once, after DANE exists.
    /// </summary>
    private void WczytajProfile() {
      profile = new Dictionary<int, UserProfile>();
      foreach (DataRowView row in DANE.DajUzytkownikow()) {
        var userProfile = new UserProfile() {
          Id = row[CT_ADM_U.IDE].ToInt(),
          Nazwa = row[CT_ADM_U.NAZWA].ToString(),
          Opis = row[CT_ADM_U.OPIS].ToString(),
          Haslo = row[CT_ADM_U.HASLO].ToString(),
          DataUtworzenia = row[CT_ADM_U.DATAUTW].ToDateTime(),
          DataWaznosci = row[CT_ADM_U.DATAWA].ToDateTime(),
          Admin = row[CT_ADM_U.ADMIN].ToBool(),
          Klucz = row[CT_ADM_U.KEY].ToString()
        };
        profile.Add(userProfile.Id, userProfile);
      }
    }

    /// <summary>
    /// Tworzy tabelę pobierając z bazy wszystkie powiązane wiersze.
    /// </summary>
    private void WczytajDane() {
      // Keeps the sort of the view currently bound to the grid across a reload, and
      // SortForNextLoad, when set, overrides it once. On the first call the grid has no data
      // source yet, so only SortForNextLoad can apply.
      string sort = null;
      if (gcUzytkownicy.DataSource != null) {
        sort = ((DataView)gcUzytkownicy.DataSource).Sort;
      }
      TABELA = DANE.DajUzytkownikow();
      // The primary key on IDE is what Rows.Find in EdytujUzytkownika, NowyUzytkownik and
      // UsunUzytkownika relies on. It also makes the table reject a second row with the same id.
      TABELA.Table.PrimaryKey = new DataColumn[] { TABELA.Table.Columns[CT_ADM_U.IDE] };
      TABELA.RowFilter = "Usunięty <> 1";
      if (!string.IsNullOrEmpty(sort)) {
        TABELA.Sort = sort;
        if (!string.IsNullOrEmpty(SortForNextLoad)) {
          TABELA.Sort = SortForNextLoad;
          SortForNextLoad = null;
          gcUzytkownicy.DataSource = TABELA;
        } else {
          gcUzytkownicy.DataSource = TABELA;
        }
      } else {
        if (!string.IsNullOrEmpty(SortForNextLoad)) {
          TABELA.Sort = SortForNextLoad;
          SortForNextLoad = null;
          gcUzytkownicy.DataSource = TABELA;
        } else {
          gcUzytkownicy.DataSource = TABELA;
        }
      }
    }

    /// <summary>
    /// Releases the designer components when called with disposing true, then lets the base form
    /// dispose itself.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Methods

    #region Designer

    /// <summary>
    /// Designer-built layout. It wires OK and Cancel, the grid's FocusedRowChanged to the row
    /// handler, the tree's AfterCheckNode and NodeChanged, and the combo's EditValueChanged. The
    /// grid is read-only, so rows change only through the menu links. The tree is not editable but
    /// shows checkboxes, with imageCollection1 as its state images.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForm));
      this.bAnuluj = new CommonControls.TortazoButton();
      this.bOK = new CommonControls.TortazoButton();
      this.gcUzytkownicy = new DevExpress.XtraGrid.GridControl();
      this.gvUzytkownicy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colUzytkownikId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUzytkownikNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUzytkownikOpis = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUzytkownikDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.colUzytkownikDataWaznosci = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUzytkownikAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.fpMenu = new CommonControls.FinePanel();
      this.linkWyczyscUprawnienia = new CommonControls.TortazoLinkLabel();
      this.linkExpand = new CommonControls.TortazoLinkLabel();
      this.linkUsun = new CommonControls.TortazoLinkLabel();
      this.liEditUzytkownik = new CommonControls.TortazoLinkLabel();
      this.linekNowy = new CommonControls.TortazoLinkLabel();
      this.panelMenu = new System.Windows.Forms.Panel();
      this.pOgolne = new CommonControls.TortazoHeader();
      this.treeList1 = new DevExpress.XtraTreeList.TreeList();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.panel1 = new System.Windows.Forms.Panel();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.cboDziedziczacGrupy = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.panel3 = new System.Windows.Forms.Panel();
      this.labelGornyLabel = new DevExpress.XtraEditors.LabelControl();
      this.labelDolnyLabel = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.gcUzytkownicy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUzytkownicy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      this.fpMenu.SuspendLayout();
      this.panelMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDziedziczacGrupy.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // bAnuluj
      // 
      this.bAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.bAnuluj.Location = new System.Drawing.Point(807, 13);
      this.bAnuluj.Name = "bAnuluj";
      this.bAnuluj.Size = new System.Drawing.Size(80, 25);
      this.bAnuluj.TabIndex = 5;
      this.bAnuluj.Text = "";
      this.bAnuluj.Click += new System.EventHandler(this.AnulujBt);
      // 
      // bOK
      // 
      this.bOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.bOK.Location = new System.Drawing.Point(721, 13);
      this.bOK.Name = "bOK";
      this.bOK.Size = new System.Drawing.Size(80, 25);
      this.bOK.TabIndex = 6;
      this.bOK.Text = "";
      this.bOK.Click += new System.EventHandler(this.OKBt);
      // 
      // gcUzytkownicy
      // 
      this.gcUzytkownicy.Dock = System.Windows.Forms.DockStyle.Top;
      this.gcUzytkownicy.Location = new System.Drawing.Point(175, 150);
      this.gcUzytkownicy.MainView = this.gvUzytkownicy;
      this.gcUzytkownicy.Name = "gcUzytkownicy";
      this.gcUzytkownicy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
      this.gcUzytkownicy.Size = new System.Drawing.Size(724, 164);
      this.gcUzytkownicy.TabIndex = 7;
      this.gcUzytkownicy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUzytkownicy});
      // 
      // gvUzytkownicy
      // 
      this.gvUzytkownicy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUzytkownikId,
            this.colUzytkownikNazwa,
            this.colUzytkownikOpis,
            this.colUzytkownikDataUtworzenia,
            this.colUzytkownikDataWaznosci,
            this.colUzytkownikAdmin});
      this.gvUzytkownicy.GridControl = this.gcUzytkownicy;
      this.gvUzytkownicy.Name = "gvUzytkownicy";
      this.gvUzytkownicy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvUzytkownicy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvUzytkownicy.OptionsBehavior.AutoPopulateColumns = false;
      this.gvUzytkownicy.OptionsBehavior.Editable = false;
      this.gvUzytkownicy.OptionsBehavior.ReadOnly = true;
      this.gvUzytkownicy.OptionsCustomization.AllowGroup = false;
      this.gvUzytkownicy.OptionsView.ShowGroupPanel = false;
      this.gvUzytkownicy.RowHeight = 25;
      this.gvUzytkownicy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.NowyUzytkownik);
      // 
      // colUzytkownikId
      // 
      this.colUzytkownikId.Caption = "";
      this.colUzytkownikId.FieldName = "";
      this.colUzytkownikId.Name = "colUzytkownikId";
      // 
      // colUzytkownikNazwa
      // 
      this.colUzytkownikNazwa.Caption = "";
      this.colUzytkownikNazwa.FieldName = "";
      this.colUzytkownikNazwa.Name = "colUzytkownikNazwa";
      this.colUzytkownikNazwa.Visible = true;
      this.colUzytkownikNazwa.VisibleIndex = 0;
      // 
      // colUzytkownikOpis
      // 
      this.colUzytkownikOpis.Caption = "";
      this.colUzytkownikOpis.FieldName = "";
      this.colUzytkownikOpis.Name = "colUzytkownikOpis";
      this.colUzytkownikOpis.Visible = true;
      this.colUzytkownikOpis.VisibleIndex = 1;
      // 
      // colUzytkownikDataUtworzenia
      // 
      this.colUzytkownikDataUtworzenia.Caption = "";
      this.colUzytkownikDataUtworzenia.ColumnEdit = this.repositoryItemDateEdit1;
      this.colUzytkownikDataUtworzenia.FieldName = "";
      this.colUzytkownikDataUtworzenia.Name = "colUzytkownikDataUtworzenia";
      this.colUzytkownikDataUtworzenia.Visible = true;
      this.colUzytkownikDataUtworzenia.VisibleIndex = 2;
      // 
      // repositoryItemDateEdit1
      // 
      this.repositoryItemDateEdit1.AutoHeight = false;
      this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
      // 
      // colUzytkownikDataWaznosci
      // 
      this.colUzytkownikDataWaznosci.Caption = "";
      this.colUzytkownikDataWaznosci.ColumnEdit = this.repositoryItemDateEdit1;
      this.colUzytkownikDataWaznosci.FieldName = "";
      this.colUzytkownikDataWaznosci.Name = "colUzytkownikDataWaznosci";
      this.colUzytkownikDataWaznosci.Visible = true;
      this.colUzytkownikDataWaznosci.VisibleIndex = 3;
      // 
      // colUzytkownikAdmin
      // 
      this.colUzytkownikAdmin.Caption = "Administrator";
      this.colUzytkownikAdmin.ColumnEdit = this.repositoryItemCheckEdit1;
      this.colUzytkownikAdmin.FieldName = "";
      this.colUzytkownikAdmin.Name = "colUzytkownikAdmin";
      this.colUzytkownikAdmin.Visible = true;
      this.colUzytkownikAdmin.VisibleIndex = 4;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Caption = "";
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // fpMenu
      // 
      this.fpMenu.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
      this.fpMenu.BorderMargin = 6;
      this.fpMenu.Controls.Add(this.linkWyczyscUprawnienia);
      this.fpMenu.Controls.Add(this.linkExpand);
      this.fpMenu.Controls.Add(this.linkUsun);
      this.fpMenu.Controls.Add(this.liEditUzytkownik);
      this.fpMenu.Controls.Add(this.linekNowy);
      this.fpMenu.Dock = System.Windows.Forms.DockStyle.Left;
      this.fpMenu.HeaderText = "";
      this.fpMenu.Location = new System.Drawing.Point(0, 127);
      this.fpMenu.Name = "fpMenu";
      this.fpMenu.PanelType = CommonControls.EFinePanelType.Menu;
      this.fpMenu.Size = new System.Drawing.Size(175, 478);
      this.fpMenu.TabIndex = 9;
      // 
      // linkWyczyscUprawnienia
      // 
      this.linkWyczyscUprawnienia.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.linkWyczyscUprawnienia.Location = new System.Drawing.Point(6, 128);
      this.linkWyczyscUprawnienia.Name = "linkWyczyscUprawnienia";
      this.linkWyczyscUprawnienia.Size = new System.Drawing.Size(140, 18);
      this.linkWyczyscUprawnienia.TabIndex = 4;
      this.linkWyczyscUprawnienia.TabStop = true;
      this.linkWyczyscUprawnienia.Text = "";
      this.linkWyczyscUprawnienia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWyczyscUprawnienia_LinkClicked);
      // 
      // linkExpand
      // 
      this.linkExpand.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.linkExpand.Location = new System.Drawing.Point(6, 104);
      this.linkExpand.Name = "linkExpand";
      this.linkExpand.Size = new System.Drawing.Size(140, 18);
      this.linkExpand.TabIndex = 3;
      this.linkExpand.TabStop = true;
      this.linkExpand.Text = "";
      this.linkExpand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkExpand_LinkClicked);
      // 
      // linkUsun
      // 
      this.linkUsun.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.linkUsun.Location = new System.Drawing.Point(6, 56);
      this.linkUsun.Name = "linkUsun";
      this.linkUsun.Size = new System.Drawing.Size(130, 18);
      this.linkUsun.TabIndex = 2;
      this.linkUsun.TabStop = true;
      this.linkUsun.Text = "";
      this.linkUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUsun_LinkClicked);
      // 
      // liEditUzytkownik
      // 
      this.liEditUzytkownik.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.liEditUzytkownik.Location = new System.Drawing.Point(6, 31);
      this.liEditUzytkownik.Name = "liEditUzytkownik";
      this.liEditUzytkownik.Size = new System.Drawing.Size(130, 18);
      this.liEditUzytkownik.TabIndex = 1;
      this.liEditUzytkownik.TabStop = true;
      this.liEditUzytkownik.Text = "";
      this.liEditUzytkownik.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liEditUzytkownik_LinkClicked);
      // 
      // linekNowy
      // 
      this.linekNowy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.linekNowy.Location = new System.Drawing.Point(6, 6);
      this.linekNowy.Name = "linekNowy";
      this.linekNowy.Size = new System.Drawing.Size(130, 18);
      this.linekNowy.TabIndex = 0;
      this.linekNowy.TabStop = true;
      this.linekNowy.Text = "";
      this.linekNowy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linekNowy_LinkClicked);
      // 
      // panelMenu
      // 
      this.panelMenu.Controls.Add(this.bAnuluj);
      this.panelMenu.Controls.Add(this.bOK);
      this.panelMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelMenu.Location = new System.Drawing.Point(0, 611);
      this.panelMenu.Name = "panelMenu";
      this.panelMenu.Size = new System.Drawing.Size(899, 50);
      this.panelMenu.TabIndex = 10;
      // 
      // pOgolne
      // 
      this.pOgolne.BackColor = System.Drawing.Color.Transparent;
      this.pOgolne.Dock = System.Windows.Forms.DockStyle.Top;
      this.pOgolne.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.pOgolne.Location = new System.Drawing.Point(0, 0);
      this.pOgolne.Name = "pOgolne";
      this.pOgolne.Size = new System.Drawing.Size(899, 84);
      this.pOgolne.TabIndex = 11;
      this.pOgolne.Text = "";
      // 
      // treeList1
      // 
      this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeList1.Location = new System.Drawing.Point(175, 337);
      this.treeList1.Name = "treeList1";
      this.treeList1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
      this.treeList1.OptionsBehavior.Editable = false;
      this.treeList1.OptionsBehavior.ResizeNodes = false;
      this.treeList1.OptionsMenu.EnableColumnMenu = false;
      this.treeList1.OptionsMenu.EnableFooterMenu = false;
      this.treeList1.OptionsView.ShowCheckBoxes = true;
      this.treeList1.OptionsView.ShowColumns = false;
      this.treeList1.OptionsView.ShowIndicator = false;
      this.treeList1.Size = new System.Drawing.Size(724, 268);
      this.treeList1.StateImageList = this.imageCollection1;
      this.treeList1.TabIndex = 13;
      this.treeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);
      this.treeList1.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList1_NodeChanged);
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.Images.SetKeyName(0, "");
      this.imageCollection1.Images.SetKeyName(1, "");
      this.imageCollection1.Images.SetKeyName(2, "");
      this.imageCollection1.Images.SetKeyName(3, "");
      this.imageCollection1.Images.SetKeyName(4, "");
      this.imageCollection1.Images.SetKeyName(5, "");
      this.imageCollection1.Images.SetKeyName(6, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 7);
      this.imageCollection1.Images.SetKeyName(7, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 8);
      this.imageCollection1.Images.SetKeyName(8, "");
      this.imageCollection1.Images.SetKeyName(9, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 10);
      this.imageCollection1.Images.SetKeyName(10, "");
      this.imageCollection1.Images.SetKeyName(11, "");
      this.imageCollection1.Images.SetKeyName(12, "");
      this.imageCollection1.Images.SetKeyName(13, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 14);
      this.imageCollection1.Images.SetKeyName(14, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 15);
      this.imageCollection1.Images.SetKeyName(15, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 16);
      this.imageCollection1.Images.SetKeyName(16, "");
      this.imageCollection1.Images.SetKeyName(17, "");
      this.imageCollection1.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 18);
      this.imageCollection1.Images.SetKeyName(18, "");
      this.imageCollection1.Images.SetKeyName(19, "");
      this.imageCollection1.Images.SetKeyName(20, "");
      this.imageCollection1.Images.SetKeyName(21, "");
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.labelControl2);
      this.panel1.Controls.Add(this.cboDziedziczacGrupy);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 84);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(899, 43);
      this.panel1.TabIndex = 15;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(9, 13);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(137, 13);
      this.labelControl2.TabIndex = 19;
      this.labelControl2.Text = "";
      // 
      // cboDziedziczacGrupy
      // 
      this.cboDziedziczacGrupy.EditValue = 0;
      this.cboDziedziczacGrupy.Location = new System.Drawing.Point(175, 10);
      this.cboDziedziczacGrupy.Name = "cboDziedziczacGrupy";
      this.cboDziedziczacGrupy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboDziedziczacGrupy.Properties.DropDownItemHeight = 20;
      this.cboDziedziczacGrupy.Properties.DropDownRows = 20;
      this.cboDziedziczacGrupy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, -1)});
      this.cboDziedziczacGrupy.Size = new System.Drawing.Size(160, 20);
      this.cboDziedziczacGrupy.TabIndex = 18;
      this.cboDziedziczacGrupy.EditValueChanged += new System.EventHandler(this.cboDziedziczacGrupy_EditValueChanged);
      // 
      // panel3
      // 
      this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel3.Location = new System.Drawing.Point(0, 605);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(899, 6);
      this.panel3.TabIndex = 17;
      // 
      // labelGornyLabel
      // 
      this.labelGornyLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.labelGornyLabel.Appearance.Options.UseBackColor = true;
      this.labelGornyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelGornyLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelGornyLabel.Location = new System.Drawing.Point(175, 314);
      this.labelGornyLabel.Name = "labelGornyLabel";
      this.labelGornyLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelGornyLabel.Size = new System.Drawing.Size(724, 23);
      this.labelGornyLabel.TabIndex = 20;
      this.labelGornyLabel.Text = "";
      // 
      // labelDolnyLabel
      // 
      this.labelDolnyLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.labelDolnyLabel.Appearance.Options.UseBackColor = true;
      this.labelDolnyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelDolnyLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelDolnyLabel.Location = new System.Drawing.Point(175, 127);
      this.labelDolnyLabel.Name = "labelDolnyLabel";
      this.labelDolnyLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelDolnyLabel.Size = new System.Drawing.Size(724, 23);
      this.labelDolnyLabel.TabIndex = 21;
      this.labelDolnyLabel.Text = "";
      // 
      // UsersForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(899, 661);
      this.Controls.Add(this.treeList1);
      this.Controls.Add(this.labelGornyLabel);
      this.Controls.Add(this.gcUzytkownicy);
      this.Controls.Add(this.labelDolnyLabel);
      this.Controls.Add(this.fpMenu);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pOgolne);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panelMenu);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(640, 530);
      this.Name = "UsersForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "";
      ((System.ComponentModel.ISupportInitialize)(this.gcUzytkownicy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUzytkownicy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      this.fpMenu.ResumeLayout(false);
      this.panelMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDziedziczacGrupy.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion Designer
  }
}
