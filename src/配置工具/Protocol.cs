/*
 * Builds and checks the binary frames exchanged with a bootloader. CmdFrame turns a command code
 * and payload into an uppercase hex string holding the little-endian code, the length, the data
 * and a CRC16; a caller can then send that string as bytes. Parse_RetData takes a received reply,
 * fills the public fields and m_lsData, and on failure leaves a reason in m_strFailInfo; FrameInfo
 * formats those fields for display. Every CRC here comes from the one CRC16 routine. m_strFailInfo
 * keeps an earlier failure text through a later successful parse until Clear runs.
 */
using System;
using System.Collections.Generic;

namespace 配置工具
{
    //通讯协议类
    public class Protocol
    {
        /// <summary>
        /// 执行命令状态枚举
        /// </summary>
        public enum m_enCmdStatus : byte
        {
            /// <summary>
            /// The members carry no explicit values, so they number 0 to 8 in order, matching the
            /// keys of dictCmdStateCode.
            /// </summary>
            Success, //操作成功
            InvalidPara,//非法参数（变量超限等）
            ReadFlash_Fail,//Flash读数据失败
            EraseFlash_Fail,//擦除操作Flash失败
            WriteFlash_Fail,//写操作Flash失败
            Completeness_Fail,//完整性校验出错
            CRC_Fail,//CRC校验出错
            DeEnc_Fail,//解密错误
            InvalidOpt//非法操作（如：pc端试图发送升级数据前未执行准备动作等）
        }
        /// <summary>
        /// 命令类型枚举
        /// </summary>
        public enum m_enCmdType : ushort
        {
            /// <summary>
            /// Each code fits in one byte but is sent as a 16-bit little-endian value, so Ready
            /// appears on the wire as E0 00, the pair that Find_BootReadyBeginIndex searches for.
            /// </summary>
            Ready = 0xE0,
            Boot = 0xE1,
            GetVer = 0xE2,
            Write = 0xE3,
            EraseFlash = 0xEE,
            WriteFactoryInfo = 0xEC,
            ReadFactoryInfo = 0xEB
        }
        public ushort m_usCmdCode;//命令码16bit
        public ushort m_usDataLen;//数据长度16bit
        /// <summary>
        /// Parse_RetData fills this from a single reply byte, so it stays within 0–255 even though
        /// its type is ushort.
        /// </summary>
        public ushort m_ucRet_StateCode;//返回状态码
        /// <summary>
        /// Parse_RetData stores here the CRC this side computed over the reply, not the CRC bytes
        /// read from it; the two match only when parsing succeeds.
        /// </summary>
        public ushort m_usCRC16Val;//CRC16值
        public static int m_nReadyFrameLen = 6;
        /// <summary>
        /// Parse_RetData rejects shorter replies. It also requires that a reply hold at least this
        /// many bytes beyond the declared data length.
        /// </summary>
        public static int m_nBootFrameMinLen = 7;//[命令码(2字节)][数据长度(2字节)][响应状态码][CRC16_L][CRC16_H]

        /// <summary>
        /// Resets the parse results and the failure text. m_ucRet_StateCode is not touched, so it
        /// keeps the last parsed status.
        /// </summary>
        public void Clear()
        {
            m_usCmdCode = 0;
            m_usDataLen = 0;
            m_usCRC16Val = 0;
            m_lsData.Clear();
            m_strFailInfo = "";
        }
        /// <summary>
        /// Holds the data section of the last reply that passed the length checks. Parse_RetData
        /// refills it before the end-marker and CRC checks, so it can hold data from a reply that
        /// later fails.
        /// </summary>
        public List<byte> m_lsData = new List<byte>();

        public string m_strFailInfo = "";//最近一次失败原因，无失败则为 "" 有失败则为"xxx原因所致失败"

        //返回值状态码及对应描述表
        Dictionary<uint, string> dictCmdStateCode = new Dictionary<uint, string>()
        {
            {0x00,"操作成功" },
            {0x01,"非法参数" },
            {0x02,"Flash读取失败" },
            {0x03,"Flash擦除失败" },
            {0x04,"Flash写入失败" },
            {0x05,"完整性校验出错" },
            {0x06,"CRC校验出错" },
            {0x07,"解密错误" },
            {0x08,"非法操作" }
        };
        public Protocol()
        {
        }

