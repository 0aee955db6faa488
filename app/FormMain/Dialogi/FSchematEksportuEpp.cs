/*
 * Lets the user edit, on two tabs, how sales and purchase register transaction codes map to EPP
 * transaction kinds and EPP rates, and saves both lists on OK. The constructor loads the stored
 * schemas through EppSchematEksportuSprzedazy and EppSchematEksportuZakupu. It turns each schema
 * into a RodzajeTransakcjiListItem with display texts, derives a start date for each row from the
 * previous end date of the same register code, and binds the results as BindingLists to the two
 * grids. On OK the edited rows are mapped back, with texts turned into codes again, and written
 * through the same two providers. The static transakcjeEpp table drives both directions of that
 * text-to-code mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuSprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuZakupu;
using BaseClasses;
using BaseClasses.Interfaces;

namespace FormMain.Dialogi
{
    public partial class FSchematEksportuEpp : FBaseForm
    {
        public FSchematEksportuEpp()
        {
            InitializeComponent();

            // RegisterEvents fills the EPP transaction combo lists before any data is bound, so
            // the bound texts can be shown and picked.
            RegisterEvents();

            // The provider must exist before the two loaders below run, because they call
            // GetTransakcjaRejestrOpisSprzedazy and GetTransakcjaRejestrOpisZakupu for every row.
            transakcjeVATProvider = new TransakcjeVATProvider();

            var rejestrySprzedazyJoinWithAvailability = GetRejestrySprzedazyJoinWithAvailability();

            schematySprzedazy = new BindingList<RodzajeTransakcjiListItem>(rejestrySprzedazyJoinWithAvailability);

            // Binding the BindingList means cell edits land directly on the list items that
            // Btn_Ok_Click reads back.
            gridSprzedaz.DataSource = schematySprzedazy;

            var rejestrySprzedazyJoinWithAvailability2 = GetRejestrySprzedazyJoinWithAvailability2();

            schematyZakupu = new BindingList<RodzajeTransakcjiListItem>(rejestrySprzedazyJoinWithAvailability2);

            gridZakup.DataSource = schematyZakupu;
        }

        private readonly BindingList<RodzajeTransakcjiListItem> schematySprzedazy;

        private readonly BindingList<RodzajeTransakcjiListItem> schematyZakupu;

        private readonly ITransakcjeVATProvider transakcjeVATProvider;

        /// <summary>
        /// Maps EPP transaction codes to the texts shown in the combo editors. Loading uses the
        /// indexer, so a stored code missing here throws KeyNotFoundException. Saving uses Single
        /// on the text, which relies on each text being distinct.
        /// </summary>
        private static readonly Dictionary<Int32, String> transakcjeEpp = new Dictionary<Int32, String>()
        {
            { 0, "Pozostałe - dostawa towarów lub świadczenie usług" },
            { 1, "WSTO_EE - wewnątrzunijna sprzedaż towarów na odległość (WSTO_EE) - default" },
            { 2, "WSTO_HE – wewnątrzunijna sprzedaż towarów znajdujących się w Polsce w czasie wysyłki/transportu na odległość przez podatnika lub podmiot nieuczestniczący" }, 
            { 3, "IED - wewnątrzunijna dostawa towarów" },
            { 4, "WSO - wewnątrzunijne nabycia towarów" },
            { 6, "WSTO_EE - wewnątrzunijna sprzedaż towarów na odległość (WSTO_EE), gdzie samo zamówienie wyzwala transport" },
            { 7, "WSTO_HE – wewnątrzunijna sprzedaż towarów znajdujących się w Polsce w czasie wysyłki/transportu na odległość przez podatnika lub podmiot nieuczestniczący, gdzie samo zamówienie wyzwala transport" },
            { 8, "IED - wewnątrzunijna dostawa towarów, gdzie samo zamówienie wyzwala transport" },
            { 10, "Zakup od podatnika zwolnionego z VAT (wyeliminowane)" },
            { 11, "Dostawa na obszar składowania celnego (wyeliminowane)" },
            { 12, "Zakup do obszaru składowania celnego (wyeliminowane)" },
            { 13, "Nabycie wyrobów akcyzowych – krajowa wysyłka/transport (wyeliminowane)" },
            { 14, "Eksport towarów – inne niż sprzedaż wysyłkowa" },
            { 15, "Eksport na obszar składowania celnego lub do wolnego obszaru celnego" },
            { 16, "Krajowy obrót towarami z VAT" },
            { 17, "Krajowa wysyłka wyrobów akcyzowych – przemieszczenie" },
            { 18, "Eksport towarów – sprzedaż wysyłkowa" },
            { 19, "Eksport z obszaru lub z wolnego obszaru celnego" },
            { 20, "Przemieszczenie wyrobów akcyzowych w ramach UE (WEW-F)" },
            { 21, "Import wyrobów akcyzowych (IMP-A)" },
        };

        private void Btn_Cancel_Click(Object sender, EventArgs e)
        {
            // Nothing has been saved at this point, so the edits in the bound lists are dropped
            // along with the form.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Btn_Ok_Click(Object sender, EventArgs e)
        {
            // Each row's chosen text is turned back into its code by a reverse lookup in
            // transakcjeEpp; Single throws if the text matches no entry. The "Domyślnie"
            // placeholder becomes null, which undoes the load step. DataOd is not saved; it is
            // derived again on every load.
            EppSchematEksportuSprzedazy.ZapiszSchematyEksportuSprzedazy(schematySprzedazy.Select(a => new CEppSchematEksportuSprzedazy()
            {
                ID = a.ID,
                TransakcjaEpp = transakcjeEpp.Single(s => s.Value == a.TransakcjaEppOpis).Key,
                TransakcjaRejestr = a.TransakcjaRejestr,
                StawkaEpp = a.StawkaEppOpis == "Domyślnie" ? null : a.StawkaEppOpis,
                DataDo = a.DataDo,
            }).ToList());

            // This runs only after the sales save returns, so an exception there leaves purchases
            // unsaved and the dialog open.
            EppSchematEksportuZakupu.ZapiszSchematyEksportuZakupu(schematyZakupu.Select(a => new CEppSchematEksportuZakupu()
            {
                ID = a.ID,
                TransakcjaEpp = transakcjeEpp.Single(s => s.Value == a.TransakcjaEppOpis).Key,
                TransakcjaRejestr = a.TransakcjaRejestr,
                StawkaEpp = a.StawkaEppOpis == "Domyślnie" ? null : a.StawkaEppOpis,
                DataDo = a.DataDo,
            }).ToList());

            DialogResult = DialogResult.OK;
            Close();
        }

        private void RegisterEvents()
        {
            var tempView = (GridView)gridSprzedaz.MainView;
            // Greys out rows whose end date has already passed. A row ending today keeps its
            // normal colour because the comparison is strict, and rows with a null DataDo are
            // never greyed.
            tempView.CustomDrawCell += (Object a, RowCellCustomDrawEventArgs b) =>
            {
                // GetRow returns null for handles that are not data rows, and the check below
                // skips those.
                var tempRecord = tempView.GetRow(b.RowHandle) as RodzajeTransakcjiListItem;

                if (tempRecord != null)
                {
                    if (tempRecord.DataDo.HasValue)
                    {
                        if (tempRecord.DataDo.Value < DateTime.Today)
                        {
                            b.Appearance.BackColor = Color.WhiteSmoke;
                        }
                    }
                }
            };

            // Clearing first leaves the editor holding exactly the table's texts, in the
            // dictionary's enumeration order. The text editor is disabled, so a user can only pick
            // one of these, which keeps the reverse lookup in Btn_Ok_Click able to match.
            repositoryItemTransakcjaEppSprzedaz.Items.Clear();

            repositoryItemTransakcjaEppSprzedaz.Items.AddRange(transakcjeEpp.Select(a => (Object)a.Value).ToArray());

            var tempView2 = (GridView)gridZakup.MainView;
            // Applies the same greying rule as the sales grid, here to the purchase grid.
            tempView2.CustomDrawCell += (Object a, RowCellCustomDrawEventArgs b) =>
            {
                var tempRecord = tempView2.GetRow(b.RowHandle) as RodzajeTransakcjiListItem;

                if (tempRecord != null)
                {
                    if (tempRecord.DataDo.HasValue)
                    {
                        if (tempRecord.DataDo.Value < DateTime.Today)
                        {
                            b.Appearance.BackColor = Color.WhiteSmoke;
                        }
                    }
                }
            };

            repositoryItemTransakcjaEppZakup.Items.Clear();

            repositoryItemTransakcjaEppZakup.Items.AddRange(transakcjeEpp.Select(a => (Object)a.Value).ToArray());
        }

        private List<RodzajeTransakcjiListItem> GetRejestrySprzedazyJoinWithAvailability()
        {
            // StawkaEpp values that are null, empty or whitespace are shown as "Domyślnie". Rows
            // are ordered by DataDo descending, with a null DataDo counted as the latest, so
            // open-ended rows appear at the top of the grid.
            var rejestrySprzedazyJoinWithAvailability = EppSchematEksportuSprzedazy.DajSchematyEksportuSprzedazy()
            .Select(a => new RodzajeTransakcjiListItem()
            {
                ID = a.ID,
                TransakcjaEppOpis = transakcjeEpp[a.TransakcjaEpp],
                TransakcjaRejestr = a.TransakcjaRejestr,
                TransakcjaRejestrOpis = GetTransakcjaRejestrOpisSprzedazy(a),
                StawkaEppOpis = String.IsNullOrWhiteSpace(a.StawkaEpp) ? "Domyślnie" : a.StawkaEpp,
                DataDo = a.DataDo,
            })
            .OrderByDescending(a => a.DataDo ?? DateTime.MaxValue)
            .ToList();

            // Within each register code, walks the rows from the earliest end date to the
            // open-ended one and sets each DataOd to the day after the previous row's DataDo. The
            // items are the same objects held in the returned list, so the values show up there.
            // Example: for one code with a row ending on the 31st of a month and an open-ended
            // row, the first row gets no DataOd and the second gets the 1st of the next month.
            foreach (var tempGroup in rejestrySprzedazyJoinWithAvailability.GroupBy(a => a.TransakcjaRejestr))
            {
                RodzajeTransakcjiListItem tempPreviousRecord = null;

                foreach (var tempRecord in tempGroup.OrderBy(a => a.DataDo ?? DateTime.MaxValue))
                {
                    if (tempPreviousRecord != null)
                    {
                        // If a code has two open-ended rows, the second follows a row with no
                        // DataDo and keeps DataOd null.
                        if (tempPreviousRecord.DataDo.HasValue)
                        {
                            tempRecord.DataOd = tempPreviousRecord.DataDo.Value.AddDays(1);
                        }
                    }

                    // Only an earliest row that is also open-ended gets the fixed start date
                    // below. An earliest row that has an end date keeps DataOd null.
                    if (tempPreviousRecord == null)
                    {
                        if (tempRecord.DataDo == null)
                        {
                            tempRecord.DataOd = new DateTime(2020, 10, 1);
                        }
                    }

                    tempPreviousRecord = tempRecord;
                }
            }

            return rejestrySprzedazyJoinWithAvailability;
        }

        /// <summary>
        /// Uses the same derivation as GetRejestrySprzedazyJoinWithAvailability, but over the
        /// purchase schemas and the purchase descriptions.
        /// </summary>
        private List<RodzajeTransakcjiListItem> GetRejestrySprzedazyJoinWithAvailability2()
        {
            var rejestrySprzedazyJoinWithAvailability = EppSchematEksportuZakupu.DajSchematyEksportuZakupu()
            .Select(a => new RodzajeTransakcjiListItem()
            {
                ID = a.ID,
                TransakcjaEppOpis = transakcjeEpp[a.TransakcjaEpp],
                TransakcjaRejestr = a.TransakcjaRejestr,
                TransakcjaRejestrOpis = GetTransakcjaRejestrOpisZakupu(a),
                StawkaEppOpis = String.IsNullOrWhiteSpace(a.StawkaEpp) ? "Domyślnie" : a.StawkaEpp,
                DataDo = a.DataDo,
            })
            .OrderByDescending(a => a.DataDo ?? DateTime.MaxValue)
            .ToList();

            foreach (var tempGroup in rejestrySprzedazyJoinWithAvailability.GroupBy(a => a.TransakcjaRejestr))
            {
                RodzajeTransakcjiListItem tempPreviousRecord = null;

                foreach (var tempRecord in tempGroup.OrderBy(a => a.DataDo ?? DateTime.MaxValue))
                {
                    if (tempPreviousRecord != null)
                    {
                        if (tempPreviousRecord.DataDo.HasValue)
                        {
                            tempRecord.DataOd = tempPreviousRecord.DataDo.Value.AddDays(1);
                        }
                    }

                    if (tempPreviousRecord == null)
                    {
                        if (tempRecord.DataDo == null)
                        {
                            tempRecord.DataOd = new DateTime(2020, 10, 1);
                        }
                    }

                    tempPreviousRecord = tempRecord;
                }
            }

            return rejestrySprzedazyJoinWithAvailability;
        }

        private String GetTransakcjaRejestrOpisSprzedazy(CEppSchematEksportuSprzedazy aRecord)
        {
            // Asks the provider for the sales code list for the row's end date, or for
            // DateTime.MaxValue when the row is open-ended. It returns the matching code's
            // description, or null when the code is absent, which leaves the cell empty. The
            // provider is queried once for each row.
            var tempOpis = transakcjeVATProvider.PobierzKodyTransakcjiSprzedazy(aRecord.DataDo ?? DateTime.MaxValue).FirstOrDefault(a => a.Kod == aRecord.TransakcjaRejestr)?.Opis;

            return tempOpis;
        }

        private String GetTransakcjaRejestrOpisZakupu(CEppSchematEksportuZakupu aRecord)
        {
            // Purchase counterpart that uses the purchase code list.
            var tempOpis = transakcjeVATProvider.PobierzKodyTransakcjiZakupu(aRecord.DataDo ?? DateTime.MaxValue).FirstOrDefault(a => a.Kod == aRecord.TransakcjaRejestr)?.Opis;

            return tempOpis;
        }

        #region Nested classes

        /// <summary>
        /// Editable grid row shared by both tabs. The Opis properties hold display texts that
        /// Btn_Ok_Click maps back to codes. DataOd is used only for display and is derived on load.
        /// </summary>
        public class RodzajeTransakcjiListItem
        {
            /// <summary>
            /// Taken from the stored schema and passed back unchanged on save.
            /// </summary>
            public Int32 ID { get; set; }

            public String StawkaEppOpis { get; set; }

            public String TransakcjaEppOpis { get; set; }

            /// <summary>
            /// Register code. Rows are grouped by it when DataOd is derived, and it is saved as is.
            /// </summary>
            public String TransakcjaRejestr { get; set; }

            public String TransakcjaRejestrOpis { get; set; }

            public DateTime? DataOd { get; set; }

            public DateTime? DataDo { get; set; }
        }

        #endregion
    }
}
