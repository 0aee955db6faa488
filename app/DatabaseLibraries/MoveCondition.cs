namespace DatabaseLibraries
{
    /// <summary>
    /// Warunki do przejścia na poprzednią lub następną stronę danego obiektu typu BaseNavigable
    /// </summary>
    public class MoveCondition
    {
        #region Public Constructors

        /// <summary>
        /// A new instance counts as empty, and its order values start as null rather than the empty
        /// strings that Clear sets.
        /// </summary>
        public MoveCondition()
        {
            this.IsEmpty = true;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        ///  Określa id rekordu pierwszego wiersza
        /// </summary>
        public int IdColumnValueOfFirstRow { get; set; }

        /// <summary>
        ///  Określa id rekordu ostatniego wiersza
        /// </summary>
        public int IdColumnValueOfLastRow { get; set; }

        /// <summary>
        /// Waruunki poprzedniej lub następnej strony są puste?
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        ///  Określa wartość kolumny sortowania pierwszego wiersza
        /// </summary>
        public object OrderColumnValueOfFirstRow { get; set; }

        /// <summary>
        ///  Określa wartość kolumny sortowania ostatniego wiersza
        /// </summary>
        public object OrderColumnValueOfLastRow { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Resets both boundary rows. Afterwards the order values are empty strings and the ids are
        /// 0, so test IsEmpty rather than testing the order values for null.
        /// </summary>
        public void Clear()
        {
            this.OrderColumnValueOfFirstRow = string.Empty;
            this.OrderColumnValueOfLastRow = string.Empty;

            this.IdColumnValueOfFirstRow = 0;
            this.IdColumnValueOfLastRow = 0;

            this.IsEmpty = true;
        }

        #endregion Public Methods
    }
}
