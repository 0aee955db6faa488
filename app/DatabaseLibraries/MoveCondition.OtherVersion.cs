namespace DatabaseLibraries
{
    /// <summary>
    /// Kontener na warunki przemieszczania się po stronach.
    /// </summary>
    public class MoveCondition
    {
        #region Konstruktory

        /// <summary>
        /// A new container starts empty, so the first move has no boundary rows to page from.
        /// </summary>
        public MoveCondition()
        {
            IsEmpty = true;
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Wartość kolumny id pierwszego wiersza.
        /// </summary>
        public int IdColumnValueOfFirstRow { get; set; }

        /// <summary>
        /// Wartość kolumny id ostatniego wiersza.
        /// </summary>
        public int IdColumnValueOfLastRow { get; set; }

        /// <summary>
        /// Oznacza czy kontener jest pusty.
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// Wartość kolumny sortowania pierwszego wiersza.
        /// </summary>
        public object OrderColumnValueOfFirstRow { get; set; }

        /// <summary>
        /// Wartość kolumny sortowania ostatniego wiersza.
        /// </summary>
        public object OrderColumnValueOfLastRow { get; set; }
        #endregion

        #region Metody
        /// <summary>
        /// Resets the container to the empty state, as after construction.
        /// </summary>
        public void Clear()
        {
            // The order values become empty strings rather than null, so they differ from a
            // freshly built container.
            OrderColumnValueOfFirstRow = string.Empty;
            OrderColumnValueOfLastRow = string.Empty;
            IdColumnValueOfFirstRow = 0;
            IdColumnValueOfLastRow = 0;
            IsEmpty = true;
        }
        #endregion
    }
}
