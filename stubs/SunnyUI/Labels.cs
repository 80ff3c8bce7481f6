// Stand-in for the SunnyUI control library (not served by any registry here):
// labels and the separator line.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    // A label with a coloured bar on its left edge.
    public class UIMarkLabel : UILabel
    {
        public UIMarkLabel() => Padding = new Padding(6, 0, 0, 0);
        public Color MarkColor { get; set; } = Color.FromArgb(140, 140, 140);
        public bool StyleCustomMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(MarkColor))
                e.Graphics.FillRectangle(brush, 0, 0, 3, Height);
        }
    }

    public class UISymbolLabel : UILabel
    {
        public int Symbol { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled) base.OnClick(e);
        }
    }

    public class UILine : Control
    {
        public enum LineDirection { Horizontal, Vertical }

        public UILine() => SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

        public LineDirection Direction { get; set; }
        public Color LineColor { get; set; } = Color.FromArgb(140, 140, 140);
        public Color LineColor2 { get; set; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public UILineDashStyle LineDashStyle { get; set; }
        public UIStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(LineColor) { DashStyle = (DashStyle)LineDashStyle })
            {
                if (Direction == LineDirection.Vertical)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
            base.OnPaint(e);
        }
    }
}
