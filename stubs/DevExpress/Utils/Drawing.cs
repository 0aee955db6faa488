// Stand-in for DevExpress.Utils.Drawing (DevExpress WinForms suite, not served): a thin wrapper over GDI+.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }
    [Flags] public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Pen GetPen(Color color) => new Pen(color);
        public Pen GetPen(Color color, int width) => new Pen(color, width);
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Brush brush, int x, int y, int width, int height) => Graphics.FillRectangle(brush, x, y, width, height);
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawImage(Image image, Rectangle r) => Graphics.DrawImage(image, r);
        public void DrawImage(Image image, Point p) => Graphics.DrawImage(image, p);
        public void DrawImage(Image image, int x, int y) => Graphics.DrawImage(image, x, y);
        public void DrawImage(Image image, Rectangle dest, int srcX, int srcY, int srcWidth, int srcHeight, ColorMatrix matrix)
        {
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                Graphics.DrawImage(image, dest, srcX, srcY, srcWidth, srcHeight, GraphicsUnit.Pixel, attributes);
            }
        }
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(text, font, brush, r, format);
        public void DrawString(string text, Font font, Color color, Rectangle r, StringFormat format) { using (var b = new SolidBrush(color)) Graphics.DrawString(text, font, b, r, format); }
        public SizeF CalcTextSize(string text, Font font) => Graphics.MeasureString(text, font);
        public void Dispose() { }
    }
}
