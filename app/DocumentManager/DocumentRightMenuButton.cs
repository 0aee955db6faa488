/*
 * Paints an icon-only tab button: the close button and title hooks draw nothing, and the icon is
 * centred. The tab body is a filled box with left, top and right borders. It gets a 2-pixel blue
 * strip along its top edge when active or under the mouse.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DocumentManager.Properties;

namespace DocumentManager {
  public class DocumentRightMenuButton : DocumentButton {
    public DocumentRightMenuButton() {}

    protected override void DrawCloseButton(Graphics g) {}

    protected override void DrawIcon(Graphics g) {
      if (DocumentIcon != null) {
        int x = Left + Width / 2 - DocumentIcon.Width / 2;
        // The icon is centred on both axes and then moved 3 pixels down. For Width 40 and a
        // 16-pixel icon, x is Left + 20 - 8 = Left + 12.
        int y = Top + Height / 2 - DocumentIcon.Height / 2 + 3;
        g.DrawImage(DocumentIcon, x, y, DocumentIcon.Width, DocumentIcon.Height);
      }
    }

    protected override void DrawTab(Graphics g) {
      int x2 = Left;
      int y2 = Right;
      // The box spans Left to Right and runs from y = 4 to Height - 1, so the borders drawn next
      // frame its sides and top but not its bottom.
      g.FillRectangle(InactiveTabBrush, x2, 4, y2 - x2, Height - 5);
      g.DrawLine(TabBorderPen, x2, 4, x2, Height - 2);
      g.DrawLine(TabBorderPen, x2, 4, y2, 4);
      g.DrawLine(TabBorderPen, y2, 4, y2, Height - 2);
      if (State == DocumentManager.DocumentButtonState.Active) {
        g.FillRectangle(Brushes.DodgerBlue, x2, 4, y2 - x2, 2);
      } else if (MouseOverDocumentButton) {
        g.FillRectangle(Brushes.DodgerBlue, x2, 4, y2 - x2, 2);
      }
    }

    protected override void DrawTitle(Graphics g) {}
  }
}
