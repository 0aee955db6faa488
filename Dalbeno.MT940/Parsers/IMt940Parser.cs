/*
 * Turns one field's raw lines into a typed field object, where T must implement IMt940Field.
 */
using System.Collections.Generic;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940.Parsers
{
    public interface IMt940Parser<T>
        where T : IMt940Field
    {
        T Parse(List<string> lines);
    }
}
