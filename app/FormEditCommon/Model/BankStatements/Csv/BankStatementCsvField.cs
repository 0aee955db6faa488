/*
 * Holds one CSV field value. ToString wraps it in double quotes, so null renders as "".
 */
namespace FormEditCommon.Model.BankStatements.Csv
{
    public class BankStatementCsvField
    {
        public string Value { get; set; }

        public override string ToString()
        {
            return $"\"{Value}\"";
        }
    }
}
