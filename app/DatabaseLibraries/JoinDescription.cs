namespace DatabaseLibraries
{
    #region Class JoinDescription


    /// <summary>
    /// Holds a join's source column and optional flag, each read and written through a pair of
    /// overloaded methods rather than a property.
    /// </summary>
    sealed class JoinDescription
    {
        #region Private Fields


        string fFromColumn;
        #endregion


        #region Public Constructors


        public JoinDescription()
        {

        }

        #endregion


        #region Public Properties



        public string FromColumn()
        {
            return fFromColumn;
        }


        public void FromColumn(string value)
        {
            fFromColumn = value;
        }

        /// <summary>
        /// Stays false until set.
        /// </summary>
        bool fIsOptional;
        public bool IsOptional()
        {
            return this.fIsOptional;
        }


        public void IsOptional(bool value)
        {
            this.fIsOptional = value;
        }

        #endregion

        /// <summary>
        /// The JOIN clause BaseNavigable puts after FROM (AddJoinCondition).
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// A join added for a custom field's column, dropped again by ClearCustomFieldColumns.
        /// </summary>
        public bool IsCustomFieldJoin { get; set; }
    }

    #endregion
}
