/*
 * Checks Form5600_5610 through the nested Screen class, which creates module lines for the named
 * models, shows the form, clicks controls by field name and answers its message boxes. The first
 * tab works through uiSwitch1 and spManager, the second through uiSwitch3 and spManager2, and
 * opening one tab's port turns the other's off. Silence puts a module into transparent mode so it
 * stops answering, which drives the timeout, failed baud search and rollback cases. Bytes,
 * ModuleImage and Zip build the upgrade packages handed to AnswerFileDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Setting_Management;
using Sunny.UI;
using Xunit;
using static Ui;

// The TP5600/TP5610 screen over the module stand-in: tab 1 talks to the gateway, tab 2 to the node.
public class Form5600_5610Tests
{
    /// <summary>The screen shown on its own, with a module line per model and the message boxes answered.</summary>
    sealed class Screen : IDisposable
    {
        /// <summary>
        /// One line per model given, in that order; Open's line argument picks among them by index.
        /// </summary>
        public readonly ModuleLine[] Lines;
        public readonly MessageBoxes Boxes = new MessageBoxes();
        public readonly Form5600_5610 F;

        public Screen(params string[] models)
        {
            // The lines exist before the form is built, so its port lists include them; a line
            // made later shows up only after a drop-down, as the port-list test checks.
            Lines = models.Select(m => new ModuleLine(m)).ToArray();
            F = new Form5600_5610();
            F.Show();
        }

        public string this[string control] => Field<Control>(control).Text;
        public T Field<T>(string field) => Get<T>(F, field);
        /// <summary>
        /// Mirrors the form's isOperationInProgress flag, which is set while a command's debounce
        /// delay runs.
        /// </summary>
        public bool Busy => Field<bool>("isOperationInProgress");

        // Clicks as the user does, once the previous command's debounce delay is over.
        public void Click(string control)
        {
            Assert.True(Ui.Until(() => !Busy));
            var c = Field<Control>(control);
            // Controls that are not buttons, such as the symbol labels that close the upgrade
            // panels, have no PerformClick, so their protected OnClick is invoked through
            // reflection.
            if (c is Button b) b.PerformClick();
            else typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        public void Select(string combo, string item)
        {
            var c = Field<ComboBox>(combo);
            // IndexOf gives -1 for an item not in the list, which the assert turns into a failure
            // instead of a silently cleared selection.
            c.SelectedIndex = c.Items.IndexOf(item);
            Assert.NotEqual(-1, c.SelectedIndex);
        }

        public string Selected(string combo) => (string)Field<ComboBox>(combo).SelectedItem;

        /// <summary>
        /// Setting combos back to their first item makes a later query prove it changed them.
        /// </summary>
        public void SelectFirst(params string[] combos)
        {
            foreach (var c in combos) Field<ComboBox>(c).SelectedIndex = 0;
        }

        public void Tab(int tab) => Field<TabControl>("uiTabControl1").SelectedIndex = tab;

        public void Switch(int tab, bool on) => Field<UISwitch>(tab == 0 ? "uiSwitch1" : "uiSwitch3").Active = on;

        // Turns to the tab and switches its port on, on the tab's line. What reached the line while the
        // port was closed is dropped first, as a serial port does on opening (a pseudo-terminal keeps it).
        public void Open(int tab, int line = 0)
        {
            using (var port = new SerialPort(Lines[line].PortName))
            {
                port.Open();
                port.DiscardInBuffer();
            }
            Tab(tab);
            // Each tab has its own port combo: uiComboBox1 on the first, uiComboBox21 on the
            // second.
            Select(tab == 0 ? "uiComboBox1" : "uiComboBox21", Lines[line].PortName);
            Switch(tab, true);
        }

        // A .zip in the temp folder holding the named images.
        public string Zip(params (string Name, byte[] Data)[] files)
        {
            // A fresh name per package, remembered so Dispose can delete it.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            zips.Add(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var (name, data) in files)
                    using (var s = zip.CreateEntry(name).Open()) s.Write(data, 0, data.Length);
            return path;
        }

        readonly List<string> zips = new List<string>();

        public void Dispose()
        {
            F.Close();          // closes the ports and calls Application.Exit
            Ui.Pump(100);       // lets its quit message pass before the next modal box
            // The form is disposed before the box handling and the module lines, so its ports are
            // already closed when the lines go.
            F.Dispose();
            Boxes.Dispose();
            foreach (var line in Lines) line.Dispose();
            zips.ForEach(File.Delete);
        }
    }

    // Puts the module in transparent mode, where it answers no AT command (as a device not in configuration mode).
    static void Silence(ModuleLine line)
    {
        // ReadTimeout makes a missing reply fail within 2 s instead of blocking the test.
        using (var port = new SerialPort(line.PortName) { ReadTimeout = 2000 })
        {
            port.Open();
            port.Write("AT+EXIT=1\r\n");
            // ReadLine stops at SerialPort's default newline, a single line feed, so the carriage
            // return before it stays in the expected text.
            Assert.Equal("OK\r", port.ReadLine());
        }
    }

    /// <summary>
    /// Byte i is i × 7 cut to 8 bits, so i = 40 gives 280 − 256 = 24. ModuleImage fills its
    /// payloads with it: three records of 16, 300 and 4 bytes, each after a 7-byte header, 341
    /// bytes in all. The first two records have types 0x00 and 0x01.
    /// </summary>
    static byte[] Bytes(int count) => Enumerable.Range(0, count).Select(i => (byte)(i * 7)).ToArray();

    // A module image: records [addr u32 LE][len u16 LE][type][payload], the last one of type 0xFE (or `last`).
    static byte[] ModuleImage(int last = 0xFE) => new[] { (0u, 0x00, 16), (0x1000u, 0x01, 300), (0x1200u, last, 4) }
        .SelectMany(r => BitConverter.GetBytes(r.Item1).Concat(BitConverter.GetBytes((ushort)r.Item3))
            .Concat(new[] { (byte)r.Item2 }).Concat(Bytes(r.Item3))).ToArray();

    [Fact]
    public void The_start_screen_opens_the_screen_and_closing_it_closes_the_port_and_ends_the_program() => Ui.Run(() =>
    {
        var culture = Thread.CurrentThread.CurrentUICulture;   // the start screen switches the thread to "en"
        try
        {
            // The node line lets the second tab open a port.
            using (var line = new ModuleLine("node"))
            using (var main = new mainform())
            {
                main.Show();
                // uiButton6 on the start screen opens this form and hides the start screen.
                Get<Button>(main, "uiButton6").PerformClick();
                var f = Application.OpenForms.OfType<Form5600_5610>().Single();
                Assert.False(main.Visible);
                Assert.Equal("TP5600/TP5610 配置工具", f.Text);
                var tabs = Get<TabControl>(f, "uiTabControl1");
                // The first tab is the TP5610 one, matching the 5610 device number its port reads.
                Assert.Equal(new[] { "TP5610", "TP5600" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.False(Get<Control>(f, "uiPanel1").Visible);
                var channels = Get<ComboBox>(f, "uiComboBox11").Items.Cast<string>().ToList();
                // 48 channels 0.2 MHz apart on the first tab: 500.3 + 47 × 0.2 = 509.7.
                Assert.Equal((48, "500.3MHz", "509.7MHz"), (channels.Count, channels[0], channels[47]));
                Assert.Equal(new[] { "2.4kbps", "9.6kbps", "19.2kbps" }, Get<ComboBox>(f, "uiComboBox12").Items.Cast<string>());
                channels = Get<ComboBox>(f, "uiComboBox13").Items.Cast<string>().ToList();
                // 200 channels on the second tab: 470.3 + 199 × 0.2 = 510.1.
                Assert.Equal((200, "470.3MHz", "510.1MHz"), (channels.Count, channels[0], channels[199]));

                tabs.SelectedIndex = 1;
                Assert.False(Get<Control>(f, "uiPanel2").Visible);
                var port = Get<ComboBox>(f, "uiComboBox21");
                port.SelectedIndex = port.Items.IndexOf(line.PortName);
                Get<UISwitch>(f, "uiSwitch3").Active = true;
                Assert.Equal("串口已打开", Get<Control>(f, "uiLabel7").Text);
                // The port manager is kept so it can be checked after Close has torn the form
                // down.
                var manager = f.spManager2;
                f.Close();
                Ui.Pump(100);
                Assert.False(manager.SeriesPortsIsOpen());
                Assert.True(main.IsDisposed);   // Application.Exit closed the hidden start screen too
            }
        }
        finally { Thread.CurrentThread.CurrentUICulture = culture; }
    });

    [Fact]
    public void Port_lists_are_refreshed_when_they_drop_down() => Ui.Run(() =>
    {
        // The line is made after the screen, so neither port list holds it until that list drops
        // down.
        using (var s = new Screen())
        using (var line = new ModuleLine("gateway"))   // plugged in after the screen opened
            foreach (var combo in new[] { "uiComboBox1", "uiComboBox21" })
            {
                var c = s.Field<ComboBox>(combo);
                Assert.DoesNotContain(line.PortName, c.Items.Cast<string>());
                DropDown(c);
                Assert.Contains(line.PortName, c.Items.Cast<string>());
            }
    });

    [Fact]
    public void Switching_tabs_turns_the_other_tabs_port_off() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway", "node"))
        {
            s.Open(0);
            // Opening the second tab on the node line turns off the first tab's switch and closes
            // its port.
            s.Open(1, 1);
            Assert.False(s.Field<UISwitch>("uiSwitch1").Active);
            Assert.False(s.F.spManager.SeriesPortsIsOpen());
            Assert.Equal(("串口已关闭", "串口已打开"), (s["uiLabel1"], s["uiLabel7"]));
            // Going back to the first tab does the same to the second tab's port.
            s.Tab(0);
            Assert.False(s.Field<UISwitch>("uiSwitch3").Active);
            Assert.False(s.F.spManager2.SeriesPortsIsOpen());
            Assert.Equal("串口已关闭", s["uiLabel7"]);
        }
    });

    [Fact]
    public void The_monitor_button_shows_and_hides_Form3_listing_what_both_ports_send_and_receive() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway", "node"))
        using (new SerialDriver())
        {
            s.Open(0);
            s.Click("uiButton2");
            // The monitor window is the form's form3Instance field, shown by uiButton2.
            var monitor = s.Field<Form3>("form3Instance");
            var log = Get<Control>(monitor, "uiRichTextBox1");
            Assert.True(monitor.Visible);
            // 501.3 is selected, then the query moves it back to 500.3, the module's current
            // channel, which shows the query ran with the monitor up.
            s.Select("uiComboBox11", "501.3MHz");
            s.Click("uiButton8");                          // a query works while the monitor is open
            Assert.Equal(("500.3MHz", "查询成功"), (s.Selected("uiComboBox11"), s["uiLabel1"]));
            s.Lines[0].Inject("+DATA:gateway");
            // Monitor lines start with the port number, 1 for the first tab's port and 2 for the
            // second, then the arrow: → sent, ← received.
            Assert.True(Ui.Until(() => log.Text.Contains("1←+DATA:gateway")));
            Assert.Contains("1→AT+FREQ?", log.Text);
            Assert.Contains("1←DL:500.30MHz", log.Text);
            s.Click("uiButton10");                         // its reply lines too
            Assert.True(Ui.Until(() => log.Text.Contains("1←RS232: baud: 9600")));

            s.Open(1, 1);
            s.Lines[1].Inject("+DATA:node");
            Assert.True(Ui.Until(() => log.Text.Contains("2←+DATA:node")));
            // The second port's sends are logged as well, such as the AT+EUI? sent when its port
            // opened.
            Assert.Contains("2→AT+EUI?", log.Text);

            s.Click("uiButton2");
            Assert.False(monitor.Visible);
            // Hiding the monitor also clears the static IsForm3Open flag.
            Assert.False(Form3.IsForm3Open);
        }
    });

    [Fact]
    public void Tab1_switch_opens_the_port_shows_the_device_number_and_closes_it() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            // The gateway line's device number ends in 5610, and the device list button uiButton5
            // unlocks once it is read.
            Assert.Equal("A840410000005610", s["uiLabel4"].Trim());
            Assert.True(s.Field<Control>("uiButton5").Enabled);
            // Switching off restores the placeholder device text and locks the button again.
            s.Switch(0, false);
            Assert.Equal(("串口已关闭", "设备编号"), (s["uiLabel1"], s["uiLabel4"]));
            Assert.False(s.F.spManager.SeriesPortsIsOpen());
            Assert.False(s.Field<Control>("uiButton5").Enabled);

            // With the module silent, opening gets no answer: the status shows the timeout text
            // and the switch goes back off.
            Silence(s.Lines[0]);
            s.Switch(0, true);
            Assert.Equal("连接超时请检查串口配置", s["uiLabel1"]);
            Assert.False(s.Field<UISwitch>("uiSwitch1").Active);
            Assert.False(s.Field<Control>("uiButton5").Enabled);
        }
    });

    [Fact]
    public void Tab1_baud_search_selects_the_rate_that_answers() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            // The search only needs the port chosen, not opened; starting from 115200 it finds the
            // module at 9600 and selects that rate.
            s.Select("uiComboBox1", s.Lines[0].PortName);
            s.Select("uiComboBox2", "115200");
            s.Click("uiButton13");
            Assert.Equal(("当前波特率为9600", "串口波特率查询结果"), s.Boxes.Shown.Single());
            Assert.Equal(("9600", "当前波特率为9600"), (s.Selected("uiComboBox2"), s["uiLabel1"]));

            // A silent module answers at no rate, so the search ends with a failure box and status
            // text.
            Silence(s.Lines[0]);
            s.Click("uiButton13");
            Assert.Equal(("无法找到对应波特率", "查找失败"), s.Boxes.Shown.Last());
            Assert.Equal("查找失败，请检查硬件是否处于配置模式", s["uiLabel1"]);
        }
    });

    [Fact]
    public void Tab1_lists_adds_through_Form2_and_deletes_terminal_devices() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            var list = s.Field<ListBox>("uiListBox2");
            s.Open(0);
            s.Click("uiButton5");
            // An empty device list shows one placeholder entry and the same text as status.
            Assert.Equal(new[] { "当前无设备" }, list.Items.Cast<string>());
            Assert.Equal("当前无设备", s["uiLabel1"]);

            // uiButton6 opens the Form2 add dialog, kept in the form2Instance field.
            s.Click("uiButton6");
            var add = s.Field<Form2>("form2Instance");
            Assert.True(add.Visible);
            Get<Button>(add, "uiButton1").PerformClick();
            // OK with an empty address is refused with an error box, and the dialog is still used
            // below.
            Assert.Equal(("请输入终端设备地址", "错误"), s.Boxes.Shown.Single());
            Get<Control>(add, "uiTextBox1").Text = "00112233";
            // The wait covers the form's debounce so the next OK is not dropped.
            Assert.True(Ui.Until(() => !s.Busy));
            Get<Button>(add, "uiButton1").PerformClick();
            // A successful add closes the dialog and lists the new address.
            Assert.True(add.IsDisposed);
            Assert.Equal(new[] { "00112233" }, list.Items.Cast<string>());
            Assert.Equal("终端设备加载完成", s["uiLabel1"]);

            // Delete with nothing selected only sets a status text.
            s.Click("uiButton7");
            Assert.Equal("请选择要删除的终端设备", s["uiLabel1"]);
            list.SelectedIndex = 0;
            s.Click("uiButton7");
            Assert.Equal(new[] { "当前无设备" }, list.Items.Cast<string>());
        }
    });

    [Fact]
    public void Tab1_sets_and_queries_both_UARTs() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            s.Click("uiButton11");                          // no UART ticked
            Assert.Equal(("串口未选", "串口未选"), (s["uiButton11"], s["uiLabel1"]));
            Assert.True(s.Field<UISwitch>("uiSwitch1").Active);   // nothing sent, the port stays open

            // With both UARTs ticked, the first UART takes uiComboBox5, 7 and 6 (baud, parity,
            // stop bits) and the second takes uiComboBox8, 10 and 9.
            s.Field<CheckBox>("uiCheckBox1").Checked = true;
            s.Field<CheckBox>("uiCheckBox2").Checked = true;
            s.Select("uiComboBox5", "19200"); s.Select("uiComboBox7", "Even"); s.Select("uiComboBox6", "2");
            s.Select("uiComboBox8", "4800"); s.Select("uiComboBox10", "Odd"); s.Select("uiComboBox9", "2");
            s.Click("uiButton11");
            // Sending new UART settings makes the form close its port and ask for a reopen; the
            // label is awaited because it changes after a delay.
            Assert.True(Ui.Until(() => s["uiLabel1"] == "请根据新配置重新打开串口"));
            Assert.False(s.Field<UISwitch>("uiSwitch1").Active);

            s.Open(0);
            // All six combos are reset so the query must set each one from the module's reply.
            s.SelectFirst("uiComboBox5", "uiComboBox6", "uiComboBox7", "uiComboBox8", "uiComboBox9", "uiComboBox10");
            s.Click("uiButton10");
            Assert.Equal(new[] { "19200", "Even", "2", "4800", "Odd", "2" },
                new[] { "uiComboBox5", "uiComboBox7", "uiComboBox6", "uiComboBox8", "uiComboBox10", "uiComboBox9" }.Select(s.Selected));
            Assert.Equal(("查询成功", "查询成功"), (s["uiButton10"], s["uiLabel1"]));
        }
    });

    [Fact]
    public void Tab1_sets_and_queries_channel_and_air_rate() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            // 501.3 MHz is channel 5 of the first tab's list (500.3 + 5 × 0.2).
            s.Select("uiComboBox11", "501.3MHz");
            s.Select("uiComboBox12", "19.2kbps");
            s.Click("uiButton9");
            Assert.Equal(("配置成功", "配置成功"), (s["uiButton9"], s["uiLabel1"]));

            // Both combos are reset before the query so the values shown come from the module.
            s.SelectFirst("uiComboBox11", "uiComboBox12");
            s.Click("uiButton8");
            Assert.Equal(("501.3MHz", "19.2kbps"), (s.Selected("uiComboBox11"), s.Selected("uiComboBox12")));
            Assert.Equal(("查询成功", "查询成功"), (s["uiButton8"], s["uiLabel1"]));
        }
    });

    [Fact]
    public void Tab1_sync_sends_the_radio_and_both_UART_settings() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            // Only some combos are changed; sync sends channel, air rate and both UARTs from
            // whatever each combo shows.
            s.Select("uiComboBox11", "502.1MHz"); s.Select("uiComboBox12", "19.2kbps");
            s.Select("uiComboBox5", "38400"); s.Select("uiComboBox7", "Odd");
            s.Select("uiComboBox8", "57600"); s.Select("uiComboBox9", "2");
            s.Click("uiButton12");
            Assert.Equal("同步配置成功", s["uiLabel1"]);
            // Sync ticks both UART checkboxes itself, and the port is then closed as after a UART
            // set.
            Assert.True(s.Field<CheckBox>("uiCheckBox1").Checked && s.Field<CheckBox>("uiCheckBox2").Checked);
            Assert.True(Ui.Until(() => s["uiLabel1"] == "请根据新配置重新打开串口"));

            s.Open(0);
            // Reset and re-read with both queries: channel and rate, then the UARTs.
            s.SelectFirst("uiComboBox5", "uiComboBox7", "uiComboBox8", "uiComboBox9", "uiComboBox11", "uiComboBox12");
            s.Click("uiButton8");
            s.Click("uiButton10");
            Assert.Equal(new[] { "502.1MHz", "19.2kbps", "38400", "Odd", "57600", "2" },
                new[] { "uiComboBox11", "uiComboBox12", "uiComboBox5", "uiComboBox7", "uiComboBox8", "uiComboBox9" }.Select(s.Selected));
        }
    });

    [Fact]
    public void Tab1_factory_reset_restores_the_module_and_closes_the_port() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            // 503.1 MHz is channel 14 (500.3 + 14 × 0.2); it is stored and the device list read
            // before the reset.
            s.Select("uiComboBox11", "503.1MHz");
            s.Click("uiButton9");
            s.Click("uiButton5");
            // uiButton1 resets: the port closes, the channel combo returns to 500.3 MHz and the
            // baud combo to 9600, the device list empties and the query button locks.
            s.Click("uiButton1");
            Assert.Equal(("重置成功", "串口已关闭"), (s["uiButton1"], s["uiLabel1"]));
            Assert.Equal(("500.3MHz", "9600"), (s.Selected("uiComboBox11"), s.Selected("uiComboBox2")));
            Assert.Empty(s.Field<ListBox>("uiListBox2").Items);
            Assert.False(s.Field<Control>("uiButton8").Enabled);

            s.Open(0);
            s.Select("uiComboBox11", "503.1MHz");
            // Querying after reopening shows channel 0 again, so the reset reached the module and
            // not just the form.
            s.Click("uiButton8");
            Assert.Equal("500.3MHz", s.Selected("uiComboBox11"));
        }
    });

    [Fact]
    public void Tab1_upgrade_panel_queries_versions_and_refuses_a_missing_or_unmatched_package_or_a_refused_last_frame() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway", "node"))
        {
            s.Open(0);
            // The upgrade panel opens on uiSymbolButton1 and locks the first tab's switch while it
            // is up.
            s.Click("uiSymbolButton1");
            Assert.True(s.Field<Control>("uiPanel1").Visible);
            Assert.False(s.Field<Control>("uiSwitch1").Enabled);
            // Both version labels are blanked so only the version query can fill them.
            s.Field<Control>("uiLabel11").Text = s.Field<Control>("uiLabel13").Text = "";
            s.Click("uiButton24");
            Assert.Equal(("当前MCU版本:1.0.0", "当前通信版本:2.0.0"), (s["uiLabel11"].Trim(), s["uiLabel13"].Trim()));

            s.Click("uiButton23");
            Assert.Equal(("请先选择升级文件", "失败"), s.Boxes.Shown.Single());
            // The package holds a readme and a TP5600 MCU image only, nothing the first tab can
            // use, so parsing fails.
            var zip = s.Zip(("readme.txt", Bytes(10)), ("1.0.0_1.0.1_TP5600.bin", Bytes(10)));
            AnswerFileDialog(zip);
            s.Click("uiButton22");
            // uiLabel12 shows the chosen path and uiLabel15 the parse result.
            Assert.Equal((zip, "升级包解析失败"), (s["uiLabel12"], s["uiLabel15"]));
            // Upgrading after a failed parse is refused with the parse failure box, and the button
            // keeps its idle text.
            s.Click("uiButton23");
            Assert.Equal(("升级包解析失败", "失败"), s.Boxes.Shown.Last());
            Assert.Equal("升级", s["uiButton23"]);

            // The module refuses the last record (an unknown type) on every try: a failure, then the rollback countdown.
            AnswerFileDialog(s.Zip(("V2.1.0_20240101_x_TP5610_full.bin", ModuleImage(0x02))));
            // The package holds a full module image whose last record has type 0x02.
            s.Click("uiButton22");
            s.Click("uiButton23");
            // Three boxes: the two refusals above and this upgrade's failure.
            Assert.True(Ui.Until(() => s.Boxes.Shown.Count == 3, 20000));
            Assert.Equal(("升级失败", "失败"), s.Boxes.Shown.Last());
            // The button returns to its idle text and is enabled only after the rollback
            // countdown, hence the long wait.
            Assert.True(Ui.Until(() => s["uiButton23"] == "升级" && s.Field<Control>("uiButton23").Enabled, 40000));
            Assert.Equal("升级失败", s["uiLabel12"]);

            // Closing the panel unlocks the switch and the channel query.
            s.Click("uiSymbolLabel1");
            Assert.False(s.Field<Control>("uiPanel1").Visible);
            Assert.True(s.Field<Control>("uiSwitch1").Enabled && s.Field<Control>("uiButton8").Enabled);

            // A node answers AT+VER? in one block: no versions shown, and the panel opens.
            s.Switch(0, false);
            // The first tab is reopened on the second module line, the node.
            s.Open(0, 1);
            s.Field<Control>("uiLabel11").Text = "";
            s.Click("uiSymbolButton1");
            Assert.True(s.Field<Control>("uiPanel1").Visible);
            Assert.Equal("", s["uiLabel11"]);
        }
    });

    [Fact]
    public void Tab1_upgrades_module_and_MCU_from_one_zip_with_the_install_countdown() => Ui.Run(() =>
    {
        using (var s = new Screen("gateway"))
        {
            s.Open(0);
            s.Click("uiSymbolButton1");
            // One zip carries both a full module image and a 1300-byte TP5610 MCU image, and both
            // are recognised on parsing.
            AnswerFileDialog(s.Zip(("V2.1.0_20240101_x_TP5610_full.bin", ModuleImage()), ("1.0.0_1.0.1_TP5610.bin", Bytes(1300))));
            s.Click("uiButton22");
            Assert.Equal("模组升级包、MCU升级包解析成功", s["uiLabel15"]);

            s.Click("uiButton23");
            // The module image goes first, and its target version from the file name is shown.
            Assert.Equal("升级中", s["uiButton23"]);
            Assert.Equal("[升级包信息]：升级TP5610设备通信模组: 目标版本: 2.1.0", s["uiLabel15"]);
            Assert.True(Ui.Until(() => s.Boxes.Shown.Any(), 20000));
            // The first box is the module image's success; the MCU image has not ended yet.
            Assert.Equal("升级成功", s.Boxes.Shown.Single().Caption);
            var label = s.Field<Control>("uiLabel12");
            // After the module image the install countdown starts: the status turns red and the
            // panel's close label is locked.
            Assert.True(Ui.Until(() => label.Text == "正在安装"));
            Assert.Equal(System.Drawing.Color.Red, label.ForeColor);
            Assert.False(s.Field<Control>("uiSymbolLabel1").Enabled);
            Assert.True(Ui.Until(() => label.Text == "安装成功", 35000));   // 30 s countdown, one tick a second
            // uiProcessBar2, the first tab's bar, reads 100 once installation ends.
            Assert.Equal(100, s.Field<UIProcessBar>("uiProcessBar2").Value);

            // The MCU image follows; once it is sent, both upgrade buttons show their done texts
            // and the port is closed.
            Assert.True(Ui.Until(() => s.Boxes.Shown.Count == 2, 20000));  // then the MCU image
            Assert.Equal("升级包发送成功", s.Boxes.Shown[1].Caption);
            Assert.Equal(("升级成功", "请重新打开串口"), (s["uiButton22"], s["uiButton23"]));
            Assert.Equal("串口已关闭", s["uiLabel1"]);

            // Reopening hides the panel, and the version read on opening it now shows 1.0.1, the
            // target in the MCU file name 1.0.0_1.0.1.
            s.Open(0);
            Assert.False(s.Field<Control>("uiPanel1").Visible);
            s.Click("uiSymbolButton1");
            Assert.Equal("当前MCU版本:1.0.1", s["uiLabel11"].Trim());
        }
    });

    [Fact]
    public void Tab2_switch_opens_the_port_shows_the_device_number_and_closes_it() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            // The node line's number ends in 5600, and the second tab's frequency query unlocks
            // once it is read.
            s.Open(1);
            Assert.Equal("A840410000005600", s["uiLabel8"].Trim());
            Assert.True(s.Field<Control>("uiButton14").Enabled);
            s.Switch(1, false);
            Assert.Equal("串口已关闭", s["uiLabel7"]);
            Assert.False(s.F.spManager2.SeriesPortsIsOpen());
            Assert.False(s.Field<Control>("uiButton14").Enabled);

            // A silent module again fails the open, with the second tab's own timeout text.
            Silence(s.Lines[0]);
            s.Switch(1, true);
            Assert.Equal("连接超时请检查串口设置", s["uiLabel7"]);
            Assert.False(s.Field<UISwitch>("uiSwitch3").Active);
        }
    });

    [Fact]
    public void Tab2_baud_search_selects_the_rate_that_answers() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Tab(1);
            // The second tab's search, started at 57600, also finds 9600.
            s.Select("uiComboBox21", s.Lines[0].PortName);
            s.Select("uiComboBox22", "57600");
            s.Click("uiButton18");
            Assert.Equal(("当前波特率为9600", "串口波特率查询结果"), s.Boxes.Shown.Single());
            Assert.Equal(("9600", "当前波特率为9600"), (s.Selected("uiComboBox22"), s["uiLabel7"]));

            Silence(s.Lines[0]);
            // Its failure box text and caption differ from the first tab's.
            s.Click("uiButton18");
            Assert.Equal(("无法找到工作的串口设置。", "检查结果"), s.Boxes.Shown.Last());
        }
    });

    [Fact]
    public void Tab2_sets_and_queries_the_frequency() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Select("uiComboBox13", "472.7MHz");          // channel 12
            // 470.3 + 12 × 0.2 = 472.7, the value the query must restore after the combo is reset.
            s.Click("uiButton15");
            Assert.Equal(("配置成功", "配置成功"), (s["uiButton15"], s["uiLabel7"]));
            Assert.False(s.Field<Control>("uiButton5").Enabled);   // tab 1's button stays off with its port

            s.SelectFirst("uiComboBox13");
            s.Click("uiButton14");
            Assert.Equal("472.7MHz", s.Selected("uiComboBox13"));
            Assert.Equal(("查询成功", "查询成功"), (s["uiButton14"], s["uiLabel7"]));
        }
    });

    [Fact]
    public void Tab2_sets_and_queries_both_UARTs() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Click("uiButton17");                          // no UART ticked
            Assert.Equal("串口未选", s["uiButton17"]);
            Assert.True(s.Field<UISwitch>("uiSwitch3").Active);   // nothing sent, the port stays open

            // The second tab's UARTs use uiComboBox15, 17 and 16 and uiComboBox18, 20 and 19 for
            // baud, parity and stop bits.
            s.Field<CheckBox>("uiCheckBox3").Checked = true;
            s.Field<CheckBox>("uiCheckBox4").Checked = true;
            s.Select("uiComboBox15", "19200"); s.Select("uiComboBox17", "Even"); s.Select("uiComboBox16", "2");
            s.Select("uiComboBox18", "4800"); s.Select("uiComboBox20", "Odd"); s.Select("uiComboBox19", "2");
            s.Click("uiButton17");
            // The port is closed and a reopen requested, as on the first tab.
            Assert.True(Ui.Until(() => s["uiLabel7"] == "请根据新配置重新打开串口"));

            s.Open(1);
            s.SelectFirst("uiComboBox15", "uiComboBox16", "uiComboBox17", "uiComboBox18", "uiComboBox19", "uiComboBox20");
            s.Click("uiButton16");
            Assert.Equal(new[] { "19200", "Even", "2", "4800", "Odd", "2" },
                new[] { "uiComboBox15", "uiComboBox17", "uiComboBox16", "uiComboBox18", "uiComboBox20", "uiComboBox19" }.Select(s.Selected));
            Assert.Equal(("查询成功", "查询成功"), (s["uiButton16"], s["uiLabel7"]));
            Assert.False(s.Field<Control>("uiButton6").Enabled);   // tab 1's button stays off with its port
        }
    });

    [Fact]
    public void Tab2_sync_sends_the_frequency_and_both_UART_settings() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Select("uiComboBox13", "471.9MHz");          // channel 8
            s.Select("uiComboBox15", "38400"); s.Select("uiComboBox17", "Odd");
            s.Select("uiComboBox18", "57600"); s.Select("uiComboBox19", "2");
            // uiButton4 syncs the second tab; its result shows on the UART set button uiButton17
            // as well as the status.
            s.Click("uiButton4");
            Assert.Equal(("配置成功", "配置成功"), (s["uiButton17"], s["uiLabel7"]));

            // uiComboBox16 and uiComboBox20 keep their values and are not checked after the query.
            s.SelectFirst("uiComboBox13", "uiComboBox15", "uiComboBox17", "uiComboBox18", "uiComboBox19");
            s.Click("uiButton14");
            s.Click("uiButton16");
            Assert.Equal(new[] { "471.9MHz", "38400", "Odd", "57600", "2" },
                new[] { "uiComboBox13", "uiComboBox15", "uiComboBox17", "uiComboBox18", "uiComboBox19" }.Select(s.Selected));
        }
    });

    [Fact]
    public void Tab2_factory_reset_restores_the_module_and_closes_the_port() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Select("uiComboBox13", "471.1MHz");          // channel 4
            s.Click("uiButton15");
            // uiButton21 resets the node: the port closes, the frequency combo goes back to 470.3
            // MHz and the query locks. The query after reopening confirms the module kept channel
            // 0.
            s.Click("uiButton21");
            Assert.Equal(("重置成功", "串口已关闭"), (s["uiButton21"], s["uiLabel7"]));
            Assert.Equal("470.3MHz", s.Selected("uiComboBox13"));
            Assert.False(s.Field<Control>("uiButton14").Enabled);

            s.Open(1);
            s.Select("uiComboBox13", "471.1MHz");
            s.Click("uiButton14");
            Assert.Equal("470.3MHz", s.Selected("uiComboBox13"));
        }
    });

    [Fact]
    public void Tab2_shows_the_join_state() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            // uiButton3 reads the join state into the status label.
            s.Click("uiButton3");
            Assert.Equal("设备入网成功", s["uiLabel7"]);

            s.F.spManager2.ClosePort();                     // the port is gone while the switch is still on
            s.Field<Control>("uiLabel7").Text = "";
            // With the port gone, the join query writes no status and leaves its button enabled.
            s.Click("uiButton3");
            Assert.Equal("", s["uiLabel7"]);
            Assert.True(s.Field<Control>("uiButton3").Enabled);
        }
    });

    [Fact]
    public void Tab2_upgrades_the_MCU_from_a_zip_and_hides_the_panel_when_the_port_reopens() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Click("uiSymbolButton2");
            Assert.True(s.Field<Control>("uiPanel2").Visible);
            Assert.Equal("当前MCU版本：1.0.0", s["uiLabel14"].Trim());   // read on opening
            // The zip has a TP5610 and a TP5600 MCU image; the second tab picks the TP5600 one and
            // shows its current and target versions.
            var zip = s.Zip(("1.0.0_1.0.1_TP5610.bin", Bytes(10)), ("1.0.0_1.0.1_TP5600.bin", Bytes(1300)));
            AnswerFileDialog(zip);
            s.Click("uiButton19");
            Assert.Equal("更新程序地址：" + zip, s["uiLabel10"]);
            Assert.Equal("[升级包信息]：升级TP5600设备MCU: 当前版本: 1.0.0;目标版本: 1.0.1", s["uiLabel16"]);

            s.Click("uiButton20");
            Assert.Equal("升级中", s["uiButton20"]);
            Assert.True(Ui.Until(() => s.Boxes.Shown.Any(), 20000));
            Assert.Equal("升级包发送成功", s.Boxes.Shown.Single().Caption);
            // After the image is sent, the port is closed and the upgrade buttons show their done
            // and reopen texts.
            Assert.Equal(("升级成功", "请重新打开串口", "串口已关闭"), (s["uiButton19"], s["uiButton20"], s["uiLabel7"]));
            Assert.Equal(100, s.Field<UIProcessBar>("uiProcessBar1").Value);

            // Turning the switch back on hides the panel; uiButton25 reads the version again, now
            // the 1.0.1 target.
            s.Switch(1, true);
            Assert.False(s.Field<Control>("uiPanel2").Visible);
            s.Click("uiSymbolButton2");
            s.Field<Control>("uiLabel14").Text = "";
            s.Click("uiButton25");
            Assert.Equal("当前MCU版本：1.0.1", s["uiLabel14"].Trim());
        }
    });

    [Fact]
    public void Tab2_upgrade_refuses_a_missing_or_unmatched_package_and_rolls_back_when_the_module_is_silent() => Ui.Run(() =>
    {
        using (var s = new Screen("node"))
        {
            s.Open(1);
            s.Click("uiSymbolButton2");
            s.Click("uiButton20");
            Assert.Equal(("请先选择升级文件", "失败"), s.Boxes.Shown.Single());
            // A zip with only a TP5610 image has nothing for the second tab, so parsing fails.
            AnswerFileDialog(s.Zip(("1.0.0_1.0.1_TP5610.bin", Bytes(10))));
            s.Click("uiButton19");
            Assert.Equal("无法解析升级文件", s["uiLabel16"]);

            // The boxes are answered here, noting what tab 2's bar shows while each is up.
            s.Boxes.Dispose();
            var bar = s.Field<UIProcessBar>("uiProcessBar1");
            var shown = new List<(string Caption, int Bar)>();
            using (var answer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                answer.Tick += (o, e) =>
                {
                    // Message boxes are found among the open forms by type name; each is noted
                    // with its caption and the bar's value, then closed with OK.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((box.Text, bar.Value));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                AnswerFileDialog(s.Zip(("1.0.0_1.0.1_TP5600.bin", Bytes(1300))));
                s.Click("uiButton19");
                // The module is silenced after parsing, so the upgrade gets no reply.
                Silence(s.Lines[0]);
                s.Click("uiButton20");
                Assert.True(Ui.Until(() => shown.Any(), 20000));
                // There is one failure box, and the bar was already back at 0 while it was up.
                Assert.Equal(("失败", 0), shown.Single());
                var label = s.Field<Control>("uiLabel16");
                // The failure starts the rollback: a status text, the close label locked, and up
                // to 40 s until the upgrade button is idle and enabled again.
                Assert.True(Ui.Until(() => label.Text == "正在恢复版本"));
                Assert.False(s.Field<Control>("uiSymbolLabel2").Enabled);
                Assert.True(Ui.Until(() => s["uiButton20"] == "升级" && s.Field<Control>("uiButton20").Enabled, 40000));
                Assert.Equal("升级失败", label.Text);
            }
        }
    });
}
