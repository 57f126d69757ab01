/*
 * Main-form code that moves device parameters between the editor and a connected device, and
 * declares entry points into a bootloader DLL and a data-processing DLL. Outgoing commands and
 * binary blocks go out over USB HID, a motor-driver link or a serial port, chosen each time by
 * xmlDal.e_PortType. A read, write or clone begins in RWParaCheckDevCode, which sends a probe,
 * sets the mode flag and blocks in a modal progress form. WriteParaProcess, ReadParaProcess and
 * CloneParaProcess start a per-mode timer and send the first header command. Receive-side
 * callbacks only store counters, codes and flags in fields that timers and polling loops read,
 * except EncryptCheckPrc, which closes forms and shows messages. On a successful read,
 * OperationProc_R loads _Doc into dalWRProcess and saves it to the default file, and
 * ReadOrWriteUIState_Resume closes the progress form and re-enables the UI.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using MiteDor;
using MiteDor.Models;
using MiteDor.UserControls;
using MiteDor.Common;
using MidaVel;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        #region Delegate/Event
        /// <summary>
        /// Replaced by a new instance on each RWParaCheckDevCode call and closed by
        /// ReadOrWriteUIState_Resume; UpdateBaseProcess sets its Text, so it must already be
        /// created before that method runs.
        /// </summary>
        FormProgress formProgress;
        /// <summary>
        /// EncryptSetPrc calls EncryptSetPro on this form through Invoke, so it must be assigned
        /// before a password-set reply can arrive.
        /// </summary>
        private FormPasswordSet formPasswordSet;
        /// <summary>
        /// Created afresh by each RWParaCheckPassword call; EncryptCheckPrc stops its timer and
        /// closes it when the check reply comes in.
        /// </summary>
        FormPasswordRW formPasswordRW;

        public delegate void SetProgressStepHandle(int stepIndex);//特定的委托类型，也就是具有特征的一个方法的集合，SetProgressStepHandle表示该委托的名字
        
        /// <summary>
        /// RWParaCheckDevCode rebinds this to each new progress form's SetProgressStep before
        /// showing it; H_SetProgressStep invokes it, so it stays null until the first read, write
        /// or clone starts.
        /// </summary>
        public SetProgressStepHandle SetProgressStep;//声明委托

        //准备刷新界面显示数据的委托
        public delegate void RefreshDepDataHandle();
        public RefreshDepDataHandle RefreshDepData;
        #endregion

        #region Dll_State
        /// <summary>
        /// Delegates passed to Bootloader_Inita become native function pointers. Each one must stay
        /// referenced for as long as the DLL may call it, which the public fields below allow,
        /// because the garbage collector does not track the native copy.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TCommTxCallback();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TLogOutCallback();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TStateCallback();
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_Inita(TCommTxCallback CommTxCallback, TLogOutCallback LogOutCallback, TStateCallback StateCallback);
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_ReadLog(byte[] pData, int Maxbyte);
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_Process(byte isReset, byte DestID, byte[] pFileName, int fileLen);
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_Comm_Rx(byte[] pData, int Maxbyte);
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_Read_CommTx(IntPtr pData);
        [DllImport("Bootloader_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int Bootloader_Read_State();
        #endregion

        #region Dll_DataProc

        [DllImport("DataProc_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void InitDataProc();
        [DllImport("DataProc_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool LoadFile(string filePath);
        [DllImport("DataProc_Dll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool Read_A_BlockData(int serialNum, byte[] data, int[] dataLen);
        #endregion

        #region 属性定义
        //server info
        private string ServerIP;
        private int ServerPort;

        private string UserName;
        private string Password;

        private int DeviceID;
        //interface callback
        public TCommTxCallback tCommTxCallback;
        public TLogOutCallback tLogOutCallback;
        public TStateCallback tStateCallback; 

        /// <summary>
        /// OperationProc_R loads the freshly read _Doc into this object and then reorders its
        /// channel groups and receive-group lists.
        /// </summary>
        private MidaVel.Dal_WR_Process dalWRProcess;

        /// <summary>
        /// Only one of the three transports is used at a time. CommonSendData, CommonWriteDataBase,
        /// PortIsOpen and WriteParaProcess pick it from xmlDal.e_PortType.
        /// </summary>
        private MiteDor.Models.Md_Comm MdComm;
        private MiteDor.Models.Md_USB MdUSB;
        private MiteDor.Models.Md_MotoDriver MdMDriver;
        /// <summary>
        /// WriteParaToXml uses this only for DebugOutput trace lines.
        /// </summary>
        private MiteDor.Common.Cmn_Common cmn_Common;

        /// <summary>
        /// ReadParaProcess and CloneParaProcess put this control alone in Panel2 while parameters
        /// are loading.
        /// </summary>
        private MiteDor.UserControls.UI_StartUp start_Up_UI;
        private MiteDor.UserControls.UI_Dev_Para dev_Para_UI;
        private MiteDor.UserControls.UI_Dev_Para_RD dev_Para_RD_UI;
        private MiteDor.UserControls.UI_Dev_MIC_RD dev_MIC_RD_UI;
        private MiteDor.UserControls.UI_Dev_MIC dev_MIC_UI;
        private MiteDor.UserControls.UI_Dev_Encrypt dev_Encrypt_UI;
        private MiteDor.UserControls.UI_DM_Zone dm_Zone_UI;
        private MiteDor.UserControls.UI_DM_ChnGroup_Ana dm_ChnGroup_Ana_UI;
        private MiteDor.UserControls.UI_DM_ChnGroup_Dig dm_ChnGroup_Dig_UI;
        private MiteDor.UserControls.UI_DM_CWID dm_CWID_UI;

        private MiteDor.UserControls.UI_DM_D_Base dm_D_Base_UI;
        private MiteDor.UserControls.UI_DM_D_Base_PD dm_D_Base_PD_UI;
        private MiteDor.UserControls.UI_DM_D_ManDown dm_D_ManDown_UI;
        private MiteDor.UserControls.UI_DM_Key dm_Key_UI;
        private MiteDor.UserControls.UI_DM_Key_MD dm_Key_MD_UI;
        private MiteDor.UserControls.UI_DM_DTMF dm_DTMF_UI;
        private MiteDor.UserControls.UI_DM_D_LinkMan dm_D_LinkMan_UI;
        private MiteDor.UserControls.UI_DM_D_RcvGID dm_D_RcvGID_UI;
        private MiteDor.UserControls.UI_DM_D_RcvGID_1 dm_D_RcvGID_1_UI;
        private MiteDor.UserControls.UI_DM_D_ScanList dm_D_ScanList_UI;
        private MiteDor.UserControls.UI_DM_D_StateMess dm_D_StateMess_UI;
        private MiteDor.UserControls.UI_DM_D_PreMess dm_D_PreMess_UI;

        private MiteDor.UserControls.UI_DM_N_Base dm_N_Base_UI;
        private MiteDor.UserControls.UI_DM_N_LinkMan dm_N_LinkMan_UI;
        private MiteDor.UserControls.UI_DM_N_StateMess dm_N_StateMess_UI;
        private MiteDor.UserControls.UI_DM_N_PreMess dm_N_PreMess_UI;

        private MiteDor.UserControls.UI_TM_D_Base tm_D_Base_UI;
        private MiteDor.UserControls.UI_TM_D_LinkMan tm_D_LinkMan_UI;
        private MiteDor.UserControls.UI_TM_D_StateMess tm_D_StateMess_UI;
        private MiteDor.UserControls.UI_TM_D_PreMess tm_D_PreMess_UI;
        private MiteDor.UserControls.UI_TM_D_ManDown tm_D_ManDown_UI;
        private MiteDor.UserControls.UI_TM_Key tm_Key_UI;
        private MiteDor.UserControls.UI_TM_Key_MD tm_Key_MD_UI;
        private MiteDor.UserControls.UI_TM_D_RcvGID tm_D_RcvGID_UI;
        private MiteDor.UserControls.UI_TM_D_RcvGIDLists tm_D_RcvGIDLists_UI;
        private MiteDor.UserControls.UI_TM_N_Base tm_N_Base_UI;
        private MiteDor.UserControls.UI_TM_N_DataSyn tm_N_DataSyn_UI;
        private MiteDor.UserControls.UI_TM_N_StaZone tm_N_StaZone_UI;
        private MiteDor.UserControls.UI_TM_N_LinkMan tm_N_LinkMan_UI;
        private MiteDor.UserControls.UI_TM_N_PreMess tm_N_PreMess_UI;

        private MiteDor.UserControls.UI_TM_T_Base tm_T_Base_UI;
        private MiteDor.UserControls.UI_TM_T_LinkMan tm_T_LinkMan_UI;
        private MiteDor.UserControls.UI_TM_T_StateMess tm_T_StateMess_UI;
        private MiteDor.UserControls.UI_TM_T_PreMess tm_T_PreMess_UI;
        private MiteDor.UserControls.UI_TM_T_Security tm_T_Security_UI;
        private MiteDor.UserControls.UI_TM_T_RcvGID tm_T_RcvGID_UI;
        private MiteDor.UserControls.UI_TM_T_RcvGIDLists tm_T_RcvGIDLists_UI;
        private MiteDor.UserControls.UI_TM_T_ScanSet tm_T_ScanSet_UI;
        private MiteDor.UserControls.UI_TM_T_ScanFixChn tm_T_ScanFixChn_UI;
        private MiteDor.UserControls.UI_TM_T_ScanSegChnLists tm_T_ScanSegChnLists_UI;
        private MiteDor.UserControls.UI_TM_T_RailMark tm_T_RailMark_UI;

        //界面控件
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_File;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_Open;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_Operation;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_ReadPara;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_WritePara;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_Set;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_PortSet;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_About;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_USB;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_COMM;
        /// <summary>
        /// Progress and connection messages are written here in English or Chinese, depending on
        /// xmlDal.e_LangType.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel statusSp_Log;
        /// <summary>
        /// ReadOrWriteUIState_Resume reopens the serial port with this port name and the baud text
        /// in toolSpCbx_Band; the baud text must parse as an int.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolSpCbx_Comm;
        private System.Windows.Forms.ToolStripComboBox toolSpCbx_Band;
        /// <summary>
        /// HIDConnectCallBack swaps this button's icon and text to match the USB connection state.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolSpBtn_Connect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolSpBtn_Open;
        private System.Windows.Forms.ToolStripButton toolSpBtn_Save;
        private System.Windows.Forms.ToolStripButton toolSpBtn_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolSpBtn_ReadPara;
        private System.Windows.Forms.ToolStripButton toolSpBtn_WritePara;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_Spring;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_PhoneInfo;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_Freq;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_PortType;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_Timer;
        private System.Windows.Forms.Timer SysTimer;
        private System.Windows.Forms.Panel Panel_Help;
        private System.Windows.Forms.Panel Panel_Set;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_AddZone;
        private System.Windows.Forms.ToolStripMenuItem 添加区域ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DeleteZone;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除该区域ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DM_DigChn;
        private System.Windows.Forms.ToolStripMenuItem 增加数字信道ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DM_DigChn_Sub;
        private System.Windows.Forms.ToolStripMenuItem 插入数字信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除数字信道ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DM_AnaChn;
        private System.Windows.Forms.ToolStripMenuItem 增加模拟信道ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DM_AnaChn_Sub;
        private System.Windows.Forms.ToolStripMenuItem 插入模拟信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除模拟信道ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DeleteStaZone;
        private System.Windows.Forms.ToolStripMenuItem 删除该站点区域ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_AddStaZone;
        private System.Windows.Forms.ToolStripMenuItem 添加站点区域ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DMR_AddRcvGID;
        private System.Windows.Forms.ToolStripMenuItem 添加组列表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DMR_DelRcvGID;
        private System.Windows.Forms.ToolStripMenuItem 删除组列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_MDriver;
        private System.Windows.Forms.ToolStripButton toolSpBtn_ClonePara;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_Soft_Version;
        private System.Windows.Forms.ToolStripStatusLabel statusSp_DB_Version;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_ClonePara;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_DMR_AddGIDList;
        private System.Windows.Forms.ToolStripMenuItem 添加组群列表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_DMR_DelGIDList;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除组列表ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_AddScanList;
        private System.Windows.Forms.ToolStripMenuItem 添加扫描列表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_DelScanList;
        private System.Windows.Forms.ToolStripMenuItem 删除该扫描列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_PasswordSet;
        private System.Windows.Forms.ToolStripMenuItem MenuSp_UpdateBase;
        private System.Windows.Forms.ToolStripButton toolSpBtn_UpdateBase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_PDT_AddGIDList;
        private System.Windows.Forms.ToolStripMenuItem TM_PDT_AddGIDList;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_PDT_DelGIDList;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 删除组列表ToolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_PDT_AddSegChnList;
        private System.Windows.Forms.ToolStripMenuItem 添加段扫描列表ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_TM_PDT_DelSegChnList;
        private System.Windows.Forms.ToolStripMenuItem 删除段扫描列表ToolStripMenuItem;
        #endregion

        #region 函数重定义
        //进度条
        public void H_SetProgressStep(int stepIndex)
        {
            // Steps come from the port's receive thread; the bar is changed on the window's thread,
            // as Mono's controls corrupt their paint regions when touched from two threads.
            Invoke(SetProgressStep, stepIndex);
        }        

        //信道数序串发送（The string of channel number）
        public void CommonSendData(string cmd)
        {
            // USB goes to the HID sender and MDriver to the motor driver; any other port type,
            // COMM included, falls through to the serial port.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                MdUSB.HIDSendData(cmd);
            }
            else if ((xmlDal.e_PortType == XmlDal.DalPortType.MDriver))
            {
                MdMDriver.MDriverSendData(cmd);
            }
            else
            {
                MdComm.SendCmd(cmd);
            }
        }
        //通用的数据发送函数（The general data sending function)
        public void CommonWriteDataBase(byte[] data, int len)
        {
            // Same routing as CommonSendData; len is passed on unchanged to whichever transport is
            // chosen.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                MdUSB.HIDWriteDataBase(data, len);
            }
            else if ((xmlDal.e_PortType == XmlDal.DalPortType.MDriver))
            {
                MdMDriver.MDriverWriteDataBase(data, len);

            }
            else
            {
                MdComm.WriteDataBase(data, len);
            }
        }
        /// <summary>
        /// Nothing is saved unless ToXmlByDevMEI() returns true; on false only a trace line naming
        /// xmlDal.DevMEI is written, and the file on disk keeps its old content. When
        /// isUseDefaultFile is true, FilePath is ignored.
        /// </summary>
        public void WriteParaToXml(string FilePath, bool isUseDefaultFile)
        {
            if (ToXmlByDevMEI() == true)
            {
                var WriteXMLBegin = string.Format("isUseDefaultFile = {0}, {1}!", isUseDefaultFile, CurrentFilePath);
                cmn_Common.DebugOutput(WriteXMLBegin);

                if (isUseDefaultFile == true)//只写该默认文件，不另存为文件
                {

                    // This overwrites CurrentFilePath. After ReadParaProcess or CloneParaProcess,
                    // that path is default.qtd under RunPath rather than the file the user opened.
                    _Doc.Save(CurrentFilePath);
                    var str = string.Format("CurrentFilePath = {0}!", CurrentFilePath);
                    cmn_Common.DebugOutput(str);
                }
                else //另外保存
                {

                    _Doc.Save(FilePath);
                    var str = string.Format("FilePath = {0}!", FilePath);
                    cmn_Common.DebugOutput(str);
                }
            }
            else
            {
                var str = string.Format("未找到相应设备码:{0},XML写入失败!", xmlDal.DevMEI);
                cmn_Common.DebugOutput(str);
            }
        }
        #endregion

        #region 方法定义
        //确认是否要写/读参数(Run this method to reconfirm Read/Write)
        MidaVel.XmlDal.DalSoftVersionType RWParaCheckSoftVersion()
        {
            // SoftVersionPrc writes P_SoftVersionType when the reply is parsed; the flag is
            // cleared right after sending, and the loop below polls it.
            CommonSendData("AT+QN_SVER?");
            P_SoftVersionType = 0;
            // i holds the starting second and j is re-read on every pass; (j - i + 60) % 60 is the
            // number of whole seconds elapsed, wrapping at the minute. Starting at second 59, j =
            // 0 gives 1 and keeps looping, and j = 1 gives 2 and stops. The wait therefore lasts
            // between just over one and two seconds.
            for (int i = System.DateTime.Now.Second, j = System.DateTime.Now.Second; (j - i + 60) % 60 < 2; j = System.DateTime.Now.Second)
            {
                // The loop spins without sleeping; DoEvents keeps the message queue moving, so the
                // window repaints and calls marshalled from the receive thread can run during the
                // wait.
                Application.DoEvents();
                // Only 1 (Act) and 2 (UnAct) end the wait early; 0 or any other value keeps
                // polling until time runs out.
                if (P_SoftVersionType == 1)
                {
                    return MidaVel.XmlDal.DalSoftVersionType.Act;
                }
                else if (P_SoftVersionType == 2)
                {
                    return MidaVel.XmlDal.DalSoftVersionType.UnAct;
                }
            }
            // A time-out returns UnAct, the same as an explicit UnAct reply, so callers cannot
            // tell the two apart.
            return MidaVel.XmlDal.DalSoftVersionType.UnAct;
        }
        /// <summary>
        /// Uses the same two-second polling pattern as RWParaCheckSoftVersion, but watches
        /// P_PasswordEnType, which PasswordEnPrc sets. Codes 1 to 4 map to Enable, Unable, Fail and
        /// UnSupport.
        /// </summary>
        MidaVel.XmlDal.DalPasswordEnType RWParaCheckPasswordEn()
        {
            CommonSendData("AT+QW_U_EN?");
            P_PasswordEnType = 0;
            for (int i = System.DateTime.Now.Second, j = System.DateTime.Now.Second; (j - i + 60) % 60 < 2; j = System.DateTime.Now.Second)
            {
                Application.DoEvents();
                if (P_PasswordEnType == 1)
                {
                    return MidaVel.XmlDal.DalPasswordEnType.Enable;
                }
                else if (P_PasswordEnType == 2)
                {
                    return MidaVel.XmlDal.DalPasswordEnType.Unable;
                }
                else if (P_PasswordEnType == 3)
                {
                    return MidaVel.XmlDal.DalPasswordEnType.Fail;
                }
                else if (P_PasswordEnType == 4)
                {
                    return MidaVel.XmlDal.DalPasswordEnType.UnSupport;
                }
            }
            // With no reply in time, the result is Unable, not Fail.
            return MidaVel.XmlDal.DalPasswordEnType.Unable;
        }
        private void RWParaCheckPassword()
        {
            // Cleared before the dialog opens. Only EncryptCheckPrc sets it to 1, so once
            // ShowDialog returns it reads 1 only if a successful check reply arrived while the
            // dialog was up.
            P_PassowrdCheckEn = 0;
            formPasswordRW = new FormPasswordRW();
            // The dialog sends its own commands through CommonSendData, so they use whichever
            // transport is selected.
            formPasswordRW.H_FPRW_CommonSendData += CommonSendData;
            formPasswordRW.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks here until the dialog closes, either from EncryptCheckPrc or from
            // the dialog itself.
            formPasswordRW.ShowDialog();
            // CheckFormIsOpen matches on Name, so this cleanup runs only if a form with that name
            // is still listed in Application.OpenForms after the modal loop ends.
            if (CheckFormIsOpen("FormPasswordRW") == true)
            {
                formPasswordRW.timer.Stop();
                formPasswordRW.Close();
            }
        }
        /// <summary>
        /// RWDevMEITOCnt starts at 1, and PreRWParaPrc later overwrites it together with
        /// isRWParaFlg. The AT+SW_IPCM probe goes out before the progress form exists, so an early
        /// reply must not depend on formProgress.
        /// </summary>
        private void RWParaCheckDevCode(MidaVel.XmlDal.DalRWParaType e_RWType)
        {
            var str = "";
            UIConfigFlg = true;
            RWDevMEITOCnt = 1;
            str = "AT+SW_IPCM";
            CommonSendData(str);
            formProgress = new FormProgress();
            // Bound before ShowDialog, because progress steps arrive while the modal loop runs and
            // H_SetProgressStep invokes this delegate.
            SetProgressStep = new SetProgressStepHandle(formProgress.SetProgressStep);
            if (e_RWType == MidaVel.XmlDal.DalRWParaType.WritePara)
            {
                isWritePara = true;
                xmlDal.isCloneProcess = false;
                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    formProgress.Text = "Writing to the device...";
                }
                else
                {
                    formProgress.Text = "写频中，请稍候...";
                }
            }
            else if (e_RWType == MidaVel.XmlDal.DalRWParaType.ReadPara)
            {
                isReadPara = true;
                xmlDal.isCloneProcess = false;
                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    formProgress.Text = "Reading from the device...";
                }
                else
                {
                    formProgress.Text = "读频中，请稍候...";
                }
            }
            else if (e_RWType == MidaVel.XmlDal.DalRWParaType.ClonePara)
            {
                // A clone sets both isCloneProcess and isCloneReading, and CloneParaProcess opens
                // with the same AT+SW_QNDP_H?1 request that a read uses.
                isClonePara = true;
                xmlDal.isCloneProcess = true;
                xmlDal.isCloneReading = true;

                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    formProgress.Text = "Cloning to the device...";
                }
                else
                {
                    formProgress.Text = "克隆中，请稍候...";
                }
            }
            // The call blocks here. The rest of the exchange runs from timers and receive
            // callbacks inside the modal loop, until ReadOrWriteUIState_Resume closes the form.
            formProgress.ShowDialog();//当ShowDialog()方法执行时，创建FormProgress窗口
        }

        #region CommonFuction
        //校验数据
        public void EncryptCheckPrc(int CheckRet)
        {
            // The reply comes on the port's receive thread; the forms are changed on the window's thread.
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the receive thread waits until this body finishes,
                // including any message box the user has to dismiss.
                Invoke((Action<int>)EncryptCheckPrc, CheckRet);
                return;
            }
            // The password form is closed whether or not the check passed; its timer is stopped
            // before Close, and before a refusal is shown, so no time-out follows it.
            if (CheckFormIsOpen("FormPasswordRW"))
            {
                formPasswordRW.timer.Stop();//停止定时器
                formPasswordRW.Close();
            }
            // Only 1 counts as success. Any other value shows the refusal and leaves
            // P_PassowrdCheckEn at the 0 that RWParaCheckPassword set.
            if(CheckRet == 1)
            {
                P_PassowrdCheckEn = 1;
            }
            else
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Password is invalid, prohibit reading and writing!");
                }
                else
                {
                    MessageBox.Show("密码无效，禁止读写频!");
                }
            }
        }

        //校验密码Callback
        public void EncryptSetPrc(int SetRet)
        {
            // Passes the result on to formPasswordSet, which must already be created when this
            // callback runs. The reply comes on the port's receive thread, so it runs on the window's thread.
            Invoke((Action<int>)formPasswordSet.EncryptSetPro, SetRet);
        }


        //设备信息回传Callback
        public void SoftVersionPrc(int EnRet)
        {
            // This is the only write the RWParaCheckSoftVersion wait reacts to; it touches no
            // control, so it needs no Invoke.
            P_SoftVersionType = EnRet;
        }
        //Callback function
        public void PasswordEnPrc(int EnRet)
        {
            // Codes 1 to 4 end the RWParaCheckPasswordEn wait; any other value leaves it polling.
            P_PasswordEnType = EnRet;
        }
        public void PreRWParaPrc(int rwdevmeitocnt, bool isrwparaflg)
        {
            // This only stores the values; whatever polls RWDevMEITOCnt and isRWParaFlg acts on
            // them.
            RWDevMEITOCnt = rwdevmeitocnt;
            isRWParaFlg = isrwparaflg;
        }
        public void OperationProc_W(int WFTimeOut, bool isShowWriteOK, bool isUIResume)
        {
            // Stores the write time-out count and the two completion flags; no control is touched
            // here.
            WriteTO_Count = WFTimeOut;
            ShowWriteOKFlg = isShowWriteOK;
            UIResumeFlg = isUIResume;
        }
        public void OperationProc_R(int RFTimeOut, bool isShowReadOK)
        {
            // ReadTO_Count is always updated. The finishing steps below run only when isShowReadOK
            // is true; otherwise ShowReadOKFlg and UIResumeFlg stay as they were.
            ReadTO_Count = RFTimeOut;
            if (isShowReadOK == true)
            {
                // This runs before _Doc is handed to dalWRProcess.
                CreateG729VoiceData();
                //将读取的参数内容更新到全局变量
                dalWRProcess.UpdateData(_Doc);
                //数字信道组被写入导致位置乱序，这里要更正下位置
                dalWRProcess.Update_DM_ChnGroup_All();

                // The receive-group updates run after UpdateData, so they work on the data just
                // loaded from _Doc.
                dalWRProcess.Update_TM_DMR_RcvGID_All();
                dalWRProcess.Update_TM_DMR_RcvGIDLists_All();
                dalWRProcess.Update_TM_PDT_RcvGID_All();
                dalWRProcess.Update_TM_PDT_RcvGIDLists_All();
                //2018-6-7 初始化参数
                dalWRProcess.InitParameterAll();
                //2018-6-7 初始化频偏
                xmlDal.Freq_Offset = "0.000000";
                //刷新界面
                TreeRefreshFlg = true;
                // The save uses isUseDefaultFile = true with an empty FilePath, so the result goes
                // to CurrentFilePath, which ReadParaProcess or CloneParaProcess pointed at
                // default.qtd. It happens before the two flags are set, so code that polls them
                // finds the file already written.
                WriteParaToXml("", true);
                ShowReadOKFlg = true;
                UIResumeFlg = true;
            }
        }
        public void OperationProc_C(int CTimeOut, bool isShowCloneOK, bool isUIResume)
        {
            // Same pattern as OperationProc_W, with the clone counter and flags.
            CloneTO_Count = CTimeOut;
            ShowCloneOKFlg = isShowCloneOK;
            UIResumeFlg = isUIResume;
        }
        #endregion

        #region UIConfigProcessBegin
        private void WriteParaProcess()
        {
            var str = "";
            // The timer is started and its counter zeroed before the header command goes out, so
            // the time-out count covers the whole write.
            Write1024Timer.Start();
            WriteTO_Count = 0;
            UIConfigFlg = true;
            //Update!            
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                statusSp_Log.Text = "The parameter is being written, please wait...";
            }
            else
            {
                statusSp_Log.Text = "正在写频，请等待...";
            }

            if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
            {
                // Each transport's flash init runs before the length check below, which reads
                // xmlDal.DalFlashOutBuff. For a port type outside these three, the buffer stays as
                // it was.
                MdComm.COMM_FlashParaInit();
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                MdUSB.USB_FlashParaInit();
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
            {
                MdMDriver.MDriver_FlashParaInit();
            }
            // This is a ceiling division for the packet count. With a 10-byte buffer and a pack
            // size of 4, 10 % 4 != 0, so 10 / 4 + 1 = 3 packets are announced. An empty buffer
            // gives 0.
            if (xmlDal.DalFlashOutBuff.Length % MidaVel.XmlDal.CMN_WRITEPACK_SIZE == 0)
            {
                // Concatenating (byte)1 yields the digit 1, so the command reads like
                // "AT+SW_WNDP_H=1,3".
                str = "AT+SW_WNDP_H=" + (byte)1 + "," + (xmlDal.DalFlashOutBuff.Length / MidaVel.XmlDal.CMN_WRITEPACK_SIZE);
            }
            else
            {
                str = "AT+SW_WNDP_H=" + (byte)1 + "," + (xmlDal.DalFlashOutBuff.Length / MidaVel.XmlDal.CMN_WRITEPACK_SIZE + 1);                 
            }
            // Only the header is sent here; the data packets follow later from the exchange driven
            // by replies and the write timer.
            CommonSendData(str);
        }

        private void ReadParaProcess()
        {
            var str = "";
            Read1024Timer.Start();
            ReadTO_Count = 0;
            UIConfigFlg = true;
            // RepeatRWCnt is reset so that retries from an earlier exchange do not count against
            // this read.
            xmlDal.RepeatRWCnt = 0;
            // Whatever page was in Panel2 is removed, and only start_Up_UI remains while the read
            // runs.
            splitContainer.Panel2.Controls.Clear();
            splitContainer.Panel2.Controls.Add(start_Up_UI);
            start_Up_UI.Dock = DockStyle.Fill;

            // Redirecting CurrentFilePath makes the later WriteParaToXml("", true) in
            // OperationProc_R save the read result to this file under RunPath.
            CurrentFilePath = RunPath + "\\DefaultFile\\default.qtd";//临时文件
            //updata!   
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                statusSp_Log.Text = "The parameter is being read, please wait...";
            }
            else
            {
                statusSp_Log.Text = "正在读频，请等待...";
            }
            // Reading always starts at block 1 (Flash_DevPara), whatever was selected before.
            xmlDal.e_CfgType = XmlDal.DalCfgType.Flash_DevPara;

            // The resulting text is "AT+SW_QNDP_H?1".
            str = "AT+SW_QNDP_H?" + (byte)1;
            CommonSendData(str);
        }

        private void CloneParaProcess()
        {
            var str = "";
            // Differs from ReadParaProcess only in the timer, the counter and the status text; the
            // device exchange starts the same way.
            Clone1024Timer.Start();
            CloneTO_Count = 0;
            UIConfigFlg = true;
            xmlDal.RepeatRWCnt = 0;
            splitContainer.Panel2.Controls.Clear();
            splitContainer.Panel2.Controls.Add(start_Up_UI);
            start_Up_UI.Dock = DockStyle.Fill;

            CurrentFilePath = RunPath + "\\DefaultFile\\default.qtd";//临时文件
            //updata!   
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                statusSp_Log.Text = "The parameter is being clone, please wait...";
            }
            else
            {
                statusSp_Log.Text = "正在克隆，请等待...";
            }
            // A clone starts from the same first block as a read.
            xmlDal.e_CfgType = XmlDal.DalCfgType.Flash_DevPara;

            str = "AT+SW_QNDP_H?" + (byte)1;
            CommonSendData(str);
        }

        /// <summary>
        /// Only sets UIConfigFlg and the two texts; it sends nothing and does not show
        /// formProgress, which must already be created.
        /// </summary>
        private void UpdateBaseProcess()
        {
            UIConfigFlg = true;
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                statusSp_Log.Text = "The parameter is being updating, please wait...";
                formProgress.Text = "Updating base, please wait...";
            }
            else
            {
                statusSp_Log.Text = "请等待...";
                formProgress.Text = "请稍候...";
            }
        }

        private void ReadOrWriteUIState_Config()
        {
            // The same five Enabled properties are turned back on in ReadOrWriteUIState_Resume, so
            // each call here needs that call to follow.
            this.Enabled = false;
            toolSpBtn_WritePara.Enabled = false;
            toolSpBtn_ReadPara.Enabled = false;
            toolSpBtn_Connect.Enabled = false;
            toolSpBtn_ClonePara.Enabled = false;
        }

        private void ReadOrWriteUIState_Resume()
        {
            // Closing the progress form ends the ShowDialog in RWParaCheckDevCode, and control
            // returns there.
            if (CheckFormIsOpen("FormProgress") == true)
            {
                formProgress.Close();
            }
            this.Enabled = true;
            toolSpBtn_WritePara.Enabled = true;
            toolSpBtn_ReadPara.Enabled = true;
            toolSpBtn_Connect.Enabled = true;
            toolSpBtn_ClonePara.Enabled = true;
            
            if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
            {
                // The serial port is always closed. It is reopened with the current combo box
                // values only when a port name is selected; with an empty name it stays closed.
                MdComm.Close();
                if (toolSpCbx_Comm.Text != "")
                {
                    MdComm.PortName = toolSpCbx_Comm.Text;
                    MdComm.BaudRate = Convert.ToInt32(toolSpCbx_Band.Text);
                    // DTR and RTS are set before Open, so the port opens with both lines off.
                    MdComm.DtrEnable = false;               //默认禁能
                    MdComm.RtsEnable = false;               //默认禁能
                    MdComm.Open();
                }
            }           
        }

        //检查窗口是否已打开
        private bool CheckFormIsOpen(string Forms)
        {
            // This is a linear search of Application.OpenForms by the Name property, not the
            // window title. The first match returns true, and no match returns false.
            bool isOpen = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == Forms)
                {
                    isOpen = true;
                    break;
                }
            }
            return isOpen;
        }

        //检查端口是否已连接
        private bool PortIsOpen()
        {
            bool isOpen = false;
            // Each transport uses its own test: USB counts as connected when ConnectState() is 1,
            // the motor driver when it is 2, and serial when IsOpen() is true. Any other port type
            // gives false.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                if (MdUSB.ConnectState() == 1)
                {
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                }
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
            {
                if (MdComm.IsOpen())
                {
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                }
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
            {
                if (MdMDriver.ConnectState() == 2)
                {
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                }
            }
            return isOpen;
        }

        //USB连接状态Callback
        private void HIDConnectCallBack()
        {
            // Acts only when USB is the selected port and does nothing for other port types. It
            // sets control properties directly with no Invoke, so it has to run on the window's
            // thread.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                // Uses the same connected code, 1, that PortIsOpen checks for USB.
                if (MdUSB.ConnectState() == 1)
                {
                    // The icon path is built from Environment.CurrentDirectory, so it depends on
                    // the process's working directory, not RunPath; Image.FromFile throws if the
                    // file is not there.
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
        #endregion
    }
}
