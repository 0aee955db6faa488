    /// <summary>
    /// Maps one scheduler event between a System.Data.DataRow and a plain object, and renders it as
    /// a pipe-delimited string. ReadRow builds an instance from named row columns, WriteRow copies
    /// an instance back into a row under the same column names, and ToHashedString joins every
    /// property in declaration order. The three methods share one column-to-property mapping, so a
    /// column added to one of them needs adding to the others to keep them in step. ReadRow needs
    /// every listed column to exist in the row, while WriteRow leaves the ID column untouched.
    /// </summary>
    public class CSchedulerEvent
    {
        /// <summary>
        /// Each new instance gets a fresh Guid. ReadRow's object initializer runs after this
        /// constructor, so for loaded rows the generated value is replaced by the row's Guid
        /// column.
        /// </summary>
        public CSchedulerEvent()
        {
            this.Guid = System.Guid.NewGuid();
        }

        /// <summary>
        /// Read from the ID column but never written back by WriteRow; ToHashedString includes it.
        /// </summary>
        public int ID { get; set; }

        public System.Guid Guid { get; set; }

        public int EventType { get; set; }

        /// <summary>
        /// ReadRow passes System.DateTime.Today as the second argument when converting this column,
        /// and EndTime is read the same way.
        /// </summary>
        public System.DateTime StartTime { get; set; }

        public System.DateTime EndTime { get; set; }

        public bool AllDay { get; set; }

        public string Subject { get; set; }

        public string Location { get; set; }

        public string Description { get; set; }

        public int Status { get; set; }

        public int Label { get; set; }

        /// <summary>
        /// Typed as object but filled by ReadRow with a nullable int. WriteRow turns null into
        /// DBNull.Value itself instead of using ToNullableDatabase.
        /// </summary>
        public object ResourceID { get; set; }

        public string ResourceIDs { get; set; }

        public string ReminderInfo { get; set; }

        public string RecurrenceInfo { get; set; }

        /// <summary>
        /// This and each following nullable ID_ property is read with ToNullableInt and written
        /// with ToNullableDatabase, so they all go through the same pair of helpers and behave
        /// alike.
        /// </summary>
        public int? ID_Podmiotu { get; set; }

        public int? ID_Uzytkownika { get; set; }

        public int? ID_Kontrahenta { get; set; }

        public int? ID_Zlecenia { get; set; }

        public int? ID_Oferty { get; set; }

        public int? ID_Projektu { get; set; }

        public int? ID_FakturySprzedazy { get; set; }

        public int? ID_FakturyZakupu { get; set; }

        public int? ID_FakturyMarza { get; set; }

        public int? ID_Rachunku { get; set; }

        public int? ID_Paragonu { get; set; }

        public int? ID_Proformy { get; set; }

        public int? ID_Wezwania { get; set; }

        public int? ID_NotyOdsetkowej { get; set; }

        public int? ID_NotyKsiegowej { get; set; }

        public int? ID_ZamowieniaZaliczki { get; set; }

        public int? ID_Zaliczki { get; set; }

        public int? ID_FakturyKoncowej { get; set; }

        public int? ID_ZamowieniaTowarow { get; set; }

        public int? ID_PZ { get; set; }

        public int? ID_WZ { get; set; }

        public int? ID_Towaru { get; set; }

        public string TytulDokumentu { get; set; }

        /// <summary>
        /// Reads each property from a column with the same or a close name (Event_type, Start_time,
        /// Subject_ and so on) through the DataGettingHelper converters. Any exception while
        /// building the object is caught and replaced, including the ArgumentException that a
        /// DataRow throws for a missing column.
        /// </summary>
        public static CSchedulerEvent ReadRow(System.Data.DataRow row)
        {
            try
            {
                return new CSchedulerEvent
                {
                    ID = BaseClasses.Helpers.DataGettingHelper.ToInt(row["ID"]),
                    Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["Guid"], null),
                    EventType = BaseClasses.Helpers.DataGettingHelper.ToInt(row["Event_type"]),
                    StartTime = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["Start_time"], System.DateTime.Today),
                    EndTime = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["End_time"], System.DateTime.Today),
                    AllDay = BaseClasses.Helpers.DataGettingHelper.ToBool(row["All_day"], false),
                    Subject = BaseClasses.Helpers.DataGettingHelper.ToString(row["Subject_"]),
                    Location = BaseClasses.Helpers.DataGettingHelper.ToString(row["Location"]),
                    Description = BaseClasses.Helpers.DataGettingHelper.ToString(row["Description"]),
                    Status = BaseClasses.Helpers.DataGettingHelper.ToInt(row["Status"]),
                    Label = BaseClasses.Helpers.DataGettingHelper.ToInt(row["Label"]),
                    ResourceID = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ResourceID"]),
                    ResourceIDs = BaseClasses.Helpers.DataGettingHelper.ToString(row["ResourceIDs"]),
                    ReminderInfo = BaseClasses.Helpers.DataGettingHelper.ToString(row["ReminderInfo"]),
                    RecurrenceInfo = BaseClasses.Helpers.DataGettingHelper.ToString(row["RecurrenceInfo"]),
                    ID_Podmiotu = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Podmiotu"]),
                    ID_Uzytkownika = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Uzytkownika"]),
                    ID_Kontrahenta = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Kontrahenta"]),
                    ID_Zlecenia = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Zlecenia"]),
                    ID_Oferty = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Oferty"]),
                    ID_Projektu = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Projektu"]),
                    ID_FakturySprzedazy = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_FakturySprzedazy"]),
                    ID_FakturyZakupu = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_FakturyZakupu"]),
                    ID_FakturyMarza = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_FakturyMarza"]),
                    ID_Rachunku = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Rachunku"]),
                    ID_Paragonu = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Paragonu"]),
                    ID_Proformy = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Proformy"]),
                    ID_Wezwania = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Wezwania"]),
                    ID_NotyOdsetkowej = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_NotyOdsetkowej"]),
                    ID_NotyKsiegowej = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_NotyKsiegowej"]),
                    ID_ZamowieniaZaliczki = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_ZamowieniaZaliczki"]),
                    ID_Zaliczki = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Zaliczki"]),
                    ID_FakturyKoncowej = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_FakturyKoncowej"]),
                    ID_ZamowieniaTowarow = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_ZamowieniaTowarow"]),
                    ID_PZ = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_PZ"]),
                    ID_WZ = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_WZ"]),
                    ID_Towaru = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["ID_Towaru"]),
                    TytulDokumentu = BaseClasses.Helpers.DataGettingHelper.ToString(row["TytulDokumentu"]), 
                };
            }
            catch (System.Exception _ex)
            {
                // The caller sees the exception returned by RowConversionException.GetException
                // for this row and the caught exception, not the original exception type.
                throw BaseClasses.RowConversionException.GetException(row, _ex);
            }
        }

        /// <summary>
        /// Copies every property except ID into the row, so the row's ID column keeps whatever
        /// value it already had. The row is changed in place column by column, so a failure on one
        /// column leaves the earlier columns already written.
        /// </summary>
        public static void WriteRow(CSchedulerEvent ev, System.Data.DataRow row)
        {
            row["Guid"] = ev.Guid;
            row["Event_type"] = ev.EventType;
            row["Start_time"] = ev.StartTime;
            row["End_time"] = ev.EndTime;
            row["All_day"] = ev.AllDay;
            // Plain string properties are assigned directly without a helper, here and for
            // Location, Description, ResourceIDs, ReminderInfo and RecurrenceInfo.
            row["Subject_"] = ev.Subject;
            row["Location"] = ev.Location;
            row["Description"] = ev.Description;
            row["Status"] = ev.Status;
            row["Label"] = ev.Label;
            // ResourceID holds an object, so null is mapped to DBNull.Value with ?? here; any
            // non-null value, such as a boxed int from ReadRow, is stored as it is.
            row["ResourceID"] = ev.ResourceID ?? System.DBNull.Value;
            row["ResourceIDs"] = ev.ResourceIDs;
            row["ReminderInfo"] = ev.ReminderInfo;
            row["RecurrenceInfo"] = ev.RecurrenceInfo;
            row["ID_Podmiotu"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Podmiotu);
            row["ID_Uzytkownika"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Uzytkownika);
            row["ID_Kontrahenta"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Kontrahenta);
            row["ID_Zlecenia"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Zlecenia);
            row["ID_Oferty"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Oferty);
            row["ID_Projektu"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Projektu);
            row["ID_FakturySprzedazy"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_FakturySprzedazy);
            row["ID_FakturyZakupu"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_FakturyZakupu);
            row["ID_FakturyMarza"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_FakturyMarza);
            row["ID_Rachunku"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Rachunku);
            row["ID_Paragonu"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Paragonu);
            row["ID_Proformy"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Proformy);
            row["ID_Wezwania"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Wezwania);
            row["ID_NotyOdsetkowej"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_NotyOdsetkowej);
            row["ID_NotyKsiegowej"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_NotyKsiegowej);
            row["ID_ZamowieniaZaliczki"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_ZamowieniaZaliczki);
            row["ID_Zaliczki"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Zaliczki);
            row["ID_FakturyKoncowej"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_FakturyKoncowej);
            row["ID_ZamowieniaTowarow"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_ZamowieniaTowarow);
            row["ID_PZ"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_PZ);
            row["ID_WZ"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_WZ);
            row["ID_Towaru"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.ID_Towaru);
            // Unlike the other string properties, TytulDokumentu goes through ToNullableDatabase,
            // the same helper used for the nullable IDs.
            row["TytulDokumentu"] = BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(ev.TytulDokumentu);
        }

        /// <summary>
        /// Builds one string from every property, ID included, in declaration order, with each
        /// value followed by '|'. For example, ID 5 and EventType 2 give text that starts with
        /// "5|", then the Guid and '|', then "2|". Null values format as empty text, so a null
        /// Subject and an empty Subject both give "||" in that slot. The method returns the joined
        /// text itself.
        /// </summary>
        public static string ToHashedString(CSchedulerEvent ev)
        {
            System.Text.StringBuilder hashedString = new System.Text.StringBuilder();
            hashedString.AppendFormat("{0}|", ev.ID);
            hashedString.AppendFormat("{0}|", ev.Guid);
            hashedString.AppendFormat("{0}|", ev.EventType);
            // AppendFormat without a format provider uses the current culture, so StartTime and
            // EndTime render differently under different cultures, and the resulting string
            // depends on the culture.
            hashedString.AppendFormat("{0}|", ev.StartTime);
            hashedString.AppendFormat("{0}|", ev.EndTime);
            hashedString.AppendFormat("{0}|", ev.AllDay);
            hashedString.AppendFormat("{0}|", ev.Subject);
            hashedString.AppendFormat("{0}|", ev.Location);
            hashedString.AppendFormat("{0}|", ev.Description);
            hashedString.AppendFormat("{0}|", ev.Status);
            hashedString.AppendFormat("{0}|", ev.Label);
            // ResourceID is an object, so it is formatted through its own ToString; a boxed int 7
            // gives "7|".
            hashedString.AppendFormat("{0}|", ev.ResourceID);
            hashedString.AppendFormat("{0}|", ev.ResourceIDs);
            hashedString.AppendFormat("{0}|", ev.ReminderInfo);
            hashedString.AppendFormat("{0}|", ev.RecurrenceInfo);
            hashedString.AppendFormat("{0}|", ev.ID_Podmiotu);
            hashedString.AppendFormat("{0}|", ev.ID_Uzytkownika);
            hashedString.AppendFormat("{0}|", ev.ID_Kontrahenta);
            hashedString.AppendFormat("{0}|", ev.ID_Zlecenia);
            hashedString.AppendFormat("{0}|", ev.ID_Oferty);
            hashedString.AppendFormat("{0}|", ev.ID_Projektu);
            hashedString.AppendFormat("{0}|", ev.ID_FakturySprzedazy);
            hashedString.AppendFormat("{0}|", ev.ID_FakturyZakupu);
            hashedString.AppendFormat("{0}|", ev.ID_FakturyMarza);
            hashedString.AppendFormat("{0}|", ev.ID_Rachunku);
            hashedString.AppendFormat("{0}|", ev.ID_Paragonu);
            hashedString.AppendFormat("{0}|", ev.ID_Proformy);
            hashedString.AppendFormat("{0}|", ev.ID_Wezwania);
            hashedString.AppendFormat("{0}|", ev.ID_NotyOdsetkowej);
            hashedString.AppendFormat("{0}|", ev.ID_NotyKsiegowej);
            hashedString.AppendFormat("{0}|", ev.ID_ZamowieniaZaliczki);
            hashedString.AppendFormat("{0}|", ev.ID_Zaliczki);
            hashedString.AppendFormat("{0}|", ev.ID_FakturyKoncowej);
            hashedString.AppendFormat("{0}|", ev.ID_ZamowieniaTowarow);
            hashedString.AppendFormat("{0}|", ev.ID_PZ);
            hashedString.AppendFormat("{0}|", ev.ID_WZ);
            hashedString.AppendFormat("{0}|", ev.ID_Towaru);
            hashedString.AppendFormat("{0}|", ev.TytulDokumentu);

            // The last field is also followed by '|', so the string always ends with the
            // delimiter.
            return hashedString.ToString();
        }
    }
