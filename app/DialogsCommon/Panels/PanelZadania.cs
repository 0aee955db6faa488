/*
 * Shows the events linked to one parent document in a scheduler agenda, and writes each insert,
 * change and delete to the database through SchedulerEvent. The host calls Inicjalizuj first,
 * which stores the document kind and the delegates and binds the storage to the private event
 * list. LoadData then refills that list from the database. Storage events drive saving: an insert
 * stamps the company, user, title and linked document ID onto the bound object, saves it, and
 * copies back the database ID that later change and delete handlers rely on. Editing goes through
 * an editor resolved from the dependency container rather than the scheduler's built-in form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.SchedulerEvents;
using DevExpress.LookAndFeel;
using DevExpress.XtraScheduler;

namespace DialogsCommon.Panels
{
    /// <summary>
    /// Panel listing the tasks and events linked to one business document in an agenda. Inicjalizuj
    /// must run before LoadData or any edit. The Func members are invoked without null checks, so
    /// calling them while unset throws NullReferenceException.
    /// </summary>
    public class PanelZadania : UserControl
    {
        /// <summary>
        /// Document kind, set only through Inicjalizuj. It filters the query in LoadData and picks
        /// the custom ID field that SetDokumentZwiazany fills. Until Inicjalizuj runs it holds the
        /// enum's default value.
        /// </summary>
        BaseClasses.Enums.RodzajDokumentu _rodzajDokumentu;
        /// <summary>
        /// Bound as the storage DataSource in Inicjalizuj. Code must keep this same instance,
        /// because replacing it would leave the storage reading the old list.
        /// </summary>
        private List<CSchedulerEvent> _events = new List<CSchedulerEvent>();
        private bool _activeAppointments = true;

        public PanelZadania()
        {
            
            // InitializeComponent must run first, because mappings and labels use the storage it
            // creates.
            InitializeComponent();
            // Mappings are configured here, before any DataSource exists, because the DataSource
            // is assigned only later in Inicjalizuj.
            InitializeData();
            InitializeLabels();
            
            // Handlers are attached only after setup, so configuring the storage does not trigger
            // saves.
            schedulerStorage.AppointmentsInserted += Schedulerstorage_AppointmentsInserted;
            schedulerStorage.AppointmentsChanged += Schedulerstorage_AppointmentsChanged;
            schedulerStorage.AppointmentsDeleted += Schedulerstorage_AppointmentsDeleted;
            // Ustawienie stylu Bezier
            schedulerControl1.LookAndFeel.SetSkinStyle(SkinStyle.Bezier);
            // Both calls run after InitializeComponent, so they replace the "DevExpress Style"
            // skin the designer assigned to the scheduler.
            schedulerControl1.LookAndFeel.SetSkinStyle(SkinSvgPalette.Bezier.DateFruit);
        }
        private BaseClasses.Enums.RodzajDokumentu GetRodzajDokumentu()
        {
            return this._rodzajDokumentu;
        }
        /// <summary>
        /// Called only from Inicjalizuj in this class.
        /// </summary>
        private void SetRodzajDokumentu(BaseClasses.Enums.RodzajDokumentu rodzajDokumentu)
        {
            this._rodzajDokumentu = rodzajDokumentu;
        }
        /// <summary>
        /// These delegates are invoked at the moment of use, not read once. Each load or insert
        /// therefore sees the host's current title, ID, company and user.
        /// </summary>
        public Func<string> ParentDocumentTitle { get; set; }
        /// <summary>
        /// Called on every LoadData and every insert. If the host document receives its ID later,
        /// new entries still link to it, as long as the delegate returns the updated value.
        /// </summary>
        public Func<int> ParentDocumentID { get; set; }
        /// <summary>
        /// Company and user play two roles: they filter what LoadData reads, and they are stamped
        /// onto every newly inserted entry.
        /// </summary>
        public Func<int> WyznaczPodmiot { get; set; }
        public Func<int> WyznaczUzytkownika { get; set; }
        /// <summary>
        /// Creates a fixed-length entry, saves it through the insert handler, and then opens the
        /// editor on the already stored object.
        /// </summary>
        private void buttonNewEvent_Click(object sender, EventArgs e)
        {
            var newEvent = schedulerControl1.DataStorage.CreateAppointment(AppointmentType.Normal);
            var now = DateTime.Now;
            newEvent.StatusKey = 2;
            newEvent.LabelKey = 11;
            // The new entry starts at the next full hour and lasts 15 minutes. At 14:37 it runs
            // 15:00 to 15:15. At 23:10 AddHours rolls it over to 00:00 the next day.
            newEvent.Start = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddHours(1);
            newEvent.End = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddHours(1).AddMinutes(15);
            // Adding to the storage raises AppointmentsInserted, so the entry is saved and gets
            // its database ID before the edit form opens.
            schedulerStorage.Appointments.Add(newEvent);
            // This raises EditAppointmentFormShowing, so the application's editor opens instead of
            // the built-in scheduler form.
            schedulerControl1.ShowEditAppointmentForm(newEvent);
        }

        private void buttonEditEvent_Click(object sender, EventArgs e)
        {
            // The button acts only when exactly one entry is selected. With none or several
            // selected it does nothing.
            if (schedulerControl1.SelectedAppointments.Count == 1)
            {
                // Goes through the same EditAppointmentFormShowing handler as a newly added entry.
                schedulerControl1.ShowEditAppointmentForm(schedulerControl1.SelectedAppointments[0]);
            }
        }

        private void buttonDeleteEvent_Click(object sender, EventArgs e)
        {
            // Same rule as edit: exactly one selected entry, otherwise nothing happens.
            if (schedulerControl1.SelectedAppointments.Count == 1)
            {
                // Removing the entry from the storage raises AppointmentsDeleted, which deletes
                // the database row. This method shows no confirmation of its own.
                schedulerControl1.DeleteAppointment(schedulerControl1.SelectedAppointments[0]);
            }
        }
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // The application's own event editor is resolved here and replaces the built-in
            // scheduler form.
            using (var form = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaZdarzenia>())
            {
                // Kept in a local variable so that the using block below can dispose it once the
                // dialog closes.
                var instance = form.Instance;
                // Both the control and the appointment are passed lazily, so the editor reads them
                // when it needs them.
                form.Instance.DocumentEdit(() => this.schedulerControl1, () => e.Appointment);
                // When the instance does not implement IDisposable, the cast yields null, and a
                // using block on null disposes nothing.
                using (instance as IDisposable)
                {
                    // The result callback is empty. Saving happens through the storage change
                    // events, not here.
                    form.Instance.ShowDialog(this, (result) => {  });
                    // Marking the event handled stops the scheduler from also opening its built-in
                    // form.
                    e.Handled = true;
                }
            }
        }
        private void Schedulerstorage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            // A batch may contain several objects. If one of them throws, for example from
            // SetDokumentZwiazany, the loop stops and the remaining objects in that batch are not
            // saved.
            foreach (var apt in e.Objects)
            {
                // RowHandle holds the bound CSchedulerEvent row. Objects without one are skipped
                // and never saved.
                if (apt is Appointment appointment && appointment.RowHandle is CSchedulerEvent cSchedulerEvent)
                {
                    // Company, user, title and the linked document must be set before saving,
                    // because ZapiszEvent stores the object as it stands.
                    cSchedulerEvent.ID_Podmiotu = this.WyznaczPodmiot();
                    cSchedulerEvent.ID_Uzytkownika = this.WyznaczUzytkownika();
                    cSchedulerEvent.TytulDokumentu = this.ParentDocumentTitle();
                    // This throws ArgumentException for a document kind with no case below. The
                    // throw happens before the save, so nothing is written for such an entry.
                    SetDokumentZwiazany(cSchedulerEvent);
                    // The returned object's Dokument.ID carries the key assigned by the database.
                    var newEvent = SchedulerEvent.ZapiszEvent(cSchedulerEvent);
                    // The database ID is copied back so that later change and delete handlers
                    // address the same row.
                    cSchedulerEvent.ID = newEvent.Dokument.ID;
                }
            }
        }

        /// <summary>
        /// Only objects bound to a CSchedulerEvent row are deleted. Any other appointments are
        /// ignored.
        /// </summary>
        private void Schedulerstorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            foreach (var apt in e.Objects)
            {
                if (apt is Appointment appointment && appointment.RowHandle is CSchedulerEvent cSchedulerEvent)
                {
                    // Deletion removes the database row for each bound event that is removed from
                    // the storage.
                    SchedulerEvent.UsunEvent(cSchedulerEvent);
                }
            }
        }

        /// <summary>
        /// Runs for every change the storage reports for bound entries, including changes committed
        /// from the editor opened in EditAppointmentFormShowing.
        /// </summary>
        private void Schedulerstorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            foreach (var apt in e.Objects)
            {
                if (apt is Appointment appointment && appointment.RowHandle is CSchedulerEvent cSchedulerEvent)
                {
                    // Each change saves the whole event. The ID assigned on insert identifies the
                    // row.
                    SchedulerEvent.ZapiszEvent(cSchedulerEvent);
                }
            }
        }
        /// <summary>
        /// Must run once before LoadData or any button action. It does not load anything itself.
        /// Calling it again replaces the delegates and kind and rebinds the same list instance.
        /// </summary>
        public void Inicjalizuj(
            BaseClasses.Enums.RodzajDokumentu rodzajDokumentu,
            Func<int> parentDocumentID,
            Func<string> parentDocumentTitle, Func<int> wyznaczPodmiot, Func<int> wyznaczUzytkownika)
        {
            SetRodzajDokumentu(rodzajDokumentu);
            ParentDocumentID = parentDocumentID;
            ParentDocumentTitle = parentDocumentTitle;
            this.WyznaczPodmiot = wyznaczPodmiot;
            this.WyznaczUzytkownika = wyznaczUzytkownika;
            // The storage is bound to this same list instance. LoadData refills it in place rather
            // than replacing it, so the binding stays valid.
            schedulerStorage.Appointments.DataSource = this._events;
        }
        /// <summary>
        /// All four delegates and the document kind are read on each call, so the host can call
        /// this again to refresh after its document changes. With no events the list is emptied and
        /// the visible range is left unchanged.
        /// </summary>
        public void LoadData()
        {
            // Only events matching this document kind, document ID, company and user are loaded.
            var events = SchedulerEvent.WczytajEventy(GetRodzajDokumentu(), ParentDocumentID(), WyznaczPodmiot(), WyznaczUzytkownika());
            // Clearing and refilling keeps the list object that was set as DataSource in
            // Inicjalizuj.
            _events.Clear();
            // Each loaded CSchedulerEvent becomes a row object that the handlers later receive
            // through RowHandle.
            _events.AddRange(events);
            if (events.Count > 0)
            {
                // The visible range runs from the midnight of the earliest start to the midnight
                // after the latest end. For example, events from 3 Mar 10:00 to 5 Mar 14:00 show 3
                // Mar 00:00 to 6 Mar 00:00. The count check matters because Min and Max throw on
                // an empty sequence.
                schedulerControl1.AgendaView.SetVisibleIntervals(new TimeIntervalCollection { new TimeInterval(events.Min(dt => dt.StartTime).Date, events.Max(dt => dt.EndTime).Date.AddDays(1)) });
            }
            // The agenda view is forced on every load, regardless of which view the user switched
            // to.
            schedulerControl1.ActiveViewType = SchedulerViewType.AgendaView;
            // The storage does not notice changes to a plain List, so it must re-read the refilled
            // list here.
            schedulerStorage.RefreshData();
        }
        
        /// <summary>
        /// Maps scheduler appointment fields to property names of the bound row type. It runs once,
        /// from the constructor.
        /// </summary>
        private void InitializeData()
        {
            // Each mapped name must match a property of CSchedulerEvent, otherwise that field is
            // not read or written through the binding.
            DevExpress.XtraScheduler.AppointmentMappingInfo mappings = schedulerStorage.Appointments.Mappings;
            
            // ID is also the property the insert handler writes back after saving, which keeps the
            // appointment ID and the database key equal.
            mappings.AppointmentId = "ID";
            mappings.Type = "EventType";
            mappings.Start = "StartTime";
            mappings.End = "EndTime";
            mappings.AllDay = "AllDay";
            mappings.Subject = "Subject";
            mappings.Location = "Location";
            mappings.Description = "Description";
            mappings.Status = "Status";
            mappings.Label = "Label";
            mappings.ResourceId = "ResourceID";
            mappings.ReminderInfo = "ReminderInfo";
            mappings.RecurrenceInfo = "RecurrenceInfo";
            DevExpress.XtraScheduler.AppointmentCustomFieldMappingCollection fieldMappings = schedulerStorage.Appointments.CustomFieldMappings;
            // There is one integer field per kind of linked document. SetDokumentZwiazany fills
            // exactly one of them according to the document kind.
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Zlecenia", "ID_Zlecenia", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Oferty", "ID_Oferty", DevExpress.XtraScheduler.FieldValueType.Integer));
            // This field has no document kind, and SetDokumentZwiazany never sets it. Its value
            // comes only from the bound object.
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_SlownikaTypowZadan", "ID_SlownikaTypowZadan", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Kontrahenta", "ID_Kontrahenta", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Projektu", "ID_Projektu", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_FakturySprzedazy", "ID_FakturySprzedazy", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_FakturyZakupu", "ID_FakturyZakupu", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_FakturyMarza", "ID_FakturyMarza", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Rachunku", "ID_Rachunku", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Paragonu", "ID_Paragonu", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Proformy", "ID_Proformy", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Wezwania", "ID_Wezwania", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_NotyOdsetkowej", "ID_NotyOdsetkowej", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_NotyKsiegowej", "ID_NotyKsiegowej", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_ZamowieniaZaliczki", "ID_ZamowieniaZaliczki", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Zaliczki", "ID_Zaliczki", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_FakturyKoncowej", "ID_FakturyKoncowej", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_ZamowieniaTowarow", "ID_ZamowieniaTowarow", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_PZ", "ID_PZ", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_WZ", "ID_WZ", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_Towaru", "ID_Towaru", DevExpress.XtraScheduler.FieldValueType.Integer));
            fieldMappings.Add(new AppointmentCustomFieldMapping("ID_InformacjeWewnetrzne", "ID_InformacjeWewnetrzne", DevExpress.XtraScheduler.FieldValueType.Integer));

            // HashDokumentu is the only custom field mapped as Double.
            fieldMappings.Add(new AppointmentCustomFieldMapping("HashDokumentu", "HashDokumentu", DevExpress.XtraScheduler.FieldValueType.Double));
        }
        /// <summary>
        /// Renames the built-in labels to Polish display names, then appends one extra label.
        /// Called once from the constructor, before any data is bound.
        /// </summary>
        private void InitializeLabels()
        {
            // An anonymous type array. It is a reference type, so FirstOrDefault returns null when
            // no entry matches.
            var displayNames = new[]
            {
                new { Original = "Critical", Pl = "Krytyczne" },
                new { Original = "Important", Pl = "Ważne" },
                new { Original = "Business", Pl = "Sprawa biznesowa" },
                new { Original = "Personal", Pl = "Sprawa osobista" },
                new { Original = "Vacation", Pl = "Urlop" },
                new { Original = "Must Attend", Pl = "Obowiązkowe" },
                new { Original = "Travel Required", Pl = "Wymaga podróży" },
                new { Original = "Needs Preparation", Pl = "Wymaga przygotowań" },
                new { Original = "Birthday", Pl = "Urodziny" },
                new { Original = "Anniversary", Pl = "Rocznica pracy" },
                new { Original = "Phone Call", Pl = "Połączenie telefoniczne" }
            };

            // Built-in labels are matched by their English display names. Labels with no match
            // keep their names unchanged.
            foreach (var label in schedulerStorage.Labels.Items)
            {
                // The match is exact and case-sensitive. A built-in name that differs in any
                // character, such as a different spelling or case, keeps its English text.
                var dn = displayNames.FirstOrDefault(d => d.Original == label.DisplayName);
                if (dn != null)
                {
                    label.DisplayName = dn.Pl;
                    // The menu caption is set too, so that menus show the same Polish text as the
                    // label itself.
                    label.MenuCaption = dn.Pl;
                }
            }
            // Added after translation, so this label is not matched against the name table.
            schedulerStorage.Labels.Add(Color.RoyalBlue, "Nazwa1", "Nazwa1");
        }
        /// <summary>
        /// Writes the parent document ID into the one custom field that matches the document kind
        /// and leaves the other ID fields untouched. For example, with kind Projekty and a
        /// ParentDocumentID delegate returning 42, only ID_Projektu becomes 42.
        /// </summary>
        void SetDokumentZwiazany(CSchedulerEvent cSchedulerEvent)
        {
            // The parent ID is read at save time through the delegate, not captured in
            // Inicjalizuj.
            int id = this.ParentDocumentID();
            // Only the kinds listed below can receive new entries.
            switch (GetRodzajDokumentu())
            {
                // Contractor records are linked in the same way as documents, through
                // ID_Kontrahenta.
                case BaseClasses.Enums.RodzajDokumentu.Kontrahent: cSchedulerEvent.ID_Kontrahenta = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Zlecenia: cSchedulerEvent.ID_Zlecenia = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Ofert: cSchedulerEvent.ID_Oferty = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Projekty: cSchedulerEvent.ID_Projektu = id; break;
                case BaseClasses.Enums.RodzajDokumentu.FakturyVAT: cSchedulerEvent.ID_FakturySprzedazy = id; break;
                case BaseClasses.Enums.RodzajDokumentu.FakturyKosztowe: cSchedulerEvent.ID_FakturyZakupu = id; break;
                case BaseClasses.Enums.RodzajDokumentu.FakturyMarza: cSchedulerEvent.ID_FakturyMarza = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Rachunki: cSchedulerEvent.ID_Rachunku = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Paragony: cSchedulerEvent.ID_Paragonu = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Proforma: cSchedulerEvent.ID_Proformy = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Wezwania: cSchedulerEvent.ID_Wezwania = id; break;
                case BaseClasses.Enums.RodzajDokumentu.NotyOdsetkowe: cSchedulerEvent.ID_NotyOdsetkowej = id; break;
                case BaseClasses.Enums.RodzajDokumentu.NotyKsiegowe: cSchedulerEvent.ID_NotyKsiegowej = id; break;
                case BaseClasses.Enums.RodzajDokumentu.ZamowieniaZaliczki: cSchedulerEvent.ID_ZamowieniaZaliczki = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Zaliczki: cSchedulerEvent.ID_Zaliczki = id; break;
                // The FakturyProjekty kind stores its ID in ID_FakturyKoncowej, not in a field
                // named after projects.
                case BaseClasses.Enums.RodzajDokumentu.FakturyProjekty: cSchedulerEvent.ID_FakturyKoncowej = id; break;
                case BaseClasses.Enums.RodzajDokumentu.ZamowienieTowarow: cSchedulerEvent.ID_ZamowieniaTowarow = id; break;
                case BaseClasses.Enums.RodzajDokumentu.PrzyjecieZewnetrzne: cSchedulerEvent.ID_PZ = id; break;
                case BaseClasses.Enums.RodzajDokumentu.WydanieZewnetrzne: cSchedulerEvent.ID_WZ = id; break;
                case BaseClasses.Enums.RodzajDokumentu.Towar: cSchedulerEvent.ID_Towaru = id; break;
                // The message includes the unmatched kind. The insert handler calls this before
                // saving, so the exception aborts that save.
                default: throw new ArgumentException($"Nieobsługiwany rodzaj dokumentu {GetRodzajDokumentu()}");
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, never during finalization,
            // following the standard disposing pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes child controls, including the scheduler and the storage that
            // the designer added to the control tree.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelZadania));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.imageCollectionEvents = new DevExpress.Utils.ImageCollection();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnDelete = new CommonControls.TortazoButton();
            this.BtnEdit = new CommonControls.TortazoButton();
            this.BtnAdd = new CommonControls.TortazoButton();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerDataStorage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new CommonControls.TortazoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollectionEvents
            // 
            this.imageCollectionEvents.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionEvents.ImageStream")));
            this.imageCollectionEvents.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this.imageCollectionEvents.Images.SetKeyName(0, "add_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("elasticoltd_profiles_16x16.png", "images/support/elasticoltd_profiles_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/elasticoltd_profiles_16x16.png"), 1);
            this.imageCollectionEvents.Images.SetKeyName(1, "elasticoltd_profiles_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("email_16x16.png", "office2013/mail/email_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/email_16x16.png"), 2);
            this.imageCollectionEvents.Images.SetKeyName(2, "email_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("elasticoltd_todoitem_16x16.png", "images/scheduling/elasticoltd_todoitem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/elasticoltd_todoitem_16x16.png"), 3);
            this.imageCollectionEvents.Images.SetKeyName(3, "elasticoltd_todoitem_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("mail_16x16.png", "office2013/mail/mail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/mail_16x16.png"), 4);
            this.imageCollectionEvents.Images.SetKeyName(4, "mail_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("share_32x32.png", "images/actions/share_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/share_32x32.png"), 5);
            this.imageCollectionEvents.Images.SetKeyName(5, "share_32x32.png");
            this.imageCollectionEvents.InsertGalleryImage("timelinechart_32x32.png", "images/charts/timelinechart_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/charts/timelinechart_32x32.png"), 6);
            this.imageCollectionEvents.Images.SetKeyName(6, "timelinechart_32x32.png");
            this.imageCollectionEvents.InsertGalleryImage("totalresultshistogram_32x32.png", "images/charts/totalresultshistogram_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/charts/totalresultshistogram_32x32.png"), 7);
            this.imageCollectionEvents.Images.SetKeyName(7, "totalresultshistogram_32x32.png");
            this.imageCollectionEvents.InsertGalleryImage("movefolderto_16x16.png", "images/actions/movefolderto_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/movefolderto_16x16.png"), 8);
            this.imageCollectionEvents.Images.SetKeyName(8, "movefolderto_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("move_16x16.png", "images/actions/move_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/move_16x16.png"), 9);
            this.imageCollectionEvents.Images.SetKeyName(9, "move_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("activate_16x16.png", "images/miscellaneous/activate_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/activate_16x16.png"), 10);
            this.imageCollectionEvents.Images.SetKeyName(10, "activate_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("elasticoltd_editcontact_16x16.png", "images/scheduling/elasticoltd_editcontact_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/elasticoltd_editcontact_16x16.png"), 11);
            this.imageCollectionEvents.Images.SetKeyName(11, "elasticoltd_editcontact_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("elasticoltd_caller_16x16.png", "images/scheduling/elasticoltd_caller_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/elasticoltd_caller_16x16.png"), 12);
            this.imageCollectionEvents.Images.SetKeyName(12, "elasticoltd_caller_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 13);
            this.imageCollectionEvents.Images.SetKeyName(13, "edit_16x16.png");
            this.imageCollectionEvents.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 14);
            this.imageCollectionEvents.Images.SetKeyName(14, "delete_16x16.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.BtnDelete);
            this.panelControl1.Controls.Add(this.BtnEdit);
            this.panelControl1.Controls.Add(this.BtnAdd);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 441);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(791, 51);
            this.panelControl1.TabIndex = 6;
            // 
            // BtnDelete
            // 
            this.BtnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnDelete.ImageOptions.Image")));
            this.BtnDelete.Location = new System.Drawing.Point(286, 6);
            this.BtnDelete.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(140, 40);
            this.BtnDelete.TabIndex = 1;
            this.BtnDelete.Text = "Usuń";
            this.BtnDelete.Click += new System.EventHandler(this.buttonDeleteEvent_Click);
            // 
            // BtnEdit
            // 
            this.BtnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnEdit.ImageOptions.Image")));
            this.BtnEdit.Location = new System.Drawing.Point(143, 6);
            this.BtnEdit.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new System.Drawing.Size(140, 40);
            this.BtnEdit.TabIndex = 2;
            this.BtnEdit.Text = "Edytuj";
            this.BtnEdit.Click += new System.EventHandler(this.buttonEditEvent_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAdd.ImageOptions.Image")));
            this.BtnAdd.Location = new System.Drawing.Point(0, 6);
            this.BtnAdd.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(140, 40);
            this.BtnAdd.TabIndex = 0;
            this.BtnAdd.Text = "Dodaj";
            this.BtnAdd.Click += new System.EventHandler(this.buttonNewEvent_Click);
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.AgendaView;
            this.schedulerControl1.DataStorage = this.schedulerStorage;
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 30);
            this.schedulerControl1.LookAndFeel.SkinName = "DevExpress Style";
            this.schedulerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.OptionsBehavior.TouchAllowed = false;
            this.schedulerControl1.OptionsBehavior.UseAsyncMode = false;
            this.schedulerControl1.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
            this.schedulerControl1.OptionsView.NavigationButtons.NextCaption = "Poprzedni";
            this.schedulerControl1.OptionsView.NavigationButtons.PrevCaption = "Następny";
            this.schedulerControl1.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.schedulerControl1.Size = new System.Drawing.Size(791, 411);
            this.schedulerControl1.Start = new System.DateTime(2021, 12, 17, 0, 0, 0, 0);
            this.schedulerControl1.TabIndex = 7;
            this.schedulerControl1.Text = "Zadania";
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.FullWeekView.Enabled = true;
            this.schedulerControl1.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.GanttView.Enabled = false;
            this.schedulerControl1.Views.TimelineView.Enabled = false;
            this.schedulerControl1.Views.WeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.AppointmentDependencies.AutoReload = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 30);
            this.panel1.TabIndex = 8;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(215)))), ((int)(((byte)(237)))));
            this.lblTitle.Appearance.Options.UseBackColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lblTitle.Size = new System.Drawing.Size(791, 25);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "Zadania i wydarzenia \r\nZadanie jest usuwane po ukończeniu. Wydarzenie pozostaje.";
            // 
            // PanelZadania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schedulerControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Name = "PanelZadania";
            this.Size = new System.Drawing.Size(791, 492);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Container for designer components. Dispose checks it for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Wired in InitializeComponent to buttonDeleteEvent_Click. It acts only on a single
        /// selected entry.
        /// </summary>
        private CommonControls.TortazoButton BtnDelete;
        private CommonControls.TortazoButton BtnEdit;
        /// <summary>
        /// Wired to buttonNewEvent_Click. Clicking it saves an entry at once, before the editor
        /// opens.
        /// </summary>
        private CommonControls.TortazoButton BtnAdd;
        private DevExpress.Utils.ImageCollection imageCollectionEvents;
        /// <summary>
        /// Displays the storage contents. The designer disables several views, and LoadData forces
        /// the agenda view on each load.
        /// </summary>
        private SchedulerControl schedulerControl1;
        /// <summary>
        /// Its insert, change and delete events are attached in the constructor and drive every
        /// database write this panel makes.
        /// </summary>
        private SchedulerDataStorage schedulerStorage;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Static header text from the designer. Nothing in this class changes it at run time.
        /// </summary>
        private CommonControls.TortazoLabel lblTitle;
    }
}
