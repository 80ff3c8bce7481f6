/*
 * Reads and writes a device's settings over a serial port with text AT commands. The first port
 * (spManager) is opened or closed by uiSwitch1 and can have its baud rate found by trying each
 * rate in turn. While it is open, the handlers list, add and delete terminal devices and read the
 * RS232/RS485 settings. A second manager (spManager2) and its controls are created, disabled and
 * released here too. The handlers share one debounce flag, which is cleared after a delay taken
 * from the port's read timeout, and two timers that animate the progress rings. Closing the form
 * closes both ports and exits the application.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Setting_Management
{
    public partial class Form5600_5610 : UIForm
    {
        /// <summary>
        /// Manager for the configuration port. uiButton13_Click replaces it with a new instance for
        /// every baud rate it tries, so after a scan it holds the last instance tried.
        /// </summary>
        public SerialPortManager spManager;
        /// <summary>
        /// Second port manager. In this form it is only created on load and closed and released in
        /// Form_Closed.
        /// </summary>
        public SerialPortManager spManager2;
        /// <summary>
        /// Public so the owner can set it. After every toggle of uiSwitch1 this Form3 is told to
        /// drop its serial events and reload the manager.
        /// </summary>
        public Form3 form3Instance = null; // 用于保存Form3的实例

        /// <summary>
        /// Shared by uiButton13, uiButton5, uiButton6 and uiButton10. Each sets it at the start and
        /// clears it after a delay, so any click on those buttons inside that window is ignored.
        /// </summary>
        private bool isOperationInProgress = false;//用于防抖的标志位

        /// <summary>
        /// Percent added to uiRoundProcess1 on each timer1 tick; roundprocess computes it.
        /// </summary>
        private int stepValueForRoundProcess;//滚动条步值
        /// <summary>
        /// Debounce release delay in milliseconds. It starts at 400 and is replaced by
        /// spManager.ReadTimeout each time uiSwitch1 opens the port.
        /// </summary>
        private int stopTime = 400;//延时

        /// <summary>
        /// Holds the baud rate chosen in uiComboBox2 when uiSwitch1 opens the port.
        /// </summary>
        private string baudrate;//波特率保存

        /// <summary>
        /// Keeps at most one Form2 open at a time. Its FormClosed handler sets this back to null.
        /// </summary>
        private Form2 form2Instance = null;//保存Form2的实例


        /// <summary>
        /// ///////升级界面
        /// </summary>

        private int stepValueForRoundProcess2;//滚动条步值
        /// <summary>
        /// Fields for the upgrade tab.
        /// </summary>
        private string strUpgradeFileFullName;
        private int updateMode; // 升级类型
        private string moduleFile; // 模组升级文件
        private string moduleVerText; // 模组超级终端最小版本限制
        private string mcuFile; // MCU升级文件
        private string mcuFileVerText; // MCU升级文件版本
        private string mcuTp5600File; // MCU升级文件的234型号适应号
        /// <summary>
        /// Subfolder of the user's temp directory.
        /// </summary>
        private string zipTargetPath = Path.Combine(Path.GetTempPath(), "dtu-config-extract"); // 解压目标文件夹路径
        /// <summary>
        /// A file name that starts with V and has five underscore-separated parts before .bin. For
        /// example, "V1_a_b_c_d.bin" gives the groups 1, a, b, c and d. The groups are lazy, so any
        /// extra underscores end up in the last group.
        /// </summary>
        private string patternModule = @"V(.+?)_(.+?)_(.+?)_(.+?)_(.+?)\.bin";
        /// <summary>
        /// Splits a .bin name at its first two underscores. "a_b_c.bin" gives a, b, c, and
        /// "a_b_c_d.bin" gives a, b, "c_d".
        /// </summary>
        private string patternMCU = @"(.*?)_(.*?)_(.*?)\.bin";
        private bool stopUpdate = false;
        private bool updataStaute = false;
        private int packetCount = 0;
        private int waitTime =0;

        /// <summary>
        /// Control roles follow from the handlers. uiComboBox1–4 pick the port, baud rate, stop
        /// bits and parity for spManager, and uiSwitch1 opens it. uiComboBox5–7 show the RS232
        /// baud, stop and parity, and 8–10 show the same for RS485. uiComboBox21–24 and uiSwitch3
        /// mirror 1–4 and uiSwitch1 for the second port.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private UITabControl uiTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private UIRoundProcess uiRoundProcess2;
        private UIComboBox uiComboBox20;
        private UIComboBox uiComboBox19;
        private UIButton uiButton17;
        private UIButton uiButton16;
        private UIComboBox uiComboBox18;
        private UIButton uiButton15;
        private UIButton uiButton14;
        private UIComboBox uiComboBox17;
        private UIMarkLabel uiMarkLabel5;
        private UIComboBox uiComboBox16;
        private UIMarkLabel uiMarkLabel4;
        private UIComboBox uiComboBox15;
        private UILabel uiLabel3;
        private UIButton uiButton4;
        private UILabel uiLabel2;
        private UICheckBox uiCheckBox4;
        private UICheckBox uiCheckBox3;
        private UIComboBox uiComboBox13;
        private UILabel uiLabel7;
        private UISwitch uiSwitch3;
        private UIComboBox uiComboBox24;
        private UIComboBox uiComboBox23;
        private UIComboBox uiComboBox22;
        private UIButton uiButton18;
        private UIComboBox uiComboBox21;
        private UIButton uiButton5;
        private UIComboBox uiComboBox10;
        private UIButton uiButton6;
        private UILabel uiLabel1;
        private UIButton uiButton7;
        private UIComboBox uiComboBox9;
        private UIComboBox uiComboBox3;
        private UIButton uiButton8;
        private UIComboBox uiComboBox2;
        private UIButton uiButton9;
        private UIComboBox uiComboBox5;
        private UIButton uiButton11;
        private UISwitch uiSwitch1;
        private UIButton uiButton10;
        private UIComboBox uiComboBox4;
        private UIMarkLabel uiMarkLabel1;
        private UIComboBox uiComboBox6;
        private UIMarkLabel uiMarkLabel2;
        private UIComboBox uiComboBox7;
        private UIMarkLabel uiMarkLabel3;
        private UIListBox uiListBox2;
        private UIComboBox uiComboBox8;
        private UILabel uiLabel5;
        private UIButton uiButton12;
        private UILabel uiLabel6;
        private UICheckBox uiCheckBox1;
        private UIComboBox uiComboBox1;
        private UICheckBox uiCheckBox2;
        private UILabel uiLabel4;
        private UIRoundProcess uiRoundProcess1;
        private UIButton uiButton13;
        private UIComboBox uiComboBox12;
        private UIComboBox uiComboBox11;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UILabel uiLabel8;
        private UIMarkLabel uiMarkLabel6;
        private UILabel uiLabel9;
        private UIButton uiButton21;
        private UIButton uiButton3;
        private UIProcessBar uiProcessBar2;
        private UIButton uiButton22;
        private UIButton uiButton23;
        private UILabel uiLabel12;
        private UILabel uiLabel10;
        private UIProcessBar uiProcessBar1;
        private UIButton uiButton19;
        private UIButton uiButton20;
        private UILabel uiLabel13;
        private UILabel uiLabel11;
        private UIPanel uiPanel1;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton2;
        private UIPanel uiPanel2;
        private UILabel uiLabel14;
        private UILabel uiLabel15;
        private UILabel uiLabel16;
        private UIButton uiButton24;
        private System.Windows.Forms.Timer timer3;
        private UIButton uiButton25;
        private UISymbolLabel uiSymbolLabel1;
        private UISymbolLabel uiSymbolLabel2;

        public Form5600_5610()
        {
            // Tab titles are set right after this. The designer must therefore create at least two
            // tab pages, or TabPages[1] throws.
            InitializeComponent();
            this.MaximizeBox = false;
            // 订阅FormClosed事件
            this.FormClosed += Form_Closed;

            // The window and tab captions come from app settings keys. A missing key yields null.
            this.Text = ConfigurationManager.AppSettings["Form1_TITLE"];
            this.uiTabControl1.TabPages[0].Text = ConfigurationManager.AppSettings["Form1_1"];
            this.uiTabControl1.TabPages[1].Text = ConfigurationManager.AppSettings["Form1_3"];

        }

        /// <summary>
        /// Closes each port only if it is open, then releases it. Both managers are created in
        /// Form1_Load, so this handler relies on load having run.
        /// </summary>
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            if (this.spManager.SeriesPortsIsOpen())
            {
                this.spManager.ClosePort();
            }
            this.spManager.ReleaseSerialPort();
            if (this.spManager2.SeriesPortsIsOpen())
            {
                this.spManager2.ClosePort();
            }
            this.spManager2.ReleaseSerialPort();
            // Ends the whole application, not just this form, so any open Form2 or Form3 closes
            // too.
            Application.Exit();
        }

        /// <summary>
        /// 窗口加载时执行 用于窗口初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // A placeholder entry for when no port is found. It is cleared and replaced below if
            // the system reports any ports.
            uiComboBox1.Items.AddRange(new string[] { @"串口未连接" });
            // 9600 is listed first, so the SelectedIndex = 0 below makes it the default. The baud,
            // stop and parity lists repeat for each group of settings.
            uiComboBox2.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox3.Items.AddRange(new string[] { "1", "2" });
            uiComboBox4.Items.AddRange(new string[] { "None", "Even", "Odd" });

            uiComboBox5.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox6.Items.AddRange(new string[] { "1", "2" });
            uiComboBox7.Items.AddRange(new string[] { "None", "Even", "Odd" });
            uiComboBox8.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox9.Items.AddRange(new string[] { "1", "2" });
            uiComboBox10.Items.AddRange(new string[] { "None", "Even", "Odd" });

            uiComboBox21.Items.AddRange(new string[] { @"串口未连接" });
            uiComboBox22.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox23.Items.AddRange(new string[] { "1", "2" });
            uiComboBox24.Items.AddRange(new string[] { "None", "Even", "Odd" });

            uiComboBox15.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox16.Items.AddRange(new string[] { "1", "2" });
            uiComboBox17.Items.AddRange(new string[] { "None", "Even", "Odd" });
            uiComboBox18.Items.AddRange(new string[] { "9600", "1200", "2400", "4800", "19200", "38400", "57600", "115200" });
            uiComboBox19.Items.AddRange(new string[] { "1", "2" });
            uiComboBox20.Items.AddRange(new string[] { "None", "Even", "Odd" });


            // Every combo starts on its first entry.
            this.uiComboBox1.SelectedIndex = 0;
            this.uiComboBox2.SelectedIndex = 0;
            this.uiComboBox3.SelectedIndex = 0;
            this.uiComboBox4.SelectedIndex = 0;

            this.uiComboBox5.SelectedIndex = 0;
            this.uiComboBox6.SelectedIndex = 0;
            this.uiComboBox7.SelectedIndex = 0;
            this.uiComboBox8.SelectedIndex = 0;
            this.uiComboBox9.SelectedIndex = 0;
            this.uiComboBox10.SelectedIndex = 0;

            this.uiComboBox11.SelectedIndex = 0;
            this.uiComboBox12.SelectedIndex = 0;
            this.uiComboBox13.SelectedIndex = 0;

            this.uiComboBox15.SelectedIndex = 0;
            this.uiComboBox16.SelectedIndex = 0;
            this.uiComboBox17.SelectedIndex = 0;
            this.uiComboBox18.SelectedIndex = 0;
            this.uiComboBox19.SelectedIndex = 0;
            this.uiComboBox20.SelectedIndex = 0;

            this.uiComboBox21.SelectedIndex = 0;
            this.uiComboBox22.SelectedIndex = 0;
            this.uiComboBox23.SelectedIndex = 0;
            this.uiComboBox24.SelectedIndex = 0;

            // Port names are read once here. A port plugged in later appears only after the list
            // is refreshed.
            string[] portlist = System.IO.Ports.SerialPort.GetPortNames();
            if (portlist.Length != 0)
            {

                this.uiComboBox1.Clear();
                this.uiComboBox21.Clear();
                for (int i = 0; i < portlist.Length; i++)
                {

                    // SelectedIndex is reset on each pass, so the first port found ends up
                    // selected.
                    this.uiComboBox1.Items.Add(portlist[i]);
                    this.uiComboBox1.SelectedIndex = 0;
                    this.uiComboBox21.Items.Add(portlist[i]);
                    this.uiComboBox21.SelectedIndex = 0;
                }
            }
            // Both managers are created only now, after the combos are filled.
            spManager = new SerialPortManager();
            spManager2 = new SerialPortManager();
            // Configuration and product-test controls stay disabled until a port is opened.
            SetControlsEnabled(false);
            SetControlsEnabled1(false);
        }

        /// <summary>
        ///  对对应的控件进行使能
        /// </summary>
        /// <param name="enabled"></param>
        private void SetControlsEnabled(bool enabled)
        {
            // 配置
            uiButton5.Enabled = enabled;
            // Everything that sends commands over spManager. uiSwitch1_ValueChanged turns it on
            // only after the port opens, and off again if the handshake gets no reply.
            uiButton6.Enabled = enabled;
            uiButton7.Enabled = enabled;

            uiButton8.Enabled = enabled;
            uiButton9.Enabled = enabled;
            uiButton10.Enabled = enabled;
            uiButton11.Enabled = enabled;
            uiButton12.Enabled = enabled;

            uiComboBox5.Enabled = enabled;
            uiComboBox6.Enabled = enabled;
            uiComboBox7.Enabled = enabled;
            uiComboBox8.Enabled = enabled;
            uiComboBox9.Enabled = enabled;
            uiComboBox10.Enabled = enabled;

            // 升级
            uiComboBox11.Enabled = enabled;
            uiComboBox12.Enabled = enabled;

            //设备维护
            uiCheckBox1.Enabled = enabled;
            uiCheckBox2.Enabled = enabled;

            uiButton1.Enabled = enabled;
            uiSymbolButton1.Enabled = enabled;

        }

        /// <summary>
        /// 串口连接控件使能
        /// </summary>
        /// <param name="enabled"></param>
        private void wireControlEnabled(bool enabled)
        {
            // Connection controls for the first port: port, baud, stop bits, parity, the open
            // switch and the baud-scan button.
            uiComboBox1.Enabled = enabled;
            uiComboBox2.Enabled = enabled;
            uiComboBox3.Enabled = enabled;
            uiComboBox4.Enabled = enabled;
            uiSwitch1.Enabled = enabled;
            uiButton13.Enabled = enabled;

        }
        /// <summary>
        /// 串口连接控件使能
        /// </summary>
        /// <param name="enabled"></param>
        private void wireControlEnabled2(bool enabled)
        {
            // The same set of connection controls for the second port.
            uiComboBox21.Enabled = enabled;
            uiComboBox22.Enabled = enabled;
            uiComboBox23.Enabled = enabled;
            uiComboBox24.Enabled = enabled;
            uiSwitch3.Enabled = enabled;
            uiButton18.Enabled = enabled;
        }

        /// <summary>
        /// 产测使能
        /// </summary>
        /// <param name="enabled"></param>
        private void SetControlsEnabled1(bool enabled)
        {
            // Product-test controls. Form1_Load calls this with false.
            uiComboBox13.Enabled = enabled;
            uiComboBox15.Enabled = enabled;
            uiComboBox16.Enabled = enabled;
            uiComboBox17.Enabled = enabled;
            uiComboBox18.Enabled = enabled;
            uiComboBox19.Enabled = enabled;
            uiComboBox20.Enabled = enabled;

            uiCheckBox3.Enabled = enabled;
            uiCheckBox4.Enabled = enabled;

            uiButton3.Enabled = enabled;
            uiButton4.Enabled = enabled;
            uiButton14.Enabled = enabled;
            uiButton15.Enabled = enabled;
            uiButton16.Enabled = enabled;
            uiButton17.Enabled = enabled;
            uiButton21.Enabled = enabled;


            uiSymbolButton2.Enabled = enabled;
        }

        /// <summary>
        /// Step is the timer interval times 100, divided by lacktime, using integer division. For
        /// example, a 30 ms interval with lacktime 200 gives 3000 / 200 = 15. The ring then reads
        /// 15, 30 … 90, and timer1_Tick clamps the seventh tick to 100 and stops. lacktime must not
        /// be zero.
        /// </summary>
        private void roundprocess(int lacktime)
        {

            //只运行一定时间，自动暂停
            stepValueForRoundProcess = this.timer1.Interval * 100 / lacktime;
            this.uiRoundProcess1.Value = 0;
            this.timer1.Start(); // Start the timer
        }
        /// <summary>
        /// The switch is disabled while the handler runs and re-enabled at the end. On the early
        /// return it is re-enabled there instead.
        /// </summary>
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            this.uiSwitch1.Enabled = false;
            if (value == true)                      //开
            {
                this.uiLabel1.Text = "串口初始化中";
                string[] portlist = System.IO.Ports.SerialPort.GetPortNames();
                List<string> paramList = new List<string>();
                // The frame is port, baud, fixed 8 data bits, stop bits and parity, in that order,
                // as OpenPort receives it.
                baudrate = this.uiComboBox2.SelectedItem.ToString();
                paramList.AddRange(new[] {this.uiComboBox1.SelectedItem.ToString(),
                    this.uiComboBox2.SelectedItem.ToString(), "8", this.uiComboBox3.SelectedItem.ToString(),
                    this.uiComboBox4.SelectedItem.ToString()
                });
                // The selected name is checked against the ports present now. A port unplugged
                // since loading makes the handler return without opening anything.
                if (!portlist.Contains(this.uiComboBox1.SelectedItem))           //先判断串口是否可用
                {
                    this.uiSwitch1.Enabled = true;
                    return;
                }
                if (!spManager.SeriesPortsIsOpen())                   //串口没有开启
                {
                    spManager.OpenPort(paramList);
                    // From here on the debounce delay follows the port's read timeout.
                    stopTime = spManager.ReadTimeout;
                    SetControlsEnabled(true);
                    uiPanel1.Visible = false;
                    // Any reply line to this query counts as a live device. An empty read means
                    // the settings or the device mode are wrong.
                    spManager.Sendcommand("AT+MODE?");
                    List<string> result = spManager.Readlines();
                    if (result.Count > 0)
                    {
                        this.uiLabel1.Text = "串口已打开";
                        // The first line of the reply is shown in uiLabel4 as the device number.
                        spManager.Sendcommand("AT+EUI?");
                        List<string> result1 = spManager.Readlines();

                        if (result1.Count > 0)
                        {
                            this.uiLabel4.Text = result1[0];
                        }

                        // Called after the synchronous send-and-read pairs. Every handler in this
                        // form follows the same pattern.
                        spManager.Monitorstar();
                    }
                    else
                    {
                        // An empty reply turns the switch off and disables the controls again.
                        uiSwitch1.Active = false;
                        SetControlsEnabled(false);
                        this.uiLabel1.Text = "连接超时请检查串口配置";
                    }
                    
                }
                else
                {
                    // Reached when spManager already reports open, for example after a scan left
                    // one open. The controls stay disabled.
                    SetControlsEnabled(false);
                    this.uiLabel1.Text = "请插入串口并刷新";
                }
            }
            else                                //关
            {
                // Off path. The port is closed only if open, and the labels go back to their idle
                // text.
                if (spManager.SeriesPortsIsOpen())
                {
                    this.spManager.ClosePort();
                }
                this.uiLabel1.Text = "串口已关闭";
                this.uiLabel4.Text = "设备编号";
                SetControlsEnabled(false);
            }
            // 取消订阅Form3的串口事件
            if (form3Instance != null && !form3Instance.IsDisposed)
            {
                // Runs on both the open and close paths, so Form3 sees every change of spManager.
                // Its handlers are dropped first and the manager is reloaded second.
                form3Instance.UnsubscribeSerialPortManagerEvents();
            }
            // 重新加载Form3的串口管理器，以便重新订阅事件
            if (form3Instance != null && !form3Instance.IsDisposed)
            {
                form3Instance.ReloadSerialPortManager();
            }

            this.uiSwitch1.Enabled = true;
        }

        private void uiButton13_Click(object sender, EventArgs e)//波特率获取
        {
            // Debounced through the shared flag, like uiButton5, 6 and 10.
            if (isOperationInProgress)
            {
                return; // Ignore the click if an operation is in progress
            }

            isOperationInProgress = true;
            
            this.uiButton13.Enabled = false;
            // The switch is turned off and the port closed first, so the scan gets the port to
            // itself. After the scan, the user must switch it on again.
            this.uiSwitch1.Active = false;
            if (this.spManager.SeriesPortsIsOpen())
            {
                this.spManager.ClosePort();
            }
            string[] portlist = System.IO.Ports.SerialPort.GetPortNames();
            // Both a missing selection and an unplugged port end the scan before anything is
            // opened.
            if (this.uiComboBox1.SelectedItem == null || !portlist.Contains(this.uiComboBox1.SelectedItem))
            {
                MessageBox.Show("请选择一个串口。", "串口为空", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.uiButton13.Enabled = true;
                isOperationInProgress = false;
                return;
            }

            this.uiLabel1.Text = @"正在查找波特率";

            // Rates are tried in the same order as the baud combo lists.
            string portPar=this.uiComboBox1.SelectedItem.ToString();
            List<string> baudRates = new List<string>();
            baudRates.Add("9600");
            baudRates.Add("1200");
            baudRates.Add("2400");
            baudRates.Add("4800");
            baudRates.Add("19200");
            baudRates.Add("38400");
            baudRates.Add("57600");
            baudRates.Add("115200");

            bool success = false;
            foreach (string baudRate in baudRates)
            {
                List<string> paramList = new List<string>() { portPar, baudRate, "8", "One", "None" };
                // A fresh manager is built for each rate, and spManager is left pointing at the
                // last one tried.
                spManager = new SerialPortManager();
                // Stop bits are passed as "One" and parity as "None" here, where uiSwitch1 passes
                // the combo text instead.
                spManager.FindPort(paramList);
                // A non-empty LastError from FindPort stops the whole scan, not just this rate,
                // and the scan is reported as failed.
                if (!string.IsNullOrEmpty(spManager.LastError))
                {
                    break;
                }
                else
                {
                    if (spManager.SeriesPortsIsOpen()) //串口已开启
                    {
                        // Any reply line at a rate means the device answered, so that rate is
                        // taken. For example, silence at 9600 and 1200 but a line at 2400 selects
                        // 2400.
                        spManager.Sendcommand("AT+MODE");
                        if (spManager.Readlines().Count > 0)
                        {
                            Console.WriteLine("当前波特率为" + baudRate);
                            this.uiLabel1.Text = "当前波特率为" + baudRate;
                            // FindString matches by prefix. None of these rates is a prefix of
                            // another, so the right item is selected.
                            int index = this.uiComboBox2.FindString(baudRate);
                            if (index != -1)
                            {
                                this.uiComboBox2.SelectedIndex = index;
                            }
                            MessageBox.Show("当前波特率为" + baudRate, "串口波特率查询结果", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            success = true;
                            // The port is closed even after a match, and only the combo selection
                            // is kept.
                            spManager.ClosePort();
                            break;
                        }
                        else
                        {
                            spManager.ClosePort();
                        }

                    }
                }
                if (success)
                {
                    break;
                }
            }
            if (!success)
            {
                MessageBox.Show("无法找到对应波特率", "查找失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.uiLabel1.Text = "查找失败，请检查硬件是否处于配置模式";
            }
            this.uiButton13.Enabled = true;
            // TaskAwaiter.OnCompleted resumes on the captured UI context, so the flag is cleared
            // on the UI thread after stopTime ms.
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => // Use the remote time delay
            {
                isOperationInProgress = false; // Operation is complete
            });
        }

        private void uiButton5_Click(object sender, EventArgs e)                //查询终端设备
        {
            if (isOperationInProgress)
            {
                return; // Ignore the click if an operation is in progress
            }

            isOperationInProgress = true;

            this.uiButton5.Enabled = false;


            // The placeholder text shows while the blocking reads below run.
            this.uiListBox2.Items.Clear();
            this.uiListBox2.Items.Add("终端设备加载中");
            roundprocess(200);
            int device1 = 0;
            int device2 = 15;
            List<string> alldevice = new List<string>();
            // Devices are requested in windows of 15, starting at 0–15, with reply lines gathered
            // into alldevice.
            spManager.Sendcommand("AT+DEV=4," + device1 + "," + device2);
            spManager.Wait();
            List<string> result = spManager.Readlines();
            alldevice.AddRange(result);
            // A page that returns more than 16 lines means more may follow, so the window moves by
            // 15. For example, 18 lines for 0–15 leads to a query for 15–30, and a page of 16 or
            // fewer ends the loop.
            while (result.Count > 16)
            {
                device1 = device1 + 15;
                device2 = device2 + 15;
                spManager.Sendcommand("AT+DEV=4," + device1 + "," + device2);
                spManager.Wait();
                result = spManager.Readlines();
                alldevice.AddRange(result);
            }
            // Blank lines are dropped before counting, so a reply of one real line plus blanks
            // counts as one.
            alldevice.RemoveAll(string.IsNullOrWhiteSpace);
            // A single remaining line is treated as an answer with no devices.
            if (alldevice != null && alldevice.Count != 1)
            {
                this.uiListBox2.Items.Clear();
                foreach (var line in alldevice)
                {
                    // Status and header lines are skipped. For the rest, only the text before the
                    // first comma is listed, which uiButton7 later sends back as the address.
                    if (!line.Contains("OK")&& !line.Contains("Device"))
                    {
                        int commaIndex = line.IndexOf(',');
                        string firstPart = commaIndex >= 0 ? line.Substring(0, commaIndex) : line;
                        this.uiListBox2.Items.Add(firstPart);
                        this.uiLabel1.Text = "终端设备加载完成";
                    }
                }
            }
            // The fallback covers both a single-line reply and replies whose every line was
            // filtered out.
            if (this.uiListBox2.Count < 1 || alldevice.Count == 1)
            {
                this.uiListBox2.Items.Clear();
                this.uiListBox2.Items.Add("当前无设备");
                this.uiLabel1.Text = "当前无设备";
            }
            this.uiButton5.Enabled = true;
            spManager.Monitorstar();
            // The release comes 100 ms later than in the other handlers.
            Task.Delay(stopTime + 100).GetAwaiter().OnCompleted(() => // Use the remote time delay
            {
                isOperationInProgress = false; // Operation is complete
            });
        }

        private void uiButton6_Click(object sender, EventArgs e)                //添加终端设备
        {
            if (isOperationInProgress)
            {
                return;
            }

            isOperationInProgress = true;

            this.uiButton6.Enabled = false;

            if (spManager.SeriesPortsIsOpen())
            {
                // Form2 opens only while spManager is open. Form2 gets this form, so it can call
                // PerformButton5Click after adding a device.
                if (form2Instance == null || form2Instance.IsDisposed)
                {
                    // The form is null or has been disposed, so create a new instance
                    form2Instance = new Form2(this);
                    form2Instance.Show();

                    //保存form2实例，确保只开一个窗体
                    form2Instance.FormClosed += (s, ev) => form2Instance = null;
                }
                else
                {
                    // The form already exists, so just bring it to the front
                    form2Instance.BringToFront();
                }
            }
            // Called even when the port is closed and no window was opened.
            spManager.Monitorstar();
            
            this.uiButton6.Enabled = true;
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => // Use the remote time delay
            {
                isOperationInProgress = false; // Operation is complete
            });
        }

        /// <summary>
        /// Called from outside to refresh the list. The refresh is skipped if the debounce flag is
        /// still set, for example within stopTime of the uiButton6 click that opened Form2, and
        /// then only the label changes.
        /// </summary>
        public void PerformButton5Click()
        {
            this.uiLabel1.Text = "添加成功，正在刷新终端列表";
            this.uiButton5_Click(this.uiButton5, EventArgs.Empty); // Simulate a click on button 5
        }
        private void uiButton7_Click(object sender, EventArgs e)                //删除终端设备
        {
            Console.WriteLine("");
            // Placeholder rows contain that text, so they cannot be sent as an address.
            if (this.uiListBox2 != null && this.uiListBox2.SelectedIndex != -1 && !this.uiListBox2.SelectedItem.ToString().Contains("当前"))
            {
                string strAddr = this.uiListBox2.SelectedItem.ToString();
                this.uiButton7.Enabled = false;
                // The selected row text is the address kept by uiButton5_Click, placed between the
                // fixed "1" and "3" arguments.
                string command = "AT+DEV=1," + strAddr + ",3";
                spManager.Sendcommand(command);
                // The reply is read and discarded only to clear it before the refresh below.
                spManager.Readlines();
                // Reuses the list query to refresh the list. That query checks the debounce flag,
                // so a refresh inside another handler's window is skipped.
                this.uiButton5_Click(sender, e);
                this.uiButton7.Enabled = true;
            }
            else
            {
                this.uiLabel1.Text = "请选择要删除的终端设备";
            }
            spManager.Monitorstar();
        }

        /// <summary>
        /// The ring is clamped to 100 rather than overshooting, and the timer stops itself. A step
        /// of 0 would never reach 100.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.uiRoundProcess1.Value + stepValueForRoundProcess >= 100)
            {
                this.uiRoundProcess1.Value = 100;
                this.timer1.Stop(); // Stop the timer
                return;
            }
            this.uiRoundProcess1.Value += stepValueForRoundProcess;
        }

        /// <summary>
        /// Same calculation as roundprocess, applied to timer2 and uiRoundProcess2.
        /// </summary>
        private void roundprocess2(int lacktime)
        {

            //只运行一定时间，自动暂停
            this.stepValueForRoundProcess2 = this.timer2.Interval * 100 / lacktime;
            this.uiRoundProcess2.Value = 0;
            this.timer2.Start(); // Start the timer
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.uiRoundProcess2.Value + stepValueForRoundProcess2 >= 100)
            {
                this.uiRoundProcess2.Value = 100;
                this.timer2.Stop(); // Stop the timer
                return;
            }
            this.uiRoundProcess2.Value += stepValueForRoundProcess2;
        }

        private void uiButton10_Click(object sender, EventArgs e)               //串口参数查询
        {
            if (isOperationInProgress)
            {
                return; // Ignore the click if an operation is in progress
            }

            isOperationInProgress = true;

            this.uiButton10.Enabled = false;
            roundprocess(200);
            // The reply is expected to hold one line per interface.
            spManager.Sendcommand("AT+UART?");

            List<string> currentConfig = spManager.Readlines();

            List<string> rs232List = new List<string>();
            List<string> rs485List = new List<string>();

            // A line such as "RS232: baud: 9600, dataBit: 8, check: N, stop: 1" gives the groups
            // 232, "9600", "8", "N" and "1". The dataBit group is collected but not used, since
            // data bits are fixed at 8.
            Regex regex = new Regex(@"RS(\d+):\s*baud: (.*?),\s*dataBit: (\d+),\s*check: (.*?),\s*stop: (\d+)");

            foreach (string line in currentConfig)
            {
                Match match = regex.Match(line);

                if (match.Success && match.Groups.Count > 1)
                {
                    // Only the interfaces 232 and 485 are kept, each as the four values baud,
                    // dataBit, check, stop. If one appears on two lines, its list grows past four
                    // and the first line's values are used.
                    if (match.Groups[1].Value == "232")
                    {
                        for (int i = 2; i <= 5; i++)
                        {
                            rs232List.Add(match.Groups[i].Value);
                        }
                    }
                    if (match.Groups[1].Value == "485")
                    {
                        for (int i = 2; i <= 5; i++)
                        {
                            rs485List.Add(match.Groups[i].Value);
                        }
                    }

                }
            }
            if (rs232List.Count >= 4)
            {
                // Spaces are stripped because the lazy baud group keeps any spaces before its
                // comma.
                string BAUD = rs232List[0].Replace(" ", "");
                string CHECK = rs232List[2];
                string STOP = rs232List[3];

                int indexSpeed = this.uiComboBox5.FindString(BAUD);
                if (indexSpeed != -1)
                {
                    this.uiComboBox5.SelectedIndex = indexSpeed;
                }

                // The device sends parity as N, E or O. These are mapped to the combo text, and
                // any other letter becomes an empty string.
                string txtCheck = CHECK == "N" ? "None" : CHECK == "E" ? "Even" : CHECK == "O" ? "Odd" : "";
                int indexCheck = this.uiComboBox7.FindString(txtCheck);
                if (indexCheck != -1)
                {
                    this.uiComboBox7.SelectedIndex = indexCheck;
                }
                int indexStop = this.uiComboBox6.FindString(STOP);
                if (indexStop != -1)
                {
                    this.uiComboBox6.SelectedIndex = indexStop;
                }
                this.uiButton10.Text = "查询成功";
                this.uiLabel1.Text = "查询成功";
                // The continuation runs on the UI thread, so it can change the button text back
                // one second later.
                Task.Delay(1000).GetAwaiter().OnCompleted(() => // 延迟1秒钟
                {
                    this.uiButton10.Text = "查询";
                });
            }

            if (rs485List.Count >= 4)
            {
                string BAUD = rs485List[0].Replace(" ", "");
                string CHECK = rs485List[2];
                string STOP = rs485List[3];

                int indexSpeed = this.uiComboBox8.FindString(BAUD);
                if (indexSpeed != -1)
                {
                    this.uiComboBox8.SelectedIndex = indexSpeed;
                }

                string txtCheck = CHECK == "N" ? "None" : CHECK == "E" ? "Even" : CHECK == "O" ? "Odd" : "";
                int indexCheck = this.uiComboBox10.FindString(txtCheck);
                if (indexCheck != -1)
                {
                    this.uiComboBox10.SelectedIndex = indexCheck;
                }
                int indexStop = this.uiComboBox9.FindString(STOP);
                if (indexStop != -1)
                {
                    this.uiComboBox9.SelectedIndex = indexStop;
                }
                this.uiButton10.Text = "查询成功";

                Task.Delay(1000).GetAwaiter().OnCompleted(() => // 延迟1秒钟
                {
                    this.uiButton10.Text = "查询";
                });
            }
            // The button is re-enabled whether or not either interface was parsed.
            this.uiButton10.Enabled = true;
            spManager.Monitorstar();
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() => // Use the remote time delay
            {
                isOperationInProgress = false; // Operation is complete
            });
        }
    }
}
