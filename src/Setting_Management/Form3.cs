using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Setting_Management
{
    /// <summary>
    /// 串口数据监控. Lists, in order, the commands sent and the data received on both ports of
    /// Form5600_5610 (1 = spManager, 2 = spManager2).
    /// </summary>
    public partial class Form3 : UIForm
    {
        /// <summary>
        /// True while the monitor is shown. SerialPortManager reads incoming data for it only then.
        /// </summary>
        public static bool IsForm3Open = false;

        private readonly Form5600_5610 owner;
        private SerialPortManager spManager;
        private SerialPortManager spManager2;

        public Form3(Form5600_5610 owner)
        {
            InitializeComponent();
            this.owner = owner;
            this.VisibleChanged += (s, e) => IsForm3Open = this.Visible;
            this.FormClosed += (s, e) => { IsForm3Open = false; UnsubscribeSerialPortManagerEvents(); };
            ReloadSerialPortManager();
        }

        public void UnsubscribeSerialPortManagerEvents()
        {
            if (spManager != null)
            {
                spManager.OnCommandSent -= CommandSent1;
                spManager.OnDataReceived -= DataReceived1;
            }
            if (spManager2 != null)
            {
                spManager2.OnCommandSent -= CommandSent2;
                spManager2.OnDataReceived -= DataReceived2;
            }
            spManager = spManager2 = null;
        }

        /// <summary>
        /// Follows the owner's current managers, which its baud-rate scans replace.
        /// </summary>
        public void ReloadSerialPortManager()
        {
            UnsubscribeSerialPortManagerEvents();
            spManager = owner.spManager;
            spManager2 = owner.spManager2;
            if (spManager != null)
            {
                spManager.OnCommandSent += CommandSent1;
                spManager.OnDataReceived += DataReceived1;
            }
            if (spManager2 != null)
            {
                spManager2.OnCommandSent += CommandSent2;
                spManager2.OnDataReceived += DataReceived2;
            }
        }

        private void CommandSent1(string command) => AddLine("1→", command, Color.Orange);
        private void DataReceived1(string data) => AddLine("1←", data, Color.Green);
        private void CommandSent2(string command) => AddLine("2→", command, Color.Orange);
        private void DataReceived2(string data) => AddLine("2←", data, Color.Green);

        // The managers raise their events on the serial thread as well as on the UI thread.
        private void AddLine(string direction, string text, Color color)
        {
            string time = DateTime.Now.ToString("HH:mm:ss");
            if (uiRichTextBox1.InvokeRequired)
            {
                uiRichTextBox1.BeginInvoke(new Action(() => AppendLine(time, direction, text, color)));
                return;
            }
            AppendLine(time, direction, text, color);
        }

        private void AppendLine(string time, string direction, string text, Color color)
        {
            uiRichTextBox1.SelectionColor = color;
            uiRichTextBox1.AppendText("[" + time + "]" + direction);
            uiRichTextBox1.SelectionColor = Color.Black;
            uiRichTextBox1.AppendText(text.TrimEnd('\r', '\n') + Environment.NewLine);
            uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
            uiRichTextBox1.ScrollToCaret();
        }
    }
}
