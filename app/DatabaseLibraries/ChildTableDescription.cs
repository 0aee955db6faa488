namespace DatabaseLibraries
{
    /// <summary>
    /// A child table that BaseNavigable loads beside the rows of the current page and relates to
    /// them (AddChildTableDefinition).
    /// </summary>
    public class ChildTableDescription
    {
        public string ChildTableName { get; set; }

        public string ChildTableIdColumn { get; set; }

        public string ParentTableKey { get; set; }

        public string ChildTableKey { get; set; }

        /// <summary>
        /// When set, the child rows are read through this navigable's query instead of the whole table.
        /// </summary>
        public BaseNavigable ChildTableNavigable { get; set; }
    }
}
