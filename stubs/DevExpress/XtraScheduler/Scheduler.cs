// Stands in for DevExpress.XtraScheduler (SchedulerControl, SchedulerDataStorage, appointments bound through mappings): a list of appointments kept in step with the bound objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Year, AgendaView }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum FieldValueType { Object, String, Integer, Decimal, DateTime, Double, Boolean }
    public enum FirstDayOfWeek { System, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum NavigationButtonVisibility { Auto, Always, Never }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; }
        public DateTime End { get; }
    }
    public class TimeIntervalCollection : List<TimeInterval> { }
    public class TimeRuler { public string Caption { get; set; } }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Type { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string AllDay { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string Label { get; set; }
        public string ResourceId { get; set; }
        public string ReminderInfo { get; set; }
        public string RecurrenceInfo { get; set; }
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) { Name = name; Member = member; ValueType = valueType; }
        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }
    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { }

    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Appointment owner;
        internal CustomFieldCollection(Appointment owner) { this.owner = owner; }
        public object this[string name] { get => values.TryGetValue(name, out var v) ? v : null; set { values[name] = value; owner.Changed(); } }
        internal void Load(string name, object value) => values[name] = value;
    }

    /// <summary>One appointment; a change is written back to its bound object (RowHandle) and reported by the storage.</summary>
    public class Appointment
    {
        private DateTime start, end;
        private string subject, description, location;
        private bool allDay;
        private object statusKey = 0, labelKey = 0;
        internal AppointmentStorage Storage;
        internal bool Loading;

        public Appointment() : this(AppointmentType.Normal) { }
        public Appointment(AppointmentType type) { Type = type; CustomFields = new CustomFieldCollection(this); }

        public AppointmentType Type { get; internal set; }
        public object Id { get; internal set; }
        public object RowHandle { get; internal set; }
        public DateTime Start { get => start; set { start = value; Changed(); } }
        public DateTime End { get => end; set { end = value; Changed(); } }
        public TimeSpan Duration { get => end - start; set => End = start + value; }
        public string Subject { get => subject; set { subject = value; Changed(); } }
        public string Description { get => description; set { description = value; Changed(); } }
        public string Location { get => location; set { location = value; Changed(); } }
        public bool AllDay { get => allDay; set { allDay = value; Changed(); } }
        public object StatusKey { get => statusKey; set { statusKey = value; Changed(); } }
        public object LabelKey { get => labelKey; set { labelKey = value; Changed(); } }
        public object ResourceId { get; set; }
        public CustomFieldCollection CustomFields { get; }

        internal void Changed() { if (!Loading) Storage?.OnChanged(this); }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    /// <summary>The appointments of a storage, read from and written to the objects of DataSource by the mappings.</summary>
    public class AppointmentStorage : IEnumerable<Appointment>
    {
        private readonly List<Appointment> items = new List<Appointment>();
        private readonly SchedulerDataStorage owner;
        private object dataSource;
        internal AppointmentStorage(SchedulerDataStorage owner) { this.owner = owner; }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public object DataSource { get => dataSource; set { dataSource = value; Reload(); } }
        public int Count => items.Count;
        public Appointment this[int index] => items[index];
        public IEnumerator<Appointment> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private IList List => dataSource as IList;

        /// <summary>Adds the appointment; with a bound list, a new object of the list's kind takes its values and joins the list.</summary>
        public int Add(Appointment appointment)
        {
            if (List != null && appointment.RowHandle == null)
            {
                var type = List.GetType().GetGenericArguments().FirstOrDefault() ?? List.Cast<object>().FirstOrDefault()?.GetType();
                if (type != null)
                {
                    appointment.RowHandle = Activator.CreateInstance(type);
                    Write(appointment);
                    List.Add(appointment.RowHandle);
                }
            }
            appointment.Storage = this;
            items.Add(appointment);
            owner.Raise(owner.inserted, appointment);
            owner.OnListChanged();
            return items.Count - 1;
        }

        public void Remove(Appointment appointment)
        {
            if (!items.Remove(appointment)) return;
            if (appointment.RowHandle != null) List?.Remove(appointment.RowHandle);
            appointment.Storage = null;
            owner.Raise(owner.deleted, appointment);
            owner.OnListChanged();
        }

        internal void OnChanged(Appointment appointment)
        {
            Write(appointment);
            owner.Raise(owner.changed, appointment);
            owner.OnListChanged();
        }

        internal void Reload()
        {
            items.Clear();
            foreach (var row in List?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                var a = new Appointment { RowHandle = row, Loading = true, Storage = this };
                a.Id = Get(row, Mappings.AppointmentId);
                if (Get(row, Mappings.Type) is object t) a.Type = (AppointmentType)Convert.ToInt32(t);
                a.Start = Get(row, Mappings.Start) as DateTime? ?? DateTime.MinValue;
                a.End = Get(row, Mappings.End) as DateTime? ?? a.Start;
                a.AllDay = Get(row, Mappings.AllDay) as bool? ?? false;
                a.Subject = Get(row, Mappings.Subject) as string;
                a.Location = Get(row, Mappings.Location) as string;
                a.Description = Get(row, Mappings.Description) as string;
                a.StatusKey = Get(row, Mappings.Status) ?? 0;
                a.LabelKey = Get(row, Mappings.Label) ?? 0;
                a.ResourceId = Get(row, Mappings.ResourceId);
                foreach (var m in CustomFieldMappings) a.CustomFields.Load(m.Name, Get(row, m.Member));
                a.Loading = false;
                items.Add(a);
            }
            owner.OnListChanged();
        }

        private void Write(Appointment a)
        {
            var row = a.RowHandle;
            if (row == null) return;
            Set(row, Mappings.Type, (int)a.Type);
            Set(row, Mappings.Start, a.Start);
            Set(row, Mappings.End, a.End);
            Set(row, Mappings.AllDay, a.AllDay);
            Set(row, Mappings.Subject, a.Subject);
            Set(row, Mappings.Location, a.Location);
            Set(row, Mappings.Description, a.Description);
            Set(row, Mappings.Status, a.StatusKey);
            Set(row, Mappings.Label, a.LabelKey);
            foreach (var m in CustomFieldMappings) if (a.CustomFields[m.Name] != null) Set(row, m.Member, a.CustomFields[m.Name]);
        }

        private static PropertyInfo Property(object row, string member) => string.IsNullOrEmpty(member) ? null : row.GetType().GetProperty(member);
        private static object Get(object row, string member) => Property(row, member)?.GetValue(row);

        private static void Set(object row, string member, object value)
        {
            var p = Property(row, member);
            if (p == null || !p.CanWrite) return;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
                value = type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value)) : value is IConvertible ? Convert.ChangeType(value, type) : null;
            if (value != null || !p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null) p.SetValue(row, value);
        }
    }

    public class AppointmentLabel
    {
        public AppointmentLabel(object id, Color color, string displayName, string menuCaption) { Id = id; Color = color; DisplayName = displayName; MenuCaption = menuCaption; }
        public object Id { get; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
    }

    /// <summary>The labels an appointment's LabelKey picks from; the first eleven are built in, keyed 0 to 10.</summary>
    public class AppointmentLabelStorage
    {
        private static readonly string[] BuiltIn = { "Critical", "Important", "Business", "Personal", "Vacation", "Must Attend", "Travel Required", "Needs Preparation", "Birthday", "Anniversary", "Phone Call" };
        public AppointmentLabelStorage() { for (int i = 0; i < BuiltIn.Length; i++) Items.Add(new AppointmentLabel(i, Color.Empty, BuiltIn[i], BuiltIn[i])); }
        public List<AppointmentLabel> Items { get; } = new List<AppointmentLabel>();
        public AppointmentLabel Add(Color color, string displayName, string menuCaption) { var l = new AppointmentLabel(Items.Count, color, displayName, menuCaption); Items.Add(l); return l; }
    }

    public class AppointmentDependencyStorage { public bool AutoReload { get; set; } = true; }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        internal PersistentObjectsEventHandler inserted, changed, deleted;
        internal event Action ListChanged;

        public SchedulerDataStorage() { Appointments = new AppointmentStorage(this); }
        public SchedulerDataStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; }
        public AppointmentLabelStorage Labels { get; } = new AppointmentLabelStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public event PersistentObjectsEventHandler AppointmentsInserted { add => inserted += value; remove => inserted -= value; }
        public event PersistentObjectsEventHandler AppointmentsChanged { add => changed += value; remove => changed -= value; }
        public event PersistentObjectsEventHandler AppointmentsDeleted { add => deleted += value; remove => deleted -= value; }

        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);
        public void RefreshData() => Appointments.Reload();
        public void BeginInit() { }
        public void EndInit() { }

        internal void Raise(PersistentObjectsEventHandler handler, Appointment a) => handler?.Invoke(this, new PersistentObjectsEventArgs(new List<object> { a }));
        internal void OnListChanged() => ListChanged?.Invoke();
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerViewBase
    {
        public bool Enabled { get; set; } = true;
        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>();
    }

    public class AgendaView : SchedulerViewBase
    {
        internal TimeIntervalCollection Intervals;
        internal Action Changed;
        public void SetVisibleIntervals(TimeIntervalCollection intervals) { Intervals = intervals; Changed?.Invoke(); }
    }

    public class SchedulerViewRepository
    {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase FullWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase MonthView { get; } = new SchedulerViewBase();
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase();
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase();
        public AgendaView AgendaView { get; } = new AgendaView();
    }

    public class NavigationButtonOptions
    {
        public string NextCaption { get; set; }
        public string PrevCaption { get; set; }
        public NavigationButtonVisibility Visibility { get; set; }
    }
    public class SchedulerOptionsView
    {
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
    }
    public class SchedulerOptionsBehavior
    {
        public bool TouchAllowed { get; set; }
        public bool UseAsyncMode { get; set; }
    }

    /// <summary>The calendar shown as an agenda: one line per appointment in the visible intervals; a double click asks for its edit form.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        private SchedulerDataStorage storage;

        public SchedulerControl()
        {
            list.Columns.Add("Start", 130);
            list.Columns.Add("End", 130);
            list.Columns.Add("Subject", 300);
            list.DoubleClick += (s, e) => { if (SelectedAppointments.Count == 1) ShowEditAppointmentForm(SelectedAppointments[0]); };
            Controls.Add(list);
            Views.AgendaView.Changed = Fill;
        }

        public SchedulerDataStorage DataStorage
        {
            get => storage;
            set { if (storage != null) storage.ListChanged -= Fill; storage = value; if (storage != null) storage.ListChanged += Fill; Fill(); }
        }
        public SchedulerViewType ActiveViewType { get; set; }
        public DateTime Start { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public AgendaView AgendaView => Views.AgendaView;
        public IList<Appointment> SelectedAppointments => list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag).ToList();
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void BeginInit() { }
        public void EndInit() => Fill();
        public void RefreshData() => Fill();

        public void ShowEditAppointmentForm(Appointment appointment) => EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(appointment));
        public void DeleteAppointment(Appointment appointment) => storage?.Appointments.Remove(appointment);

        private void Fill()
        {
            list.Items.Clear();
            if (storage == null) return;
            var intervals = Views.AgendaView.Intervals;
            foreach (var a in storage.Appointments.OrderBy(a => a.Start))
            {
                if (intervals != null && !intervals.Any(i => a.Start < i.End && a.End >= i.Start)) continue;
                list.Items.Add(new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject ?? "" }) { Tag = a });
            }
        }
    }
}
