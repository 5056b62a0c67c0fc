// Stand-in for DevExpress WinForms (DevExpress.Utils.Drawing), written from the program's calls:
// the drawing surface handed to custom-draw handlers, over a System.Drawing.Graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        readonly List<IDisposable> owned = new List<IDisposable>();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            var brush = new LinearGradientBrush(rect.Width > 0 && rect.Height > 0 ? rect : new Rectangle(rect.Location, new Size(1, 1)), startColor, endColor, mode);
            owned.Add(brush);
            return brush;
        }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            Graphics.FillRectangle(brush, rect);
        }

        public void DrawImage(Image image, Rectangle rect)
        {
            Graphics.DrawImage(image, rect);
        }

        public void DrawImageUnscaled(Image image, Rectangle rect)
        {
            Graphics.DrawImageUnscaled(image, rect);
        }

        public void Dispose()
        {
            foreach (var o in owned)
                o.Dispose();
            owned.Clear();
        }
    }
}
