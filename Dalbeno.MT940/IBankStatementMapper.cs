/*
 * Takes a statement, a field tag and that field's raw lines, and returns a statement.
 */
using System.Collections.Generic;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940
{
    public interface IBankStatementMapper
    {
        BankStatement MapSection (BankStatement model, string fieldKey, List<string> lines);
    }
}
