/*
 * Part of the main form that tracks the connection button, saves the working document, loads
 * archives keyed by a dash-separated device MEI string, and checks pending read, write or clone
 * operations before they run. It also dumps parameter buffers to binary files, relays bootloader
 * library callbacks, and takes channel, mapper and department lists from a sync service. All of it
 * works on the shared xmlDal state. Update_DevMEI_Struct splits xmlDal.DevMEI into six fields, and
 * then MEIDetailJudge and JudgeDevType decide whether the device is supported. Each service
 * callback overwrites part of xmlDal, writes it back through WriteParaToXml(CurrentFilePath,
 * true), and sets ServerWorkFlg and increments ServerWorkCnt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using MiteDor.Models;
using MiteDor.Common;
using NAudio.Wave;
using System.IO;
using System.Xml;
using com.PelviLio.iDasDataType;
using System.Net.Sockets;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        #region MDriver Connect CallBack
        /// <summary>
        /// Updates the connect button icon, text and status line from the MotoDriver connection
        /// state, in English or Chinese according to xmlDal.e_LangType.
        /// </summary>
        private void MDriverConnectCallBack()
        {
            // Only the MotoDriver port updates the connect button. On other port types the button and status
            // text are left as they are.
            if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
            {
                // Only a state value of 2 takes the connected branch; every other value shows the
                // disconnected icon and text.
                if (MdMDriver.ConnectState() == 2)
                {
                    // The icon path is built from Environment.CurrentDirectory, so it resolves
                    // against the process working directory, not the executable folder.
                    // Image.FromFile throws FileNotFoundException if the icon is not there.
                    toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory.ToString(), "Images", "Connect_32.ico"));
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        toolSpBtn_Connect.Text = "Disconnect";
                        statusSp_Log.Text = "Device connected!";
                    }
                    else
                    {
                        toolSpBtn_Connect.Text = "断开";
                        statusSp_Log.Text = "设备已连接!";
                    }
                }
                else
                {
                    toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        toolSpBtn_Connect.Text = "Connect";
                        statusSp_Log.Text = "Port unconnected!";
                    }
                    else
                    {
                        toolSpBtn_Connect.Text = "连接";
                        statusSp_Log.Text = "端口未连接!";
                    }
                }
            }
        }

        #endregion
        
        #region 当前工作区文件保存

        /// <summary>
        /// Does nothing when no document is loaded. Otherwise it asks whether to save, and on Yes
        /// either saves in place or shows a Save As dialog.
        /// </summary>
        private void SaveFileProcess()
        {
            if (_Doc != null)
            {
                DialogResult dialogResult;
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    dialogResult = MessageBox.Show("Do you want to save changes to file?", "Client management software", MessageBoxButtons.YesNo);
                }
                else
                {
                    dialogResult = MessageBox.Show("是否保存当前数据?", "客户端管理软件", MessageBoxButtons.YesNo);
                }
                if (DialogResult.Cancel == dialogResult)
                {
                    //单击“取消”按钮
                    return;
                }
                // Answering No returns without saving and leaves CurrentFilePath unchanged.
                if (DialogResult.Yes == dialogResult)
                {
                    //判断当前文件是否使默认文件
                    if (RunPath + "\\DefaultFile\\default.qtd" == CurrentFilePath || null == CurrentFilePath)
                    {//如果是默认文件
                        // A null path or the bundled default file cannot be overwritten in place,
                        // so the user must choose a new target first.
                        System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
                        dialog.Filter = "QTD Files(*.qtd)|*.qtd|All Files(*.*)|*.*";
                        DialogResult rs = dialog.ShowDialog();
                        if (DialogResult.OK == rs)
                        {
                            string filePath = dialog.FileName;
                            //将Xml文档保存到指定文件
                            SaveFile(filePath);
                            // CurrentFilePath changes only after a successful OK, so later saves
                            // go straight to the chosen file. If the dialog is cancelled, the path
                            // stays default or null and the next save prompts again.
                            CurrentFilePath = filePath;
                        }
                    }
                    else
                    {//如果是从文件加载
                        // A document loaded from a file is written back to that same path without
                        // a dialog.
                        SaveFile(CurrentFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the parameters with a false flag, while the server callbacks below pass true, and
        /// then reports success in the status bar.
        /// </summary>
        private void SaveFile(string FilePath)
        {
            WriteParaToXml(FilePath, false);
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                statusSp_Log.Text = "File has been saved!";
            }
            else
            {
                statusSp_Log.Text = "文件已保存!";
            }
        }

        #endregion

        #region  通过MEI更新数据
        //通过MEI更新数据
        public Boolean ToXmlByDevMEI()
        {
            // Serializes the current parameter state into _Doc through dalWRProcess.ToXml. The
            // method returns true whenever it completes.
            Boolean ret = false;
            dalWRProcess.ToXml(out _Doc);

            ret = true;
            return ret;
        }

        //通过MEI更新数据
        public Boolean UpdateDataByDevMEI()
        {
            // The archive's DevMEI is applied only if its device type is supported. TempDevMEI
            // keeps the previous value so a rejected archive can be rolled back.
            Boolean ret = false;
            string TempDevMEI = xmlDal.DevMEI;
            //将从XML中获取的DevMEI赋值给xmlDal
            XmlNode DevDataNode = _Doc.DocumentElement.SelectSingleNode("TreeNode[@Name='Device GroupBuf Para']/NodeData[@Name='Phone Infomation']");
            // Needs _Doc to contain this TreeNode/NodeData path and a DevMEI Data element. If
            // either is missing, SelectSingleNode returns null and reading InnerText throws
            // NullReferenceException.
            xmlDal.DevMEI = DevDataNode.SelectSingleNode("Data[@Name='DevMEI']").InnerText;
            //赋值MEI后就要更新MEI结构体
            Update_DevMEI_Struct();
            //判断机型
            cmn_Common.MEIDetailJudge(xmlDal.D_Dev_MEI_Structs.s_Detail, ref (xmlDal.D_Dal_MEIDetail_Structs));
            //如果判断不是未授权的不合法机型
            if (Cmn_Common.CmnDevType.NULL != cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail))
            {
                // The document data is loaded before the channel, group and receive-ID checks
                // below, because those checks work on the structures this call fills.
                dalWRProcess.UpdateData(_Doc);
                //对通道、分组进行检查
                dalWRProcess.Update_DM_ChnGroup_All();
                //对DMR接收ID进行检查
                dalWRProcess.Update_TM_DMR_RcvGID_All();
                //对DMR接收分组进行检查
                dalWRProcess.Update_TM_DMR_RcvGIDLists_All();
                //对PDT接收ID进行检查
                dalWRProcess.Update_TM_PDT_RcvGID_All();
                //对PDT接收分组进行检查
                dalWRProcess.Update_TM_PDT_RcvGIDLists_All();
                //初始化参数
                dalWRProcess.InitParameterAll();
                //清零频偏值
                xmlDal.Freq_Offset = "0.000000";
                // True means the archive's device type was accepted and its data was loaded and
                // checked.
                ret = true;
            }
            else
            {//否则
                //退回到没通过MEI匹配之前
                xmlDal.DevMEI = TempDevMEI;
                // Rebuilds the MEI structs and detail info from the restored MEI, so the xmlDal
                // structures match the previous device again. In this case ret stays false and
                // _Doc's data is not applied.
                Update_DevMEI_Struct();
                cmn_Common.MEIDetailJudge(xmlDal.D_Dev_MEI_Structs.s_Detail, ref (xmlDal.D_Dal_MEIDetail_Structs));
            }
            return ret;
        }
        #endregion

        #region 读、写、克隆处理函数
        //读、写、克隆处理函数
        private void ReadOrWriteProcess()
        {
            // Runs after the device's MEI is in xmlDal.TempDevMEI and one of isReadPara,
            // isWritePara or isClonePara is set. It checks the type, checks activation for one
            // device code, checks support, then dispatches or cancels the pending operation.
            string[] TmpCWStrArr = { };
            string[] TempCWStrArr = { };
            //先判断，当前机型与需要写入的机型是否匹配
            string TmpStr = xmlDal.DevMEI;
            TmpCWStrArr = TmpStr.Split('-');
            string TempStr = xmlDal.TempDevMEI;
            TempCWStrArr = TempStr.Split('-');
            //如果是独立读频，则不进行判断，直接更新 DevMEI
            if (isReadPara == true)
            {
                // A read takes the device's MEI as the new DevMEI, so the support check below
                // judges the connected device and not the archive.
                xmlDal.DevMEI = xmlDal.TempDevMEI;
            }
            else
            {
                if (xmlDal.DevMEI != xmlDal.TempDevMEI)
                {
                    cmn_Common.DebugOutput(string.Format("DevMEI = {0}， TempDevMEI = {1}!", xmlDal.DevMEI, xmlDal.TempDevMEI));
                    bool ret = true;
                    // Only the first four dash fields are compared. For example, "A-B-C-D-E-F" and
                    // "A-B-C-D-G-H" both give "A-B-C-D" and count as matching even though the full
                    // strings differ. Both MEIs need at least four fields, or string.Join throws
                    // ArgumentOutOfRangeException.
                    string SC_One = string.Join("-", TmpCWStrArr, 0, 4);
                    string SC_Two = string.Join("-", TempCWStrArr, 0, 4);
                    if (SC_One == SC_Two)
                        ret = false;
                    if (ret == true)
                    {
                        // A type mismatch blocks only write and clone. Each clears its own flag,
                        // stops its timer, restores the UI and returns before the later checks
                        // run.
                        if (isWritePara == true)
                        {
                            isWritePara = false;
                            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("Unable to write. Device type in archive and device must be same.");
                            }
                            else
                            {
                                MessageBox.Show("写频参数与终端设备参数类型不一致，禁止写频!");
                            }
                            Write1024Timer.Stop();
                            ReadOrWriteUIState_Resume();
                            return;
                        }
                        if (isClonePara == true)
                        {
                            isClonePara = false;
                            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("Unable to clone. Device type in archive and device must be same.");
                            }
                            else
                            {
                                MessageBox.Show("克隆参数与终端设备参数类型不一致，禁止克隆!");
                            }
                            Clone1024Timer.Stop();
                            ReadOrWriteUIState_Resume();
                            return;
                        }
                    }
                }
            }

            cmn_Common.DebugOutput(string.Format("软件版本号 = {0}", xmlDal.TempDevMEI));
            // Only this one device code gets the software-version check. If the version comes back
            // as UnAct, the pending read, write or clone is cancelled and its timer stopped
            // before the device-type check below runs.
            if (xmlDal.TempDevMEI.StartsWith("X-550-T-U3-A-05000") == true)
            {
                // The version check runs only for MEIs starting with this prefix. All other
                // devices go straight to the support check.
                XmlDal.DalSoftVersionType SoftVersionType = RWParaCheckSoftVersion();
                if (SoftVersionType == XmlDal.DalSoftVersionType.UnAct)
                {
                    if (isReadPara == true)
                    {
                        isReadPara = false;
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Device does not acted, reading parameters is prohibited!");
                        }
                        else
                        {
                            MessageBox.Show("设备未激活，禁止读频!");
                        }
                        Read1024Timer.Stop();
                        ReadOrWriteUIState_Resume();
                    }
                    else if (isWritePara == true)
                    {
                        isWritePara = false;
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Device does not acted, writting parameters is prohibited!");
                        }
                        else
                        {
                            MessageBox.Show("设备未激活，禁止写频!");
                        }
                        Write1024Timer.Stop();
                        ReadOrWriteUIState_Resume();
                    }
                    else if (isClonePara == true)
                    {
                        isClonePara = false;
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Device does not acted, clone is prohibited!");
                        }
                        else
                        {
                            MessageBox.Show("设备未激活，禁止克隆!");
                        }
                        Clone1024Timer.Stop();
                        ReadOrWriteUIState_Resume();
                    }
                    // Returns on UnAct even if no operation flag was set, so nothing below runs.
                    return;
                }
            }

            //将DevMEI解压到结构体
            Update_DevMEI_Struct();
            //机型判断
            cmn_Common.MEIDetailJudge(xmlDal.D_Dev_MEI_Structs.s_Detail, ref (xmlDal.D_Dal_MEIDetail_Structs));
            // Update_DevMEI_Struct parses xmlDal.DevMEI. For a read this is the device MEI set
            // above; for write and clone it is the archive MEI, which matched the device on its
            // first four fields. A NULL device type means the model is not supported.
            if (Cmn_Common.CmnDevType.NULL != cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail))
            {
                // Flags are checked in the order read, write, clone. Each is cleared before its
                // process starts, so at most one operation is dispatched per call.
                if (isReadPara == true)
                {
                    isReadPara = false;
                    //后台
                    ReadParaProcess();
                }
                else if (isWritePara == true)
                {
                    //前台 - 后台
                    isWritePara = false;
                    WriteParaProcess();//后台
                }
                else if (isClonePara == true)
                {
                    isClonePara = false;
                    CloneParaProcess();//后台
                }
            }
            else
            {
                // Unsupported device: the pending operation's flag is cleared, its timer stopped,
                // and the UI restored, with a message in the current language.
                if (isReadPara == true)
                {
                    isReadPara = false;
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Device code is not supported, reading parameters is prohibited!");
                    }
                    else
                    {
                        MessageBox.Show("设备码不支持，禁止读频!");
                    }
                    Read1024Timer.Stop();
                    ReadOrWriteUIState_Resume();
                }
                else if (isWritePara == true)
                {
                    isWritePara = false;
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Device code is not supported, writting parameters is prohibited!");
                    }
                    else
                    {
                        MessageBox.Show("设备码不支持，禁止写频!");
                    }
                    Write1024Timer.Stop();
                    ReadOrWriteUIState_Resume();
                }
                else if (isClonePara == true)
                {
                    isClonePara = false;
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Device code is not supported, clone is prohibited!");
                    }
                    else
                    {
                        MessageBox.Show("设备码不支持，禁止克隆!");
                    }
                    Clone1024Timer.Stop();
                    ReadOrWriteUIState_Resume();
                }
            }
        }
        #endregion

        #region 状态栏填充
        /// <summary>
        /// Fills the status bar from the parsed MEI. For example, s_Type "A", s_Category "B",
        /// s_Ptl_Mode "C" and s_Detail "D" give "ABC-D".
        /// </summary>
        public void StatusSp_Fill()
        {
            //机型
            statusSp_PhoneInfo.Text = xmlDal.D_Dev_MEI_Structs.s_Type + xmlDal.D_Dev_MEI_Structs.s_Category + xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode + "-" + xmlDal.D_Dev_MEI_Structs.s_Detail;
            // Only these five range codes are mapped. Any other code leaves statusSp_Freq showing
            // its previous text.
            switch (xmlDal.D_Dev_MEI_Structs.s_Freq_Range)
            {
                case "U1":
                    statusSp_Freq.Text = "400-470MHz";
                    break;
                case "U1H":
                    statusSp_Freq.Text = "400-480MHz";
                    break;
                case "U2":
                    statusSp_Freq.Text = "450-520MHz";
                    break;
                case "U3":
                    statusSp_Freq.Text = "350-400MHz";
                    break;
                case "V":
                    statusSp_Freq.Text = "136-174MHz";
                    break;
                default:
                    break;
            }
            // The status clock shows the time of this call and does not update by itself.
            statusSp_Timer.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
        }
        #endregion

        #region 更新设备结构体
        //根据设备的MEI，更新设备结构体
        public void Update_DevMEI_Struct()
        {
            // The placeholder array is replaced by the Split result. DevMEI must have at least six
            // dash-separated fields, or the indexing below throws IndexOutOfRangeException. Fields
            // after the sixth are ignored.
            string[] StrArray = { "", "", "", "", "", "" };
            //拆分字符串
            StrArray = xmlDal.DevMEI.Split('-');
            xmlDal.D_Dev_MEI_Structs.s_Type = StrArray[0];
            xmlDal.D_Dev_MEI_Structs.s_Category = StrArray[1];
            xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode = StrArray[2];
            xmlDal.D_Dev_MEI_Structs.s_Freq_Range = StrArray[3];
            xmlDal.D_Dev_MEI_Structs.s_Ver_Type = StrArray[4];
            xmlDal.D_Dev_MEI_Structs.s_Detail = StrArray[5];

            // BaseType joins the first three fields with no separator. For example, "A", "B" and
            // "C" give "ABC". This is the value JudgeDevType receives together with s_Detail.
            xmlDal.D_Dev_MEI_Structs.BaseType = xmlDal.D_Dev_MEI_Structs.s_Type + xmlDal.D_Dev_MEI_Structs.s_Category + xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode;
        }
        #endregion

        #region  生成文件
        public void CreateG729VoiceData()
        {
            // Copies the eight voice buffers one after another, each DM_CWID_BUF_LEN bytes, into
            // one 32000-byte buffer. The eight lengths together must not exceed 32000, or the copy
            // throws IndexOutOfRangeException.
            int CreateLen = 0;
            Byte[] TmpCWIRBuff = new Byte[32000];
            string FilePath = System.Windows.Forms.Application.StartupPath + "\\DefaultFile\\VoiceData.bin";
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_2.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_3.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_4.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_5.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_6.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_7.CWID_Voice_Buf[i]; }
            for (int i = 0; i < (XmlDal.DM_CWID_BUF_LEN); i++) { TmpCWIRBuff[CreateLen++] = xmlDal.D_DM_CWID_VoiceData_Structs_8.CWID_Voice_Buf[i]; }
            // FileMode.Create replaces any existing file. The full 32000 bytes are written, so
            // space not filled by the buffers is saved as zero bytes.
            FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite);
            fs.Seek(0, SeekOrigin.Begin);
            fs.Write(TmpCWIRBuff, 0, TmpCWIRBuff.Length);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// BinData.bin文件是写频时生成
        /// </summary>
        public void CreateBinData()
        {
            // Marshals the setup, options, keys and telemetry structs in sequence into one
            // 2048-byte buffer. CreateLen moves forward by each struct's unmanaged size, so every
            // struct starts right after the previous one.
            int CreateLen = 0;
            int StructSize;
            Byte[] TemBinBuff = new Byte[2048];
            string FilePath = System.Windows.Forms.Application.StartupPath + "\\DefaultFile\\BinData.bin";
            // Marshal.SizeOf gives the unmanaged layout size, which can differ from the managed
            // size. The offsets in the output file follow the marshalled layout.
            StructSize = Marshal.SizeOf(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp);
            IntPtr buffer = Marshal.AllocHGlobal(StructSize);
            Marshal.StructureToPtr(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp, buffer, false);
            // Marshal.Copy throws if CreateLen plus StructSize runs past the 2048-byte buffer. The
            // marshalled structs together must fit within 2048 bytes.
            Marshal.Copy(buffer, TemBinBuff, CreateLen, StructSize);
            // Each unmanaged block is freed right after its copy. An exception between
            // AllocHGlobal and this call would leave the block allocated.
            Marshal.FreeHGlobal(buffer);
            CreateLen = CreateLen + StructSize;

            StructSize = Marshal.SizeOf(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Options);
            buffer = Marshal.AllocHGlobal(StructSize);
            Marshal.StructureToPtr(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Options, buffer, false);
            Marshal.Copy(buffer, TemBinBuff, CreateLen, StructSize);
            Marshal.FreeHGlobal(buffer);
            CreateLen = CreateLen + StructSize;

            StructSize = Marshal.SizeOf(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Keys);
            buffer = Marshal.AllocHGlobal(StructSize);
            Marshal.StructureToPtr(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Keys, buffer, false);
            Marshal.Copy(buffer, TemBinBuff, CreateLen, StructSize);
            Marshal.FreeHGlobal(buffer);
            CreateLen = CreateLen + StructSize;

            StructSize = Marshal.SizeOf(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Telemetry);
            buffer = Marshal.AllocHGlobal(StructSize);
            Marshal.StructureToPtr(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Telemetry, buffer, false);
            Marshal.Copy(buffer, TemBinBuff, CreateLen, StructSize);
            Marshal.FreeHGlobal(buffer);
            CreateLen = CreateLen + StructSize;

            StructSize = Marshal.SizeOf(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Telemetry);
            buffer = Marshal.AllocHGlobal(StructSize);
            Marshal.StructureToPtr(xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_Telemetry, buffer, false);
            Marshal.Copy(buffer, TemBinBuff, CreateLen, StructSize);
            Marshal.FreeHGlobal(buffer);
            CreateLen = CreateLen + StructSize;


            // All 2048 bytes are written whatever CreateLen reached, so the file length is fixed
            // and any unused tail is zero.
            FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite);
            fs.Seek(0, SeekOrigin.Begin);
            fs.Write(TemBinBuff, 0, TemBinBuff.Length);
            fs.Flush();
            fs.Close();
        }


        /// <summary>
        /// Dumps the whole of xmlDal.DalFlashOutBuff to BinData_write.bin, replacing the previous
        /// dump.
        /// </summary>
        public void WriteBinFile()
        {
            string FilePath = System.Windows.Forms.Application.StartupPath + "\\DefaultFile\\BinData_write.bin";
            FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite);
            fs.Seek(0, SeekOrigin.Begin);
            fs.Write(xmlDal.DalFlashOutBuff, 0, xmlDal.DalFlashOutBuff.Length);
            fs.Flush();
            fs.Close();
        }
        /// <summary>
        /// 读频生成的文件是需要改的参数
        /// </summary>
        /// <param name="tmpBuf"></param>
        /// <param name="index"></param>
        public void ReadBinFile(Byte[] tmpBuf, int index)
        {
            // Only the first index bytes of tmpBuf are written. index must be between 0 and
            // tmpBuf.Length, or Write throws.
            string FilePath = System.Windows.Forms.Application.StartupPath + "\\DefaultFile\\BinData_read.bin";
            FileStream fs = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite);
            fs.Seek(0, SeekOrigin.Begin);
            fs.Write(tmpBuf, 0, index);
            fs.Flush();
            fs.Close();
        }
        #endregion

        #region  Bootloader库
        public void InitBootloader()
        {
            // Registers the three callback delegates with the bootloader library. The delegate
            // fields must stay referenced for as long as the library can call them.
            Bootloader_Inita(tCommTxCallback, tLogOutCallback, tStateCallback);
        }
        public int CommTxCallback()
        {
            Int32 result;
            // The library returns how many bytes it placed in blDealdata. Those bytes are copied
            // into a managed array and sent through CommonWriteDataBase.
            result = Bootloader_Read_CommTx(blDealdata);

            byte[] DataPointer = new byte[result];
            Marshal.Copy(blDealdata, DataPointer, 0, result);
            CommonWriteDataBase(DataPointer, result);

            // The return value is always 0, whatever happened during the send.
            return 0;
        }
        public int LogOutCallback()
        {
            Int32 result;
            // Reads up to 2048 log bytes into blLogdata. The whole array is then decoded with
            // Encoding.Default, not only the returned count.
            result = Bootloader_ReadLog(blLogdata, 2048);
            string str = Encoding.Default.GetString(blLogdata);
            cmn_Common.DebugOutput(str);
            return 0;
        }
        public int StateCallback()
        {
            Int32 state;
            state = Bootloader_Read_State();
            // Progress values reach the UI only while FormProgress is open. At other times they
            // are dropped.
            if (CheckFormIsOpen("FormProgress") == true)
            {
                formProgress.SetProgress(state);
            }
            return 0;
        }
        public void UpdateBaseRx(Byte[] pData, Int32 Maxbyte)
        {
            // Passes bytes received from the device to the bootloader, up to Maxbyte.
            Bootloader_Comm_Rx(pData, Maxbyte);
        }
        #endregion


        #region  SynService
        /// <summary>
        /// Background loop that never exits. Each signal on Sem_SerSyn runs one service.Init with
        /// the connection fields as they are at that moment.
        /// </summary>
        private void ServiceSynThreadHandler()
        {
            while (true)
            {
                Sem_SerSyn.WaitOne();
                service.Init(ServerIP, ServerPort, UserName, Password, DeviceID, true);
            }
        }

        private void ServiceInit_iHamDataLib(string serverIP, int serverPort, string username, string password, int deviceID)
        {
            // The fields are set before Set is called, so the sync thread reads the new values
            // when it wakes.
            ServerIP = serverIP;
            ServerPort = serverPort;
            UserName = username;
            Password = password;
            DeviceID = deviceID;
            // If the sync thread has not been created, the values are only stored and no
            // connection is started.
            if (ServiceSynThread != null)
            {
                Sem_SerSyn.Set();
            }
        }
        #endregion
        #region  解析服务器获取频道、映射、警组
        /// <summary>
        /// Sends the message to both the debug output and the status bar, so the status bar shows
        /// only the latest message.
        /// </summary>
        private void AddLogs(string msg)
        {
            cmn_Common.DebugOutput(msg);
            statusSp_Log.Text = msg;
        }

        /// <summary>
        /// 接收获取频道信息
        /// </summary>
        /// <param name="list"></param>
        void service_OnGetFrequencyList(iDasFreqInfo[] list)
        {
            // Replaces the NXDN channel list with at most 250 server channels. Any beyond the
            // first 250 are dropped.
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of channels：{0}", list.Length));
            }
            else
            {
                AddLogs(string.Format("获取信道数：{0}个", list.Length));
            }
            //先将信道结构体总数设为获取的信道数
            xmlDal.D_TM_NXDN_ChnGroup_Structs.ChnNum = (byte)(list.Length > 250 ? 250 : list.Length);
            if (xmlDal.D_TM_NXDN_ChnGroup_Structs.ChnNum > 250)
            {
                xmlDal.D_TM_NXDN_ChnGroup_Structs.ChnNum = 250;
            }
            // The list is cleared first so it holds exactly ChnNum entries after the loop.
            xmlDal.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs.Clear();

            //然后将从服务器传过来的信道信息赋值给结构体，并加入信道结构体列表中
            for (int i = 0; i < xmlDal.D_TM_NXDN_ChnGroup_Structs.ChnNum; i++)
            {
                XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct TemStruct = new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct();
                TemStruct.ChanID = (Byte)list[i].FreqIndex;
                // Every imported channel gets TxRan and RxRan set to 1, whatever the server sent.
                TemStruct.TxRan = 1;
                TemStruct.RxRan = 1;
                // Server frequencies are in MHz and are stored rounded to whole Hz. For example,
                // 409.5 becomes 409500000.
                TemStruct.RcvFreq = (int)Math.Round(list[i].FreqRx * 1000000);
                TemStruct.SendFreq = (int)Math.Round(list[i].FreqTx * 1000000);
                xmlDal.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs.Add(TemStruct);
            }
            // Each server callback writes the whole parameter set back to CurrentFilePath, and
            // ServerWorkCnt counts how many callbacks have been handled.
            WriteParaToXml(CurrentFilePath, true);
            ServerWorkFlg = true;
            ServerWorkCnt++;
        }

        /// <summary>
        /// 接收获取映射信息
        /// </summary>
        /// <param name="list"></param>
        void service_OnGetUserIDMapperList(iDasUserIDMapper[] list)
        {
            // Fills DepartmentCode in department group 1 from the server mappers. Only group 1 is
            // updated; group 2 is never touched here.
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of maps：{0}", list.Length));
            }
            else
            {
                AddLogs(string.Format("获取映射数：{0}个", list.Length));
            }
            int DepartmentID;
            DepartmentID = 0;
            //如果选择拨打映射，先对数据进行转换，保证编辑程序中的数据至少是跟对讲机里的设备内容一样的，所以允许出现本地的拨号规则没有
            if (xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
            {
                // An empty mapper list, or one of 250 or more entries, leaves every DepartmentCode
                // unchanged.
                if ((list.Length > 0) && (list.Length < 250))
                {
                    for (int k = 0; k < list.Length; k++)
                    {
                        if (list[k].DepartmentID == "")
                        {
                            DepartmentID = 0;
                        }
                        else
                        {
                            // A non-numeric DepartmentID makes Convert.ToInt32 throw
                            // FormatException, which ends the callback before the XML is written.
                            DepartmentID = Convert.ToInt32(list[k].DepartmentID);
                        }
                        for (int m = 0; m < xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; m++)
                        {
                            // Every entry with a matching DepartmentID gets the code. If several
                            // mappers name the same department, the last one wins. For example,
                            // MapperID 12 with DepartmentType 3 gives 123.
                            if (xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[m].DepartmentID == DepartmentID)
                            {
                                xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[m].DepartmentCode = (list[k].MapperID * 10) + list[k].DepartmentType;
                            }

                        }
                    }
                }
            }
            else
            {
                //如果选择拨打号码
                if (list.Length < 250)
                {
                    // With any other dialing rule, all group 1 codes are cleared, provided the
                    // list has fewer than 250 entries.
                    for (int k = 0; k < xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; k++)
                    {
                        xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[k].DepartmentCode = 0;//将映射设置为0，不匹配任何部门
                    }
                }
            }


            WriteParaToXml(CurrentFilePath, true);
            ServerWorkFlg = true;
            ServerWorkCnt++;
        }


        /// <summary>
        /// 接收获取警组信息
        /// </summary>
        /// <param name="departments"></param>
        /// <param name="serververify"></param>
        void service_OnGetDepartmentList(iDasDepartment[] departments, string serververify)
        {
            // Rebuilds the department groups. Every new entry's DepartmentCode is reset to 0, so
            // mapper codes only last if the mapper list is processed after this callback.
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of departments：{0}", departments.Length));
            }
            else
            {
                AddLogs(string.Format("获取部门数：{0}个", departments.Length));
            }
            // Fewer than 250 departments fill group 1 only. Group 2 keeps whatever it held before.
            if (departments.Length < 250)
            {
                //首先将部门ID个数赋值
                xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum = (int)departments.Length;
                xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Clear();
                //然后将从服务器传过来的部门信息赋值给结构体，并加入部门ID结构体列表中
                for (int i = 0; i < xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; i++)
                {
                    XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct TemStruct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                    TemStruct.DepartmentCode = 0;//将映射设置为0，不匹配任何部门
                    if (departments[i].DepartmentCode == "")
                    {
                        TemStruct.DepartmentID = 0;
                    }
                    else
                    {
                        TemStruct.DepartmentID = Convert.ToInt32(departments[i].DepartmentCode);
                    }
                    TemStruct.DepartmentName = departments[i].DepartmentName;
                    xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Add(TemStruct);
                }
            }
            else
            {
                // With 250 or more departments, group 1 takes the first 250 and group 2 takes the
                // next ones, up to 250 more. For example, 620 departments give 250 and 250, and
                // the last 120 are dropped; exactly 250 leaves group 2 empty.
                xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum = 250;
                xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Clear();
                for (int i = 0; i < xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; i++)
                {
                    XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct TemStruct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                    TemStruct.DepartmentCode = 0;//将映射设置为0，不匹配任何部门

                    if (departments[i].DepartmentCode == "")
                    {
                        TemStruct.DepartmentID = 0;
                    }
                    else
                    {
                        TemStruct.DepartmentID = Convert.ToInt32(departments[i].DepartmentCode);
                    }
                    TemStruct.DepartmentName = departments[i].DepartmentName;
                    xmlDal.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Add(TemStruct);
                }
                xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = departments.Length - 250;
                if (xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum > 250)
                {
                    xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = 250;
                }

                xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs.Clear();
                // Group 2 is filled from index 250 onward, so its entries continue the server's
                // order right after group 1.
                for (int i = 250; i < 250 + xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum; i++)
                {
                    XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct TemStruct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                    TemStruct.DepartmentCode = 0;//将映射设置为0，不匹配任何部门
                    if (departments[i].DepartmentCode == "")
                    {
                        TemStruct.DepartmentID = 0;
                    }
                    else
                    {
                        TemStruct.DepartmentID = Convert.ToInt32(departments[i].DepartmentCode);
                    }
                    TemStruct.DepartmentName = departments[i].DepartmentName;
                    xmlDal.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs.Add(TemStruct);
                }

            }

            WriteParaToXml(CurrentFilePath, true);
            ServerWorkFlg = true;
            ServerWorkCnt++;
        }

        #endregion
    }
}
