/*
 * Pairs a Guid string with a Nazwa string; ToString returns Nazwa, so anything formatting the item
 * by ToString shows Nazwa, not Guid.
 */
using System;

namespace DialogsCommon
{
  public class CCennikItem
  {
    public CCennikItem(string guid, string nazwa)
    {
      Guid = guid;
      Nazwa = nazwa;
    }

    public string Guid { get; set; }
    public string Nazwa { get; set; }

    public override string ToString()
    {
      return Nazwa;
    }
  }
}
