/*
 * Serializes the settings held in xmlMdWriteData into fixed-layout byte images, one method per
 * block: roaming lists, alarms, phone call, HDC1200, DMR base settings, encryption keys, receive
 * GID lists, contacts, status messages and preset messages. Each method replaces the shared
 * DalFlashOutBuff with a fresh zero-filled array two bytes shorter than its size constant. It then
 * moves a cursor i through that array, writing counts, single-byte settings, and multi-byte
 * numbers high byte first. Text and key fields go to FlashOutBuff_16_Init with the current offset,
 * and the caller then moves i past the field width itself. Reserved bytes and unused slots are
 * skipped rather than written, so they stay zero. Every method overwrites the same buffer, so
 * whatever consumes a block must read DalFlashOutBuff before the next of these methods runs.
 */
using System;
using System.Text;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {

        #region DP写FLASH函数
        /// <summary>
        /// 写Flash 漫游数据区数据
        /// </summary>
        public void Flash_DM_RoamListGroup_Init()
        {
            // i is the write cursor into DalFlashOutBuff, and each field moves it by exactly its
            // width, so the order of the statements below is the block layout.
            int i = 0;
            byte[] bTranBuff = new byte[4];
            // A new array replaces any earlier block in the shared buffer and starts all zero,
            // which is why reserved bytes can be skipped with i += n instead of being written.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ROAMLIST_SIZE - 2];
            //==============漫游组数据块初始化==========

            //========漫游个数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_RoamListGroup_Structs.RoamListNum;

            // Each roam entry is 16 + 2 + 1 + 2 × DM_ROAMLISTGROUP_LEN + 1 + 2 + 10 bytes wide as
            // long as ChnNum does not exceed DM_ROAMLISTGROUP_LEN. Slots from RoamListNum upward
            // are never written and stay zero.
            for (int j = 0; j < xmlMdWriteData.D_DM_RoamListGroup_Structs.RoamListNum; j++)
            {
                XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct temp = new XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct();
                temp = xmlMdWriteData.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs[j];
                //============漫游名称初始化
                FlashOutBuff_16_Init(temp.Name, i);
                // FlashOutBuff_16_Init receives only the start offset, so the cursor is moved past
                // the 16-byte name field here.
                i += 16;
                //============漫游当前信道
                bTranBuff = BitConverter.GetBytes(temp.CurChn);
                // Only the two low-order bytes of CurChn are stored, high byte first on a
                // little-endian host; CurChn = 0x0102 gives 0x01 then 0x02.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                // ChnNum precedes the channel list so a reader knows how many of the fixed channel
                // slots hold data.
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.ChnNum;
                //==========漫游信道列表初始化
                for (int k = 0; k < temp.ChnNum; k++)
                {
                    // Each channel number takes two bytes in the same high-then-low order as
                    // CurChn.
                    bTranBuff = BitConverter.GetBytes(temp.ChnLists[k]);
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                }
                // The array is already zero, so what this loop achieves is moving i past the
                // unused slots. With DM_ROAMLISTGROUP_LEN at 8 and ChnNum at 3, five slots (10
                // bytes) are passed, and every entry ends at the same width.
                for (int k = temp.ChnNum; k < XmlDal.DM_ROAMLISTGROUP_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
                //==========漫游位控制初始化
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.isBitCtrl;
                //==========冗余数据
                //====漫游RSSI阈值
                bTranBuff = BitConverter.GetBytes(temp.RSSIThreshold);
                // RSSIThreshold is also stored high byte first in two bytes, and ten reserved zero
                // bytes then close the entry.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                //10冗余罗位
                i += 10;
            }
        }

        /// <summary>
        /// 报警组数据写Flash
        /// </summary>
        public void Flash_DM_AlarmGroup_Init()
        {
            // The alarm block opens with a 20-byte header: ten setting bytes followed by ten
            // reserved bytes.
            int i = 0;
            byte[] bTranBuff = new byte[4];
            // Nothing here checks the counts against the block size. Entries that would run past
            // DM_ALM_SIZE - 2 raise IndexOutOfRangeException on the array write.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ALM_SIZE - 2];
            //===========孤单作业数据块
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.isAloneWork;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkStartTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkRemindTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkOperation;
            //==========开机情况
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.isGround;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundStartTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundStopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundPreTime;
            //============两类报警的数量
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_Alarm_Structs.AnaEmListNum;
            //=========冗余数据
            i += 10;
            //========数字报警数据块的序列初始化

            int j = 0;
            // Each digital entry is 35 bytes: a 16-byte name, 1 mode byte, 1 bit-control byte, a
            // 2-byte jump channel, five 1-byte counts and hold times, and 10 reserved bytes.
            for (; j < xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum; j++)
            {
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct temp = new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct();
                temp = xmlMdWriteData.D_DM_Alarm_Structs.D_DM_ALM_DigEm_Structs[j];
                //==========报警名字初始化
                FlashOutBuff_16_Init(temp.Name, i);
                i += 16;
                //==========位报警模式
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.BitAlarmMode;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.isBitCtrl;
                //=========转换通道
                bTranBuff = BitConverter.GetBytes(temp.AlarmJumpChn);
                // Only the two low-order bytes of AlarmJumpChn are kept, high byte first.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                //=========响应信令发送次数
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.UnPoliteTxCnt;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.PoliteTxCnt;
                //=========发起、报警呼叫信令个数
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmCallCnt;
                //=========发起、呼叫的保持时间
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmCallHoldTime;
                //========报警接收通话保持时间
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.RcvHoldTime;
                //===========预留字节
                i += 10;
            }

            //===========数字报警剩余部分的写入，节省时间
            for (int w = xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum; w < XmlDal.DM_ALM_DIGEM_LEN; w++)
            {
                // Unfilled digital slots are passed at 35 bytes each, the same width as a written
                // entry. Provided DigEmListNum does not exceed DM_ALM_DIGEM_LEN, the analog list
                // therefore begins at 20 + 35 × DM_ALM_DIGEM_LEN. For example, with two entries
                // and a capacity of 4, i goes from 20 to 90 after the writes and then to 160.
                i += 35;
            }

            //==========模拟报警列表初始化
            j = 0;
            // Each analog entry is 40 bytes: a 16-byte name, three 1-byte mode fields, two 2-byte
            // values, seven 1-byte counts and hold times, and 10 reserved bytes. Unused analog
            // slots are not passed because nothing follows them in this block.
            for (; j < xmlMdWriteData.D_DM_Alarm_Structs.AnaEmListNum; j++)
            {
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct temp = new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct();
                temp = xmlMdWriteData.D_DM_Alarm_Structs.D_DM_ALM_AnaEm_Structs[j];
                //=========报警列表名字
                FlashOutBuff_16_Init(temp.Name, i);
                i += 16;
                //==========报警模式、类型
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.BitAlarmMode;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.BitAlarmCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.isBitCtrl;
                //=========HDC报警号
                bTranBuff = BitConverter.GetBytes(temp.HDCAlarmID);
                // HDCAlarmID and AlarmJumpChn each take two bytes, high byte first.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                //========跳转通道
                bTranBuff = BitConverter.GetBytes(temp.AlarmJumpChn);
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                //========礼貌类相应信令发送次数
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.UnPoliteTxCnt;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.PoliteTxCnt;
                //=========发起、呼叫的个数
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmCallCnt;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmAlarmCnt;
                //========发起、呼叫的通话保持时间
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmAlarmHoldTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.EmCallHoldTime;
                //==========接收端口通话保持时间
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.RcvHoldTime;
                //=========冗余数据
                i += 10;
            }
        }

        /// <summary>
        /// 模拟座机数据初始化
        /// </summary>
        public void Flash_DM_PhoneCallGroup_Init()
        {
            int i = 0;
            byte[] bTranBuff = new byte[4];
            // Only the zero-filled buffer is produced. The cursor move below writes nothing, so
            // this block is left as DM_PHONECALL_SIZE - 2 zero bytes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_PHONECALL_SIZE - 2];
           
            i += 100;
        }

        /// <summary>
        /// HDC1200数据初始化
        /// </summary>
        public void Flash_DM_HDC1200Group_Init()
        {
            int i = 0;
            byte[] bTranBuff = new byte[4];
            // As with the phone block, the HDC1200 image stays entirely zero, because moving i by
            // 100 stores no bytes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_HDC1200_SIZE - 2];
            
            i += 100;
        }

        //DMR基本配置信息初始化
        public void Flash_DM_DMR_Base_Init()
        {
            // The base settings fill offsets 0–106 in sequence. The 78 reserved bytes at the end
            // then bring the cursor to 185.
            int i = 0;
            byte[] bTranBuff = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_BASE_SIZE - 2];
            // Local_ID and SOS_ID each take four bytes, most significant first on a little-endian
            // host; 0x00012345 becomes 00 01 23 45 at offsets 0–3. Each ===== label in this method
            // sits after the write it names.
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            //===========本机号
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            //==================SOS号码
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_DMR_Base_Structs.AirAuthSecretKey, i);
            // AirAuthSecretKey is passed to the helper at offset 8 and given a 32-byte field, so
            // the next value starts at offset 40.
            i += 32;
            //==========级联密码
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.SendPreCarrierTime);
            // SendPreCarrierTime fills offsets 40–41. The four hold and sleep times that follow
            // are single bytes at offsets 42–45.
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            //===========发射预载波时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GroupHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.SingleHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.EmHoldTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.SleepTime_RD;
            //===========各种通话的保持时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.WakeFaleRetranCnt;
            //==============唤醒失败后的重传次数
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.WakeWaitTime);
            // WakeWaitTime and AckWaitDelayTime are two-byte values at offsets 47–48 and 49–50.
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            //===========唤醒等待时间
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.AckWaitDelayTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.MonitorHoldTime;
            //==============监听保持时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.DataTransType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRcvVoiceSendGPS;
            //=============接收语音时停止发送GPS
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigMode;
            //=============TestSig模式
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigHoldTime);
            // TestSigHoldTime and TestSigInterval take two bytes each, at offsets 55–56 and 57–58.
            // Every field from offset 59 through 88 is a single-byte switch or mode.
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            //--============TestSig保持时间
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigInterval);
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isQuickAct_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMORMode_RD;
            //==============快速作战开关
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEnhanceCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAlternateEcho;
            //==============加通话开关和跨频段回络控制开关
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrlAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMonitor;
            //===========遥控、监听开关
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMonitorAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEmMonitor;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isCallTipOn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isPhoneCheck;
            //===========监听认证、紧急监听、提示音、电话检查
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isSingleCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGroupCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMissCallEcho;
            //============单呼开关、组呼开关、未接回音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isWirelessSet;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isWirelessSetAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isSingleReCallAll;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isDataPrio;
            //=========无线调整开关、认证、单呼暂停开关、数据优先开关
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrlPrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAllCallPrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isNoEncryptForbid;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEncryptRcvOnly;
            //=========遥控优先开关、全呼优先开关、禁调加密、仅接收加密
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isIncludeSendCallGroupLinkman;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAnyCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.DisplayMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSwitch;
            //==============GPS开关           
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithVoice;//GPS发射启动方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithRange;
            bTranBuff = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.GpsReportFreq);
            // GpsReportFreq is the only four-byte value after the two IDs. It is stored most
            // significant first at offsets 89–92.
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GpsPopRange;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.RecallTime;
            //=============重呼间隔
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GPSReportType;//GPS发射数据模式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGPSRang;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.AdHoc_Net_isEnable;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num;
            // The trailing reserved bytes are not written, so they stay zero from the allocation.
            i += 78;//保留78个字节    
        }

        /// <summary>
        ///  DMR加密列表数据
        /// </summary>
        public void Flash_DM_DMR_EncryptGroup_Init()
        {
            // The encryption block is a 5-byte header followed by 82-byte entries: a 1-byte ID, a
            // 16-byte name, a 1-byte length type and a 64-byte key field.
            int i = 0;
            byte[] bTranBuff = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_ENCRYPTGROUP_SIZE - 2];
           
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isEncrypt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_10;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_32;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_64;
            // ListNum sits at offset 4 and bounds the loop. Slots after it are not written.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.ListNum;
            //====加密个数
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.ListNum; j++)
            {
                XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct temp = new XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct();
                temp = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.D_DM_DMR_Encrypt_Structs[j];
                //==============加密ID为1字节
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.ID;
                //=========加密名称
                FlashOutBuff_16_Init(temp.Name, i);
                i += 16;
                //==========加密模式
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.LenType;
                // Key goes through the same helper as the names, but the cursor then moves 64
                // bytes, the width of the key field.
                FlashOutBuff_16_Init(temp.Key, i);
                i += 64;
            }
        }

        /// <summary>
        /// DMR接收GID列表数据初始化
        /// </summary>
        public void Flash_DM_DMR_RcvGIDListGroup_Init()
        {
            // The receive GID block has two header bytes. Each list then holds a 16-byte name, a
            // 2-byte current index, a 1-byte count, 4 × DM_DMR_RCVGID_LISTDATA_LEN ID bytes and 10
            // reserved bytes.
            int i = 0;
            byte[] bTranBuff = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_RCVGID_SIZE - 2];
            //==============DMR接收GID组数据块初始化==========

            //========总表个数,当前使用哪个表
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.CurrGIDList;

            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; j++)
            {
                XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct temp = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();
                temp = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[j];
                //============接收GID列表名称初始化
                FlashOutBuff_16_Init(temp.Name, i);
                i += 16;
                //============当前使用的GID序列
                bTranBuff = BitConverter.GetBytes(temp.CurList);
                // CurList keeps only its two low-order bytes, high byte first.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.ListNum;
                //==========接收GID列表初始化
                for (int k = 0; k < temp.ListNum; k++)
                {
                    // Each group ID is four bytes, most significant first on a little-endian host,
                    // in the same order as Local_ID in the base block.
                    bTranBuff = BitConverter.GetBytes(temp.ListData[k]);
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[3];
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[2];
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                }
                // Unused ID slots move i four bytes each, so the next list starts at a fixed
                // offset. When ListNum equals the capacity, this loop does not run.
                for (int k = temp.ListNum; k < XmlDal.DM_DMR_RCVGID_LISTDATA_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
                //==========冗余初始化
                i += 10;   
            }
        }

        /// <summary>
        /// DMR ID列表数据初始化
        /// </summary>
        public void Flash_DM_DMR_IDGroup_Init()
        {
            int i = 0;
            byte[] bTranBuff = new byte[4];
            // The contact block is a count byte followed by entries of 4 + DM_DMR_IDNAME_LEN + 2
            // bytes, with no reserved bytes between entries.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_IDGROUP_SIZE - 2];
           
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_IDGroup_Structs.LinkManNum;
            //===========联系人ID个数
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_IDGroup_Structs.LinkManNum; j++)
            {
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct temp = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                temp = xmlMdWriteData.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[j];
                //============ID号
                bTranBuff = BitConverter.GetBytes(temp.IDNumber);
                // IDNumber opens each entry as four bytes, high byte first.
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bTranBuff[0];
                //=========联系人名称
                FlashOutBuff_16_Init(temp.IDName, i);
                // The name width comes from DM_DMR_IDNAME_LEN rather than the literal 16 that the
                // other blocks use for names.
                i += XmlDal.DM_DMR_IDNAME_LEN;
                //==========联系人类型
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.IDReserve;
            }

        }

        /// <summary>
        /// DMR状态短信数据初始化
        /// </summary>
        public void Flash_DM_DMR_StateSmGroup_Init()
        {
            int i = 0;
            // The status-message block has three parts. It holds the count, then an index table of
            // DM_DMR_S_SMGROUP_LEN one-byte values, then one record per message made of a length
            // byte and DM_DMR_S_STATE_LEN data bytes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_STATESMGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum;//实际个数
            //=========状态短信内容列表初始化
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateLists[j];
            }
            // Padding the table to its full length fixes where the message records start, at
            // offset 1 + DM_DMR_S_SMGROUP_LEN, whatever StateSmNum is.
            for (int j = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j < XmlDal.DM_DMR_S_SMGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }
            //=========状态短信内容初始化
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j++)
            {
                // This second pass walks the same StateSmNum messages, so table byte j and record
                // j refer to the same index.
                XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct temp = new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct();
                temp = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs[j];
                //==================数据长度
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.DataLen;
                //=======状态短信内容
                FlashOutBuff_16_Init(temp.Data, i);
                // The cursor moves by the full field width rather than by DataLen, so every record
                // has the same size.
                i += XmlDal.DM_DMR_S_STATE_LEN;

            }
        }

        /// <summary>
        /// DMR预编辑短信数据初始化
        /// </summary>
        public void Flash_DM_DMR_PreSmGroup_Init()
        {
            int i = 0;
            // Preset messages use the same record form without an index table: one count byte,
            // then for each message a length byte and DM_DMR_P_PRE_LEN data bytes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_PRESMGROUP_SIZE - 2];
           
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.PreSmNum;
            //===========预编辑短信实际个数
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct temp = new XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct();
                temp = xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs[j];
                //==================数据长度
                xmlMdWriteData.DalFlashOutBuff[i++] = temp.DataLen;
                //=========预编辑短信内容
                FlashOutBuff_16_Init(temp.Data, i);
                // As with status messages, DataLen is stored, but the record width stays
                // DM_DMR_P_PRE_LEN.
                i += XmlDal.DM_DMR_P_PRE_LEN;

            }
        }
        #endregion
    }
}
