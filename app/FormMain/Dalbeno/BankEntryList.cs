/*
 * Owns one list of BankEntry, and Entries hands out that same list, not a copy.
 */
namespace Dalbeno
{
  using System.Collections.Generic;

  internal class BankEntryList
  {
    private List<BankEntry> entries = new List<BankEntry>();

    public List<BankEntry> Entries() => this.entries;
  }
}
