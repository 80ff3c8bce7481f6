using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Setting_Management;
using Sunny.UI;
using Xunit;
using 配置工具;

/// <summary>Form2108 or Form2210 (the same controls, less a few on 2210) shown on a module stand-in of its model,
/// with the serial driver running and message boxes answered; by default its port is picked and switched on.
/// Create it on the UI thread (inside Ui.Run); Dispose closes it all.</summary>
sealed class Screen2108 : IDisposable
{
    public readonly ModuleLine Line;
    public readonly MessageBoxes Boxes = new MessageBoxes();
    public readonly Form Form;
    readonly SerialDriver driver;
    string firmware;

    /// <param name="show">opens the screen (default: creates and shows it); called once the line is there</param>
    public Screen2108(string model, bool open = true, Func<Form> show = null)
    {
        Line = new ModuleLine(model);
        Form = show?.Invoke() ?? (model == "2108" ? new Form2108() : (Form)new Form2210());
        Form.Show();
        driver = new SerialDriver();
        if (open) Open();
    }

    public T Get<T>(string field) => Ui.Get<T>(Form, field);

    /// <summary>The Text of a control.</summary>
    public string this[string control]
    {
        get => Get<Control>(control).Text;
        set => Get<Control>(control).Text = value;
    }

    public string Log => this["uiRichTextBox1"];

    public string[] Listed => Get<ListBox>("uiListBox1").Items.Cast<string>().ToArray();

    public bool PortOpen => Get<SerialPortManager2108>("spManager").SeriesPortsIsOpen();

    /// <summary>Picks the module's port and switches it on; returns once the identity is read and the controls enabled.</summary>
    public void Open()
    {
        Get<ComboBox>("uiComboBox1").SelectedItem = Line.PortName;
        Get<UISwitch>("uiSwitch1").Active = true;
        Assert.True(Ui.Until(() => Get<Control>("uiButton1").Enabled));
    }

    /// <summary>Clicks a button the way a user does: after the previous command's cooldown.</summary>
    public void Click(string button)
    {
        Assert.True(Ui.Until(() => !Get<bool>("isOperationInProgress")));
        Get<Button>(button).PerformClick();
    }

    public void Select(string combo, int index) => Get<ComboBox>(combo).SelectedIndex = index;

    /// <summary>Raw send of text through the send box.</summary>
    public void Send(string text)
    {
        this["uiTextBox5"] = text;
        Click("uiButton3");
    }

    /// <summary>Waits until the log holds every entry (e.g. "→AT+REBOOT", "←OK").</summary>
    public bool Logged(params string[] entries) => Ui.Until(() => entries.All(Log.Contains));

    /// <summary>Waits until the log shows command sent and, as the next entry, the reply (its first line).</summary>
    public bool Answered(string command, string reply) =>
        Ui.Until(() => Regex.IsMatch(Log, "→" + Regex.Escape(command) + @"\s+\[[\d:]+\]←" + Regex.Escape(reply)));

    /// <summary>A firmware file of records [addr][len][type][payload], 526 bytes each (the form's packet size),
    /// the last one of type lastType (FE: last record); set as the form's file chooser sets it.</summary>
    public void ChooseFirmware(int records, byte firstType = 0x00, byte lastType = 0xFE)
    {
        var file = firmware = Path.Combine(Path.GetTempPath(), $"fw{Line.PortName.Substring(11)}.bin");
        var bytes = new List<byte>();
        for (int i = 0; i < records; i++)
        {
            byte type = i == records - 1 ? lastType : i == 0 ? firstType : (byte)0x01;
            bytes.AddRange(BitConverter.GetBytes(0x08001000 + 519 * i));
            bytes.AddRange(BitConverter.GetBytes((ushort)519));
            bytes.Add(type);
            bytes.AddRange(Enumerable.Range(i, 519).Select(b => (byte)b));
        }
        File.WriteAllBytes(file, bytes.ToArray());
        this["uiLabel16"] = file;
        Form.GetType().GetField("strUpgradeFileFullName").SetValue(Form, file);
    }

    public void Dispose()
    {
        driver.Dispose();
        Boxes.Dispose();
        Form.Dispose();
        Line.Dispose();
        if (firmware != null) File.Delete(firmware);
    }
}
