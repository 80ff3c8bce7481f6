/*
 * Drives a serial-port configuration window for a module that is controlled by AT commands. Load
 * creates the port manager and fills the lists. The switch opens the port, subscribes
 * UpdateTextBox to incoming data and, after a short delay, reads the device identity and enables
 * the controls. Each button builds an AT command from the form's inputs and sends it. Query
 * handlers pause monitoring, read the reply lines with Readlines, parse them back into the combo
 * boxes and log both directions in the rich text box. A shared busy flag, released 400 ms after
 * each guarded handler ends, blocks overlapping clicks. The upgrade panel picks a .bin file and
 * sends it packet by packet on a worker task, with per-packet retries, progress reporting and a
 * cancel flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using System.Text.RegularExpressions;
using System.Runtime;
using System.Drawing.Imaging;
using System.Resources;
using 配置工具;

namespace Setting_Management
{
    public partial class Form2210 : UIForm
    {

        /// <summary>
        /// Shared by every guarded handler, so while one runs, and for stopTime afterwards, clicks
        /// on any other guarded button are ignored as well.
        /// </summary>
        private bool isOperationInProgress = false; // 标志位，指示操作是否正在进行中
        /// <summary>
        /// Delay in milliseconds after a guarded handler finishes before isOperationInProgress is
        /// cleared.
        /// </summary>
        int stopTime = 400; //时间

        /// <summary>
        /// Counts clicks on uiSymbolButton1 over the form's lifetime and is never reset; only the
        /// exact value 10 matters, and only during an upgrade.
        /// </summary>
        private int clickCount = 0;
        //定义信道初始值
        int chanel = 1;
        /// <summary>
        /// Set only by uiButton8_Click; while it is still null, uiButton6_Click refuses to start an
        /// upgrade.
        /// </summary>
        public string strUpgradeFileFullName;
        /// <summary>
        /// Total packet count for the current upgrade, computed in UpgradeFile and used as the
        /// denominator of the progress percentage.
        /// </summary>
        private int count;

        /// <summary>
        /// Written on the UI thread by uiSymbolButton1_Click and read on the upgrade worker thread
        /// before each send attempt in TxUpgradeData_And_RxAck.
        /// </summary>
        private bool UpdataCancel=false;
        /// <summary>
        /// Stays null until Form8_Load runs, which is why Form_Closed and uiButton19_Click check it
        /// for null.
        /// </summary>
        public SerialPortManager2108 spManager;

        /// <summary>
        /// Starts with all command controls disabled, because the serial port is not open yet;
        /// uiSwitch1_ValueChanged enables them.
        /// </summary>
        public Form2210()
        {
            InitializeComponent();

            MaximizeBox = false;
            // Pressing Enter triggers uiButton3, which sends the free-text command in uiTextBox5.
            AcceptButton = uiButton3;
            SetControlsEnabled(false);
            this.FormClosed += new FormClosedEventHandler(Form_Closed);
            // InitializeComponent has already applied the layout resources at this point, so the
            // culture change affects only resource lookups made later.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh");
            Console.WriteLine("1111" + Properties.Resources.unconnect);


        }

        //窗体关闭时调用
        private void Form_Closed(object sender, FormClosedEventArgs e)
        { 
            // The manager may still be null if the form closes before Load has run.
            if (spManager != null)
            {
                // Closing first and then releasing follows the manager's order; release runs even
                // when the port was already closed.
                if (spManager.SeriesPortsIsOpen())
                {
                    spManager.ClosePort();
                }
                spManager.ReleaseSerialPort();
            }
            // 退出应用程序
            Application.Exit();

        }


        //窗体打开时加载
        private void Form8_Load(object sender, EventArgs e)
        {
            // The manager is created here rather than in the constructor, so it exists only from
            // Load onward.
            spManager = new SerialPortManager2108();
            uiComboBox1.Items.AddRange(new object[] { "未连接" });
            uiComboBox2.Items.AddRange(new object[] { "115200" });
            // uiComboBox7 and uiComboBox4 hold the same five rates; uiButton2_Click_1 sends their
            // indexes, and findSymbole reselects them by text.
            uiComboBox7.Items.AddRange(new object[] { "2.4kpbs", "4.8kpbs", "9.6kpbs", "19.2kpbs", "76.8kpbs" });
            uiComboBox4.Items.AddRange(new object[] { "2.4kpbs", "4.8kpbs", "9.6kpbs", "19.2kpbs", "76.8kpbs" });
            // Each of the eight combo boxes starts on its first item, so SelectedItem and
            // SelectedIndex are valid before the user picks anything.
            uiComboBox1.SelectedIndex = 0;
            uiComboBox2.SelectedIndex = 0;
            uiComboBox3.SelectedIndex = 0;
            uiComboBox4.SelectedIndex = 0;
            uiComboBox5.SelectedIndex = 0;
            uiComboBox6.SelectedIndex = 0;
            uiComboBox7.SelectedIndex = 0;
            // uiComboBox6, uiComboBox8 and uiComboBox3 get their items from the designer
            // resources, not from this method.
            uiComboBox8.SelectedIndex = 0;

            // 获取当前计算机中所有可用的串口名称
            string[] portNames = SerialPort.GetPortNames();
            // 将串口名称添加到下拉列表中
            if (portNames.Length > 0)
            {
                // When at least one port exists, the placeholder entry is replaced by the real
                // port names; otherwise the placeholder remains selected.
                uiComboBox1.Clear();
                for (int i = 0; i < portNames.Length; i++)
                {
                    uiComboBox1.Items.Add(portNames[i]);
                    // This runs on every loop pass, but the result is always the first port.
                    uiComboBox1.SelectedIndex = 0; // 可以设置默认选中的项
                }

            }
        }
        //串口选择，
        private void uiComboBox1_DropDown(object sender, EventArgs e)
        {
            // Rescans the ports each time the list opens, so adapters plugged in after Load show
            // up; the selection is reset to the first entry either way.
            string[] portNames = SerialPort.GetPortNames();
            // 将串口名称添加到下拉列表中
            uiComboBox1.Items.Clear();
            if (portNames.Length > 0)
            {
                for (int i = 0; i < portNames.Length; i++)
                {
                    uiComboBox1.Items.Add(portNames[i]);
                }
                uiComboBox1.SelectedIndex = 0;
            }
            else
            {
                // The placeholder is not a real port name, so uiSwitch1_ValueChanged rejects it
                // and turns the switch back off.
                uiComboBox1.Items.Add("未连接");
                uiComboBox1.SelectedIndex = 0;
            }
        }

        //打开关闭串口，并进行串口初始化
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            // The switch is disabled while the handler runs and re-enabled at the end, which stops
            // it from being toggled again mid-open.
            uiSwitch1.Enabled = false;


            if (value)
            {
                // Removing before adding keeps exactly one subscription however many times the
                // port is reopened, so incoming lines are not logged twice.
                spManager.DataReceivedEvent -= this.UpdateTextBox;
                spManager.DataReceivedEvent += this.UpdateTextBox;
                uiLabel1.Text = "串口初始化中";


                string[] portNames = SerialPort.GetPortNames();
                List<string> serialParam = new List<string>();
                // The order of parameters is port name, baud rate, data bits, stop bits and
                // parity, as OpenPort expects.
                serialParam.AddRange(new string[] { uiComboBox1.SelectedItem.ToString(), uiComboBox2.SelectedItem.ToString(), "8", "1", "None" }); // 串口名称、波特率、8个数据位，一个停止位，无校验位
                // Opening is attempted only when the selected entry is among the ports currently
                // present; the placeholder or an unplugged port falls to the else branch.
                if (portNames.Contains(uiComboBox1.SelectedItem))
                {
                    // If the port is already open nothing is reopened, and the controls stay as
                    // they were.
                    if (!spManager.SeriesPortsIsOpen())
                    {
                        spManager.OpenPort(serialParam);
                        uiLabel1.Text = "串口已打开";
                        spManager.Monitoring(true);
                        // TaskAwaiter.OnCompleted resumes on the captured UI context, so
                        // findVersion and the control updates run on the UI thread 400 ms after
                        // opening. The switch is re-enabled before this callback fires.
                        Task.Delay(400).GetAwaiter().OnCompleted(() =>
                        {
                            findVersion();
                            SetControlsEnabled(true);
                        });
                    }
                }
                else
                {
                    // Turns the switch back off so that its position matches the closed port.
                    uiSwitch1.Active = false;
                    uiLabel1.Text = "请插入串口并重新选择";
                    SetControlsEnabled(false);

                }

            }
            else
            {
               
                // Closing is skipped when the port is already closed; the labels are reset to
                // their default captions in both cases.
                if (spManager.SeriesPortsIsOpen())
                {
                    spManager.ClosePort();
                }
                uiLabel1.Text = "串口已关闭";
                uiLabel6.Text = "设备编号";
                uiLabel12.Text = "CELL ID";
                uiLabel5.Text = "当前软件版本：";
                SetControlsEnabled(false);
                
            }

            uiSwitch1.Enabled = true;
        }
        //界面控件状态变化
        private void SetControlsEnabled(bool enabled)
        {
            // Covers every command button, including the gateway-device ones, but none of the
            // combo boxes; uiSwitch1 and the upgrade panel buttons are left alone.
            uiButton1.Enabled = enabled;
            uiButton2.Enabled = enabled;
            uiButton3.Enabled = enabled;
            uiButton4.Enabled = enabled;
            uiButton5.Enabled = enabled;
            uiButton7.Enabled = enabled;
            uiButton9.Enabled = enabled;
            uiButton10.Enabled = enabled;
            uiButton11.Enabled = enabled;
            uiButton12.Enabled = enabled;
            uiButton13.Enabled = enabled;
            uiButton14.Enabled = enabled;
            uiButton16.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton18.Enabled = enabled;
            uiButton19.Enabled = enabled;
            uiButton20.Enabled = enabled;
            uiButton21.Enabled = enabled;
            uiSymbolButton2.Enabled = enabled;
        }
        //升级界面控件状态变化
        private void ModelUpdataEnab(bool enabled)
        {
            // Used when the upgrade panel opens or closes. It also locks the combo boxes, but it
            // does not touch uiButton19, uiButton20, uiButton21 or uiSymbolButton2.
            uiButton1.Enabled = enabled;
            uiButton2.Enabled = enabled;
            uiButton3.Enabled = enabled;
            uiButton4.Enabled = enabled;
            uiButton5.Enabled = enabled;
            uiButton7.Enabled = enabled;
            uiButton9.Enabled = enabled;
            uiButton10.Enabled = enabled;
            uiButton11.Enabled = enabled;
            uiButton12.Enabled = enabled;
            uiButton13.Enabled = enabled;
            uiButton14.Enabled = enabled;
            uiButton16.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton18.Enabled = enabled;
            uiComboBox1.Enabled = enabled;
            uiComboBox2.Enabled = enabled;
            uiComboBox3.Enabled = enabled;
            uiComboBox4.Enabled = enabled;
            uiComboBox6.Enabled = enabled;
            uiComboBox7.Enabled = enabled;
            uiComboBox8.Enabled = enabled;

        }
        /// <summary>
        /// Toggles only the two panel buttons that choose a file and start the upgrade, so neither
        /// can be pressed while a transfer runs.
        /// </summary>
        private void UpdatingEnable(bool enabled)
        {
            uiButton6.Enabled = enabled;
            uiButton8.Enabled = enabled;
        }


        /// <summary>
        /// 添加消息到rich文本框中，并包含箭头方向
        /// </summary>
        /// <param name="text">消息指针</param>
        private void AppendTextWithScrolling(List<string> text)
        {
            //定义消息接收方向的字符
            string arrowSymbol = "←";
            //获取当前时间

            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            // One timestamp, taken before the loop, is shared by every line in the batch. Lines
            // are appended only while the port is open, so replies read after a close are dropped
            // from the log.
            foreach (var t in text)
            {
                if (spManager.SeriesPortsIsOpen())
                {
                    //时间设置
                    uiRichTextBox1.SelectionColor = Color.Green;
                    // SelectionColor is set before each AppendText, so the timestamp and arrow are
                    // colored and the message text is black.
                    uiRichTextBox1.AppendText($"[{currentTime}]");
                    //箭头设置
                    uiRichTextBox1.AppendText($"{arrowSymbol}");
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText($"{t}");
                    uiRichTextBox1.AppendText(Environment.NewLine);
                    // Moving the caret to the end and then calling ScrollToCaret keeps the newest
                    // line visible.
                    uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;

                    uiRichTextBox1.ScrollToCaret();
                }
            }

        }

        /// <summary>
        /// 添加发送的消息到rich文本框中，并包含箭头方向
        /// </summary>
        /// <param name="text">消息指针</param>
        private void AppendTextWithScrollingSD(string text)
        {
            //定义消息发送方向的字符
            string arrowSymbol = "→";

            //获取当前时间

            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            // Outgoing entries use an orange prefix and a right arrow, to tell them apart from
            // green incoming ones.
            if (spManager.SeriesPortsIsOpen())
            {
                //设置时间
                uiRichTextBox1.SelectionColor = Color.Orange;
                uiRichTextBox1.AppendText($"[{currentTime}]");

                //消息方向箭头设置
                uiRichTextBox1.AppendText($"{arrowSymbol}");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText($"{text}");
                uiRichTextBox1.AppendText(Environment.NewLine);

                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.ScrollToCaret();
            }

        }


        /// <summary>
        /// 发送指令
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {

            // Debounce guard: returns at once while any guarded operation is running or its 400 ms
            // cooldown has not yet elapsed.
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton3.Enabled = false;
            string content = uiTextBox5.Text;
            // An empty text box shows an error dialog and sends nothing; the cooldown still
            // applies.
            if (content.Length > 0)
            {

                // The reply is not read here, because monitoring stays on; any response goes
                // through the DataReceivedEvent subscription.
                spManager.Sendcommand(content);
                AppendTextWithScrollingSD(content);

            }
            else
            {
                MessageBox.Show("发送内容为空", "无法发送", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            uiButton3.Enabled = true;

            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //点击查询后查询状态
        private void uiButton1_Click(object sender, EventArgs e)
        {

            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton1.Enabled = false;
            // Runs four queries one after another. Each pauses monitoring, reads its reply
            // synchronously and resumes monitoring before the next one starts.
            findFreq();
            findSymbole();
            findPwr();
            findTime();
            uiButton1.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }
        //频率设置模块
        private void uiButton17_Click(object sender, EventArgs e)
        {

            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton17.Enabled = false;
            // Monitoring is paused so that the reply can be collected by Readlines below, and it
            // is turned back on afterwards even if the port turned out to be closed.
            spManager.Monitoring(false);
            if (spManager.SeriesPortsIsOpen())
            {
                // Sends the selected row index of uiComboBox6, not its text; for example, the
                // fourth item gives AT+FREQ=3.
                string sendNew = "AT+FREQ=" + uiComboBox6.SelectedIndex;
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
                List<string> ret1 = spManager.Readlines();
                AppendTextWithScrolling(ret1);
                if (ret1.Count > 0)
                {
                    // Only the first reply line is checked for OK; with no reply, or without OK,
                    // the status label stays unchanged.
                    if (ret1[0].Contains("OK"))
                    {
                        uiLabel1.Text = "配置成功";
                    }



                }
            }
            uiButton17.Enabled = true;
            spManager.Monitoring(true);
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }
        //功率设置
        private void uiButton7_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton7.Enabled = false;
            spManager.Monitoring(false);
            if (spManager.SeriesPortsIsOpen())
            {
                // Sends the row index of uiComboBox8; findPwr reads the dBm figure back and uses
                // it directly as the same index.
                string sendNew = "AT+PWR=" + uiComboBox8.SelectedIndex;
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
                List<string> ret1 = spManager.Readlines();
                AppendTextWithScrolling(ret1);
                if (ret1.Count > 0)
                {
                    if (ret1[0].Contains("OK"))
                    {
                        uiLabel1.Text = "配置成功";
                    }
                }
            }
            spManager.Monitoring(true);

            uiButton7.Enabled = true;

            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }

        //清空消息框
        private void uiButton9_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen log; nothing is sent to the device.
            uiRichTextBox1.Clear();
        }

        //查询传输模式当前设置
        private void findFreq()
        {
            // Not debounced by itself; it relies on its caller, uiButton1_Click, holding the busy
            // flag.
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+FREQ?");
            AppendTextWithScrollingSD("AT+FREQ?");
            List<string> ret1 = spManager.Readlines();
            // The greedy group captures everything between UL: and the last 0MHz; for a line such
            // as UL:123.40MHz it yields 123.4.
            var pattern1 = "UL:(.*)0MHz";
            Regex regex2 = new Regex("UL:(.*)0MHz");
            // Only the first reply line is parsed; an empty reply becomes an empty string, so the
            // match simply fails.
            string t1 = ret1.FirstOrDefault() ?? string.Empty;
            Match m = regex2.Match(t1);
            if (m.Success)
            {
                //提取内容方法1
                string extractedData = m.Groups[1].Value;
                // FindString returns the first item that begins with the captured text, or -1, in
                // which case the selection is left unchanged.
                int index = uiComboBox6.FindString(extractedData);
                if (index != -1)
                {
                    uiComboBox6.SelectedIndex = index;
                }
            }
            // pattern1 is the same expression as regex2, so m.Groups[1] holds the same captured
            // value here, and that value is applied to uiComboBox3.
            Regex regex3 = new Regex(pattern1);
            string t2 = ret1.FirstOrDefault() ?? string.Empty;
            if (regex3.Match(t2).Success)
            {
                //提取内容方法1
                string extractedData = m.Groups[1].Value;
                int index = uiComboBox3.FindString(extractedData);
                if (index != -1)
                {
                    uiComboBox3.SelectedIndex = index;
                }
            }
            // The reply is logged after monitoring resumes, whereas the send was logged before
            // reading.
            spManager.Monitoring(true);
            AppendTextWithScrolling(ret1);
        }
        //查询数据传输模式
        private void findSymbole()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+SYMBOL?");
            AppendTextWithScrollingSD("AT+SYMBOL?");
            List<string> ret1 = spManager.Readlines();

            // Needs at least two lines: the first carries the DL rate and the second the UL rate.
            // With fewer lines, both combo boxes stay as they are.
            if (ret1.Count > 1)
            {
                // Captures the text before " kbps"; for example, DL:9.6 kbps yields 9.6, which
                // matches the item 9.6kpbs at index 2.
                Regex regex1 = new Regex("DL:(.*) kbps");
                string t1 = ret1.FirstOrDefault() ?? string.Empty;
                Match m1 = regex1.Match(t1);
                if (m1.Success)
                {
                    Console.WriteLine("Success1");
                    //提取内容方法1
                    string extractedData1 = m1.Groups[1].Value;

                    // Matching uses Contains, and the first item containing the captured text
                    // wins.
                    List<string> matchingItems = uiComboBox7.Items.Cast<string>()
                                 .Where(item => item.Contains(extractedData1))
                                 .ToList();
                    if (matchingItems.Count > 0)
                    {
                        uiComboBox7.SelectedIndex = uiComboBox7.Items.IndexOf(matchingItems.First());
                    }

                }
                Regex regex3 = new Regex("UL:(.*) kbps");
                // The second reply line sets uiComboBox4 in the same way as the first line sets
                // uiComboBox7.
                Match m3 = regex3.Match(ret1[1] ?? string.Empty);
                if (m3.Success)
                {
                    Console.WriteLine("Success2");
                    string extractedData2 = m3.Groups[1].Value;
                    List<string> matchingItems2 = uiComboBox4.Items.Cast<string>()
                                .Where(item => item.Contains(extractedData2))
                                .ToList();
                    if (matchingItems2.Count > 0)
                    {
                        uiComboBox4.SelectedIndex = uiComboBox4.Items.IndexOf(matchingItems2.First());
                    }

                }

            }
            AppendTextWithScrolling(ret1);
            spManager.Monitoring(true);
        }

        //查询功率设置
        private void findPwr()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+PWR?");
            AppendTextWithScrollingSD("AT+PWR?");
            List<string> ret = spManager.Readlines();
            // Captures everything before " dBm" on the first reply line; for example, 12 dBm gives
            // 12.
            Regex regex1 = new Regex("(.*) dBm");
            string t1 = ret.FirstOrDefault() ?? string.Empty;
            Match m1 = regex1.Match(t1);
            if (m1.Success)
            {
                //提取内容方法1
                string extractedData2 = m1.Groups[1].Value;

                // The number becomes the combo box index directly, mirroring uiButton7_Click,
                // which sends the index as the AT+PWR value.
                uiComboBox8.SelectedIndex = extractedData2.ToInt();

            }
            AppendTextWithScrolling(ret);
            spManager.Monitoring(true);
        }

        //查询模块时间，并设置文本框时间
        private void findTime()
        {
            spManager.Monitoring(false);
            string gettimesend = "AT+TIME?";
            spManager.Sendcommand(gettimesend);
            AppendTextWithScrollingSD(gettimesend);
            List<string> ret = spManager.Readlines();
            if (ret.Count > 0)
            {
                // Shows the first reply line as-is in uiTextBox4, from where uiButton16_Click can
                // send it back with AT+TIME=.
                uiTextBox4.Text = ret[0];
            }
            spManager.Monitoring(true);
            AppendTextWithScrolling(ret);
        }
        //查询固件版本
        private void findVersion()
        {
            spManager.Monitoring(false);
            // Waits briefly before the first command; this method also runs 400 ms after the port
            // opens.
            spManager.Wait(10);
            // Unlike the other queries, these three requests and their replies are not written to
            // the log.
            spManager.Sendcommand("AT+EUI?");
            List<string> retuid = spManager.Readlines();
            if (retuid.Count > 0)
            {
                // Each of the three queries uses only its first reply line and leaves the label
                // unchanged when there is no reply.
                uiLabel6.Text = retuid[0];
            }
            string getversend = "AT+VER?";
            spManager.Sendcommand(getversend);
            List<string> ret1 = spManager.Readlines();
            if (ret1.Count > 0)
            {
                // The version is shown both in the upgrade panel and in the main form.
                uiLabel18.Text = "Version：" + ret1[0];
                uiLabel5.Text = "Version：" + ret1[0];
            }

            string getCELLIDsend = "AT+CELLID?";
            spManager.Sendcommand(getCELLIDsend);
            List<string> retcellID = spManager.Readlines();
            if (retcellID.Count > 0)
            {
                uiLabel12.Text = retcellID[0];
            }
            spManager.Monitoring(true);
        }
        //数据精度设置
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            // The busy check comes before monitoring is paused, so a rejected click leaves
            // monitoring untouched.
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }
            spManager.Monitoring(false);

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton2.Enabled = false;

            // Maps indexes 0 to 5 to two-digit codes, DL from uiComboBox7 and UL from uiComboBox4.
            // For example, indexes 2 and 4 produce AT+SYMBOL=02,04. Any other index, including -1,
            // produces default_value.
            string sendNew = "AT+SYMBOL=" + (uiComboBox7.SelectedIndex == 0 ? "00" : uiComboBox7.SelectedIndex == 1 ? "01" : uiComboBox7.SelectedIndex == 2 ? "02" : uiComboBox7.SelectedIndex == 3 ? "03" : uiComboBox7.SelectedIndex == 4 ? "04" : uiComboBox7.SelectedIndex == 5 ? "05" : "default_value") + "," + (uiComboBox4.SelectedIndex == 0 ? "00" : uiComboBox4.SelectedIndex == 1 ? "01" : uiComboBox4.SelectedIndex == 2 ? "02" : uiComboBox4.SelectedIndex == 3 ? "03" : uiComboBox4.SelectedIndex == 4 ? "04" : uiComboBox4.SelectedIndex == 5 ? "05" : "default_value");
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
            List<string> ret1 = spManager.Readlines();
            AppendTextWithScrolling(ret1);
            // Success is read from the third reply line, so at least three lines must come back.
            if (ret1.Count > 2)
            {
                if (ret1[2].Contains("OK"))
                {
                    uiLabel1.Text = "配置成功";
                }

            }

            uiButton2.Enabled = true;
            spManager.Monitoring(true);
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }
        //恢复出厂设置
        private void uiButton18_Click(object sender, EventArgs e)
        {

            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton18.Enabled = false;

            // Monitoring is paused here and not turned back on by this handler.
            spManager.Monitoring(false);

            string sendNew = "AT+DEF";
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
            List<string> ret1 = spManager.Readlines();
            AppendTextWithScrolling(ret1);
            // Any reply line containing OK sets the reset text and turns the switch off. The baud
            // combo box is set to its first entry once for each reply line.
            foreach (string line in ret1)
            {
                if (line.Contains("OK"))
                {
                    uiLabel1.Text = "设备重置成功";
                    uiSwitch1.Active = false;
                }
                uiComboBox2.SelectedIndex = 0;
            }
            // Set after the loop, so this text is what the label shows whether or not OK was seen;
            // the command controls are then disabled.
            uiLabel1.Text = "恢复出厂设置";
            SetControlsEnabled(false);
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //更新文本框
        private void UpdateTextBox(string data)
        {
            // Handler for DataReceivedEvent, which can fire off the UI thread.
            string arrowSymbol2 = "←";
            //获取当前时间

            string currentTime = DateTime.Now.ToString("HH:mm:ss");
            // When called from another thread, the same method is re-invoked on the UI thread with
            // the same data, and that call takes its own timestamp.
            if (uiRichTextBox1.InvokeRequired)
            {
                // 在UI线程中执行更新操作
                uiRichTextBox1.Invoke(new Action<string>(UpdateTextBox), data);
            }
            else
            {
                // Blank or whitespace-only chunks are skipped, so no empty timestamped entries
                // appear.
                if (!String.IsNullOrWhiteSpace(data))
                {
                    // 在UI线程中直接进行更新操作
                    //time
                    uiRichTextBox1.SelectionColor = Color.Green;
                    uiRichTextBox1.AppendText($"[{currentTime}]");
                    uiRichTextBox1.AppendText($"{arrowSymbol2}");
                    uiRichTextBox1.SelectionColor = Color.Black;

                    uiRichTextBox1.AppendText($"{data}");
                    // The caret is placed before the newline is appended; ScrollToCaret then
                    // scrolls to that position.
                    uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length; // 将光标移到文本末尾
                    uiRichTextBox1.AppendText(Environment.NewLine);
                    uiRichTextBox1.ScrollToCaret(); // 自动滚动到最底部
                }
            }
        }
        //进入升级界面
        private void uiButton4_Click(object sender, EventArgs e)
        {
            // Showing the panel locks the main controls through ModelUpdataEnab(false); clicking
            // again only hides it.
            if (uiPanel1.Visible == false)
            {
                ModelUpdataEnab(false);
                uiPanel1.Visible = true;
            }
            else
            {
                uiPanel1.Visible = false;
            }
            // The text of uiButton6 is used as the in-upgrade marker. Version queries are skipped
            // during an upgrade so that no AT commands are sent on the port while packets are
            // being transferred.
            if (uiButton6.Text != "升级中")
            {
                findVersion();
            }


        }
        //退出升级界面
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Counts every click, including ones that neither close the panel nor cancel anything.
            clickCount++;
            // Closes the panel and unlocks the main controls only when no upgrade is running;
            // during an upgrade the click requests cancellation instead.
            if (uiPanel1.Visible == true && uiButton6.Text != "升级中")
            {
                uiPanel1.Visible = false;
                ModelUpdataEnab(true);
            }
            //触发升级取消
            if (uiButton6.Text == "升级中")
            {

                // The worker sees this flag before its next send attempt and returns false, which
                // makes uiButton6_Click take its failure path.
                UpdataCancel = true;
                Console.WriteLine("取消");
                

            }
             //彩蛋开启
            if (uiButton6.Text == "升级中" && clickCount == 10)
            {
                // Shown only when the tenth click since the form opened happens during an upgrade.
                hidepicture hptform = new hidepicture();
                hptform.Show();
            }
           
        }
        //选择升级文件
        private void uiButton8_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog; cancelling it leaves any previously chosen path
            // in place.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // 设置过滤器和默认文件夹路径等属性
                ofd.Filter = "BIN files (*.bin)|*.bin";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;

                // 如果用户点击了打开按钮，则获取选择的文件名
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string selectedFilePath = ofd.FileName;
                    uiLabel16.Text = selectedFilePath;
                    strUpgradeFileFullName = selectedFilePath;
                }
            }
        }
        //开始升级
        private async void uiButton6_Click(object sender, EventArgs e)
        {

            // Guards against starting without a file; nothing is sent in that case.
            if(strUpgradeFileFullName==null)
            {
                MessageBox.Show("请先选择升级文件", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Console.WriteLine(strUpgradeFileFullName);
           
            uiProcessBar1.Value = 0;
            // Setting this text marks the upgrade as running for uiButton4_Click and
            // uiSymbolButton1_Click.
            uiButton6.Text = "升级中";
            UpdatingEnable(false);
            // AT+OTA is sent while monitoring is still on, and monitoring is then paused so that
            // packet acknowledgements can be read with ReadBinaryData.
            spManager.Sendcommand("AT+OTA");
            spManager.Monitoring(false);
            //开始升级计时
            DateTime dtStart = DateTime.Now;
            // Progress<int> is created on the UI thread, so the worker's Report calls update the
            // bar on that thread.
            IProgress<int> progressIndicator = new Progress<int>(value =>
            {
                // 在这里更新进度
                uiProcessBar1.Value = value;
            });
            // The transfer runs on a thread-pool task, so the window stays responsive and the
            // cancel click can be processed meanwhile.
            if (!await Task.Run(() => UpgradeFile(strUpgradeFileFullName, progressIndicator)))
            {
                Console.WriteLine("解析并发送升级文件失败, 升级流程中止!");
            }
            else
            {
                //升级进度提示
                uiProcessBar1.Value = 100;
                TimeSpan duration = DateTime.Now - dtStart;
                // The elapsed time is measured from just before the transfer started and shown in
                // TimeSpan format.
                MessageBox.Show("升级使用时长" + duration.ToString(), "升级成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                uiButton6.Text = "升级";
                UpdatingEnable(true);
                spManager.Monitoring(true);
                UpdataCancel = false;
                return;
            }
            // Failure path, reached when parsing or sending fails or the user cancels: the
            // controls are restored, the bar is reset and monitoring resumes.
            uiButton6.Text = "升级";
            UpdatingEnable(true);
            uiProcessBar1.Value = 0;
            spManager.Monitoring(true);
            MessageBox.Show("升级结束，请点按设备按钮退出ota模式", "升级失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The cancel flag is cleared here, as on the success path. Without this, the next upgrade
            // would stop at its first packet.
            UpdataCancel = false;
        }
        //解析文件
        private bool UpgradeFile(string strUpgradeFileFullName, IProgress<int> progress)
        {
            // Runs on the worker thread. It reads the whole file into updata.m_lsFileContent and
            // then walks it with the m_nCurIndex cursor, which ParseImageData advances.
            Updata updata = new Updata(strUpgradeFileFullName);
            Console.WriteLine(strUpgradeFileFullName);
            updata.ReadAllBytes_FromFile();
            int nImageFileTotalLen = updata.m_lsFileContent.Count;
            Console.WriteLine("升级包总长度" + nImageFileTotalLen.ToString());
            //【1】计算总包数
            count = (int)Math.Ceiling((double)nImageFileTotalLen / 526.00);
            Console.WriteLine("包总数" + count.ToString());
            DataPackt dataPackt = new DataPackt();
            int nSeq = 0;
            bool bRet = false;
            while (!bRet)
            {

                // Reported before each packet is sent, so the bar shows packets already completed.
                // With 2 packets, the reports are 0 and then 50, and the caller sets 100 on
                // success.
                int percentComplete = (int)((double)nSeq / (double)count * 100);
                progress.Report(percentComplete);
                //[1]解析升级文件数据
                bRet = dataPackt.ParseImageData(updata.m_lsFileContent, ref updata.m_nCurIndex);
                // nSeq is incremented inside this log call, so the first packet is sent with
                // sequence number 1.
                Console.WriteLine("包信息：" + dataPackt.ImageDataPktInfo(nSeq++));
                //[2]把数据帧发送出去, 并接收返回数据, 重试3次
                bool sendRet = TxUpgradeData_And_RxAck(nSeq, dataPackt.m_lsTotalPktData);

                // ParseImageData returning true marks the final packet; finishing requires that
                // packet's send to succeed as well.
                if (bRet == true && sendRet)
                {
                    Console.WriteLine("最后一包升级完成");
                    return true;
                }
                // A packet that fails all its attempts, or a cancellation, stops the upgrade at
                // once and leaves the remaining packets unsent.
                if (!sendRet)
                {
                    Console.WriteLine("发送升级数据过程失败, 升级流程中止!");
                    return false;
                }
                //[3]清空升级数据结构体
                dataPackt.Clear();
            }
            return true;
        }
        //发送单帧升级
        private bool TxUpgradeData_And_RxAck(int nSeq, List<byte> lsPktData)
        {
            bool bRet = false;
            // The frame string is built once and reused for every retry of this packet.
            string strSendCmd = Protocol.CmdFrame((ushort)Protocol.m_enCmdType.Write, lsPktData);
            Console.WriteLine("正在发送第" + nSeq.ToString() + "包升级数据");
            //重试3次
            int i;
            Protocol protocol = new Protocol();
            // Up to three attempts. Cancellation is checked at the start of each, so a cancel
            // takes effect before the next send rather than mid-transfer.
            for (i = 0; i < 3; i++)
            {
                if (UpdataCancel)
                {
                    return false;
                }

                spManager.SendcommandUP(strSendCmd);
                List<byte> recvByte = spManager.ReadBinaryData();
                if (recvByte != null)
                {
                    // Success needs a frame that parses and a state code of 0x00; a nonzero code
                    // is logged and the packet is retried.
                    if (protocol.Parse_RetData(recvByte) == true && protocol.m_ucRet_StateCode == 0x00)
                    {
                        Console.WriteLine("当前帧信息" + protocol.FrameInfo());
                        bRet = true;
                        break;
                    }
                    else
                    {
                        Console.WriteLine("第" + nSeq.ToString() + "包升级数据返回ACK失败!失败原因:状态码：" + protocol.m_ucRet_StateCode.ToString());
                    }
                }
                else
                {
                    Console.WriteLine("未捕获到升级返回，正在重试...");
                }
            }
            // The manager's buffer is cleared after the attempts, whether or not they succeeded,
            // but not when the method returns early on cancel.
            spManager.Clear();
            return bRet;
        }




        //重启设备
        private void uiButton12_Click(object sender, EventArgs e)
        {
         
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton12.Enabled = false;
            // Fire-and-forget: no reply is read here, and the device's response, if any, arrives
            // through the monitoring event.
            string sendNew = "AT+REBOOT";
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
      
            uiButton12.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }
        //查询信道
        private void uiButton10_Click(object sender, EventArgs e)
        {

            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton10.Enabled = false;
            // Sends only the query; the answer is left to the monitoring path rather than parsed.
            string sendNew = "AT+CHANNEL?";
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
     
            uiButton10.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //信道控制按钮模块
        private void uiButton5_Click(object sender, EventArgs e)
        {
        
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton5.Enabled = false;
            // chanel starts at 1, so the first click sends AT+CHANNEL=0,1 and sets chanel to 0.
            // The next click sends AT+CHANNEL=0,0 and sets it back, and the caption changes to
            // match each time.
            if (chanel == 0)
            {
                chanel = 1;
                uiButton5.Text = "信道自动选择:关";
                string sendNew = "AT+CHANNEL=0,0";
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
            }
            else if (chanel == 1)
            {
                chanel = 0;
                uiButton5.Text = "信道自动选择:开";
                string sendNew = "AT+CHANNEL=0,1";
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
            }
            
            uiButton5.Enabled = true;

            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //开启下行信道
        private void uiButton11_Click(object sender, EventArgs e)
        {
     
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton11.Enabled = false;
            // Sent without reading a reply, like the other send-only buttons.
            string sendNew = "AT+CHANNEL=1";
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
   
            uiButton11.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });

        }
        //刷新网关节点列表
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {

            getDevice();
        }
        //获取设备esn列表，并存在List中，输出到textbox
        private void getDevice()
        {
            // Uses the shared busy flag. When it is called right after uiButton19 or uiButton20
            // while the flag is already set, the list is not refreshed.
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiSymbolButton2.Enabled = false;
            spManager.Monitoring(false);
            // 清空列表
            uiListBox1.Items.Clear();
            string getesnsend = "AT+DEV?";
            spManager.Sendcommand(getesnsend);
            AppendTextWithScrollingSD(getesnsend);
            List<string> ret = spManager.Readlines();
            // With one reply line or none, a placeholder entry is added; any comma-containing
            // lines are still added after it.
            if (ret.Count <= 1)
            {
                uiListBox1.Items.Add("当前无设备");
            }
            AppendTextWithScrolling(ret);

            foreach (string item in ret)
            {
                // Takes the text before the first comma on each line; for example, ABC123,5 adds
                // ABC123. Lines without a comma are skipped.
                int commaIndex = item.IndexOf(',');
                if (commaIndex != -1)
                {
                    string extractedData = item.Substring(0, commaIndex);
                    uiListBox1.Items.Add(extractedData);
                }
            }
            uiSymbolButton2.Enabled = true;
            spManager.Monitoring(true);
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //设置设备时间
        private void uiButton16_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            string timestr = uiTextBox4.Text;
            uiButton16.Enabled = false;
            // An empty time box sends nothing, but the cooldown still starts.
            if (!string.IsNullOrEmpty(timestr))
            {
                string sendNew = "AT+TIME=" + timestr;
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
            }
            uiButton16.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });
        }
        //查询AT+GWCONFIG
        private void uiButton14_Click(object sender, EventArgs e)
        {
          
            if (isOperationInProgress)
            {
                // 如果操作正在进行中，则忽略本次点击事件
                return;
            }

            // 设置操作正在进行中的标志位
            isOperationInProgress = true;
            uiButton14.Enabled = false;
            // Sends the query only, leaving the reply to the monitoring path.
            string sendNew = "AT+GWCONFIG?";
            spManager.Sendcommand(sendNew);
            AppendTextWithScrollingSD(sendNew);
           
            uiButton14.Enabled = true;
            // 等待额外的过程或时间
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // 操作完成后，将标志位重置为 false
                isOperationInProgress = false;
            });


        }
        //设置上行时延
        private void uiButton19_Click(object sender, EventArgs e)
        {


            if (spManager == null)
            {
                return;
            }
            string esn = uiTextBox11.Text;
            // Maps the first, second and third items of uiComboBox5 to 0, 2 and 3, and anything
            // else to -1. For example, the second item sends AT+DEV=0,<esn>,2.
            int powerint = uiComboBox5.SelectedIndex == 0 ? 0 : uiComboBox5.SelectedIndex == 1 ? 2 : uiComboBox5.SelectedIndex == 2 ? 3 : -1;
            // Nothing is sent without an ESN, but the styles of both buttons below are still set
            // to gray.
            if (!string.IsNullOrEmpty(esn))
            {
                string sendNew = $"AT+DEV=0,{esn},{powerint}";
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
                // Re-queries the device list right after sending; this read may also pick up the
                // reply to the AT+DEV command.
                getDevice();
            }
            uiButton19.Style = UIStyle.Gray;
            uiButton20.Style = UIStyle.Gray;
        }
        //下行时延
        private void uiButton20_Click(object sender, EventArgs e)
        {
            string esn = uiTextBox11.Text;


            if (!string.IsNullOrEmpty(esn))
            {
                // Unlike uiButton19_Click, this sends no power value and has no null check on
                // spManager.
                string sendNew = $"AT+DEV=1,{esn}";
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
                getDevice();
            }
            uiButton19.Style = UIStyle.Gray;
            uiButton20.Style = UIStyle.Gray;
        }
        //发送AT指令
        private void uiButton13_Click(object sender, EventArgs e)
        {

            string esn = uiTextBox11.Text;
            string atcmd = uiTextBox8.Text;

            // Only the ESN is checked, so an empty AT command text is still sent as
            // AT+ATCMD=<esn>,.
            if (!string.IsNullOrEmpty(esn))
            {
                string sendNew = "AT+ATCMD=" + esn + "," + atcmd;
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);
               
            }
        }
        //下发数据
        private void uiButton21_Click(object sender, EventArgs e)
        {

            string esn = uiTextBox11.Text;
            string data = uiTextBox9.Text;
            // Counts two characters per byte, treating the data as hex text. For example, A1B2C3
            // gives 3 and sends AT+SEND=<esn>,3,A1B2C3; integer division makes a 5-character
            // string count as 2.
            int datalen = data.Length / 2;



            if (!string.IsNullOrEmpty(esn))
            {
                string sendNew = $"AT+SEND={esn},{datalen},{data}";
                spManager.Sendcommand(sendNew);
                AppendTextWithScrollingSD(sendNew);

            }
        }
        //在网关列表选择设备后，设置textbox内容为esn
        private void uiListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedDevice=string.Empty;
            // Any selected entry, the placeholder included, is copied as the target ESN; clearing
            // the selection empties the box.
            if (uiListBox1.SelectedItem != null && uiListBox1.SelectedIndex >= 0)
            {
                 selectedDevice = uiListBox1.SelectedItem.ToString();
            }
            uiTextBox11.Text = selectedDevice;
        }
    }
}
