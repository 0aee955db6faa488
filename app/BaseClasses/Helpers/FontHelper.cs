/*
 * Picks one shared label font on first use: Segoe UI 9 pt when installed, else Microsoft Sans
 * Serif 8.25 pt.
 */
using System.Drawing;

namespace BaseClasses.Helpers
{
  public class FontHelper
  {
    static FontHelper()
    {
      if (GlobalHelper.FontExists("Segoe UI"))
        LabelFont = new Font("Segoe UI", 9, FontStyle.Regular);
      else
        LabelFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
    }

    public static Font LabelFont { get; set; }
  }
}
