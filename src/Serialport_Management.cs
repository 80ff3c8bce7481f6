/*
 * Wraps System.IO.Ports.SerialPort in two manager classes that open a port from a five-item
 * settings list (port name, baud rate, data bits, stop bits, parity), send text or hex-encoded
 * commands, and read replies either by polling or through the port's DataReceived event. Send
 * methods reset a private AutoResetEvent, and most then wait on it for a set time, so a send is
 * followed by a pause before the caller reads. SerialPortManager5603 parses event-driven frames
 * into address, noise and data and raises them as events. SerialPortManager forwards raw text to
 * OnDataReceived and detaches that handler in Sendcommand, Readline and ReadToEndSignal before
 * reading synchronously.
 */
using Setting_Management;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

using System.Threading;
using System.Runtime.ConstrainedExecution;

/// <summary>
/// 用于解调连令的 芯片串口类
/// </summary>
public class SerialPortManager5603
{
    /// <summary>
    /// Replaced by a new SerialPort instance on each OpenPort or FindPort call; the previous
    /// instance is left as it was.
    /// </summary>
    public SerialPort serialPort;//串口
    /// <summary>
    /// Set only by FindPort; OpenPort parses the rate into a local of the same name and leaves this
    /// field unchanged.
    /// </summary>
    public int baudRate;//波特率，用于在读取数据时计算与获取超时

    /// <summary>
    /// Milliseconds SendcommandDL waits after writing; it defaults to 0, so unless set that method
    /// returns without pausing.
    /// </summary>
    public int HEXTimeout { get; set; } // 用于指示固件底层发送数据的超时时间


    public bool SeriesPortsIsOpen()
    {
        return serialPort != null && serialPort.IsOpen;
    }//查询连接串口是否存在

    /// <summary>
    /// Expects serialSettings as port name, baud rate, data bits, stop bits, parity, where the last
    /// two must parse as StopBits and Parity names or numbers, and "1.5" is mapped to OnePointFive.
    /// Parsing happens before the try, so a bad number or enum name throws to the caller. An
    /// IOException or UnauthorizedAccessException on open shows a message box and leaves serialPort
    /// as an unopened instance.
    /// </summary>
    public void OpenPort(List<string> serialSettings)//打开串口
    {
        //获取配置
        string portName = serialSettings[0].ToString();
        int baudRate = Convert.ToInt32(serialSettings[1]);
        int dataBits = Convert.ToInt32(serialSettings[2]);
        string stopBits = serialSettings[3].ToString();
        if (stopBits == "1.5")
        {
            stopBits = "OnePointFive";
        }
        StopBits parsedStopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBits);

