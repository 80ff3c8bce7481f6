/*
 * Drives firmware upgrades over serial ports for two device panels. The TP5610 panel (spManager,
 * uiPanel1) can upgrade a communication module, its MCU, or both from one zip. The TP5600 panel
 * (spManager2, uiPanel2) upgrades only the MCU. A chosen zip is scanned for matching entries,
 * which are extracted to disk and recorded in fields, and the upgrade button then dispatches on
 * updateMode. Sending runs on a worker via Task.Run, reports progress to the UI through
 * Progress<int>, and ends in otaOut's timed countdown, while stopUpdate, updataStaute and
 * isOperationInProgress are shared between handlers and workers and reset by whoever consumes
 * them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Sunny.UI;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Resources;
using Setting_Management;
using 配置工具;



namespace Setting_Management
{
    public partial class Form5600_5610 : UIForm
    {
        /// <summary>
        /// Scans the zip at filePath for a module image and a TP5610 MCU image and extracts each
        /// one it finds. It turns the outcome into updateMode: 3 means both, 2 module only, 1 MCU
        /// only, and 0 none or an error. uiLabel15 reports the result.
        /// </summary>
        private void ProcessSelectedFile(string filePath)
        {
            try
            {
                using (var fileStream = new FileStream(filePath, FileMode.Open))
                using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Read))
                {
                    // The null tests below mean only the first matching entry of each kind is
                    // extracted, and a field already set before this call is kept and not searched
                    // for again.
                    foreach (var entry in archive.Entries)
                    {

                        // Group 4 of the module pattern supplies the device name shown in the
                        // label and group 1 the target version; Groups.Count > 4 ensures group 4
                        // exists before it is read.
                        Match moduleMatch = Regex.Match(entry.FullName, patternModule);
                        if (moduleFile == null && moduleMatch.Success && moduleMatch.Groups.Count > 4)
                        {
                            moduleVerText = "[升级包信息]：升级" + moduleMatch.Groups[4].Value + "设备通信模组: 目标版本: " + moduleMatch.Groups[1].Value;
                            moduleFile = ExtractToFile(entry);
                            continue;
                        }
                        else
                        {
                            // Reached when the entry is not taken as a module image. Group 3 must
                            // be exactly TP5610, so a TP5600 image in the same zip is ignored
                            // here; groups 1 and 2 fill the current and target version text.
                            Match mcuMacth = Regex.Match(entry.FullName, patternMCU);
                            if (mcuFile == null && mcuMacth.Success && mcuMacth.Groups.Count > 3 && mcuMacth.Groups[3].Value == "TP5610")
                            {
                                mcuFileVerText = "[升级包信息]：升级" + mcuMacth.Groups[3].Value + "设备MCU: 当前版本: " + mcuMacth.Groups[1].Value + ";目标版本: " + mcuMacth.Groups[2].Value;
                                mcuFile = ExtractToFile(entry);
                                continue;
                            }
                        }
                        // Only entries that matched neither branch get here, so once both files
                        // are set the loop stops at the next unmatched entry rather than at once.
                        if (moduleFile != null && mcuFile != null)
                        {
                            break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a rejected entry path thrown from ExtractToFile, resets
                // updateMode to 0 so the upgrade button refuses to start; uiLabel15 keeps whatever
                // it showed before.
                Console.WriteLine("处理zip文件失败：" + ex.Message);
                uiLabel12.Text  = "处理zip文件失败" ;
                updateMode = 0;
                return;
            }
            if (moduleFile != null && mcuFile != null)
            {
                this.uiLabel15.Text = "模组升级包、MCU升级包解析成功";
                updateMode = 3;
                return;
            }
            else if (moduleFile != null && mcuFile == null)
            {
                this.uiLabel15.Text = "模组升级包解析成功，MCU升级包解析失败";
                updateMode = 2;
                return;
            }
            else if (moduleFile == null && mcuFile != null)
            {
                uiLabel15.Text = "MCU升级包解析成功，模组升级包解析失败";
                updateMode = 1;
                return;
            }
            else
            {
                uiLabel15.Text = "升级包解析失败";
                updateMode = 0;
                return;
            }
        }

        /// <summary>
        /// Extracts one entry under zipTargetPath, overwriting an existing file, and returns the
        /// path written. It throws InvalidOperationException when the resolved path leaves the
        /// target directory, which both callers catch and treat as a parse failure.
        /// </summary>
        private string ExtractToFile(ZipArchiveEntry entry)
        {
            string destinationPath = Path.Combine(zipTargetPath, entry.FullName);
            // An empty or null target falls back to the current directory, so the check below
            // still has an absolute base to compare against.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(zipTargetPath) ? "." : zipTargetPath);
            // The trailing separator stops a sibling folder from passing the prefix test: with
            // base C:\out\, the path C:\out2\a.bin fails, whereas without the separator it would
            // match C:\out.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullDestinationPath = Path.GetFullPath(Path.Combine(basePath, entry.FullName));
            // Path.GetFullPath collapses .. segments, so an entry named ../x.bin resolves outside
            // basePath and is rejected; the comparison ignores case.
            if (!fullDestinationPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("升级包文件路径无效");
            }
            // Entries inside zip subfolders need their folders created first; CreateDirectory does
            // nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath) ?? throw new InvalidOperationException("目录创建失败"));
            entry.ExtractToFile(destinationPath, true);
            return destinationPath;
        }
       
      
        /// <summary>
        /// Starts the TP5610-panel upgrade chosen by ProcessSelectedFile. Controls are locked for
        /// the duration and unlocked afterwards, except that the upgrade buttons stay locked when
        /// an MCU upgrade succeeded, leaving the texts McuUpgrade set.
        /// </summary>
        private async void uiButton23_Click(object sender, EventArgs e)
        {

            //波特率过低提示
            bool upgradeMcuResult = false;
            // Rates of 4800 and below only trigger a warning; Cancel aborts before any control is
            // locked.
            if (baudrate == "1200" || baudrate == "2400" || baudrate == "4800")
            {
                DialogResult lowBuadRateResult = MessageBox.Show("当前波特率过低升级时常可能过长（建议选用9600以上波特率），是否继续升级", "警告", MessageBoxButtons.OKCancel);
                if (lowBuadRateResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            // This is the strUpgradeFileFullName field, cleared after every attempt in cases 1 to
            // 3, so each upgrade needs a fresh file choice.
            if (strUpgradeFileFullName == null)
            {
                MessageBox.Show("请先选择升级文件", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //修改控件可用性开始升级
            UpgraderControlsEnabled(false, upgradeMcuResult);
            // Mode 0 only shows an error; the controls are re-enabled below like after any other
            // mode.
            switch (updateMode)
            {
                case 0:
                    MessageBox.Show("升级包解析失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 1:
                    upgradeMcuResult = await McuUpgrade(mcuFile);
                    strUpgradeFileFullName = null;
                    break;
                case 2:
                    // The module result is discarded, so upgradeMcuResult stays false and all
                    // controls come back whether or not the module upgrade worked.
                    await ModuleUpgrade(moduleFile);
                    strUpgradeFileFullName = null;
                    break;
                case 3:
                    // Returns true only when both stages succeed.
                    upgradeMcuResult = await ZipUpgrade(moduleFile, mcuFile);
                    strUpgradeFileFullName = null;
                    break;
            }
            //修改控件可用性
            UpgraderControlsEnabled(true, upgradeMcuResult);
            return;

        }



        /// <summary>
        /// Runs the module upgrade, then the MCU upgrade, and returns the MCU result. The MCU stage
        /// is skipped when the module stage fails, and the two stages are separated by a 3-second
        /// pause.
        /// </summary>
        private async Task<bool> ZipUpgrade(string moduleUpgradeFile, string mcuUpgradeFile)
        {
            if (await ModuleUpgrade(moduleUpgradeFile))
            {
                uiLabel12.Text = "即将进行mcu升级";
                await Task.Delay(3000);
                if (await McuUpgrade(mcuUpgradeFile))
                {
                    return true;
                }
                else
                {
                    uiLabel12.Text = "模组升级成功、MCU升级失败";
                    return false;
                }

            }
            uiLabel12.Text = "模组升级失败";
            return false;
        }



        /// <summary>
        /// Puts the module into OTA mode with AT+OTA=2 then AT+OTA, each followed by Wait and
        /// UpdataReadLines before the next step. It then streams the file on a worker thread
        /// through UpgradeFile and finishes with otaOut, whose text decides the final label in
        /// timer3_Tick.
        /// </summary>
        private async Task<bool> ModuleUpgrade(string upgradeFile)
        {
            this.uiLabel15.Text = moduleVerText;
            this.uiLabel12.Text = upgradeFile;
            spManager.Sendcommand("AT+OTA=2");
            spManager.Wait();
            spManager.UpdataReadLines();
            spManager.Sendcommand("AT+OTA");
            spManager.Wait();
            spManager.UpdataReadLines();
            DateTime dtStart = DateTime.Now;
            // Progress<int> is created on the UI thread, so its callback runs there even though
            // UpgradeFile reports from the worker.
            IProgress<int> progressIndicator = new Progress<int>(value =>
            {
                this.uiProcessBar2.Value = value;
            });
            if (!await Task.Run(() => UpgradeFile(upgradeFile, progressIndicator)))
            {
                Console.WriteLine("解析并发送模组升级文件失败, 升级流程中止!");
                this.uiProcessBar2.Value = 0;
                MessageBox.Show("升级失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This text differs from the install text on purpose for timer3_Tick, which shows
                // success only when the label reads exactly the install text.
                await otaOut("正在恢复版本", 30);
                return false;
            }
            this.uiProcessBar2.Value = 100;
            MessageBox.Show("升级使用时长" + (DateTime.Now - dtStart).ToString(), "升级成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // This exact text makes timer3_Tick end with the success message.
            await otaOut("正在安装", 30);
            return true;
        }

        /// <summary>
        /// Cuts the MCU image into a header and hex chunks with UpdataMCU, sends them on a worker
        /// through SendImageMCU, and reads the outcome from updataStaute, which SendImageMCU sets.
        /// The flag is reset on both paths so a later run starts from false.
        /// </summary>
        private async Task<bool> McuUpgrade(string upgradeFile)
        {
            uiLabel15.Text = mcuFileVerText;
            uiLabel12.Text = upgradeFile;
            DateTime dtStart = DateTime.Now;
            UpdataMCU updataMCU = new UpdataMCU();
            string ImagePackageHeader = updataMCU.DataInfoGet(upgradeFile);
            List<string> ImagePackage = updataMCU.ImageCut(upgradeFile);
            IProgress<int> progressIndicator = new Progress<int>(value =>
            {
                this.uiProcessBar2.Value = value;
            });
            // 使用 Task.Run() 包裹耗时操作，防止界面卡顿
            await Task.Run(() => SendImageMCU(ImagePackageHeader, ImagePackage, progressIndicator));
            if (updataStaute)
            {
                this.uiProcessBar2.Value = 100;
                updataStaute = false;
                MessageBox.Show("发送升级包使用时长" + (DateTime.Now - dtStart).ToString(), "升级包发送成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // These texts leave the panel in its done state: uiSymbolLabel1_Click checks for
                // the success text to close the panel without re-enabling the other controls.
                this.uiButton22.Text = "升级成功";
                this.uiButton23.Text = "请重新打开串口";
                uiSwitch1.Active = false;
                return true;
            }
            else
            {
                this.uiProcessBar2.Value = 0;
                updataStaute = false;
                MessageBox.Show("升级失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                await otaOut("正在回退版本", 30);
                return false;
            }
        }

        /// <summary>
        /// With isUpgraderMcuSuccess true, only the tab control, uiButton2 and the wire controls of
        /// both panels are touched, so the upgrade buttons keep the texts and disabled state the
        /// MCU upgrade left. Otherwise both panels' buttons follow enable, and the two upgrade
        /// buttons switch between the idle and in-progress label.
        /// </summary>
        private void UpgraderControlsEnabled(bool enable, bool isUpgraderMcuSuccess)
        {
            if (isUpgraderMcuSuccess)
            {
                uiTabControl1.Enabled = enable;
                uiButton2.Enabled = enable;
                wireControlEnabled(true);
                wireControlEnabled2(true);
            }
            else
            {
                uiButton23.Text = enable ? "升级" : "升级中";
                uiButton20.Text = enable ? "升级" : "升级中";
                uiTabControl1.Enabled = enable;
                uiButton2.Enabled = enable;
                uiButton19.Enabled = enable;
                uiButton20.Enabled = enable;
                uiButton22.Enabled = enable;
                uiButton23.Enabled = enable;
                uiButton24.Enabled = enable;
                uiButton25.Enabled = enable;
            }
        }


        /// <summary>
        /// Runs the MCU update exchange for the TP5610 panel on spManager: AT+OTA=1, an E01B header
        /// frame, E1 data frames, up to three E2 verify rounds, then E3. The second reply byte is
        /// the status, and only a 0x00 reply to E3 sets updataStaute. stopUpdate is checked between
        /// steps and cleared when it stops the run.
        /// </summary>
        private void SendImageMCU(string ImagePackageHeader, List<string> ImagePackage, IProgress<int> progress)
        {
            UpdataMCU updataMCU = new UpdataMCU();
            this.spManager.Sendcommand("AT+OTA=1");
            this.spManager.UpdataReadLines();
            this.spManager.SendcommandUPMCU("E01B" + ImagePackageHeader);///发送包头信息
            List<byte> valuesACK = spManager.ReadBinaryDataMCU();
            updataMCU.ACKStaute(valuesACK);
            // A header reply of 0x00 or 0x11 lets sending continue, and any other status ends the
            // run with updataStaute still false. A reply of one byte or none is not checked, and
            // sending continues.
            if (valuesACK.Count > 1)//包头返回值处理
            {
                if (valuesACK[1] != 0x00 && valuesACK[1] != 0x11)
                {
                    return;
                }
            }
            for (int i = 0; i < ImagePackage.Count; i++)//发送升级包
            {
                if (stopUpdate)
                {
                    this.stopUpdate = false;
                    Console.WriteLine("升级停止");
                    return;
                }
                // Each frame is E1, then the chunk's byte count as four hex digits, then the chunk
                // itself; the chunk is a hex string, so its length is halved: 256 characters give
                // 0080.
                spManager.SendcommandUPMCU("E1" + ((ImagePackage[i].Length / 2).ToString("X4")) + ImagePackage[i]);
                // Data frames fill progress only up to 95, and the caller sets 100 on success.
                // With 10 chunks the third frame reports 3 * 95 / 10 = 28.
                int value = (int)((i + 1) * 95.0 / ImagePackage.Count);
                progress.Report(value);
            }
            // Each E2 round either ends with status 0x10, logged as the upload being complete, or
            // with 0x11 and a list of chunks to resend. After three rounds E3 is sent regardless.
            for (int j = 0; j < 3; j++)//升级包校验
            {
                if (stopUpdate)
                {
                    this.stopUpdate = false;
                    Console.WriteLine("升级停止");
                    return;
                }
                spManager.SendcommandUPMCU("E2");
                List<byte> value = spManager.ReadBinaryDataMCU();
                if (value.Count > 1 && value[1] == 0x10)
                {
                    Console.WriteLine("更新包上传完成");
                    break;
                }
                updataMCU.ACKStaute(value);
                if (value.Count > 1 && value[1] == 0x11)
                {
                    // Byte 2 is a length, and the chunk indices sit in every other byte from byte
                    // 4 up to byte imageNum + 2. For imageNum 5, i takes 4 and 6, so the chunks
                    // numbered by value[4] and value[6] are resent; each index is one byte, so it
                    // reaches at most chunk 255.
                    int imageNum = value[2];
                    if (value.Count >= (imageNum + 3))
                    {
                        for (int i = 4; i < imageNum + 3; i += 2)
                        {
                            int FaileCode = value[i];
                            Console.WriteLine("重发第" + FaileCode.ToString() + "包");
                            spManager.SendcommandUPMCU("E1" + ((ImagePackage[FaileCode].Length / 2).ToString("X4")) + ImagePackage[FaileCode]);
                            spManager.WaitUP();
                        }
                    }
                }
            }
            // A stop requested during verification is still honoured before E3 is sent.
            if (stopUpdate)
            {
                this.stopUpdate = false;
                Console.WriteLine("升级停止");
                return;
            }
            spManager.SendcommandUPMCU("E3");//更新包校验
            Console.WriteLine("执行更新");
            List<byte> valueU = spManager.ReadBinaryDataMCU();
            updataMCU.ACKStaute(valueU);
            // updataStaute stays false unless E3 is answered with status 0x00.
            if (valueU.Count > 1)
            {
                if (valueU[1] == 0x00)
                {
                    updataStaute = true;
                }
            }
        }
        /// <summary>
        /// Streams the module image in packets parsed by DataPackt, sending each through
        /// TxUpgradeData_And_RxAck. It returns true once the packet that ParseImageData marks as
        /// last is acknowledged, and false as soon as any packet fails after its retries.
        /// </summary>
        private bool UpgradeFile(string strUpgradeFileFullName, IProgress<int> progress)
        {
            Updata updata = new Updata(strUpgradeFileFullName);
            // 从升级文件读取所有字节数据到类成员变量m_lsFileContent中!
            updata.ReadAllBytes_FromFile();
            int upgradeFileLength = updata.m_lsFileContent.Count;
            Console.WriteLine("升级包总长度" + upgradeFileLength.ToString());
            // Packets are 526 bytes each, rounded up, so a 1053-byte file gives packetCount = 3. This
            // count only drives the progress percentage; ParseImageData decides where the file
            // actually ends.
            packetCount = (int)Math.Ceiling((double)upgradeFileLength / 526);
            Console.WriteLine("包总数" + packetCount.ToString());
            DataPackt dataPackt = new DataPackt();
            int iCount = 0;
            bool bParse_OK = false;
            while (!bParse_OK)
            {
                // Progress is reported before each packet, so the first report is 0 and the last
                // stays below 100, and ModuleUpgrade sets 100 itself. With packetCount 3 the
                // reports are 0, 33 and 66.
                int value = (int)((double)iCount / (double)packetCount * 100);
                // 报告进度
                progress.Report(value);
                // ParseImageData advances m_nCurIndex through the ref argument and returns true
                // for the final packet.
                bParse_OK = dataPackt.ParseImageData(updata.m_lsFileContent, ref updata.m_nCurIndex);
                // iCount is incremented here, so the sequence number passed on the next line is
                // 1-based.
                Console.WriteLine("包信息：" + dataPackt.ImageDataPktInfo(iCount++));
                bool bTx_OK = TxUpgradeData_And_RxAck(iCount, dataPackt.m_lsTotalPktData);
                if (bParse_OK && bTx_OK)
                {
                    Console.WriteLine("最后一包升级完成");
                    return true;
                }
                else if (!bTx_OK)
                {
                    Console.WriteLine("发送升级数据过程失败, 升级流程中止!");
                    return false;
                }
                else
                {
                    // Clear runs between packets, before the next parse starts from the advanced
                    // index.
                    dataPackt.Clear();
                }
            }
            return true;
        }

        /// <summary>
        /// Frames lsPktData once as a write command and sends it up to three times, returning true
        /// on the first reply that parses and carries state code 0. A null read counts as a failed
        /// attempt, and a stop request returns false at the start of any attempt and clears the
        /// flag.
        /// </summary>
        private bool TxUpgradeData_And_RxAck(int nSeq, List<byte> lsPktData)
        {
            bool bRetValue = false;
            // 组帧
            string strPackt = Protocol.CmdFrame((ushort)Protocol.m_enCmdType.Write, lsPktData);
            Console.WriteLine("正在发送第" + nSeq.ToString() + "包升级数据");

            // 连续三次发送一帧数据,成功返回则发送下一帧
            int i;
            Protocol recvUpgradeDataAck = new Protocol();
            for (i = 0; i < 3; i++)
            {
                if (stopUpdate)
                {
                    this.stopUpdate = false;
                    Console.WriteLine("升级停止");
                    return false;
                }
                // 串口发送一帧数据
                this.spManager.SendcommandUP(strPackt);
                // 串口接收模组一帧返回数据
                List<byte> buffer = spManager.ReadBinaryData();
                if (buffer != null)
                {
                    // The one Protocol instance is reused to parse every attempt's reply.
                    if (recvUpgradeDataAck.Parse_RetData(buffer) && recvUpgradeDataAck.m_ucRet_StateCode == 0)
                    {
                        ///ACK信息输出
                        Console.WriteLine("当前帧信息" + recvUpgradeDataAck.FrameInfo());
                        bRetValue = true;
                        break;
                    }
                    else
                    {
                        Console.WriteLine("第" + nSeq.ToString() + "包升级数据返回ACK失败!失败原因:状态码：" + recvUpgradeDataAck.m_ucRet_StateCode.ToString());
                    }
                }
                else
                {
                    Console.WriteLine("未捕获到升级返回，正在重试...");
                }
            }
            return bRetValue;
        }
        /// <summary>
        /// Selects the zip for the TP5600 panel. It extracts the first entry whose group 3 is
        /// TP5600 into mcuTp5600File and stops there. mcuTp5600File is cleared first, so a failed
        /// or cancelled choice leaves nothing to upgrade.
        /// </summary>
        private void uiButton19_Click_1(object sender, EventArgs e)
        {
            //清除旧文本内容
            mcuTp5600File = null;
            this.uiLabel10.Text = "更新程序地址：";
            this.uiLabel16.Text = null;
            //创建打开文件对话框
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog.Filter = "Zip files (*.zip)|*.zip";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                //判断文件是否打开
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //获取文件名
                    string strUpgradeFileFullName = openFileDialog.FileName;
                    this.uiLabel10.Text += strUpgradeFileFullName;
                    try
                    {
                        using (var fileStream = new FileStream(strUpgradeFileFullName, FileMode.Open))
                        using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Read))
                        {
                            foreach (var entry in archive.Entries)
                            {
                                Match mcuMacth = Regex.Match(entry.FullName, patternMCU);
                                if (mcuTp5600File == null && mcuMacth.Success && mcuMacth.Groups.Count > 3 && mcuMacth.Groups[3].Value == "TP5600")
                                {
                                    this.uiLabel16.Text = "[升级包信息]：升级" + mcuMacth.Groups[3].Value + "设备MCU: 当前版本: " + mcuMacth.Groups[1].Value + ";目标版本: " + mcuMacth.Groups[2].Value;
                                    mcuTp5600File = ExtractToFile(entry);
                                    return;
                                }
                            }
                            // Reached only when no entry matched, since a match returns from
                            // inside the loop.
                            this.uiLabel16.Text = "无法解析升级文件";
                        }
                    }
                    catch (Exception ex)
                    {
                        // uiLabel10 keeps the chosen path, with the error text appended to it.
                        Console.WriteLine("处理zip文件失败：" + ex.Message);
                        uiLabel10.Text += "处理zip文件失败";
                        mcuTp5600File = null;
                        return;
                    }
                }
            };
        }

        /// <summary>
        /// TP5600 counterpart of uiButton23_Click, with a single MCU path. mcuTp5600File is cleared
        /// afterwards, so the next run needs a new selection.
        /// </summary>
        private async void uiButton20_Click(object sender, EventArgs e)
        {
            bool upgradeMcuResult = false;
            //波特率过低提示
            if (baudrate == "1200" || baudrate == "2400" || baudrate == "4800")
            {
                DialogResult lowBuadRateResult = MessageBox.Show("当前波特率过低升级时常可能过长（建议选用9600以上波特率），是否继续升级", "警告", MessageBoxButtons.OKCancel);
                if (lowBuadRateResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (mcuTp5600File == null)
            {
                MessageBox.Show("请先选择升级文件", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //修改控件可用性开始升级
            UpgraderControlsEnabled(false, upgradeMcuResult);
            //开始升级
            upgradeMcuResult = await Tp5600UpgradeProcess(this.mcuTp5600File);
            this.mcuTp5600File = null;
            //修改控件可用性
            UpgraderControlsEnabled(true, upgradeMcuResult);
            return;
        }

        /// <summary>
        /// Same flow as McuUpgrade on the TP5600 side, using spManager2, uiProcessBar1 and
        /// uiSwitch3. The result is again read from updataStaute after SendImageMCU2 finishes.
        /// </summary>
        private async Task<bool> Tp5600UpgradeProcess(string upgradeFile)
        {
            UpdataMCU updataMCU = new UpdataMCU();
            string ImagePackageHeader = updataMCU.DataInfoGet(upgradeFile);
            List<string> ImagePackage = updataMCU.ImageCut(upgradeFile);

            IProgress<int> progressIndicator = new Progress<int>(value =>
            {
                this.uiProcessBar1.Value = value;
            });
            DateTime dtStart = DateTime.Now;
            // 使用 Task.Run() 包裹耗时操作，防止界面卡顿
            await Task.Run(() => SendImageMCU2(ImagePackageHeader, ImagePackage, progressIndicator));
            if (updataStaute)
            {
                this.uiProcessBar1.Value = 100;
                updataStaute = false;
                MessageBox.Show("升级包发送时长" + (DateTime.Now - dtStart).ToString(), "升级包发送成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.uiButton19.Text = "升级成功";
                this.uiButton20.Text = "请重新打开串口";
                uiSwitch3.Active = false;
                return true;
            }
            else
            {
                this.uiProcessBar1.Value = 0;
                updataStaute = false;
                MessageBox.Show("升级失败", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                await otaOut("正在恢复版本", 30);
                this.uiButton20.Text = "升级";
                return false;
            }
        }
        /// <summary>
        /// The TP5600 copy of SendImageMCU, using spManager2. It logs a message when the header is
        /// rejected and otherwise follows the same frames, status bytes and stop checks.
        /// </summary>
        private void SendImageMCU2(string ImagePackageHeader, List<string> ImagePackage, IProgress<int> progress)
        {
            UpdataMCU updataMCU = new UpdataMCU();
            this.spManager2.Sendcommand("AT+OTA=1");
            this.spManager2.UpdataReadLines();
            this.spManager2.SendcommandUPMCU("E01B" + ImagePackageHeader);///发送包头信息
            List<byte> valuesACK = spManager2.ReadBinaryDataMCU();
            updataMCU.ACKStaute(valuesACK);
            if (valuesACK.Count > 1)//包头返回值处理
            {
                if (valuesACK[1] != 0x00 && valuesACK[1] != 0x11)
                {
                    Console.WriteLine("更新包错误");
                    return;
                }
            }
            for (int i = 0; i < ImagePackage.Count; i++)//发送升级包
            {
                if (stopUpdate)
                {
                    this.stopUpdate = false;
                    Console.WriteLine("升级停止");
                    return;
                }
                spManager2.SendcommandUPMCU("E1" + ((ImagePackage[i].Length / 2).ToString("X4")) + ImagePackage[i]);
                int value = (int)(((i + 1) * 95.0) / ImagePackage.Count);
                progress.Report(value);
            }
            for (int j = 0; j < 3; j++)//升级包校验
            {
                if (stopUpdate)
                {
                    this.stopUpdate = false;
                    Console.WriteLine("升级停止");
                    return;
                }
                spManager2.SendcommandUPMCU("E2");
                List<byte> value = spManager2.ReadBinaryDataMCU();
                if (value.Count > 1 && value[1] == 0x10)
                {
                    Console.WriteLine("更新包上传完成");
                    break;
                }
                updataMCU.ACKStaute(value);
                if (value.Count > 1 && value[1] == 0x11)
                {
                    int imageNum = value[2];
                    if (value.Count >= (imageNum + 3))
                    {
                        for (int i = 4; i < imageNum + 3; i += 2)
                        {
                            int FaileCode = value[i];
                            Console.WriteLine("重发第" + FaileCode.ToString() + "包");
                            spManager2.SendcommandUPMCU("E1" + ((ImagePackage[FaileCode].Length / 2).ToString("X4")) + ImagePackage[FaileCode]);
                            spManager2.WaitUP();
                        }
                    }
                }
            }
            if (stopUpdate)
            {
                this.stopUpdate = false;
                Console.WriteLine("升级停止");
                return;
            }
            spManager2.SendcommandUPMCU("E3");//更新包校验
            Console.WriteLine("执行更新");
            List<byte> valueU = spManager2.ReadBinaryDataMCU();
            updataMCU.ACKStaute(valueU);
            if (valueU.Count > 1)
            {
                if (valueU[1] == 0x00)
                {
                    updataStaute = true;
                }
            }

        }

        /// <summary>
        /// Close control of the TP5610 panel. While an upgrade runs, it only sets stopUpdate after
        /// confirmation, which the worker picks up at its next check. After a successful MCU
        /// upgrade it hides the panel but leaves the main controls disabled; otherwise it hides the
        /// panel and re-enables everything.
        /// </summary>
        private void uiSymbolLabel1_Click(object sender, EventArgs e)
        {
            if (uiButton23.Text == "升级中")
            {
                DialogResult dialogResult = MessageBox.Show("正在升级中，是否需要终止", "终止升级", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    this.stopUpdate = true;
                }
                return;
            }
            else if (uiButton22.Text == "升级成功")
            {
                uiPanel1.Visible = false;
                wireControlEnabled(true);
                return;
            }
            else
            {
                uiPanel1.Visible = false;
                SetControlsEnabled(true);
                wireControlEnabled(true);
            }
        }

        /// <summary>
        /// Opens the TP5610 upgrade panel: clears the chosen file, queries versions, locks the main
        /// controls, and resets the panel's three buttons and its progress bar.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            this.strUpgradeFileFullName = null;
            findVersion();
            this.uiLabel12.Text = "更新程序地址：";
            uiPanel1.Visible = true;
            SetControlsEnabled(false);
            uiButton22.Enabled = true;
            uiButton22.Text = "选择";
            uiButton23.Enabled = true;
            uiButton23.Text = "升级";
            uiButton24.Enabled = true;
            uiButton24.Text = "版本查询";
            this.uiProcessBar2.Value = 0;
            wireControlEnabled(false);
        }

        /// <summary>
        /// Sends AT+VER? on spManager and reads two replies, taking the first line of each as the
        /// MCU and communication versions; the labels change only when both replies have at least
        /// two lines. isOperationInProgress is shared with findVersion2 and cleared only after
        /// stopTime elapses, so calls from either panel inside that window return at once.
        /// </summary>
        private void findVersion()
        {
            if (isOperationInProgress)
            {
                return; // 如果操作正在进行，则直接返回
            }
            isOperationInProgress = true; // 设置操作正在进行的状态为true
            this.spManager.Sendcommand("AT+VER?");//查询当前版本  
            List<string> buffer = this.spManager.Readlines();//MCU版本
            List<string> buffer2 = this.spManager.Readlines();//主程序版本
            if (buffer.Count >= 2 && buffer2.Count >= 2)
            {
                this.uiLabel11.Text = "当前MCU版本:" + buffer[0];
                this.uiLabel13.Text = "当前通信版本:" + buffer2[0];
            }
            this.spManager.Monitorstar();
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 重置操作正在进行的状态为false
            });
        }
        /// <summary>
        /// Shows a red status text on both panels, disables both close controls and starts timer3
        /// as a countdown of second ticks, then waits second + 2 seconds. The wait does not depend
        /// on the timer, so for second 30 the caller resumes after 32 seconds.
        /// </summary>
        private async Task otaOut(string text, int second)//ota后的提示信息
        {
            this.uiLabel12.ForeColor = Color.Red;
            this.uiLabel16.ForeColor = Color.Red;
            this.uiLabel12.Text = text;
            this.uiLabel16.Text = text;
            uiSymbolLabel1.Enabled = false;
            uiSymbolLabel2.Enabled = false;
            waitTime = second;
            // Starting at 10, the 3-per-tick increase in timer3_Tick reaches 100 after 30 ticks,
            // matching the value 30 that every caller here passes.
            uiProcessBar2.Value = 10;
            uiProcessBar1.Value = 10;
            //设置进度条值
            timer3.Start();
            await Task.Delay((second + 2) * 1000);
        }
        /// <summary>
        /// Counts waitTime down once per tick. At zero it re-enables the close controls, restores
        /// black text and replaces the countdown text with a result, and both serial managers then
        /// read lines once.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            waitTime--;
            uiProcessBar2.Value += 3;
            uiProcessBar1.Value += 3;
            if (waitTime <= 0)
            {
                uiSymbolLabel1.Enabled = true;
                uiSymbolLabel2.Enabled = true;
                timer3.Stop();
                this.uiLabel12.ForeColor = Color.Black;
                this.uiLabel16.ForeColor = Color.Black;
                // Only the install countdown ends in success, a rollback one in failure.
                string done = this.uiLabel12.Text == "正在安装" ? "安装成功" : "升级失败";
                this.uiLabel12.Text = done;
                this.uiLabel16.Text = done;
                this.spManager.Readlines();
                this.spManager2.Readlines();
            }
        }
        /// <summary>
        /// Opens the TP5600 panel, mirroring uiSymbolButton1_Click but with findVersion2 and this
        /// panel's own buttons.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            mcuTp5600File = null;
            uiPanel2.Visible = true;
            SetControlsEnabled1(false);
            this.uiLabel10.Text = "更新程序地址：";
            this.uiLabel14.Text = "当前MCU版本：";
            findVersion2();
            this.uiLabel16.Text = string.Empty;
            uiButton19.Text = "选择";
            uiButton19.Enabled = true;
            uiButton20.Text = "升级";
            uiButton20.Enabled = true;
            uiButton25.Text = "版本查询";
            uiButton25.Enabled = true;
            wireControlEnabled2(false);
        }

        /// <summary>
        /// Like findVersion, but on spManager2 with a single reply, whose first line is used only
        /// when the reply has at least four lines; it does not call Monitorstar.
        /// </summary>
        private void findVersion2()
        {
            if (isOperationInProgress)
            {
                return; // 如果操作正在进行，则直接返回
            }
            isOperationInProgress = true;
            this.spManager2.Sendcommand("AT+VER?");//查询当前版本  
            List<string> buffer = this.spManager2.Readlines();//MCU版本
            if (buffer.Count >= 4)
            {
                this.uiLabel14.Text = "当前MCU版本：" + buffer[0];
            }
            Task.Delay(stopTime).GetAwaiter().OnCompleted(() =>
            {
                isOperationInProgress = false; // 重置操作正在进行的状态为false
            });
        }
        /// <summary>
        /// findVersion runs synchronously, so the button is disabled only while the serial read
        /// blocks. A call held back by isOperationInProgress returns at once.
        /// </summary>
        private void uiButton24_Click(object sender, EventArgs e)
        {
            this.uiButton24.Enabled = false;
            findVersion();
            this.uiButton24.Enabled = true;
        }

        private void uiButton25_Click(object sender, EventArgs e)
        {
            this.uiButton25.Enabled = false;
            findVersion2();
            this.uiButton25.Enabled = true;
        }

        /// <summary>
        /// Close control of the TP5600 panel, with the same three cases as uiSymbolLabel1_Click but
        /// keyed on uiButton20 and uiButton19.
        /// </summary>
        private void uiSymbolLabel2_Click(object sender, EventArgs e)
        {
            if (uiButton20.Text == "升级中")
            {
                DialogResult dialogResult = MessageBox.Show("正在升级中，是否需要终止", "终止升级", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    this.stopUpdate = true;
                }
                return;
            }
            else if (uiButton19.Text == "升级成功")
            {
                uiPanel2.Visible = false;
                wireControlEnabled2(true);
                return;
            }
            else
            {
                uiPanel2.Visible = false;
                SetControlsEnabled1(true);
                wireControlEnabled2(true);
            }
        }

        /// <summary>
        /// Selecting tab 0 switches off uiSwitch3 and hides uiPanel2. Selecting tab 1 switches off
        /// uiSwitch1 but leaves uiPanel1 as it is.
        /// </summary>
        private void uiTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uiTabControl1.SelectedIndex == 0 && uiSwitch3.Active)
            {
                uiSwitch3.Active = false;
                uiPanel2.Visible = false;
            }
            else if (uiTabControl1.SelectedIndex == 1 && uiSwitch1.Active)
            {
                uiSwitch1.Active = false;
                return;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
