using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace FormEditCommon
{
    /// <summary>
    /// One button of an editor's action bar (FBaseEdit): its caption, size, whether it shows, the
    /// button on the form and what a click runs.
    /// </summary>
    public class ActionButton
    {
        public Action Action { get; set; }
        public SimpleButton ButtonControl { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// One message of an editor's info bar (FBaseEdit): its id, text, kind and how long it stays
    /// (0: until cleared).
    /// </summary>
    public class InfoAction
    {
        public string InfoId { get; set; }
        public string Text { get; set; }
        public InfoType InfoType { get; set; }
        public int DisplayTime { get; set; }
    }
}