        /// <summary>
        /// 根据命令码返回对应命令类型
        /// </summary>
        /// <returns></returns>
        private string CmdTypeInfo()
        {
            // Any code missing from the enum falls to "Unknown", and so does any code with a
            // nonzero high byte.
            switch ((m_enCmdType)m_usCmdCode)
            {
                case m_enCmdType.Ready:
                    return "Ready";
                case m_enCmdType.Boot:
                    return "Boot Cmd";
                case m_enCmdType.GetVer:
                    return "Get Software Version";
                case m_enCmdType.Write:
                    return "Write";
                case m_enCmdType.EraseFlash:
                    return "Erase Flash";
                case m_enCmdType.WriteFactoryInfo:
                    return "Write Factory Info";
                case m_enCmdType.ReadFactoryInfo:
                    return "Read Factory Info";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// 从输入数据中搜索获取 0xE0 0x00 格式数据起始索引
        /// </summary>
        /// <param name="lsInput"></param>
        /// <returns></returns>
        public int Find_BootReadyBeginIndex(List<byte> lsInput)
        {
            // Returns the index of the first E0 that is directly followed by 00. It returns -1 for
            // an empty list or a lone trailing E0. For example, [55, E0, 00, 01] gives 1.
            for (int i = 0; i < lsInput.Count; i++)
            {
                if (lsInput[i] == 0xE0)
                {
                    if (i + 1 < lsInput.Count && lsInput[i + 1] == 0x00)
                    {
                        return i; // 返回找到的索引
                    }
                }
            }

            return -1; // 如果找不到匹配的模式，则返回-1
        }

        /// <summary>
        /// 解析从设备返回的数据
        /// </summary>
        /// <param name="lsRetFrame"></param>
        /// <returns></returns>
        public bool Parse_RetData(List<byte> lsRetFrame)
        {
            //总长度=7 + 数据长度
            if (lsRetFrame.Count < m_nBootFrameMinLen)
            {
                m_strFailInfo = "返回帧总长度校验失败!";
                return false;
            }

            // Both 16-bit fields are little-endian, so the bytes E1 00 give the code 0x00E1.
            m_usCmdCode = (ushort)(lsRetFrame[0] + (lsRetFrame[1] << 8));
            m_usDataLen = (ushort)(lsRetFrame[2] + (lsRetFrame[3] << 8));
            m_ucRet_StateCode = lsRetFrame[4];
            // For example, with 12 bytes received and a length field of 6, 12 - 7 = 5 is less than
            // 6, so the reply is rejected.
            if (lsRetFrame.Count - m_nBootFrameMinLen < m_usDataLen)
            {
                m_strFailInfo = "返回帧数据长度校验失败!接收帧长度:" + lsRetFrame.Count.ToString() + " 帧长度字段:" + m_usDataLen.ToString();
                return false;
            }
            //存储Data项
            m_lsData.Clear();
            // The data starts at offset 5, right after the status byte.
            for (int i = 0; i < m_usDataLen; i++)
            {
                m_lsData.Add(lsRetFrame[5 + i]);
            }

            int nValidLen = 0;
            // A reply ending in 0A 0D, in that order, is taken whole. Otherwise the first 0A 0D
            // pair marks the end of the valid part, and anything after it is not checked.
            if (lsRetFrame[lsRetFrame.Count - 1] != 0x0D || lsRetFrame[lsRetFrame.Count - 2] != 0x0A)
            {
                bool bFind = false;
                // The search starts at 1 so that i - 1 is a valid index, and it stops at the first
                // match.
                for (int i = 1; i < lsRetFrame.Count; i++)
                {
                    if (lsRetFrame[i] == 0x0D && lsRetFrame[i - 1] == 0x0A)
                    {
                        nValidLen = i + 1;//最后两字节0x0D 0x0A不参与CRC校验
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    m_strFailInfo = "返回帧结束标记检查失败!!";
                    return false;
                }
            }
            else
            {
                nValidLen = lsRetFrame.Count;
            }

            //CRC16校验,不对后2字节校验，因为此时lsRetFrame.Count-1 下标为最后一个字节\n 是固定串结束标记，不参与CRC运算
            List<byte> lsCulRetFrameCRC16 = CalFrame_CRC16_ListByte(lsRetFrame, nValidLen - 2);//不参与frame 的crc校验
            m_usCRC16Val = (UInt16)(lsCulRetFrameCRC16[0] + (lsCulRetFrameCRC16[1] << 8));
            if (lsCulRetFrameCRC16[0] != lsRetFrame[nValidLen - 2 - 2 + 0] || lsCulRetFrameCRC16[1] != lsRetFrame[nValidLen - 2 - 2 + 1])
            {
                m_strFailInfo = "返回帧CRC16校验失败!";
                return false;
            }

            return true;//此处并没有进行返回状态码校验
        }

        private string Get_StatusInfo()
        {
            // This is a linear lookup by value; a status with no entry yields "未知".
            foreach (var item in dictCmdStateCode)
            {
                if (m_ucRet_StateCode == item.Key)
                {
                    return item.Value;
                }
            }
            return "未知";
        }

        public string FrameInfo()
        {
            // The command code and CRC are shown as four hex digits and the status as two, for
            // example 00E1 and 00.
            return "[BootLoader返回信息] 命令码:" + m_usCmdCode.ToString("X4") + "  状态码:" + m_ucRet_StateCode.ToString("X2") + "(" + Get_StatusInfo() + ")  CRC16值" + m_usCRC16Val.ToString("X4");
        }

        /// <summary>
        /// 计算输入数据的CRC16值
        /// </summary>
        /// <param name="lsData"></param>
        /// <param name="nLen"></param>
        /// <returns></returns>
        private static UInt16 Cal_CRC16_U16(List<byte> lsData, int nLen)
        {
            // This is CRC16 with polynomial 0x1021 and initial value 0xFFFF, processed most
            // significant bit first with no reflection and no final XOR. An nLen of zero or less
            // returns 0xFFFF unchanged, and nLen must not exceed the list's Count.
            UInt16 crc = 0xffff;
            uint i, j;
            for (i = 0; i < nLen; i++)
            {
                // Each byte is XORed into the high byte of the register and then shifted through
                // bit by bit; the UInt16 casts drop the bits shifted out of the top.
                crc ^= (UInt16)(lsData[(int)i] << 8);
                for (j = 0; j < 8; ++j)
                {
                    if ((crc & 0x8000) > 0)
                        crc = (UInt16)((crc << 1) ^ 0x1021);
                    else
                        crc <<= 1;
                }
            }
            return crc;
        }
        /// <summary>
        /// 计算Data区域数据CRC
        /// </summary>
        /// <param name="lsData"></param>
        /// <returns></returns>
        public static List<byte> CalData_CRC16_ListByte(List<byte> lsData)
        {
            // The CRC covers the whole list and is returned low byte first, so 0x1234 becomes [34,
            // 12].
            List<byte> lsFrameCRC16 = new List<byte>();
            UInt16 usCRC16 = Cal_CRC16_U16(lsData, lsData.Count);
            lsFrameCRC16.Add((byte)(usCRC16 & 0xFF));//CRC16低8位
            lsFrameCRC16.Add((byte)((usCRC16 >> 8) & 0xFF));//CRC16高8位
            return lsFrameCRC16;
        }
        /// <summary>
        /// This overload leaves out the last two bytes, for a frame that already ends with its CRC
        /// slot.
        /// </summary>
        public List<byte> CalFrame_CRC16_ListByte(List<byte> lsFrame)
        {
            List<byte> lsFrameCRC16 = new List<byte>();
            UInt16 usCRC16 = Cal_CRC16_U16(lsFrame, lsFrame.Count - 2);
            lsFrameCRC16.Add((byte)(usCRC16 & 0xFF));//CRC16低8位
            lsFrameCRC16.Add((byte)((usCRC16 >> 8) & 0xFF));//CRC16高8位
            return lsFrameCRC16;
        }

        /// <summary>
        /// 计算数据Frame的CRC16
        /// </summary>
        /// <param name="lsFrame"></param>
        /// <param name="nFrameLen">数据帧长度</param>
        /// <returns></returns>
        public List<byte> CalFrame_CRC16_ListByte(List<byte> lsFrame, int nFrameLen)
        {
            List<byte> lsFrameCRC16 = new List<byte>();
            // nFrameLen counts the CRC bytes, so only the bytes before them are covered.
            UInt16 usCRC16 = Cal_CRC16_U16(lsFrame, nFrameLen - 2);//不包括crc字节本身
            lsFrameCRC16.Add((byte)(usCRC16 & 0xFF));//CRC16低8位
            lsFrameCRC16.Add((byte)((usCRC16 >> 8) & 0xFF));//CRC16高8位
            return lsFrameCRC16;
        }


        /// <summary>
        /// For example, command 0xE0 with null data gives E0 00 00 00 followed by the CRC of those
        /// four bytes, 12 hex characters in all. A null list and an empty list produce the same
        /// frame. The length field keeps only the low 16 bits of Count, so 65536 data bytes would
        /// be declared as 0.
        /// </summary>
        public static string CmdFrame(ushort usCmdCode, List<byte> lsData)
        {
            List<byte> frame = new List<byte>();
            frame.Add((byte)(usCmdCode & 0xff));//cmd code L
            frame.Add((byte)(usCmdCode >> 8));//cmd code H
            if (lsData == null)
            {
                frame.Add((byte)0);//data len L
                frame.Add((byte)0);//data len H
            }
            else
            {
                UInt16 ushData = (UInt16)lsData.Count;
                frame.Add((byte)(ushData & 0xff));
                frame.Add((byte)(ushData >> 8));
                foreach (var item in lsData)
                {
                    frame.Add(item);
                }
            }
            // The CRC covers everything added so far: the code, the length and the data.
            List<byte> lsCRC16 = CalData_CRC16_ListByte(frame);
            frame.Add(lsCRC16[0]);
            frame.Add(lsCRC16[1]);
            // Each byte becomes two uppercase hex digits, with no separators and no line ending
            // added.
            string strData = "";
            foreach (var item in frame)
            {
                strData += item.ToString("X2");
            }
            return strData;
        }
    }
}
