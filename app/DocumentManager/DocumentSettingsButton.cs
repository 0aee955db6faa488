/*
 * Paints the settings tab button, which shows only a 16-by-16 icon, with a 24-by-24 WhiteSmoke
 * square behind it when active or hovered, and no close button or title. The constructor sets
 * DocumentGuid from the same text as the GUID constant.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DocumentManager.Properties;

namespace DocumentManager {
  public class DocumentSettingsButton : DocumentButton {
    public const string GUID = "2708504D-913D-4216-8BAE-8990DFE04F7B";

    public DocumentSettingsButton() {
      DocumentGuid = Guid.Parse("2708504D-913D-4216-8BAE-8990DFE04F7B");
    }

    protected override void DrawCloseButton(Graphics g) {}

    protected override void DrawIcon(Graphics g) {
      int x = Left + (Width / 2 - DocumentIcon.Width / 2);
      int y = Top + (Height / 2 - DocumentIcon.Height / 2);
      g.DrawImage(DocumentIcon, x, y, 16, 16);
    }

    protected override void DrawTab(Graphics g) {
      // The square starts 4 pixels left of and above the icon's top-left corner, giving a 16-pixel
      // icon a 4-pixel margin. DocumentIcon must be set, since its size is read here and in
      // DrawIcon.
      int x = Left + Width / 2 - DocumentIcon.Width / 2 - 4;
      int y = Top + Height / 2 - DocumentIcon.Height / 2 - 4;
      if (State == DocumentManager.DocumentButtonState.Active) {
        g.FillRectangle(Brushes.WhiteSmoke, x, y, 16 + 8, 16 + 8);
      } else if (MouseOverDocumentButton) {
        g.FillRectangle(Brushes.WhiteSmoke, x, y, 16 + 8, 16 + 8);
      }
    }

    protected override void DrawTitle(Graphics g) {}
  }
}
