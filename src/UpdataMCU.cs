/*
 * Prepares MCU firmware upgrade data from a .bin image as hex text. DataInfoGet builds a header
 * string from the file size, packet count, MD5 and the version and device fields parsed from the
 * file name. ImageCut splits the same file into 512-byte packets, each with a sequence number.
 * ACKStaute and GetStatusMessage turn a status byte from the device into a message. The class
 * keeps no fields: each method opens the file itself, and nothing in the class forces an order of
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using 配置工具;

public class UpdataMCU
{
    /// <summary>
    /// Returns null if the file is missing or its name does not match the pattern. Otherwise it
    /// returns a 54-character hex header (2+4+4+4+32+8). The MD5 is computed before the name is
    /// checked, so the whole file is read even when the result is null.
    /// </summary>
    public String DataInfoGet(String filePath)
    {
        // 检查文件是否存在
        if (!System.IO.File.Exists(filePath))
        {
            Console.WriteLine("nofile");
            return null;
        }

        // 使用 FileInfo 类来获取文件属性
        System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);

        String rxframe = "10010000";  // 数据帧指令 固定

        long fileLen = fileInfo.Length;  // 数据长度

        int lenperPacket = 512; // 每个数据包的长度
        // Example: a 1300-byte file gives ceil(1300/512.0) = 3 packets, and an empty file gives 0.
        // The header uses the same 512 size as ImageCut, so this count matches ImageCut's entries
        // whenever each read fills its buffer.
        int numPacket = (int)Math.Ceiling(fileLen / (double)lenperPacket); // 数据包数目

        Console.WriteLine("头数目：" + String.Format("{0}%", numPacket));

        string md5 = ComputeFileMD5(filePath);
        Console.WriteLine("MD5校验：" + md5);

        String fileTheName = fileInfo.Name; // 获取文件名

        // The match is not anchored, so extra text before the first number or after ".bin" still
        // matches. Groups 1–6 are the two dotted versions and group 7 is the number after TP.
        String pattern = @"(\d+)\.(\d+)\.(\d+)_(\d+)\.(\d+)\.(\d+)_TP(\d+)\.bin"; // 正则表达式

        String binaryString = null; // 数据包
        // 匹配文件名
        Match match = Regex.Match(fileTheName, pattern);

        if (match.Success)
        {
            // 提取数字
            String devtypebin = "10"; // 设备类型
            // TP numbers 5601, 5610 and 5600 give device types 10, 9 and 8; any other number keeps
            // the default of 10. The groups hold only digits, but one too long for int makes
            // int.Parse throw OverflowException.
            if (int.Parse(match.Groups[7].Value) == 5601) {
                devtypebin = "10";
            }
            else if (int.Parse(match.Groups[7].Value) == 5610) {
                devtypebin = "9";
            }
            else if (int.Parse(match.Groups[7].Value) == 5600)
            {
                devtypebin = "8";
            }

            // Packs the two x.y.z versions, the device type and five zero bits into
            // 2+4+5+2+4+5+5+5 = 32 bits, which become 4 bytes or 8 hex digits. Example: 1.2.3
            // gives "01"+"0010"+"00011". Each version part keeps only the low bits of its width.
            binaryString = Convert.ToString(int.Parse(match.Groups[1].Value) & 0x3, 2).PadLeft(2, '0')
                            + Convert.ToString(int.Parse(match.Groups[2].Value) & 0xF, 2).PadLeft(4, '0')
                            + Convert.ToString(int.Parse(match.Groups[3].Value) & 0x1F, 2).PadLeft(5, '0')
                            + Convert.ToString(int.Parse(match.Groups[4].Value) & 0x3, 2).PadLeft(2, '0')
                            + Convert.ToString(int.Parse(match.Groups[5].Value) & 0xF, 2).PadLeft(4, '0')
                            + Convert.ToString(int.Parse(match.Groups[6].Value) & 0x1F, 2).PadLeft(5, '0')
                            + Convert.ToString(int.Parse(devtypebin), 2).PadLeft(5, '0')  // 设备类型
                            + "00000";

            // Header layout: "90" (from binary 10010000), the length, 0200 and the packet count as
            // four hex digits each, then 32 lowercase MD5 digits and 8 mode digits. The length
            // field holds the low 16 bits of the size, so an image of 64 KB or more keeps the
            // header's layout.
            String imageDataInfo = Convert.ToInt32(rxframe, 2).ToString("X") // 数据帧定义
                                    + ((ushort)fileLen).ToString("X4").PadLeft(4, '0')   // 数据长度
                                    + lenperPacket.ToString("X4").PadLeft(4, '0')    // 每个数据包长度
                                    + numPacket.ToString("X4").PadLeft(4, '0')       // 数据包数目
                                    + md5                       // MD5
                                    + String.Join("", Enumerable.Range(0, binaryString.Length / 8).Select(i => Convert.ToByte(binaryString.Substring(i * 8, 8), 2).ToString("X2"))); // 模式定义
            // 检查
            Console.WriteLine(imageDataInfo);
            return imageDataInfo;
        }

        return null;
    }

    /// <summary>
    /// Hashes the whole file through a read-only stream and returns the 16-byte digest as 32
    /// lowercase hex digits. FileMode.Open throws if the file does not exist.
    /// </summary>
    public String ComputeFileMD5(String filePath)
    {
        String md5Hash = string.Empty;
        using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hashBytes = md5.ComputeHash(fs);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (byte b in hashBytes)
                {
                    sb.Append(b.ToString("x2"));
                }
                md5Hash = sb.ToString();
            }
        }
        return md5Hash;
    }

   /// <summary>
   /// Each entry is four uppercase hex digits of sequence number, then "0200", then the chunk in
   /// lowercase hex. Example: 1300 bytes give 0000 and 0001 with 1024 hex digits each, then 0002
   /// with 276 bytes (552 digits), still labelled 0200. An empty file gives an empty list.
   /// </summary>
   public List<String> ImageCut(String filePath)
    {
        int bufferSize = 512; // 每次读取的块大小
        FileInfo fileInfo = new FileInfo(filePath);
        long fileSize = fileInfo.Length;
        List<String> result = new List<string> { };

        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
        {
            byte[] buffer = new byte[bufferSize];
            int bytesRead;
            int totalBytesRead = 0;
            int numberseq = 0;

            // Stops when the size measured before opening is reached or when Read returns 0. Only
            // bytesRead bytes are encoded, so a short final chunk carries none of the previous
            // chunk's leftover buffer bytes.
            while (totalBytesRead < fileSize && (bytesRead = fs.Read(buffer, 0, buffer.Length)) > 0)
            {
                StringBuilder res = new StringBuilder(bytesRead * 2);
                for (int i = 0; i < bytesRead; i++)
                {
                    res.AppendFormat("{0:x2}", buffer[i]);
                }

                // The ushort cast wraps the sequence number back to 0000 after FFFF.
                string seq = ((ushort)numberseq).ToString("X4");
                result.Add(seq + "0200" + res.ToString());

                Console.WriteLine(seq + "0200" + res.ToString());

                totalBytesRead += bytesRead;
                numberseq++;
            }
        }

        return result;
    }

    /// <summary>
    /// Only the second byte is treated as the status code; a list with fewer than two bytes does
    /// nothing. The byte is formatted as two uppercase hex digits so it matches the switch keys,
    /// and the message goes to both the console and LogHelper.WriteLog.
    /// </summary>
    public void ACKStaute(List<Byte> bytes)
    {
        if (bytes.Count > 1)
        {
            var temp = bytes[1].ToString("X2");

            Console.WriteLine(GetStatusMessage(temp));
            LogHelper.WriteLog(GetStatusMessage(temp));
        }
        
    }

    /// <summary>
    /// 升级工具接收MCU返回信息
    /// </summary>
    public string GetStatusMessage(string statusCode)
    {
        // Keys are uppercase two-digit hex such as "1A". Lowercase input like "1a", or any
        // unlisted code, falls through to the default message.
        switch (statusCode)
        {
            case "00":
                return "操作成功";
            case "01":
                return "非法参数";
            case "02":
                return "Flash读取失败";
            case "03":
                return "Flash擦除失败";
            case "04":
                return "Flash写入失败";
            case "05":
                return "完整性（MD5）校验错误";
            case "06":
                return "CRC校验出错";
            case "07":
                return "不支持此命令";
            case "08":
                return "操作失败";
            case "10":
                return "接收完成";
            case "11":
                return "等待接收数据包";
            case "12":
                return "接收错误";
            case "13":
                return "接收超时";
            case "14":
                return "（拒绝升级）不支持此Image类型";
            case "15":
                return "（拒绝升级）差分包存放空间不足";
            case "16":
                return "（拒绝升级）源版本不一致";
            case "17":
                return "（拒绝升级）设备类型不一致";
            case "18":
                return "（拒绝升级）MCU主动拒绝";
            case "19":
                return "超时，执行自动升级";
            case "1A":
                return "(拒绝升级）当前已为目标版本";
            case "30":
                return "升级准备就绪";
            case "31":
                return "升级成功";
            case "32":
                return "升级失败";
            case "40":
                return "文件提取超时";
            case "41":
                return "上位机提取文件失败";
            case "42":
                return "上位机正在提取文件";
            case "EE":
                return "处于非升级模式状态";
            default:
                return "未知状态码";
        }
    }

}
