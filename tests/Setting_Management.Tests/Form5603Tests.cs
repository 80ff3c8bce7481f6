/*
 * Drives Form5603 the way a user would, over a ModuleLine serial line. Each button, combo box and
 * switch is checked for the AT traffic it writes to the log, the status label text, the message
 * boxes it shows and the receive-panel fields it fills. Small helpers wrap the form's named
 * controls. Click and Choose wait for isOperationInProgress to clear before acting, so each step
 * starts only after the previous exchange has ended. Connect builds on Show by switching the port
 * on and checking the open status, and most tests start from it. Image and ChooseFile prepare an
 * upgrade file and hand it to the form for the two upgrade tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Setting_Management;
using Sunny.UI;
using Xunit;
using static Ui;

// The TP5603 screen's jobs, through Form5603 on the module stand-in's line, as the user works it.
public class Form5603Tests
{
    /// <summary>
    /// Shared by Log, Received and the assertions to read whatever text a named control currently
    /// shows.
    /// </summary>
    static string Text(Form form, string control) => Get<Control>(form, control).Text;

    // The log without its [HH:mm:ss] stamps and carriage returns.
    static string Log(Form5603 f) => Regex.Replace(Text(f, "uiRichTextBox1").Replace("\r", ""), @"(?m)^\[[\d:]+\]", "");

    // What the receive panel shows: source address, noise, data.
    static (string, string, string) Received(Form5603 f) => (Text(f, "uiTextBox6"), Text(f, "uiTextBox7"), Text(f, "uiRichTextBox2"));

    // The user clicks once the previous exchange is over (the screen drops clicks while one runs).
    static void Click(Form5603 f, string button)
    {
        // Asserting on the wait makes a hung exchange fail at the step that waited, rather than at
        // some later assertion.
        Assert.True(Ui.Until(() => !Get<bool>(f, "isOperationInProgress")));
        Get<UIButton>(f, button).PerformClick();
    }

    static void Choose(Form5603 f, string combo, int index)
    {
        Assert.True(Ui.Until(() => !Get<bool>(f, "isOperationInProgress")));
        // Setting SelectedIndex fires the form's selection handlers, which for the mode combo send
        // a mode command, so it needs the same busy wait as a click.
        Get<UIComboBox>(f, combo).SelectedIndex = index;
    }

    /// <summary>
    /// Typing does not wait: it only changes text, which is read when the next Click runs.
    /// </summary>
    static void Type(Form5603 f, string box, string text) => Get<UITextBox>(f, box).Text = text;

    static Form5603 Show(ModuleLine line)
    {
        // The line is created before the form, so its port is already in the list the form fills
        // on showing; a port that appears later needs a drop-down refresh, as the port-list test
        // shows.
        var f = new Form5603();
        f.Show();
        var ports = Get<UIComboBox>(f, "uiComboBox1");
        ports.SelectedIndex = ports.Items.IndexOf(line.PortName);
        return f;
    }

    // The screen shown with the stand-in's port chosen and switched on.
    static Form5603 Connect(ModuleLine line)
    {
        var f = Show(line);
        // Switching on opens the port and sends "+++"; the status label check confirms the module
        // answered before any test step runs.
        Get<UISwitch>(f, "uiSwitch1").Active = true;
        Assert.Equal("串口已打开", Text(f, "uiLabel1"));
        return f;
    }

    /// <summary>
    /// Checks the port itself rather than the switch, because the failure tests assert the two
    /// separately.
    /// </summary>
    static bool IsOpen(Form5603 f) => f.spManager.SeriesPortsIsOpen();

    // The module stops answering: its stand-in ends, the line stays.
    static void Mute(ModuleLine line)
    {
        // The module's process is ended while the serial line itself is kept, so the form's port
        // stays open but gets no replies.
        var module = Get<Process>(line, "module");
        module.Kill();
        // Waiting for exit makes sure no late reply can arrive after the test moves on.
        module.WaitForExit();
    }

    // A firmware image of records [addr u32 LE][len u16 LE][type][payload], the last of type last, in a temp folder.
    static string Image(int dataRecords, byte last = 0xFE)
    {
        var bytes = new List<byte>();
        void Record(byte type, int len)
        {
            // The address is 0x08000000 plus the offset where the record starts. The first record
            // is at 0x08000000; the second is at 0x08000017, because the first takes 7 header
            // bytes plus 16 payload bytes.
            bytes.AddRange(BitConverter.GetBytes(0x08000000 + bytes.Count));
            bytes.AddRange(BitConverter.GetBytes((ushort)len));
            bytes.Add(type);
            // Payload bytes count 0, 1, 2 and so on, wrapping past 255, so a 519-byte payload
            // repeats the pattern.
            bytes.AddRange(Enumerable.Range(0, len).Select(i => (byte)i));
        }
        Record(0x00, 16);
        // Each data record is 7 + 519 = 526 bytes, so Image(3) writes 23 + 3·526 + 7 = 1608 bytes.
        for (int i = 0; i < dataRecords; i++) Record(0x01, 519);
        // The end record carries no payload; the default type 0xFE gives an image that upgrades
        // successfully, and the refused-upgrade case passes another type.
        Record(last, 0);
        // A fresh name per call keeps images apart; callers delete the file themselves.
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        File.WriteAllBytes(path, bytes.ToArray());
        return path;
    }

    // What the OpenFileDialog of uiButton8 sets when the user picks the file.
    static void ChooseFile(Form5603 f, string path)
    {
        // Sets the same field and label the dialog would, so the upgrade button can be tested
        // without a modal dialog.
        f.strUpgradeFileFullName = path;
        Get<UILabel>(f, "uiLabel16").Text = path;
    }

    [Fact]
    public void The_start_screen_opens_it_in_English_and_closing_it_ends_the_program() => Ui.Run(() =>
    {
        // Saved because switching to English changes the thread's UI culture, and the other tests
        // assert Chinese texts.
        var culture = Thread.CurrentThread.CurrentUICulture;
        var start = new mainform();
        var startClosing = CloseReason.None;
        // Recorded so the test can tell that closing Form5603 ends the whole application, not just
        // this form.
        start.FormClosing += (s, e) => startClosing = e.CloseReason;
        try
        {
            start.Show();
            Get<UISwitch>(start, "uiSwitch1").Active = true;   // "Eng"
            Get<UIButton>(start, "uiButton1").PerformClick();  // TP5603
            var f = Application.OpenForms.OfType<Form5603>().Single();
            Assert.False(start.Visible);
            // The window title stays the same in both languages, while the button, label and combo
            // texts switch.
            Assert.Equal("TP5603 配置工具", f.Text);
            Assert.Equal(("Query settings", "Welcome", "Start upgrade"), (Text(f, "uiButton1"), Text(f, "uiLabel1"), Text(f, "uiButton6")));
            Assert.Equal("Config mode", Get<UIComboBox>(f, "uiComboBox5").Items[0]);

            f.Close();
            Ui.Pump(200);
            Assert.True(f.IsDisposed);
            Assert.Equal(CloseReason.ApplicationExitCall, startClosing);   // the hidden start screen goes too
        }
        finally
        {
            // Restores Chinese for the rest of the suite even when an assertion above failed.
            new LanguageManager().ChangeLanguage(LanguageType.zh_CN);
            Thread.CurrentThread.CurrentUICulture = culture;
            start.Dispose();
        }
    });

    [Fact]
    public void The_port_list_refreshes_and_the_switch_opens_and_closes_the_port() => Ui.Run(() =>
    {
        using (var f = new Form5603())
        {
            f.Show();
            var ports = Get<UIComboBox>(f, "uiComboBox1");
            using (var line = new ModuleLine("5603"))
            {
                // The line is created after the form was shown, so its port is absent until the
                // drop-down refreshes the list.
                Assert.DoesNotContain(line.PortName, ports.Items.Cast<string>());
                DropDown(ports);
                Assert.Contains(line.PortName, ports.Items.Cast<string>());
                ports.SelectedIndex = ports.Items.IndexOf(line.PortName);

                Get<UISwitch>(f, "uiSwitch1").Active = true;
                Assert.Equal("串口已打开", Text(f, "uiLabel1"));
                Assert.True(IsOpen(f));
                Assert.True(Get<UIButton>(f, "uiButton1").Enabled);
                // Opening sends "+++" first, and the log shows it with its arrow prefix.
                Assert.Contains("→: +++", Log(f));

                Get<UISwitch>(f, "uiSwitch1").Active = false;
                // Closing resets the status and device-number labels and disables the query
                // button, as no module is reachable.
                Assert.Equal(("请插入串口并重新连接", "设备编号"), (Text(f, "uiLabel1"), Text(f, "uiLabel4")));
                Assert.False(IsOpen(f));
                Assert.False(Get<UIButton>(f, "uiButton1").Enabled);
            }
        }
    });

    [Fact]
    public void A_module_that_does_not_answer_fails_the_mode_switch_the_connection_and_the_baud_search() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Connect(line))
        {
            // From here on the port stays open, but nothing answers.
            Mute(line);
            Choose(f, "uiComboBox5", 2);   // transparent
            // The failed mode switch shows exactly one box and leaves the mode unchanged, which is
            // why the query button stays enabled.
            Assert.Equal(("模式切换失败", "Flase"), boxes.Shown.Single());
            Assert.True(Get<UIButton>(f, "uiButton1").Enabled);   // still in config mode

            // Reopening needs a reply to "+++"; without one, the form reports a timeout, turns the
            // switch back off and closes the port.
            Get<UISwitch>(f, "uiSwitch1").Active = false;
            Get<UISwitch>(f, "uiSwitch1").Active = true;
            Assert.Equal("连接超时，请检查串口设置", Text(f, "uiLabel1"));
            Assert.False(Get<UISwitch>(f, "uiSwitch1").Active);
            Assert.False(IsOpen(f));

            // The baud-search result box appears some time after the click returns, so the test
            // waits for the count to reach 2.
            Click(f, "uiButton13");
            Assert.True(Ui.Until(() => boxes.Shown.Count == 2));
            Assert.Equal("未找到可用波特率", boxes.Shown[1].Caption);
            Assert.False(Get<UISwitch>(f, "uiSwitch1").Active);
        }
    });

    [Fact]
    public void The_baud_search_finds_the_rate_reopens_the_port_and_the_monitor_still_receives() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Show(line))
        using (new SerialDriver())
        {
            // Choosing 115200 first means the search has to move away from the selected rate to
            // find the module's 9600.
            Choose(f, "uiComboBox2", 6);   // 115200
            Click(f, "uiButton13");
            Assert.Equal(("当前波特率为：9600", "Result"), boxes.Shown.Single());
            Assert.Equal("9600", Get<UIComboBox>(f, "uiComboBox2").SelectedItem);
            Assert.True(Get<UISwitch>(f, "uiSwitch1").Active);
            Assert.True(IsOpen(f));

            // Address 42, data hex 4869 ("Hi"), noise -80, which the panel shows with "dBm"
            // appended.
            line.Inject("+NNMI:42,4869,-80");
            // The result of this wait is ignored; the assertion below then reports any mismatch
            // with the actual values.
            Ui.Until(() => Received(f) == ("42", "-80dBm", "Hi"));
            Assert.Equal(("42", "-80dBm", "Hi"), Received(f));
        }
    });

    [Fact]
    public void The_set_buttons_change_the_module_and_the_query_reads_it_all_back() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var f = Connect(line))
        {
            // Index 123 goes out as AT+FREQ=123 and reads back as 482.3MHz.
            Choose(f, "uiComboBox6", 123);   // 482.3MHz
            Click(f, "uiButton17");
            Assert.Equal("设置成功", Text(f, "uiLabel1"));
            // Index 5 goes out as AT+SYMBOL=06, so the symbol code is one more than the index, in
            // two digits.
            Choose(f, "uiComboBox7", 5);     // 76.8kbps
            Click(f, "uiButton2");
            Choose(f, "uiComboBox8", 7);     // 7dBm
            Click(f, "uiButton7");
            Type(f, "uiTextBox4", "4321");
            Click(f, "uiButton14");
            // Each set command must be answered by OK directly after it in the log.
            foreach (var sent in new[] { "AT+FREQ=123", "AT+SYMBOL=06", "AT+PWR=7", "AT+ADDR=4321" })
                Assert.Contains("→: " + sent + "\n←: OK\n", Log(f));

            // Clearing every field first proves the query fills them from the module's replies,
            // not from what was left selected.
            Choose(f, "uiComboBox6", 0);
            Choose(f, "uiComboBox7", 0);
            Choose(f, "uiComboBox8", 0);
            Type(f, "uiTextBox4", "");
            Click(f, "uiButton1");
            Assert.Equal(new object[] { "482.3MHz", "76.8kbps", "7dBm" },
                new[] { "uiComboBox6", "uiComboBox7", "uiComboBox8" }.Select(c => Get<UIComboBox>(f, c).SelectedItem));
            // The two noise boxes are filled by the query too, though nothing above set them.
            Assert.Equal(("4321", "-60dBm", "-95dBm"), (Text(f, "uiTextBox4"), Text(f, "uiTextBox2"), Text(f, "uiTextBox3")));
        }
    });

    [Fact]
    public void An_address_or_data_the_checks_refuse_is_not_sent() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Connect(line))
        {
            // 70000 is above 65535 and "12a" is not a number; both get the same refusal box.
            foreach (var addr in new[] { "70000", "12a" })
            {
                Type(f, "uiTextBox4", addr);
                Click(f, "uiButton14");
            }
            Type(f, "uiTextBox5", "");
            // In config mode, an empty data box is refused before any address matters.
            Click(f, "uiButton3");           // config mode, nothing typed
            Choose(f, "uiComboBox5", 1);     // AT send
            // In AT send mode the target is checked before the data: empty target, out-of-range
            // target, non-numeric target, then empty data with a valid target, matching the box
            // order below.
            foreach (var (target, data) in new[] { ("", "Hi"), ("70000", "Hi"), ("1a", "Hi"), ("5", "") })
            {
                Type(f, "uiTextBox1", target);
                Type(f, "uiTextBox5", data);
                Click(f, "uiButton3");
            }
            Assert.Equal(new[]
            {
                ("请输入0-65535的地址", "地址错误"), ("请输入0-65535的地址", "地址错误"), ("发送内容不能为空", "发送错误"),
                ("目标地址不能为空", "发送错误"), ("地址错误", "地址错误"), ("地址错误", "地址错误"), ("发送内容不能为空", "发送错误"),
            }, boxes.Shown);
            // Neither the refused addresses nor the refused sends reached the port.
            Assert.DoesNotContain("ADDR=", Log(f));
            Assert.DoesNotContain("AT+SEND", Log(f));
        }
    });

    [Fact]
    public void A_dropped_second_click_or_a_refused_address_leaves_the_receive_monitor_on() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Connect(line))
        using (new SerialDriver())
        {
            Click(f, "uiButton2");
            // This click deliberately skips Click's wait, so it lands while the first exchange is
            // still running.
            Get<UIButton>(f, "uiButton2").PerformClick();   // within the busy time: dropped
            // The monitor must still log incoming frames after the dropped click, and again after
            // a refused address.
            line.Inject("+NNMI:1,41,-90");
            Assert.True(Ui.Until(() => Log(f).Contains("←+NNMI:1,41,-90")));
            Type(f, "uiTextBox4", "99999");
            Click(f, "uiButton14");
            line.Inject("+NNMI:2,42,-90");
            Assert.True(Ui.Until(() => Log(f).Contains("←+NNMI:2,42,-90")));
        }
    });

    [Fact]
    public void The_wired_UART_and_restore_defaults_change_the_module_and_drop_the_connection() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var f = Connect(line))
        {
            // Index 3 of the baud list is 19200, as the AT+UART line below confirms.
            Choose(f, "uiComboBox2", 3);   // 19200
            Choose(f, "uiComboBox3", 1);   // Even
            Choose(f, "uiComboBox4", 2);   // 2
            Click(f, "uiButton10");
            Assert.Contains("→: AT+UART=19200,8,E,2\n", Log(f));
            // After a wired UART change, the form turns the switch off and closes the port.
            Assert.Equal("设置成功，请重新打开串口", Text(f, "uiLabel1"));
            Assert.False(Get<UISwitch>(f, "uiSwitch1").Active);
            Assert.False(IsOpen(f));

            // Reopening uses the combo values chosen above, so the module is reached at 19200,
            // even parity and two stop bits.
            Get<UISwitch>(f, "uiSwitch1").Active = true;
            Type(f, "uiTextBox5", "AT+UART?");
            Click(f, "uiButton3");
            Assert.Contains("←: UART: baud: 19200, dataBit: 8, check: E, stop: 2", Log(f));

            // Restoring defaults also closes the port and resets the three combos to 9600, None
            // and 1.
            Click(f, "uiButton18");
            Assert.Contains("→: AT+DEF\n", Log(f));
            Assert.Equal("设置成功，请重新打开串口", Text(f, "uiLabel1"));
            Assert.False(IsOpen(f));
            Assert.Equal(new object[] { "9600", "None", "1" },
                new[] { "uiComboBox2", "uiComboBox3", "uiComboBox4" }.Select(c => Get<UIComboBox>(f, c).SelectedItem));
        }
    });

    [Fact]
    public void Each_work_mode_sends_the_data_its_own_way() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var f = Connect(line))
        using (new SerialDriver())
        {
            Type(f, "uiTextBox5", "AT+PWR?");   // config: the command as typed
            Click(f, "uiButton3");
            Assert.Contains("→: AT+PWR?\n", Log(f));
            Assert.Contains("←: 20 dBm", Log(f));

            // AT send wraps the data: target 100, a length of 2 bytes, then "Hi" as hex 4869.
            Choose(f, "uiComboBox5", 1);        // AT send: AT+SEND=addr,len,HEX
            Assert.True(Get<UITextBox>(f, "uiTextBox1").Enabled);
            Type(f, "uiTextBox1", "100");
            Type(f, "uiTextBox5", "Hi");
            Click(f, "uiButton3");
            Assert.EndsWith("→: AT+SEND=100,2,4869\n←: OK\n", Log(f));

            // Entering transparent mode sends AT+EXIT=1 and disables the query button and the
            // target box.
            Choose(f, "uiComboBox5", 2);        // transparent: the bytes only
            Assert.Contains("→: AT+EXIT=1\n", Log(f));
            Assert.False(Get<UIButton>(f, "uiButton1").Enabled);
            Assert.False(Get<UITextBox>(f, "uiTextBox1").Enabled);
            // The data box still holds "Hi", so only its hex, 4869, goes out.
            Click(f, "uiButton3");
            Assert.EndsWith("→: 4869\n", Log(f));

            Choose(f, "uiComboBox5", 3);        // directional: address and bytes
            Assert.Contains("→: AT+EXIT=2\n", Log(f));
            Type(f, "uiTextBox1", "1000");
            Type(f, "uiTextBox5", "A");
            Click(f, "uiButton3");
            // Address 1000 is 0x03E8, followed by 0x41 for "A".
            Assert.EndsWith("→: 03E841\n", Log(f));

            Choose(f, "uiComboBox5", 0);        // back to config
            Assert.True(Get<UIButton>(f, "uiButton1").Enabled);
            // The receive panel stays empty because every reply above came back as a command
            // answer.
            Assert.Equal("", Text(f, "uiTextBox6"));   // nothing came from the radio side
        }
    });

    [Fact]
    public void The_monitor_shows_address_noise_and_data_of_NNMI_and_binary_frames_and_the_log_clears() => Ui.Run(() =>
    {
        using (var line = new ModuleLine("5603"))
        using (var f = Connect(line))
        using (new SerialDriver())
        {
            Choose(f, "uiComboBox5", 1);   // AT send
            // The data 48656C6C6F decodes as "Hello".
            line.Inject("+NNMI:1234,48656C6C6F,-90");
            Ui.Until(() => Received(f) == ("1234", "-90dBm", "Hello") && Log(f).Contains("←+NNMI"));
            Assert.Equal(("1234", "-90dBm", "Hello"), Received(f));
            Assert.Contains("←+NNMI:1234,48656C6C6F,-90", Log(f));

            Choose(f, "uiComboBox5", 3);   // directional
            // A binary frame: a two-byte address 0x007B = 123, one noise byte 0xA6 = 166 read as
            // signed -90, then the data bytes.
            line.Inject("hex:007BA64869");  // from 123, noise -90, "Hi"
            Ui.Until(() => Received(f) == ("123", "-90dBm", "Hi") && Log(f).Contains("←00"));
            Assert.Equal(("123", "-90dBm", "Hi"), Received(f));
            // Binary frames are logged as space-separated hex bytes.
            Assert.Contains("←00 7B A6 48 69", Log(f));

            Click(f, "uiButton9");
            Assert.Equal("", Log(f));
        }
    });

    [Fact]
    public void The_upgrade_panel_shows_the_version_and_upgrades_the_chosen_file() => Ui.Run(() =>
    {
        // One header record, three data records and the end record.
        var image = Image(3);
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Connect(line))
        {
            // Opening the upgrade panel disables the query button and reads the module's version
            // into uiLabel18.
            Click(f, "uiButton4");
            Assert.True(Get<UIPanel>(f, "uiPanel1").Visible);
            Assert.False(Get<UIButton>(f, "uiButton1").Enabled);
            Assert.StartsWith("Version：2.0.0", Text(f, "uiLabel18"));

            // Without a chosen file, the upgrade is refused at once with a single box.
            Click(f, "uiButton6");
            Assert.Equal(("请先选择升级文件", "失败"), boxes.Shown.Single());

            ChooseFile(f, image);
            Click(f, "uiButton6");
            // The result box appears only after the whole image has been sent, so a longer wait is
            // allowed.
            Assert.True(Ui.Until(() => boxes.Shown.Count == 2, 20000));
            Assert.StartsWith("升级用时：", boxes.Shown[1].Text);
            Assert.Equal("成功", boxes.Shown[1].Caption);
            // After success the progress bar is full and the button shows its idle text again.
            Assert.Equal(100, Get<UIProcessBar>(f, "uiProcessBar1").Value);
            Assert.Equal("升级", Text(f, "uiButton6"));

            // No data records, and an end record of type 0x05 that the module rejects, so the
            // upgrade reports failure.
            var refused = Image(0, last: 0x05);   // a last record the device refuses
            ChooseFile(f, refused);
            Click(f, "uiButton6");
            Assert.True(Ui.Until(() => boxes.Shown.Count == 3, 20000));
            Assert.Equal(("升级失败", "失败"), boxes.Shown[2]);
            File.Delete(refused);

            // Closing the panel hides it and re-enables the query button.
            Click(f, "uiSymbolButton1");
            Assert.False(Get<UIPanel>(f, "uiPanel1").Visible);
            Assert.True(Get<UIButton>(f, "uiButton1").Enabled);
        }
        File.Delete(image);
    });

    [Fact]
    public void Resizing_keeps_fonts_two_points_from_their_start_size() => Ui.Run(() =>
    {
        using (var f = new Form5603())
        {
            f.Show();
            Ui.AssertFontStepsOnResize(f, Get<Control>(f, "uiLabel1"));   // in a layout panel, font inherited
        }
    });

    [Fact]
    public void The_close_button_cancels_a_running_upgrade() => Ui.Run(() =>
    {
        // 300 data records make the upgrade long enough to interrupt part-way.
        var image = Image(300);
        using (var line = new ModuleLine("5603"))
        using (var boxes = new MessageBoxes())
        using (var f = Connect(line))
        {
            Click(f, "uiButton4");
            ChooseFile(f, image);
            Click(f, "uiButton6");
            // The button shows the running text right after the click.
            Assert.Equal("升级中", Text(f, "uiButton6"));
            // Waiting for some progress makes sure the close lands during sending, not before it
            // starts.
            Assert.True(Ui.Until(() => Get<UIProcessBar>(f, "uiProcessBar1").Value > 0, 20000));
            Click(f, "uiSymbolButton1");
            Assert.True(Ui.Until(() => boxes.Shown.Count == 1, 20000));
            Assert.Equal(("升级失败", "失败"), boxes.Shown[0]);
            // A cancelled upgrade resets the bar to 0 and the button text, and the panel stays
            // open.
            Assert.Equal(("升级", 0), (Text(f, "uiButton6"), Get<UIProcessBar>(f, "uiProcessBar1").Value));
            Assert.True(Get<UIPanel>(f, "uiPanel1").Visible);
        }
        File.Delete(image);
    });
}
