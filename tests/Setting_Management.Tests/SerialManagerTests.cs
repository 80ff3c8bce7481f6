/*
 * Tests the four serial manager classes directly over ModuleLine lines, without any form, to pin
 * down the port, read and event behaviour the screens depend on. Managers builds one of each type,
 * and tests loop over them through dynamic, so same-named members on unrelated types can be called
 * alike. Reads are checked for what they return and where they stop: by line, at an OK or ERROR
 * terminator, at the end of a reply, and for binary upgrade acks. The upgrade tests build real
 * frames with Updata, DataPackt, Protocol and UpdataMCU and check the status byte of each answer.
 * The event tests inject unsolicited frames and check that each reaches the manager's events
 * exactly once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using 配置工具;

// The rules the screens rest on, through the program's own serial managers over the module stand-in's line.
public class SerialManagerTests
{
    /// <summary>
    /// The order is port, baud, data bits, stop bits, parity, matching the port properties checked
    /// in the first test; data bits stay 8 throughout.
    /// </summary>
    static List<string> Settings(string port, string baud = "9600", string stop = "One", string parity = "None") =>
        new List<string> { port, baud, "8", stop, parity };

    /// <summary>
    /// The plain SerialPortManager must come first, because a later test skips it with Skip(1).
    /// </summary>
    static object[] Managers() =>
        new object[] { new SerialPortManager(), new SerialPortManager5601(), new SerialPortManager5603(), new SerialPortManager2108() };

    [Fact]
    public void OpenPort_opens_the_named_port_with_the_given_settings_and_waits_longer_at_slow_rates()
    {
        using (var line = new ModuleLine("5603"))
            foreach (dynamic manager in Managers())
            {
                // 2400 baud with two stop bits and even parity shows that each setting is applied
                // rather than defaulted.
                manager.OpenPort(Settings(line.PortName, "2400", "Two", "Even"));
                SerialPort port = manager.serialPort;
                Assert.True(manager.SeriesPortsIsOpen());
                Assert.Equal((line.PortName, 2400, 8, StopBits.Two, Parity.Even),
                    (port.PortName, port.BaudRate, port.DataBits, port.StopBits, port.Parity));
                // At this rate the plain manager's read timeout is 1000 ms, and the three device
                // managers use 400 ms.
                Assert.Equal(manager is SerialPortManager ? 1000 : 400, (int)manager.ReadTimeout);
                manager.ReleaseSerialPort();
                Assert.False(manager.SeriesPortsIsOpen());
            }
    }

    [Fact]
    public void OpenPort_on_a_missing_port_shows_an_error_box_and_FindPort_keeps_the_error_instead()
    {
        Ui.Run(() =>
        {
            using (var boxes = new MessageBoxes())
                foreach (dynamic manager in Managers())
                {
                    // A port that does not exist fails to open; OpenPort reports it with one error
                    // box and leaves the port closed.
                    manager.OpenPort(Settings("/dev/ttyUSB-missing"));
                    Assert.Equal(("串口已被其他程序打开！", "错误"), boxes.Shown.Single());
                    Assert.False(manager.SeriesPortsIsOpen());
                    boxes.Shown.Clear();
                    if (manager is SerialPortManager2108) continue;   // it has no FindPort
                    // 1.5 stop bits as the manager's own OpenPort takes them (SerialPortManager's takes enum names)
                    manager.FindPort(Settings("/dev/ttyUSB-missing", stop: manager is SerialPortManager ? "One" : "1.5"));
                    // FindPort keeps the failure text in LastError and shows no box.
                    Assert.StartsWith("打开串口时发生错误：", (string)manager.LastError);
                    Assert.False(manager.SeriesPortsIsOpen());
                    Assert.Empty(boxes.Shown);
                }
        });
    }

    [Fact]
    public void Readlines_reads_only_buffered_lines_and_stops_after_the_OK_or_ERROR_line()
    {
        // The gateway line answers AT+VER? with two blocks, each ending in OK.
        using (var line = new ModuleLine("gateway"))
        {
            var manager = new SerialPortManager();
            manager.OpenPort(Settings(line.PortName));
            Assert.Empty(manager.Readlines());                  // nothing asked, nothing buffered: no waiting
            manager.Sendcommand("AT+VER?");                     // two OK-terminated blocks in one burst
            var first = manager.Readlines();
            // The second call returns the second block, so each Readlines stops at the first
            // terminator and leaves the rest buffered.
            var second = manager.Readlines();
            Assert.Equal(2, first.Count);
            Assert.Equal("OK\r", first[1]);                     // lines keep their "\r"
            Assert.Equal(2, second.Count);
            Assert.Equal("OK\r", second[1]);
            manager.Sendcommand("AT+NO-SUCH-COMMAND");
            // An unknown command gets a single ERROR line, which also ends the read.
            Assert.Equal(new[] { "ERROR\r" }, manager.Readlines());
            manager.ReleaseSerialPort();
        }
    }

    [Fact]
    public void Readline_reads_one_line_and_ReadToEndSignal_the_whole_reply()
    {
        using (var line = new ModuleLine("gateway"))
        {
            var manager = new SerialPortManager();
            manager.OpenPort(Settings(line.PortName));
            manager.Sendcommand("AT+FREQ=3");
            // Readline returns one line with its "\r" kept.
            Assert.Equal("OK\r", manager.Readline());
            manager.Sendcommand("AT+FREQ?");
            // ReadToEndSignal gathers every line up to the OK line, each followed by
            // Environment.NewLine.
            var reply = manager.ReadToEndSignal();
            Assert.EndsWith("OK\r" + Environment.NewLine, reply);
            // The group takes everything between "DL:" and the last "0MHz", which gives 500.9 for
            // channel 3.
            Assert.Equal("500.9", Regex.Match(reply, "DL:(.*)0MHz").Groups[1].Value);   // as the screen reads channel 3
            Assert.Equal("未经处理的异常", manager.Readline());    // nothing left: Readline gives up after ReadTimeout
            manager.ReleaseSerialPort();
        }
    }

    [Fact]
    public void SerialPortManager5601_Readlines_gathers_a_multi_line_reply_and_reports_a_closed_port()
    {
        using (var line = new ModuleLine("5601"))
        {
            var manager = new SerialPortManager5601();
            var closed = new List<int>();
            // PortCloseEvent passes an int, and the list records each value it receives.
            manager.PortCloseEvent += closed.Add;
            manager.OpenPort(Settings(line.PortName));
            manager.Sendcommand("AT+UART=3,19200,8,E,2");
            // Setting the RS485 UART is answered with OK alone.
            Assert.Equal(new[] { "OK\r" }, manager.Readlines());
            manager.Sendcommand("AT+UART?");
            var reply = manager.Readlines();
            // The query reply spans three lines, all returned by one Readlines call.
            Assert.Equal(3, reply.Count);
            Assert.Contains("RS485: baud: 19200, dataBit: 8, check: E, stop: 2\r", reply);
            manager.ClosePort();
            // After ClosePort, Readlines returns an empty result, and the close event has fired
            // once, with 1.
            Assert.Empty(manager.Readlines());
            Assert.Equal(new[] { 1 }, closed);
        }
    }

    [Fact]
    public void Each_upgrade_record_gets_an_ack_that_Parse_RetData_accepts_with_its_status()
    {
        var image = Path.GetTempFileName();
        // Address bytes 00 10 00 08 are 0x08001000 little-endian, and length bytes 04 00 are 4,
        // followed by type 1 and four data bytes.
        File.WriteAllBytes(image, new byte[] { 0, 0x10, 0, 8, 4, 0, 0x01, 1, 2, 3, 4 });   // a record [addr][len][type][data]
        var updata = new Updata(image);
        updata.ReadAllBytes_FromFile();
        using (var line = new ModuleLine("2108"))
        {
            var manager = new SerialPortManager2108();
            manager.OpenPort(Settings(line.PortName, "115200"));
            manager.Sendcommand("AT+OTA");
            // The AT+OTA reply is read off first, so its lines do not mix into the binary ack.
            Assert.NotEmpty(manager.Readlines());
            var packet = new DataPackt();
            // The read position is passed by ref into ParseImageData.
            packet.ParseImageData(updata.m_lsFileContent, ref updata.m_nCurIndex);
            var frame = Protocol.CmdFrame(0xE3, packet.m_lsTotalPktData);

            // Flipping the last hex digit of the frame spoils its CRC without changing its length.
            manager.SendcommandUP(frame.Substring(0, frame.Length - 1) + (frame.Last() == '0' ? '1' : '0'));   // CRC spoilt
            var ack = manager.ReadBinaryData();
            var protocol = new Protocol();
            // A spoilt frame still gets a well-formed 9-byte ack; only its state code is non-zero.
            Assert.Equal(9, ack.Count);
            Assert.True(protocol.Parse_RetData(ack));
            Assert.NotEqual(0, protocol.m_ucRet_StateCode);

            // The same frame, unspoilt, is acknowledged with state code 0.
            manager.SendcommandUP(frame);
            Assert.True(protocol.Parse_RetData(manager.ReadBinaryData()));
            Assert.Equal(0, protocol.m_ucRet_StateCode);
            manager.ReleaseSerialPort();
        }
        File.Delete(image);
    }

    [Fact]
    public void An_MCU_upgrade_is_answered_at_header_check_and_install()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        var image = Path.Combine(dir, "1.0.0_1.0.1_TP5610.bin");
        File.WriteAllBytes(image, Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray());
        var mcu = new UpdataMCU();
        using (var line = new ModuleLine("gateway"))
        {
            var manager = new SerialPortManager();
            manager.OpenPort(Settings(line.PortName));
            manager.Sendcommand("AT+OTA=1");
            // UpdataReadLines takes the AT+OTA=1 reply off the line before the binary exchange
            // starts.
            manager.UpdataReadLines();
            manager.SendcommandUPMCU("E01B" + mcu.DataInfoGet(image));
            Assert.Equal(0x11, manager.ReadBinaryDataMCU()[1]);              // waiting for packets
            foreach (var chunk in mcu.ImageCut(image))
                manager.SendcommandUPMCU("E1" + (chunk.Length / 2).ToString("X4") + chunk);
            // Packets get no ack of their own; only the E0, E2 and E3 answers are read back.
            manager.SendcommandUPMCU("E2");
            Assert.Equal(0x10, manager.ReadBinaryDataMCU()[1]);              // all received
            manager.SendcommandUPMCU("E3");
            Assert.Equal(0x00, manager.ReadBinaryDataMCU()[1]);              // installed
            manager.ReleaseSerialPort();
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void Unsolicited_data_raises_DataReceived_and_reaches_the_managers_events()
    {
        using (var line = new ModuleLine("2108"))
        {
            var manager = new SerialPortManager2108();
            var received = new ConcurrentQueue<string>();
            var joins = new ConcurrentQueue<string>();
            // Both events are wired before the port opens.
            manager.DataReceivedEvent += received.Enqueue;
            manager.DeviceConnectEvent += joins.Enqueue;
            manager.OpenPort(Settings(line.PortName, "115200"));
            manager.Monitoring(true);
            using (new SerialDriver(() => new[] { manager }))
            {
                line.Inject("+DEV:00112233,1");
                Assert.True(SpinWait.SpinUntil(() => joins.Count > 0, 3000));
            }
            // The injected line arrives in one burst and raises DataReceivedEvent once with its
            // "\r\n" kept; the same text reaches DeviceConnectEvent unchanged.
            Assert.Equal(new[] { "+DEV:00112233,1\r\n" }, received);   // one burst, one event
            Assert.Equal(received, joins);
            manager.ReleaseSerialPort();
        }
    }

    [Fact]
    public void A_receive_event_whose_bytes_another_read_took_ends_and_raises_nothing()
    {
        // Reflection finds SerialPort's OnDataReceived so the test can raise a Chars event
        // directly.
        var raise = typeof(SerialPort).GetMethod("OnDataReceived", Ui.Any, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        var chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Ui.Any, null, new object[] { SerialData.Chars }, null);
        using (var line = new ModuleLine("5603"))
            foreach (dynamic manager in Managers().Skip(1))          // the three with a receive monitor
            {
                var frames = new ConcurrentQueue<string>();
                if (manager is SerialPortManager5603) ((SerialPortManager5603)manager).DataReceivedEvent += frames.Enqueue;
                manager.OpenPort(Settings(line.PortName));
                manager.Monitoring(true);
                SerialPort port = manager.serialPort;
                // Running the handler off the test thread, bounded by Wait(1000), makes a handler
                // that blocks on an empty buffer fail the test instead of hanging it.
                var handler = Task.Run(() => raise.Invoke(port, new[] { chars }));   // nothing buffered
                Assert.True(handler.Wait(1000));
                // With nothing buffered, the handler ends without raising DataReceivedEvent.
                Assert.Empty(frames);
                manager.ReleaseSerialPort();
            }
    }

    [Fact]
    public void SerialPortManager5603_splits_an_NNMI_frame_into_address_noise_and_data()
    {
        using (var line = new ModuleLine("5603"))
        {
            var manager = new SerialPortManager5603();
            var frames = new ConcurrentQueue<(string Addr, string Noise, string Data)>();
            // The fourth argument, the raw frame, is ignored here.
            manager.AddrNoiseTranslateEvent += (addr, noise, data, raw) => frames.Enqueue((addr, noise, data));
            manager.OpenPort(Settings(line.PortName));
            manager.Monitoring(true);
            using (new SerialDriver(() => new[] { manager }))
            {
                // Address 300, data 4142 ("AB"), noise -90; the manager passes the noise as bare
                // digits, while the form shows it with dBm.
                line.Inject("+NNMI:300,4142,-90");
                Assert.True(SpinWait.SpinUntil(() => frames.Count > 0, 3000));
            }
            var frame = frames.Single();
            Assert.Equal(("300", "-90", "AB"), (frame.Addr, frame.Noise, frame.Data));
            manager.ReleaseSerialPort();
        }
    }
}
