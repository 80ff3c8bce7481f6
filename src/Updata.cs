/*
 * Loads an image file into memory and cuts it into packets. Updata reads every byte of the file
 * into m_lsFileContent, and DataPackt.ParseImageData is then called repeatedly on that list with a
 * shared index, taking one packet per call: a 7-byte little-endian header (4-byte address, 2-byte
 * length, 1-byte type) followed by that many payload bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;


public class Updata
{
    /// <summary>
    /// For a missing file the path stays empty, so ReadAllBytes_FromFile fails inside its try and
    /// returns null with the message in m_strExcptMsg.
    /// </summary>
    public Updata(string strFileFullName)
    {
        if (File.Exists(strFileFullName) == false)
        {
            m_bFileExist = false;
        }
        else
        {
            m_bFileExist = true;
            this.__strFileFullName = strFileFullName;
        }
    }

    protected FileStream m_fsFile;
    protected bool m_bFileExist;
    private string __strFileFullName = "";
    public string m_strExcptMsg = "";
    public int m_nCurIndex = 0;
    public List<byte> m_lsFileContent = new List<byte>();

    public List<byte> ReadAllBytes_FromFile()//直接读取的文件所有数据
    {
        try
        {

            // The (int) cast limits reads to files under 2 GB. The same m_lsFileContent list is
            // cleared and refilled on each call, so a list returned earlier shows the new content.
            m_fsFile = new FileStream(__strFileFullName, FileMode.Open, FileAccess.Read);
            byte[] FileData = new byte[m_fsFile.Length];
            m_lsFileContent.Clear();
            BinaryReader BR = new BinaryReader(m_fsFile);
            FileData = BR.ReadBytes((int)(m_fsFile.Length));
            for (int i = 0; i < FileData.Length; i++)
            {
                m_lsFileContent.Add(FileData[i]);
            }
            m_fsFile.Close();
            return m_lsFileContent;
        }
        catch (Exception ex)
        {
            m_strExcptMsg = ex.Message;
            return null;
        }
    }
}

public class DataPackt
{
    public enum en_PktType : byte
    {
        Header = 0X00,
        LoadData = 0X01,
        LastPkt = 0XFE,
        ImageMD5 = 0XFC
    }
    public uint m_dwAddr; //数据包地址域
    public ushort m_usLen; //数据包长度域
    public byte m_ucType; //数据包类型  
    public List<byte> m_lsTotalPktData = new List<byte>();

    //从镜像文件解析出数据包
    public bool ParseImageData(List<byte> lsImageData, ref int nIndex)
    {

        // Example: bytes 00 10 00 08 03 00 01 AA BB CC at index 0 give address 0x08001000, length
        // 3, type LoadData, 10 stored bytes and nIndex 10. Returns true on type LastPkt or when
        // nIndex reaches the end; a packet running past the list throws
        // ArgumentOutOfRangeException.
        m_lsTotalPktData.Clear();
        //获取  地址
        m_dwAddr = (uint)lsImageData[0 + nIndex] | (uint)lsImageData[1 + nIndex] << 8 | (uint)lsImageData[2 + nIndex] << 16 | (uint)lsImageData[3 + nIndex] << 24;
        //获取  长度
        m_usLen = (ushort)(lsImageData[4 + nIndex] | lsImageData[5 + nIndex] << 8);
        //获取  类型
        m_ucType = lsImageData[6 + nIndex];
        for (int Cnt = 0; Cnt < 7; Cnt++)
        {
            m_lsTotalPktData.Add(lsImageData[nIndex + Cnt]);
        }
        for (int Cnt = 0; Cnt < m_usLen; Cnt++)
        {
            m_lsTotalPktData.Add(lsImageData[nIndex + Cnt + 7]);
        }
        nIndex = nIndex + 7 + m_usLen;
        if ((m_ucType == (byte)en_PktType.LastPkt) || (nIndex >= lsImageData.Count))
            return true;
        else
            return false;
    }

    //返回数据包信息
    public string ImageDataPktInfo(int nSeq)
    {
        // Formats the last parsed packet; the packet above gives "Addr=0x08001000 Len=0x0003(3)
        // Type=0x01(Load Data)".
        string Infomation;
        Infomation = "[" + "第" + nSeq.ToString() + "包ImageData Packge信息" + "] ";
        Infomation += "Addr=0x" + m_dwAddr.ToString("X8") + " ";
        Infomation += "Len=0x" + m_usLen.ToString("X4") + "(" + m_usLen.ToString() + ") ";
        Infomation += "Type=0x" + m_ucType.ToString("X2");
        switch (m_ucType)
        {
            case (byte)en_PktType.Header:
                Infomation += "(Header)";
                break;
            case (byte)en_PktType.LoadData:
                Infomation += "(Load Data)";
                break;
            case (byte)en_PktType.LastPkt:
                Infomation += "(Last Pack)";
                break;
            case (byte)en_PktType.ImageMD5:
                Infomation += "(Image MD5)";
                break;
            default:
                Infomation += "(Unknown)";
                break;
        }
        return Infomation;
    }

    /// <summary>
    /// Resets the fields and drops the stored bytes of the last packet.
    /// </summary>
    public void Clear()
    {
        m_dwAddr = 0;
        m_usLen = 0;
        m_ucType = 0;
        m_lsTotalPktData.Clear();
    }
}
