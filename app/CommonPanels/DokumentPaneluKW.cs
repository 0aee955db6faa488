/*
 * Document object adding a WliczDoWyceny flag that is held only in this instance, defaults to
 * false and is tied to no document kind.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider;

namespace CommonPanels
{
  public class DokumentPaneluKW : CDokumentKW
  {
    Boolean deleted = false;
    
    public DokumentPaneluKW() 
    { 
    }
    
    public Boolean WliczDoWyceny
    {
      get { return this.deleted; }
      set { this.deleted = value; }
    }
  }
}
