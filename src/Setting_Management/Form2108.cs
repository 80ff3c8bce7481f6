/*
 * Drives a serial-port settings window for a device. The user opens a port with uiSwitch1. Buttons
 * then send AT text commands through spManager and log each sent line in orange and each reply
 * line in green to uiRichTextBox1. Some replies are parsed back into the combo boxes and labels.
 * Most handlers share the isOperationInProgress flag, which drops clicks until stopTime ms after
 * the last command, and many wrap a synchronous Readlines between Monitoring(false) and
 * Monitoring(true). A firmware upgrade runs on a worker task that sends the chosen file packet by
 * packet, while authModel decides which AT+DEV sub-commands the add/remove buttons send.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using Setting_Management.Properties;
using System.Globalization;
using static Sunny.UI.UIDataGridView;
using Microsoft.Win32;
using System.Drawing;
using Sunny.UI.Win32;
using 配置工具;

namespace Setting_Management
{
    public partial class Form2108 : UIForm
    {
        // SerialPortManager类用于管理串口通信
        public SerialPortManager2108 spManager;
        /// <summary>
        /// Re-entry guard shared by most command handlers. Each sets it true at the start, and a
        /// Task.Delay continuation clears it stopTime ms later. A second click inside that window
        /// returns at once. uiButton13, 19, 20 and 21 do not check it, but uiButton19 and 20 call
        /// getDevice, which does.
        /// </summary>
        private bool isOperationInProgress = false; // 新增的状态变量
        /// <summary>
        /// Length of the hold-off after each guarded command. For example, two clicks 300 ms apart
        /// drop the second, while clicks 500 ms apart both run.
        /// </summary>
        private int stopTime = 400; // 时间为400ms

        /// <summary>
        /// Toggle state for uiButton5, either 0 or 1. It starts at 1, so the first click sends
        /// AT+CHANNEL=0,1, changes the caption to the "on" text and flips this to 0. The next click
        /// sends AT+CHANNEL=0,0 and flips it back to 1.
        /// </summary>
        private int chanel = 1;

        /// <summary>
        /// Incremented on every uiSymbolButton1 click and not reset anywhere in this class. The
        /// hidepicture window opens only when the count is exactly 10 and an upgrade is running at
        /// that moment, so clicks made outside upgrades also count toward the 10.
        /// </summary>
        private int clickCount = 0; // 用来记录点击次数
        /// <summary>
        /// Set only by the uiButton8 file dialog. uiButton6 refuses to start an upgrade while it is
        /// still null.
        /// </summary>
        public String strUpgradeFileFullName;                    // 待升级文件全称
        /// <summary>
        /// Written by UpgradeFile as the packet total, ceil(fileLength / 526). It is the
        /// denominator of the progress percentage.
        /// </summary>
        private int count;                          // 待升级文件总包数
        /// <summary>
        /// Set true by uiSymbolButton1 while the upgrade caption is shown. TxUpgradeData_And_RxAck
        /// checks it before every send attempt, and uiButton6 resets it to false when the upgrade
        /// ends on either path.
        /// </summary>
        private Boolean UpdataCancel = false;       //升级取消

        /// <summary>
        /// 0 until the auth-mode query (uiButton22) or uiSwitch3 sets it. 1 selects the local
        /// add/delete commands and 2 selects the user allow/reject commands. With 0, uiButton19 and
        /// uiButton20 send nothing, and UpdateDeviceRequest acts only when it is 2.
        /// </summary>
        int authModel = 0; // 当前鉴权模式

        /// <summary>
        /// Controls start disabled and are enabled only after a port opens. AcceptButton makes
        /// Enter trigger uiButton3, which sends the typed command.
        /// </summary>
        public Form2108()
        {
            InitializeComponent();
            MaximizeBox = false;
            AcceptButton = uiButton3;
            SetControlsEnabled(false);
            FormClosed += new FormClosedEventHandler(Form_Closed);
            // This runs after InitializeComponent, so resources already applied to the controls
            // used the previous UI culture. Only later lookups, such as the GetString call below,
            // use "zh".
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh");
            Console.WriteLine("1111"+ Resources.ResourceManager.GetString("unconnect"));
        }


        // 窗体关闭时调用的方法
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            // spManager is created in Load, so it is still null if the form closes before Load has
            // run. The open check keeps ClosePort from running on a port that is already closed.
            if (spManager != null)
            {
                if (spManager.SeriesPortsIsOpen()) // 检查串口是否打开
                {
                    spManager.ClosePort(); // 关闭串口
                }
                spManager.ReleaseSerialPort(); // 释放资源
            }

            // Closing this form ends the whole application, not just this window.
            Application.Exit(); // 确保应用程序完全退出
        }

        // 窗体加载时调用的方法
        private void Form8_Load(object sender, EventArgs e)
        {
            // Load creates the manager rather than the constructor, so no handler that touches
            // spManager can run before this point.
            spManager = new SerialPortManager2108(); // 初始化SerialPortManager实例
            uiComboBox1.Items.AddRange(new object[] { "未连接" });
            uiComboBox2.Items.AddRange(new object[] { "115200" });
            // uiComboBox7 and uiComboBox4 get the same five rate captions in the same order.
            // uiButton2_Click_1 turns their indices 0–4 into two-digit codes, and findSymbole
            // matches reply text against these captions.
            uiComboBox7.Items.AddRange(new object[] { "2.4kpbs", "4.8kpbs", "9.6kpbs", "19.2kpbs", "76.8kpbs" });
            uiComboBox4.Items.AddRange(new object[] { "2.4kpbs", "4.8kpbs", "9.6kpbs", "19.2kpbs", "76.8kpbs" });
            uiComboBox1.SelectedIndex = 0;
            uiComboBox2.SelectedIndex = 0;
            uiComboBox3.SelectedIndex = 0;
            uiComboBox4.SelectedIndex = 0;
            uiComboBox5.SelectedIndex = 0;
            uiComboBox6.SelectedIndex = 0;
            uiComboBox7.SelectedIndex = 0;
            uiComboBox8.SelectedIndex = 0;
            // Index 24 is the last of the 25 heartbeat items declared in the designer. This keeps
            // SelectedItem non-null for uiButton19, which calls ToString on it.
            uiComboBox9.SelectedIndex = 24;
            string[] ports = System.IO.Ports.SerialPort.GetPortNames(); // 获取可用串口列表
            // With no ports present, the placeholder entry added above stays selected. Otherwise
            // the list is replaced by the real port names.
            if (ports.Length > 0)
            {
                uiComboBox1.Clear();
                for (int i = 0; i < ports.Length; i++)
                {
                    uiComboBox1.Items.Add(ports[i]);
                    // Each pass re-selects index 0, so the loop ends with the first port name
                    // selected.
                    uiComboBox1.SelectedIndex = 0;
                }
            }
        }

        // 下拉框弹出时调用的方法
        private void uiComboBox1_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt each time the drop-down opens, so adapters plugged in later
            // appear. Any earlier choice is lost because the selection resets to the first entry.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames(); // 重新获取可用串口列表

            uiComboBox1.Items.Clear();
            if (ports.Length > 0)
            {
                for (int i = 0; i < ports.Length; i++)
                {
                    uiComboBox1.Items.Add(ports[i]);
                }
                uiComboBox1.SelectedIndex = 0;
            }
            else
            {
                uiComboBox1.Items.Add("未连接");
                uiComboBox1.SelectedIndex = 0;
            }
        }
        // UseSerialToggle开关按钮状态改变时调用的方法
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            // The switch is disabled during the open/close sequence and re-enabled at the end, so
            // another toggle cannot start while this handler runs.
            uiSwitch1.Enabled = false;
            if (value)
            {
                // 添加数据接收事件处理程序
                spManager.DataReceivedEvent -= UpdateTextBox;
                // Removing before adding leaves exactly one subscription for each handler, even
                // when the switch is turned on many times. Turning it off does not unsubscribe.
                spManager.DataReceivedEvent += UpdateTextBox; // 添加串口接收数据的事件
                spManager.DeviceConnectEvent -= UpdateDeviceRequest;
                spManager.DeviceConnectEvent += UpdateDeviceRequest;

                uiLabel1.Text = "串口初始化中";

                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                List<string> serialList = new List<string>();
                // OpenPort receives the settings in this order: port name, baud, data bits "8",
                // stop bits "1", parity "None". The two SelectedItem values must be non-null here.
                serialList.AddRange(new string[] { uiComboBox1.SelectedItem.ToString(),
                                             uiComboBox2.SelectedItem.ToString(),
                                             "8",
                                             "1",
                                             "None" });

                // 检查选中的项是否在Ports中
                if (ports.Contains(uiComboBox1.SelectedItem))
                {
                    // 检查是否有串口已经打开
                    if (!spManager.SeriesPortsIsOpen())
                    {
                        // Nothing below runs if a port is already open, so the status label stays
                        // at the initializing text and the controls keep their current state.
                        spManager.OpenPort(serialList);

                        // Right after opening, the same MQTT "0,0" command that uiSwitch2 sends
                        // when switched off is issued. Its reply is then read synchronously and
                        // logged before Monitoring(true) is called.
                        string commandSD = "AT+MQTT=0,0";
                        spManager.Sendcommand(commandSD);
                        AppendTextWithScrollingSD(commandSD);


                        List<string> deviceInfo1 = spManager.Readlines();

                        AppendTextWithScrolling(deviceInfo1);
                        uiLabel1.Text = "串口已打开";
                        spManager.Monitoring(true);

                        // findVersion and control enabling run 400 ms later as a continuation.
                        // TaskAwaiter.OnCompleted resumes on the captured UI synchronization
                        // context, so these calls touch the controls from the UI thread.
                        Task.Delay(400).GetAwaiter().OnCompleted(() =>
                        {
                            findVersion();
                            SetControlsEnabled(true);
                        });


                    }
                }
                else
                {
                    // If the chosen port is no longer in the system list, the switch is turned
                    // back off and the controls stay disabled.
                    uiSwitch1.Active = false;
                    uiLabel1.Text = "请插入串口并重新选择";
                    SetControlsEnabled(false);


                }


            }
            else
            {
                // The port is closed only if it is open. The event subscriptions stay in place,
                // and the next turn-on replaces them through the -=/+= pairs.
                if (spManager.SeriesPortsIsOpen())
                {
                    spManager.ClosePort();
                }

                uiLabel1.Text = "串口已关闭";
                // These labels go back to their placeholder captions. findVersion fills them again
                // after the next successful open.
                uiLabel6.Text = "设备编号";
                uiLabel12.Text = "CELL ID";
                uiLabel5.Text = "当前软件版本：";
                SetControlsEnabled(false); // 关闭时禁用所有按钮

            }
            uiSwitch1.Enabled = true;
        }


        private void uiSwitch2_ValueChanged(object sender, bool value)
        {
            // The switch is locked while the command goes out. No reply is read and the shared
            // guard is not used, so the switch only logs and sends.
            uiSwitch2.Enabled = false;
            if (value)//入网模式
            {
                // Active sends "AT+MQTT=0,1" and inactive sends "AT+MQTT=0,0". In this handler the
                // line is logged before it is sent.
                string MQTT = "AT+MQTT=0,1";
                AppendTextWithScrollingSD(MQTT);
                spManager.Sendcommand(MQTT);
            }
            else//本地网关
            {
                string MQTT = "AT+MQTT=0,0";
                AppendTextWithScrollingSD(MQTT);
                spManager.Sendcommand(MQTT);
            }

            uiSwitch2.Enabled = true;
        }




        // 设置所有控件的启用状态
        private void SetControlsEnabled(bool enabled)
        {
            // 更新UI控件的Enabled属性
            uiSwitch2.Enabled = enabled;
            // Covers uiSwitch2 and the general command buttons. The device-control group
            // (uiSwitch3, uiButton19/20/21/13, uiSymbolButton2) is not included, so after a port
            // opens those stay disabled until uiButton22's reply handling calls
            // DeviceControl(true).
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
            uiButton14.Enabled = enabled;
            uiButton16.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton18.Enabled = enabled;
            uiButton22.Enabled = enabled;
        }

        private void ModelUpdataEnab(bool enabled)
        {
            // Used while the hidden panel is open. It also locks the port, baud and configuration
            // combo boxes, so they cannot change during panel work. Unlike SetControlsEnabled, it
            // includes uiButton13 but leaves out uiSwitch2 and uiButton22.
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
        /// Called only with true, from the uiButton22 continuation. Nothing in this class disables
        /// this group again, not even closing the port.
        /// </summary>
        private void DeviceControl(bool enabled)
        {
            uiSwitch3.Enabled = enabled;
            uiButton19.Enabled = enabled;
            uiButton20.Enabled = enabled;
            uiButton22.Enabled = enabled;
            uiButton13.Enabled = enabled;
            uiButton21.Enabled = enabled;
            uiSymbolButton2.Enabled = enabled;
        }

        /// <summary>
        /// Covers only the file-pick and upgrade buttons inside the panel. They are off for the
        /// whole upgrade, so neither can start a second transfer.
        /// </summary>
        private void UpdatingEnable(bool enabled)
        {
            uiButton6.Enabled = enabled;
            uiButton8.Enabled = enabled;
        }
        // 添加文本到richTextBox1并滚动到最新内容
        private void AppendTextWithScrolling(List<string> text)
        {
            // One timestamp is taken for the whole batch, so every line of a single reply shows
            // the same time.
            string time = DateTime.Now.ToString("HH:mm:ss"); // 获取当前时间并格式化为时:分:秒

            foreach (string line in text)
            {
                // The open check runs per line, and lines are dropped, not buffered, when the port
                // is closed.
                if (spManager.SeriesPortsIsOpen())
                {
                    uiRichTextBox1.SelectionColor = Color.Green;
                    uiRichTextBox1.AppendText("[" + time + "]");
                    uiRichTextBox1.AppendText("←");
                    uiRichTextBox1.SelectionColor = Color.Black;
                    uiRichTextBox1.AppendText(line); // 这样每行前都不会有多余的空白行
                    uiRichTextBox1.AppendText(Environment.NewLine);
                    // Moving the caret to the end and then calling ScrollToCaret keeps the newest
                    // line in view.
                    uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                    uiRichTextBox1.ScrollToCaret();
                }

            }

        }
        // 添加文本到richTextBox1并滚动到最新内容
        private void AppendTextWithScrollingSD(string text)
        {

            string time = DateTime.Now.ToString("HH:mm:ss"); // 获取当前时间并格式化为时:分:秒

            // Outgoing lines get an orange → marker. They are dropped while the port is closed,
            // which is why uiSwitch1 logs its first command only after OpenPort.
            if (spManager.SeriesPortsIsOpen())
            {
                uiRichTextBox1.SelectionColor = Color.Orange;
                uiRichTextBox1.AppendText("[" + time + "]");
                uiRichTextBox1.AppendText("→");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText(text);
                uiRichTextBox1.AppendText(Environment.NewLine);
                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.ScrollToCaret();
            }

        }


        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行




            uiButton3.Enabled = false;
            // The text is sent exactly as typed, without trimming, so a single space is sent. Only
            // a zero-length box shows the error.
            String command = uiTextBox5.Text;
            if (command.Length > 0)
            {

                spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);
            }
            else
            {
                MessageBox.Show("发送内容为空", "无法发送", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The button is re-enabled at once. Only the guard flag, cleared stopTime ms later,
            // holds off repeats.
            uiButton3.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }




        // 从设备读取配置
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行

            uiButton1.Enabled = false;
            // The four queries run one after another on the UI thread, each with its own
            // Monitoring bracket. The window does not respond until all four Readlines calls
            // return.
            findFreq();
            findSymbole();
            findPwr();
            findTime();
            uiButton1.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //发送频率配置
        private void uiButton17_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton17.Enabled = false;

            // Monitoring(false) comes before the send and Monitoring(true) after the read, the
            // same bracket the find* methods use around Readlines.
            spManager.Monitoring(false);
            if (spManager.SeriesPortsIsOpen())
            {
                // The combo index itself is the value sent. Choosing the fifth entry (index 4)
                // sends "AT+FREQ=4", so reordering the 48 designer items changes what the device
                // receives.
                string frequency = "AT+FREQ=" + uiComboBox6.SelectedIndex.ToString();
                spManager.Sendcommand(frequency);
                AppendTextWithScrollingSD(frequency);
                List<string> recvBuff1 = spManager.Readlines();
                AppendTextWithScrolling(recvBuff1);
                // Success needs OK on the first reply line. Otherwise the status label is left
                // unchanged.
                if (recvBuff1.Count > 0 && recvBuff1[0].Contains("OK"))
                {
                    uiLabel1.Text = "配置成功";
                }
            }

            uiButton17.Enabled = true;
            spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //发送功率配置
        private void uiButton7_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton7.Enabled = false;

            spManager.Monitoring(false);
            if (spManager.SeriesPortsIsOpen())
            {
                // Index i is sent as power value i, for example index 10 gives "AT+PWR=10".
                // findPwr maps a reply number straight back to an index, so item i must stand for
                // value i in both directions.
                string command = "AT+PWR=" + uiComboBox8.SelectedIndex.ToString();
                spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);
                List<string> recvBuff1 = spManager.Readlines();
                AppendTextWithScrolling(recvBuff1);
                if (recvBuff1.Count > 0 && recvBuff1[0].Contains("OK"))
                {
                    uiLabel1.Text = "配置成功";
                }
            }
            spManager.Monitoring(true);
            uiButton7.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //清除消息
        private void uiButton9_Click(object sender, EventArgs e)
        {



            // Clears only the log view. It needs no port and ignores the shared guard.
            uiRichTextBox1.Clear();
        }



        /// <summary>
        /// Sends AT+FREQ? and matches the first reply line. For a line such as "UL:470.30MHz", the
        /// greedy capture backs off to the last "0MHz" and yields "470.3", which is then searched
        /// for in uiComboBox6 and uiComboBox3.
        /// </summary>
        private void findFreq()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+FREQ?");
            AppendTextWithScrollingSD("AT+FREQ?");
            List<string> recvBuff2 = spManager.Readlines();
            string pattern1 = @"UL:(.*)0MHz";
            Regex regex1 = new Regex(@"UL:(.*)0MHz");
            // A null list or a list with no lines gives the empty string, which cannot match, so
            // both combo boxes keep their current selection.
            Match matches1 = regex1.Match(recvBuff2?.FirstOrDefault() ?? string.Empty);
            if (matches1.Success)
            {
                string extractedData1 = matches1.Groups[1].Value;
                int frequency = uiComboBox6.FindString(extractedData1);
                if (frequency != -1)
                {
                    // A FindString result of -1 leaves the selection unchanged. Only a found item
                    // moves it.
                    uiComboBox6.SelectedIndex = frequency;
                }

            }
            // The second match uses the same pattern on the same line, so it succeeds exactly when
            // the first did. The captured text is then applied to uiComboBox3 in the same way.
            Regex regex2 = new Regex(pattern1);
            Match matches = regex2.Match(recvBuff2?.FirstOrDefault() ?? string.Empty);
            if (matches.Success)
            {
                string extractedData = matches1.Groups[1].Value;
                int ul = uiComboBox3.FindString(extractedData);

                if (ul != -1)
                {
                    uiComboBox3.SelectedIndex = ul;
                }

            }


            // Here monitoring resumes before the reply is logged. Most other methods log first.
            spManager.Monitoring(true);
            AppendTextWithScrolling(recvBuff2);
        }

        private void findSymbole()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+SYMBOL?");
            AppendTextWithScrollingSD("AT+SYMBOL?");
            List<string> recvBuff = spManager.Readlines();
            if (recvBuff.Count() > 1)
            {
                // 使用捕获组来提取需要的部分
                Regex regex1 = new Regex(@"DL:(.*) kbps");
                // "DL:9.6 kbps" captures "9.6". The item search below uses substring Contains, so
                // "9.6" selects "9.6kpbs", and a capture like "6.8" would select "76.8kpbs".
                Match matches1 = regex1.Match(recvBuff?.FirstOrDefault() ?? string.Empty); // 不匹配换行符

                if (matches1.Success)
                {
                    Console.WriteLine("Success1");

                    // 获取捕获的值
                    string extractedData1 = matches1.Groups[1].Value;

                    // 查找包含 extractedData1 的所有项
                    List<string> matchesList1 = uiComboBox7.Items
                                                    .Cast<string>() // 确保集合是 IEnumerable<string>
                                                    .Where(item => item.Contains(extractedData1))
                                                    .ToList();

                    // 如果有匹配的项，选择第一项
                    if (matchesList1.Count > 0)
                    {
                        // When several items contain the text, the first in list order is chosen.
                        uiComboBox7.SelectedIndex = uiComboBox7.Items.IndexOf(matchesList1.First());
                    }
                }


                // 正则表达式模式，使用捕获组来提取需要的部分
                Regex regex2 = new Regex(@"UL:(.*) kbps");
                // Indexing recvBuff[1] directly depends on the Count > 1 check above.
                Match matches2 = regex2.Match(recvBuff[1] ?? string.Empty); // 指定 recvBuff[1] 作为匹配对象


                if (matches2.Success)
                {
                    Console.WriteLine("Success2");

                    // 获取捕获的值
                    string extractedData2 = matches2.Groups[1].Value;

                    // 查找包含 extractedData2 的所有项
                    List<string> matchesList2 = uiComboBox4.Items
                                                    .Cast<string>() // 确保集合是 IEnumerable<string>
                                                    .Where(item => item.Contains(extractedData2))
                                                    .ToList();

                    // 如果有匹配的项，选择第一项
                    if (matchesList2.Count > 0)
                    {
                        uiComboBox4.SelectedIndex = uiComboBox4.Items.IndexOf(matchesList2.First());
                    }


                }
            }

            // The reply is logged whether or not it had enough lines to parse.
            AppendTextWithScrolling(recvBuff);
            spManager.Monitoring(true);
        }


        private void findPwr()
        {
            spManager.Monitoring(false);
            spManager.Sendcommand("AT+PWR?");
            AppendTextWithScrollingSD("AT+PWR?");
            List<string> recvBuff = spManager.Readlines();
            // 正则表达式模式，使用捕获组来提取需要的部分
            Regex regex1 = new Regex(@"(.*) dBm");
            // Everything before " dBm" on the first line is captured, so "20 dBm" gives "20" and
            // selects index 20. The value has to fall within the 33 items (0–32) of uiComboBox8.
            Match matches1 = regex1.Match(recvBuff?.FirstOrDefault() ?? string.Empty); // 不匹配换行符
            if (matches1.Success)
            {
                string extractedData1 = matches1.Groups[1].Value;
                uiComboBox8.SelectedIndex = extractedData1.ToInt();
            }

            AppendTextWithScrolling(recvBuff);
            spManager.Monitoring(true);
        }


        private void findTime()
        {
            spManager.Monitoring(false);
            String command = "AT+TIME?";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);

            List<string> recvBuff = spManager.Readlines();
            if (recvBuff.Count > 0)
            {
                // The first reply line is copied as-is into the time box. uiButton16 sends this
                // box back with AT+TIME=, so a read followed by a set sends the device's own
                // format back to it.
                uiTextBox4.Text = recvBuff[0];
            }
            spManager.Monitoring(true);
            AppendTextWithScrolling(recvBuff);
        }

        private void findVersion()
        {
            // Three queries are sent back to back with Wait(10) before the first. Unlike the other
            // find methods, this one does not log these commands or replies to the rich text box.
            spManager.Monitoring(false);//关闭信息检测
            spManager.Wait(10);//清空缓存
            spManager.Sendcommand("AT+EUI?");
            List<string> recvBuff = spManager.Readlines();
            if (recvBuff.Count > 0)
            {
                // Only the first line of each reply is used. An empty reply leaves the label's
                // earlier text in place.
                uiLabel6.Text = recvBuff[0];//读取设备ID
            }
            String command = "AT+VER?";
            spManager.Sendcommand(command);
            List<string> recvBuff1 = spManager.Readlines();
            if (recvBuff1.Count > 0)
            {
                // The same version text goes to both the panel label and the main-window label.
                uiLabel18.Text = "Version：" + recvBuff1[0];
                uiLabel5.Text = "Version：" + recvBuff1[0];
            }
            String command2 = "AT+CELLID?";
            spManager.Sendcommand(command2);
            List<string> recvBuff2 = spManager.Readlines();
            if (recvBuff2.Count > 0)
            {
                uiLabel12.Text = recvBuff2[0];
            }
            spManager.Monitoring(true);//打开信息检测
        }
        //发送ul和dl的配置
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }
            // The guard check comes before Monitoring(false), so a dropped click leaves monitoring
            // untouched.
            spManager.Monitoring(false);

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行

            uiButton2.Enabled = false;
            // Each index becomes a two-digit code. With index 3 in both boxes the command is
            // "AT+SYMBOL=03,03". With no selection (-1) the literal text "default_value" is placed
            // in that field.
            string command = "AT+SYMBOL=" +
                (uiComboBox7.SelectedIndex == 0 ? "00" :
                uiComboBox7.SelectedIndex == 1 ? "01" :
                uiComboBox7.SelectedIndex == 2 ? "02" :
                uiComboBox7.SelectedIndex == 3 ? "03" :
                uiComboBox7.SelectedIndex == 4 ? "04" :
                uiComboBox7.SelectedIndex == 5 ? "05" :
                "default_value") + "," +
                (uiComboBox4.SelectedIndex == 0 ? "00" :
                uiComboBox4.SelectedIndex == 1 ? "01" :
                uiComboBox4.SelectedIndex == 2 ? "02" :
                uiComboBox4.SelectedIndex == 3 ? "03" :
                uiComboBox4.SelectedIndex == 4 ? "04" :
                uiComboBox4.SelectedIndex == 5 ? "05" :
                "default_value");
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            List<string> recvBuff1 = spManager.Readlines();
            AppendTextWithScrolling(recvBuff1);

            // Success here requires OK on the third reply line (index 2). The frequency and power
            // handlers look for it on the first line.
            if (recvBuff1.Count > 2 && recvBuff1[2].Contains("OK"))
            {
                uiLabel1.Text = "配置成功";
            }
            uiButton2.Enabled = true;
            spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }





        private void uiButton18_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton18.Enabled = false;
            spManager.Monitoring(false);
            // Factory reset. The reply is read synchronously inside the Monitoring(false) call
            // above.
            string command = "AT+DEF";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            List<string> recvBuff1 = spManager.Readlines();
            AppendTextWithScrolling(recvBuff1);
            // Any reply line containing OK sets the success text and switches uiSwitch1 off. The
            // baud combo is reset to index 0 for every line, whatever it contains.
            foreach (var item in recvBuff1)
            {
                if (item.Contains("OK"))
                {
                    uiLabel1.Text = "设备重置成功";
                    uiSwitch1.Active = false;
                }
                uiComboBox2.SelectedIndex = 0;
            }
            // This overwrites whatever status the loop set. All general controls are then disabled
            // until the port is opened again.
            uiLabel1.Text = "恢复出厂设置";
            SetControlsEnabled(false);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }
        // 更新文本框的线程安全方法
        private void UpdateTextBox(string data)
        {

            // The timestamp is taken before marshaling, so it records when the event was raised,
            // not when the UI thread handles it.
            string time = DateTime.Now.ToString("HH:mm:ss"); // 获取当前时间并格式化为时:分:秒

            if (uiRichTextBox1.InvokeRequired)
            {
                // The manager's event can arrive on another thread. Invoke re-enters this method
                // synchronously on the UI thread, so the raising thread waits until the text is
                // appended.
                uiRichTextBox1.Invoke(new Action<string>(UpdateTextBox), data);
                return;
            }

            // Null, empty or whitespace-only data is dropped without a log line.
            if (!string.IsNullOrWhiteSpace(data))
            {
                uiRichTextBox1.SelectionColor = Color.Green;
                uiRichTextBox1.AppendText("[" + time + "]");
                uiRichTextBox1.AppendText("←");
                uiRichTextBox1.SelectionColor = Color.Black;
                uiRichTextBox1.AppendText(data);
                uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                uiRichTextBox1.AppendText(Environment.NewLine);
                uiRichTextBox1.ScrollToCaret();
            }
        }



        //ESN、ADK
        private void UpdateDeviceRequest(string data)
        {
            if (uiRichTextBox1.InvokeRequired)
            {
                // The thread check uses uiRichTextBox1 but marshals through uiTextBox11. Both were
                // created by InitializeComponent on the form's thread, so either one reaches the
                // same UI thread.
                uiTextBox11.Invoke(new Action<string>(UpdateDeviceRequest), data);
                return;
            }

            if (!string.IsNullOrWhiteSpace(data))
            {
                // Only the text before the first comma is used, split on colons. "ESN:ABC123,x"
                // gives ["ESN","ABC123"] and fills the box with "ABC123", while "a:b:c" has three
                // parts and is ignored. Nothing happens unless authModel is 2.
                string[] parts = data.Split(',')[0].Split(':');
                // 确保分割后的数组至少有两个元素
                if (parts.Length == 2 && authModel == 2)
                {
                    uiTextBox11.Text = parts[1].Trim();
                    uiLabel1.Text = "用户申请入网";
                    uiTextBox11.RectColor = Color.Orange;
                    // The allow and reject buttons are recolored to mark a pending request.
                    // Clicking either button sets both to the Gray style.
                    uiButton19.FillColor = Color.FromArgb(141, 158, 89);
                    uiButton20.FillColor = Color.FromArgb(237, 60, 20);

                }
            }
        }


        //打开隐藏功能界面
        private void uiButton4_Click(object sender, EventArgs e)
        {
            // Opening the panel locks the main controls. Closing it with this button does not
            // unlock them; only uiSymbolButton1 calls ModelUpdataEnab(true).
            if (!uiPanel1.Visible)
            {
                ModelUpdataEnab(false);
                uiPanel1.Visible = true;
            }
            else
            {
                uiPanel1.Visible = false;
            }
            // The upgrading caption is used as the state test. findVersion is skipped while a
            // transfer owns the port.
            if (uiButton6.Text != "升级中")
            {
                findVersion();
            }

        }

        //退出隐藏功能界面
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            clickCount++; // 每次点击时，计数器加一
            // The panel closes only when no upgrade is running. During an upgrade this button
            // requests cancellation instead.
            if (uiPanel1.Visible && uiButton6.Text != "升级中")
            {
                uiPanel1.Visible = false;
                ModelUpdataEnab(true);
            }

            if (uiButton6.Text == "升级中")//处于升级状态
            {
                // The transfer loop sees this at its next send attempt and returns false, which
                // takes uiButton6 down its failure path.
                UpdataCancel = true;
                Console.WriteLine("取消");
            }

            // Only the tenth click overall opens hidepicture, and only if it falls during an
            // upgrade.
            if (uiButton6.Text == "升级中" && clickCount == 10)
            {
                var hptform = new hidepicture();
                hptform.Show();
            }

        }
        private void uiButton8_Click(object sender, EventArgs e)
        {

            // The using block disposes the dialog. Cancelling keeps the previously chosen file.
            using (OpenFileDialog ofdFileChooser = new OpenFileDialog())
            {
                ofdFileChooser.Filter = "BIN files (*.bin)|*.bin";
                ofdFileChooser.FilterIndex = 1;
                ofdFileChooser.RestoreDirectory = true;

                if (ofdFileChooser.ShowDialog() == DialogResult.OK)
                {
                    string fileName = ofdFileChooser.FileName;
                    uiLabel16.Text = fileName;
                    strUpgradeFileFullName = fileName;
                }
            }
        }
        private async void uiButton6_Click(object sender, EventArgs e)
        {

            if (strUpgradeFileFullName == null)
            {
                MessageBox.Show("请先选择升级文件", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Console.WriteLine(strUpgradeFileFullName);
            uiProcessBar1.Value = 0;
            // This caption is the upgrade-state flag read by uiButton4 and uiSymbolButton1, so the
            // upgrade caption must stay exactly this text.
            uiButton6.Text = "升级中";

            UpdatingEnable(false);
            // AT+OTA is sent before monitoring is turned off. It is not logged, and no reply is
            // read for it.
            spManager.Sendcommand("AT+OTA");
            spManager.Monitoring(false);
            DateTime dtStart = DateTime.Now;      // 升级包发送开始时间
            // The Progress instance is created on the UI thread and captures its context, so
            // reports from the worker set the bar on the UI thread.
            IProgress<int> progressIndicator = new Progress<int>(value => { uiProcessBar1.Value = value; });//进度条

            // UpgradeFile runs on the thread pool so the UI keeps painting. The await resumes here
            // on the UI thread.
            bool isSuccess = await Task.Run(() => UpgradeFile(strUpgradeFileFullName, progressIndicator));//异步，避免堵塞进度条

            if (!isSuccess)
            {
                Console.WriteLine("解析并发送升级文件失败, 升级流程中止!");
            }
            else
            {
                // The loop's last report is below 100, so the bar is set to 100 only on success.
                uiProcessBar1.Value = 100;
                MessageBox.Show("升级使用时长" + (DateTime.Now - dtStart).ToString(), "升级成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                uiButton6.Text = "升级";
                UpdatingEnable(true);

                spManager.Monitoring(true);
                UpdataCancel = false;
                return; // 退出方法
            }
            // Failure and cancel share this path: the bar resets to 0 and the user is asked to
            // leave OTA mode on the device.
            uiButton6.Text = "升级";
            UpdatingEnable(true);
            uiProcessBar1.Value = 0;
            spManager.Monitoring(true);
            MessageBox.Show("升级结束，请点按设备按钮退出ota模式", "升级失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            UpdataCancel = false;
        }


        private Boolean UpgradeFile(String strUpgradeFileFullName, IProgress<int> progress)
        {
            Updata updata = new Updata(strUpgradeFileFullName);
            Console.WriteLine(strUpgradeFileFullName);
            updata.ReadAllBytes_FromFile();

            int fileLength = updata.m_lsFileContent.Count;

            Console.WriteLine("升级包总长度" + fileLength);

            // Packet total, rounded up: 1052 bytes gives 2 and 1053 gives 3.
            count = (int)Math.Ceiling((double)fileLength / 526);
            Console.WriteLine("包总数" + count);
            DataPackt dataPackt = new DataPackt();
            int index = 0;
            Boolean flag = false;
            while (!flag)
            {
                //进度条
                int value = (int)(((double)index / (double)count) * 100);
                // The report is sent before each packet is sent, so with count 4 the bar shows 0,
                // 25, 50 and 75.
                progress.Report(value);

                // ParseImageData advances m_nCurIndex through the ref argument, and its true
                // return ends the loop after that packet is sent.
                flag = dataPackt.ParseImageData(updata.m_lsFileContent, ref updata.m_nCurIndex);
                // The post-increment means the log shows a 0-based number while the send below
                // receives the 1-based sequence.
                Console.WriteLine("包信息：" + dataPackt.ImageDataPktInfo(index++));

                Boolean bRet = TxUpgradeData_And_RxAck(index, dataPackt.m_lsTotalPktData);
                // A sent last packet returns true and a failed send returns false. Otherwise the
                // shared DataPackt is cleared and reused for the next packet.
                if (flag && bRet)
                {
                    Console.WriteLine("最后一包升级完成");
                    return true;
                }
                else if (!bRet)
                {
                    Console.WriteLine("发送升级数据过程失败, 升级流程中止!");
                    return false;
                }

                dataPackt.Clear();
            }

            return true;
        }




        private Boolean TxUpgradeData_And_RxAck(int nSeq, List<byte> lsPktData)
        {
            Boolean bRet = false;

            // The frame is built once and sent unchanged on each retry.
            String strSendCmd = Protocol.CmdFrame((ushort)Protocol.m_enCmdType.Write, lsPktData);
            Console.WriteLine("正在发送第" + nSeq + "包升级数据");
            int nTimeout = 0;
            Protocol protocol = new Protocol();
            // There are at most three attempts. Success needs a reply that parses and carries
            // state code 0; a null read, a parse failure or a non-zero code all move on to the
            // next attempt.
            while (nTimeout < 3)
            {
                if (UpdataCancel)
                {
                    // Cancel is checked before every attempt, and returning here skips the
                    // spManager.Clear call at the end of the method.
                    return false;
                }

                spManager.SendcommandUP(strSendCmd);

                List<byte> lsData = spManager.ReadBinaryData();
                if (lsData != null)
                {
                    if (protocol.Parse_RetData(lsData))
                    {
                        if (protocol.m_ucRet_StateCode == 0)
                        {
                            Console.WriteLine("当前帧信息" + protocol.FrameInfo());
                            bRet = true;
                            break;
                        }
                    }
                    Console.WriteLine("第" + nSeq + "包升级数据返回ACK失败!" + "失败原因:状态码：" + protocol.m_ucRet_StateCode);

                }
                else
                {
                    Console.WriteLine("未捕获到升级返回，正在重试...");
                }

                nTimeout++;
            }
            // Runs after both success and three failed attempts.
            spManager.Clear();

            return bRet;
        }



        //重启
        private void uiButton12_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton12.Enabled = false;
            String command = "AT+REBOOT";
            // Reboot: no reply is read and there is no Monitoring bracket.
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);

            uiButton12.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //读取当前信道
        private void uiButton10_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton10.Enabled = false;
            string command = "AT+CHANNEL?";
            // No Readlines follows, so the reply appears only if the DataReceivedEvent path logs
            // it.
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            uiButton10.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }
        //锁定频点
        private void uiButton5_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton5.Enabled = false;
            if (chanel == 0)                      //开关为开
            {
                chanel = 1;                      // 关
                // The caption describes the state that this command just requested.
                uiButton5.Text = "信道自动选择:关";
                string command = "AT+CHANNEL=0,0";
                spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);

            }
            else if (chanel == 1)
            {
                chanel = 0;
                uiButton5.Text = "信道自动选择:开";
                string command = "AT+CHANNEL=0,1";
                spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);
            }
            uiButton5.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });


        }
        //切换信道
        private void uiButton11_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton11.Enabled = false;
            // A fixed command with no parameters taken from the UI.
            string command = "AT+CHANNEL=1";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            uiButton11.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //查询授权模式
        private void uiButton22_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton22.Enabled = false;
            spManager.Monitoring(false);
            List<string> lines = null;
            // Set before the query so that the code-driven uiSwitch3.Active change in the
            // continuation is not sent back to the device.
            ignoreSwitchEvent = true; // 防止 done 没完成就执行

            string command = "AT+AUTHEN_MODE?";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);
            lines = spManager.Readlines();
            AppendTextWithScrolling(lines);
            spManager.Monitoring(true);
            uiButton22.Enabled = true;
            // Runs stopTime ms later. The reply is checked for "1" before "2", so a first line
            // containing both is read as mode 1, and a reply with neither leaves authModel
            // unchanged.
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                // This is the only place that enables the device-control group.
                DeviceControl(true);
                if (lines.Count > 0 && lines[0].Contains("1"))//本地鉴权
                {
                    authModel = 1;
                    uiButton19.Text = "添加设备";
                    uiButton20.Text = "删除设备";
                    uiSwitch3.Active = false;
                }
                else if (lines.Count > 0 && lines[0].Contains("2"))//用户鉴权
                {
                    authModel = 2;
                    uiButton19.Text = "允许接入";
                    uiButton20.Text = "拒绝接入";
                    uiSwitch3.Active = true;
                }
                ignoreSwitchEvent = false; // the switch may not have changed, so no event cleared it
                uiButton22.Style = UIStyle.Gray;
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //选择鉴权模式
        private bool ignoreSwitchEvent = false;  // 添加一个布尔变量用来标记是否忽略Switch开关事件
        private void uiSwitch3_ValueChanged_1(object sender, bool value)
        {
            // Set by uiButton22_Click so that a switch change made from code is not echoed to the
            // device. It is cleared by the event it swallows, or after the reply is applied.
            if (ignoreSwitchEvent)
            {
                ignoreSwitchEvent = false;  // 重置标记
                return;
            }
            uiSwitch3.Enabled = false;
            // authModel and the button captions change before the command is sent, so they follow
            // the switch even if the device rejects it.
            if (value)//用户鉴权
            {
                authModel = 2;
                string command = "AT+AUTHEN_MODE=2";
                AppendTextWithScrollingSD(command);
                uiButton19.Text = "允许接入";
                uiButton20.Text = "拒绝接入";
                spManager.Sendcommand(command);
            }
            else//本地鉴权
            {
                authModel = 1;
                string command = "AT+AUTHEN_MODE=1";
                AppendTextWithScrollingSD(command);
                uiButton19.Text = "添加设备";
                uiButton20.Text = "删除设备";
                spManager.Sendcommand(command);
            }
            uiSwitch3.Enabled = true;
        }

        //获得device list
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            getDevice();
        }
        private void getDevice()
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiSymbolButton2.Enabled = false;
            spManager.Monitoring(false);
            // The list is emptied before the query, so a failed read leaves it showing at most the
            // placeholder.
            uiListBox1.Items.Clear();
            String command = "AT+DEV?";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);

            List<string> deviceInfo = spManager.Readlines();
            // With zero or one line, the placeholder entry is shown. Comma-bearing lines are still
            // added after it, so ["ESN1,0,60"] gives both the placeholder and "ESN1".
            if (deviceInfo.Count <= 1)
            {
                uiListBox1.Items.Add("当前无设备");
            }
            AppendTextWithScrolling(deviceInfo);

            foreach (string line in deviceInfo)
            {
                // 查找第一个逗号的位置
                int commaIndex = line.IndexOf(',');
                if (commaIndex != -1)
                {
                    // 截取到第一个逗号之前的所有字符
                    string result = line.Substring(0, commaIndex);
                    // Each entry is the text before the first comma. Lines without a comma, such
                    // as a bare OK, are skipped.
                    uiListBox1.Items.Add(result);
                }
                else
                {
                    continue;
                }
            }
            uiSymbolButton2.Enabled = true;
            spManager.Monitoring(true);
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }
        //设置设备时间
        private void uiButton16_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            // The box text is sent verbatim after AT+TIME=. An empty box sends nothing, but the
            // guard is still held.
            string time = uiTextBox4.Text;
            uiButton16.Enabled = false;
            if (!string.IsNullOrEmpty(time))
            {
                string command = "AT+TIME=" + time;
                spManager.Sendcommand(command);
                AppendTextWithScrollingSD(command);
            }
            uiButton16.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }

        //接入网关
        private void uiButton14_Click(object sender, EventArgs e)
        {
            if (isOperationInProgress)
            {
                return;
            }
            isOperationInProgress = true; // 设置标志为true，表示操作正在进行
            uiButton14.Enabled = false;
            // The gateway query is sent without reading a reply.
            String command = "AT+GWCONFIG?";
            spManager.Sendcommand(command);
            AppendTextWithScrollingSD(command);

            uiButton14.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 操作完成，设置标志为false
            });
        }


        //添加或者允许
        private void uiButton19_Click(object sender, EventArgs e)
        {
            if (spManager == null)
            {
                return;
            }
            string esn = uiTextBox11.Text;
            // Combo index 0 maps to 0, 1 to 2 and 2 to 3. No selection gives -1, which goes into
            // the command as is.
            int auth = uiComboBox5.SelectedIndex == 0 ? 0 :
                          uiComboBox5.SelectedIndex == 1 ? 2 :
                          uiComboBox5.SelectedIndex == 2 ? 3 :
                          -1;
            // The heartbeat item text is sent unchanged as the last field.
            string heartbeatPeriod = uiComboBox9.SelectedItem.ToString();


            if (authModel == 1 && !string.IsNullOrEmpty(esn))//本地鉴权
            {
                // With authModel 1 and ESN "ABC", this sends "AT+DEV=0,ABC,<auth>,<heartbeat>".
                // getDevice then refreshes the list unless the shared guard is held.
                string setting = $"AT+DEV=0,{esn},{auth},{heartbeatPeriod}";
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
                getDevice();
            }
            else if (authModel == 2 && !string.IsNullOrEmpty(esn))//用户鉴权
            {
                string setting = $"AT+DEV=2,{esn},{auth},{heartbeatPeriod}";
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
                getDevice();
            }
            // Both buttons turn gray even when nothing was sent because the ESN was empty or
            // authModel was 0.
            uiButton19.Style = UIStyle.Gray;
            uiButton20.Style = UIStyle.Gray;

        }

        //删除或者拒绝
        private void uiButton20_Click(object sender, EventArgs e)
        {
            String esn = uiTextBox11.Text;
            if (authModel == 1 && !string.IsNullOrEmpty(esn))//本地鉴权
            {
                // Removal sends only the ESN: sub-command 1 in local mode and 3 in user mode.
                string setting = "AT+DEV=1," + esn;
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
                getDevice();
            }
            else if (authModel == 2 && !string.IsNullOrEmpty(esn))//用户鉴权
            {
                string setting = "AT+DEV=3," + esn;
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
                getDevice();
            }
            uiButton19.Style = UIStyle.Gray;
            uiButton20.Style = UIStyle.Gray;

        }
        //发送CMD
        private void uiButton13_Click(object sender, EventArgs e)
        {
            string esn = uiTextBox11.Text;
            string cmd = uiTextBox8.Text;
            if (!string.IsNullOrEmpty(esn))
            {
                // The command text may be empty and is still sent. Only the ESN is required.
                string setting = "AT+ATCMD=" + esn + "," + cmd;
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
            }
        }

        //发送DATA
        private void uiButton21_Click(object sender, EventArgs e)
        {
            string esn = uiTextBox11.Text;
            string data = uiTextBox9.Text;
            // Integer division: "A1B2C3" gives 3 and an odd "ABC" gives 1. The text is not checked
            // for hex.
            int length = data.Length / 2;
            if (!string.IsNullOrEmpty(esn))
            {
                string setting = $"AT+SEND={esn},{length},{data}";
                spManager.Sendcommand(setting);
                AppendTextWithScrollingSD(setting);
            }
        }


        //更改所选设备ESN
        private void uiListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            String result = String.Empty;
            if (uiListBox1.SelectedItem != null && uiListBox1.SelectedIndex >= 0)
            {
                result = uiListBox1.SelectedItem.ToString();
            }
            // With no selection the ESN box is cleared. Selecting the "no device" placeholder
            // copies that text into the box as well.
            uiTextBox11.Text = result;
        }
    }

}
