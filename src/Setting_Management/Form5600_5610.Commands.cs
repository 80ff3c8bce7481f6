/*
 * Event handlers that configure serial-attached devices by sending AT commands and mapping the
 * text replies onto combo boxes. Handlers above the 5610 marker talk through spManager and report
 * in uiLabel1. Handlers below it use spManager2 and report in uiLabel7, and uiSwitch3 opens and
 * closes that port. Query handlers parse replies with regular expressions and select matching
 * items, while write handlers build commands from the current selections, so a query followed by a
 * write sends back what the device reported. Most handlers share the isOperationInProgress flag as
 * a re-entry guard and clear it only after a Task.Delay of stopTime, which uiSwitch3 takes from
 * the port's ReadTimeout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Sunny.UI;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Setting_Management
{
    public partial class Form5600_5610 : UIForm
    {
        /// <summary>
        /// Writes UART settings for each checked line (uiCheckBox1, uiCheckBox2) as one AT+UART
        /// command per line, then turns uiSwitch1 off after stopTime so the port is reopened with
        /// the new settings. Fields are joined as leading field, baud, "8", parity letter, stop
        /// bits; for example 115200, Even and 1 on the first line give "AT+UART=0,115200,8,E,1",
        /// and the second line uses "3" as its leading field.
        /// </summary>
        private void uiButton11_Click(object sender, EventArgs e)
    {
        // Guard shared with the other command handlers; a click while the flag is set does nothing
        // at all.
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton11.Enabled = false;
        roundprocess(200);
        // With neither line checked nothing is sent; the flag and button are restored at once
        // rather than after stopTime, and the button text reverts after one second.
        if (!uiCheckBox1.Checked && !uiCheckBox2.Checked)
        {
                uiButton11.Text = "串口未选";
                uiLabel1.Text = "串口未选";
            // TaskAwaiter.OnCompleted resumes on the captured UI synchronization context, so these
            // continuations can update controls directly.
            Task.Delay(1000).GetAwaiter().OnCompleted(() =>
            {
                    uiButton11.Text = "配置";
            });
            isOperationInProgress = false;
                uiButton11.Enabled = true;
            return;
        }

        List<string> rs232Params = new List<string>();
        if (uiCheckBox1.Checked)
        {
            rs232Params.Add("0");
            rs232Params.Add(uiComboBox5.SelectedItem.ToString());
            rs232Params.Add("8");
            // Parity names from the combo box become single letters: "None" to N, "Even" to E,
            // "Odd" to O; any other item text is passed through unchanged.
            rs232Params.Add(uiComboBox7.SelectedItem.ToString() == "None" ? "N" : (uiComboBox7.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox7.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox7.SelectedItem.ToString())));
            rs232Params.Add(uiComboBox6.SelectedItem.ToString());
            // Each line is sent as its own command and no reply is read here, unlike
            // uiButton4_Click on the second device.
            string uart = "AT+UART=" + string.Join(",", rs232Params);
            spManager.Sendcommand(uart);
        }
        List<string> rs485Params = new List<string>();
        if (uiCheckBox2.Checked)
        {
            rs485Params.Add("3");
            rs485Params.Add(uiComboBox8.SelectedItem.ToString());
            rs485Params.Add("8");
            rs485Params.Add(uiComboBox10.SelectedItem.ToString() == "None" ? "N" : (uiComboBox10.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox10.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox10.SelectedItem.ToString())));
            rs485Params.Add(uiComboBox9.SelectedItem.ToString());
            string uart = "AT+UART=" + string.Join(",", rs485Params);
            spManager.Sendcommand(uart);
        }
        //断开连接
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            // The flag is released only here, so no other guarded command can start until stopTime
            // has elapsed after the writes.
            isOperationInProgress = false; uiSwitch1.Active = false;
                uiLabel1.Text = "请根据新配置重新打开串口";
        });
    }
        /// <summary>
        /// Pushes the whole first-device configuration: radio settings through uiButton9_Click,
        /// then UART settings for both lines through uiButton11_Click. The success text is set
        /// unconditionally once both calls return.
        /// </summary>
        private void uiButton12_Click(object sender, EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
            uiButton12.Enabled = false;
        roundprocess(200);
            // Both lines are checked so uiButton11_Click sends AT+UART for each of them instead of
            // taking its early "not selected" return.
            uiCheckBox1.Checked = true; uiCheckBox2.Checked = true;
        // uiButton9_Click must run first: uiButton11_Click sets isOperationInProgress, and with
        // the flag set uiButton9_Click would return without sending anything.
        uiButton9_Click(sender, e);
        uiButton11_Click(sender, e);
            uiLabel1.Text = "同步配置成功";
        spManager.Monitorstar();
            uiButton12.Enabled = true;
    }

        //查询配置信息
        private void uiButton8_Click(object sender, System.EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        // Reads frequency and symbol settings from the first device and selects matching items in
        // uiComboBox11 and uiComboBox12. Each command's reply is read with ReadToEndSignal before
        // the next command is sent.
        isOperationInProgress = true;
            uiButton8.Enabled = false;
        spManager.Sendcommand("AT+FREQ?");
        string freq = spManager.ReadToEndSignal();
        spManager.Sendcommand("AT+SYMBOL?");
        string symbol = spManager.ReadToEndSignal();
        {
            // The greedy group captures everything between "DL:" and the last "0MHz"; a reply
            // "DL:470.30MHz" yields "470.3", which is then looked up in uiComboBox11.
            string freqPattern = "DL:(.*)0MHz";
            List<string> freqStringsToCheck = new List<string>();
            freqStringsToCheck.Add(freq);

            Regex freqRegex = new Regex(freqPattern);
            foreach (string str in freqStringsToCheck)
            {
                Match freqMatch = freqRegex.Match(str);
                if (freqMatch.Success && freqMatch.Groups.Count > 1)
                {
                    string extractedData = freqMatch.Groups[1].Value;

                    // FindString returns -1 when no item matches, in which case the current
                    // selection is kept.
                    int selectedIndex = uiComboBox11.FindString(extractedData);

                    if (selectedIndex != -1)
                    {
                        uiComboBox11.SelectedIndex = selectedIndex;
                    }
                }
            }

            // Captures the text between "UL:" and " kbps", so "UL:5.47 kbps" yields "5.47".
            string symbolPattern = "UL:(.*) kbps";

            List<string> symbolStringsToCheck = new List<string>();
            symbolStringsToCheck.Add(symbol);

            Regex symbolRegex = new Regex(symbolPattern);
            foreach (string str in symbolStringsToCheck)
            {
                Match symbolMatch = symbolRegex.Match(str);

                if (symbolMatch.Success)
                {
                    string extractedData = symbolMatch.Groups[1].Value;

                    // Unlike the frequency lookup, this accepts any item that contains the
                    // captured text, and the first such item in list order is selected.
                    var matchingItems = uiComboBox12.Items.Cast<string>()
                                            .Where(item => item.Contains(extractedData))
                                            .ToList();

                    if (matchingItems.Count > 0)
                    {
                        uiComboBox12.SelectedIndex = uiComboBox12.Items.IndexOf(matchingItems.First());
                    }
                    // The success text is shown whenever the symbol pattern matched, even if no
                    // item was selected; a reply that matches only the frequency pattern shows
                    // nothing.
                    if (extractedData != null)
                    {
                            uiButton8.Text = "查询成功";
                            uiLabel1.Text = "查询成功";
                          Task.Delay(1000).GetAwaiter().OnCompleted(() =>
                       {
                                uiButton8.Text = "查询";
                       });
                    }
                }
            }
        }
            // The button comes back immediately, but the guard flag stays set until stopTime has
            // passed.
            uiButton8.Enabled = true;
        spManager.Monitorstar();
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });
    }

        //修改信息
        private void uiButton9_Click(object sender, System.EventArgs e)
    {
        // Writes the selected frequency and symbol settings to the first device. It does not set
        // isOperationInProgress itself, which lets uiButton12_Click call it before
        // uiButton11_Click; it still clears the flag after stopTime.
        if (isOperationInProgress)
        {
            return;
        }
            uiButton9.Enabled = false;
        roundprocess(200);
        // The frequency is sent as the combo box's index, not its text; index 5 sends "AT+FREQ=5".
        string selectedFrequency = "AT+FREQ=" + uiComboBox11.SelectedIndex; //字符串加数字是可行的，因为字符串与数字进行拼接时，数字会被隐式地转换为对应的字符串表示，然后两个字符串进行拼接。
        // Indexes 0, 1 and 2 map to the codes "00", "03" and "05", so index 1 sends
        // "AT+SYMBOL=03,03"; any other index sends the literal text "default_value" in place of a
        // code.
        string symbol = "AT+SYMBOL=03," + (uiComboBox12.SelectedIndex == 0 ? "00" : (uiComboBox12.SelectedIndex == 1 ? "03" : (uiComboBox12.SelectedIndex == 2 ? "05" : "default_value")));
        string receivedFreqData = null; // 声明receivedData变量
        string receivedSymbolData = null; // 声明receivedData变量
        {
            spManager.Sendcommand(selectedFrequency);
            receivedFreqData = spManager.ReadToEndSignal();
            spManager.Sendcommand(symbol);
            receivedSymbolData = spManager.ReadToEndSignal();
            // If either read returned null, no success text is shown, and the button is still
            // re-enabled below.
            if (receivedFreqData != null && receivedSymbolData != null)
            {

                // Success is shown only if both commands returned OK.
                if (receivedFreqData.Contains("OK") && receivedSymbolData.Contains("OK"))
                {
                        uiButton9.Text = "配置成功";
                    uiLabel1.Text = "配置成功";
                    Task.Delay(1000).GetAwaiter().OnCompleted(() =>
                   {
                            uiButton9.Text = "配置";
                   });

                }
            }

        }
            uiButton9.Enabled = true;
        spManager.Monitorstar();

        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });


    }

        /// <summary>
        /// Toggles Form3, creating it on first use or after it has been disposed. Showing or hiding
        /// it also calls Monitorstar or Monitorstop on each manager whose switch is active:
        /// uiSwitch1 for spManager and uiSwitch3 for spManager2.
        /// </summary>
        private void uiButton2_Click(object sender, System.EventArgs e)
    {
        if (form3Instance == null || form3Instance.IsDisposed)
        {
            // 创建窗体实例
            form3Instance = new Form3(this);
        }
        // 检查窗体是否正在显示
        if (!form3Instance.Visible)
        {
                         form3Instance.Show();

            if (uiSwitch1.Active)
            {
                spManager.Monitorstar();
            }
            if (uiSwitch3.Active)
            {
                spManager2.Monitorstar();
            }
            // form3 当前未显示，通过调用 Show 来使其可见
        }
        else
        {
            form3Instance.Hide();

            if (uiSwitch1.Active)
            {
                spManager.Monitorstop();
            }
            if (uiSwitch3.Active)
            {
                spManager2.Monitorstop();
            }
        }

    }

        /// <summary>
        /// Resets the first device: Form3 is closed, the first twelve combo boxes go back to index
        /// 0, AT+DEF is sent, and the UI is left disconnected with controls disabled. This handler
        /// does not consult isOperationInProgress.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
    {
            uiButton1.Enabled = false;
            if (form3Instance != null && !form3Instance.IsDisposed)
            {
                form3Instance.Close();
            }

        // 将所有 UIComboBox 控件的 SelectedIndex 设置为默认值（通常是 0）
        for (int i = 0; i < 12; i++)
        {
            // Names are built as "uicomboBox1" through "uicomboBox12"; Find also searches child
            // containers, and a name that is missing or not a UIComboBox is skipped.
            string controlName = "uicomboBox" + (i + 1).ToString();
            var control = this.Controls.Find(controlName, true).FirstOrDefault();
            if (control is Sunny.UI.UIComboBox comboBox)
            {
                comboBox.SelectedIndex = 0;  // 设置为默认值
            }
        }

        spManager.Sendcommand("AT+DEF");
        // Only one reply line is read and checked for "OK"; when it lacks "OK", Monitorstar is
        // called instead of showing the success text.
        if (spManager.Readline().Contains("OK"))
        {
                uiButton1.Text = "重置成功";
              Task.Delay(1000).GetAwaiter().OnCompleted(() =>
           {
                    uiButton1.Text = "恢复出厂设置";
           });
        }
        else
        {
            spManager.Monitorstar();
        }

        // The list box is cleared and uiSwitch1 turned off whether or not the reset reply
        // contained "OK".
        uiListBox2.Items.Clear();
            uiSwitch1.Active = false;  
            uiButton1.Enabled = true;

        SetControlsEnabled(false);


    }

        // 5610

        private void uiSwitch3_ValueChanged_1(object sender, bool value)
    {
            // Opens or closes spManager2's port as uiSwitch3 is toggled; the switch is disabled
            // until the handler finishes, so the user cannot toggle it again mid-way.
            uiSwitch3.Enabled = false;
        if (value) // 通信开关已开启
        {

                uiLabel7.Text = "串口初始化中";
            // Form3 drops its handlers and reloads its manager before a port is opened, since
            // uiButton18_Click assigns new SerialPortManager instances to spManager2.
            if (form3Instance != null && !form3Instance.IsDisposed)
            {
                    form3Instance.UnsubscribeSerialPortManagerEvents();// 取消订阅与原 SerialPortManager 对象相关的事件处理程序
                    form3Instance.ReloadSerialPortManager(); // 在 form3 中更新 SerialPortManager 对象
            }

            string[] portNames = SerialPort.GetPortNames(); // 获取电脑所有串口
            // The list order is port, baud, "8" data bits, then uiComboBox23 and uiComboBox24, the
            // same five-entry layout uiButton18_Click builds, where the fourth and fifth entries
            // are "One" and "None".
            List<string> paramList = new List<string>(); // 创建一个包含输入参数的列表
            paramList.Add(uiComboBox21.SelectedItem.ToString());
            paramList.Add(uiComboBox22.SelectedItem.ToString());
            paramList.Add("8");
            paramList.Add(uiComboBox23.SelectedItem.ToString());
            paramList.Add(uiComboBox24.SelectedItem.ToString());
            Console.WriteLine(string.Join(", ", paramList));
            // The selected name must be among the ports present right now; the "串口未连接" placeholder
            // from uiComboBox21_DropDown never is, so it leads to the else branch.
            if (portNames.Contains(uiComboBox21.SelectedItem))
            {
                // If the port is already open, nothing in this branch runs and the label keeps its
                // initialising text.
                if (!spManager2.SeriesPortsIsOpen())
                {

                    spManager2.OpenPort(paramList); // 打开串口
                    // stopTime, the delay the handlers wait before clearing isOperationInProgress,
                    // is taken from this port's ReadTimeout.
                    stopTime = spManager2.ReadTimeout;
                    SetControlsEnabled1(true);
                        uiPanel2.Visible = false;
                    // AT+MODE acts as a probe: any reply line counts as success, and only then is
                    // AT+EUI? sent and its first reply line shown in uiLabel8.
                    spManager2.Sendcommand("AT+MODE");
                    if (spManager2.Readlines().Count > 0)
                    {
                        spManager2.Sendcommand("AT+EUI?");

                        var receivedData1 = spManager2.Readlines();

                        if (receivedData1.Count > 0)
                        {
                                uiLabel7.Text = "串口已打开";
                                uiLabel8.Text = receivedData1[0];
                        }

                        spManager2.Monitorstar();

                    }
                    else
                    {
                        // With no reply to the probe, the switch is turned off and the second
                        // device's controls are disabled.
                        uiSwitch3.Active = false; // 手动设置为关闭
                            uiLabel7.Text = "连接超时请检查串口设置";
                        SetControlsEnabled1(false);
                    }

                }
            }
            else
            {
                SetControlsEnabled1(false);
                    uiLabel7.Text = "请插入串口并刷新";
            }
        }
        else
        {
            if (spManager2.SeriesPortsIsOpen())
            {
                spManager2.ClosePort();
            }
                uiLabel7.Text = "串口已关闭";
            SetControlsEnabled1(false);
        }
            uiSwitch3.Enabled = true;
    }


        /// <summary>
        /// Finds the device's baud rate by trying each candidate with 8 data bits, one stop bit and
        /// no parity, stopping at the first rate where AT+MODE gets a reply. 9600 is tried first,
        /// then the other rates in ascending order.
        /// </summary>
        private void uiButton18_Click(object sender, EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton18.Enabled = false;
        // The switch is turned off and the port closed first, because the scan reopens the same
        // port at each rate.
        uiSwitch3.Active = false;
        if (spManager2.SeriesPortsIsOpen())
        {
            spManager2.ClosePort();
        }
        // 获取串口列表
        string[] portNames = SerialPort.GetPortNames();

        // 检查用户是否选择了串口
        if (uiComboBox21.SelectedItem == null || !portNames.Contains(uiComboBox21.SelectedItem))
        {
            MessageBox.Show("请选择一个串口。", "串口为空", MessageBoxButtons.OK, MessageBoxIcon.Error);
            isOperationInProgress = false;
                uiButton18.Enabled = true;
            return;
        }

        string _comName = uiComboBox21.SelectedItem.ToString();
        List<string> baudRates = new List<string>{
        "9600",  "1200", "2400", "4800", "19200", "38400", "57600", "115200"
        };
        bool foundWorkingSettings = false;
        foreach (string baudRate in baudRates)
        {

            // 构建串口设置列表
            List<string> connectionSettings = new List<string>
        {
            _comName,
            baudRate,
            "8",
            "One",
            "None"
        };

            // Each attempt uses a fresh SerialPortManager assigned to spManager2, so after the
            // loop spManager2 is the last attempt's instance; the loop closes every port it
            // opened.
            spManager2 = new SerialPortManager();
            spManager2.FindPort(connectionSettings);

            if (spManager2.SeriesPortsIsOpen())
            {
                spManager2.Sendcommand("AT+MODE");
                if (spManager2.Readlines().Count > 0)
                {
                    // 使用正在尝试的波特率
                    Console.WriteLine("当前波特率为" + baudRate);
                        uiLabel7.Text = "当前波特率为" + baudRate;
                    MessageBox.Show("当前波特率为" + baudRate, "串口波特率查询结果", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The found rate is selected in uiComboBox22, so turning uiSwitch3 on
                    // afterwards opens the port at that rate.
                    int selectedIndex1 = uiComboBox22.FindString(baudRate);
                    if (selectedIndex1 != -1)
                    {
                        uiComboBox22.SelectedIndex = selectedIndex1;
                    }
                    foundWorkingSettings = true;
                    spManager2.ClosePort(); // 关闭串口
                    break;
                }
                spManager2.ClosePort(); // 关闭串口

            }

            if (foundWorkingSettings)
            {
                break;
            }
        }
        if (!foundWorkingSettings)
        {
            // 如果没有找到工作的串口设置，显示相应信息
            MessageBox.Show("无法找到工作的串口设置。", "检查结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // The button is re-enabled at once while the flag clears only after stopTime.
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;
        });
            uiButton18.Enabled = true;
    }







        //查询配置信息
        private void uiButton14_Click(object sender, System.EventArgs e)
    {
        // Reads the second device's frequency: AT+FREQ? is sent and exactly three reply lines are
        // read, each tested against the pattern, with the success text shown for any line whose
        // capture matches an item in uiComboBox13.
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton14.Enabled = false;
        roundprocess2(200);
        spManager2.Sendcommand("AT+FREQ?");
        string line1 = spManager2.Readline();
        string line2 = spManager2.Readline();
        string line3 = spManager2.Readline();
        List<string> freqLines = new List<string>();
        freqLines.Add(line1);
        freqLines.Add(line2);
        freqLines.Add(line3);
        {

            // Same greedy pattern as the first device: everything from "DL:" to the last "0MHz",
            // so "DL:470.30MHz" gives "470.3".
            string freqPattern = "DL:(.*)0MHz";

            Regex freqRegex = new Regex(freqPattern);
            foreach (string str in freqLines)
            {
                Match freqMatch = freqRegex.Match(str);
                if (freqMatch.Success)
                {
                    string extractedData = freqMatch.Groups[1].Value;

                    int selectedIndex2 = uiComboBox13.FindString(extractedData);

                    if (selectedIndex2 != -1)
                    {
                        uiComboBox13.SelectedIndex = selectedIndex2;
                            uiButton14.Text = "查询成功";
                        uiLabel7.Text = "查询成功";
                        Task.Delay(1000).GetAwaiter().OnCompleted(() =>
                     {
                                uiButton14.Text = "查询";
                     });
                    }
                }
            }

        }
        spManager2.Monitorstar();
            uiButton14.Enabled = true;
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });

    }

        //修改信息
        private void uiButton15_Click(object sender, System.EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton15.Enabled = false;
        roundprocess2(200);
        int freq = uiComboBox13.SelectedIndex;
        // The selected index is snapped down within blocks of 50: the remainder is rounded down to
        // a multiple of 4 and capped at 44. Index 137 gives group 2, remainder 37, rounded 36, so
        // 136 is sent; index 47 is capped to 44; index 3 becomes 0.
        int groupIndex = freq / 50;

        int remainder = freq % 50;
        int roundedFreq = groupIndex * 50 + (remainder < 44 ? (remainder / 4) * 4 : 44);

        string receivedFreqData = null; // 声明receivedData变量
        string receivedFreqData2 = null; // 声明receivedData变量
        {
            // The command carries the rounded index, not the item text, for example
            // "AT+FREQ=DL,136".
            spManager2.Sendcommand("AT+FREQ=DL," + roundedFreq);
            receivedFreqData = spManager2.Readline();
            receivedFreqData2 = spManager2.Readline();
            if (receivedFreqData != null && receivedFreqData2 != null)
            {

                // Two lines are read, both must be non-null, and either one containing "OK" counts
                // as success.
                if (receivedFreqData.Contains("OK") || receivedFreqData2.Contains("OK"))
                {
                        uiButton15.Text = "配置成功";
                    uiLabel7.Text = "配置成功";
                    Task.Delay(1000).GetAwaiter().OnCompleted(() =>
                   {
                            uiButton15.Text = "配置";
                   });
                }
            }

        }
        spManager2.Monitorstar();
            uiButton15.Enabled = true;
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });
    }

        //查询配置信息
        private void uiButton16_Click(object sender, System.EventArgs e)
    {
        // Queries both UART lines of the second device with AT+UART?, reads four reply lines, and
        // selects baud, stop bits and parity in uiComboBox15 to 17 for the line reported as RS232
        // and uiComboBox18 to 20 for RS485.
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton16.Enabled = false;
        roundprocess2(200);

        spManager2.Sendcommand("AT+UART?");
        string uart1 = spManager2.Readline();
        string uart2 = spManager2.Readline();
        string uart3 = spManager2.Readline();
        string uart4 = spManager2.Readline();
        List<string> uartLines = new List<string>();
        uartLines.Add(uart1);
        uartLines.Add(uart2);
        uartLines.Add(uart3);
        uartLines.Add(uart4);

        // 定义正则表达式模式
        string regexPattern = @"RS(\d+):\s*baud: (.*?),\s*dataBit: (\d+),\s*check: (.*?),\s*stop: (\d+)";

        // 创建存储提取数据的字符串数组
        List<string> dataList232 = new List<string>();
        List<string> dataList485 = new List<string>();

        // 使用正则表达式提取数据
        Regex regex = new Regex(regexPattern);
        foreach (string str in uartLines)
        {
            Match match = regex.Match(str);
            if (match.Success)
            {
                // Lines whose number after "RS" is anything other than 232 or 485 are ignored.
                if (match.Groups[1].Value == "232")
                {
                    // 提取波特率、数据位、检验位和停止位数据
                    for (int i = 2; i <= 5; i++)
                    {
                        dataList232.Add(match.Groups[i].Value);
                        Console.WriteLine(match.Groups[i].Value);
                    }
                }
                if (match.Groups[1].Value == "485")
                {
                    for (int i = 2; i <= 5; i++)
                    {
                        dataList485.Add(match.Groups[i].Value);
                        Console.WriteLine(match.Groups[i].Value);
                    }
                }
            }
        }
        // Four entries mean a full line was parsed; if the same line matched twice, the first
        // occurrence's values are used. Data bits at index 1 are not applied to any control.
        if (dataList232.Count >= 4)
        {
            string baud = dataList232[0].Replace(" ", "");
            string check = dataList232[2];

            string stop = dataList232[3];

            int selectedIndex2 = uiComboBox15.FindString(baud);

            if (selectedIndex2 != -1)
            {
                uiComboBox15.SelectedIndex = selectedIndex2;
            }
            // The parity letter is mapped back to the combo box text; a letter other than N, E or
            // O becomes an empty string.
            string txtCheck = check == "N" ? "None" : (check == "E" ? "Even" : (check == "O" ? "Odd" : ""));
            // 设置uiComboBox16的选中项为stop
            int selectedIndex3 = uiComboBox16.FindString(stop);

            if (selectedIndex3 != -1)
            {
                uiComboBox16.SelectedIndex = selectedIndex3;
            }
            // 设置uiComboBox17的选中项为txtCheck
            int selectedIndex4 = uiComboBox17.FindString(txtCheck);

            if (selectedIndex4 != -1)
            {
                uiComboBox17.SelectedIndex = selectedIndex4;
            }
        }
        if (dataList485.Count >= 4)
        {
            string baud = dataList485[0].Replace(" ", "");
            string check = dataList485[2];

            string stop = dataList485[3];


            int selectedIndex2 = uiComboBox18.FindString(baud);
            if (selectedIndex2 != -1)
            {
                uiComboBox18.SelectedIndex = selectedIndex2;
            }
            string txtCheck = check == "N" ? "None" : (check == "E" ? "Even" : (check == "O" ? "Odd" : ""));
            // 设置uiComboBox19的选中项为stop
            int selectedIndex3 = uiComboBox19.FindString(stop);

            if (selectedIndex3 != -1)
            {
                uiComboBox19.SelectedIndex = selectedIndex3;
            }
            // 设置uiComboBox20的选中项为txtCheck
            int selectedIndex4 = uiComboBox20.FindString(txtCheck);

            if (selectedIndex4 != -1)
            {
                uiComboBox20.SelectedIndex = selectedIndex4;
            }
                // The success text is set only in the RS485 branch, so a reply with only an RS232
                // line fills the controls without showing it.
                uiButton16.Text = "查询成功";
            uiLabel7.Text = "查询成功";
            Task.Delay(1000).GetAwaiter().OnCompleted(() =>
           {
                    uiButton16.Text = "查询";
           });
        }

        spManager2.Monitorstar();
            uiButton16.Enabled = true;
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });
    }


        /// <summary>
        /// Second-device counterpart of uiButton11_Click, using uiCheckBox3 and uiCheckBox4,
        /// uiComboBox15 to 20 and spManager2. No replies are read; after stopTime uiSwitch3 is
        /// turned off so the port is reopened with the new settings.
        /// </summary>
        private void uiButton17_Click(object sender, System.EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton17.Enabled = false;
        roundprocess2(200);
        if (!uiCheckBox3.Checked && !uiCheckBox4.Checked)
        {
                uiButton17.Text = "串口未选";
            Task.Delay(1000).GetAwaiter().OnCompleted(() =>
            {
                    uiButton17.Text = "配置";

            });
            isOperationInProgress = false;
                uiButton17.Enabled = true;
            return;
        }

        List<string> rs232Params = new List<string>();
        if (uiCheckBox3.Checked)
        {
            rs232Params.Add("0");
            rs232Params.Add(uiComboBox15.SelectedItem.ToString());
            rs232Params.Add("8");
            rs232Params.Add(uiComboBox17.SelectedItem.ToString() == "None" ? "N" : (uiComboBox17.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox17.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox17.SelectedItem.ToString())));
            rs232Params.Add(uiComboBox16.SelectedItem.ToString());
            string uart = "AT+UART=" + string.Join(",", rs232Params);
            spManager2.Sendcommand(uart);
        }
        List<string> rs485Params = new List<string>();
        if (uiCheckBox4.Checked)
        {
            rs485Params.Add("3");
            rs485Params.Add(uiComboBox18.SelectedItem.ToString());
            rs485Params.Add("8");
            rs485Params.Add(uiComboBox20.SelectedItem.ToString() == "None" ? "N" : (uiComboBox20.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox20.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox20.SelectedItem.ToString())));
            rs485Params.Add(uiComboBox19.SelectedItem.ToString());
            string uart = "AT+UART=" + string.Join(",", rs485Params);
            spManager2.Sendcommand(uart);
        }
        //断开连接
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            uiSwitch3.Active = false;
                uiLabel7.Text = "请根据新配置重新打开串口";
            isOperationInProgress = false;
        });
    }
        /// <summary>
        /// Writes the frequency through uiButton15_Click, then both UART lines, reading each reply;
        /// success is reported on uiButton17 only when both replies contain "OK".
        /// </summary>
        private void uiButton4_Click(object sender, System.EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        // uiButton15_Click runs while the flag is still clear, so its own guard passes; it sets
        // the flag itself, and this handler then sets it again and carries on.
        uiButton15_Click(sender, e);
        isOperationInProgress = true;
            uiButton4.Enabled = false;
        roundprocess2(200);
        // Both boxes are checked first, so both AT+UART commands below are always sent.
        uiCheckBox3.Checked = true; uiCheckBox4.Checked = true;
        string reply232 = null, reply485 = null;
        List<string> rs232Params = new List<string>();
        if (uiCheckBox3.Checked)
        {
            rs232Params.Add("0");
            rs232Params.Add(uiComboBox15.SelectedItem.ToString());
            rs232Params.Add("8");
            rs232Params.Add(uiComboBox17.SelectedItem.ToString() == "None" ? "N" : (uiComboBox17.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox17.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox17.SelectedItem.ToString())));
            rs232Params.Add(uiComboBox16.SelectedItem.ToString());
            string uart = "AT+UART=" + string.Join(",", rs232Params);
            spManager2.Sendcommand(uart);
            // A reply is read only while the port is open; otherwise it stays null and the success
            // text is not shown.
            if (spManager2.SeriesPortsIsOpen())
            {
                reply232 = spManager2.ReadToEndSignal();

            }
        }
        List<string> rs485Params = new List<string>();
        if (uiCheckBox4.Checked)
        {
            rs485Params.Add("3");
            rs485Params.Add(uiComboBox18.SelectedItem.ToString());
            rs485Params.Add("8");
            rs485Params.Add(uiComboBox20.SelectedItem.ToString() == "None" ? "N" : (uiComboBox20.SelectedItem.ToString() == "Even" ? "E" : (uiComboBox20.SelectedItem.ToString() == "Odd" ? "O" : uiComboBox20.SelectedItem.ToString())));
            rs485Params.Add(uiComboBox19.SelectedItem.ToString());
            string uart = "AT+UART=" + string.Join(",", rs485Params);
            spManager2.Sendcommand(uart);
            if (spManager2.SeriesPortsIsOpen())
            {
                reply485 = spManager2.ReadToEndSignal();

            }
        }
        if (reply232 != null && reply232.Contains("OK") && reply485 != null && reply485.Contains("OK"))
        {
                uiButton17.Text = "配置成功";
            uiLabel7.Text = "配置成功";
            Task.Delay(1000).GetAwaiter().OnCompleted(() =>
           {
                    uiButton17.Text = "配置";
           });
        }
        spManager2.Monitorstar();
            uiButton4.Enabled = true;
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });
    }

        /// <summary>
        /// Second-device reset: Form3 is closed, combo boxes named "uicomboBox13" through
        /// "uicomboBox24" go back to index 0, and AT+DEF is sent only when the port is open.
        /// Controls are disabled and uiSwitch3 turned off in every case.
        /// </summary>
        private void uiButton21_Click(object sender, System.EventArgs e)
    {
            uiButton21.Enabled = false;
        if (form3Instance != null && !form3Instance.IsDisposed)
        {
            form3Instance.Close();
        }
        // i runs from 12 to 23 and the name uses i + 1, giving 13 to 24.
        for (int i = 12; i < 24; i++)
        {
            string controlName = "uicomboBox" + (i + 1).ToString();
            var control = this.Controls.Find(controlName, true).FirstOrDefault();
            if (control is Sunny.UI.UIComboBox comboBox)
            {
                comboBox.SelectedIndex = 0;  // 设置为默认值
            }
        }
        if (spManager2.SeriesPortsIsOpen())
        {
            spManager2.Sendcommand("AT+DEF");
            // Two reply lines are read and only the first is checked for "OK"; the second is read
            // and discarded.
            string reply = spManager2.Readline();
            spManager2.Readline();
            if (reply.Contains("OK"))
            {
                    uiButton21.Text = "重置成功";
                 Task.Delay(1000).GetAwaiter().OnCompleted(() =>
               {
                        uiButton21.Text = "恢复出厂设置";
               });
            }
        }
        SetControlsEnabled1(false);
        uiSwitch3.Active = false;
    }

   

        /// <summary>
        /// Refills the first port list from the ports present each time it drops down and selects
        /// the first one; with no ports, a "串口未连接" placeholder is added so the box always has an
        /// item to select.
        /// </summary>
        private void uiComboBox1_DropDown(object sender, EventArgs e)
    {
        string[] ports = SerialPort.GetPortNames();

        // 清除previous列表项
        uiComboBox1.Items.Clear();

        // 添加新的可用COM接口号
        if (ports.Length > 0)
        {
            for (int i = 0; i < ports.Length; i++)
            {
                uiComboBox1.Items.Add(ports[i]);
            }
            uiComboBox1.SelectedIndex = 0;  // 设置默认选中项
        }
        else
        {
            uiComboBox1.Items.Add("串口未连接");
            uiComboBox1.SelectedIndex = 0;
        }
    }

        /// <summary>
        /// Same refresh for uiComboBox21, the port list used by spManager2; its placeholder is
        /// turned away later by the GetPortNames checks in uiSwitch3_ValueChanged_1 and
        /// uiButton18_Click.
        /// </summary>
        private void uiComboBox21_DropDown(object sender, EventArgs e)
    {
        string[] ports = SerialPort.GetPortNames();

        // 清除previous列表项
        uiComboBox21.Items.Clear();

        // 添加新的可用COM接口号
        if (ports.Length > 0)
        {
            for (int i = 0; i < ports.Length; i++)
            {
                uiComboBox21.Items.Add(ports[i]);
            }
            uiComboBox21.SelectedIndex = 0;  // 设置默认选中项
        }
        else
        {
            uiComboBox21.Items.Add("串口未连接");
            uiComboBox21.SelectedIndex = 0;
        }
    }

        /// <summary>
        /// Reports the second device's network-join state from the first reply line to AT+JOIN?; a
        /// second line is read and dropped.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
    {
        if (isOperationInProgress)
        {
            return;
        }
        isOperationInProgress = true;
            uiButton3.Enabled = false;
        // status starts empty, so with the port closed none of the checks below match and the
        // label is left unchanged.
        string status = string.Empty;
        if (spManager2.SeriesPortsIsOpen())
        {
            spManager2.Sendcommand("AT+JOIN?");
            status = spManager2.Readline();
            spManager2.Readline();
        }
        // "unjoined" must be tested before "joined" because it contains "joined" as a substring,
        // while "joining" does not.
        if (status.Contains("joining"))
        {
                uiLabel7.Text = "设备入网中";
        }
        else if (status.Contains("unjoined"))
        {
                uiLabel7.Text = "设备未入网";
        }
        else if (status.Contains("joined"))
        {
                uiLabel7.Text = "设备入网成功";
        }
        Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
        {
            isOperationInProgress = false;

        });
        // Monitorstar is called even when the port was closed and no command was sent.
        spManager2.Monitorstar();
            uiButton3.Enabled = true;

    }

        /// <summary>
        /// Selects a zip upgrade package. The upgrade fields are cleared before the dialog opens,
        /// so cancelling leaves no earlier selection behind. On OK the path is shown in uiLabel12,
        /// stored in strUpgradeFileFullName and passed to ProcessSelectedFile.
        /// </summary>
        private void uiButton22_Click(object sender, EventArgs e)
    {
            strUpgradeFileFullName = null;
            moduleFile = null;
            moduleVerText = null;
            mcuFile = null;
            mcuFileVerText = null;


            uiLabel12.Text = "更新程序地址：";
        using (OpenFileDialog openFileDialog = new OpenFileDialog())
        {
            openFileDialog.Filter = "Zip files (*.zip)|*.zip";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedFile = openFileDialog.FileName;
                    uiLabel12.Text = selectedFile;
                    strUpgradeFileFullName = selectedFile;

                    ProcessSelectedFile(selectedFile);

            }
        }
    }
    }
}
