/*
 * Draws the main-menu tab as an icon-only button: the icon centered and scaled to 17x17, a 21x21
 * white square behind it when the tab is active or hovered, and no close button or title.
 */
using System.Drawing;

namespace DocumentManager
{
    public class DocumentMainMenuButton : DocumentButton
    {
        public DocumentMainMenuButton()
        {

        }

        protected override void DrawCloseButton(Graphics g)
        {
        }

        protected override void DrawIcon(Graphics g)
        {
            if (DocumentIcon != null)
            {
                // Centers by the icon's own size but draws it at 17x17. Example: a 45x30 button
                // with a 17x17 icon gives x = 22 - 8 = 14 and y = 15 - 8 = 7.
                var x = Width / 2 - DocumentIcon.Width / 2;
                var y = Height / 2 - DocumentIcon.Height / 2;
                g.DrawImage(DocumentIcon, x, y, 17, 17);

            }
        }
        protected override void DrawTab(Graphics g)
        {
            // Starts 2 pixels up and left of the icon, so the 21x21 square leaves a 2-pixel margin
            // around a 17x17 icon. DocumentIcon is read here without a check, so it must be set
            // before painting.
            var x = Width / 2 - DocumentIcon.Width / 2 - 2;
            var y = Height / 2 - DocumentIcon.Height / 2 - 2;

            if (State == DocumentButtonState.Active)
                g.FillRectangle(Brushes.White, x, y, 21, 21);
            else
            {
                if (MouseOverDocumentButton)
                    g.FillRectangle(Brushes.White, x, y, 21, 21);
            }
        }
        protected override void DrawTitle(Graphics g)
        {
        }
    }
}
