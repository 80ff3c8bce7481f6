/*
 * Wraps one SerialPort for a text command interface and for a binary bootloader exchange. OpenPort
 * builds and opens the port from a five-item settings list. Callers then either send a text
 * command with Sendcommand and collect lines with Readlines, or send a hex frame with
 * SendcommandUP and poll raw bytes with ReadBinaryData. Monitoring instead hooks the port's
 * DataReceived event, so incoming bursts are pushed to DataReceivedEvent and, for texts starting
 * "+DEV:", also to DeviceConnectEvent. The send and read methods do nothing while the port is not
 * open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace 配置工具
{
    public class SerialPortManager2108
    {
        /// <summary>
        /// This is null until OpenPort runs. If Open throws, it still holds the new but unopened
        /// port.
        /// </summary>
        public SerialPort serialPort;
        public int baudRate;//记录波特率
        /// <summary>
        /// This is how many milliseconds Sendcommand blocks after writing. OpenPort raises it to
        /// 400 at 1200 or 2400 baud, and nothing here lowers it again.
        /// </summary>
        public int ReadTimeout { get; set; } = 200;

        public SerialPortManager2108()
        {
        }

        public bool SeriesPortsIsOpen()
        {
            return serialPort != null && serialPort.IsOpen;
        }

        /// <summary>
        /// The settings are, in order: port name, baud rate, data bits, stop bits and parity name.
        /// Only IOException and UnauthorizedAccessException from creating or opening the port are
        /// caught and shown in a message box. Parsing errors come before the try and reach the
        /// caller.
        /// </summary>
        public void OpenPort(List<string> serialSettings)
        {
            string portName = serialSettings[0];
            int baudRate = Convert.ToInt32(serialSettings[1]);
            int dataBits = Convert.ToInt32(serialSettings[2]);
            string stopBitsString = serialSettings[3];
            // Enum.Parse accepts numeric strings such as "1" or "2" as StopBits values but rejects
            // "1.5", so that one case is mapped to the member name.
            string restrictedStopBitsString = stopBitsString == "1.5" ? "OnePointFive" : stopBitsString;
            StopBits stopBits = (StopBits)Enum.Parse(typeof(StopBits), restrictedStopBitsString);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4]);
            try
            {
                serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
                serialPort.Open();

                // At 1200 baud, with 10 bits per byte, each byte takes about 8.3 ms on the wire,
                // so replies take noticeably longer to arrive.
                if (baudRate == 1200 || baudRate == 2400)
                {
                    ReadTimeout = 400;
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("串口已被其他程序打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.UnauthorizedAccessException)
            {
                MessageBox.Show($"对端口{portName}的访问被拒绝。请检查权限或是否已被其他程序占用。", "访问被拒绝", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void ClosePort()
        {
            if (SeriesPortsIsOpen()) serialPort.Close();
        }
        //发送指令
        private readonly AutoResetEvent responseReceivedEvent = new AutoResetEvent(false);

        /// <summary>
        /// Appends CR LF, writes, then blocks the calling thread for up to ReadTimeout ms. Because
        /// the event is reset first, only a Set that comes after this point ends the wait early;
        /// otherwise the wait is a fixed delay.
        /// </summary>
        public void Sendcommand(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Write(command + "\r\n");
                Console.WriteLine($"Command Sent:{command}");
                responseReceivedEvent.WaitOne(ReadTimeout); // 等待，直到收到响应或者超时
            }
        }
        public void SendcommandUP(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                // Each pair of hex digits becomes one byte, and an odd trailing character is
                // ignored. A non-hex pair throws FormatException. Unlike Sendcommand, this method
                // adds no line ending and does not wait.
                var bytes = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
                serialPort.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"Command Sent:{command}");
            }
        }

        /// <summary>
        /// Blocks for up to readTimeout ms on the same event the send methods use.
        /// </summary>
        public void Wait(int readTimeout)
        {
            responseReceivedEvent.WaitOne(readTimeout);
        }

        //按行读取信息
        public List<string> Readlines()
        {
            // Drains complete lines while bytes are waiting. ReadLine removes only the port's
            // NewLine ("\n" unless changed), so a carriage return sent before it stays at the end
            // of the line. The result is empty when the port is closed.
            List<string> lines = new List<string>();
            if (SeriesPortsIsOpen())
            {
                while (serialPort.BytesToRead > 0)
                {
                    try
                    {
                        var line = serialPort.ReadLine();
                        lines.Add(line);
                        Console.WriteLine(line);
                        // The match can fall anywhere in the line, so any line containing OK or
                        // ERROR ends the read; any exception also ends it and keeps the lines
                        // already read.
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
                return lines;
            }
            else
            {
                return lines;
            }
        }

        /// <summary>
        /// 读取返回的二进制数据
        /// </summary>
        /// <returns>序列端口返回的二进制数据</returns>
        public List<byte> ReadBinaryData()
        {
            List<byte> readbuffer = new List<byte>();
            if (SeriesPortsIsOpen())
            {
                // The short first wait gives the reply time to start arriving before the poll loop
                // begins.
                Wait(10);
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

                sw.Start();
                // Polls for up to 4 s, sleeping 5 ms whenever nothing is waiting. It returns once
                // at least 9 bytes have arrived, which is the size of a zero-data reply in the
                // layout Parse_RetData checks (2+2+1+2+2); bytes still arriving stay in the port's
                // buffer.
                while (sw.ElapsedMilliseconds < 4000)
                {
                    if (serialPort.BytesToRead > 0)
                    {
                        Console.WriteLine("监测到数据返回");
                        int bytesReadCount = serialPort.BytesToRead;
                        byte[] tempBuffer = new byte[bytesReadCount];
                        if (serialPort.Read(tempBuffer, 0, bytesReadCount) > 0)
                        {
                            readbuffer.AddRange(tempBuffer);
                            Console.WriteLine(BitConverter.ToString(tempBuffer));
                        }
                        if (readbuffer.Count >= 9)
                            return readbuffer;
                    }

                    else
                        Thread.Sleep(5);
                }
                sw.Stop();
                Console.WriteLine("返回监测结束");
            }
            return readbuffer;
        }

        public delegate void DataReceivedDelegate(string data);
        /// <summary>
        /// Raised from the handler, which runs on the thread that raises SerialPort.DataReceived,
        /// not the UI thread. Form subscribers must marshal their updates.
        /// </summary>
        public event DataReceivedDelegate DataReceivedEvent;
        /// <summary>
        /// Raised after DataReceivedEvent, and only when the decoded text starts with "+DEV:".
        /// </summary>
        public event DeviceConnectDelegate DeviceConnectEvent;
        public delegate void DeviceConnectDelegate(string data);

        /// <summary>
        /// 启用或禁用串口监测
        /// </summary>
        /// <param name="shouldMonitor">是否启用监测字符串数据</param>
        public void Monitoring(bool shouldMonitor)
        {
            // Has no effect while the port is closed. Each true call adds one more subscription,
            // and each false call removes one.
            if (serialPort != null && serialPort.IsOpen)
            {
                if (shouldMonitor)
                {
                    // 启用数据接收事件
                    serialPort.DataReceived += DataReceivedHandler;
                }
                else
                {
                    // 禁用数据接收事件
                    serialPort.DataReceived -= DataReceivedHandler;
                }
            }
        }

        /// <summary>
        /// 数据接收事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            List<byte> buffer = new List<byte>();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Keeps collecting until 50 ms pass after the last received byte, so one event
            // delivers a whole burst rather than fragments. With nothing to read it ends after
            // 50 ms.
            while (sw.ElapsedMilliseconds < 50 || serialPort.BytesToRead > 0)
            {
                if (serialPort.BytesToRead > 0)
                {
                    int bytesRead = serialPort.BytesToRead;
                    byte[] tempBuffer = new byte[bytesRead];
                    if (serialPort.Read(tempBuffer, 0, bytesRead) > 0)
                    {
                        buffer.AddRange(tempBuffer);
                        sw.Restart();
                    }

                }
                Thread.Sleep(5);
            }
            sw.Stop();
            // 将缓冲区的数据转换成 string
            string data = Encoding.Default.GetString(buffer.ToArray());
            // This event fires even when the buffer is empty, passing "", because a burst may
            // already have been consumed by an earlier handler run.
            DataReceivedEvent?.Invoke(data);
            if (data.Length > 0 && data.StartsWith("+DEV:"))
            {
                DeviceConnectEvent?.Invoke(data);
            }
        }

        /// <summary>
        /// Discards both the receive and transmit buffers, but only while the port is open.
        /// </summary>
        public void Clear()
        {
            if (serialPort != null)
            {
                if (SeriesPortsIsOpen())
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }
            }
        }

        /// <summary>
        /// 释放串口资源
        /// </summary>
        public void ReleaseSerialPort()
        {
            // Closes and then disposes the port. The field keeps the disposed object, so
            // SeriesPortsIsOpen returns false afterwards, and a new port must be built by OpenPort
            // before reuse.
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
}
