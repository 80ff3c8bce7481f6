// Stand-in for the SunnyUI control library (not served by any registry here):
// buttons, the image button and the check box.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        private UIStyle style;

        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.White;
            Cursor = Cursors.Hand;
            Style = UIStyle.Gray;
        }

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillHoverColor { get => FlatAppearance.MouseOverBackColor; set => FlatAppearance.MouseOverBackColor = value; }
        public Color FillPressColor { get => FlatAppearance.MouseDownBackColor; set => FlatAppearance.MouseDownBackColor = value; }
        public Color RectColor { get => FlatAppearance.BorderColor; set => FlatAppearance.BorderColor = value; }
        public Color FillColor2 { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public int Radius { get; set; }
        public Font TipsFont { get; set; }
        public bool StyleCustomMode { get; set; }

        // A named style re-applies its palette; Custom keeps the explicit colours.
        public UIStyle Style
        {
            get => style;
            set
            {
                style = value;
                if (value == UIStyle.Gray)
                    SetPalette(Color.FromArgb(140, 140, 140), Color.FromArgb(163, 163, 163), Color.FromArgb(112, 112, 112));
                else if (value == UIStyle.Orange)
                    SetPalette(Color.FromArgb(220, 155, 40), Color.FromArgb(227, 175, 83), Color.FromArgb(176, 124, 32));
            }
        }

        private void SetPalette(Color fill, Color hover, Color press)
        {
            FillColor = FillColor2 = RectColor = fill;
            FillHoverColor = RectHoverColor = hover;
            FillPressColor = FillSelectedColor = RectPressColor = RectSelectedColor = press;
        }
    }

    public class UISymbolButton : UIButton
    {
        public int Symbol { get; set; }
        public string TagString { get; set; }
    }

    public class UIImageButton : PictureBox
    {
        public UIImageButton() => Cursor = Cursors.Hand;
        public UIStyle Style { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UICheckBox() => Cursor = Cursors.Hand;
        public Color CheckBoxColor { get; set; }
        public int ImageSize { get; set; } = 16;
        public int Radius { get; set; }
        public UIStyle Style { get; set; }
    }
}
