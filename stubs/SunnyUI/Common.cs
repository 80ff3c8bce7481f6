// Stand-in for the SunnyUI control library (not served by any registry here):
// enums, the string helper, the style manager and the form base class.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Gray, Orange }

    public enum UIDropDownStyle { DropDown, DropDownList }

    // Same order as System.Drawing.Drawing2D.DashStyle, so a cast converts it.
    public enum UILineDashStyle { Solid, Dash, Dot }

    public static class UIStringExtensions
    {
        // Returns def instead of throwing on text that is not an int.
        public static int ToInt(this string s, int def = 0) => int.TryParse(s, out int v) ? v : def;
    }

    public class UIStyleManager : Component
    {
        public UIStyleManager() { }
        public UIStyleManager(IContainer container) => container?.Add(this);
        public bool DPIScale { get; set; }
    }

    public class UIForm : Form
    {
        public bool EscClose { get; set; }
        public UIStyle Style { get; set; }
        public Color ControlBoxFillHoverColor { get; set; }
        public Color RectColor { get; set; }
        public Color TitleColor { get; set; }
        public Font TitleFont { get; set; }
        public int TitleHeight { get; set; } = 35;
        public bool ShowRadius { get; set; }
        public bool ShowRect { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowTitleIcon { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (EscClose && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class UIDataGridView : DataGridView { }
}

namespace Sunny.UI.Win32
{
    public static class WindowMessages
    {
        public const int WM_PAINT = 0x000F;
    }
}
