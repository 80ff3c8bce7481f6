/*
 * Drives the TP5601 configuration screen end to end through its named controls, as a user would,
 * while a ModuleLine answers on a serial port. Most tests go through Screen, which shows a
 * Form5601, picks the ModuleLine's port, optionally switches it on, and hands the form, the line
 * and the MessageBoxes recorder to the test body. Every action is followed by Idle, which waits
 * for the form's isOperationInProgress flag to fall, so assertions see finished work. Results are
 * read from the on-screen log, the status label, combo selections, the recorded message boxes and
 * the open state of the form's spManager.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Setting_Management;
using Sunny.UI;
using Xunit;
using static Ui;

// The TP5601 screen through its controls, with the module stand-in playing a 5601 on its serial line.
public class Form5601Tests
{
    /// <summary>
    /// Controls are fetched by their field names, so a renamed control in the form must be renamed
    /// in these strings too.
    /// </summary>
    static string Text(Form f, string control) => Get<Control>(f, control).Text;
    static bool Enabled(Form f, string control) => Get<Control>(f, control).Enabled;
    static string Log(Form f) => Text(f, "uiRichTextBox1");
    /// <summary>
    /// Setting SelectedIndex runs the combo's change handling just like a user pick; the mode
    /// combo, for example, sends a command on its own.
    /// </summary>
    static void Select(Form f, string combo, int index) => Get<UIComboBox>(f, combo).SelectedIndex = index;
    static string Selected(Form f, string combo) => Get<UIComboBox>(f, combo).Text;
    /// <summary>
    /// Text is set directly with no keystrokes, so only handlers that read the text later see it.
    /// </summary>
    static void Type(Form f, string box, string text) => Get<Control>(f, box).Text = text;

    /// <summary>Clicks the button as the user does, then waits out the screen's busy time.</summary>
    static void Click(Form f, string button)
    {
        // PerformClick runs the handler synchronously; Idle then waits out any work the handler
        // left running.
        Get<Button>(f, button).PerformClick();
        Idle(f);
    }

    /// <summary>
    /// Assert.True turns a wait that never comes true into a test failure instead of a silent pass.
    /// </summary>
    static void Idle(Form f) => Assert.True(Ui.Until(() => !Get<bool>(f, "isOperationInProgress")));

    static void SwitchPort(Form f, bool on)
    {
        // Toggling Active runs the switch's open or close handling, and Idle waits for the
        // handshake with the module to finish.
        Get<UISwitch>(f, "uiSwitch1").Active = on;
        Idle(f);
    }

    /// <summary>Opens the port list, which lists the ports anew.</summary>
    static void DropDown(Form f) => Ui.DropDown(Get<UIComboBox>(f, "uiComboBox1"));

    static void ChoosePort(Form f, string port)
    {
        // IndexOf yields -1 for a name that is not listed, which clears the selection, so a new
        // port must first be brought into the list with DropDown.
        var ports = Get<UIComboBox>(f, "uiComboBox1");
        ports.SelectedIndex = ports.Items.IndexOf(port);
    }

    /// <summary>Runs body with a new Form5601 shown, the stand-in's port chosen and (if open) switched on,
    /// and the serial driver raising DataReceived; closes the screen afterwards.</summary>
    static void Screen(Action<Form5601, ModuleLine, MessageBoxes> body, bool open = true, string model = "5601") => Ui.Run(() =>
    {
        // The ModuleLine is created before the form because the form lists ports once when it is
        // built; disposal runs in reverse, so the form is gone before its port disappears.
        using (var line = new ModuleLine(model))
        using (var boxes = new MessageBoxes())
        using (var form = new Form5601())
        using (new SerialDriver())
        {
            form.Show();
            ChoosePort(form, line.PortName);
            // Tests pass open: false when they check the closed state or must choose another port
            // first.
            if (open) SwitchPort(form, true);
            // The finally block closes the form even after a failed assertion, so no quit message
            // is left over for the next test.
            try { body(form, line, boxes); }
            finally { Close(form); }
        }
    });

    /// <summary>Closes the screen, which ends the program: Application.Exit posts a quit message, taken here
    /// so that it does not end the next modal loop (a message box) at once.</summary>
    static void Close(Form f)
    {
        f.Close();
        Application.DoEvents();
    }

    /// <summary>Clicks 选择文件 and answers the open-file dialog with path.</summary>
    static void ChooseFile(Form f, string path)
    {
        // The answer is registered before the click because the click opens a modal dialog and
        // does not return until that dialog closes.
        AnswerFileDialog(path);
        Get<Button>(f, "uiButton8").PerformClick();
    }

    /// <summary>One folder for the packages, kept: Mono's file dialog starts in the last folder used.</summary>
    static string Folder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "5601-packages")).FullName;

    [Fact]
    public void The_start_screen_opens_it_and_closing_it_ends_the_program() => Ui.Run(() =>
    {
        // The screen is reached through the start form here, so Screen is not used and the port is
        // chosen after the Form5601 appears.
        using (var line = new ModuleLine("5601"))
        using (var start = new mainform())
        {
            start.Show();
            Get<Button>(start, "uiButton2").PerformClick();
            // Single fails if the button opened no Form5601 or more than one.
            var form = Application.OpenForms.OfType<Form5601>().Single();
            Assert.False(start.Visible);
            Assert.Equal("TP5601 配置工具", form.Text);                         // title from App.config
            ChoosePort(form, line.PortName);
            SwitchPort(form, true);                                           // at once: the start leaves it open
            // Pumping messages lets work queued after the open run before the status label is
            // read.
            Ui.Pump(1200);
            Assert.Equal("串口已打开", Text(form, "uiLabel1"));
            Assert.True(form.spManager.SeriesPortsIsOpen());
            Close(form);
            // Closing the TP5601 screen must close every form and dispose the hidden start form as
            // well.
            Assert.Empty(Application.OpenForms.Cast<Form>());
            Assert.True(start.IsDisposed);
            Assert.False(form.spManager.SeriesPortsIsOpen());
        }
    });

    [Fact]
    public void Port_list_refresh_and_open_and_close() => Screen((form, line, boxes) =>
    {
        Assert.Equal("欢迎使用", Text(form, "uiLabel1"));
        Assert.False(Enabled(form, "uiButton1"));
        // A second ModuleLine made after the form shows that its port is missing until DropDown
        // lists the ports again, while the first port stays listed.
        using (var later = new ModuleLine("5601"))
        {
            var ports = Get<UIComboBox>(form, "uiComboBox1");
            Assert.DoesNotContain(later.PortName, ports.Items.Cast<string>());
            DropDown(form);
            Assert.Contains(later.PortName, ports.Items.Cast<string>());
            Assert.Contains(line.PortName, ports.Items.Cast<string>());
        }
        ChoosePort(form, line.PortName);
        SwitchPort(form, true);
        Assert.Equal("串口已打开", Text(form, "uiLabel1"));
        Assert.True(Enabled(form, "uiButton1"));
        // Opening the port sends +++; lines written by the screen carry the → mark and replies
        // carry ←.
        Assert.Contains("→+++", Log(form));
        SwitchPort(form, false);
        Assert.Equal("请插入串口并重新连接", Text(form, "uiLabel1"));
        Assert.False(Enabled(form, "uiButton1"));
        Assert.False(form.spManager.SeriesPortsIsOpen());
    }, open: false);

    [Fact]
    public void A_module_that_does_not_answer_leaves_the_port_closed() => Screen((form, line, boxes) =>
    {
        // Killing the ModuleLine's process leaves the port silent, so the open handshake times out
        // and the switch falls back off.
        Get<Process>(line, "module").Kill();
        SwitchPort(form, true);
        Assert.Equal("连接超时，请检查串口设置", Text(form, "uiLabel1"));
        Assert.False(Get<UISwitch>(form, "uiSwitch1").Active);
        Assert.False(form.spManager.SeriesPortsIsOpen());
    }, open: false);

    [Fact]
    public void Baud_detection_finds_the_rate_also_after_a_port_that_failed() => Screen((form, line, boxes) =>
    {
        // Counting up from 900 finds an unused /dev/ttyUSB name, and the finally block removes the
        // file again even if an assertion fails.
        string bad;
        int n = 900;
        while (File.Exists(bad = "/dev/ttyUSB" + n)) n++;
        File.WriteAllText(bad, "");                                          // listed, but no serial port
        try
        {
            DropDown(form);
            ChoosePort(form, bad);
            // Detection on the unopenable port reports its failure in a single message box instead
            // of throwing.
            Click(form, "uiButton13");
            Assert.StartsWith("打开串口时发生错误：", boxes.Shown.Single().Text);
            Assert.Equal("未找到可用波特率", boxes.Shown.Single().Caption);
        }
        finally { File.Delete(bad); }
        // The earlier box is cleared so that Single below sees only the second detection.
        boxes.Shown.Clear();
        ChoosePort(form, line.PortName);
        // Starting from another selection proves that detection writes the rate it found back into
        // the baud combo.
        Select(form, "uiComboBox2", 3);
        Click(form, "uiButton13");
        Assert.Equal(("当前波特率为：9600", "Result"), boxes.Shown.Single());
        Assert.Equal("当前波特率为：9600", Text(form, "uiLabel1"));
        Assert.Equal("9600", Selected(form, "uiComboBox2"));
        Assert.False(form.spManager.SeriesPortsIsOpen());                   // the user switches it on at that rate
    }, open: false);

    [Fact]
    public void Settings_set_on_the_screen_come_back_in_a_query() => Screen((form, line, boxes) =>
    {
        // Each setting has its own apply button and sends one AT command, which is read back from
        // the log.
        Select(form, "uiComboBox6", 123);
        Click(form, "uiButton17");
        Assert.Contains("→AT+FREQ=123", Log(form));
        Assert.Equal("设置成功", Text(form, "uiLabel1"));
        Type(form, "uiLabel1", "");                                          // the next success must show anew
        Select(form, "uiComboBox7", 5);
        Click(form, "uiButton2");
        // Index 5 of the air-rate combo goes out as two digits, 06.
        Assert.Contains("→AT+SYMBOL=06", Log(form));
        Assert.Equal("设置成功", Text(form, "uiLabel1"));
        Type(form, "uiTextBox4", "300");
        Click(form, "uiButton14");
        Assert.Contains("→AT+ADDR=300", Log(form));

        // The controls are moved away and the address blanked, so the query on uiButton1 must
        // refill every field from the module's replies.
        Select(form, "uiComboBox6", 0);
        Select(form, "uiComboBox7", 0);
        Type(form, "uiTextBox4", "");
        Click(form, "uiButton1");
        Assert.Equal("482.3MHz", Selected(form, "uiComboBox6"));
        Assert.Equal("76.8kbps", Selected(form, "uiComboBox7"));
        Assert.Equal("300", Text(form, "uiTextBox4"));
        Assert.Equal("-60dBm", Text(form, "uiTextBox2"));
        Assert.Equal("-95dBm", Text(form, "uiTextBox3"));
        Assert.Equal("当前MCU版本：1.0.0", Text(form, "uiLabel15").TrimEnd());
        Assert.Equal("当前模组版本：2.0.0", Text(form, "uiLabel14").TrimEnd());

        // 65536 is one past the range, so a box appears and no ADDR command is sent.
        Type(form, "uiTextBox4", "65536");
        Click(form, "uiButton14");
        Assert.Equal(("请输入0-65535的地址", "地址错误"), boxes.Shown.Single());
        Assert.DoesNotContain("ADDR=65536", Log(form));
    });

    [Fact]
    public void A_dropped_second_click_or_a_refused_address_leaves_the_receive_monitor_on() => Screen((form, line, boxes) =>
    {
        // This first click is not followed by Idle, so the second one lands while the screen is
        // still busy and is dropped.
        Get<Button>(form, "uiButton2").PerformClick();
        Click(form, "uiButton2");                                            // within the busy time: dropped
        line.Inject("after the air rate");
        Assert.True(Ui.Until(() => Log(form).Contains("←after the air rate")));
        // The refused address is the other early exit; injected text must still reach the log
        // afterwards.
        Type(form, "uiTextBox4", "65536");
        Click(form, "uiButton14");
        line.Inject("after the address");
        Assert.True(Ui.Until(() => Log(form).Contains("←after the address")));
    });

    [Fact]
    public void Module_UARTs_are_set_then_read_back() => Screen((form, line, boxes) =>
    {
        // With neither checkbox ticked, the button only shows a prompt and sends nothing.
        Click(form, "uiButton5");
        Assert.Equal("请勾选RS232或RS485", Text(form, "uiLabel1"));
        Get<CheckBox>(form, "uiCheckBox1").Checked = true;
        Get<CheckBox>(form, "uiCheckBox2").Checked = true;
        // Worked example: 19200, parity E and 2 stop bits for UART 0, and 115200, O and 1.5 for
        // UART 3, as the logged commands below show.
        Select(form, "uiComboBox10", 4); Select(form, "uiComboBox11", 1); Select(form, "uiComboBox12", 2);
        Select(form, "uiComboBox14", 7); Select(form, "uiComboBox15", 2); Select(form, "uiComboBox16", 1);
        Click(form, "uiButton5");
        Assert.Contains("→AT+UART=0,19200,8,E,2", Log(form));
        Assert.Contains("→AT+UART=3,115200,8,O,1.5", Log(form));
        Assert.Equal("设置成功，请重新打开串口", Text(form, "uiLabel1"));
        // Applying the UART settings closes the host port, which is why it is switched on again
        // before the query.
        Assert.False(form.spManager.SeriesPortsIsOpen());

        // Every UART combo is reset to index 0, so the values asserted below can only come from
        // the module's replies.
        foreach (var combo in new[] { "uiComboBox10", "uiComboBox11", "uiComboBox12", "uiComboBox14", "uiComboBox15", "uiComboBox16" })
            Select(form, combo, 0);
        SwitchPort(form, true);
        Click(form, "uiButton1");
        Assert.Equal(new[] { "19200", "Even", "2", "115200", "Odd", "1.5" },
            new[] { "uiComboBox10", "uiComboBox11", "uiComboBox12", "uiComboBox14", "uiComboBox15", "uiComboBox16" }.Select(c => Selected(form, c)));
    });

    [Fact]
    public void Restore_defaults_resets_module_and_host_settings() => Screen((form, line, boxes) =>
    {
        // The channel is changed before the defaults are restored, so the later query must show
        // the module's default rather than index 10.
        Select(form, "uiComboBox6", 10);
        Click(form, "uiButton17");
        // Host-side baud, parity and stop bits are changed here so that their reset to 9600, None
        // and 1 can be seen.
        Select(form, "uiComboBox2", 7); Select(form, "uiComboBox3", 2); Select(form, "uiComboBox4", 2);
        // No Idle here: the log and combos are read right after the click, and Idle below waits
        // before the closed port is checked.
        Get<Button>(form, "uiButton18").PerformClick();
        Assert.Contains("→AT+DEF", Log(form));
        Assert.Equal(new[] { "9600", "None", "1" }, new[] { "uiComboBox2", "uiComboBox3", "uiComboBox4" }.Select(c => Selected(form, c)));
        Assert.Equal("设置成功，请重新打开串口", Text(form, "uiLabel1"));
        Idle(form);
        Assert.False(form.spManager.SeriesPortsIsOpen());
        Assert.False(Enabled(form, "uiButton1"));
        SwitchPort(form, true);
        // Index 10 is picked again so that the query has to overwrite it with the restored
        // channel.
        Select(form, "uiComboBox6", 10);
        Click(form, "uiButton1");
        Assert.Equal("470.0MHz", Selected(form, "uiComboBox6"));
    });

    [Fact]
    public void Send_in_each_mode_receive_and_clear() => Screen((form, line, boxes) =>
    {
        // Sending an empty box shows an error and sends nothing.
        Click(form, "uiButton3");
        Assert.Equal(("发送内容不能为空", "发送错误"), boxes.Shown.Single());

        Type(form, "uiTextBox5", "AT+ADDR?");                                // config mode: an AT command
        Click(form, "uiButton3");
        Assert.Contains("→AT+ADDR?", Log(form));
        // Replies arrive asynchronously, so the log is polled until the module's answer shows up.
        Assert.True(Ui.Until(() => Log(form).Contains("←Addr:0")));
        line.Inject("hello from the radio");
        Assert.True(Ui.Until(() => Log(form).Contains("←hello from the radio")));

        // Each mode change sends AT+EXIT with the mode's index, and the config controls are
        // disabled outside config mode.
        Select(form, "uiComboBox5", 1);                                      // transparent
        Idle(form);
        Assert.Contains("→AT+EXIT=1", Log(form));
        Assert.False(Enabled(form, "uiTableLayoutPanel7"));
        Assert.False(Enabled(form, "uiTextBox1"));
        Assert.Equal("请输入透传数据", Get<UITextBox>(form, "uiTextBox5").Watermark);
        Type(form, "uiTextBox5", "payload");
        Click(form, "uiButton3");
        Assert.Contains("→payload", Log(form));

        Select(form, "uiComboBox5", 2);                                      // directional: address + data as hex
        Idle(form);
        Assert.Contains("→AT+EXIT=2", Log(form));
        Assert.True(Enabled(form, "uiTextBox1"));
        // 1x is not a number, so the directional send is refused with the address box.
        Type(form, "uiTextBox1", "1x");
        Type(form, "uiTextBox5", "AB");
        Click(form, "uiButton3");
        Assert.Equal(("请输入0-65535的地址", "地址错误"), boxes.Shown.Last());
        Type(form, "uiTextBox1", "10");
        Click(form, "uiButton3");
        // Worked example: address 10 becomes four hex digits 000A and the text AB becomes 4142,
        // giving 000A4142.
        Assert.Contains("→000A4142", Log(form));

        Select(form, "uiComboBox5", 0);                                      // back to config
        Idle(form);
        Assert.True(Enabled(form, "uiTableLayoutPanel7"));
        // Only the empty-send box and the address box were shown; the mode changes add none.
        Assert.Equal(2, boxes.Shown.Count);
        // uiButton9 empties the log completely.
        Click(form, "uiButton9");
        Assert.Equal("", Log(form));
    });

    [Fact]
    public void A_lost_port_resets_the_screen() => Screen((form, line, boxes) =>
    {
        form.spManager.serialPort.Close();                                   // unplugged
        // The query on a closed port fails asynchronously, so the status label is polled until it
        // shows the disconnect text.
        Click(form, "uiButton1");
        Assert.True(Ui.Until(() => Text(form, "uiLabel1") == "串口异常，已断开"));
        Assert.False(Get<UISwitch>(form, "uiSwitch1").Active);
        Assert.False(Enabled(form, "uiButton1"));
    });

    [Fact]
    public void A_version_reply_without_a_second_block_shows_the_failure_texts() => Screen((form, line, boxes) =>
    {
        // The node model's reply leaves the second version read empty, so both version labels fall
        // back to their failure texts.
        Click(form, "uiButton10");                                           // four lines and one OK: the second read is empty
        Assert.Equal("MCU版本查询失败", Text(form, "uiLabel15"));
        Assert.Equal("模组版本查询失败", Text(form, "uiLabel14"));
    }, model: "node");

    [Fact]
    public void Resizing_keeps_fonts_two_points_from_their_start_size() => Screen((form, line, boxes) =>
        Ui.AssertFontStepsOnResize(form, Get<Control>(form, "uiButton1")),   // three layout panels deep, font inherited
        open: false);

    /// <summary>
    /// The language switch is set on the start screen before the TP5601 screen opens, and the
    /// finally block turns it back so later tests see Chinese texts.
    /// </summary>
    [Fact]
    public void The_start_screens_switch_gives_English_texts() => Ui.Run(() =>
    {
        using (var boxes = new MessageBoxes())
        using (var start = new mainform())
        {
            start.Show();
            var language = Get<UISwitch>(start, "uiSwitch1");
            language.Active = true;
            try
            {
                // Control has no public click method, so the image button's protected OnClick is
                // called by reflection.
                typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Control>(start, "uiImageButton2"), new object[] { EventArgs.Empty });
                var form = Application.OpenForms.OfType<Form5601>().Single();
                Assert.Equal(new[] { "Welcome", "Query settings", "Serial connection", "Channel", "Apply UART", "Upgrade" },
                    new[] { "uiLabel1", "uiButton1", "uiMarkLabel3", "uiLabel7", "uiButton5", "uiButton4" }.Select(c => Text(form, c)));
                Assert.Equal(new[] { "Config mode", "Transparent mode", "Directional mode" }, Get<UIComboBox>(form, "uiComboBox5").Items.Cast<string>());
                // With no port selected, baud detection refuses with a box instead of trying to
                // open a port.
                Select(form, "uiComboBox1", -1);
                Click(form, "uiButton13");
                Assert.Equal(("Please select a port.", "No port"), boxes.Shown.Single());
            }
            finally
            {
                language.Active = false;
                // ToList copies the forms first because closing one changes Application.OpenForms
                // while the loop runs.
                foreach (var form in Application.OpenForms.OfType<Form5601>().ToList()) Close(form);
            }
        }
    });

    [Fact]
    public void Upgrade_panel_shows_versions_and_the_chosen_package() => Screen((form, line, boxes) =>
    {
        // The version query fills the main labels, and opening the upgrade panel repeats those
        // versions in the panel's own labels.
        Click(form, "uiButton10");
        Assert.Equal("当前MCU版本：1.0.0", Text(form, "uiLabel15").TrimEnd());
        Assert.Equal("当前模组版本：2.0.0", Text(form, "uiLabel14").TrimEnd());
        Click(form, "uiButton4");
        Assert.True(Get<Control>(form, "uiPanel1").Visible);
        // The settings query is disabled while the upgrade panel is shown.
        Assert.False(Enabled(form, "uiButton1"));
        Assert.Equal("当前MCU版本：1.0.0", Text(form, "uiLabel18").TrimEnd());
        Assert.Equal("当前模组版本：2.0.0", Text(form, "uiLabel26").TrimEnd());
        Click(form, "uiButton6");
        Assert.Equal(("请先选择升级文件", "失败"), boxes.Shown.Single());

        var dir = Folder();
        // Only the file name decides the package text: a matching module name, a matching MCU
        // name, a name for another model and a plain name.
        foreach (var (name, shown) in new[] {
            ("V2.1.0_20240101_5601_TP5601_A.bin", "[升级包信息]： TP5601  通信模组 目标版本  -> 2.1.0"),
            ("1.0.0_1.0.1_TP5601.bin", "[升级包信息]： TP5601  设备MCU 当前版本 1.0.0 -> 1.0.1"),
            ("1.0.0_1.0.1_TP5603.bin", "升级包不匹配"),
            ("firmware.bin", "升级包不匹配") })
        {
            // Empty files are enough because choosing a file only parses its name; firmware.bin,
            // chosen last, then fails when the upgrade starts.
            File.WriteAllText(Path.Combine(dir, name), "");
            ChooseFile(form, Path.Combine(dir, name));
            Assert.Equal(Path.Combine(dir, name), Text(form, "uiLabel16"));
            Assert.Equal(shown, Text(form, "uiLabel24"));
        }
        Click(form, "uiButton6");
        Assert.Equal(("升级包解析失败", "失败"), boxes.Shown.Last());
        // The folder is kept between tests, so its files are deleted to leave it empty.
        Array.ForEach(Directory.GetFiles(dir), File.Delete);

        Click(form, "uiSymbolButton1");
        Assert.False(Get<Control>(form, "uiPanel1").Visible);
        Assert.True(Enabled(form, "uiButton1"));
    });

    /// <summary>Chooses file in the upgrade panel, starts the upgrade, and returns the progress values seen up
    /// to the first message box.</summary>
    static List<int> Upgrade(Form f, MessageBoxes boxes, string file)
    {
        // Opens the upgrade panel before a file is chosen.
        Click(f, "uiButton4");
        ChooseFile(f, file);
        // No Idle here, so the in-progress button text and the disabled file button can be seen
        // while the upgrade runs.
        Get<Button>(f, "uiButton6").PerformClick();
        Assert.Equal("升级中", Text(f, "uiButton6"));
        Assert.False(Enabled(f, "uiButton8"));
        var bar = Get<UIProcessBar>(f, "uiProcessBar1");
        var seen = new List<int>();
        // The bar is sampled on each poll until the first message box, for up to 20000 ms.
        Assert.True(Ui.Until(() => { seen.Add(bar.Value); return boxes.Shown.Count > 0; }, 20000));
        return seen;
    }

    [Fact]
    public void MCU_upgrade_installs_the_image() => Screen((form, line, boxes) =>
    {
        var file = Path.Combine(Folder(), "1.0.0_1.0.1_TP5601.bin");
        // 1300 counting bytes wrapping at 256; progress must pass through some value strictly
        // between 0 and 100.
        File.WriteAllBytes(file, Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray());
        Assert.Contains(Upgrade(form, boxes, file), v => v > 0 && v < 100);
        Assert.StartsWith("升级用时：", boxes.Shown.Single().Text);
        Assert.Equal("成功", boxes.Shown.Single().Caption);
        Assert.True(Ui.Until(() => !Get<Control>(form, "uiPanel1").Visible));
        Assert.Equal(100, Get<UIProcessBar>(form, "uiProcessBar1").Value);
        Assert.False(form.spManager.SeriesPortsIsOpen());                   // reopened by the user
        SwitchPort(form, true);
        Click(form, "uiButton10");
        // After the install, the MCU version reads as the target version from the file name,
        // 1.0.1.
        Assert.Equal("当前MCU版本：1.0.1", Text(form, "uiLabel15").TrimEnd());
        File.Delete(file);
    });

    [Fact]
    public void Module_upgrade_sends_every_record_then_counts_down() => Screen((form, line, boxes) =>
    {
        var file = Path.Combine(Folder(), "V2.1.0_20240101_5601_TP5601_A.bin");
        // Save writes a 16-byte type-0 record, twenty 512-byte type-1 records and a zero-length
        // record of the given type; each address is 0x08000000 plus the record's offset, so the
        // second starts at 0x08000017 (7-byte header plus 16) and the third at 0x0800021E.
        void Save(int last)
        {
            var image = new List<byte>();
            foreach (var (type, length) in new[] { (0, 16) }.Concat(Enumerable.Repeat((1, 512), 20)).Concat(new[] { (last, 0) }))
            {
                image.AddRange(BitConverter.GetBytes(0x08000000 + image.Count));   // [addr u32][len u16][type][data], LE
                image.AddRange(BitConverter.GetBytes((ushort)length));
                image.Add((byte)type);
                image.AddRange(Enumerable.Range(0, length).Select(i => (byte)i));
            }
            File.WriteAllBytes(file, image.ToArray());
        }
        Save(0x05);                                                          // a last record the device refuses
        Upgrade(form, boxes, file);
        Assert.Equal(("升级失败", "失败"), boxes.Shown.Single());
        // The countdown timer is sped up only to reach the end text, then put back so the next
        // upgrade's installing text can be read before the countdown ends.
        Get<Timer>(form, "timer1").Interval = 10;
        Assert.True(Ui.Until(() => Text(form, "uiLabel16") == "请重新打开串口"));
        Get<Timer>(form, "timer1").Interval = 1000;
        boxes.Shown.Clear();

        // This time the last record has a type the device accepts.
        Save(0xFE);
        Assert.Contains(Upgrade(form, boxes, file), v => v > 0 && v < 100);
        Assert.StartsWith("升级用时：", boxes.Shown.Single().Text);
        Assert.Equal("成功", boxes.Shown.Single().Caption);
        Assert.Equal("正在安装", Text(form, "uiLabel16"));                   // the device installs: 37 s countdown
        Assert.False(Enabled(form, "uiSymbolButton1"));
        Assert.False(Enabled(form, "uiButton6"));
        Get<Timer>(form, "timer1").Interval = 10;                            // let the countdown run fast
        Assert.True(Ui.Until(() => Text(form, "uiLabel16") == "请重新打开串口"));
        Assert.Equal(100, Get<UIProcessBar>(form, "uiProcessBar1").Value);
        Assert.True(Enabled(form, "uiSymbolButton1"));
        Assert.True(Enabled(form, "uiButton6"));
        File.Delete(file);
    });

    [Fact]
    public void Closing_the_panel_during_an_upgrade_aborts_it() => Screen((form, line, boxes) =>
    {
        // 40 blocks of 512 zero bytes keep the upgrade running long enough to close the panel
        // midway.
        var file = Path.Combine(Folder(), "1.0.0_1.0.1_TP5601.bin");
        File.WriteAllBytes(file, new byte[40 * 512]);
        Click(form, "uiButton4");
        ChooseFile(form, file);
        Get<Button>(form, "uiButton6").PerformClick();
        Assert.True(Ui.Until(() => Get<UIProcessBar>(form, "uiProcessBar1").Value > 0));
        // The confirmation box is answered so that the upgrade stops; the panel stays open until
        // the abort is reported.
        Get<Button>(form, "uiSymbolButton1").PerformClick();
        Assert.Equal(("正在升级，是否终止？", "正在升级，是否终止？"), boxes.Shown[0]);
        Assert.True(Get<Control>(form, "uiPanel1").Visible);
        Assert.True(Ui.Until(() => boxes.Shown.Count > 1));
        Assert.Equal(("升级已中止", "失败"), boxes.Shown[1]);
        Assert.Equal("正在恢复版本", Text(form, "uiLabel16"));
        // After the abort the bar returns to 0 and the start button leaves its in-progress text.
        Assert.Equal(0, Get<UIProcessBar>(form, "uiProcessBar1").Value);
        Assert.NotEqual("升级中", Text(form, "uiButton6"));
        File.Delete(file);
    });
}
