/*
 * Builds a reader with its parsers, mapper and builder wired together by hand.
 */
using Dalbeno.MT940.Parsers;

namespace Dalbeno.MT940
{
    public static class BankStatementReaderFactory
    {
        public static BankStatementReader Create()
        {
            var operationDescriptionParser = new OperationDescriptionParser();
            var operationPropertiesParser = new OperationPropertiesParser();
            var mapper = new BankStatementMapper(new AccountIdParser(),
                new CurrentBalanceParser(),
                new EndingBalanceParser(),
                new OperationParser(operationDescriptionParser, operationPropertiesParser),
                new OperationPropertiesParser(),
                new StartingBalanceParser(),
                new StatementNumberParser()
            );
            // Each call makes a new builder and so a new BankStatement; reusing one reader for
            // several files adds them all into one model.
            return new BankStatementReader(new Mt940Builder(mapper));
        }
    }
}
