// Stand-in for the SunnyUI control library (not served by any registry here):
// combo box, text boxes and list box.
using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI.Win32;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public void Clear() => Items.Clear();

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemRectColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    // A flat text box: the parent draws its RectColor frame, and WM_PAINT adds the grey Watermark while empty.
    public class UITextBox : TextBox
    {
        private Color rectColor = Color.FromArgb(140, 140, 140);
        private string watermark;
        private Control framed;

        public UITextBox() => BorderStyle = BorderStyle.None;

        public Color RectColor
        {
            get => rectColor;
            set { rectColor = value; Parent?.Invalidate(); }
        }

        public string Watermark
        {
            get => watermark;
            set { watermark = value; Invalidate(); }
        }

        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Point ButtonSymbolOffset { get; set; }
        public Color FillColor2 { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            if (framed != null) framed.Paint -= PaintFrame;
            framed = Parent;
            if (framed != null) framed.Paint += PaintFrame;
            base.OnParentChanged(e);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            Parent?.Invalidate();
            base.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            Parent?.Invalidate();
            base.OnSizeChanged(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            Parent?.Invalidate();
            base.OnVisibleChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!string.IsNullOrEmpty(watermark)) Invalidate();
            base.OnTextChanged(e);
        }

        private void PaintFrame(object sender, PaintEventArgs e)
        {
            if (!Visible) return;
            using (var pen = new Pen(rectColor))
                e.Graphics.DrawRectangle(pen, Left - 1, Top - 1, Width + 1, Height + 1);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WindowMessages.WM_PAINT || TextLength > 0 || string.IsNullOrEmpty(watermark)) return;
            var flags = TextFormatFlags.NoPrefix | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter);
            using (var g = CreateGraphics())
                TextRenderer.DrawText(g, watermark, Font, ClientRectangle, Color.Gray, flags);
        }
    }

    public class UIRichTextBox : RichTextBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIListBox : ListBox
    {
        private bool selectionChangeRaised;

        public int Count => Items.Count;

        protected override ObjectCollection CreateItemCollection() => new Collection(this);

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            selectionChangeRaised = true;
            base.OnSelectedIndexChanged(e);
        }

        // Clearing a list that had a selection reports the change (Mono does not by itself).
        private class Collection : ObjectCollection
        {
            private readonly UIListBox owner;

            public Collection(UIListBox owner) : base(owner) => this.owner = owner;

            public override void Clear()
            {
                bool hadSelection = owner.SelectedIndex >= 0;
                owner.selectionChangeRaised = false;
                base.Clear();
                if (hadSelection && !owner.selectionChangeRaised) owner.OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color HoverColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public bool ShowText { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
    }
}
