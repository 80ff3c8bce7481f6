/*
 * Drives a serially connected device through text commands: it opens a port, changes modes, reads
 * and writes settings, sends user data, shows received data and uploads a .bin file packet by
 * packet. The serial link sits behind one SerialPortManager5603 held in spManager. Its
 * DataReceivedEvent and AddrNoiseTranslateEvent feed UpdateTextBox and UpdateAddrNosie, which use
 * Invoke when raised off the UI thread. Command handlers follow one pattern: Monitoring(false),
 * Sendcommand, echo the sent text to the log, Readlines, echo the reply, then Monitoring(true).
 * Handlers share a busy flag that is cleared stopTime milliseconds later, and a stauts code set by
 * ChangeMode that chooses how data is sent. The upgrade runs UpgradeFile on a worker thread and
 * reports progress through Progress<int>.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using 配置工具;

namespace Setting_Management
{
    public partial class Form5603 : UIForm
    {
        /// <summary>
        /// Replaced by uiButton13_Click on every trial baud rate, so each new instance needs both
        /// event handlers subscribed again, as the constructor does for the first one.
        /// </summary>
        public SerialPortManager5603 spManager;
        private LanguageManager languageManager;
        /// <summary>
        /// Milliseconds that isOperationInProgress stays set after a handler ends. It starts at 400
        /// and is overwritten with spManager.ReadTimeout when the switch opens a port.
        /// </summary>
        private int stopTime = 400;
        /// <summary>
        /// Send-format code read by uiButton3_Click and UpdateAddrNosie. ChangeMode sets 3 for
        /// configuration, 0 for AT send, 1 for transparent and 2 for directional, and the switch
        /// resets it to 3 on each connect.
        /// </summary>
        private int stauts = 3;
        /// <summary>
        /// Height right after InitializeComponent. It is the reference that ShiftFonts compares the
        /// current height against.
        /// </summary>
        private int originHeight;
        /// <summary>
        /// The font step now applied to every control: 2, 0 or -2 points.
        /// </summary>
        private float fontShift;

        /// <summary>
        /// Lets Form_SizeChanged recognise a minimise or restore, so those transitions do not
        /// change fonts.
        /// </summary>
        private FormWindowState lastWindowState;
        // 定义一个枚举类型
        private enum Mode
        {
            /// <summary>
            /// The numeric values are not combo indexes: uiComboBox5_SelectedIndexChanged maps
            /// index 2 to MODE_TRANSPARENT (4) and index 3 to MODE_DIRECTIONAL (3).
            /// </summary>
            MODE_CONFIG = 1,
            MODE_ATSEND = 2,
            MODE_DIRECTIONAL = 3,
            MODE_TRANSPARENT = 4
        }
        /// <summary>
        /// Defaults to zero, which matches no named value, so ChangeMode(currentMode) does nothing
        /// until some ChangeMode branch has stored a mode here.
        /// </summary>
        private Mode currentMode;// 当前模式
        /// <summary>
        /// Re-entry guard: every command handler returns at once while it is set. It is released by
        /// a Task.Delay continuation rather than at the end of the handler, so clicks made within
        /// stopTime of a finished command are dropped.
        /// </summary>
        private bool isOperationInProgress;

        // 声明一个变量来保存累积的点击次数
        private int clickCount;

        /// <summary>
        /// Order matters: controls must exist before AcceptButton, originHeight and the enabled
        /// states are set. Enter in the form triggers uiButton3, the send button.
        /// </summary>
        public Form5603()
        {
            InitializeComponent();
            this.AcceptButton = uiButton3;
            originHeight = Height;
            this.uiTextBox1.Enabled = false;
            // The first port manager. Both handlers are attached to it here, and uiButton13_Click
            // attaches them again to each replacement.
            this.spManager = new SerialPortManager5603();
            languageManager = new LanguageManager();
            this.SetControlsEnabled(false);
            // These events may arrive on a non-UI thread, which is why both handlers check
            // InvokeRequired.
            this.spManager.DataReceivedEvent += UpdateTextBox;
            this.spManager.AddrNoiseTranslateEvent += UpdateAddrNosie;
            this.FormClosed += Form_Closed;
            this.SizeChanged += new EventHandler(Form_SizeChanged);
            lastWindowState = this.WindowState;
            // Reads the title from the Form3_TITLE key in appSettings. A missing key gives null.
            this.Text = ConfigurationManager.AppSettings["Form3_TITLE"];
        }

        /// <summary>
        /// Closes the port only if it is open, always releases it, then ends the whole application
        /// rather than just this form.
        /// </summary>
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            if (spManager != null)
            {
                if (spManager.SeriesPortsIsOpen())
                {
                    // 关闭串口
                    spManager.ClosePort();
                }
                spManager.ReleaseSerialPort();
            }
            // 关闭当前窗口
            Application.Exit();
        }
        private void Form_SizeChanged(object sender, EventArgs e)
        {
            // Only the Normal/Minimized pairs are skipped, and lastWindowState is updated only
            // here. Maximize and restore-from-maximize therefore go on to shift fonts.
            if (lastWindowState == FormWindowState.Minimized && WindowState == FormWindowState.Normal ||
                lastWindowState == FormWindowState.Normal && WindowState == FormWindowState.Minimized)
            { 
                lastWindowState=this.WindowState;
                return;
            }
            // ShiftFonts computes its step from the old fontShift, so fontShift must be updated
            // after the call. Swapping these two lines would make every step zero.
            ShiftFonts(this);
            fontShift = Math.Sign(Height - originHeight) * 2f;
        }

        /// <summary>
        /// Keeps every control's font 2 points from its size at construction: down while the form
        /// is shorter than at construction, up while it is taller, none at that height. Only the
        /// change from fontShift is applied, so repeated passes add nothing more.
        /// </summary>
        private void ShiftFonts(Control parent)
        {
            // Example: originHeight 450. At height 500 the target is +2 and fontShift is 0, so
            // change is +2. At 520 the target is still +2, so change is 0. Back down to 400 the
            // target is -2, so change is -4.
            float change = Math.Sign(Height - originHeight) * 2f - fontShift;
            foreach (Control control in parent.Controls)
            { 
                // 如果当前的 control 是一个容器（例如：Panel、GroupBox），则递归调用 ShiftFonts()
                if (control.HasChildren)
                {
                    // Recurses first so controls inside the layout panels are resized too, while
                    // their parent's font is unchanged: an inherited font takes the step once.
                    ShiftFonts(control);
                }
                // The recursive call for containers happens before this line, so a container's own
                // font is changed after its children.
                if (control != null)
                {
                    // The Font(FontFamily, float) constructor gives a regular-style font in
                    // points, so the control keeps its family and the new size.
                    control.Font = new Font(control.Font.FontFamily, control.Font.Size+change);
                    control.Invalidate();
                }
            }
        }

        /// <summary>
        /// Fills the combos before selecting index 0 in each. uiComboBox6 and uiComboBox8 already
        /// hold resource items, and uiComboBox5's first selection passes through the mode handler.
        /// The port list then replaces the unLink placeholder only when at least one port exists.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            uiComboBox1.Items.AddRange(new object[] { languageManager.String("unLink") });
            // The order matters: index 0 (9600) is the default, and uiButton18_Click resets to
            // index 0 after AT+DEF.
            uiComboBox2.Items.AddRange(new object[] { "9600", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox4.Items.AddRange(new object[] { "1", "1.5", "2" });
            uiComboBox3.Items.AddRange(new object[] { "None", "Even", "Odd" });
            // Six rates. uiButton2_Click turns the selected index, not the text, into the
            // AT+SYMBOL code.
            uiComboBox7.Items.AddRange(new object[] { "1.2kbps", "2.4kbps", "4.8kbps", "9.6kbps", "19.2kbps", "76.8kbps" });
            // The four entries line up with indexes 0 to 3 in uiComboBox5_SelectedIndexChanged.
            uiComboBox5.Items.AddRange(new object[] { languageManager.String("mode1"), languageManager.String("mode2"), languageManager.String("mode3"), languageManager.String("mode4") });
            uiComboBox1.SelectedIndex = 0;
            uiComboBox2.SelectedIndex = 0;
            uiComboBox4.SelectedIndex = 0;
            uiComboBox5.SelectedIndex = 0;
            uiComboBox3.SelectedIndex = 0;
            uiComboBox6.SelectedIndex = 0;
            uiComboBox7.SelectedIndex = 0;
            uiComboBox8.SelectedIndex = 0;
            languageTextChage();
            this.SetControlsEnabled(false);

            // 获取电脑连接的串口名称列表
            string[] portNames = SerialPort.GetPortNames();

            // 检查获取结果是否为空或长度不符合预期
            if (portNames.Length != 0)
            {
                // 清除控件原有的串口名称列表
                this.uiComboBox1.Clear();

                // 添加串口名称
                for (int i = 0; i < portNames.Length; i++)
                {
                    // SelectedIndex is set to 0 on every pass, so the first listed port ends up
                    // selected.
                    this.uiComboBox1.Items.Add(portNames[i]);
                    this.uiComboBox1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Applies LanguageManager strings to every caption and watermark. It is called only from
        /// Form5_Load, so texts are fixed after load.
        /// </summary>
        private void languageTextChage()
        {
            uiButton1.Text = languageManager.String("querysetting");
            uiButton13.Text = languageManager.String("findport");
            uiButton3.Text = languageManager.String("messagesend");
            uiTextBox3.Watermark = languageManager.String("noise");
            uiButton7.Text = languageManager.String("setting");
            uiButton14.Text = languageManager.String("setting");
            uiTextBox5.Watermark = languageManager.String("input_content");
            uiButton17.Text = languageManager.String("setting");
            uiButton18.Text = languageManager.String("rebot");
            uiButton10.Text = languageManager.String("wiresetting");
            uiMarkLabel1.Text = languageManager.String("wireless_cofig");
            uiMarkLabel2.Text = languageManager.String("data_send");
            uiMarkLabel3.Text = languageManager.String("wire_config");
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
            uiLabel9.Text = languageManager.String("power");
            uiLabel10.Text = languageManager.String("addr");
            uiLabel11.Text = languageManager.String("rssi");
            uiLabel12.Text = languageManager.String("reboot_tips");
            uiLabel13.Text = languageManager.String("update_tips1");
            uiLabel15.Text= languageManager.String("target_addr");
            uiButton9.Text= languageManager.String("messageclear");
            uiLabel18.Text = languageManager.String("version");
            uiLabel17.Text= languageManager.String("path");
            uiButton8.Text = languageManager.String("selectfile");
            uiButton6.Text = languageManager.String("updatebegin");
            uiLabel19.Text= languageManager.String("update_tips2");
            uiLabel20.Text= languageManager.String("update_tips3");
            uiTextBox2.Watermark = languageManager.String("sig");
            uiTextBox6.Watermark = languageManager.String("originaddr");
            uiTextBox7.Watermark= languageManager.String("sig");
            uiMarkLabel5.Text= languageManager.String("dataRecive");
            uiLabel21.Text= languageManager.String("addr_signal");
            uiMarkLabel6.Text= languageManager.String("datatransmission");

        }
        /// <summary>
        /// Rebuilds the port list each time the list opens, so the selection falls back to the
        /// first port. With no ports, it falls back to the unLink placeholder, which fails the
        /// GetPortNames check in uiSwitch1_ValueChanged.
        /// </summary>
        private void uiComboBox1_DropDown(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            uiComboBox1.Items.Clear();
            // 检查获取结果是否为空或长度不符合预期
            if (portNames.Length != 0)
            {

                // 添加串口名称
                for (int i = 0; i < portNames.Length; i++)
                {
                    this.uiComboBox1.Items.Add(portNames[i]);
                }
                uiComboBox1.SelectedIndex = 0;

            }
            else
            {

                uiComboBox1.Items.Add(languageManager.String("unLink"));
                uiComboBox1.SelectedIndex = 0;
            }

        }
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            
                // The switch stays disabled for the whole handler and is re-enabled at its end on
                // every path.
                this.uiSwitch1.Enabled = false; // 禁用开关直到操作完成


                if (value)
                {
                    // Resets the send format to configuration before the handshake; ChangeMode
                    // below may change it again.
                    stauts = 3; // 确保新连接时启用基本操作
                    Console.WriteLine();
                    uiLabel1.Text = languageManager.String("port_tips_init");
                    string[] portNames = SerialPort.GetPortNames();
                    List<string> portInfo = new List<string>();
                    // The order is port name, baud, data bits "8", stop bits, parity.
                    // uiButton13_Click builds the same order for FindPort.
                    portInfo.AddRange(new[] { uiComboBox1.SelectedItem.ToString(), uiComboBox2.SelectedItem.ToString(), "8", uiComboBox4.SelectedItem.ToString(), uiComboBox3.SelectedItem.ToString() });
                    // Contains compares the selected object with each name. A port that has
                    // vanished, or the unLink placeholder, takes the else branch and turns the
                    // switch back off.
                    if (portNames.Contains(uiComboBox1.SelectedItem))
                    {
                        // If the port is already open nothing is sent, and the switch just stays
                        // on.
                        if (!this.spManager.SeriesPortsIsOpen())
                        {
                            this.spManager.OpenPort(portInfo);
                            // From here on the busy-flag delay matches the port's read timeout.
                            stopTime = spManager.ReadTimeout;
                            // Controls are enabled before the handshake and disabled again below
                            // if "+++" gets no OK.
                            SetControlsEnabled(true);
                            this.spManager.Sendcommand("+++");
                            if (spManager.Readline().Contains("OK")) {

                            uiLabel1.Text = languageManager.String("port_tips_open");
                            // The AT+EUI? reply is read but not used or logged.
                            spManager.Sendcommand("AT+EUI?");
                            spManager.Readlines();
                                // Reapplies the last mode chosen, so a reconnect returns the
                                // device to it. A zero currentMode matches no branch.
                                ChangeMode(currentMode);
                                spManager.Monitoring(true);


                            }
                            else
                            {
                                this.SetControlsEnabled(false);
                                uiSwitch1.Active = false;
                                uiLabel1.Text = languageManager.String("port_tips_timeout");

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
                else if (spManager != null)
                {
                    // Turning the switch off closes the port and restores the placeholder label
                    // text, but keeps the spManager instance.
                    if (spManager.SeriesPortsIsOpen())
                    {
                        // 关闭串口
                        spManager.ClosePort();
                    }
                    uiLabel1.Text = languageManager.String("port_tips_reconnect");
                    uiLabel4.Text = languageManager.String("esn");
                    this.SetControlsEnabled(false);
                }
                this.uiSwitch1.Enabled = true; // 操作完成后再次启用开关 
        }
        /// <summary>
        /// uiButton13 and uiSwitch1 are not touched, so port search and connect stay usable while
        /// disconnected. uiTextBox1 is controlled only by ChangeMode.
        /// </summary>
        private void SetControlsEnabled(bool enabled)
        {
            this.uiButton1.Enabled = enabled;
            this.uiButton2.Enabled = enabled;
            this.uiButton3.Enabled = enabled;
            this.uiButton4.Enabled = enabled;
            this.uiButton7.Enabled = enabled;
            this.uiButton9.Enabled = enabled;
            this.uiButton10.Enabled = enabled;
            this.uiButton14.Enabled = enabled;
            this.uiButton17.Enabled = enabled;
            this.uiButton18.Enabled = enabled;
            this.uiComboBox5.Enabled = enabled;
        }
        /// <summary>
        /// Used by transparent and directional modes. It leaves uiButton3, uiButton9 and
        /// uiComboBox5 enabled, so sending, clearing the log and switching mode still work.
        /// </summary>
        private void ModelControlEnabled(bool enabled)
        {
            this.uiButton1.Enabled = enabled;
            this.uiButton17.Enabled = enabled;
            this.uiButton2.Enabled = enabled;
            this.uiButton7.Enabled = enabled;
            this.uiButton14.Enabled = enabled;
            this.uiButton10.Enabled = enabled;
            this.uiButton18.Enabled = enabled;
            this.uiButton4.Enabled = enabled; 

        }
        /// <summary>
        /// Covers the switch, every command button and every combo. It is disabled while the
        /// upgrade panel is open; the panel's own buttons are handled by UpdatingEnable.
        /// </summary>
        private void ModelUpdataEnab(bool enabled)
        {
            this.uiSwitch1.Enabled  = enabled;
            this.uiButton13.Enabled = enabled;
            this.uiButton1.Enabled  = enabled;
            this.uiButton2.Enabled  = enabled;
            this.uiButton3.Enabled  = enabled;
            this.uiButton4.Enabled  = enabled;
            this.uiButton7.Enabled  = enabled;
            this.uiButton9.Enabled  = enabled; 
            this.uiButton10.Enabled = enabled;
            this.uiButton14.Enabled = enabled;
            this.uiButton17.Enabled = enabled;
            this.uiButton18.Enabled = enabled;
            this.uiComboBox1.Enabled= enabled;
            this.uiComboBox2.Enabled= enabled;
            this.uiComboBox3.Enabled= enabled;
            this.uiComboBox4.Enabled= enabled;
            this.uiComboBox5.Enabled= enabled;
            this.uiComboBox6.Enabled= enabled;
            this.uiComboBox7.Enabled = enabled;
            this.uiComboBox8.Enabled = enabled;
            

        }
        /// <summary>
        /// Only the file-select and start buttons, turned off while an upgrade is running.
        /// </summary>
        private void UpdatingEnable(bool enabled)
        {
            uiButton6.Enabled = enabled;
            uiButton8.Enabled = enabled;
        }
        /// <summary>
        /// Probes the selected port at each baud in turn until the device answers "+++". The switch
        /// is turned off and the port closed first, so the probe opens the port itself.
        /// </summary>
        private void uiButton13_Click(object sender, EventArgs e)
        {
            uiButton13.Enabled = false;
            this.uiSwitch1.Active = false;
            if (spManager.SeriesPortsIsOpen())
            {
                spManager.ClosePort();
            }
            string[] portNames = SerialPort.GetPortNames();
            // Stops early when nothing is selected or the selected name is no longer a present
            // port.
            if (this.uiComboBox1.SelectedItem == null||!portNames.Contains(uiComboBox1.SelectedItem))
            {
                MessageBox.Show(languageManager.String("msgbox_choose"), languageManager.String("msgbox_empty"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                uiButton13.Enabled = true;
                return;
            }
            uiLabel1.Text = languageManager.String("findport_tips_wait");
            string selectedPortName = uiComboBox1.SelectedItem.ToString();
            List<string> baudRates = new List<string>();
            // Trial order: 9600 first, then 1200 and upward. 1200 is not in uiComboBox2, so a
            // match there leaves that combo unchanged.
            baudRates.Add("9600");
            baudRates.Add("1200");
            baudRates.Add("2400");
            baudRates.Add("4800");
            baudRates.Add("19200");
            baudRates.Add("38400");
            baudRates.Add("57600");
            baudRates.Add("115200");
            bool flag = false;
            // Stays empty unless FindPort reports LastError, so a search where no baud answers
            // shows an empty message text.
            string error="";
            foreach ( string baud in baudRates)
            {
                List<string> portInfo = new List<string>
                {
                    selectedPortName,
                    baud,
                    "8",
                    "One",
                    "None"
                };
                // Each trial baud uses a new SerialPortManager5603 instance, which replaces
                // spManager (the old one's port is released), so the form's two handlers are
                // subscribed on it again.
                spManager.ReleaseSerialPort();
                spManager = new SerialPortManager5603();
                spManager.DataReceivedEvent += UpdateTextBox;
                spManager.AddrNoiseTranslateEvent += UpdateAddrNosie;
                spManager.FindPort(portInfo);
                if (!string.IsNullOrEmpty(spManager.LastError))
                {
                    // A reported error stops the whole search, not just this baud.
                    error=spManager.LastError;
                    break;
                }
                if (spManager.SeriesPortsIsOpen())
                {
                    spManager.Sendcommand("+++");
                    string s = spManager.Readline();
                    
                    
                    // Either OK or ER counts as found, since any readable reply shows the baud is
                    // right.
                    if (s.Contains("OK")||s.Contains("ER"))
                    {
                        Console.WriteLine("当前波特率为" + baud);
                        uiLabel1.Text = languageManager.String("findport_tips_currentbaud")+baud;
                        // FindString is a prefix match, for example "19200" selects index 3 of the
                        // baud list.
                        int itemIndex = uiComboBox2.FindString(baud);
                        if (itemIndex != -1) // 如果找到了匹配项
                        {
                            uiComboBox2.SelectedIndex = itemIndex; // 设置ComboBox的当前选中项为匹配到的索引
                        }
                        MessageBox.Show(languageManager.String("findport_tips_currentbaud") + baud, "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        flag = true;
                        spManager.ClosePort();
                        // The probe port is closed before the switch is set on, so the switch's
                        // open path starts from a closed port.
                        this.uiSwitch1.Active = true;
                        break;
                    }
                    spManager.ClosePort();
                  
                   
                }
                if(flag) { break;}
              

            }
            if(!flag)
            {
                MessageBox.Show(error, languageManager.String("findport_tips_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            uiButton13.Enabled = true;
        }
        private void uiTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiTextBox4_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Logs received lines. All lines share one timestamp taken at entry, and nothing is
        /// written while the port is closed. Each SelectionColor is set just before the text it
        /// should colour: a green time, then a black "←: " and the line.
        /// </summary>
        private void AppendTextWithScrolling(List<string> text)
        {
            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            foreach(string str in text)
            {
                if(spManager.SeriesPortsIsOpen())
                { 
                    uiRichTextBox1.SelectionColor = Color.Green;
                    uiRichTextBox1.AppendText("[" + currentTime + "]");
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText("←: ");
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText(str);
                    uiRichTextBox1.AppendText(Environment.NewLine);
                    // Moving the caret to the end and scrolling keeps the newest line in view.
                    uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                    uiRichTextBox1.ScrollToCaret();
                }
            }
           }
        /// <summary>
        /// Same as AppendTextWithScrolling for the outgoing direction: an orange timestamp and "→:
        /// ", one line per call, and nothing when the port is closed.
        /// </summary>
        private void AppendTextWithScrollingSD(string text)
        {
            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            if (spManager.SeriesPortsIsOpen())
            {

                uiRichTextBox1.SelectionColor = Color.Orange;
                uiRichTextBox1.AppendText("[" + currentTime + "]");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText("→: ");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText(text);
                 uiRichTextBox1.AppendText(Environment.NewLine);
                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.ScrollToCaret();
            }
          }
        /// <summary>
        /// Sends uiTextBox5 in the format chosen by stauts: 3 sends raw text, 0 an AT send to an
        /// address, 1 hex only, 2 a hex address prefix plus hex. Replies are read and logged in
        /// every case.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                
                return;
            }
           
            isOperationInProgress = true;
            uiButton3.Enabled = false;
            var sendContent = this.uiTextBox5.Text;
            var targetAdder = this.uiTextBox1.Text;
            this.spManager.Monitoring(false);
        
            // Text longer than 650 characters gets HEXTimeout 1000. Every other length gets 400,
            // since the following condition holds for any length up to 650.
            if (sendContent.Length > 650)
            {
                
                spManager.HEXTimeout = 1000;
            }
            else if (sendContent.Length <= 650 || sendContent.Length > 320)
            {
                spManager.HEXTimeout = 400;
            }
            // Configuration mode sends the text unchanged, so the user types commands such as AT
            // queries directly.
            if (stauts == 3)
            {
                if (sendContent.Length > 0)
                {
                    spManager.Sendcommand(sendContent);
                    AppendTextWithScrollingSD(sendContent);
                    List<string> returnValue= spManager.Readlines();
                    AppendTextWithScrolling(returnValue);
                }
                else
                {
                    MessageBox.Show(languageManager.String("send_tips_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
            else if (stauts == 0)
            {
                // Checks run in order: address present, content present, address in 0–65535,
                // digits only and at most 5 characters, then content of even length. The first
                // failing check shows its message and nothing is sent.
                Regex regex = new Regex("^[0-9]+$");
                if (targetAdder.Length == 0 )
                {
                    MessageBox.Show(languageManager.String("send_tips_addr_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if(sendContent.Length == 0)
                {
                    MessageBox.Show(languageManager.String("send_tips_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (targetAdder.ToInt() > 65535 || targetAdder.ToInt() < 0 || regex.IsMatch(targetAdder)==false || targetAdder.Length>5)
                {
                    MessageBox.Show(languageManager.String("send_tips_addr_wrong"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if(sendContent.Length%2!=0)
                {
                    MessageBox.Show(languageManager.String("send_tips_check"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (char c in sendContent)
                    {
                        // Each character becomes at least two uppercase hex digits, so "AB"
                        // becomes "4142". Characters above 0xFF produce more than two.
                        builder.AppendFormat("{0:X2}", Convert.ToInt32(c));
                        
                    }
                    sendContent = builder.ToString();
                    spManager.SendcomandAT(targetAdder, sendContent);
                    // The logged line is rebuilt from the parts. The length is hex length / 2, so
                    // target 12 and text "AB" log "AT+SEND=12,2,4142".
                    AppendTextWithScrollingSD("AT+SEND=" + targetAdder + "," + sendContent.Length / 2 + "," + sendContent);
                    List<string> returnValue = spManager.Readlines();
                    AppendTextWithScrolling(returnValue);
                }
            }
            else if (stauts == 1)
            {
               
                // Transparent mode needs no address, only non-empty content.
                if (sendContent.Length == 0)
                {
                    MessageBox.Show(languageManager.String("send_tips_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (char c in sendContent)
                    {
                        builder.AppendFormat("{0:X2}", Convert.ToInt32(c));
                        
                    }
                    spManager.SendcommandDL(builder.ToString());
                    AppendTextWithScrollingSD(builder.ToString());
                    List<string> returnValue = spManager.Readlines();
                    AppendTextWithScrolling(returnValue);
                }
            }
            else if (stauts == 2)
            {
                // Directional mode uses the same address checks as AT send but has no even-length
                // check.
                Regex regex = new Regex("^[0-9]+$");
                if (targetAdder.Length == 0)
                {
                    MessageBox.Show(languageManager.String("send_tips_addr_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (sendContent.Length == 0)
                {
                    MessageBox.Show(languageManager.String("send_tips_empty"), languageManager.String("send_tips_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (targetAdder.ToInt() > 65535 || targetAdder.ToInt() < 0 || regex.IsMatch(targetAdder) == false || targetAdder.Length > 5)
                {
                    MessageBox.Show(languageManager.String("send_tips_addr_wrong"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    int decimalValue = int.Parse(targetAdder);
                    // The address becomes four hex digits and prefixes the payload. For example,
                    // 258 and "AB" give "01024142".
                    string hexValue = decimalValue.ToString("X4");
                    StringBuilder builder = new StringBuilder();
                    foreach (char c in sendContent)
                    {
                        builder.AppendFormat("{0:X2}", (int)c);

                    }
                    spManager.SendcommandDL(hexValue + builder?.ToString());
                    AppendTextWithScrollingSD(hexValue + builder?.ToString());
                    List<string> returnValue = spManager.Readlines();
                    AppendTextWithScrolling(returnValue);
                }
            }

            // Reached after every branch, including the ones that only showed a message, so the
            // button and Monitoring are always restored.
            this.uiButton3.Enabled = true;
            this.spManager.Monitoring(true);
            // Clears the guard stopTime milliseconds from now without blocking the UI thread.
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);

        }
        /// <summary>
        /// Runs the five queries in a fixed order. Each helper switches Monitoring off and back on
        /// around its own exchange. Unlike the single-setting handlers, there is no check that the
        /// port is open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            this.uiButton1.Enabled = false;
            findFreq();
            findSymbole();
            findPwr();
            findAddr();
            findnosie();
            this.uiButton1.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
        }

        /// <summary>
        /// Sends the selected index of uiComboBox6, not its text. For example, the sixth item gives
        /// "AT+FREQ=5". Success is shown only when the first reply line contains OK.
        /// </summary>
        private void uiButton17_Click(object sender, EventArgs e)
        {  if(isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            uiButton17.Enabled = false;
            if (spManager.SeriesPortsIsOpen())
            {
                this.spManager.Monitoring(false);
                // The index range follows the 500 resource items, 0 to 499.
                String cmd = "AT+FREQ=" + uiComboBox6.SelectedIndex.ToString();
                this.spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD(cmd);
                List<string> returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
                if(returnvalue.Count>0&&returnvalue[0].Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed");
                }
                  this.spManager.Monitoring(true);
            }
            uiButton17.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);

        }

        /// <summary>
        /// Sends the selected index of uiComboBox8 (21 items, 0–20). findPwr reverses this by using
        /// the reported number as the index.
        /// </summary>
        private void uiButton7_Click(object sender, EventArgs e)
        {
            
            if (isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            uiButton7.Enabled = false;
            if (spManager.SeriesPortsIsOpen())
            {
                this.spManager.Monitoring(false);
                String cmd = "AT+PWR=" + uiComboBox8.SelectedIndex.ToString();
                this.spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD(cmd);
                List<string> returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
                if (returnvalue.Count > 0 && returnvalue[0].Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed");
                }
                this.spManager.Monitoring(true);
            }
            uiButton7.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);

        }

        /// <summary>
        /// Sets the address in uiTextBox4 after checking that it parses as an int within 0–65535.
        /// An empty box or a closed port skips the command without a message.
        /// </summary>
        private void uiButton14_Click(object sender, EventArgs e)
        {
            
            if (isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            uiButton14.Enabled = false;
            var addr = this.uiTextBox4.Text;
            
            if (addr.Length > 0)
            {
                if (spManager.SeriesPortsIsOpen())
                {
                    // 尝试将输入的字符串解析为整数
                    int parsedValue;
                    // Each early return must re-enable the button and schedule the guard release
                    // itself, because returning skips the tail of the method.
                    if (!int.TryParse(addr, out parsedValue))
                    {
                        // 解析失败时显示错误提示信息
                        MessageBox.Show(languageManager.String("send_tips_check"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        uiButton14.Enabled = true;
                        Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
                        return ;
                    }
                    if(parsedValue > 65535 || parsedValue < 0)
                    {
                        MessageBox.Show(languageManager.String("send_tips_check"), languageManager.String("send_tips_addr_wrong"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        uiButton14.Enabled = true;
                        Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
                        return ;
                    }
                    this.spManager.Monitoring(false);
                    // The command carries the box text as typed, not parsedValue.
                    String cmd = "AT+ADDR=" + this.uiTextBox4.Text;
                    this.spManager.Sendcommand(cmd);
                    AppendTextWithScrollingSD(cmd);
                    List<string> returnvalue = spManager.Readlines();
                    AppendTextWithScrolling(returnvalue);
                    this.spManager.Monitoring(true);
                }
            }
            uiButton14.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);

        }

        /// <summary>
        /// Clears only the command log. The received-data box uiRichTextBox2 is left as is.
        /// </summary>
        private void uiButton9_Click(object sender, EventArgs e)
        {
            this.uiRichTextBox1.Clear();
        }
        /// <summary>
        /// Sends AT+RSSI? and takes noise and rssi from the first reply line. A line such as "rssi:
        /// -45, noise: -98" puts "-98dBm" in uiTextBox3 and "-45dBm" in uiTextBox2. A missing field
        /// leaves its box unchanged, and an empty reply is not logged.
        /// </summary>
        private void findnosie()
        {
            this.spManager.Monitoring(false);
            this.spManager.Sendcommand("AT+RSSI?");
            AppendTextWithScrollingSD("AT+RSSI?");
           List<string> returnvalue = spManager.Readlines();
            if (returnvalue.Count > 0)
            {
                var firstLine = returnvalue[0].ToString();
                // 匹配noise的正则表达式
                Regex noiseRegex = new Regex(@"noise:\s*(-?\d+)");
                Match noiseMatch = noiseRegex.Match(firstLine);
                if (noiseMatch.Success && noiseMatch.Groups.Count > 1)
                {
                    string noiseValue = noiseMatch.Groups[1].Value;
                    uiTextBox3.Text = noiseValue + "dBm";
                }
                // 匹配rssi的正则表达式
                Regex rssiRegex = new Regex(@"rssi:\s*(-?\d+)");
                Match rssiMatch = rssiRegex.Match(firstLine);
                if (rssiMatch.Success)
                {
                    string rssiValue = rssiMatch.Groups[1].Value;
                    uiTextBox2.Text = rssiValue + "dBm";
                }
                AppendTextWithScrolling(returnvalue);
            }
            this.spManager.Monitoring(true);
        }
        private void findFreq()
        {
            this.spManager.Monitoring(false);
            this.spManager.Sendcommand("AT+FREQ?");
            AppendTextWithScrollingSD("AT+FREQ?");
            List<string> returnvalue = spManager.Readlines();  
            // The greedy group stops before the last "0MHz", so a line such as "FREQ:470.00MHz"
            // captures "470.0". FindString then selects the first item starting with that text. No
            // match leaves the selection unchanged.
            var regex = new Regex(@"FREQ:(.*)0MHz");
            // With no reply lines, the empty string fails the match and nothing changes.
            var match = regex.Match(returnvalue.FirstOrDefault() ?? string.Empty);
            if (match.Success && match.Groups.Count > 1)
            {
                 var value = match.Groups[1].Value;
                int itemIndex = uiComboBox6.FindString(value);
                if (itemIndex != -1) // 如果找到了匹配项
                {
                    uiComboBox6.SelectedIndex = itemIndex; // 设置ComboBox的当前选中项为匹配到的索引
                }
            }
            this.spManager.Monitoring(true);
            AppendTextWithScrolling(returnvalue);
        }
        private void findSymbole()
        {
            this.spManager.Monitoring(false);
            this.spManager.Sendcommand("AT+SYMBOL?");
            AppendTextWithScrollingSD("AT+SYMBOL?");
            List<string> returnvalue=spManager.Readlines();
            // Captures everything before " kbps", which needs the space. A first line "9.6 kbps"
            // gives "9.6", found in "9.6kbps", so index 3 is selected. Any text before the number
            // is captured too, and then no item contains it.
            var regex = new Regex(@"(.*) kbps");
            var match = regex.Match(returnvalue.FirstOrDefault() ?? string.Empty);
            if (match.Success && match.Groups.Count > 1)
            {
                string extractedData = match.Groups[1].Value;
                // 在列表中查找与提取的数据匹配的项目
                List<string> matchedItems = uiComboBox7.Items.Cast<string>().Where(item => item.Contains(extractedData)).ToList();
                if (matchedItems.Count > 0)
                {
                    uiComboBox7.SelectedIndex = uiComboBox7.Items.IndexOf(matchedItems.First());
                  
                }
            }
            AppendTextWithScrolling(returnvalue);
            this.spManager.Monitoring(true);
        }
        private void findAddr()
        {
            this.spManager.Monitoring(false);
            this.spManager.Sendcommand("AT+ADDR?");
            AppendTextWithScrollingSD("AT+ADDR?");
            List<string> returnvalue = spManager.Readlines();
            // Everything after "Addr:" up to the line end is taken, with any carriage return
            // removed.
            var regex = new Regex(@"Addr:(.*)");
            var match = regex.Match(returnvalue.FirstOrDefault() ?? string.Empty);
            if (match.Success && match.Groups.Count > 1)
            {
                this.uiTextBox4.Text = match.Groups[1].Value.Replace("\r", "");
                
            }
            AppendTextWithScrolling(returnvalue);
            this.spManager.Monitoring(true);
        }
        private void findPwr()
        {
            this.spManager.Monitoring(false);
            this.spManager.Sendcommand("AT+PWR?");
            AppendTextWithScrollingSD("AT+PWR?");
            List<string> returnvalue = spManager.Readlines();
            // Takes the text before " dBm" and uses the number directly as the uiComboBox8 index,
            // the inverse of uiButton7_Click. For example, "20 dBm" selects index 20, the last
            // item.
            var regex = new Regex(@"(.*) dBm");
            var match = regex.Match(returnvalue.FirstOrDefault() ?? string.Empty);
            if (match.Success && match.Groups.Count > 1)
            {
                var value = match.Groups[1].Value;
                this.uiComboBox8.SelectedIndex = value.ToInt(0);

            }
            AppendTextWithScrolling(returnvalue);
            this.spManager.Monitoring(true);
        }
        /// <summary>
        /// The first line after AT+VER? is shown as the version; the second is read and dropped.
        /// </summary>
        private void findVersion()
        {
            this.spManager.Monitoring(false);
            this.spManager.Wait(10);
            String cmd = "AT+VER?";
            this.spManager.Sendcommand(cmd);
            uiLabel18.Text ="Version：" + spManager.Readline();
            spManager.Readline();
            this.spManager.Monitoring(true);
        }
        /// <summary>
        /// Sets the symbol rate from uiComboBox7. Monitoring is turned off even when the port turns
        /// out to be closed, and back on at the end either way.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                
                return;
            }
            this.spManager.Monitoring(false);
            isOperationInProgress = true;
            uiButton2.Enabled = false;

            if (this.spManager.SeriesPortsIsOpen())
            {
                // Indexes 0–4 send "00" to "04". Index 5 (76.8kbps) sends "06", so "05" is never
                // sent. With no selection (-1) the literal "default_value" is sent.
                string command = "AT+SYMBOL=" + (uiComboBox7.SelectedIndex == 0 ? "00" : uiComboBox7.SelectedIndex == 1 ? "01" : uiComboBox7.SelectedIndex == 2 ? "02" : uiComboBox7.SelectedIndex == 3 ? "03" : uiComboBox7.SelectedIndex == 4 ? "04" : uiComboBox7.SelectedIndex == 5 ? "06" : "default_value");
                this.spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);
                List<string> returnvalue=spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
                if (returnvalue.Count > 0 && returnvalue[0].Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed");
                }
            }
            uiButton2.Enabled = true;
            this.spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
        }

        /// <summary>
        /// Sends AT+DEF and logs the reply. A line containing OK turns the switch off. Each reply
        /// line also resets baud, parity and stop-bit combos to index 0, so with no reply they keep
        /// their values.
        /// </summary>
        private void uiButton18_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            uiButton18.Enabled = false;

            this.spManager.Monitoring(false);
            string command = "AT+DEF";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            List<string> returnvalue=spManager.Readlines();
            AppendTextWithScrolling(returnvalue);
            foreach (string line in returnvalue)
            {
                if (line.Contains("OK"))
                {
                    uiLabel1.Text = languageManager.String("succeed_reconnect");
                    uiSwitch1.Active = false;
                }
                uiComboBox2.SelectedIndex = 0;
                uiComboBox3.SelectedIndex = 0;
                uiComboBox4.SelectedIndex = 0;
            }
            // Set whatever the reply was. SetControlsEnabled(false) keeps this button and the
            // other command buttons off until a reconnect enables them.
            uiLabel1.Text = languageManager.String("succeed_reconnect");
            SetControlsEnabled(false);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
        }

        /// <summary>
        /// Writes the serial settings to the device, then turns the switch off so the user
        /// reconnects with the new ones. The guard is held 200 ms longer than elsewhere.
        /// </summary>
        private void uiButton10_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }
            isOperationInProgress = true;
            uiButton10.Enabled = false;
            spManager.Monitoring(false);
            List<string> tempList = new List<string>();
            tempList.Add(uiComboBox2.SelectedItem.ToString());

            tempList.Add("8");
            // Parity names map to single letters, so 9600, None and stop bit 1 give
            // "AT+UART=9600,8,N,1". The order here is baud, data bits, parity, stop bits, unlike
            // the list passed to OpenPort.
            var parityBit = (uiComboBox3.SelectedItem.ToString() == "None") ? "N" :
                (uiComboBox3.SelectedItem.ToString() == "Even") ? "E" :
                (uiComboBox3.SelectedItem.ToString() == "Odd") ? "O" :
                uiComboBox3.SelectedItem.ToString();
            tempList.Add(parityBit);
            tempList.Add(uiComboBox4.SelectedItem.ToString());

            String cmd = "AT+UART=" + String.Join(",", tempList);
            spManager.Sendcommand(cmd);
            AppendTextWithScrollingSD(cmd);
            List<string> returnvalue = spManager.Readlines();
            AppendTextWithScrolling(returnvalue);
            spManager.Monitoring(true);
            uiSwitch1.Active = false;
            uiLabel1.Text = languageManager.String("succeed_reconnect");
            Task.Delay(stopTime+200).GetAwaiter().OnCompleted(() => isOperationInProgress = false);

        }

        /// <summary>
        /// Updates the received-data area from spManager's event. In transparent mode (stauts 1)
        /// the address and noise values are dropped and the raw recive text is shown instead of
        /// data. Each non-null value is written through Invoke when needed; Invoke waits until the
        /// UI thread has applied it.
        /// </summary>
        private void UpdateAddrNosie(string addr,string nosie,string data,string recive)
        {
            if (stauts == 1)
            {
                addr = null;
                nosie = null;
                data = recive;
            }
            if (addr != null)
            {
                // 更新界面文本框2
                if (this.uiTextBox6.InvokeRequired)
                {
                    this.uiTextBox6.Invoke(new Action(() => {
                        this.uiTextBox6.Text = addr;
                    }));
                }
                else
                {
                    this.uiTextBox6.Text = addr;
                }
            }
            // 将接收到的数据添加到文本框中
            if (nosie != null)
            {
                // 更新界面文本框2
                if (this.uiTextBox7.InvokeRequired)
                {
                    this.uiTextBox7.Invoke(new Action(() => {
                        // The noise value is shown with "dBm" appended, as in findnosie.
                        this.uiTextBox7.Text = nosie + "dBm";
                    }));
                }
                else
                {
                    this.uiTextBox7.Text = nosie + "dBm";
                }
            }
            if (data !=null)
            {
                // 更新界面文本框2
                if (this.uiRichTextBox2.InvokeRequired)
                {
                    this.uiRichTextBox2.Invoke(new Action(() => {
                        this.uiRichTextBox2.Text = data;
                    }));
                }
                else
                {
                    this.uiRichTextBox2.Text = data;
                }
            }
           
        }
        /// <summary>
        /// Handles spManager.DataReceivedEvent. Off the UI thread it re-enters itself through
        /// Invoke; on the UI thread it logs data with a green timestamp and "←". Null or
        /// whitespace-only data is dropped.
        /// </summary>
        private void UpdateTextBox(string data)
        {
            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            if (this.uiRichTextBox1.InvokeRequired)
            {
                this.uiRichTextBox1.Invoke(new Action<string>(UpdateTextBox), data);
            }
            else if (!string.IsNullOrWhiteSpace(data))
            {
                uiRichTextBox1.SelectionColor = Color.Green;
                uiRichTextBox1.AppendText("[" + currentTime + "]");
                uiRichTextBox1.AppendText("←");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText(data);
                // The caret is placed before the newline is appended, then the view scrolls to it.
                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.AppendText(Environment.NewLine);
                uiRichTextBox1.ScrollToCaret();
            }
        }
        /// <summary>
        /// Every mode starts with "+++" to enter command mode. Configuration and AT send stay
        /// there; transparent and directional then leave with AT+EXIT=1 or AT+EXIT=2.
        /// </summary>
        private void ChangeMode(Mode mode)
        {
          
            // Configuration and AT send take effect whatever the "+++" reply is. They enable the
            // command buttons and set stauts and currentMode. uiTextBox1, the target address, is
            // enabled only in modes that use an address.
            if (mode == Mode.MODE_CONFIG)
            {
                string cmd = "+++";
                uiTextBox5.Watermark = languageManager.String("mode1_tips1");
                SetControlsEnabled(true);
                spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD( cmd);
                List<string> returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);

                this.uiTextBox1.Enabled = false;
                stauts = 3;
                Console.WriteLine(stauts);
                currentMode = Mode.MODE_CONFIG;

            }
           else if (mode == Mode.MODE_ATSEND)
            {

                uiTextBox5.Watermark = languageManager.String("mode1_tips2");
                string cmd = "+++";
                SetControlsEnabled(true);
                spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD(cmd);
                List<string> returnvalue=spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
                this.uiTextBox1.Enabled = true;
                stauts = 0;
                Console.WriteLine(stauts);
                currentMode = Mode.MODE_ATSEND;
            }
            else if (mode == Mode.MODE_TRANSPARENT)
            {
                uiTextBox5.Watermark = languageManager.String("mode1_tips3");
                spManager.Sendcommand("+++");
                AppendTextWithScrollingSD("+++");
                List<string> returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
              
                string cmd = "AT+EXIT=1";
                spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD(cmd);
                returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);

                // Transparent mode is adopted only when the first AT+EXIT=1 reply line contains
                // OK. Otherwise stauts and currentMode keep their previous values while the combo
                // shows the new choice.
                if (returnvalue.Count > 0 && returnvalue[0].Contains("OK"))
                {
                    ModelControlEnabled(false);
                    stauts = 1;
                    this.uiTextBox1.Enabled = false;

                    currentMode = Mode.MODE_TRANSPARENT;
                }
                else
                {
                    MessageBox.Show(languageManager.String("mode_tips_false"), "Flase", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Console.WriteLine(stauts);
            }
            else if (mode == Mode.MODE_DIRECTIONAL)
            {
                uiTextBox5.Watermark = languageManager.String("mode1_tips3");
                spManager.Sendcommand("+++");
                AppendTextWithScrollingSD("+++");
                List<string> returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
         
                string cmd = "AT+EXIT=2";
                spManager.Sendcommand(cmd);
                AppendTextWithScrollingSD(cmd);
                returnvalue = spManager.Readlines();
                AppendTextWithScrolling(returnvalue);
                // Same rule for directional mode with AT+EXIT=2. On success the address box is
                // enabled, because uiButton3_Click needs an address here.
                if (returnvalue.Count > 0 && returnvalue[0].Contains("OK"))
                {
                    ModelControlEnabled(false);
                    stauts = 2;
                    this.uiTextBox1.Enabled = true;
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
        /// Maps combo index to mode: 0 configuration, 1 AT send, 2 transparent, 3 directional. If
        /// the guard is set, the change is ignored and the combo keeps showing the new index.
        /// </summary>
        private void uiComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                
                return;
            }
            isOperationInProgress = true;
            spManager.Monitoring(false);
            if (uiComboBox5.SelectedIndex == 0)
            {
                ChangeMode(Mode.MODE_CONFIG);

                
            }
            else if (uiComboBox5.SelectedIndex == 1)
            {
                ChangeMode(Mode.MODE_ATSEND);
                
               
            }
            else if (uiComboBox5.SelectedIndex == 2)
            {
                ChangeMode(Mode.MODE_TRANSPARENT);
               

            }
            else if (uiComboBox5.SelectedIndex == 3)
            { ChangeMode(Mode.MODE_DIRECTIONAL);
              
            }
            spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => isOperationInProgress = false);
        }

        /// <summary>
        /// Toggles the upgrade panel. Opening it disables nearly every other control; closing it
        /// here does not re-enable them, which only uiSymbolButton1 does. Unless an upgrade is
        /// running, each click also queries the version into uiLabel18.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (!uiPanel1.Visible)
            {
                ModelUpdataEnab(false);
                uiPanel1.Visible = true;
            }
            else
            {
                uiPanel1.Visible = false;
            }
            if(uiButton6.Text != languageManager.String("updating"))
            {
                findVersion();

            }

        }

        /// <summary>
        /// Closes the panel and re-enables the controls when no upgrade is running. During an
        /// upgrade it only sets UpdataCancel, which TxUpgradeData_And_RxAck checks before each send
        /// attempt. A running upgrade is detected by uiButton6 showing the localized "updating"
        /// text.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // 增加累积的点击次数
            clickCount++;
            
            if (uiPanel1.Visible&&uiButton6.Text!= languageManager.String("updating"))
            {
                uiPanel1.Visible =false;
                ModelUpdataEnab(true);
            }
            if (uiButton6.Text == languageManager.String("updating"))
            {
                UpdataCancel = true;
             
            }
          
        }

        /// <summary>
        /// Lets the user pick one .bin file and stores its full path. Cancelling the dialog keeps
        /// any earlier choice.
        /// </summary>
        private void uiButton8_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // 设置文件名过滤器和默认文件名
                openFileDialog.Filter = "BIN files (*.bin)|*.bin";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                // 允许用户选择单个文件
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 获取用户选择的文件的完整路径和名称
                    string fileName = openFileDialog.FileName;

                    uiLabel16.Text = fileName;
                    strUpgradeFileFullName = fileName;
                    
                }
            }
            
        }
        /// <summary>
        /// Null until a file is chosen; uiButton6_Click refuses to start while it is null.
        /// </summary>
        public string strUpgradeFileFullName;
        /// <summary>
        /// Sends AT+OTA, then runs UpgradeFile on a pool thread and awaits it, so the UI stays
        /// responsive. The Progress&lt;int&gt; is created on the UI thread, so its callback updates
        /// the bar there.
        /// </summary>
        private async void uiButton6_Click(object sender, EventArgs e)
        {
            
            if (strUpgradeFileFullName == null)
            {
                MessageBox.Show(languageManager.String("file_empty"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
          
            Console.WriteLine(strUpgradeFileFullName);
            // 初始化进度条
            uiProcessBar1.Value = 0;
            uiButton6.Text = languageManager.String("updating");
            uiLabel19.Visible = true;
            UpdatingEnable(false);
            // AT+OTA is sent while Monitoring is still on; monitoring is switched off only after
            // that.
            spManager.Sendcommand("AT+OTA");
            spManager.Monitoring(false);
            DateTime dtStart = DateTime.Now;
            IProgress<int> progressIndicator = new Progress<int>((int value) =>
            {
                // 更新升级进度条控件
                uiProcessBar1.Value = value;
                
            });

            // await brings execution back to the UI thread, so the controls below are safe to
            // touch.
            if (!await Task.Run(() => UpgradeFile(strUpgradeFileFullName, progressIndicator)))
            {
                Console.WriteLine("解析并发送升级文件失败, 升级流程中止!");
                uiButton6.Text = languageManager.String("update");
                UpdatingEnable(true);
                uiProcessBar1.Value = 0;
                spManager.Monitoring(true);
                MessageBox.Show(languageManager.String("update_end"), languageManager.String("tip_false"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the failure path clears the cancel flag, which is where a cancel ends up,
                // since a cancel makes the send fail.
                UpdataCancel = false;
                return;
            }
            else
            {

                uiProcessBar1.Value = 100;
                // The elapsed time is shown as a TimeSpan string measured from just before AT+OTA.
                MessageBox.Show(languageManager.String("update_time") + (DateTime.Now - dtStart).ToString(), languageManager.String("tip_succeed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            uiButton6.Text = languageManager.String("update");
            UpdatingEnable(true);
            spManager.Monitoring(true);

        }
        /// <summary>
        /// Total packet count, only used for the progress percentage. For example, 1200 bytes give
        /// ceiling(1200 / 526.0) = 3.
        /// </summary>
        private int count;
        /// <summary>
        /// Set from the UI thread by uiSymbolButton1 and read on the upgrade thread before each
        /// send attempt.
        /// </summary>
        private bool UpdataCancel;
        /// <summary>
        /// Reads the whole file, then takes one packet at a time with ParseImageData. That call
        /// advances m_nCurIndex by ref and returns true for the last packet. Each packet is sent
        /// until one fails or the last succeeds. The loop ends on that flag, not on count.
        /// </summary>
        private bool UpgradeFile(string strUpgradeFileFullName,IProgress<int> progress)
        {
            Updata oUpdateInfoParse = new Updata(strUpgradeFileFullName);
            Console.WriteLine(strUpgradeFileFullName);
            oUpdateInfoParse.ReadAllBytes_FromFile();
            int nLen = oUpdateInfoParse.m_lsFileContent.Count;
            Console.WriteLine("升级包总长度"+nLen.ToString());
            // 计算出总的包数
            count = (int)Math.Ceiling(nLen / 526.0);
            Console.WriteLine("包总数" + count.ToString());
            DataPackt oImageDataPkt = new DataPackt();

            int nSeq = 0;
            bool bFinishFlag = false;
            while (!bFinishFlag)
            {
                // 升级进度更新
                int progressPercentage = (int)((nSeq / (double)count) * 100);
                progress.Report(progressPercentage);

                // 从镜像文件解析出一包升级数据
                bFinishFlag = oImageDataPkt.ParseImageData(oUpdateInfoParse.m_lsFileContent, ref oUpdateInfoParse.m_nCurIndex);
                // nSeq is incremented here, so the first packet is sent with sequence number 1.
                Console.WriteLine("包信息：" + oImageDataPkt.ImageDataPktInfo(nSeq++));

                // 将升级数据打包成一包数据发送
                bool bSendOk = TxUpgradeData_And_RxAck(nSeq, oImageDataPkt.m_lsTotalPktData);
                if (bFinishFlag == true && bSendOk)
                {
                    Console.WriteLine("最后一包升级完成");
                    
                    return true;
                }
                if (!bSendOk)
                {
                    Console.WriteLine("发送升级数据过程失败, 升级流程中止!");
                    return false;
                }
                // The packet object is reused, so it must be cleared before the next
                // ParseImageData call.
                oImageDataPkt.Clear();
            }
            return true;
        }

        /// <summary>
        /// Builds the write frame once and tries up to 3 times. An attempt succeeds only when
        /// ReadBinaryData returns data, Parse_RetData accepts it and the state code is 0. nSeq is
        /// used only in log text.
        /// </summary>
        private bool TxUpgradeData_And_RxAck(int nSeq, List<byte> lsPktData)
        {
            bool bRet = false;

            // 将升级数据打包成协议帧
            string strFrame = Protocol.CmdFrame((ushort)Protocol.m_enCmdType.Write, lsPktData);
            Console.WriteLine("正在发送第"+nSeq.ToString()+"包升级数据");

            Protocol oProtocol = new Protocol();
            for (int i = 0; i < 3; i++)
            {
                // 发送
                if (UpdataCancel)
                {
                    return false;
                }
                spManager.SendcommandUP(strFrame);
                // 接收端返回
                var strRsp = spManager.ReadBinaryData();
                if (strRsp!=null)
                {
                    // 收到返回，解析协议帧
                    if (oProtocol.Parse_RetData(strRsp) is true && oProtocol.m_ucRet_StateCode == 0)
                    {
                        Console.WriteLine("当前帧信息" + oProtocol.FrameInfo());
                        bRet = true;
                        break;
                    }
                    else
                    {
                        Console.WriteLine("第" + nSeq.ToString() + "包升级数据返回ACK失败!失败原因:状态码：" + oProtocol.m_ucRet_StateCode.ToString());
                    }

                }
                else
                {
                    Console.WriteLine("未捕获到升级返回，正在重试...");
                }
                // 未收到或未解析成功, 则重试
            }
            // Runs after the success or after all three failures, before the result is returned.
            spManager.Clear();
            return bRet;
        }

    }
}
