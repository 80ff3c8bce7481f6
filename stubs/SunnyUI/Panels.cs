// Stand-in for the SunnyUI control library (not served by any registry here):
// the panel, the table layout panel and the tab control.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPanel : Panel
    {
        public UIPanel() => ResizeRedraw = true;

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; } = Color.FromArgb(140, 140, 140);
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(RectColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class UITableLayoutPanel : TableLayoutPanel
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public string TagString { get; set; }
    }

    // Draws its own tab headers, so DrawMode = OwnerDrawFixed still shows the page titles.
    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; } = Color.FromArgb(248, 248, 248);
        public Color TabSelectedForeColor { get; set; } = Color.FromArgb(140, 140, 140);
        public Color TabSelectedHighColor { get; set; } = Color.FromArgb(140, 140, 140);
        public string MainPage { get; set; }
        public Font TipsFont { get; set; }
        public UIStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (var back = new SolidBrush(selected ? Color.White : FillColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            if (selected)
                using (var mark = new SolidBrush(TabSelectedHighColor))
                    e.Graphics.FillRectangle(mark, e.Bounds.X, e.Bounds.Bottom - 3, e.Bounds.Width, 3);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds,
                selected ? TabSelectedForeColor : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
