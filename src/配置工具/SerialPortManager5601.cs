/*
 * Manages one serial port for two kinds of exchange with a device: text commands ending in CR LF,
 * whose replies are read line by line, and hex-encoded binary frames, whose raw reply bytes are
 * polled. FindPort and OpenPort both build the port from a five-item settings list with a 500 ms
 * read timeout. FindPort records a failure in LastError, while OpenPort shows it in a message box.
 * The send methods differ mainly in how long they block afterwards on a shared AutoResetEvent, and
 * the read methods differ in how they decide a reply is complete. Monitoring switches to push
 * delivery through DataReceivedEvent.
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
    public class SerialPortManager5601
    {
        /// <summary>
        /// This is null until FindPort or OpenPort runs, and it still holds the new object when
        /// Open fails.
        /// </summary>
        public SerialPort serialPort;
        /// <summary>
        /// Set only by FindPort; OpenPort keeps its baud rate in a local and leaves this field as
        /// it was.
        /// </summary>
        public int baudRate;//记录波特率

        /// <summary>
        /// This is the wait after SendcommandDL. It defaults to 0, so that call returns at once
        /// unless this is set.
        /// </summary>
        public int HEXTimeout { get; set; }
        public int ReadTimeout { get; set; } = 200;
        /// <summary>
        /// This is the pause Readlines takes after each line that is not final. It lets the next
        /// line arrive before BytesToRead is checked again; without it, the loop could stop between
        /// lines.
        /// </summary>
        public int readLineWaitMM = 80;//执行readline等待时间ms

        public SerialPortManager5601()
        {
        }

        public bool SeriesPortsIsOpen()
        {
            return serialPort != null && serialPort.IsOpen;
        }

        /// <summary>
        /// Works as in the other manager, except that the port's ReadTimeout of 500 ms makes
        /// ReadLine and Read throw TimeoutException after 500 ms without data.
        /// </summary>
        public void OpenPort(List<string> serialSettings)
        {
            string portName = serialSettings[0];
            int baudRate = Convert.ToInt32(serialSettings[1]);
            int dataBits = Convert.ToInt32(serialSettings[2]);
            string stopBitsString = serialSettings[3];
            string restrictedStopBitsString = stopBitsString == "1.5" ? "OnePointFive" : stopBitsString;
            StopBits stopBits = (StopBits)Enum.Parse(typeof(StopBits), restrictedStopBitsString);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4]);
            try
            {
                serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits)
                {
                    ReadTimeout = 500
                };

                serialPort.Open();

                // At 1200 baud a byte takes about 8.3 ms, so an 80-character line needs roughly
                // 670 ms to arrive.
                if (baudRate == 1200 || baudRate == 2400)
                {
                    ReadTimeout = 400;          // 如果没有接收放电数据，就是这里设置的时间太短了
                    readLineWaitMM = 250; // 增加readline读取数据后的时间保证稳定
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

        /// <summary>
        /// Set by FindPort when the open fails, and cleared by the next FindPort.
        /// </summary>
        public string LastError { get; private set; }

        // 查找串口
        public void FindPort(List<string> serialSettings)
        {
            // Every exception from Open is caught and only its message is kept, so callers must
            // check LastError rather than catch anything. Errors in parsing the settings still
            // propagate, because they occur before the try.
            string portName = serialSettings[0];
            LastError = null;
            baudRate = Convert.ToInt32(serialSettings[1]);
            int dataBits = Convert.ToInt32(serialSettings[2]);
            StopBits stopBits = (StopBits)Enum.Parse(typeof(StopBits), serialSettings[3] == "1.5" ? "OnePointFive" : serialSettings[3]);
            Parity parity = (Parity)Enum.Parse(typeof(Parity), serialSettings[4]);
            serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits)
            {
                ReadTimeout = 500
            };

            try
            {
                // 打开串口
                serialPort.Open();
            }
            catch (Exception ex)
            {
                LastError = $"打开串口时发生错误：{ex.Message}";
            }
        }

        public void ClosePort()
        {
            if (SeriesPortsIsOpen()) serialPort.Close();
        }
        //发送指令
        private readonly AutoResetEvent responseReceivedEvent = new AutoResetEvent(false);

        /// <summary>
        /// Like the other manager's Sendcommand, this blocks for up to ReadTimeout ms after
        /// writing, and it also writes the command to log.txt through LogHelper.
        /// </summary>
        public void Sendcommand(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Write(command + "\r\n");
                Console.WriteLine($"Command Sent:{command}");
                LogHelper.WriteLog($"Command Sent:{command}");
                responseReceivedEvent.WaitOne(ReadTimeout); // 等待，直到收到响应或者超时
            }
        }

        public void SendcommandUP(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                // Sends the hex string as bytes without waiting; the caller follows up with
                // ReadBinaryData.
                var bytes = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
                serialPort.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"Command Sent:{command}");
            }
        }
        /// <summary>
        /// Sends the hex string as bytes, then blocks for up to HEXTimeout ms.
        /// </summary>
        public void SendcommandDL(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                var bytes = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
                serialPort.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"Command Sent:{command}");
                responseReceivedEvent.WaitOne(HEXTimeout); // 等待，直到收到响应或者超时
            }
        }
        /// <summary>
        /// Sends the hex string as bytes, then blocks for a fixed 350 ms before the caller polls
        /// with ReadBinaryDataMCU.
        /// </summary>
        public void SendcommandUPMCU(string command)
        {
            responseReceivedEvent.Reset(); // 重置事件
            if (serialPort != null && serialPort.IsOpen)
            {
                var bytes = Enumerable.Range(0, command.Length / 2).Select(x => Convert.ToByte(command.Substring(x * 2, 2), 16)).ToArray();
                serialPort.Write(bytes, 0, bytes.Length);
                Console.WriteLine($"Command Sent:{command}");
                responseReceivedEvent.WaitOne(350);
            }
        }

        /// <summary>
        /// Blocks for up to readTimeout ms on the event shared with the send methods.
        /// </summary>
        public void Wait(int readTimeout)
        {
            responseReceivedEvent.WaitOne(readTimeout);
        }

        //按行读取信息
        public delegate void PortClose(int data);
        /// <summary>
        /// Readlines raises this with 1 when it is called while the port is not open.
        /// </summary>
        public event PortClose PortCloseEvent;
        /// <summary>
        /// Returns an empty list after notifying PortCloseEvent if the port is closed. Otherwise it
        /// reads lines while bytes are waiting and stops at a line containing OK or ERROR, at an
        /// empty buffer, or when ReadLine times out after 500 ms. Any other exception is swallowed,
        /// and the lines read so far are returned.
        /// </summary>
        public List<string> Readlines()
        {
            List<string> lines = new List<string>();

            if (!SeriesPortsIsOpen())
            {
                PortCloseEvent(1);
                return lines;
            }

            try
            {
                while (serialPort.BytesToRead > 0)
                {
                    try
                    {
                        var line = serialPort.ReadLine();
                        lines.Add(line);
                        Console.WriteLine(line);
                        if (line.Contains("OK") || line.Contains("ERROR"))
                            break;

                        Thread.Sleep(readLineWaitMM);
                    }
                    catch (TimeoutException)
                    {
                        break;
                    }
                }
            }
            catch (TimeoutException)
            {
            }
            catch (Exception)
            {
            }

            return lines;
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
                // Same flow as in the other manager: a 10 ms head start, polling for up to 4 s,
                // and a return at 9 or more bytes.
                Wait(10);
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

                sw.Start();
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
        /// <summary>
        /// Ends after 2000 ms, or 100 ms after the last received bytes once any have arrived. For
        /// example, with bytes at 30 ms and 60 ms and then silence, reading stops at about 165 ms.
        /// With no reply at all, it returns an empty list after 2 s.
        /// </summary>
        public List<byte> ReadBinaryDataMCU()
        {
            List<byte> readbuffer = new List<byte>();
            if (SeriesPortsIsOpen())
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                long lastDataReceivedTime = 0;
                while (sw.ElapsedMilliseconds < 2000) // 超时检查
                {
                    if (serialPort.BytesToRead > 0)
                    {
                        int bytesReadCount = serialPort.BytesToRead;
                        byte[] tempBuffer = new byte[bytesReadCount];
                        int bytesRead = serialPort.Read(tempBuffer, 0, bytesReadCount);
                        if (bytesRead > 0)
                        {
                            readbuffer.AddRange(tempBuffer);
                            Console.WriteLine("接收数据：" + BitConverter.ToString(tempBuffer));
                            lastDataReceivedTime = sw.ElapsedMilliseconds;
                        }
                    }
                    else
                    {
                        // 如果已接收数据但一段时间内没有新数据，结束读取
                        if (readbuffer.Count > 0 && sw.ElapsedMilliseconds - lastDataReceivedTime > 100)
                        {
                            Console.WriteLine("接收结束");
                            break;
                        }
                        Thread.Sleep(5);
                    }
                }
                sw.Stop();
            }
            return readbuffer;
        }

        public delegate void DataReceivedDelegate(string data);
        /// <summary>
        /// Raised from the thread that raises SerialPort.DataReceived, so UI subscribers must
        /// marshal their updates.
        /// </summary>
        public event DataReceivedDelegate DataReceivedEvent;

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
        /// Collects until 50 ms pass after the last received byte (or after entry, when nothing
        /// is waiting), then raises DataReceivedEvent with the ANSI-decoded text.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            List<byte> buffer = new List<byte>();
            Stopwatch sw = new Stopwatch();
            sw.Start();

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

            string data = Encoding.Default.GetString(buffer.ToArray());
            Console.WriteLine(data);
            DataReceivedEvent?.Invoke(data);
        }
        /// <summary>
        /// Spaces are removed first, so "41 42" becomes the bytes 41 and 42 and then the text "AB".
        /// An odd trailing digit is dropped, and a non-hex pair throws FormatException.
        /// </summary>
        public static string HexStringToString(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
            {
                return string.Empty;
            }
            hexString = hexString.Replace(" ", "");

            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // 将两字节的十六进制转换为一字节
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }

            // 默认编码替代 ASCII
            return Encoding.Default.GetString(bytes);
        }

        /// <summary>
        /// Returns true as soon as any of the first length bytes lies outside 32–126, so tabs, CR
        /// and LF count as binary. A length of 0 returns false, and length must not exceed
        /// data.Length.
        /// </summary>
        private bool IsBinaryData(byte[] data, int length)
        {
            for (int i = 0; i < length; i++)
            {
                // 如果字节不是常见的可打印字符范围，则认为是二进制
                if (data[i] < 32 || data[i] > 126) // ASCII 可打印字符范围
                {
                    return true;
                }
            }
            return false;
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
            // SeriesPortsIsOpen returns false afterwards, and FindPort or OpenPort must build a
            // new port before reuse.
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
