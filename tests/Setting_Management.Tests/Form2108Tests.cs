/*
 * Checks the 2108 configuration screen and, through the theories, the 2210 screen, by driving each
 * form through Screen2108. Controls are looked up by name, then clicked or set, and each command
 * must reach the module line and be answered. Answered and Logged check this against the form's
 * log, where → marks a sent line and ← a received one. Tests start with the port open unless they
 * pass open: false. Steps only the 2108 has sit behind model checks so the shared theories run
 * unchanged on both forms: the authentication-mode read that unlocks the device controls, and the
 * MQTT command sent on opening.
 */
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Setting_Management;
using Sunny.UI;
using Xunit;

// Form2108's jobs against the module stand-in playing a 2108; the theories are also Form2210's jobs (the same
// screen less a few controls), run on each form against the stand-in of its model. Form2210's own: Form2210Tests.
public class Form2108Tests
{
    // The device controls open up once the auth mode is read (local authentication on a fresh module).
    static void ReadAuthMode(Screen2108 s)
    {
        // uiButton22 sends the auth-mode query; a fresh module answers mode 1, the local mode the
        // later tests assume.
        s.Click("uiButton22");
        Assert.True(s.Answered("AT+AUTHEN_MODE?", "AUTHEN_MODE:1"));
        // Waits for both the unlocked add button and a cleared busy flag, so the caller's next
        // click does not land inside the form's cooldown and get dropped.
        Assert.True(Ui.Until(() => s.Get<Control>("uiButton19").Enabled && !s.Get<bool>("isOperationInProgress")));
    }

    // Local auth mode on 2108 (2210 has none), the given devices added on the module, then the device list read.
    static void ListDevices(string model, Screen2108 s, params string[] esns)
    {
        // Only the 2108 has to read the auth mode first; without it the add button stays disabled,
        // as the auth-mode test shows.
        if (model == "2108") ReadAuthMode(s);
        // Devices go straight onto the module through the raw send box with mode 0. The 2108 form
        // of the command carries one more trailing field: ESN01 gives AT+DEV=0,ESN01,0,24 there
        // and AT+DEV=0,ESN01,0 on the 2210.
        foreach (var esn in esns) s.Send($"AT+DEV=0,{esn},0" + (model == "2108" ? ",24" : ""));
        s.Click("uiSymbolButton2");
        // Listed holds the list box entries, so the ESNs must come back in the order they were
        // added.
        Assert.Equal(esns, s.Listed);
    }

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Port_list_shows_the_ports_and_is_read_again_on_drop_down(string model) => Ui.Run(() =>
    {
        // Started with the port closed, so the list is checked before any second line exists.
        using (var s = new Screen2108(model, open: false))
        {
            var ports = s.Get<ComboBox>("uiComboBox1");
            Assert.Contains(s.Line.PortName, ports.Items.Cast<string>());
            string plugged;
            // A second line created after the form opened must be found once the list is read
            // again on drop-down.
            using (var other = new ModuleLine(model))
            {
                Ui.DropDown(ports);
                Assert.Contains(plugged = other.PortName, ports.Items.Cast<string>());
                // After the re-read the first entry is selected again.
                Assert.Equal(0, ports.SelectedIndex);
            }
            // With the other line disposed, the next drop-down must drop its port, so the list is
            // rebuilt each time and not only added to.
            Ui.DropDown(ports);
            Assert.DoesNotContain(plugged, ports.Items.Cast<string>());
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Switching_on_shows_EUI_version_and_cell_id_and_off_resets_them(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model, open: false))
        {
            // Read config stays disabled until the port is open.
            Assert.False(s.Get<Control>("uiButton1").Enabled);
            s.Open();
            Assert.True(s.PortOpen);
            if (model == "2108") Assert.True(s.Answered("AT+MQTT=0,0", "OK"));     // the gateway set to MQTT local
            Assert.Equal("串口已打开", s["uiLabel1"]);
            // The device number is a fixed prefix followed by the model, so the 2108 shows
            // A840410000002108; Trim allows padding in the label.
            Assert.Equal("A84041000000" + model, s["uiLabel6"].Trim());
            Assert.Equal("Version：2.0.0", s["uiLabel5"].Trim());
            Assert.Equal("0001", s["uiLabel12"].Trim());

            // Turning the power switch off closes the port, puts every info label back to its
            // placeholder text and disables read config again.
            s.Get<UISwitch>("uiSwitch1").Active = false;
            Assert.False(s.PortOpen);
            Assert.Equal(("串口已关闭", "设备编号", "CELL ID", "当前软件版本："),
                (s["uiLabel1"], s["uiLabel6"], s["uiLabel12"], s["uiLabel5"]));
            Assert.False(s.Get<Control>("uiButton1").Enabled);
        }
    });