        // 解析校验位
        Parity parsedParity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4].ToString());

        try
        {
            // 实例化串口对象并尝试打开它
            serialPort = new SerialPort(portName, baudRate, parsedParity, dataBits, parsedStopBits);
            serialPort.Open();

            // 根据波特率调整读取超时（如果需要）
            if (baudRate == 1200 || baudRate == 2400)
            {
                // Sets this class's ReadTimeout property, used by Readline and the text send
                // pauses, not serialPort.ReadTimeout; at 1200 or 2400 baud it raises the 200 ms
                // default to 400 ms, and it stays 400 if a faster rate is opened later.
                ReadTimeout = 400;
            }
        }
        catch (IOException)
        {
            // Exceptions of other types from the constructor or Open are not caught and reach the
            // caller.
            MessageBox.Show("串口已被其他程序打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        catch (UnauthorizedAccessException)
        {
            MessageBox.Show("对端口" + portName + "的访问被拒绝。请检查权限或是否已被其他程序占用。", "访问被拒绝", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Written only by FindPort on an open failure and never cleared, so a value may describe an
    /// earlier attempt.
    /// </summary>
    public string LastError { get; private set; }

    /// <summary>
    /// Same settings layout as OpenPort, but it stores the baud rate in the field, applies the 400
    /// ms timeout directly to serialPort.ReadTimeout before opening, and records any open failure
    /// in LastError instead of showing a dialog. Parse failures still throw.
    /// </summary>
    public void FindPort(List<string> serialSettings)//打开串口
    {
        //获取配置
        string portName = serialSettings[0].ToString();
        baudRate = Convert.ToInt32(serialSettings[1]);
        int dataBits = Convert.ToInt32(serialSettings[2]);
        StopBits parsedStopBits = (StopBits)Enum.Parse(typeof(StopBits), serialSettings[3] == "1.5" ? "OnePointFive" : serialSettings[3].ToString());

        // 解析校验位
        Parity parsedParity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4].ToString());
        // 初始化或重新配置串口
        serialPort = new SerialPort(portName, baudRate, parsedParity, dataBits, parsedStopBits);

        if (baudRate == 1200 || baudRate == 2400)
        {
            serialPort.ReadTimeout = 400;  // 前提是baudRate变量在此上下文中有效
        }
        try
        {
            serialPort.Open();  // 尝试打开串口
        }
        catch (Exception ex)
        {
            LastError = "打开串口时发生错误：" + ex.Message;
        }



    }

    /// <summary>
    /// Closes without disposing; ReleaseSerialPort also disposes. Does nothing when no port exists
    /// or it is already closed.
    /// </summary>
    public void ClosePort()//关闭串口
    {
        if (SeriesPortsIsOpen())
        {
            serialPort.Close();
        }
    }

    //带时间控制的发送指令方法
    public int ReadTimeout { get; set; } = 200; // 添加ReadTimeout属性的声明

    /// <summary>
    /// Private and never signalled by any method of this class, so every WaitOne on it returns only
    /// after its full timeout, acting as a fixed pause; the Reset calls keep it unsignalled.
    /// </summary>
    private AutoResetEvent responseReceivedEvent = new AutoResetEvent(false);
    /// <summary>
    /// Writes the text with CRLF appended, then blocks the calling thread for ReadTimeout ms (200,
    /// or 400 after a slow-baud OpenPort). When the port is missing or closed nothing is sent and
    /// no pause happens.
    /// </summary>
    public void Sendcommand(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态

        if (serialPort != null && serialPort.IsOpen)
        {

            serialPort.Write(command + "\r\n");
            Console.WriteLine("Command Sent:" + command);
            responseReceivedEvent.WaitOne(ReadTimeout); // 等待接收事件信号

        }

    }

    /// <summary>
    /// Treats command as hex, two characters per byte: "0A1B" sends bytes 0x0A and 0x1B. Length / 2
    /// truncates, so an odd last character is not sent, and a non-hex pair throws FormatException.
    /// Waits HEXTimeout ms afterwards.
    /// </summary>
    public void SendcommandDL(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态
        if (serialPort != null && serialPort.IsOpen)
        {
            byte[] hexCommand = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
            serialPort.Write(hexCommand, 0, hexCommand.Length);

            Console.WriteLine("Command Sent:" + command);
            responseReceivedEvent.WaitOne(HEXTimeout); // 等待接收事件信号
        }
    }

    /// <summary>
    /// Same hex conversion as SendcommandDL, but returns right after the write without waiting.
    /// </summary>
    public void SendcommandUP(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态
        if (serialPort != null && serialPort.IsOpen)
        {
            byte[] hexCommand = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
            serialPort.Write(hexCommand, 0, hexCommand.Length);

            Console.WriteLine("Command Sent:" + command);
        }
    }


    /// <summary>
    /// Builds an AT+SEND line whose length field is the byte count of the hex payload: add "5" and
    /// command "4142" give "AT+SEND=5,2,4142". WriteLine adds the port's NewLine after the "\r\n"
    /// already appended. Then pauses ReadTimeout ms.
    /// </summary>
    public void SendcomandAT(string add, string command)
    {
        int length = command.Length / 2;
        responseReceivedEvent.Reset(); // 重置信号量状态

        if (serialPort != null && serialPort.IsOpen)
        {
            serialPort.WriteLine("AT+SEND=" + add + "," + length.ToString() + "," + command + "\r\n");
            Console.WriteLine("AT+SEND=" + add + "," + length.ToString() + "," + command);
            responseReceivedEvent.WaitOne(ReadTimeout); // 等待接收事件信号
        }

    }

    /// <summary>
    /// Hex send like SendcommandDL, with a fixed 200 ms pause and no console echo.
    /// </summary>
    public void SendcommandUPMCU(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态
        if (serialPort != null && serialPort.IsOpen)
        {
            byte[] hexCommand = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
            serialPort.Write(hexCommand, 0, hexCommand.Length);

            responseReceivedEvent.WaitOne(200); // 等待接收事件信号
        }
    }



    /// <summary>
    /// Pauses readTimeout ms on the same never-signalled event; ReadBinaryData calls it with 10.
    /// </summary>
    public void Wait(int readTimeout)
    {
        responseReceivedEvent.WaitOne(readTimeout); // 等待接收事件信号
    }

    /// <summary>
    /// Reads up to the port's NewLine and turns every failure into a returned string: a timeout
    /// gives "TIME OUT", other exceptions give "ERROR: " plus the message, and a null port gives
    /// "Serialport not connected". A port that exists but is closed reaches the generic catch,
    /// since ReadLine throws InvalidOperationException.
    /// </summary>
    public string Readline()//返回一行字符串,不处理事件直接读取,调试使用
    {
        if (serialPort != null)
        {
            string returnMessage = null;
            try
            {


                // Copies this class's ReadTimeout onto the port on every call, replacing any value
                // FindPort set.
                serialPort.ReadTimeout = ReadTimeout;
                returnMessage = serialPort.ReadLine();
                Console.WriteLine(returnMessage);
                return returnMessage;
            }
            catch (TimeoutException)
            {
                // returnMessage is assigned only after ReadLine returns, so here it is still null
                // and the result is "TIME OUT".
                if (returnMessage == null)
                {
                    returnMessage = "TIME OUT";
                }

                return returnMessage;

            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error reading from serial port: {ex.Message}");
                returnMessage = $"ERROR: {ex.Message}";
                return returnMessage;
            }
        }
        else
        {
            // 如果serialPort对象为null，直接返回错误消息
            return "Serialport not connected";
        }
    }

    /// <summary>
    /// The loop only starts if bytes are already buffered, so it does not wait for a reply to begin
    /// arriving; it also ends as soon as the buffer is empty between lines. An empty list means
    /// nothing was there yet or the port is closed.
    /// </summary>
    public List<string> Readlines()//读取当前时刻可用的所有行
    {
        List<string> returnMessages = new List<string>();
        if (SeriesPortsIsOpen())
        {

            Stopwatch swTimeControl = new Stopwatch();
            swTimeControl.Start();
            // Each ReadLine may wait only for what is left of the 4 s limit, so a partial line
            // cannot block past it. Reading stops at the first line containing OK or ERROR, and
            // any read exception (a timeout too) ends the loop with the lines gathered so far.
            while (serialPort.BytesToRead > 0 && swTimeControl.ElapsedMilliseconds < 4000)
            {
                try
                {
                    // Math.Max keeps the value at least 1 ms: if elapsed time passed 4000 after
                    // the loop test, 4000 minus it would be negative, which SerialPort rejects, or
                    // -1, which it treats as no timeout.
                    serialPort.ReadTimeout = (int)Math.Max(1, 4000 - swTimeControl.ElapsedMilliseconds);
                    string line = serialPort.ReadLine();
                    returnMessages.Add(line);
                    Console.WriteLine(line);

                    // Contains, not equality, so any line holding OK or ERROR anywhere, including
                    // a data line with those letters, ends the read.
                    if (line.Contains("OK") || line.Contains("ERROR"))
                    {
                        break;
                    }
                }

                catch (Exception)
                {
                    break;
                }
            }
            swTimeControl.Stop();
            return returnMessages;
        }
        return returnMessages;
    }

    /// <summary>
    /// Pauses 10 ms, then polls every 5 ms for up to 4 s, appending each buffered chunk whole. It
    /// returns once the total reaches 9 bytes, so the list can be longer than 9, and later bytes
    /// stay in the port; on timeout it returns what arrived, possibly nothing.
    /// </summary>
    public List<byte> ReadBinaryData()//读取十六进制接收
    {
        List<byte> allData = new List<byte>();

        if (SeriesPortsIsOpen())
        {
            Wait(10);
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            while (stopwatch.ElapsedMilliseconds < 4000) // 超时4秒钟
            {
                if (serialPort.BytesToRead > 0)
                {
                    Console.WriteLine("监测到数据返回");
                    int count = serialPort.BytesToRead;
                    byte[] buffer = new byte[count];
                    if (serialPort.Read(buffer, 0, count) > 0)
                    {
                        allData.AddRange(buffer);
                        Console.WriteLine(BitConverter.ToString(buffer));
                    }
                    if (allData.Count >= 9)
                    {
                        return allData;
                    }





                }
                else
                {
                    Thread.Sleep(5); // 等待5毫秒
                }
            }
            stopwatch.Stop();
            Console.WriteLine("返回监测结束");
        }
        return allData;
    }


    /// <summary>
    /// Drops unread received bytes and unsent output so an earlier reply does not mix into the next
    /// read; does nothing when the port is closed.
    /// </summary>
    public void Clear()//清空串口缓冲区
    {
        if (serialPort != null && SeriesPortsIsOpen())
        {
            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();
        }
    }

    /// <summary>
    /// Closes and disposes, but keeps the field pointing at the disposed instance until OpenPort or
    /// FindPort assigns a new one.
    /// </summary>
    public void ReleaseSerialPort()
    {
        if (serialPort != null)
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
            serialPort.Dispose();
        }
    }


    // 监控
    public delegate void AddrNoiseTranslate(string addr, string nosie, string data, string recive);

    /// <summary>
    /// Raised from DataReceivedHandler on the SerialPort event thread, not the UI thread, with
    /// address, noise, decoded text and the frame as text; for frames that are neither +NNMI nor
    /// binary, address and noise are null.
    /// </summary>
    public event AddrNoiseTranslate AddrNoiseTranslateEvent;

    /// <summary>
    /// Adds or removes DataReceivedHandler on the current port and does nothing while it is closed,
    /// so it only works after opening, and a port created by a later OpenPort or FindPort starts
    /// without the handler. Calling it with true twice subscribes twice, and each false removes
    /// one.
    /// </summary>
    public void Monitoring(bool shouldMonitor)
    {

        if (serialPort != null && serialPort.IsOpen)
        {
            if (shouldMonitor)
            {
                serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
            }
            else
            {
                serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
            }
        }

    }

    // AT 设备监控
    public delegate void DataReceivedDelegate(string data);

    /// <summary>
    /// Carries either the whole +NNMI text or the frame as space-separated hex such as "00 0C A6 41
    /// 42".
    /// </summary>
    public event DataReceivedDelegate DataReceivedEvent;

    /// <summary>
    /// Collects one frame, then sorts it. Text starting with "+NNMI" is split into fields. A frame
    /// of more than 3 bytes with a byte outside 32 to 126 in its first 3 is read as binary address,
    /// noise and data. Anything else is passed on as decoded text without address or noise.
    /// </summary>
    private void DataReceivedHandler(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {

        List<byte> allData = new List<byte>();
        Stopwatch stopwatch = new Stopwatch();
        stopwatch.Start();
        // A frame is complete after 50 ms with no new bytes. The quiet-gap timer runs from entry
        // and restarts after each read, so an event whose bytes another read already took ends
        // after 50 ms and raises nothing.
        while (stopwatch.ElapsedMilliseconds < 50 || serialPort.BytesToRead > 0)
        {

            if (serialPort.BytesToRead > 0)
            {
                int count = serialPort.BytesToRead;
                byte[] buffer = new byte[count];
                if (serialPort.Read(buffer, 0, count) > 0)
                {
                    allData.AddRange(buffer);
                    stopwatch.Restart();
                }
            }
            Thread.Sleep(5);
        }
        stopwatch.Stop();
        if (allData.Count == 0)
        {
            return;
        }

        // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core and
        // later, so bytes above 127 decode differently by runtime; the +NNMI test needs only
        // ASCII.
        string receivedHex = Encoding.Default.GetString(allData.ToArray());

        // 解析源数据 判定是否为AT类型
        if (receivedHex.StartsWith("+NNMI"))
        {
            if (receivedHex.Split(',').Length >= 3)
            {
                // Substring(6) skips "+NNMI" and the character after it. The fields are taken as
                // address first, noise last and hex data second to last. For example,
                // "+NNMI:12,4142,-90" gives address "12", data "AB" and noise "-90". The trailing
                // line end is trimmed off the last field. A +NNMI frame with fewer than three comma
                // fields raises no event.
                string[] parts = receivedHex.Substring(6).TrimEnd().Split(',');
                Console.WriteLine("源数据:" + receivedHex);
                // 打印解析出的部分
                Console.WriteLine("地址: " + parts[0]);
                Console.WriteLine("底噪: " + parts[parts.Length - 1]);
                Console.WriteLine("数据" + parts[parts.Length - 2]);

                // Here AddrNoiseTranslateEvent fires before DataReceivedEvent; the binary branch
                // raises them in the opposite order.
                AddrNoiseTranslateEvent?.Invoke(parts[0], parts[parts.Length - 1], HexStringToString(parts[parts.Length - 2]), receivedHex);
                DataReceivedEvent?.Invoke(receivedHex);
                return;
            }



        }
        else
        {
            //解析解调类数据
            if ((allData.Count > 3) && IsBinaryData(allData.ToArray(), 3))
            {
                // Space-separated hex of the whole frame, header bytes included, for
                // DataReceivedEvent.
                string receivedHexData = BitConverter.ToString(allData.ToArray()).Replace("-", " ");

                byte[] receivedData = allData.ToArray();
                // Bytes 0 and 1 are a big-endian address and byte 2 is the noise as a signed byte:
                // 00 0C A6 41 42 gives address 12, noise -90 (0xA6 as sbyte) and data "AB".
                int addr = (receivedData[0] << 8) + receivedData[1];
                sbyte noise = (sbyte)receivedData[2];
                // The data starts at byte 3, so 2 data bytes "4142" give "AB".
                string translatedString = HexStringToString(BitConverter.ToString(allData.ToArray(), 3).Replace("-", ""));

                Console.WriteLine("源数据:" + receivedHex);
                Console.WriteLine("地址: " + addr.ToString());
                Console.WriteLine("底噪: " + noise.ToString());
                Console.WriteLine("数据: " + translatedString);

                // 触发所有解析事件
                DataReceivedEvent?.Invoke(receivedHexData);
                // The fourth argument is the frame bytes decoded as text, not the hex string.
                AddrNoiseTranslateEvent?.Invoke(addr.ToString(), noise.ToString(), translatedString, receivedHex);
                return;
            }
            else 
            {
                //直接打印解调类数据
                String hexData = BitConverter.ToString(allData.ToArray()).Replace("-", " ");//转换16进制到字符string
                // Converting to hex and back with Encoding.Default yields the same text as
                // receivedHex.
                String translatedString = HexStringToString(BitConverter.ToString(allData.ToArray()).Replace("-", ""));
                Console.WriteLine("数据: " + hexData);
                AddrNoiseTranslateEvent?.Invoke(null, null, translatedString, receivedHex);
                DataReceivedEvent?.Invoke(hexData);//触发事件
            }
        }
    }

    /// <summary>
    /// Strips spaces, turns each pair of hex digits into a byte and decodes with Encoding.Default:
    /// "41 42" gives "AB". An odd last digit is ignored, a non-hex pair throws FormatException, and
    /// null or empty returns an empty string.
    /// </summary>
    public static string HexStringToString(string hexString)
    {
        if (string.IsNullOrEmpty(hexString))
        {
            return string.Empty;
        }

        // Remove any spaces
        hexString = hexString.Replace(" ", "");

        // Convert hex string to bytes
        byte[] bytes = new byte[hexString.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
        }

        // Convert bytes to string
        return Encoding.Default.GetString(bytes);
    }

    // 判断数据是否是二进制
    private bool IsBinaryData(byte[] data, int length)
    {
        // Checks only the first length bytes and calls the data binary if any is a control or
        // non-ASCII byte; the array must hold at least length bytes. For 00 0C A6 it returns true
        // at byte 0.
        for (int i = 0; i < length; i++)
        {
            // 假设ASCII字符都是在32到126的范围内（不包括换行等特殊字符）
            if (data[i] < 32 || data[i] > 126)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// 用于串场的串口类
/// </summary>
public class SerialPortManager
{
    // 声明serialPort字段
    public SerialPort serialPort;
    /// <summary>
    /// 0 means not connected, 1 a line was read, 2 the read failed; written by Readline and
    /// ReadToEndSignal.
    /// </summary>
    private int lastStatusCode = 0;
    /// <summary>
    /// OpenPort stores the rate here and FindPort stores it in baudRate; neither method writes the
    /// other field.
    /// </summary>
    public int baudrate = 0;
    public int baudRate;

    public bool SeriesPortsIsOpen()//查询串口是否存在
    {
        return serialPort != null && serialPort.IsOpen;
    }

    /// <summary>
    /// Same settings layout as SerialPortManager5603.OpenPort, but stop bits are parsed as given,
    /// so "1.5" throws ArgumentException while "OnePointFive" or "1" parse. At 1200 or 2400 baud
    /// ReadTimeout becomes 1000 ms.
    /// </summary>
    public void OpenPort(List<string> serialSettings)//打开串口
    {
        //获取配置
        string portName = serialSettings[0].ToString();

        baudrate = Convert.ToInt32(serialSettings[1]);
        int baudRate = Convert.ToInt32(serialSettings[1]);
        int dataBits = Convert.ToInt32(serialSettings[2]);
        StopBits parsedStopBits = (StopBits)Enum.Parse(typeof(StopBits), serialSettings[3].ToString());

        // 解析校验位
        Parity parsedParity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4].ToString());

        try
        {
            // 实例化串口对象并尝试打开它
            serialPort = new SerialPort(portName, baudRate, parsedParity, dataBits, parsedStopBits);
            serialPort.Open();

            // 根据波特率调整读取超时（如果需要）
            if (baudRate == 1200 || baudRate == 2400)
            {
                ReadTimeout = 1000;
            }
        }
        catch (IOException)
        {
            MessageBox.Show("串口已被其他程序打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (UnauthorizedAccessException)
        {
            MessageBox.Show($"对端口{portName}的访问被拒绝。请检查权限或是否已被其他程序占用。", "访问被拒绝", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public string LastError { get; private set; }

    /// <summary>
    /// Like OpenPort without dialogs: stores the rate in baudRate, sets serialPort.ReadTimeout to
    /// 400 at 1200 or 2400 baud and records open failures in LastError; Readline later overwrites
    /// serialPort.ReadTimeout.
    /// </summary>
    public void FindPort(List<string> serialSettings)//打开串口
    {
        //获取配置
        string portName = serialSettings[0].ToString();
        baudRate = Convert.ToInt32(serialSettings[1]);
        int dataBits = Convert.ToInt32(serialSettings[2]);
        StopBits parsedStopBits = (StopBits)Enum.Parse(typeof(StopBits), serialSettings[3].ToString());

        // 解析校验位
        Parity parsedParity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4].ToString());
        // 初始化或重新配置串口
        serialPort = new SerialPort(portName, baudRate, parsedParity, dataBits, parsedStopBits);

        if (baudRate == 1200 || baudRate == 2400)
        {
            serialPort.ReadTimeout = 400;  // 前提是baudRate变量在此上下文中有效
        }
        try
        {
            serialPort.Open();  // 尝试打开串口
        }
        catch (Exception ex)
        {
            LastError = "打开串口时发生错误：" + ex.Message;
        }



    }

    public void ClosePort()//关闭串口
    {
        if (SeriesPortsIsOpen())
        {
            serialPort.Close();
        }
    }

    //带时间控制的发送指令方法
    public int ReadTimeout { get; set; } = 200; // 添加ReadTimeout属性的声明

    /// <summary>
    /// No method here sets this event either, so each wait on it lasts its full timeout.
    /// </summary>
    private readonly AutoResetEvent responseReceivedEvent = new AutoResetEvent(false);

    public delegate void CommandSentDelegate(string command);

    public event CommandSentDelegate OnCommandSent;

    /// <summary>
    /// Detaches DataReceivedHandler before writing so the handler does not take the reply meant for
    /// Readline or Readlines; Monitorstar must run again to resume monitoring. OnCommandSent fires
    /// on the calling thread before the ReadTimeout pause.
    /// </summary>
    public void Sendcommand(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态

        if (serialPort != null && serialPort.IsOpen)
        {
            serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);//取消方法绑定

            serialPort.Write(command + "\r\n");
            OnCommandSent?.Invoke(command);
            Console.WriteLine("Command Sent:" + command);
            responseReceivedEvent.WaitOne(ReadTimeout); // 等待接收事件信号
        }
        else
        {
            Console.WriteLine("Send ERROR");

        }
    }

    /// <summary>
    /// Hex send as in SerialPortManager5603, followed by a 10 ms pause.
    /// </summary>
    public void SendcommandUP(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态
        if (serialPort != null && serialPort.IsOpen)
        {
            byte[] hexCommand = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
            serialPort.Write(hexCommand, 0, hexCommand.Length);
            Console.WriteLine("Command Sent:" + command);
            responseReceivedEvent.WaitOne(10); // 等待接收事件信号
        }
    }

    /// <summary>
    /// Hex send followed by a fixed 200 ms pause.
    /// </summary>
    public void SendcommandUPMCU(string command)
    {
        responseReceivedEvent.Reset(); // 重置信号量状态
        if (serialPort != null && serialPort.IsOpen)
        {
            byte[] hexCommand = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
            serialPort.Write(hexCommand, 0, hexCommand.Length);
            Console.WriteLine("Command Sent:" + command);
            responseReceivedEvent.WaitOne(200); // 等待接收事件信号
        }
    }

    /// <summary>
    /// Fixed pause of ReadTimeout ms.
    /// </summary>
    public void Wait()
    {
        responseReceivedEvent.WaitOne(ReadTimeout); // 等待接收事件信号
    }

    /// <summary>
    /// Fixed pause of 1000 ms.
    /// </summary>
    public void WaitUP()
    {
        responseReceivedEvent.WaitOne(1000); // 等待接收事件信号
    }

    /// <summary>
    /// On success it raises OnDataReceived with the line and sets status 1; a timeout or any other
    /// failure returns "未经处理的异常" with status 2, and a missing or closed port returns "Serialport
    /// not connected" with status 0.
    /// </summary>
    public string Readline()//使用时记得在Open后赋值给yourserial.serialPort
    {
        if (serialPort != null && serialPort.IsOpen)
        {
            serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);//取消方法绑定

            string returnMessage = null;

            try
            {
                serialPort.ReadTimeout = ReadTimeout;
                returnMessage = serialPort.ReadLine();
                Console.WriteLine(returnMessage);
                OnDataReceived?.Invoke(returnMessage);
                lastStatusCode = 1;
                return returnMessage;
            }
            catch (Exception)
            {
                if (returnMessage == null)
                {
                    lastStatusCode = 2;  // 未经处理的异常
                    return "未经处理的异常";
                }
                else
                {
                    lastStatusCode = 1;  // 成功读取
                    Console.WriteLine(returnMessage);
                    return returnMessage;
                }
            }

        }
        else
        {
            lastStatusCode = 0;  // 串口未连接
            return "Serialport not connected";  // 返回错误消息
        }

    }

    /// <summary>
    /// 0 while ReadToEndSignal is reading and 1 otherwise.
    /// </summary>
    public int readFinish = 1;
    /// <summary>
    /// Drains lines already buffered, stopping at a line containing OK or ERROR, a read exception
    /// or an empty buffer, and returns them each followed by Environment.NewLine. It sets no
    /// timeout, so a line without terminator waits for serialPort.ReadTimeout, which is infinite
    /// unless FindPort or Readline changed it.
    /// </summary>
    public string ReadToEndSignal()
    {
        if (serialPort == null || !serialPort.IsOpen)
        {
            lastStatusCode = 0;  // 串口未连接
            return "Serialport not connected";  // 返回错误消息
        }

        serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);//取消方法绑定

        readFinish = 0;
        StringBuilder returnBuilder = new StringBuilder();

        while (serialPort.BytesToRead > 0)
        {
            try
            {
                string line = serialPort.ReadLine();
                returnBuilder.AppendLine(line);
                OnDataReceived?.Invoke(line);
                Console.WriteLine(line);

                if (line.Contains("OK") || line.Contains("ERROR"))
                {
                    break;
                }
            }
            catch (Exception)
            {
                break;
            }
        }

        // Notify that read operation is complete.
        readFinish = 1;

        return returnBuilder.ToString();
    }

    /// <summary>
    /// Same stop rules as ReadToEndSignal but returns a list and does not detach
    /// DataReceivedHandler, so while that handler is attached it may take bytes first.
    /// </summary>
    public List<string> Readlines()//读取当前时刻可用的所有行
    {
        List<string> returnMessages = new List<string>();
        if (SeriesPortsIsOpen())
        {

            while (serialPort.BytesToRead > 0)
            {
                try
                {
                    string line = serialPort.ReadLine();
                    returnMessages.Add(line);
                    OnDataReceived?.Invoke(line);
                    Console.WriteLine(line);

                    if (line.Contains("OK") || line.Contains("ERROR"))
                    {
                        break;
                    }
                }

                catch (Exception)
                {
                    break;
                }
            }
            return returnMessages;
        }
        return returnMessages;
    }

    /// <summary>
    /// Pauses ReadTimeout ms, then reads every buffered line without the OK/ERROR stop until the
    /// buffer is empty or a read throws.
    /// </summary>
    public List<string> UpdataReadLines()//等待后读取当前时刻可用的所有行
    {
        Wait();

        List<string> returnMessages = new List<string>();

        if (SeriesPortsIsOpen())
        {
            while (serialPort.BytesToRead > 0)
            {
                try
                {
                    string line = serialPort.ReadLine();
                    returnMessages.Add(line);
                    OnDataReceived?.Invoke(line);
                    Console.WriteLine(line);
                }
                catch (Exception)
                {
                    break;
                }
            }


        }
        return returnMessages;
    }

    public delegate void DataReceivedDelegate(string data);

    public event DataReceivedDelegate OnDataReceived;

    /// <summary>
    /// After a ReadTimeout pause, collects all bytes that arrive in a fixed 400 ms window; with no
    /// byte-count exit it always uses the full 400 ms when the port is open.
    /// </summary>
    public List<byte> ReadBinaryDataMCU()//读取十六进制接收
    {
        Wait();
        List<byte> allData = new List<byte>();

        if (SeriesPortsIsOpen())
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            while (stopwatch.ElapsedMilliseconds < 400) // 超时400毫秒
            {
                if (serialPort.BytesToRead > 0)
                {
                    Console.WriteLine("开始接收数据");
                    int count = serialPort.BytesToRead;
                    byte[] buffer = new byte[count];
                    if (serialPort.Read(buffer, 0, count) > 0)
                    {
                        allData.AddRange(buffer);
                        Console.WriteLine("接收数据：" + BitConverter.ToString(buffer));
                    }


                }
                else
                {
                    Thread.Sleep(5); // 等待5毫秒
                }
            }
            stopwatch.Stop();
        }
        return allData;
    }

    /// <summary>
    /// Like the SerialPortManager5603 version without the 10 ms lead pause: returns once 9 or more
    /// bytes are gathered or after 4 s.
    /// </summary>
    public List<byte> ReadBinaryData()//读取十六进制接收
    {
        List<byte> allData = new List<byte>();

        if (SeriesPortsIsOpen())
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            while (stopwatch.ElapsedMilliseconds < 4000) // 超时4秒钟
            {
                if (serialPort.BytesToRead > 0)
                {
                    Console.WriteLine("监测到数据返回");
                    int count = serialPort.BytesToRead;
                    byte[] buffer = new byte[count];
                    if (serialPort.Read(buffer, 0, count) > 0)
                    {
                        allData.AddRange(buffer);
                        Console.WriteLine(BitConverter.ToString(buffer));
                    }
                    if (allData.Count >= 9)
                    {
                        return allData;
                    }





                }
                else
                {
                    Thread.Sleep(5); // 等待5毫秒
                }
            }
            stopwatch.Stop();
            Console.WriteLine("返回监测结束");
        }
        return allData;
    }


    public void Monitorstar() //开启按照固定帧头读取
    {
        // serialPort must already exist, or this throws NullReferenceException. Calling it twice
        // still subscribes once, so the one removal in Sendcommand stops the monitor.
        serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
        serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
    }

    /// <summary>
    /// Throws NullReferenceException if no port has been created; removing a handler that is not
    /// attached changes nothing.
    /// </summary>
    public void Monitorstop() //关闭
    {
        serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
    }



    /// <summary>
    /// Runs on the SerialPort event thread and forwards whatever text is buffered to
    /// OnDataReceived, so subscribers run off the UI thread. It reads only while Form3.IsForm3Open
    /// is true; otherwise the bytes stay buffered for synchronous reads.
    /// </summary>
    public void DataReceivedHandler(
                        object sender,
                        SerialDataReceivedEventArgs e)
    {
        if (Form3.IsForm3Open)
        {

            try
            {
                string inData = null;
                inData = serialPort.ReadExisting();
                if (!string.IsNullOrEmpty(inData))
                {
                    OnDataReceived?.Invoke(inData);
                    Console.WriteLine(inData);
                }


            }
            catch (TimeoutException)
            {
            }
        }


    }


    /// <summary>
    /// Passes subscriptions straight to the current serialPort, so they are dropped when no port
    /// exists and do not carry over to a port created by a later OpenPort or FindPort.
    /// </summary>
    public event SerialDataReceivedEventHandler DataReceived
    {
        add
        {
            if (serialPort != null)
            {
                serialPort.DataReceived += value;
            }
        }
        remove
        {
            if (serialPort != null)
            {
                serialPort.DataReceived -= value;
            }
        }
    }

    /// <summary>
    /// Closes and disposes but leaves the field set to the disposed instance.
    /// </summary>
    public void ReleaseSerialPort()//释放端口
    {
        if (serialPort != null)
        {
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
            serialPort.Dispose();
        }
    }
}
