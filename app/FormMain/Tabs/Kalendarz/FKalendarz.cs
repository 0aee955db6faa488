using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraScheduler;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;

namespace FormMain.Tabs.Kalendarz
{
    /// <summary>
    /// The calendar module: the meetings and tasks of BDSchedulerEvents (NavBDSchedulerEvents) on a
    /// scheduler. An entry is edited in the program's event editor (IEdycjaZdarzenia); what the
    /// scheduler adds, changes or deletes is written back to the table at once. The table keeps a
    /// meeting's start only, so an entry shows one hour long (or its whole day).
    /// </summary>
    [NestedableFormDescription("7C1D4E92-6B3A-4F85-A2D7-3E9B0C5F1A42", "Kalendarz", "#FF20B2AA", DocumentTextAlignment.Default, false, false, false)]
    public class FKalendarz : BaseNestedableForm, INestedableDocument, INewDocument
    {
        private readonly SchedulerDataStorage schedulerStorage = new SchedulerDataStorage();
        private readonly SchedulerControl schedulerControl = new SchedulerControl { Dock = DockStyle.Fill };
        private bool wasActivated;

        public FKalendarz()
        {
            Text = "Kalendarz";
            var mappings = schedulerStorage.Appointments.Mappings;
            mappings.AppointmentId = nameof(CSchedulerEvent.ID);
            mappings.Start = nameof(CSchedulerEvent.StartTime);
            mappings.End = nameof(CSchedulerEvent.EndTime);
            mappings.AllDay = nameof(CSchedulerEvent.AllDay);
            mappings.Subject = nameof(CSchedulerEvent.Subject);
            mappings.Location = nameof(CSchedulerEvent.Location);
            mappings.Description = nameof(CSchedulerEvent.Description);
            mappings.Status = nameof(CSchedulerEvent.Status);
            mappings.Label = nameof(CSchedulerEvent.Label);
            schedulerControl.DataStorage = schedulerStorage;
            schedulerControl.ActiveViewType = SchedulerViewType.Month;
            schedulerControl.Start = DateTime.Today;
            schedulerControl.EditAppointmentFormShowing += SchedulerControl_EditAppointmentFormShowing;
            schedulerStorage.AppointmentsInserted += (s, e) => Zapisz(e.Objects);
            schedulerStorage.AppointmentsChanged += (s, e) => Zapisz(e.Objects);
            schedulerStorage.AppointmentsDeleted += SchedulerStorage_AppointmentsDeleted;

            var przyciskNowe = new DevExpress.XtraEditors.SimpleButton { Text = "Nowe zdarzenie", Dock = DockStyle.Left, Width = 120 };
            var przyciskUsun = new DevExpress.XtraEditors.SimpleButton { Text = "Usuń zdarzenie", Dock = DockStyle.Left, Width = 120 };
            przyciskNowe.Click += (s, e) => CallNewDocument();
            przyciskUsun.Click += (s, e) =>
            {
                if (schedulerControl.SelectedAppointments.Count == 1 && DH.ShowQuestion("Czy na pewno chcesz usunąć zaznaczone zdarzenie?") == DialogResult.Yes)
                    schedulerControl.DeleteAppointment(schedulerControl.SelectedAppointments[0]);
            };
            var pasek = new Panel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(4) };
            pasek.Controls.Add(przyciskUsun);
            pasek.Controls.Add(przyciskNowe);
            Controls.Add(schedulerControl);
            Controls.Add(pasek);
        }

        /// <summary>
        /// A new entry starts at the next full hour; it is saved when the storage takes it, then edited.
        /// </summary>
        public void CallNewDocument()
        {
            var teraz = DateTime.Now;
            var zdarzenie = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            zdarzenie.Start = new DateTime(teraz.Year, teraz.Month, teraz.Day, teraz.Hour, 0, 0).AddHours(1);
            zdarzenie.End = zdarzenie.Start.AddHours(1);
            schedulerStorage.Appointments.Add(zdarzenie);
            schedulerControl.ShowEditAppointmentForm(zdarzenie);
        }

