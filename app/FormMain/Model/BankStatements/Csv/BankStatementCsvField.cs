/*
 * Holds one CSV cell and renders it wrapped in double quotes.
 */
namespace FormMain.Model.BankStatements.Csv
{
    /// <summary>
    /// Reprezentuje pojedynczą komórkę z pliku CSV.
    /// </summary>
    public class BankStatementCsvField
    {
        private string m_Value;

        public BankStatementCsvField()
        {
        }


        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        public override string ToString()
        {
            // Quotes inside the value are left as they are, so a"b renders as "a"b"; a null value
            // renders as "".
            return string.Format("\"{0}\"", this.Value);
        }
    }
}
