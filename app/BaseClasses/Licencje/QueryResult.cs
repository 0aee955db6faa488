/*
 * Generic reply holder that pairs a result object with an integer status code. Both stay at their
 * defaults, null and 0, until set.
 */
namespace BaseClasses.Licencje
{
    /// <summary>
    /// The class constraint lets Result be null when a query produced nothing.
    /// </summary>
    public class QueryResult<T> where T : class
    {
        private T result;
        private int statusCode;

        #region Constructors and attributes

        public QueryResult()
        {
        }

        public T Result
        {
            get
            {
                return this.result;
            }

            set
            {
                this.result = value;
            }
        }

        public int StatusCode
        {
            get
            {
                return this.statusCode;
            }

            set
            {
                this.statusCode = value;
            }
        }

        #endregion Constructors and attributes
    }
}