        private void SchedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            try
            {
                using (var form = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaZdarzenia>())
                {
                    form.Instance.DocumentEdit(() => schedulerControl, () => e.Appointment);
                    using (form.Instance as IDisposable)
                    {
                        form.Instance.ShowDialog(this, id => { });
                    }
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        private void Wczytaj()
        {
            using (var bdZdarzenia = new NavBDSchedulerEvents())
            {
                var zdarzenia = bdZdarzenia.FirstPage().Rows.Cast<DataRow>().Select(row =>
                {
                    var start = DataGettingHelper.ToDateTime(row["data_i_czas_spotkania"], DateTime.Today);
                    var caleDni = DataGettingHelper.ToBool(row["cale_dni"], false);
                    return new CSchedulerEvent
                    {
                        ID = DataGettingHelper.ToInt(row["id"]),
                        Guid = DataGettingHelper.ToGuid(row["Guid"], null),
                        StartTime = start,
                        EndTime = caleDni ? start.Date.AddDays(1) : start.AddHours(1),
                        AllDay = caleDni,
                        Subject = DataGettingHelper.ToString(row["Temat"]),
                        Location = DataGettingHelper.ToString(row["Lokalizacja"]),
                        Description = DataGettingHelper.ToString(row["Opis"]),
                        Status = DataGettingHelper.ToInt(row["Stan"]),
                        ID_Uzytkownika = DataGettingHelper.ToNullableInt(row["IdUzytkownika"]),
                        ID_Kontrahenta = DataGettingHelper.ToNullableInt(row["IDKontrahenta"]),
                    };
                }).ToList();
                schedulerStorage.Appointments.DataSource = zdarzenia;
            }
            schedulerControl.RefreshData();
        }

        private static void Zapisz(System.Collections.IList appointments)
        {
            try
            {
                foreach (var zdarzenie in appointments.Cast<Appointment>().Select(a => a.RowHandle).OfType<CSchedulerEvent>())
                {
                    using (var bdZdarzenia = new NavBDSchedulerEvents())
                    {
                        var dane = zdarzenie.ID > 0 ? bdZdarzenia.GetRow(zdarzenie.ID) : bdZdarzenia.GetEmptyDataSet();
                        var tabela = dane.Tables[bdZdarzenia.TableName];
                        var row = tabela.Rows.Count > 0 ? tabela.Rows[0] : tabela.NewRow();
                        if (zdarzenie.Guid == Guid.Empty)
                            zdarzenie.Guid = Guid.NewGuid();
                        row["Guid"] = zdarzenie.Guid;
                        row["data_i_czas_spotkania"] = zdarzenie.StartTime;
                        row["cale_dni"] = zdarzenie.AllDay;
                        row["Temat"] = zdarzenie.Subject ?? string.Empty;
                        row["Lokalizacja"] = zdarzenie.Location ?? string.Empty;
                        row["Opis"] = zdarzenie.Description ?? string.Empty;
                        row["Stan"] = zdarzenie.Status;
                        row["IdUzytkownika"] = DataGettingHelper.ToNullableDatabase(zdarzenie.ID_Uzytkownika ?? CCommonSettings.CurrentUserProfile?.Id);
                        row["IDKontrahenta"] = DataGettingHelper.ToNullableDatabase(zdarzenie.ID_Kontrahenta);
                        if (row.RowState == DataRowState.Detached)
                            tabela.Rows.Add(row);
                        bdZdarzenia.UpdateData(dane);
                        // A new row's id is read back by its Guid, so later changes update it.
                        if (zdarzenie.ID <= 0)
                            zdarzenie.ID = DataGettingHelper.ToInt(bdZdarzenia.DajEvent(zdarzenie.Guid)["id"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        private void SchedulerStorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                using (var bdZdarzenia = new NavBDSchedulerEvents())
                {
                    foreach (var zdarzenie in e.Objects.Cast<Appointment>().Select(a => a.RowHandle).OfType<CSchedulerEvent>().Where(z => z.ID > 0))
                        bdZdarzenia.DeleteRow(zdarzenie.ID);
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        #region INestedableDocument

        public void DocumentInitialized() { }

        public void DocumentActivated()
        {
            if (wasActivated)
                return;
            wasActivated = true;
            Wczytaj();
        }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        public void DocumentClosed() { }

        #endregion
    }
}
