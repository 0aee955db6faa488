/*
 * Turns a whole operation section into one Operation by running the description and properties
 * parsers over the same lines; each keeps only what its own patterns match.
 */
using System.Collections.Generic;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940.Parsers
{
    public class OperationParser : IMt940Parser<Operation>
    {
        private readonly OperationDescriptionParser _operationDescriptionParser;
        private readonly OperationPropertiesParser _operationPropertiesParser;

        public OperationParser(OperationDescriptionParser operationDescriptionParser, OperationPropertiesParser operationPropertiesParser)
        {
            this._operationDescriptionParser = operationDescriptionParser;
            this._operationPropertiesParser = operationPropertiesParser;
        }

        public Operation Parse(List<string> lines)
        {
            var description = _operationDescriptionParser.Parse(lines);
            var properties = _operationPropertiesParser.Parse(lines);
            // ToArray gives the Operation its own array, separate from the caller's list.
            return new Operation(lines.ToArray(), description, properties);
        }
    }
}
