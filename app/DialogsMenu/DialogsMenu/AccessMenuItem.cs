/*
 * Holds one entry of a menu tree as read-write properties over private fields: a string
 * identifier, a display name, an icon number and an optional list of child entries of the same
 * type.
 */
using System;
using System.Collections.Generic;

namespace DialogsMenu
{
  public class AccessMenuItem
  {
    private List<AccessMenuItem> children;
    private string guid;
    private int icon;
    private string name;
    
    
    /// <summary>
    /// Icon defaults to -1 when omitted, and Children is not assigned here, so it stays null until
    /// a caller sets it.
    /// </summary>
    public AccessMenuItem(string guid, string name, int icon = -1)
    {
      Guid = guid;
      Name = name;
      Icon = icon;
    }
    
    public List<AccessMenuItem> Children {
        get {
            return this.children;
        }
        set {
            this.children = value;
        }
    }
    
    public string Guid {
        get {
            return this.guid;
        }
        set {
            this.guid = value;
        }
    }
    
    public int Icon {
        get {
            return this.icon;
        }
        set {
            this.icon = value;
        }
    }
    
    public string Name {
        get {
            return this.name;
        }
        set {
            this.name = value;
        }
    }
  }
}
