/*
 * Takes field sections as lists of text lines and produces a BankStatement from Build.
 */
using System.Collections.Generic;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940
{
    public interface IMt940Builder
    {
        void AddSection(List<string> lines);
        BankStatement Build ();
    }
}
