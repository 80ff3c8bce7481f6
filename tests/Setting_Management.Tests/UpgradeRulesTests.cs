/*
 * Checks the byte-level upgrade rules without a device. Protocol builds command frames as hex text
 * and parses reply frames into fields or a failure message. Updata reads an image file that
 * DataPackt walks record by record through a shared index. UpdataMCU turns a named .bin file into
 * a hex header and hex chunks, and logs acks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using 配置工具;

// The rules the upgrade jobs rest on: frames and acks (Protocol), image records (Updata, DataPackt) and the MCU
// header and chunks (UpdataMCU).
public class UpgradeRulesTests
{
    /// <summary>
    /// Builds a well-formed reply from the given head, its CRC16 and the end marks 0x0A 0x0D; the
    /// tests then cut or alter it to break one rule at a time.
    /// </summary>
    static List<byte> Ack(params byte[] head)
    {
        var ack = new List<byte>(head);
        ack.AddRange(Protocol.CalData_CRC16_ListByte(ack));
        ack.AddRange(new byte[] { 0x0A, 0x0D });
        return ack;
    }

    [Fact]
    public void CmdFrame_frames_code_length_data_and_a_CRC16_CCITT_FALSE()
    {
        // 123456789 is the standard check string, whose CRC-16/CCITT-FALSE is 0x29B1, returned
        // high byte first.
        Assert.Equal(new byte[] { 0xB1, 0x29 }, Protocol.CalData_CRC16_ListByte(Encoding.ASCII.GetBytes("123456789").ToList()));
        var frame = Protocol.CmdFrame(0xE3, new List<byte> { 1, 2, 3 });
        var crc = Protocol.CalData_CRC16_ListByte(new List<byte> { 0xE3, 0, 3, 0, 1, 2, 3 });
        // The frame is E3, 00 03 00, the data 01 02 03, and the CRC over those seven bytes, all as
        // uppercase hex; with null data the length bytes are zero.
        Assert.Equal("E3000300010203" + crc[0].ToString("X2") + crc[1].ToString("X2"), frame);
        Assert.StartsWith("E0000000", Protocol.CmdFrame(0xE0, null));
    }

    [Fact]
    public void Parse_RetData_takes_code_length_and_status_and_refuses_bad_frames()
    {
        var protocol = new Protocol();
        // Head E3 00 01 00 06 55 reads back as code 0xE3, length 1 and status 6.
        Assert.True(protocol.Parse_RetData(Ack(0xE3, 0x00, 0x01, 0x00, 0x06, 0x55)));
        Assert.Equal((0x00E3, 1, 6), (protocol.m_usCmdCode, protocol.m_usDataLen, protocol.m_ucRet_StateCode));
        Assert.Equal(new byte[] { 0x55 }, protocol.m_lsData);                           // the data follows the status
        Assert.True(protocol.Parse_RetData(Ack(0xE3, 0x00, 0x00, 0x00, 0x00).Concat(new byte[] { 0x55, 0x66 }).ToList()));   // bytes after the end marks

        // Each bad frame breaks one rule: six bytes with no CRC or end marks, a declared length of
        // 5 with no data, the last end mark cut off, and the first CRC byte with one bit flipped.
        var cases = new Dictionary<string, List<byte>>
        {
            ["返回帧总长度校验失败!"] = new List<byte> { 0xE3, 0, 0, 0, 0, 0x0A },
            ["返回帧数据长度校验失败!"] = Ack(0xE3, 0x00, 0x05, 0x00, 0x00),
            ["返回帧结束标记检查失败!!"] = Ack(0xE3, 0x00, 0x00, 0x00, 0x00).Take(7).ToList(),
            ["返回帧CRC16校验失败!"] = Ack(0xE3, 0x00, 0x00, 0x00, 0x00).Select((b, i) => i == 5 ? (byte)(b ^ 1) : b).ToList(),
        };
        foreach (var c in cases)
        {
            Assert.False(protocol.Parse_RetData(c.Value));
            Assert.StartsWith(c.Key, protocol.m_strFailInfo);
        }
    }

    [Fact]
    public void Image_records_are_read_one_by_one_until_the_last_packet()
    {
        var image = Path.GetTempFileName();
        // A record is a 4-byte little-endian address, a 2-byte little-endian length, a type byte
        // and that many data bytes, so 00 10 00 08 | 02 00 | 01 | AA BB spans 9 bytes at
        // 0x08001000.
        File.WriteAllBytes(image, new byte[] { 0, 0x10, 0, 8, 2, 0, 0x01, 0xAA, 0xBB, 4, 0x10, 0, 8, 1, 0, 0xFE, 0xCC, 9, 9 });
        var updata = new Updata(image);
        var content = updata.ReadAllBytes_FromFile();
        var packet = new DataPackt();
        // The shared index moves past each record; the type 01 record returns false and the FE one
        // true.
        Assert.False(packet.ParseImageData(content, ref updata.m_nCurIndex));
        Assert.Equal((0x08001000u, (ushort)2, (byte)0x01, 9), (packet.m_dwAddr, packet.m_usLen, packet.m_ucType, updata.m_nCurIndex));
        Assert.Equal(content.Take(9), packet.m_lsTotalPktData);
        Assert.True(packet.ParseImageData(content, ref updata.m_nCurIndex));   // type FE ends it, trailing bytes unread
        Assert.Equal(new byte[] { 4, 0x10, 0, 8, 1, 0, 0xFE, 0xCC }, packet.m_lsTotalPktData);

        File.WriteAllBytes(image, new byte[] { 0, 0x10, 0, 8, 5, 0, 0x01, 0xAA });         // truncated record
        int index = 0;
        // Declaring 5 data bytes with one present throws rather than giving a short record.
        Assert.Throws<ArgumentOutOfRangeException>(() => packet.ParseImageData(new Updata(image).ReadAllBytes_FromFile(), ref index));
        File.Delete(image);
        var missing = new Updata(image);
        Assert.Null(missing.ReadAllBytes_FromFile());
        Assert.NotEmpty(missing.m_strExcptMsg);
    }

    [Fact]
    public void The_MCU_header_and_chunks_follow_the_file_name_and_content_and_acks_are_logged()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        var image = Path.Combine(dir, "1.0.0_1.0.1_TP5601.bin");
        // 600 bytes make one full 512-byte chunk and one of 88.
        var content = Enumerable.Range(0, 600).Select(i => (byte)i).ToArray();
        File.WriteAllBytes(image, content);
        var mcu = new UpdataMCU();
        string md5;
        using (var hash = System.Security.Cryptography.MD5.Create())
            md5 = BitConverter.ToString(hash.ComputeHash(content)).Replace("-", "").ToLowerInvariant();
        // The fields are 90, the length 600 as 0258, the chunk size 0200, the count 0002 (600/512
        // rounded up), the lowercase MD5, then a fixed tail.
        Assert.Equal("90" + "0258" + "0200" + "0002" + md5 + "40080540", mcu.DataInfoGet(image));
        var chunks = mcu.ImageCut(image);
        Assert.Equal(2, chunks.Count);
        // A chunk is a four-digit sequence, then 0200 even for the short last chunk, then its
        // bytes as lowercase hex.
        Assert.Equal("00000200" + BitConverter.ToString(content, 0, 512).Replace("-", "").ToLowerInvariant(), chunks[0]);
        Assert.StartsWith("00010200", chunks[1]);
        Assert.Equal(8 + 88 * 2, chunks[1].Length);

        var other = Path.Combine(dir, "TP5601_1.0.1.bin");
        File.Copy(image, other);
        // Names not in the version_version_name order, and absent files, give null.
        Assert.Null(mcu.DataInfoGet(other));
        Assert.Null(mcu.DataInfoGet(Path.Combine(dir, "1.0.0_1.0.1_TP5601_missing.bin")));

        File.WriteAllBytes(image, new byte[257 * 512]);                    // 128.5 KB: 257 packets
        var header = mcu.DataInfoGet(image);
        // The header is 54 characters: 2 + 4 + 4 + 4 + 32 + 8; at offset 6 come 0200 and the count
        // 0101, which is 257.
        Assert.Equal(54, header.Length);                                   // a four-digit length keeps the fields in place
        Assert.Equal("0200" + "0101", header.Substring(6, 8));
        Assert.StartsWith("01000200", mcu.ImageCut(image)[256]);           // sequence numbers go on past 255
        Directory.Delete(dir, true);

        var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
        // Deleting the log first leaves only the timestamped line this ack writes.
        File.Delete(log);
        mcu.ACKStaute(new List<byte> { 0xE2, 0x10 });
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3} 接收完成\r?\n$", File.ReadAllText(log));
    }
}
