/*
 * Holds one calendar event as a mutable data object and converts it to and from a DataRow whose
 * column names come from constants in BaseClasses.DatabaseTr (aliased m). ReadRow builds a new
 * instance from a row, and WriteRow copies an existing instance back into a row. ToHashedString
 * renders every property into one string with the shared m.EVENT_FORMAT pattern. Besides the core
 * scheduling fields, the event carries a set of optional int? links to other records plus a
 * document title, handled alongside the core fields in each of the three static methods. The
 * constructor assigns a fresh Guid, which ReadRow then replaces with the stored one.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Text;

using m = BaseClasses.DatabaseTr;

/// <summary>
/// Klasa Reprezentująca wydarzenie kalendarza
/// </summary>
public class CSchedulerEvent {

    #region ## Variables ##
    /// <summary>
    /// Read from the row by ReadRow and included in ToHashedString, but WriteRow never writes it
    /// back, so the row's ID column is left as it was.
    /// </summary>
    private int vId;
    private Guid vGuid;
    /// <summary>
    /// EventType, Status and Label are plain ints; this class attaches no meaning to their values
    /// and copies them between row and object as they are.
    /// </summary>
    private int vEventType;
    private DateTime vStartTime;
    private DateTime vEndTime;
    /// <summary>
    /// AllDay is stored as is; StartTime and EndTime are not adjusted when it is true.
    /// </summary>
    private bool vAllDay;
    private string vSubject;
    private string vLocation;
    private string vDescription;
    private int vStatus;
    private int vLabel;
    /// <summary>
    /// Typed as object; ReadRow stores the result of ToNullableInt here, so it holds either null or
    /// a boxed int.
    /// </summary>
    private object vResourceID;
    /// <summary>
    /// Kept separately from vResourceID as a plain string and copied verbatim in both directions.
    /// </summary>
    private string vResourceIDs;
    private string vReminderInfo;
    private string vRecurrenceInfo;

    // Parametry zewnetrznie
    private int? vID_Podmiotu;
    /// <summary>
    /// The int? link fields from vID_Podmiotu through vID_Towaru use null for an event that has no
    /// link of that kind; ReadRow reads each with ToNullableInt and WriteRow writes each through
    /// ToNullableDatabase.
    /// </summary>
    private int? vID_Uzytkownika;
    private int? vID_Kontrahenta;
    private int? vID_Zlecenia;
    private int? vID_Oferty;
    private int? vID_Projektu;
    private int? vID_FakturySprzedazy;
    private int? vID_FakturyZakupu;
    private int? vID_FakturyMarza;
    private int? vID_Rachunku;
    private int? vID_Paragonu;
    private int? vID_Proformy;
    private int? vID_Wezwania;
    private int? vID_NotyOdsetkowej;
    private int? vID_NotyKsiegowej;
    private int? vID_ZamowieniaZaliczki;
    private int? vID_Zaliczki;
    private int? vID_FakturyKoncowej;
    private int? vID_ZamowieniaTowarow;
    private int? vID_PZ;
    private int? vID_WZ;
    private int? vID_Towaru;
    /// <summary>
    /// The only non-ID field in this external group; it is a string, read with ToString and
    /// appended last by ToHashedString.
    /// </summary>
    private string vTytulDokumentu;


    #endregion

    #region ## Constructor ##
    /// <summary>
    /// Konstruktor, domyślnie generowany jest nowy identyfikator globalny
    /// </summary>
    public CSchedulerEvent() {
        // A new event gets its own Guid immediately, so it can be written with WriteRow before it
        // has ever been read; ReadRow later overwrites this value with the one from the row.
        this.Guid = Guid.NewGuid();
    }
    #endregion

    #region ## Properties ##
    /// <summary>
    /// The constructor leaves this at 0; only ReadRow or a caller gives it another value.
    /// </summary>
    public int ID {
        get {
            return this.vId;
        }
        set {
            this.vId = value;
        }
    }
    public Guid Guid {
        get {
            return this.vGuid;
        }
        set {
            this.vGuid = value;
        }
    }
    public int EventType {
        get {
            return this.vEventType;
        }
        set {
            this.vEventType = value;
        }
    }
    /// <summary>
    /// Nothing in this class relates StartTime to EndTime; each is read, written and hashed
    /// independently.
    /// </summary>
    public DateTime StartTime {
        get {
            return this.vStartTime;
        }
        set {
            this.vStartTime = value;
        }
    }
    public DateTime EndTime {
        get {
            return this.vEndTime;
        }
        set {
            this.vEndTime = value;
        }
    }
    public bool AllDay {
        get {
            return this.vAllDay;
        }
        set {
            this.vAllDay = value;
        }
    }
    public string Subject {
        get {
            return this.vSubject;
        }
        set {
            this.vSubject = value;
        }
    }
    public string Location {
        get {
            return this.vLocation;
        }
        set {
            this.vLocation = value;
        }
    }
    public string Description {
        get {
            return this.vDescription;
        }
        set {
            this.vDescription = value;
        }
    }
    public int Status {
        get {
            return this.vStatus;
        }
        set {
            this.vStatus = value;
        }
    }
    public int Label {
        get {
            return this.vLabel;
        }
        set {
            this.vLabel = value;
        }
    }
    public object ResourceID {
        get {
            return this.vResourceID;
        }
        set {
            this.vResourceID = value;
        }
    }
    public string ResourceIDs {
        get {
            return this.vResourceIDs;
        }
        set {
            this.vResourceIDs = value;
        }
    }
    public string ReminderInfo {
        get {
            return this.vReminderInfo;
        }
        set {
            this.vReminderInfo = value;
        }
    }
    public string RecurrenceInfo {
        get {
            return this.vRecurrenceInfo;
        }
        set {
            this.vRecurrenceInfo = value;
        }
    }

    public int? ID_Podmiotu {
        get {
            return this.vID_Podmiotu;
        }

        set {
            this.vID_Podmiotu = value;
        }
    }

    public int? ID_Uzytkownika {
        get {
            return this.vID_Uzytkownika;
        }

        set {
            this.vID_Uzytkownika = value;
        }
    }

    public int? ID_Kontrahenta {
        get {
            return this.vID_Kontrahenta;
        }

        set {
            this.vID_Kontrahenta = value;
        }
    }

    public int? ID_Zlecenia {
        get {
            return this.vID_Zlecenia;
        }

        set {
            this.vID_Zlecenia = value;
        }
    }

    public int? ID_Oferty {
        get {
            return this.vID_Oferty;
        }

        set {
            this.vID_Oferty = value;
        }
    }

    public int? ID_Projektu {
        get {
            return this.vID_Projektu;
        }

        set {
            this.vID_Projektu = value;
        }
    }

    public int? ID_FakturySprzedazy {
        get {
            return this.vID_FakturySprzedazy;
        }

        set {
            this.vID_FakturySprzedazy = value;
        }
    }

    public int? ID_FakturyZakupu {
        get {
            return this.vID_FakturyZakupu;
        }

        set {
            this.vID_FakturyZakupu = value;
        }
    }

    public int? ID_FakturyMarza {
        get {
            return this.vID_FakturyMarza;
        }

        set {
            this.vID_FakturyMarza = value;
        }
    }

    public int? ID_Rachunku {
        get {
            return this.vID_Rachunku;
        }

        set {
            this.vID_Rachunku = value;
        }
    }

    public int? ID_Paragonu {
        get {
            return this.vID_Paragonu;
        }

        set {
            this.vID_Paragonu = value;
        }
    }

    public int? ID_Proformy {
        get {
            return this.vID_Proformy;
        }

        set {
            this.vID_Proformy = value;
        }
    }

    public int? ID_Wezwania {
        get {
            return this.vID_Wezwania;
        }

        set {
            this.vID_Wezwania = value;
        }
    }

    public int? ID_NotyOdsetkowej {
        get {
            return this.vID_NotyOdsetkowej;
        }

        set {
            this.vID_NotyOdsetkowej = value;
        }
    }

    public int? ID_NotyKsiegowej {
        get {
            return this.vID_NotyKsiegowej;
        }

        set {
            this.vID_NotyKsiegowej = value;
        }
    }

    public int? ID_ZamowieniaZaliczki {
        get {
            return this.vID_ZamowieniaZaliczki;
        }

        set {
            this.vID_ZamowieniaZaliczki = value;
        }
    }

    public int? ID_Zaliczki {
        get {
            return this.vID_Zaliczki;
        }

        set {
            this.vID_Zaliczki = value;
        }
    }

    public int? ID_FakturyKoncowej {
        get {
            return this.vID_FakturyKoncowej;
        }

        set {
            this.vID_FakturyKoncowej = value;
        }
    }

    public int? ID_ZamowieniaTowarow {
        get {
            return this.vID_ZamowieniaTowarow;
        }

        set {
            this.vID_ZamowieniaTowarow = value;
        }
    }

    public int? ID_PZ {
        get {
            return this.vID_PZ;
        }

        set {
            this.vID_PZ = value;
        }
    }

    public int? ID_WZ {
        get {
            return this.vID_WZ;
        }

        set {
            this.vID_WZ = value;
        }
    }

    public int? ID_Towaru {
        get {
            return this.vID_Towaru;
        }

        set {
            this.vID_Towaru = value;
        }
    }

    public string TytulDokumentu {
        get {
            return this.vTytulDokumentu;
        }

        set {
            this.vTytulDokumentu = value;
        }
    }

    #endregion

    #region ## Static Functions ##
    /// <summary>
    /// Odczytuje wydarzenie z wiersza tabeli
    /// </summary>
    /// <param name="row">Wiersz z bazy danych</param>
    /// <returns>Odczytany obiekt</returns>
    public static CSchedulerEvent ReadRow(DataRow row) {
        // Every conversion runs inside one try block, so a failure on any column, such as a column
        // name the row's table lacks or an exception from any DataGettingHelper call, surfaces as
        // a single exception built from the whole row.
        try {
            CSchedulerEvent schedulerEvent;

            schedulerEvent = new CSchedulerEvent();

            // ID, EventType, Status and Label use ToInt with no default argument, while Guid, the
            // times and AllDay pass an explicit second argument (null, DateTime.Today, false).
            schedulerEvent.ID = DataGettingHelper.ToInt(row[m.EV_KOL_Id]);
            schedulerEvent.Guid = DataGettingHelper.ToGuid(row[m.EV_KOL_GUID], null);
            schedulerEvent.EventType = DataGettingHelper.ToInt(row[m.EV_KOL_EventType]);
            // DateTime.Today is passed as the default for both times; if both cells fall back to
            // it, the event starts and ends at midnight of the day the row is read.
            schedulerEvent.StartTime = DataGettingHelper.ToDateTime(row[m.EV_KOL_StartTime], DateTime.Today);
            schedulerEvent.EndTime = DataGettingHelper.ToDateTime(row[m.EV_KOL_EndTime], DateTime.Today);
            // AllDay passes false as its default, and ResourceID below is the only core field read
            // as a nullable value.
            schedulerEvent.AllDay = DataGettingHelper.ToBool(row[m.EV_KOL_AllDay], false);
            schedulerEvent.Subject = DataGettingHelper.ToString(row[m.EV_KOL_Subject]);
            schedulerEvent.Location = DataGettingHelper.ToString(row[m.EV_KOL_Location]);
            schedulerEvent.Description = DataGettingHelper.ToString(row[m.EV_KOL_Description]);
            schedulerEvent.Status = DataGettingHelper.ToInt(row[m.EV_KOL_Status]);
            schedulerEvent.Label = DataGettingHelper.ToInt(row[m.EV_KOL_Label]);
            // The int? result is boxed into the object-typed ResourceID, so a null result stays
            // null and WriteRow can later map it back to DBNull.
            schedulerEvent.ResourceID = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ResourceId]);
            schedulerEvent.ResourceIDs = DataGettingHelper.ToString(row[m.EV_KOL_ResourceIds]);
            schedulerEvent.ReminderInfo = DataGettingHelper.ToString(row[m.EV_KOL_ReminderInfo]);
            schedulerEvent.RecurrenceInfo = DataGettingHelper.ToString(row[m.EV_KOL_RecurrenceInfo]);

            // The link columns are read in the same order as they are declared and written; adding
            // a new link means updating ReadRow, WriteRow and ToHashedString together.
            schedulerEvent.ID_Podmiotu = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Podmiotu_podmioty]);
            schedulerEvent.ID_Uzytkownika = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Uzytkownika]);
            schedulerEvent.ID_Kontrahenta = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Kontrahenta]);
            schedulerEvent.ID_Zlecenia = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Zlecenia]);
            schedulerEvent.ID_Oferty = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Oferty]);
            schedulerEvent.ID_Projektu = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Projektu]);
            schedulerEvent.ID_FakturySprzedazy = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_FakturySprzedazy]);
            schedulerEvent.ID_FakturyZakupu = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_FakturyZakupu]);
            schedulerEvent.ID_FakturyMarza = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_FakturyMarza]);
            schedulerEvent.ID_Rachunku = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Rachunku]);
            schedulerEvent.ID_Paragonu = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Paragonu]);
            schedulerEvent.ID_Proformy = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Proformy]);
            schedulerEvent.ID_Wezwania = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Wezwania]);
            schedulerEvent.ID_NotyOdsetkowej = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_NotyOdsetkowej]);
            schedulerEvent.ID_NotyKsiegowej = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_NotyKsiegowej]);
            schedulerEvent.ID_ZamowieniaZaliczki = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_ZamowieniaZaliczki]);
            schedulerEvent.ID_Zaliczki = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Zaliczki]);
            schedulerEvent.ID_FakturyKoncowej = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_FakturyKoncowej]);
            schedulerEvent.ID_ZamowieniaTowarow = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_ZamowieniaTowarow]);
            schedulerEvent.ID_PZ = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_PZ]);
            schedulerEvent.ID_WZ = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_WZ]);
            schedulerEvent.ID_Towaru = DataGettingHelper.ToNullableInt(row[m.EV_KOL_ID_Towaru]);
            schedulerEvent.TytulDokumentu = DataGettingHelper.ToString(row[m.EV_KOL_TytulDokumentu]);

            return schedulerEvent;
        } catch(Exception ex) {
            // The original exception and the failing row are both handed to
            // RowConversionException.GetException, and whatever exception it returns is thrown
            // from here.
            throw RowConversionException.GetException(row, ex);
        }
    }
    /// <summary>
    /// Zapisuje wydarzenie do wiersza danych
    /// </summary>
    /// <param name="ev">Obiekt zdarzenia do zapisania</param>
    /// <param name="row">Wiersz z bazy danych do nadpisania</param>
    public static void WriteRow(CSchedulerEvent ev, DataRow row) {
        // Overwrites every mapped column of the given row except the ID column, which ReadRow
        // reads but this method leaves untouched. The row must come from a table that has all
        // these columns, because the DataRow indexer throws ArgumentException for an unknown
        // column name; a null ev fails on this first line. Nothing here calls AcceptChanges or
        // saves the row.
        row[m.EV_KOL_GUID] = ev.Guid;
        row[m.EV_KOL_EventType] = ev.EventType;
        row[m.EV_KOL_StartTime] = ev.StartTime;
        row[m.EV_KOL_EndTime] = ev.EndTime;
        row[m.EV_KOL_AllDay] = ev.AllDay;
        // Subject, Location, Description and the other plain strings are assigned directly,
        // without the conversion used for the link fields below.
        row[m.EV_KOL_Subject] = ev.Subject;
        row[m.EV_KOL_Location] = ev.Location;
        row[m.EV_KOL_Description] = ev.Description;
        row[m.EV_KOL_Status] = ev.Status;
        row[m.EV_KOL_Label] = ev.Label;
        // A null ResourceID becomes DBNull.Value, the value DataRow uses for an empty cell; a
        // non-null one such as a boxed 5 is stored as 5.
        row[m.EV_KOL_ResourceId] = ev.ResourceID == null ? (object)DBNull.Value : ev.ResourceID;
        row[m.EV_KOL_ResourceIds] = ev.ResourceIDs;
        row[m.EV_KOL_ReminderInfo] = ev.ReminderInfo;
        row[m.EV_KOL_RecurrenceInfo] = ev.RecurrenceInfo;

        // Each int? link goes through ToNullableDatabase rather than direct assignment, so a link
        // that is null on the event is converted before reaching the row.
        row[m.EV_KOL_ID_Podmiotu_podmioty] = DataGettingHelper.ToNullableDatabase(ev.ID_Podmiotu);
        row[m.EV_KOL_ID_Uzytkownika] = DataGettingHelper.ToNullableDatabase(ev.ID_Uzytkownika);
        row[m.EV_KOL_ID_Kontrahenta] = DataGettingHelper.ToNullableDatabase(ev.ID_Kontrahenta);
        row[m.EV_KOL_ID_Zlecenia] = DataGettingHelper.ToNullableDatabase(ev.ID_Zlecenia);
        row[m.EV_KOL_ID_Oferty] = DataGettingHelper.ToNullableDatabase(ev.ID_Oferty);
        row[m.EV_KOL_ID_Projektu] = DataGettingHelper.ToNullableDatabase(ev.ID_Projektu);
        row[m.EV_KOL_ID_FakturySprzedazy] = DataGettingHelper.ToNullableDatabase(ev.ID_FakturySprzedazy);
        row[m.EV_KOL_ID_FakturyZakupu] = DataGettingHelper.ToNullableDatabase(ev.ID_FakturyZakupu);
        row[m.EV_KOL_ID_FakturyMarza] = DataGettingHelper.ToNullableDatabase(ev.ID_FakturyMarza);
        row[m.EV_KOL_ID_Rachunku] = DataGettingHelper.ToNullableDatabase(ev.ID_Rachunku);
        row[m.EV_KOL_ID_Paragonu] = DataGettingHelper.ToNullableDatabase(ev.ID_Paragonu);
        row[m.EV_KOL_ID_Proformy] = DataGettingHelper.ToNullableDatabase(ev.ID_Proformy);
        row[m.EV_KOL_ID_Wezwania] = DataGettingHelper.ToNullableDatabase(ev.ID_Wezwania);
        row[m.EV_KOL_ID_NotyOdsetkowej] = DataGettingHelper.ToNullableDatabase(ev.ID_NotyOdsetkowej);
        row[m.EV_KOL_ID_NotyKsiegowej] = DataGettingHelper.ToNullableDatabase(ev.ID_NotyKsiegowej);
        row[m.EV_KOL_ID_ZamowieniaZaliczki] = DataGettingHelper.ToNullableDatabase(ev.ID_ZamowieniaZaliczki);
        row[m.EV_KOL_ID_Zaliczki] = DataGettingHelper.ToNullableDatabase(ev.ID_Zaliczki);
        row[m.EV_KOL_ID_FakturyKoncowej] = DataGettingHelper.ToNullableDatabase(ev.ID_FakturyKoncowej);
        row[m.EV_KOL_ID_ZamowieniaTowarow] = DataGettingHelper.ToNullableDatabase(ev.ID_ZamowieniaTowarow);
        row[m.EV_KOL_ID_PZ] = DataGettingHelper.ToNullableDatabase(ev.ID_PZ);
        row[m.EV_KOL_ID_WZ] = DataGettingHelper.ToNullableDatabase(ev.ID_WZ);
        row[m.EV_KOL_ID_Towaru] = DataGettingHelper.ToNullableDatabase(ev.ID_Towaru);
        // TytulDokumentu is a string but uses the same ToNullableDatabase helper as the int?
        // links, unlike Subject and the other core strings.
        row[m.EV_KOL_TytulDokumentu] = DataGettingHelper.ToNullableDatabase(ev.TytulDokumentu);
    }

    /// <summary>
    /// Generuje hash z tekstu wydarzenia
    /// </summary>
    /// <param name="ev">Wydarzenie</param>
    /// <returns>Hash wydarzenia</returns>
    public static string ToHashedString(CSchedulerEvent ev) {
        // The method applies no hash function itself: it returns the concatenation of 38 formatted
        // values, the 15 core fields from ID to RecurrenceInfo and then the 22 link IDs and
        // TytulDokumentu, each formatted with m.EVENT_FORMAT.
        StringBuilder builder;

        builder = new StringBuilder();
        // AppendFormat without a format provider uses the current culture, so values such as
        // StartTime can format differently under different culture settings; a null argument is
        // formatted as an empty string, so a null Subject and an empty Subject give the same text.
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Guid);
        builder.AppendFormat(m.EVENT_FORMAT, ev.EventType);
        builder.AppendFormat(m.EVENT_FORMAT, ev.StartTime);
        builder.AppendFormat(m.EVENT_FORMAT, ev.EndTime);
        builder.AppendFormat(m.EVENT_FORMAT, ev.AllDay);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Subject);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Location);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Description);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Status);
        builder.AppendFormat(m.EVENT_FORMAT, ev.Label);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ResourceID);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ResourceIDs);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ReminderInfo);
        builder.AppendFormat(m.EVENT_FORMAT, ev.RecurrenceInfo);

        // The order of these calls fixes the layout of the result; reordering or inserting a call
        // changes the string produced for every event, even one whose values did not change.
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Podmiotu);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Uzytkownika);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Kontrahenta);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Zlecenia);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Oferty);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Projektu);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_FakturySprzedazy);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_FakturyZakupu);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_FakturyMarza);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Rachunku);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Paragonu);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Proformy);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Wezwania);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_NotyOdsetkowej);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_NotyKsiegowej);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_ZamowieniaZaliczki);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Zaliczki);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_FakturyKoncowej);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_ZamowieniaTowarow);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_PZ);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_WZ);
        builder.AppendFormat(m.EVENT_FORMAT, ev.ID_Towaru);
        builder.AppendFormat(m.EVENT_FORMAT, ev.TytulDokumentu);

        // ID is included here although WriteRow does not store it, so two events with equal stored
        // columns but different IDs give different strings.
        return builder.ToString();
    }

    #endregion
}
