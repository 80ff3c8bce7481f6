/*
 * Drives a settings tool for a device on a serial port that answers AT commands. The form opens
 * the port with a handshake, reads and writes radio settings (frequency, air rate, address, noise
 * and signal, two UART channels), switches between configuration, transparent and directional
 * modes, sends user data, and pushes firmware images by two binary protocols. Nearly every
 * exchange follows one pattern on spManager: Monitoring(false), Sendcommand, Readlines, log both
 * directions in uiRichTextBox1, then Monitoring(true). Most button handlers are guarded by
 * isOperationInProgress, which is cleared only stopTime milliseconds after the handler ends, by a
 * delay continuation that runs back on the UI thread. Upgrades run on the thread pool and share
 * UpdataCancel and updataStaute with the UI handlers, which read the result after the awaited task
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using Sunny.UI;
using System.Configuration;
using System.Text;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Drawing.Text;
using 配置工具;

namespace Setting_Management
{
    public partial class Form5601 : UIForm
    {
        /// <summary>
        /// Owns the serial link for the whole form. Handlers switch its Monitoring off around a
        /// command so that Readlines gets the reply, and switch it back on afterwards. Text that
        /// arrives outside these exchanges reaches the form through DataReceivedEvent, which is
        /// handled by UpdateTextBox.
        /// </summary>
        public SerialPortManager5601 spManager;
        private LanguageManager languageManager;        
        /// <summary>
        /// Read once in the constructor, after InitializeComponent has given the form its designer
        /// height. ShiftFonts and Form_SizeChanged only check whether the current height is above,
        /// below or equal to this value.
        /// </summary>
        private int originHeight = 0;//窗口原始大小
        /// <summary>
        /// The font step now applied to every control: 2, 0 or -2 points.
        /// </summary>
        private float fontShift = 0;
        /// <summary>
        /// Holds the last state recorded by Form_SizeChanged. It changes only on a minimize or
        /// restore between Normal and Minimized, so those moves never shift fonts.
        /// </summary>
        private System.Windows.Forms.FormWindowState lastWindowState = System.Windows.Forms.FormWindowState.Normal;
        /// <summary>
        /// MODE_DIRECTIONAL and MODE_TRANSPARENT take the implicit values 3 and 4. ChangeMode acts
        /// on MODE_CONFIG, MODE_TRANSPARENT and MODE_DIRECTIONAL.
        /// </summary>
        private enum Mode
        {
            MODE_CONFIG = 1,
            MODE_ATSEND = 2,
            MODE_DIRECTIONAL,
            MODE_TRANSPARENT,
        }
        /// <summary>
        /// The last mode that ChangeMode applied successfully. uiSwitch1_ValueChanged passes it
        /// back to ChangeMode after each successful port open, so a reopened port returns the
        /// device to that mode.
        /// </summary>
        private Mode currentMode = Mode.MODE_CONFIG;
       /// <summary>
       /// Set at the start of a guarded handler and cleared after a delay of stopTime. A second
       /// click during an exchange, or within that delay, returns at once. Any early return that
       /// skips the delayed clear would leave every guarded handler blocked.
       /// </summary>
       private bool isOperationInProgress = false;

        private int clickCount = 0;

        /// <summary>
        /// Starts at 400 ms and is replaced by spManager.ReadTimeout each time a port is opened.
        /// This keeps the lockout after a command as long as one read wait.
        /// </summary>
        private int stopTime = 400;

        /// <summary>
        /// Compared with the third underscore field of an MCU package file name in uiButton8_Click.
        /// A different value rejects the file.
        /// </summary>
        string Device = "TP5601";
        string Module = "TP5603";
        /// <summary>
        /// Set only by a confirmed file dialog in uiButton8_Click. It stays null until then, and
        /// uiButton6_Click refuses to start while it is null.
        /// </summary>
        public string strUpgradeFileFullName;
        /// <summary>
        /// 0 means no usable package, 1 means an MCU image (SendImageMCU) and 2 means a module
        /// image (UpgradeFile). uiButton8_Click sets it, and uiButton6_Click chooses the upgrade
        /// path from it.
        /// </summary>
        public int updataType;
        /// <summary>
        /// Set to true on a worker thread by SendImageMCU or UpgradeFile only when the device
        /// confirms the whole image. uiButton6_Click reads it after the await and resets it to
        /// false on every outcome.
        /// </summary>
        bool updataStaute = false;
        /// <summary>
        /// Number of 526-byte packets in the module image, computed by UpgradeFile and used as the
        /// denominator of its progress.
        /// </summary>
        int count;

        public Form5601()
        {

            InitializeComponent();
            // Pressing Enter in the form clicks the send button, so uiButton3_Click also runs from
            // the keyboard.
            AcceptButton = uiButton3;//回车发送
            originHeight = this.Height;
            // Port-dependent buttons and the mode box start disabled; a successful handshake in
            // uiSwitch1_ValueChanged enables them.
            SetControlsEnabled(false);
            spManager = new SerialPortManager5601();
            languageManager = new LanguageManager();
            this.FormClosed += Form_Closed;
            // UpdateTextBox checks InvokeRequired, so this event may be raised from a thread other
            // than the UI thread.
            spManager.DataReceivedEvent += UpdateTextBox;
            // portClose acts only when the value 1 is passed.
            spManager.PortCloseEvent += portClose;
            // The title comes from the application configuration file, under the key Form2_TITLE.
            this.Text = ConfigurationManager.AppSettings["Form2_TITLE"];
            lastWindowState = WindowState;
            // 订阅窗口大小更改事件
            this.SizeChanged += Form_SizeChanged;
        }
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            // Closing the form also ends the application, so the port is closed and released here
            // first.
            if (spManager.SeriesPortsIsOpen())
            {
                spManager.ClosePort();
            }

            spManager.ReleaseSerialPort(); // Release serial port in UI thread

            // 关闭应用程序
            Application.Exit();

        }
        /// <summary>
        /// 窗体大小更改处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing from Normal and restoring back to Normal are skipped. The form's height
            // changes during those moves, and shifting fonts then would apply a step that the
            // restore would have to undo.
            if ((lastWindowState == FormWindowState.Minimized && WindowState == FormWindowState.Normal) ||
                   (lastWindowState == FormWindowState.Normal && WindowState == FormWindowState.Minimized))
            {
                lastWindowState = WindowState;
                return; // Skip processing if transitioning between minimized and normal states

            }
            // This call must come before fontShift is updated. ShiftFonts subtracts the old
            // fontShift to find the step, so swapping the two lines would make every step 0.
            ShiftFonts(this);
            fontShift = Math.Sign(this.Height - originHeight) * 2;
        }

        /// <summary>
        /// 实现窗体自适应大小
        /// </summary>
        /// <param name="parent"></param>
        private void ShiftFonts(Control parent)
        {
            // This is a fixed step, not a proportion. Every control (nested ones included) is 2
            // points larger than at start while the form is taller than at start, 2 points smaller
            // while it is shorter, and as at start at the start height, so a 9 pt font is 11 pt
            // after any taller resize. Only the change from fontShift is added.
            float ratio = Math.Sign(this.Height - originHeight) * 2 - fontShift;

            // Only direct children are looped over here; nested controls are reached through the
            // recursive call.
            foreach (Control control in parent.Controls)
            {
                // Children first, while their parent's font is unchanged: a child that inherits
                // its font takes the step once.
                if (control.HasChildren)
                {
                    ShiftFonts(control);
                }

                // 检查控件是否为任何UI控件类型
                if (control is Control)
                {
                    // A step of 0 still replaces the font with a new one of the same family and
                    // size and repaints the control. For example, a resize from 500 to 600 px with
                    // a start height of 450 and fontShift already 2 gives a step of 2 - 2 = 0.
                    control.Font = new Font(control.Font.FontFamily, control.Font.Size + ratio);
                    // 重新绘制控件以应用字体更改
                    control.Invalidate();

                }
            }
        }

        /// <summary>
        /// 打开应用程序加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form7_Load(object sender, EventArgs e)
        {
            // Placeholder entry shown when no port is found. uiSwitch1_ValueChanged refuses it
            // because it is not in GetPortNames.
            uiComboBox1.Items.AddRange(new object[] { languageManager.String("unLink") });
            // The baud lists start with 9600, so SelectedIndex 0 below selects 9600.
            // uiButton13_Click and uiButton18_Click depend on this order.
            uiComboBox2.Items.AddRange(new object[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox4.Items.AddRange(new object[] { "1", "1.5", "2" });
            uiComboBox3.Items.AddRange(new object[] { "None", "Even", "Odd" });
            // The six air rates map by index to the codes in uiButton2_Click_1: indexes 0 to 4
            // send 00 to 04, and index 5 (76.8kbps) sends 06.
            uiComboBox7.Items.AddRange(new object[] { "1.2kbps", "2.4kbps", "4.8kbps", "9.6kbps", "19.2kbps", "76.8kbps" });
            uiComboBox10.Items.AddRange(new object[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox12.Items.AddRange(new object[] { "1", "1.5", "2" });
            uiComboBox11.Items.AddRange(new object[] { "None", "Even", "Odd" });
            uiComboBox14.Items.AddRange(new object[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            // Index 0 is configuration mode, 1 is transparent and 2 is directional, matching the
            // branches in uiComboBox5_SelectedIndexChanged.
            uiComboBox5.Items.AddRange(new object[] { languageManager.String("mode1"), languageManager.String("mode3"), languageManager.String("mode4") });
            uiComboBox16.Items.AddRange(new object[] { "1", "1.5", "2" });
            uiComboBox15.Items.AddRange(new object[] { "None", "Even", "Odd" });
            // Every list gets a selection here, because later code calls SelectedItem.ToString()
            // on these boxes.
            uiComboBox1.SelectedIndex = 0;
            uiComboBox2.SelectedIndex = 0;
            uiComboBox4.SelectedIndex = 0;
            uiComboBox3.SelectedIndex = 0;
            uiComboBox6.SelectedIndex = 0;
            uiComboBox7.SelectedIndex = 0;
            uiComboBox10.SelectedIndex = 0;
            uiComboBox11.SelectedIndex = 0;
            uiComboBox12.SelectedIndex = 0;
            uiComboBox14.SelectedIndex = 0;
            uiComboBox15.SelectedIndex = 0;
            uiComboBox16.SelectedIndex = 0;
            languageTextChage();
            // This is set after the texts are loaded. The change fires
            // uiComboBox5_SelectedIndexChanged, which does nothing while no port is open.
            uiComboBox5.SelectedIndex = 0;
            // When ports exist, the placeholder is replaced by the real port names and the first
            // one is selected. With no ports, the placeholder stays.
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length != 0)
            {
                uiComboBox1.Clear();
                for (int i = 0; i < ports.Length; i++)
                {
                    uiComboBox1.Items.Add(ports[i]);
                    uiComboBox1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 文本更改设置
        /// </summary>
        private void languageTextChage()
        {
            // All visible texts come from languageManager. This runs only once, from Form7_Load.
            uiButton1.Text = languageManager.String("querysetting");
            uiButton13.Text = languageManager.String("findport");
            uiButton3.Text = languageManager.String("messagesend");
            uiTextBox3.Watermark = languageManager.String("noise");
            uiButton14.Text = languageManager.String("setting");
            uiTextBox5.Watermark = languageManager.String("input_content");
            uiButton17.Text = languageManager.String("setting");
            uiButton18.Text = languageManager.String("rebot");

            // uiButton10 is assigned again further down ("query"), and the later assignment is the
            // text that is shown.
            uiButton10.Text = languageManager.String("wiresetting");
            uiButton5.Text = languageManager.String("setport");
            uiMarkLabel1.Text = languageManager.String("wireless_cofig");
            uiMarkLabel2.Text = languageManager.String("data_send");
            uiMarkLabel3.Text = languageManager.String("wire_config");
            // uiMarkLabel5 is set again at the end of this method ("dataRecive"), so that text is
            // the one shown.
            uiMarkLabel5.Text = languageManager.String("serialport_config");
            uiButton4.Text = languageManager.String("update");
            uiLabel1.Text = languageManager.String("welcome");
            uiTextBox1.Watermark = languageManager.String("input_target");

            uiButton2.Text = languageManager.String("setting");

            uiMarkLabel4.Text = languageManager.String("other_Config");
            uiLabel2.Text = languageManager.String("portName");
            uiLabel3.Text = languageManager.String("baud");
            uiLabel5.Text = languageManager.String("stopbit");
            uiLabel6.Text = languageManager.String("paritybit");
            uiLabel7.Text = languageManager.String("freq");
            uiLabel8.Text = languageManager.String("symbol");
            uiButton10.Text = languageManager.String("query");
            

            uiLabel25.Text = languageManager.String("serialport_type");

            uiLabel23.Text = languageManager.String("baud");
            uiLabel21.Text = languageManager.String("paritybit");
            uiLabel22.Text = languageManager.String("stopbit");


            uiLabel10.Text = languageManager.String("addr");
            uiLabel11.Text = languageManager.String("rssi");
            uiLabel12.Text = languageManager.String("reboot_tips");
            uiLabel13.Text = languageManager.String("update_tips1");

            uiButton9.Text = languageManager.String("messageclear");

            uiLabel17.Text = languageManager.String("path");
            uiButton8.Text = languageManager.String("selectfile");
            uiButton6.Text = languageManager.String("updatebegin");
            uiLabel14.Text = languageManager.String("version_module");
            uiLabel15.Text = languageManager.String("version_mcu");
            uiLabel18.Text = languageManager.String("version_module");
            uiLabel26.Text = languageManager.String("version_mcu");
            uiLabel20.Text = languageManager.String("update_tips3");
            uiTextBox2.Watermark = languageManager.String("sig");

            uiMarkLabel5.Text = languageManager.String("dataRecive");

        }
        /// <summary>
        /// 下拉框支持热刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiComboBox1_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt every time it drops down, so ports plugged in after load appear.
            // The selection always resets to the first entry, and an earlier choice is lost.
            string[] comboBox1_ports = SerialPort.GetPortNames();
            uiComboBox1.Items.Clear();
            if (comboBox1_ports.Length != 0)
            {

                for (int i = 0; i < comboBox1_ports.Length; i++)
                {
                    uiComboBox1.Items.Add(comboBox1_ports[i]);

                }
                uiComboBox1.SelectedIndex = 0;
            }
            else
            {
                // No port present: the placeholder is restored so the box is never empty. The
                // switch handler rejects it.
                uiComboBox1.Items.Add(languageManager.String("unLink"));
                uiComboBox1.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// 打开串口按钮开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            // The switch is disabled while the handshake runs so it cannot be toggled again
            // midway. It is re-enabled at the end on every path.
            uiSwitch1.Enabled = false;

            if (value == true)
            {
                uiLabel1.Text = languageManager.String("port_tips_init");
                string[] portNames = SerialPort.GetPortNames();
                var config = new List<string>();
                // The order is port, baud, data bits (fixed at 8), stop bits, parity, the same
                // order that uiButton13_Click passes to FindPort. SelectedItem must be non-null
                // here; Form7_Load and the DropDown handler always select index 0.
                config.AddRange(new[] { uiComboBox1.SelectedItem.ToString(), uiComboBox2.SelectedItem.ToString(), "8", uiComboBox4.SelectedItem.ToString(), uiComboBox3.SelectedItem.ToString() });

                // A selection missing from the current port list, including the placeholder, turns
                // the switch back off.
                if (portNames.Contains(uiComboBox1.SelectedItem))
                {
                    // When the port is already open, nothing is sent and the switch keeps its
                    // state.
                    if (spManager.SeriesPortsIsOpen() == false)
                    {
                        spManager.OpenPort(config);
                        stopTime = spManager.ReadTimeout;
                        // "+++" and then AT+MODE=0 make up the handshake. Any reply line counts as
                        // a live device; zero lines means the device did not answer within the
                        // read timeout.
                        spManager.Sendcommand("+++");
                        spManager.Sendcommand("AT+MODE=0");
                        if (spManager.Readlines().Count > 0)
                        {
                            SetControlsEnabled(true);
                            uiLabel1.Text = languageManager.String("port_tips_open");
                            spManager.Clear();
                            spManager.Monitoring(true);
                            // After the first open currentMode is MODE_CONFIG. After a reopen it
                            // is the last mode that ChangeMode applied successfully.
                            ChangeMode(currentMode);
                        }
                        else
                        {
                            // A silent device leaves the buttons disabled and the switch off, and
                            // shows the timeout message.
                            SetControlsEnabled(false);
                            uiSwitch1.Active = false;
                            uiLabel1.Text = languageManager.String("port_tips_timeout");
                            spManager.Clear();
                        }
                    }
                }
                else
                {

                    uiSwitch1.Active = false;
                    uiLabel1.Text = languageManager.String("port_tips_reconnect");
                    SetControlsEnabled(false);
                }

            }
            else
            {

                // Switching off closes the port if it is open and resets the status label and
                // uiLabel4 to their starting texts.
                if (spManager.SeriesPortsIsOpen())
                {
                    spManager.ClosePort();
                }
                uiLabel1.Text = languageManager.String("port_tips_reconnect");
                uiLabel4.Text = languageManager.String("esn");
               
                SetControlsEnabled(false);


            }
            uiSwitch1.Enabled = true;
        }

        /// <summary>
        /// 模式的初始设置
        /// </summary>
        /// <param name="enabled"></param>
        private void ModelControlEnabled(bool enabled)
        {

            // These panels hold the settings and version controls. Transparent and directional
            // modes disable them, so only the data-send area stays usable.
            tableLayoutPanel1.Enabled = enabled;

            uiTableLayoutPanel7.Enabled = enabled;
            uiTableLayoutPanel8.Enabled = enabled;
            uiTableLayoutPanel9.Enabled = enabled;
        }
        /// <summary>
        /// 控件的初始设置
        /// </summary>
        /// <param name="enabled"></param>
        private void SetControlsEnabled(bool enabled)
        {
            // These are the controls that need an open port. uiSwitch1, uiButton13 and the port
            // settings boxes are not in this list, so they stay usable while the port is closed.
            uiComboBox5.Enabled = enabled;
            uiButton1.Enabled = enabled;
            uiButton2.Enabled = enabled;
            uiButton3.Enabled = enabled;
            uiButton4.Enabled = enabled;
            uiButton5.Enabled = enabled;
            uiButton9.Enabled = enabled;
            uiButton14.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton18.Enabled = enabled;
            uiButton10.Enabled = enabled;
        }

        /// <summary>
        /// 升级界面时只能进入升级，其他功能关闭，用于防止二次操作
        /// </summary>
        /// <param name="enabled"></param>
        private void ModelUpdataEnab(bool enabled)
        {
            // Used while the upgrade panel is shown. It adds the switch, the baud probe button and
            // the port and radio selection boxes to the port-dependent buttons, so the link cannot
            // be changed during an upgrade.
            uiSwitch1.Enabled = enabled;
            uiButton13.Enabled = enabled;
            uiButton1.Enabled = enabled;
            uiButton2.Enabled = enabled;
            uiButton3.Enabled = enabled;
            uiButton4.Enabled = enabled;
            uiButton9.Enabled = enabled;
            uiButton10.Enabled = enabled;
            uiButton14.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton18.Enabled = enabled;
            uiComboBox1.Enabled = enabled;
            uiComboBox2.Enabled = enabled;
            uiComboBox3.Enabled=enabled;
            uiComboBox4.Enabled = enabled;
            uiComboBox6.Enabled = enabled;
            uiComboBox7.Enabled = enabled;
            uiButton5.Enabled = enabled;
        }
        /// <summary>
        /// 升级界面时只能进入升级，其他功能关闭，用于防止二次操作
        /// </summary>
        /// <param name="enabled"></param>
        private void UpdatingEnable(bool enabled)
        {
            // Only the file selection and start buttons, which are disabled while the file
            // transfer runs.
            uiButton6.Enabled = enabled;
            uiButton8.Enabled = enabled;
        }

        /// <summary>
        /// 自动捕获串口波特率功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton13_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole probe, and the switch is set to off before
            // any rate is tried.
            uiButton13.Enabled = false;
            uiSwitch1.Active = false;
            string[] portNames = SerialPort.GetPortNames();
            if (uiComboBox1.SelectedItem != null && portNames.Contains(uiComboBox1.SelectedItem.ToString()))
            {
              

                uiLabel1.Text = languageManager.String("findport_tips_wait");
                string selectedPortName = uiComboBox1.SelectedItem.ToString();
                // A stop bit setting of 1.5 is passed as "OnePointFive"; 1 and 2 are passed as
                // they are.
                string stopBits = uiComboBox4.SelectedItem.ToString() == "1.5" ? "OnePointFive" : uiComboBox4.SelectedItem.ToString();
                string parityBits = uiComboBox3.SelectedItem.ToString();
                // Rates are tried in the same order as the uiComboBox2 list, starting with 9600,
                // and the first rate that gets a reply wins.
                List<string> baudRatesToTry = new List<string>() { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" };
                bool baudRateFound = false;
                string txt = "";
                foreach (string newBaudRate in baudRatesToTry)
                {
                    
                    List<string> updataconfig = new List<string>() { selectedPortName, newBaudRate, "8", stopBits, parityBits };
                    // FindPort opens the port with this configuration. A non-empty LastError stops
                    // the whole search, and that error text becomes the failure message.
                    spManager.FindPort(updataconfig);
                  
                    if (!String.IsNullOrEmpty(spManager.LastError))
                    {
                            txt = spManager.LastError;
                        break;
                    }
                    // The same "+++" then query exchange as the switch handshake. The port is
                    // closed after each rate, whether or not it got a reply.
                    if (spManager.SeriesPortsIsOpen())
                    {
                        spManager.Sendcommand("+++");
                        spManager.Sendcommand("AT+MODE?");

                        if (spManager.Readlines().Count > 0)
                        {
                            Console.WriteLine("当前波特率为" + newBaudRate);
                            uiLabel1.Text = languageManager.String("findport_tips_currentbaud") + newBaudRate;
                            // FindString matches by prefix. No baud in the list is a prefix of
                            // another, so each found rate selects its own entry.
                            int foundIndex = uiComboBox2.FindString(newBaudRate);
                            if (foundIndex != -1)
                            {
                                uiComboBox2.SelectedIndex = foundIndex;

                            }

                            MessageBox.Show(languageManager.String("findport_tips_currentbaud") + newBaudRate, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            baudRateFound = true;
                            // The port is left closed; the user opens it with the switch at the
                            // baud rate just selected.
                            spManager.ClosePort();
                            break;
                        }
                        spManager.ClosePort();
                    }
                    if (baudRateFound)
                    {
                        break;
                    }
                }
                
                // When every rate was tried without a reply and without an error, txt is still
                // empty and the failure box shows no message text.
                if (!baudRateFound)
                {
                    MessageBox.Show(txt, languageManager.String("findport_tips_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show(languageManager.String("msgbox_choose"), languageManager.String("msgbox_empty"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            uiButton13.Enabled = true;
        }


        /// <summary>
        /// 显示接收数据
        /// </summary>
        /// <param name="text"></param>
        private void AppendTextWithScrolling(List<string> text)
        {
            // One timestamp is taken for the whole batch, so all lines from one Readlines show the
            // same time.
            string timeStamp = DateTime.Now.ToString("HH:mm:ss");
            foreach (var item in text)
            {
                // The open check runs for each line; lines read after the port closes are not
                // logged.
                if (spManager.SeriesPortsIsOpen())
                {

                    // SelectionColor applies to the text appended after it. The received layout is
                    // a green timestamp, then "←: ", the line in black and a newline.
                    uiRichTextBox1.SelectionColor = Color.Green;
                    uiRichTextBox1.AppendText("[" + timeStamp + "]");
                    // 设置颜色为黑色
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText("←: ");
                    // 设置颜色为黑色
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText(item);

                    uiRichTextBox1.AppendText(Environment.NewLine);

                    // Moving the caret to the end and scrolling keeps the newest line in view.
                    uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                    uiRichTextBox1.ScrollToCaret();
                }
            }

        }
        /// <summary>
        /// 显示收发送数据
        /// </summary>
        /// <param name="text"></param>
        private void AppendTextWithScrollingSD(string text)
        {
            // Sent commands are logged in the same way as received lines, but with an orange
            // timestamp and "→", and only while the port is open.
            string timeStamp = DateTime.Now.ToString("HH:mm:ss");

            if (spManager.SeriesPortsIsOpen())
            {

                uiRichTextBox1.SelectionColor = Color.Orange;
                uiRichTextBox1.AppendText("[" + timeStamp + "]");
                uiRichTextBox1.AppendText("→");
                // 设置颜色为黑色
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText(text);
                uiRichTextBox1.AppendText(Environment.NewLine);

                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.ScrollToCaret();
            }

        }

        /// <summary>
        /// 消息发送按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Repeated Enter presses also land here through AcceptButton, so the guard also stops
            // sends from the keyboard.
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            isOperationInProgress = true;
            uiButton3.Enabled = false;
            string inputString = uiTextBox5.Text;

            string targetAddr = uiTextBox1.Text;
            // Texts over 640 characters get a 1000 ms HEX timeout. The else condition is true for
            // every length up to 640, so those texts all get 500 ms; a 100-character text, for
            // example, takes the 500 branch.
            if (inputString.Length > 640)
            {
                spManager.HEXTimeout = 1000;
            }
            else if (inputString.Length < 641 || inputString.Length > 320)
            {
                spManager.HEXTimeout = 500;
            }


            if (inputString.Length > 0)
            {
                // stauts is 3 only after a successful switch to directional mode. The frame is the
                // target as four hex digits, then each character's code as two hex digits: address
                // 10 with "AB" gives "000A4142". A target that is not a number from 0 to 65535 is
                // refused with the same message as uiButton14_Click. Characters above 0xFF give
                // wider fields, because X2 sets only a minimum width.
                int num = 0;
                if (stauts == 3 && !String.IsNullOrWhiteSpace(targetAddr) && (!int.TryParse(targetAddr, out num) || num > 65535 || num < 0))
                {
                    MessageBox.Show(languageManager.String("send_tips_check"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (stauts == 3 && !String.IsNullOrWhiteSpace(targetAddr))
                {
                    string targetHex = num.ToString("X4");
                    StringBuilder sb = new StringBuilder();
                    foreach (char c in inputString)
                    {
                        sb.AppendFormat("{0:X2}", (int)c);
                    }

                    spManager.SendcommandDL(targetHex + sb);
                    AppendTextWithScrollingSD(targetHex + sb);
                }
                else
                {
                    // Used in configuration and transparent modes, and in directional mode when
                    // the target box is blank. The text is sent as typed, with no address or hex
                    // encoding.
                    spManager.Sendcommand(inputString);
                    AppendTextWithScrollingSD(inputString);
                }
            }

            else
            {
                // An empty text sends nothing and only shows an error.
                MessageBox.Show(languageManager.String("send_tips_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The button is enabled again at once, but further clicks are ignored until the
            // delayed continuation clears the flag after stopTime.
            uiButton3.Enabled = true;
            // TaskAwaiter.OnCompleted posts the continuation to the captured UI context, so the
            // flag is cleared on the UI thread.
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });

        }

        /// <summary>
        /// 查询设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            // The six queries run one after another on the UI thread. Each switches Monitoring off
            // and on by itself, so a slow device adds up to one read timeout per query, and more
            // for findVersion, which reads twice.
            uiButton1.Enabled = false;
            findFreq();
            findSymbole();
            findAddr();
            findnosie();
            
            findUart();
            findVersion();
            uiButton1.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });
        }

        /// <summary>
        /// 频点设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uiButton17_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            uiButton17.Enabled = false;
            // With the port closed, nothing is sent and no message is shown.
            if (spManager.SeriesPortsIsOpen())
            {
                // Monitoring is switched off so that Readlines, not the receive event, gets the
                // reply.
                spManager.Monitoring(false);
                // The frequency is sent as the list index, not the text. The designer loads 500
                // entries, so the value runs from 0 to 499; the third entry, for example, sends
                // AT+FREQ=2.
                string writeFreq = "AT+FREQ=" + uiComboBox6.SelectedIndex.ToString();
                spManager.Sendcommand(writeFreq);
                AppendTextWithScrollingSD(writeFreq);
                List<string> lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                // The success text needs "OK" in the first reply line.
                if (lines.Count > 0 && lines[0].Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed");

                }
                spManager.Monitoring(true);
            }
            uiButton17.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });
        }

        /// <summary>
        /// 地址设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton14_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            uiButton14.Enabled = false;
            // Nothing is sent when the box is empty or the port is closed.
            string addr = uiTextBox4.Text;
            if (addr.Length > 0 && spManager.SeriesPortsIsOpen())
            {
                int num;
                // Accepts whole numbers from 0 to 65535. uiButton3_Click checks the target address
                // with the same rule and the same message.
                if (!int.TryParse(addr, out num) || num > 65535 || num < 0)
                {
                    MessageBox.Show(languageManager.String("send_tips_check"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // This early return must re-enable the button and schedule the flag clear
                    // itself; otherwise every guarded handler would stay blocked.
                    uiButton14.Enabled = true;
                    Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
                    {
                        // 这里的代码将在延迟结束后执行
                        isOperationInProgress = false;
                    });
                    return;
                }
                spManager.Monitoring(false);
                // The text is sent as typed, not the parsed number, so "007" sends AT+ADDR=007.
                string writeAddr = "AT+ADDR=" + addr;
                spManager.Sendcommand(writeAddr);
                AppendTextWithScrollingSD(writeAddr);
                List<string> lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                spManager.Monitoring(true);
            }
            uiButton14.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });
        }

        /// <summary>
        /// 清除消息按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton9_Click(object sender, EventArgs e)
        {
            // Clears only the log view; no command is sent.
            uiRichTextBox1.Clear();
        }

        /// <summary>
        /// 噪声查询
        /// </summary>
        private void findnosie()
        {
             // Called from uiButton1_Click, which already holds the operation flag, so there is no
             // guard here.
             spManager.Monitoring(false);
            spManager.Sendcommand("AT+RSSI?");
            AppendTextWithScrollingSD("AT+RSSI?");

            List<string> lines = spManager.Readlines();
            if (lines.Count > 0)
            {
                // Noise and RSSI are both taken from the first reply line only.
                string firstLine = lines[0].ToString();
                // 解析噪音值
                Regex noiseRegex = new Regex(@"noise:\s*(-?\d+)");
                Match noiseMatch = noiseRegex.Match(firstLine);
                if (noiseMatch.Success)
                {
                   

                    // 解析噪音值
                    string noiseValue = noiseMatch.Groups[1].Value;
                    // A first line containing "noise: -95" shows "-95dBm" in uiTextBox3. With no
                    // match, the box keeps its old text.
                    uiTextBox3.Text = noiseValue+"dBm";
                }
                // 解析rssi值
                Regex rssiRegex = new Regex(@"rssi:\s*(-?\d+)");
                Match rssiMatch = rssiRegex.Match(firstLine);
                if (rssiMatch.Success)
                {
                

                    // 解析rssi值
                    string rssiValue = rssiMatch.Groups[1].Value;
                    // The same parsing for rssi, shown in uiTextBox2.
                    uiTextBox2.Text = rssiValue + "dBm";
                }

            }
            // The reply is logged even when nothing matched, so the raw answer stays visible.
            AppendTextWithScrolling(lines);
             spManager.Monitoring(true);
        }

        /// <summary>
        /// 频率查询
        /// </summary>
        private void findFreq()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+FREQ?");
            AppendTextWithScrollingSD("AT+FREQ?");
            List<string> lines = spManager.Readlines();// 查询频率时使用
            // The pattern is greedy, so the group runs up to the last "0MHz" in the line:
            // "FREQ:470.10MHz" gives "470.1".
            Regex freqPattern = new Regex(@"FREQ:(.*)0MHz");
            // At least two reply lines are needed, although only the first is parsed.
            if (lines.Count > 1)
            {
                
                // 匹配目标字符串中的频率
                Match freqMatch = freqPattern.Match(lines[0]);
                if (freqMatch.Success)
                {
                  
                    string freq = freqMatch.Groups[1].Value;
                    // FindString selects the first entry of the 500-item list that starts with the
                    // parsed text. No match leaves the selection unchanged.
                    int foundIndex = uiComboBox6.FindString(freq);
                    if (foundIndex != -1)
                    {
                        uiComboBox6.SelectedIndex = foundIndex;

                    }
                }

            }
            spManager.Monitoring(true);
            AppendTextWithScrolling(lines);
        }

        /// <summary>
        /// symbol查询，实际就是空速
        /// </summary>
        private void findSymbole()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+SYMBOL?");
            AppendTextWithScrollingSD("AT+SYMBOL?");

            List<string> lines = spManager.Readlines();
            // Takes everything before " kbps" in the first line. FirstOrDefault with an empty
            // string fallback means an empty reply simply does not match.
            Regex symbolPattern = new Regex(@"(.*) kbps");

            Match symbolMatch = symbolPattern.Match(lines.FirstOrDefault() ?? string.Empty);
            if (symbolMatch.Success)
            {
                string extractedData = symbolMatch.Groups[1].Value;
                // Picks the first list entry that contains the parsed number. A reply of "19.2
                // kbps", for example, selects "19.2kbps" at index 4.
                var foundItems = uiComboBox7.Items.Cast<string>().Where(item => item.Contains(extractedData)).ToList();
                if (foundItems.Count > 0)
                {

                    uiComboBox7.SelectedIndex = uiComboBox7.Items.IndexOf(foundItems.First());

                }

            }
            AppendTextWithScrolling(lines);
            spManager.Monitoring(true);

        }
        
        /// <summary>
        /// 地址查询
        /// </summary>
        private void findAddr()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+ADDR?");
            AppendTextWithScrollingSD("AT+ADDR?");
            List<string> lines = spManager.Readlines();
            // The group runs to the end of the line; any carriage return is removed before the
            // address is shown.
            Regex addrPattern = new Regex(@"Addr:(.*)");
            {
                Match addrMatch = addrPattern.Match(lines.FirstOrDefault() ?? string.Empty);
                if (addrMatch.Success)
                {
                    uiTextBox4.Text = addrMatch.Groups[1].Value.Replace("\r", "");
                }


            }
            AppendTextWithScrolling(lines);
            spManager.Monitoring(true);
        }

        /// <summary>
        /// 串口参数查询
        /// </summary>
        private void findUart() {
           
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+UART?");
            AppendTextWithScrollingSD("AT+UART?");
            List<string> lines = spManager.Readlines();
            AppendTextWithScrolling(lines);
            // At least three reply lines are needed before any line is parsed.
            if (lines.Count > 2)
            {
                List<string> rs232Settings = new List<string>();
                List<string> rs485Settings = new List<string>();
                // Parses a line such as "RS232: baud: 9600, dataBit: 8, check: N, stop: 1". Groups
                // 2 to 5 hold baud, data bits, check letter and stop bits, in that order.
                Regex uartPattern = new Regex(@"RS(\d+):\s*baud: (.*?),\s*dataBit: (\d+),\s*check: (.*?),\s*stop: ([\d.]+)");
                foreach (string line in lines)
                {
                   
                    Match uartMatch = uartPattern.Match(line);
                    if (uartMatch.Success)
                    {
                        // Each matching line appends four values, so when a channel appears twice
                        // only its first four values are used.
                        if (uartMatch.Groups[1].Value == "232")
                        {
                            for (int i = 2; i <= 5; i++)
                            {
                                {
                                    rs232Settings.Add(uartMatch.Groups[i].Value);
                                }

                            }


                        }
                        if (uartMatch.Groups[1].Value == "485")
                        {

                            for (int i = 2; i <= 5; i++)
                            {
                
                                {
                                    rs485Settings.Add(uartMatch.Groups[i].Value);
                                }

                            }
                     

                        }
                    }

                  
                }
               
                // Index 0 is the baud (spaces removed), 2 is the parity letter and 3 is the stop
                // bits; the data bits at index 1 are not shown.
                if (rs232Settings.Count >= 4)
                {
                    // The RS232 values fill uiComboBox10 to 12, the boxes that uiButton5_Click
                    // writes back as channel 0.
                    string uiComboBox10_index = rs232Settings[0].Replace(" ", "");
                    string uiComboBox11_index = rs232Settings[2];
                    string uiComboBox12_index = rs232Settings[3];
                   
               

                    int foundIndex0 = uiComboBox10.FindString(uiComboBox10_index);
                    if (foundIndex0 != -1)
                    {
                        uiComboBox10.SelectedIndex = foundIndex0;

                    }

                    // The device's N, E or O becomes the list text None, Even or Odd; any other
                    // letter gives an empty string.
                    string data = (uiComboBox11_index == "N") ? "None" : ((uiComboBox11_index == "E") ? "Even" : ((uiComboBox11_index == "O") ? "Odd" : ""));
                    int foundIndex1 = uiComboBox11.FindString(data);
                    if (foundIndex1 != -1)
                    {
                        uiComboBox11.SelectedIndex = foundIndex1;

                    }

                    int foundIndex2 = uiComboBox12.FindString(uiComboBox12_index);
                    if (foundIndex2 != -1)
                    {
                        uiComboBox12.SelectedIndex = foundIndex2;

                    }
                }
                // The RS485 values fill uiComboBox14 to 16, which uiButton5_Click writes back as
                // channel 3.
                if (rs485Settings.Count >= 4)
                {
                    string uiComboBox14_index = rs485Settings[0].Replace(" ", "");
                    
                    string uiComboBox15_index = rs485Settings[2];
                    string uiComboBox16_index = rs485Settings[3];

                    int foundIndex11 = uiComboBox14.FindString(uiComboBox14_index);
                    if (foundIndex11 != -1)
                    {
                        uiComboBox14.SelectedIndex = foundIndex11;

                    }
                    string data = (uiComboBox15_index == "N") ? "None" : ((uiComboBox15_index == "E") ? "Even" : ((uiComboBox15_index == "O") ? "Odd" : ""));
                    int foundIndex12 = uiComboBox15.FindString(data);
                    if (foundIndex12 != -1)
                    {
                        uiComboBox15.SelectedIndex = foundIndex12;

                    }

                    int foundIndex13 = uiComboBox16.FindString(uiComboBox16_index);
                    if (foundIndex13 != -1)
                    {
                        uiComboBox16.SelectedIndex = foundIndex13;

                    }
                }
            }

            spManager.Monitoring(true);
       
        }
        /// <summary>
        /// 获取版本
        /// </summary>
        /// <returns></returns>
        private List<string> findVersion()
        {
            spManager.Monitoring(false);
            List<string> version = new List<string>();
            // These fallback texts stay when the two reads return fewer than four lines in total,
            // or the second read returns none.
            version.Add(languageManager.String("version_query_failed1"));
            version.Add(languageManager.String("version_query_failed2"));
            spManager.Sendcommand("AT+VER?");
            AppendTextWithScrollingSD("AT+VER?");
            List<string> lines = spManager.Readlines();
            AppendTextWithScrolling(lines);
            // The reply comes in two reads. The first line of each is used: the first for
            // uiLabel15 and the second for uiLabel14.
            List<string> lines2 = spManager.Readlines();
            AppendTextWithScrolling(lines2);
            // A first read of three lines and a second of one line passes this check; four lines
            // in the first read and none in the second keeps the fallback texts.
            if (lines.Count + lines2.Count >= 4 && lines2.Count > 0)
            {
                Console.WriteLine(languageManager.String("version_query1") + lines[0]);
                Console.WriteLine(languageManager.String("version_query2") + lines2[0]);
                version[0] =languageManager.String("version_query1") + lines[0];
                version[1] = languageManager.String("version_query2") + lines2[0];

            }
            if (version != null)
            {
                uiLabel15.Text = version[0];
                uiLabel14.Text = version[1];
            }


            spManager.Monitoring(true);
            // uiButton4_Click copies the two entries into the upgrade panel's labels.
            return version;
        }


        /// <summary>
        /// 空速率设置，实际是symbol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }
            // Monitoring is switched off before the flag is set but after the guard, so a rejected
            // click leaves it unchanged.
            spManager.Monitoring(false);//等待开启，否则容易无法接收返回值

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            uiButton2.Enabled = false;
          
            if (spManager.SeriesPortsIsOpen())
            {
                // Maps the list index to the device code. Index 5 (76.8kbps) sends 06, so
                // "AT+SYMBOL=06" selects that rate. With no selection the literal text
                // default_value is sent.
                string writeSymbol = "AT+SYMBOL=" +
                  (uiComboBox7.SelectedIndex == 0 ? "00" :
                   uiComboBox7.SelectedIndex == 1 ? "01" :
                   uiComboBox7.SelectedIndex == 2 ? "02" :
                   uiComboBox7.SelectedIndex == 3 ? "03" :
                   uiComboBox7.SelectedIndex == 4 ? "04" :
                   uiComboBox7.SelectedIndex == 5 ? "06" :
                   "default_value");
                spManager.Sendcommand(writeSymbol);
                AppendTextWithScrollingSD(writeSymbol);
                List<string> lines =spManager.Readlines();
                
                AppendTextWithScrolling(lines);
                // Success needs a non-empty first reply line that contains "OK".
                if (lines.Count > 0 && lines[0].Length > 0&& lines[0].Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed");
                }


            }
            
            uiButton2.Enabled = true ;
            // Monitoring is switched back on even when the port was closed and nothing was sent.
            spManager.Monitoring(true);
            // 操作完成后清除标志，允许其他操作执行
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });
        }
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton18_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            uiButton18.Enabled = false;
            // There is no open-port check here; the button is only enabled while the port is open.
            spManager.Monitoring(false);
            string writeDef = "AT+DEF";
            spManager.Sendcommand(writeDef);
            AppendTextWithScrollingSD(writeDef);
            List<string> lines = spManager.Readlines();
            AppendTextWithScrolling(lines);
           
            // Any reply line containing "OK" shows the success text.
            foreach (var item in lines)
            {
                if (item.Contains("OK"))
                {

                    uiLabel1.Text = languageManager.String("succeed_reconnect");

                }
                // These resets run once per reply line, so they happen only when at least one line
                // came back. They return the host side to 9600, None and 1 stop bit, the first
                // entries of those lists.
                uiComboBox2.SelectedIndex = 0;
                uiComboBox3.SelectedIndex = 0;
                uiComboBox4.SelectedIndex = 0;
            }
            // Whatever the reply, after stopTime the switch is set off, the port-dependent
            // controls are disabled and the flag is cleared. The user must reopen the port.
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                uiSwitch1.Active = false;
                uiLabel1.Text = languageManager.String("succeed_reconnect");
                SetControlsEnabled(false);
                isOperationInProgress = false;
            });
        }

        private void portClose(int data)
        {
            // Any other value is ignored.
            if(data == 1)
            {

                // The event may come from a worker thread, so the call is repeated on the UI
                // thread through Invoke before any control is touched.
                if (uiLabel1.InvokeRequired)
                {
                    //在非UI线程中调用页面控件，没有权限或者错误，进入主线程调用
                    uiLabel1.Invoke(new Action<int>(portClose), data);
                    return;
                }
                // The continuation runs on the UI thread after one second. It also clears
                // isOperationInProgress, so a handler stuck on the dead port does not block the
                // form.
                Task.Delay(1000).GetAwaiter().OnCompleted(() =>
                    {
                        // 这里的代码将在延迟结束后执行
                        isOperationInProgress = false;
                        uiSwitch1.Active = false;
                        SetControlsEnabled(false);
                        uiLabel1.Text = languageManager.String("serialport_error");
                    });

            }

        }

        /// <summary>
        /// 用于接收数据并显示
        /// </summary>
        /// <param name="data"></param>
        private void UpdateTextBox(string data)
        {

            string timeStamp = DateTime.Now.ToString("HH:mm:ss");

            // Received data arrives off the UI thread; Invoke repeats the call on the UI thread.
            if (uiRichTextBox1.InvokeRequired)
            {
                //在非UI线程中调用页面控件，没有权限或者错误，进入主线程调用
                uiRichTextBox1.Invoke(new Action<string>(UpdateTextBox), data);
                return;
            }


            // Whitespace-only chunks are dropped.
            if (!string.IsNullOrWhiteSpace(data))
            {

                uiRichTextBox1.SelectionColor = Color.Green;
                uiRichTextBox1.AppendText("[" + timeStamp + "]");
                uiRichTextBox1.AppendText("←");
                // 设置颜色为黑色
                uiRichTextBox1.SelectionColor = Color.Black;
                // The data is appended as received with no newline, unlike
                // AppendTextWithScrolling, so line breaks depend on the device's output.
                uiRichTextBox1.AppendText(data);
                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.ScrollToCaret();
            }
        }

        /// <summary>
        /// 升级界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton4_Click(object sender, EventArgs e)
        {

            // Showing the panel disables the port and setting controls. Hiding it here leaves them
            // disabled; ModelUpdataEnab(true) runs in uiSymbolButton1_Click.
            if (!uiPanel1.Visible)
            {
                ModelUpdataEnab(false);
                uiPanel1.Visible = true;
            }
            else
            {
                uiPanel1.Visible = false;
              
            }
            // The version query runs on every toggle, except while an upgrade is in progress, when
            // the port is busy with image data.
            if (uiButton6.Text != languageManager.String("updating"))
            {
                List<string> version = findVersion();
                uiLabel18.Text = version[0];
                uiLabel26.Text = version[1];
            }

            

        }
        /// <summary>
        /// 关闭升级界面或取消升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Counted on every click and reset to 0 when a cancel is confirmed.
            clickCount++;
            // Outside an upgrade, this closes the panel and restores the controls that
            // uiButton4_Click disabled.
            if (uiPanel1.Visible && uiButton6.Text != languageManager.String("updating"))
            {
                uiPanel1.Visible = false;
               
                ModelUpdataEnab(true);
            }
            // During an upgrade the button asks for confirmation instead. It sets UpdataCancel,
            // which the worker loops in SendImageMCU and TxUpgradeData_And_RxAck check before each
            // frame.
            if (uiButton6.Text == languageManager.String("updating"))
            {
                if (MessageBox.Show(languageManager.String("updata_stop_tips"), languageManager.String("updata_stop_tips"), MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    UpdataCancel = true;
                    clickCount = 0;
                }

                Console.WriteLine("取消");
            }

        }


       
        /// <summary>
        /// 文件升级选择按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton8_Click(object sender, EventArgs e)
        {
            // A cancelled dialog keeps the previously chosen file and its path.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "BIN files (*.bin)|*.bin";  // 设置文件类型过滤器
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string selectedFile = openFileDialog.FileName;
                    uiLabel16.Text = selectedFile;
                    strUpgradeFileFullName = selectedFile;
                }
            }
            if (strUpgradeFileFullName != null)
            {
                string fileName = new FileInfo(strUpgradeFileFullName).Name;
                // A module package name starts with V and has at least five underscore-separated
                // fields. "V1.0_x_y_z_w.bin" gives target version "1.0" (group 1) and package text
                // "z" (group 4).
                string modulePattern = @"V(.+?)_(.+?)_(.+?)_(.+?)_(.+?)\.bin";

                Match moduleMatch = System.Text.RegularExpressions.Regex.Match(fileName, modulePattern);
                // MCU package name: current version, target version, device. The last group takes
                // any extra underscores, so "a_b_c_d.bin" gives the device "c_d".
                string mcuPattern = @"(.*?)_(.*?)_(.*?)\.bin";
                Match mcuMatch = System.Text.RegularExpressions.Regex.Match(fileName, mcuPattern);





                // The module pattern is tested first, so a name matching both patterns is treated
                // as a module package.
                if (moduleMatch.Success && moduleMatch.Groups.Count > 4)
                {
                    Console.WriteLine("[升级包信息]：" + moduleMatch.Groups[4].Value + " 设备通信模组: " + "目标版本: " + moduleMatch.Groups[1].Value);
                    uiLabel24.Text = languageManager.String("paket_info") + " " + moduleMatch.Groups[4].Value + " "+ languageManager.String("paket_info_module")+ "  -> " + moduleMatch.Groups[1].Value;


                    updataType = 2;



                }
                else if (mcuMatch.Success && mcuMatch.Groups.Count > 3)
                {
                    Console.WriteLine("[升级包信息]：" + mcuMatch.Groups[3].Value + " 设备MCU: " + "当前版本: " + mcuMatch.Groups[1].Value + ";目标版本: " + mcuMatch.Groups[2].Value);
                    uiLabel24.Text = languageManager.String("paket_info") + " " + mcuMatch.Groups[3].Value + " " + languageManager.String("paket_info_device")+" " + mcuMatch.Groups[1].Value + " -> " + mcuMatch.Groups[2].Value;
                    // An MCU package for another device is rejected with updataType 0.
                    if (Device != mcuMatch.Groups[3].Value)
                    {
                        uiLabel24.Text = languageManager.String("paket_error");
                        updataType = 0;
                        return;
                    }

                    updataType = 1;
                }
                else
                {
                    // A name matching neither pattern marks the package unusable, and
                    // uiButton6_Click will refuse it.
                    uiLabel24.Text = languageManager.String("paket_error");
                    updataType = 0;
                }

            }



        }
        /// <summary>
        /// Written on the UI thread by uiSymbolButton1_Click and read by the upgrade loops on a
        /// worker thread. Every upgrade outcome resets it to false.
        /// </summary>
        bool UpdataCancel = false;

        /// <summary>
        /// 升级
        /// </summary>
        private async void uiButton6_Click(object sender, EventArgs e)
        {
            // Both checks show a message and return before any state changes, so a bad choice
            // leaves the panel usable.
            if (strUpgradeFileFullName == null)
            {
                MessageBox.Show(languageManager.String("file_empty"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (updataType == 0)
            {

                MessageBox.Show(languageManager.String("packet_wrong"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The button text doubles as the busy marker: uiButton4_Click and
            // uiSymbolButton1_Click compare it with the "updating" string.
            uiProcessBar1.Value = 0;
            uiButton6.Text = languageManager.String("updating");
            UpdatingEnable(false);

            DateTime dtStart = DateTime.Now;
            if (updataType == 1)
            {
                spManager.Monitoring(false);
                // AT+OTA=1 switches the device into MCU update. The reply is read and discarded,
                // and the buffer is cleared so that the first binary read sees only the header
                // ACK.
                spManager.Sendcommand("AT+OTA=1");
                spManager.Readlines();

                spManager.Clear();
                UpdataMCU updata = new UpdataMCU();
                string ImagePackageHeader = updata.DataInfoGet(strUpgradeFileFullName);
                List<string> ImagePackage = updata.ImageCut(strUpgradeFileFullName);
                // The Progress is created on the UI thread, so reports from the worker update the
                // bar there.
                IProgress<int> progressIndicator = new Progress<int>(value =>
                {
                    uiProcessBar1.Value = value;
                });

                {
                    // The MCU transfer runs on the thread pool. updataStaute is read only after
                    // the await returns.
                    await Task.Run(() => SendImageMCU(ImagePackageHeader, ImagePackage, progressIndicator));
                    if (updataStaute == true)
                    {
                        uiProcessBar1.Value = 100;
                        MessageBox.Show(languageManager.String("update_time") + (DateTime.Now - dtStart).ToString(), languageManager.String("tip_succeed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        uiButton6.Text = languageManager.String("update");
                        UpdatingEnable(true);
                        UpdataCancel = false;
                        updataStaute = false;
                        // The button text was set back to "update" just before, so this call takes
                        // the close branch of uiSymbolButton1_Click and restores the disabled
                        // controls.
                        uiSymbolButton1_Click(uiSymbolButton1, EventArgs.Empty);
                        uiSwitch1.Active = false;
                        spManager.Clear();
                    }
                    else
                    {
                        // On failure the bar resets, monitoring resumes, and otaOut starts the
                        // 37-second countdown that re-enables the upgrade buttons.
                        uiButton6.Text = languageManager.String("update");
                        uiProcessBar1.Value = 0;
                        spManager.Monitoring(true);
                        otaOut(languageManager.String("reset"));
                        MessageBox.Show(languageManager.String("updata_stop"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        UpdataCancel = false;
                        updataStaute = false;
                        spManager.Clear();
                    }
                }
            }
            if (updataType == 2)
            {
                spManager.Monitoring(false);
                // Module upgrade: AT+OTA=2 followed by AT+OTA, each reply read and discarded,
                // before binary frames are sent.
                spManager.Sendcommand("AT+OTA=2");
                spManager.Readlines();
                spManager.Sendcommand("AT+OTA");

                spManager.Readlines();
                IProgress<int> progressIndicator = new Progress<int>(value =>
                {
                    uiProcessBar1.Value = value;
                });
                // A false return from UpgradeFile forces updataStaute to false, so the failure
                // branch below runs.
                if (await Task.Run(() => UpgradeFile(strUpgradeFileFullName, progressIndicator)) == false)
                {
                    Console.WriteLine("解析并发送升级文件失败, 升级流程中止!");
                    updataStaute = false;
                }

                if (updataStaute == true)
                {
                    uiProcessBar1.Value = 100;
                    uiButton6.Text = languageManager.String("update");
                    UpdatingEnable(true);
                    spManager.Monitoring(true);
                    // The countdown runs while the message box is open.
                    otaOut(languageManager.String("installation"));
                    MessageBox.Show(languageManager.String("update_time") + (DateTime.Now - dtStart).ToString(), languageManager.String("tip_succeed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Fire-and-forget: three seconds later "+++" and AT+DEF are sent, and two
                    // seconds after that the buffer is cleared. The handler does not wait for
                    // this.
                    _ = Task.Run(async () =>
                    {
                        await Task.Delay(System.TimeSpan.FromSeconds(3));
                        spManager.Sendcommand("+++");
                        spManager.Sendcommand("AT+DEF");
                        await Task.Delay(System.TimeSpan.FromSeconds(2));
                        spManager.Clear();
                    });
                    UpdataCancel = false;
                    updataStaute = false;

                }
                else
                {
                    // The same cleanup as the MCU failure path, but with the update_end message.
                    uiButton6.Text = languageManager.String("update");
                    UpdatingEnable(true);

                    uiProcessBar1.Value = 0;
                    spManager.Monitoring(true);
                    otaOut(languageManager.String("reset"));
                    MessageBox.Show(languageManager.String("update_end"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    UpdataCancel = false;
                    updataStaute = false;
                    spManager.Clear();
                }


            }
        }
        /// <summary>
        /// 升级流程
        /// </summary>
 
        private void SendImageMCU(string ImagePackageHeader, List<string> ImagePackage, IProgress<int> progress)
        {
            // Runs on a worker thread. It touches no controls and reports through progress only.
            UpdataMCU updataMCU = new UpdataMCU();

            // The header frame, "E01B" plus the header from DataInfoGet, must be accepted before
            // any data is sent. A reply shorter than two bytes, or one whose second byte is not
            // 0x11, logs an error and returns with updataStaute still false, which the caller
            // reports as a failed upgrade.
            spManager.SendcommandUPMCU("E01B" + ImagePackageHeader);
            List<byte> returnDataHead = spManager.ReadBinaryDataMCU();
            updataMCU.ACKStaute(returnDataHead);
            if (returnDataHead.Count < 2 || returnDataHead[1] != 0x11)
            {

                Console.WriteLine("更新错误");
                LogHelper.WriteLog("更新错误");

            }
            else
            {
                Console.WriteLine("分包数：" + ImagePackage.Count.ToString());
                LogHelper.WriteLog("分包数：" + ImagePackage.Count.ToString());

                // Frames are sent without waiting for a per-frame ACK; missing frames are
                // requested later in the E2 phase.
                for (int i = 0; i < ImagePackage.Count; i++)
                {
                    // A confirmed cancel ends the transfer before the next frame. UpdataCancel is
                    // reset here, and updataStaute stays false.
                    if (UpdataCancel == true)
                    {
                        UpdataCancel = false;
                        Console.WriteLine("升级停止");
                        return;
                    }
                    // ImagePackage entries are hex strings, so half their length is the byte
                    // count. A 256-character entry gives "E10080" followed by the payload.
                    spManager.SendcommandUPMCU("E1" + (ImagePackage[i].Length / 2).ToString("X4") + ImagePackage[i]);

                    //逻辑计算进度
                    int value = (int)((i + 1) * 95d / ImagePackage.Count);
                    // The data phase reports up to 95%. With 40 packets, the 20th reports 20 × 95
                    // / 40 = 47.5, truncated to 47. The caller sets 100 on success.
                    progress.Report(value);
                }
                // Up to three E2 rounds: each asks the device whether it has every frame and
                // resends any that it lists as missing.
                for (int i = 0; i < 3; i++)
                {
                    if (UpdataCancel == true)
                    {
                        UpdataCancel = false;
                        Console.WriteLine("升级停止");
                        return;
                    }
                    spManager.SendcommandUPMCU("E2");
                    //首先尝试接收起始帧
                    List<byte> returnDataContent = spManager.ReadBinaryDataMCU();
                    //无需问答
                    if (returnDataContent.Count > 1 && returnDataContent[1] == 0x10)
                    {
                        Console.WriteLine("更新包上传完成");
                        LogHelper.WriteLog("更新包上传完成");
                        break;

                    }
                    updataMCU.ACKStaute(returnDataContent);
                    // 0x11 in the second byte means a resend list. The third byte is its length,
                    // and packet indexes sit at every other byte from index 4.
                    if (returnDataContent.Count > 1 && returnDataContent[1] == 0x11)
                    {
                        int length = returnDataContent[2];
                        if (returnDataContent.Count >= 3 + length)
                        {
                            // With a length of 4 and at least seven bytes, j takes 4 and 6, so the
                            // zero-based packets at those two positions are resent, each followed
                            // by a 500 ms pause.
                            for (int j = 4; j < 3 + length; j += 2)
                            {

                                int data = returnDataContent[j];
                                Console.WriteLine("重发第" + data.ToString() + "包");
                                LogHelper.WriteLog("重发第" + data.ToString() + "包");

                                spManager.SendcommandUPMCU("E1" + (ImagePackage[data].Length / 2).ToString("X4") + ImagePackage[data]);
                                spManager.Wait(500);
                            }
                        }

                    }
                }
                if (UpdataCancel == true)
                {
                    UpdataCancel = false;
                    Console.WriteLine("升级停止");
                    return;
                }
                // E3 is sent even when three rounds passed without the 0x10 completion reply.
                spManager.SendcommandUPMCU("E3");
                Console.WriteLine("执行更新");
                LogHelper.WriteLog("执行更新");
                List<byte> returnData = spManager.ReadBinaryDataMCU();
                updataMCU.ACKStaute(returnData);
                // Only a second byte of 0x00 marks the upgrade as done.
                if (returnData.Count > 1 && returnData[1] == 0x00)
                {
                    updataStaute = true;
                }

            }
        }


        /// <summary>
        /// Emb升级
        /// </summary>
        /// <param name="strUpgradeFileFullName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        private bool UpgradeFile(string strUpgradeFileFullName, IProgress<int> progress)
        {
            // Runs on a worker thread; the whole file is read into m_lsFileContent before framing.
            Updata updata = new Updata(strUpgradeFileFullName);
            Console.WriteLine("文件名：" + strUpgradeFileFullName);
            updata.ReadAllBytes_FromFile();
            {
                int totalDataLen = updata.m_lsFileContent.Count;
                Console.WriteLine("升级包总长度" + totalDataLen);
                // 526 bytes per packet, rounded up: a 1000-byte image gives 2 packets.
                count = (int)(Math.Ceiling(totalDataLen / 526.0));
                Console.WriteLine("包总数" + count);



                int nSeq = 0;
                bool lastFrame = false;
                DataPackt dataPackt = new DataPackt();
                while (lastFrame == false)
                {
                    
                    {
                        {
                            // Progress is reported before each packet: 0% and 50% for two packets.
                            // The caller sets 100 on success.
                            int value = (int)(((double)nSeq / count) * 100);
                            progress.Report(value);
                            // ParseImageData advances m_nCurIndex through the ref argument and
                            // returns true for the final packet.
                            lastFrame = dataPackt.ParseImageData(updata.m_lsFileContent, ref updata.m_nCurIndex);
                            // nSeq is incremented inside this log call, so the first packet goes
                            // to TxUpgradeData_And_RxAck with nSeq 1.
                            Console.WriteLine("包信息：" + dataPackt.ImageDataPktInfo(nSeq++));
                            bool tx = TxUpgradeData_And_RxAck(nSeq, dataPackt.m_lsTotalPktData);

                            // The final packet ends the loop only when it was acknowledged; this
                            // is the only place where the module path sets updataStaute.
                            if (lastFrame == true && tx == true)
                            {
                                Console.WriteLine("最后一包升级完成");
                                updataStaute = true;
                                //停止，一定停止！
                                return true;
                            }
                            // One packet that fails its three tries aborts the whole upgrade.
                            if (tx == false)
                            {
                                Console.WriteLine("发送升级数据过程失败, 升级流程中止!");
                                return false; //退出解析并发送过程
                            }
                            // The packet buffer is emptied so the next parse starts clean.
                            dataPackt.Clear();

                        }

                    }
                }
            }
            return true;
        }

        private bool TxUpgradeData_And_RxAck(int nSeq, List<byte> lsPktData)
        {
            bool bRxOk = false;
            // The frame is built once and resent unchanged on every retry.
            string strTxUpCmd = Protocol.CmdFrame((ushort)Protocol.m_enCmdType.Write, lsPktData);


            Console.WriteLine("正在发送第" + nSeq.ToString() + "包升级数据");
            Protocol Rx_Cmd = new Protocol();
            // Up to three sends. A null read or a nonzero state code counts as a failed try.
            for (int i = 0; i < 3; i++)
            {
                //若接收到取消升级命令，则退出数据发送
                if (UpdataCancel == true)
                {
                    return false;
                }
                // Checked before each try: a cancel returns false here without resetting
                // UpdataCancel; uiButton6_Click resets it later.
                spManager.SendcommandUP(strTxUpCmd);
                List<byte> strRxUpAck = spManager.ReadBinaryData();
                if (strRxUpAck != null)
                {
                    // Success needs a frame that parses and a state code of 0.
                    if (Rx_Cmd.Parse_RetData(strRxUpAck) && Rx_Cmd.m_ucRet_StateCode == 0)
                    {
                        Console.WriteLine("当前帧信息" + Rx_Cmd.FrameInfo());
                        //解析成功并成功升级数据, 退出尝试继续下一包升级数据
                        bRxOk = true;
                        break;
                    }
                    //解析失败或接收的升级返回的状态码为失败
                    Console.WriteLine("第" + nSeq.ToString() + "包升级数据返回ACK失败!失败原因:状态码：" + Rx_Cmd.m_ucRet_StateCode.ToString());
                }
                else
                {
                    Console.WriteLine("未捕获到升级返回，正在重试...");
                }
            }
            // The receive buffer is cleared after the loop ends, on success and on failure alike.
            // The cancel return above skips this.
            spManager.Clear();
            return bRxOk;
        }

        /// <summary>
        /// Shows a red status text, disables the close, start and file buttons, and starts a
        /// countdown on timer1 (one tick per second, set in the designer).
        /// </summary>
        private void otaOut(string text)
        {
            uiLabel16.ForeColor = Color.Red;
            uiLabel16.Text = text;
            // 37 ticks: the bar climbs by 3 per tick up to 99 and reaches 100 on the last tick,
            // after about 37 seconds.
            waitTime = 37;
            uiSymbolButton1.Enabled = false;
            uiButton6.Enabled = false;
            uiButton8.Enabled = false;
            timer1.Start();
            uiProcessBar1.Value = 0;

        }

        int waitTime;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Starting at 37, ticks 1 to 36 leave waitTime between 36 and 1. The bar rises 3 per
            // tick until it reaches 99 at the 33rd tick, then holds.
            waitTime--;
            if (waitTime > 0 && uiProcessBar1.Value < 99)
            {
                uiProcessBar1.Value += 3;
            }
            else if (waitTime <= 0)
            {
                // The 37th tick brings waitTime to 0: the bar gets its last point, the buttons
                // come back, the timer stops and the label turns black with the reinitialize text.
                uiProcessBar1.Value += 1;
                UpdatingEnable(true);
                uiSymbolButton1.Enabled = true;
                timer1.Stop();
                uiLabel16.ForeColor = Color.Black;
                uiLabel16.Text = languageManager.String("reinitialize");
            }


        }



        /// <summary>
        /// 独立UART参数配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton5_Click(object sender, EventArgs e)
        {
            // At least one channel must be ticked. This check comes before the guard, so it does
            // not set the flag.
            if (!uiCheckBox1.Checked && !uiCheckBox2.Checked)
            {
                uiLabel1.Text = languageManager.String("serial_choose");
                return;
            }
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            uiButton5.Enabled = false;
          
            if (uiCheckBox1.Checked)
            {
                // uiCheckBox1 writes channel 0 from uiComboBox10 to 12. For example, 115200, Even
                // and 1 give "AT+UART=0,115200,8,E,1".
                List<string> configValues = new List<string>();
                configValues.Add("0");
                configValues.Add(uiComboBox10.SelectedItem.ToString());
                configValues.Add("8");
                // The list text None, Even or Odd is sent as N, E or O, the letters that findUart
                // reads back.
                configValues.Add((uiComboBox11.SelectedItem.ToString() == "None") ? "N" : ((uiComboBox11.SelectedItem.ToString() == "Even") ? "E" : ((uiComboBox11.SelectedItem.ToString() == "Odd") ? "O" : uiComboBox11.SelectedItem.ToString())));
                configValues.Add(uiComboBox12.SelectedItem.ToString());

                string writeUart = "AT+UART=" + string.Join(",", configValues);
                spManager.Sendcommand(writeUart);
                AppendTextWithScrollingSD(writeUart);

            }
            if (uiCheckBox2.Checked)
            {
                List<string> configValues = new List<string>();
                // uiCheckBox2 writes channel 3 from uiComboBox14 to 16, in the same format.
                configValues.Add("3");
                configValues.Add(uiComboBox14.SelectedItem.ToString());
                configValues.Add("8");
                configValues.Add((uiComboBox15.SelectedItem.ToString() == "None") ? "N" : ((uiComboBox15.SelectedItem.ToString() == "Even") ? "E" : ((uiComboBox15.SelectedItem.ToString() == "Odd") ? "O" : uiComboBox15.SelectedItem.ToString())));
                configValues.Add(uiComboBox16.SelectedItem.ToString());

                string writeUart = "AT+UART=" + string.Join(",", configValues);
                spManager.Sendcommand(writeUart);
                AppendTextWithScrollingSD(writeUart);

            }
            // No reply is read. After stopTime the switch is set off and the user is told to
            // reconnect; uiButton5 stays disabled until the next successful open runs
            // SetControlsEnabled(true).
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                uiSwitch1.Active = false;
                uiLabel1.Text = languageManager.String("succeed_reconnect");
                isOperationInProgress = false;
            });
        }

        /// <summary>
        /// 获取版本按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton10_Click_1(object sender, EventArgs e)
        {
            // Unlike the other query buttons, this one is not guarded by isOperationInProgress.
            findVersion();
        }

        /// <summary>
        /// 0 for configuration, 2 for transparent and 3 for directional mode. uiButton3_Click
        /// builds an addressed hex frame only when it is 3.
        /// </summary>
        int stauts = 0;
        /// <summary>
        /// 配置模式，透传模式和定点模式
        /// </summary>
        /// <param name="mode"></param>
        private void ChangeMode(Mode mode)
        {

            // Configuration mode sends "+++" and does not check the reply. It re-enables every
            // setting control and disables the target address box.
            if (mode == Mode.MODE_CONFIG)
            {
                string strWriteCMD = "+++";
                uiTextBox5.Watermark = languageManager.String("mode1_tips1");
                SetControlsEnabled(true);
                spManager.Sendcommand(strWriteCMD);
                AppendTextWithScrollingSD(strWriteCMD);
                List<string> lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                ModelControlEnabled(true);
                uiTextBox1.Enabled = false;
                stauts = 0;
                Console.WriteLine(stauts);
                currentMode = Mode.MODE_CONFIG;
            }
            else if (mode == Mode.MODE_TRANSPARENT)
            {
                uiTextBox5.Watermark = languageManager.String("mode1_tips3");
                spManager.Sendcommand("+++");
                AppendTextWithScrollingSD("+++");
                List<string> lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                // AT+EXIT=1 enters transparent mode. Only "OK" in the first reply line changes
                // stauts and currentMode, and disables the settings panels.
                string strWriteCMD = "AT+EXIT=1";
                spManager.Sendcommand(strWriteCMD);
                AppendTextWithScrollingSD(strWriteCMD);
                lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                if (lines.Count > 0 && lines[0].Contains("OK"))
                {
                    ModelControlEnabled(false);

                    stauts = 2;
                    uiTextBox1.Enabled = false;
                    currentMode = Mode.MODE_TRANSPARENT;
                }
                else
                {
                    // On failure stauts and currentMode keep their previous values, while
                    // uiComboBox5 still shows the new choice.
                    MessageBox.Show(languageManager.String("mode_tips_false"), "Flase", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                Console.WriteLine(stauts);
            }
            else if (mode == Mode.MODE_DIRECTIONAL)
            {
                uiTextBox5.Watermark = languageManager.String("mode1_tips3");
                spManager.Sendcommand("+++");
                AppendTextWithScrollingSD("+++");
                List<string> lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                // AT+EXIT=2 enters directional mode. On success it also enables the target address
                // box used by uiButton3_Click.
                string strWriteCMD = "AT+EXIT=2";
                spManager.Sendcommand(strWriteCMD);
                AppendTextWithScrollingSD(strWriteCMD);
                lines = spManager.Readlines();
                AppendTextWithScrolling(lines);
                if (lines.Count > 0 && lines[0].Contains("OK"))
                {
                    ModelControlEnabled(false);

                    stauts = 3;
                    uiTextBox1.Enabled = true;
                    currentMode = Mode.MODE_DIRECTIONAL;
                }
                else
                {
                    MessageBox.Show(languageManager.String("mode_tips_false"), "Flase", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                Console.WriteLine(stauts);
            }
        }
        /// <summary>
        /// 选择工作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the port is closed or an exchange is running are ignored. The
            // device keeps its mode, and the next open applies currentMode again.
            if (isOperationInProgress || !spManager.SeriesPortsIsOpen())
            {
                // 如果操作正在进行中，则直接返回
                return;
            }

            // 设置标志以防止并发访问
            isOperationInProgress = true;
            // Monitoring is off during ChangeMode so that its Readlines calls receive the replies.
            spManager.Monitoring(false);

            // The index follows the order that Form7_Load adds the items in: 0 configuration, 1
            // transparent, 2 directional.
            if (uiComboBox5.SelectedIndex == 0)
            {

                ChangeMode(Mode.MODE_CONFIG);


            }
            else if (uiComboBox5.SelectedIndex == 1)
            {


                ChangeMode(Mode.MODE_TRANSPARENT);

            }
            else if (uiComboBox5.SelectedIndex == 2)
            {


                ChangeMode(Mode.MODE_DIRECTIONAL);

            }
            spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 这里的代码将在延迟结束后执行
                isOperationInProgress = false;
            });
        }

        private void uiTableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }

}