    [Fact]
    public void A_port_no_longer_there_is_not_opened() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2108", open: false))
        {
            // The port is chosen while its line still exists, then the line is disposed, so the
            // name in the combo points at nothing when the switch turns on.
            s.Get<ComboBox>("uiComboBox1").SelectedItem = s.Line.PortName;
            s.Line.Dispose();                                   // unplugged after the list was read
            var power = s.Get<UISwitch>("uiSwitch1");
            power.Active = true;
            // A failed open must flip the switch back off and show the status text checked below,
            // rather than leave the switch on.
            Assert.False(power.Active);
            Assert.False(s.PortOpen);
            Assert.Equal("请插入串口并重新选择", s["uiLabel1"]);
        }
    });

    [Fact]
    public void Reopening_the_port_logs_each_received_chunk_once() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2108"))
        {
            // Closing and reopening through the switch and Open must not leave the receive handler
            // attached twice.
            s.Get<UISwitch>("uiSwitch1").Active = false;
            s.Open();
            s.Line.Inject("+NNMI:once");
            Assert.True(s.Logged("←+NNMI:once"));
            // The pause leaves time for a second copy of the line to be logged before the matches
            // are counted.
            Ui.Pump(300);
            Assert.Single(Regex.Matches(s.Log, @"←\+NNMI:once"));
        }
    });

    [Fact]
    public void MQTT_switch_sets_network_mode_and_back_to_local_gateway() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2108"))
        {
            var mqtt = s.Get<UISwitch>("uiSwitch2");
            mqtt.Active = true;
            // Turning the switch on sends network mode 1.
            Assert.True(s.Answered("AT+MQTT=0,1", "OK"));
            // Read back with a raw query, so the module itself holds the new mode, not just the
            // form.
            s.Send("AT+MQTT?");
            Assert.True(s.Answered("AT+MQTT?", "0,1"));
            mqtt.Active = false;
            // Two sends of AT+MQTT=0,0 are expected: one made on opening the port, as the
            // switching test checks, and one from turning the switch off.
            Assert.Equal(2, Regex.Matches(s.Log, "→AT\\+MQTT=0,0").Count);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Read_config_shows_frequency_rates_power_and_time(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The module is configured directly through raw sends, so read config must bring every
            // value back from it.
            foreach (var set in new[] { "AT+FREQ=7", "AT+SYMBOL=01,03", "AT+PWR=20", "AT+TIME=2025-06-01 08:30:00" })
                s.Send(set);
            s.Click("uiButton1");
            // Channel 7 selects index 7 in both frequency lists, and symbol codes 01 and 03 select
            // the downlink and uplink rate texts. 20 dBm selects index 20, since the power list
            // index equals the dBm sent.
            Assert.Equal((7, 7, "4.8kpbs", "19.2kpbs", 20), (s.Get<ComboBox>("uiComboBox6").SelectedIndex,
                s.Get<ComboBox>("uiComboBox3").SelectedIndex, s["uiComboBox7"], s["uiComboBox4"],
                s.Get<ComboBox>("uiComboBox8").SelectedIndex));
            // Each channel adds 0.2 MHz to 470.3 MHz: 470.3 + 7 × 0.2 = 471.7, which the module
            // reports as UL:471.70MHz.
            Assert.Equal("471.7MHz", s["uiComboBox6"]);
            Assert.Equal("2025-06-01 08:30:00", s["uiTextBox4"].Trim());
            Assert.True(s.Answered("AT+FREQ?", "UL:471.70MHz"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Set_frequency_sends_the_channel_and_reports_success(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // Index 10 is sent as AT+FREQ=10, and 470.3 + 10 × 0.2 = 472.3 MHz is what the module
            // reads back.
            s.Select("uiComboBox6", 10);
            s.Click("uiButton17");
            Assert.True(s.Answered("AT+FREQ=10", "OK"));
            Assert.Equal("配置成功", s["uiLabel1"]);
            s.Send("AT+FREQ?");
            Assert.True(s.Answered("AT+FREQ?", "UL:472.30MHz"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Set_power_sends_the_dBm_and_reports_success(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The item index is sent as the dBm value, so index 20 becomes AT+PWR=20.
            s.Select("uiComboBox8", 20);
            s.Click("uiButton7");
            Assert.True(s.Answered("AT+PWR=20", "OK"));
            Assert.Equal("配置成功", s["uiLabel1"]);
            s.Send("AT+PWR?");
            Assert.True(s.Answered("AT+PWR?", "20 dBm"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Set_rates_sends_downlink_and_uplink_codes_and_reports_success(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // Rate indexes are sent as two-digit codes, downlink first: indexes 3 and 4 give
            // AT+SYMBOL=03,04.
            s.Select("uiComboBox7", 3);
            s.Select("uiComboBox4", 4);
            s.Click("uiButton2");
            Assert.True(s.Answered("AT+SYMBOL=03,04", "DL:19.2 kbps"));
            // The module answers with a downlink line then an uplink line; the second is only
            // checked in the log.
            Assert.True(s.Logged("←UL:76.8 kbps"));
            Assert.Equal("配置成功", s["uiLabel1"]);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void A_dropped_second_Set_click_leaves_the_receive_monitor_on(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The first click starts the cooldown; the second calls PerformClick directly so it
            // lands inside it.
            s.Click("uiButton2");
            s.Get<Button>("uiButton2").PerformClick();   // within the cooldown: dropped
            // Data injected afterwards must still be logged, so a dropped click must not leave the
            // receive monitor switched off.
            s.Line.Inject("+NNMI:4,01020304");
            Assert.True(s.Logged("←+NNMI:4,01020304"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Factory_reset_resets_the_module_and_closes_the_port(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // After the module accepts AT+DEF the form turns the switch off, closes the port and
            // disables the reset button.
            s.Click("uiButton18");
            Assert.True(s.Answered("AT+DEF", "OK"));
            Assert.False(s.Get<UISwitch>("uiSwitch1").Active);
            Assert.False(s.PortOpen);
            Assert.Equal("恢复出厂设置", s["uiLabel1"]);
            Assert.False(s.Get<Control>("uiButton18").Enabled);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Raw_send_sends_the_text_and_refuses_an_empty_one(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // An empty send is refused with a message box and nothing goes to the line;
            // Boxes.Shown records each box as its text and caption.
            s.Send("");
            Assert.True(Ui.Until(() => s.Boxes.Shown.Contains(("发送内容为空", "无法发送"))));
            s.Send("AT+CELLID?");
            Assert.True(s.Answered("AT+CELLID?", "0001"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Clear_empties_the_log(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The 2108 log is not empty here because opening its port already logged the MQTT
            // command, while the 2210 log needs a query first.
            if (model == "2108") Assert.NotEmpty(s.Log);
            else
            {
                s.Send("AT+CELLID?");
                Assert.True(s.Logged("←0001"));
            }
            s.Click("uiButton9");
            Assert.Empty(s.Log);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Reboot_sends_the_command(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            s.Click("uiButton12");
            Assert.True(s.Answered("AT+REBOOT", "OK"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Channel_query_auto_channel_toggle_and_channel_switch(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            s.Click("uiButton10");
            Assert.True(s.Answered("AT+CHANNEL?", "CHANNEL:0,0"));
            // The auto-channel button toggles: the first click sends 0,1 and relabels it, the
            // second sends 0,0 and relabels it back.
            s.Click("uiButton5");
            Assert.True(s.Answered("AT+CHANNEL=0,1", "OK"));
            Assert.Equal("信道自动选择:开", s["uiButton5"]);
            s.Click("uiButton5");
            Assert.True(s.Answered("AT+CHANNEL=0,0", "OK"));
            Assert.Equal("信道自动选择:关", s["uiButton5"]);
            // uiButton11 switches channel; the later query answers 0,1 instead of 0,0, so the
            // module kept the switch.
            s.Click("uiButton11");
            Assert.True(s.Answered("AT+CHANNEL=1", "OK"));
            s.Click("uiButton10");
            Assert.True(s.Logged("←CHANNEL:0,1"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Gateway_config_query_shows_the_reply(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The answer starts with UL:470.30MHz, the frequency of channel 0.
            s.Click("uiButton14");
            Assert.True(s.Answered("AT+GWCONFIG?", "UL:470.30MHz"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Set_time_sends_the_time_box(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // The time box text goes into AT+TIME unchanged, then a raw query confirms the module
            // stored it.
            s["uiTextBox4"] = "2025-06-01 08:30:00";
            s.Click("uiButton16");
            Assert.True(s.Answered("AT+TIME=2025-06-01 08:30:00", "OK"));
            s.Send("AT+TIME?");
            Assert.True(s.Answered("AT+TIME?", "2025-06-01 08:30:00"));
        }
    });

    [Fact]
    public void Auth_mode_is_read_then_set_by_the_switch() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2108"))
        {
            // Before the mode is read the add button is disabled.
            Assert.False(s.Get<Control>("uiButton19").Enabled);
            ReadAuthMode(s);
            var auth = s.Get<UISwitch>("uiSwitch3");
            // In local mode (1) the switch is off and the two device buttons carry their add and
            // delete labels.
            Assert.Equal((false, "添加设备", "删除设备"), (auth.Active, s["uiButton19"], s["uiButton20"]));
            // Switching on sends mode 2 and relabels both buttons; switching off sends mode 1 and
            // restores the labels.
            auth.Active = true;
            Assert.True(s.Answered("AT+AUTHEN_MODE=2", "OK"));
            Assert.Equal(("允许接入", "拒绝接入"), (s["uiButton19"], s["uiButton20"]));
            auth.Active = false;
            Assert.True(s.Answered("AT+AUTHEN_MODE=1", "OK"));
            Assert.Equal(("添加设备", "删除设备"), (s["uiButton19"], s["uiButton20"]));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Device_list_shows_the_ESNs_or_none(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            if (model == "2108") ReadAuthMode(s);
            s.Click("uiSymbolButton2");
            // An empty list shows one placeholder entry, not an empty list box.
            Assert.Equal(new[] { "当前无设备" }, s.Listed);
            // The 2108 entries carry the extra trailing field the 2210 does not take.
            var (one, two) = model == "2108" ? ("ESN01,0,24", "ESN02,2,12") : ("ESN01,0", "ESN02,2");
            s.Send("AT+DEV=0," + one);
            s.Send("AT+DEV=0," + two);
            s.Click("uiSymbolButton2");
            // The device query's answer includes the first entry as it was added, while the list
            // shows only the ESN part.
            Assert.True(s.Answered("AT+DEV?", one));
            Assert.Equal(new[] { "ESN01", "ESN02" }, s.Listed);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Picking_a_device_puts_its_ESN_in_the_box(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            ListDevices(model, s, "ESN01", "ESN02");
            // Selecting a list entry copies its ESN into the box the device commands read from.
            s.Get<ListBox>("uiListBox1").SelectedIndex = 1;
            Assert.Equal("ESN02", s["uiTextBox11"]);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Add_sends_the_ESN_and_power_type_and_lists_the_device_and_allows_in_user_mode(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            if (model == "2108") ReadAuthMode(s);
            s["uiTextBox11"] = "ESN05";
            // The power combo index plus one is sent: index 2 gives 3 on the 2108, and index 1
            // gives 2 on the 2210. The 2108 also appends the uiComboBox9 index, here 12.
            var (power, sent) = model == "2108" ? (2, "→AT+DEV=0,ESN05,3,12") : (1, "→AT+DEV=0,ESN05,2");
            s.Select("uiComboBox5", power);
            if (model == "2108") s.Select("uiComboBox9", 12);
            s.Click("uiButton19");
            Assert.True(s.Logged(sent));
            Assert.Equal(new[] { "ESN05" }, s.Listed);
            if (model == "2210") return;                        // user auth mode is 2108's
            // In user mode the same button sends mode 2 instead of 0 and still adds the ESN to the
            // list.
            s.Get<UISwitch>("uiSwitch3").Active = true;
            s["uiTextBox11"] = "ESN06";
            s.Click("uiButton19");
            Assert.True(s.Logged("→AT+DEV=2,ESN06,3,12"));
            Assert.Equal(new[] { "ESN05", "ESN06" }, s.Listed);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Delete_removes_the_device_and_rejects_in_user_mode(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            ListDevices(model, s, "ESN01", "ESN02");
            // Deleting takes the selected entry and sends mode 1 with only its ESN.
            s.Get<ListBox>("uiListBox1").SelectedIndex = 0;
            s.Click("uiButton20");
            Assert.True(s.Logged("→AT+DEV=1,ESN01"));
            Assert.Equal(new[] { "ESN02" }, s.Listed);
            if (model == "2210") return;                        // user auth mode is 2108's
            s.Get<UISwitch>("uiSwitch3").Active = true;
            // The list was re-read after the first delete, so the entry is selected again before
            // the user-mode delete, which sends mode 3.
            s.Get<ListBox>("uiListBox1").SelectedIndex = 0;
            s.Click("uiButton20");
            Assert.True(s.Logged("→AT+DEV=3,ESN02"));
            Assert.Equal(new[] { "当前无设备" }, s.Listed);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void AT_command_and_data_go_to_the_node_of_the_ESN(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            if (model == "2108") ReadAuthMode(s);
            s["uiTextBox11"] = "ESN01";
            s["uiTextBox8"] = "AT+VER?";
            s.Click("uiButton13");
            // The node command is wrapped with the ESN from the box.
            Assert.True(s.Answered("AT+ATCMD=ESN01,AT+VER?", "OK"));
            s["uiTextBox9"] = "0A1B2C";
            s.Click("uiButton21");
            // The 3 in the data command equals the byte count of the six hex digits in the data
            // box.
            Assert.True(s.Answered("AT+SEND=ESN01,3,0A1B2C", "OK"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Device_commands_send_nothing_without_an_ESN(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            if (model == "2108") ReadAuthMode(s);
            s["uiTextBox8"] = "AT+VER?";
            s["uiTextBox9"] = "0A1B2C";
            // Every device button is clicked with the ESN box empty; the pause gives any stray
            // command time to reach the log before its absence is checked.
            foreach (var button in new[] { "uiButton19", "uiButton20", "uiButton13", "uiButton21" }) s.Click(button);
            Ui.Pump(500);
            Assert.DoesNotContain("→AT+DEV=", s.Log);
            Assert.DoesNotContain("→AT+ATCMD", s.Log);
            Assert.DoesNotContain("→AT+SEND", s.Log);
        }
    });

    [Fact]
    public void A_join_request_in_user_auth_mode_fills_the_ESN_and_marks_the_buttons() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2108"))
        {
            ReadAuthMode(s);
            s.Get<UISwitch>("uiSwitch3").Active = true;
            // A join request arrives unprompted. In user mode the form copies its ESN into the
            // box, sets the status text and recolours both device buttons.
            s.Line.Inject("+DEV:ESN77,1");
            Assert.True(Ui.Until(() => s["uiTextBox11"] == "ESN77"));
            Assert.Equal("用户申请入网", s["uiLabel1"]);
            // Colours are compared by ARGB value because Color equality also compares how a colour
            // was created, such as a named colour against FromArgb.
            Assert.Equal(Color.FromArgb(141, 158, 89).ToArgb(), s.Get<UIButton>("uiButton19").FillColor.ToArgb());
            Assert.Equal(Color.FromArgb(237, 60, 20).ToArgb(), s.Get<UIButton>("uiButton20").FillColor.ToArgb());
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Receive_monitor_logs_unsolicited_data(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            // Data pushed by the module with no command pending must still be logged.
            s.Line.Inject("+NNMI:4,01020304");
            Assert.True(s.Logged("←+NNMI:4,01020304"));
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Upgrade_panel_shows_the_version_and_locks_the_commands_until_closed(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            var panel = s.Get<Control>("uiPanel1");
            Assert.False(panel.Visible);
            // Opening the upgrade panel shows the module version and disables read config until
            // the panel is closed with uiSymbolButton1.
            s.Click("uiButton4");
            Assert.True(panel.Visible);
            Assert.Equal("Version：2.0.0", s["uiLabel18"].Trim());
            Assert.False(s.Get<Control>("uiButton1").Enabled);
            s.Click("uiSymbolButton1");
            Assert.False(panel.Visible);
            Assert.True(s.Get<Control>("uiButton1").Enabled);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Upgrade_needs_a_file_then_sends_it_with_progress_and_can_be_cancelled(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            var bar = s.Get<UIProcessBar>("uiProcessBar1");
            s.Click("uiButton4");
            // Upgrading with no file chosen only shows the failure box.
            s.Click("uiButton6");
            Assert.True(Ui.Until(() => s.Boxes.Shown.Contains(("请先选择升级文件", "失败"))));

            s.ChooseFirmware(12);
            // Every bar value seen while waiting is recorded, so the test can prove the bar passed
            // through values between 0 and 100 and did not jump straight to the end.
            var seen = new System.Collections.Generic.HashSet<int>();
            s.Click("uiButton6");
            Assert.True(Ui.Until(() => { seen.Add(bar.Value); return s.Boxes.Shown.Any(b => b.Caption == "升级成功"); }, 20000));
            Assert.Equal(100, bar.Value);
            Assert.Contains(seen, v => v > 0 && v < 100);
            Assert.Equal("升级", s["uiButton6"]);

            // A 60-frame image runs long enough to cancel part way. The cancel ends in the failure
            // box, the bar goes back to 0 and the panel stays open.
            s.ChooseFirmware(60);
            s.Click("uiButton6");
            Assert.True(Ui.Until(() => bar.Value > 0));
            s.Click("uiSymbolButton1");
            Assert.True(Ui.Until(() => s.Boxes.Shown.Contains(("升级结束，请点按设备按钮退出ota模式", "升级失败")), 20000));
            Assert.Equal(0, bar.Value);
            Assert.True(s.Get<Control>("uiPanel1").Visible);

            s.ChooseFirmware(1);
            // The box count is taken before the one-frame upgrade so its end can be waited for
            // whichever box it shows.
            int boxes = s.Boxes.Shown.Count;
            s.Click("uiButton6");
            System.Threading.Thread.Sleep(300);                 // its only, last frame acknowledged meanwhile,
            s.Get<Button>("uiSymbolButton1").PerformClick();    // then cancel, before the screen shows the end
            Assert.True(Ui.Until(() => s.Boxes.Shown.Count > boxes, 20000));
            s.ChooseFirmware(2);                                // the next upgrade is not cancelled by it
            s.Click("uiButton6");
            // Waiting for one more box than after the cancelled run, the newest box must carry the
            // success caption.
            Assert.True(Ui.Until(() => s.Boxes.Shown.Count > boxes + 1, 20000));
            Assert.Equal("升级成功", s.Boxes.Shown.Last().Caption);
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Upgrade_fails_when_the_module_refuses_a_frame(string model) => Ui.Run(() =>
    {
        using (var s = new Screen2108(model))
        {
            s.Click("uiButton4");
            s.ChooseFirmware(3, firstType: 0x07);              // a record type the module does not take
            s.Click("uiButton6");
            Assert.True(Ui.Until(() => s.Boxes.Shown.Contains(("升级结束，请点按设备按钮退出ota模式", "升级失败")), 20000));
            // A refused frame ends the upgrade with the bar reset to 0 and the upgrade button
            // enabled for another try.
            Assert.Equal(0, s.Get<UIProcessBar>("uiProcessBar1").Value);
            Assert.True(s.Get<Control>("uiButton6").Enabled);

            s.ChooseFirmware(2, lastType: 0x07);               // only the last frame refused
            s.Click("uiButton6");
            // Two boxes so far: the failure above and this one. It shows that a refused last frame
            // still fails the upgrade after all earlier frames were taken.
            Assert.True(Ui.Until(() => s.Boxes.Shown.Count == 2, 20000));
            Assert.Equal(("升级结束，请点按设备按钮退出ota模式", "升级失败"), s.Boxes.Shown.Last());
        }
    });

    [Theory, InlineData("2108"), InlineData("2210")]
    public void Opened_from_the_start_screen_and_closed_it_ends_the_program(string model) => Ui.Run(() =>
    {
        // The form is reached through the start screen: its uiButton3 opens the 2108 form and
        // uiButton4 the 2210 form, which is then found among the open forms by type name.
        var start = new mainform();
        using (var s = new Screen2108(model, show: () =>
        {
            start.Show();
            start.Controls.Find(model == "2108" ? "uiButton3" : "uiButton4", true).OfType<Button>().Single().PerformClick();
            return Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "Form" + model);
        }))
        {
            // The start screen hides itself and the chosen form opens its port on showing.
            Assert.False(start.Visible);
            Assert.True(s.PortOpen);
            // Closing the form closes the port and ends the program, so no form stays open and the
            // hidden start screen is disposed.
            s.Form.Close();
            Assert.False(s.PortOpen);
            Assert.Empty(Application.OpenForms);
            Assert.True(start.IsDisposed);
        }
    });
}
