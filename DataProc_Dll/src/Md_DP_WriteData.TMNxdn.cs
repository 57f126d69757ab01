/*
 * Serialises the radio configuration held on xmlMdWriteData into fixed-layout byte images, one
 * block per method. Each method replaces the shared DalFlashOutBuff with a new array sized from an
 * XmlDal constant minus two, then writes fields in a fixed order at a running offset i. Multi-byte
 * values are written by reversing their BitConverter bytes, so on a little-endian host they are
 * stored most significant byte first. Some methods write a leading count byte, and that count
 * drives the loop that writes the entries after it. Any byte the code skips keeps the zero it was
 * allocated with. Every call overwrites DalFlashOutBuff, so the previous block must be consumed
 * before the next method runs.
 */
using System;
using System.Text;

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Builds the base-group block, but fills only the encryption bytes, a zeroed GPIO area and
        /// 32 key-function bytes. All other sections are reserved by advancing the offset over
        /// them.
        /// </summary>
        public void Flash_TM_BaseGroupBuf_Init()
        {
            // Running write offset; every i++ moves one byte forward and every i += skips a
            // reserved range.
            int i = 0;

            // A new byte array is zero-filled, which is why skipped ranges end up as zeros without
            // explicit writes. The block is two bytes shorter than TM_BASE_SIZE.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_BASE_SIZE - 2];

            /* 设备基本配置 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
            // isEncrypt sits at offset 0 and EncryptList at offset 1.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList;
            // Jumps from offset 2 to offset 300, leaving bytes 2..299 at zero. The unnumbered skip
            // of 200 below then places the GPIO area at offset 500.
            i += 298;
            
            /* 信道配置 */
            i += 200;

            /* 电台电台GPIO配置 (TM8000A、TM8400H 无此功能) */
            for (int j = 0; j < XmlDal.D_TM_BaseGroupBuf_Struct.TM_OP_GPIOPORTS_SIZE; j++)
            {
                // The five zero writes per port only matter because they advance i, since the
                // array is already zero. With a hypothetical four ports, the GPIO area would cover
                // 500..519 and the key bytes would start at 520.
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            /* 按键功能 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime;               /* 基本-长按时长 */
            // The key area starts at 500 + 5 × TM_OP_GPIOPORTS_SIZE. LongPressTime is at that
            // offset and this byte is one past it.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime;         /* 基本-长按退出应急时长 功能无效 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.DefaultKeyRespond;           /* 基本-默认按键反应 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.OptionKnob;                  /* OP 配置-Option 旋钮 */

            // The nine short-press bytes follow in the order TK, P1..P6, SK1, SK2. Inserting or
            // reordering a line here shifts every later key byte in the flash layout.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK;               /* PC 短按-上方侧键 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P1;               /* PC 短按-P1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P2;               /* PC 短按-P2 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P3;               /* PC 短按-P3 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P4;               /* PC 短按-P4 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P5;               /* PC 短按-P5 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P6;               /* PC 短按-P6 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1;              /* PC 短按-侧键 1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2;              /* PC 短按-侧键 2 */

            // The five OP short-press bytes come right after the nine plain short-press bytes, in
            // the order TK, P1..P4.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_TK;            /* PC - OP 短按-上方侧键 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P1;            /* PC - OP 短按-P1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P2;            /* PC - OP 短按-P2 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P3;            /* PC - OP 短按-P3 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P4;            /* PC - OP 短按- P4 */

            // The nine long-press bytes repeat the short-press button order, so the same button
            // sits at the same relative position in each group.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK;              /* PC 长按-上方侧键 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P1;              /* PC 长按-P1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P2;              /* PC 长按-P2 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P3;              /* PC 长按-P3 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P4;              /* PC 长按-P4 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P5;              /* PC 长按-P5 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P6;              /* PC 长按-P6 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1;             /* PC 长按-侧键 1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2;             /* PC 长按-侧键 2 */

            // These five OP long-press bytes close the key area, which totals 4 + 9 + 5 + 9 + 5 =
            // 32 bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_TK;           /* PC 长按 - OP -上方侧键 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P1;           /* PC 长按 - OP -P1 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P2;           /* PC 长按 - OP -P2 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P3;           /* PC 长按 - OP -P3 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P4;           /* PC 长按 - OP -P4 */

            // From here to the end of the method the offset only advances and nothing is written.
            // The combination-key range and every later section therefore stay all zero in the
            // buffer.
            i += 50;            /* PC 组合按键 8 */

            /* 语音通话 */
            i += 300;
            
            /* 短信功能 */
            i += 300;

            /* 车况定位 路况 */
            i += 300;

            /* 功呼设置 */
            i += 300;

            /* NXDN设置 */
            i += 300;
            
            /* 摩托罗拉 */
            i += 300;

            /* 国产 */
            i += 300;

            /* 更多功能 */
            i += 300;
        }

        /* 保存NXDN基本配置参数-重构 */
        public void Flash_TM_NXDN_Base_Init_Clone()
        {
            // Running write offset into the NXDN base block.
            int i = 0;
            // Scratch holder for BitConverter output. Each GetBytes call below replaces it with a
            // new array.
            byte[] my_byte = new byte[4];

            // Fresh zeroed buffer two bytes shorter than TM_NXDN_BASE_SIZE. The scan-list gap, the
            // padding and unused group slots rely on this zero fill.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_BASE_SIZE - 2];

            // Only Local_ID is read from D_TM_NXDN_Base_Structs_Clone. Every other field in this
            // method comes from D_TM_NXDN_Base_Structs, so the output matches
            // Flash_TM_NXDN_Base_Init except for these first four bytes.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs_Clone.Local_ID);                     /* 本机ID */
            // Bytes 3, 2, 1, 0 of the BitConverter result are written in that order. On a
            // little-endian host, a value of 0x00012345 becomes 00 01 23 45 at offsets 0..3.
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            // PTT_ID fills offsets 4..7 in the same byte order, SOS_ID fills 8..11 and
            // DefaultGrp_ID fills 12..15.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.PTT_ID);                              /* ptt id */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.SOS_ID);                              /* sos id */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.DefaultGrp_ID);                       /* 默认组号 */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            // Nineteen single-byte settings follow in a fixed order, HoldSigMarkTime through
            // DisplayMode, occupying offsets 16..34.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkTime;                /* 锁定时间 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkRSSI;                /* 锁定门限 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.VoteRSSI;                       /* 表决门限 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.FastScanTimeOut;               /* 快扫描定时器 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.SlowScanTimeOut;               /* 慢扫描定时器 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.RoamJudgeCount;                 /* 漫游判决次数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSwitch;                      /* GPS发送总开关 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithTime;                /* 定时发送 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithRange;               /* 定位发送 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithVoice;               /* 语音捎带 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithNorMess;             /* 普通短消息带发GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithStaMess;             /* 状态短消息带发GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithSOSCall;             /* SOS呼叫捎带GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopRange;                    /* 位置移动范围偏差值 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.PowerLevel;                     /* 电台发射功率 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.LimitBanDial;                   /* 限制拨号方案  */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.NoOperTimeOut;                  /* 无操作超时时间 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.DisplayMode;                    /* 显示风格 */

            // Offset 35 is always written as 0 here, whatever the source struct holds.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;                                                                   /*背光时间，主控计算 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.CallIDEchoType;                 /* 通话ID回显设置 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.isOptiLogin_TM;                 /* OPTI登录设置 */
            // Offsets 36..41 hold the next six bytes. ScanListChnNum (offset 38) and GroupListNum
            // (offset 39) are also the loop limits for the scan and group lists written further
            // down, so the stored counts always match the entries written.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum;                 /* 扫描通道表包含通道个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum;                   /* 组号列表个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListType;                   /* 扫描列表类型 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportSerial;                /*定位上报串口 */

            // GpsReportFreq occupies offsets 42..45 in the same reversed byte order, leaving i at
            // 46.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportFreq);                       /*定位上报网络FREQ */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];
            
            // Moves from offset 46 to 140, where the scan list begins; bytes 46..139 stay zero.
            i += 94;

            /* NXDN 基本配置-扫描列表 */
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                // Each scan entry is three bytes: number, type and switch. The count must not
                // exceed the length of D_TM_Scan_Structs, or the indexing throws.
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct my_d_tm_scan_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
                my_d_tm_scan_struct = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanNum;                                     /* 扫描通道号 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanType;                                    /* 扫描类型 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanSwitch;                                  /* 扫描开关 */
            }

            // Pads the scan list with three zero bytes per unused slot up to TM_NXDN_SCAN_LEN
            // entries, keeping the group list at a fixed offset of 140 + 3 × TM_NXDN_SCAN_LEN. If
            // ScanListChnNum is larger than that length this loop does not run, and the group list
            // starts later instead.
            for (int k = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; k < XmlDal.TM_NXDN_SCAN_LEN; k++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            /* NXDN 基本配置-组号列表 */
            for (int l = 0; l < xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum; l++)
            {
                // Each group entry is a four-byte Group_ID. Slots past GroupListNum are not padded
                // explicitly and keep their zero fill.
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct my_d_tm_group_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
                my_d_tm_group_struct = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs[l];

                // Reversed BitConverter bytes again; on a little-endian host a Group_ID of
                // 0x0000_0102 is written as 00 00 01 02.
                my_byte = BitConverter.GetBytes(my_d_tm_group_struct.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];
            }
        }

        /* 保存NXDN基本配置参数 */
        public void Flash_TM_NXDN_Base_Init()
        {
            // Running write offset. The layout built below is offset-for-offset the one described
            // for the _Clone variant above.
            int i = 0;
            byte[] my_byte = new byte[4];

            // Replaces the shared buffer, so a base block built by the _Clone method is dropped
            // from this field.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_BASE_SIZE - 2];

            // Here Local_ID comes from D_TM_NXDN_Base_Structs, the same instance used for every
            // other field in this method.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.Local_ID);                   /* 本机ID */
            // Most significant byte first on a little-endian host: offsets 0..3.
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.PTT_ID);                              /* ptt id */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.SOS_ID);                              /* sos id */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.DefaultGrp_ID);                       /* 默认组号 */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            // Offsets 16..34, in the same order as the _Clone layout. Any change here must be
            // mirrored there for the two blocks to stay compatible.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkTime;                /* 锁定时间 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkRSSI;                /* 锁定门限 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.VoteRSSI;                       /* 表决门限 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.FastScanTimeOut;               /* 快扫描定时器 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.SlowScanTimeOut;               /* 慢扫描定时器 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.RoamJudgeCount;                 /* 漫游判决次数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSwitch;                      /* GPS发送总开关 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithTime;                /* 定时发送 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithRange;               /* 定位发送 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithVoice;               /* 语音捎带 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithNorMess;             /* 普通短消息带发GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithStaMess;             /* 状态短消息带发GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithSOSCall;             /* SOS呼叫捎带GPS位置信息 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopRange;                    /* 位置移动范围偏差值 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.PowerLevel;                     /* 电台发射功率 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.LimitBanDial;                   /* 限制拨号方案  */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.NoOperTimeOut;                  /* 无操作超时时间 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.DisplayMode;                    /* 显示风格 */

            // Offset 35 is forced to 0 here as well.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;                                                                   /*背光时间，主控计算 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.CallIDEchoType;                 /* 通话ID回显设置 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.isOptiLogin_TM;                 /* OPTI登录设置 */
            // ScanListChnNum and GroupListNum are stored at offsets 38 and 39 and reused as the
            // loop bounds below.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum;                 /* 扫描通道表包含通道个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum;                   /* 组号列表个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListType;                   /* 扫描列表类型 */
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportSerial;                /*定位上报串口 */

            // GpsReportFreq at offsets 42..45, after which i is 46.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportFreq);                       /*定位上报网络FREQ */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];
            
            // Skip to offset 140, where the scan list starts.
            i += 94;

            /* NXDN 基本配置-扫描列表 */
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                // Copies one scan entry out of the list before writing its three bytes.
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct my_d_tm_scan_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
                my_d_tm_scan_struct = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanNum;                                     /* 扫描通道号 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanType;                                    /* 扫描类型 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_scan_struct.ScanSwitch;                                  /* 扫描开关 */
            }

            // Zero-pads the remaining scan slots, three bytes each, up to TM_NXDN_SCAN_LEN. This
            // fixes where the group list begins.
            for (int k = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; k < XmlDal.TM_NXDN_SCAN_LEN; k++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            /* NXDN 基本配置-组号列表 */
            for (int l = 0; l < xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum; l++)
            {
                // Group IDs are written four bytes each, back to back, for GroupListNum entries.
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct my_d_tm_group_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
                my_d_tm_group_struct = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs[l];

                // Same reversed-byte order as the header IDs.
                my_byte = BitConverter.GetBytes(my_d_tm_group_struct.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];
            }
        }

        /* NXDN 部门ID 1 */
        public void Flash_TM_NXDN_DepID_One_Init()
        {
            // Running write offset into the first department block.
            int i = 0;
            byte[] my_byte = new byte[4];

            // Zeroed buffer two bytes shorter than TM_NXDN_DEPIDGROUP_SIZE. Department groups 1
            // and 2 share this size.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_DEPIDGROUP_SIZE - 2];
            // Only bytes 1 and 0 of DepIDNum are kept, so the count is stored as two bytes at
            // offsets 0..1. On a little-endian host, a count of 300 (0x012C) is written as 01 2C.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum);                    /* 设备的总个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            // The full DepIDNum drives the loop, not the two stored bytes. Every entry up to that
            // count must exist in D_TM_NXDN_DepID_Structs.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; j++)
            {
                XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct my_d_tm_nxdn_depid_struct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                my_d_tm_nxdn_depid_struct = xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[j];

                // DepartmentID keeps two bytes, high byte first on a little-endian host.
                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_depid_struct.DepartmentID);                                /* 部门 ID */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

                // DepartmentCode follows as four bytes, so each entry's fixed part is 2 + 4 = 6
                // bytes.
                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_depid_struct.DepartmentCode);                              /* 部门代码 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

                // Receives the name and the current offset but not i by reference, so this method
                // advances i itself afterwards.
                FlashOutBuff_16_Init(my_d_tm_nxdn_depid_struct.DepartmentName, i);                                      /* 将获取到的语言字符转到flash数组内 */
                // The name always takes TM_NXDN_DEPNAME_LEN bytes, so entry n starts at 2 + n × (6
                // + TM_NXDN_DEPNAME_LEN) regardless of the name's actual length.
                i += XmlDal.TM_NXDN_DEPNAME_LEN;
            }
        }

        /* NXDN 部门ID 2 */
        public void Flash_TM_NXDN_DepID_Two_Init()
        {
            // Running write offset into the second department block.
            int i = 0;
            byte[] my_byte = new byte[4];

            // Same layout as the first department block; only the source,
            // D_TM_NXDN_DepIDGroup_Structs_2, differs. The caller must take the first block out of
            // DalFlashOutBuff before calling this.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_DEPIDGROUP_SIZE - 2];
            // Two-byte entry count at offsets 0..1.
            my_byte = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum);                    /* 设备的总个数 */
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

            // One entry per department: two-byte ID, four-byte code, then a fixed-width name.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum; j++)
            {
                XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct my_d_tm_nxdn_depid_struct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                // Takes the entry from the second group's list.
                my_d_tm_nxdn_depid_struct = xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs[j];

                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_depid_struct.DepartmentID);                                /* 部门 ID */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_depid_struct.DepartmentCode);                              /* 部门代码 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

                // Name written at the current offset, then the offset advances by the fixed name
                // width on the next line.
                FlashOutBuff_16_Init(my_d_tm_nxdn_depid_struct.DepartmentName, i);                                      /* 将获取到的语言字符转到flash数组内 */
                i += XmlDal.TM_NXDN_DEPNAME_LEN;
            }
        }

        /* NXDN 信道组 */
        public void Flash_TM_NXDN_ChnGroup_Init()
        {
            // Running write offset into the channel-group block.
            int i = 0;
            // Scratch holder for the frequency bytes.
            byte[] my_byte = new byte[4];

            // Zeroed buffer two bytes shorter than TM_NXDN_CHNGROUP_SIZE. Slots after the last
            // channel keep their zero fill.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_CHNGROUP_SIZE - 2];

            // The one-byte channel count sits at offset 0, so at most 255 channels can be
            // described.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.ChnNum;                      /*信道包含的通道数 */

            // Each channel takes 11 bytes: ID, TX width, RX width and two four-byte frequencies.
            // Channel j therefore starts at 1 + 11 × j.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.ChnNum; j++)
            {
                XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct my_d_tm_nxdn_chn_struct = new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct();
                my_d_tm_nxdn_chn_struct = xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs[j];

                // The three single-byte fields come first within the channel record.
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_chn_struct.ChanID;                                   /* 信道编号 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_chn_struct.TxRan;                                    /* 发射带宽 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_chn_struct.RxRan;                                    /* 接收带宽 */

                // On a little-endian host, 400,000,000 (0x17D78400) is written as 17 D7 84 00.
                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_chn_struct.RcvFreq);                                       /* 接收频率值，单位HZ */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];

                // The transmit frequency follows the receive frequency in the same byte order,
                // ending the 11-byte record.
                my_byte = BitConverter.GetBytes(my_d_tm_nxdn_chn_struct.SendFreq);                                      /* 发射频率值，单位HZ */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = my_byte[0];
            }
        }

        /* NXDN 广播站 0-99 */
        public void Flash_TM_NXDN_StationOne_Init()
        {
            // Running write offset into the first station block.
            int i = 0;

            // Zeroed buffer two bytes shorter than TM_NXDN_STATIONGROUP_SIZE.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATIONGROUP_SIZE - 2];

            // The station count is one byte at offset 0 and is also the loop limit below.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.StationNum;              /* 广播站配置包含的广播站个数 */

            // Each station record is 1 + TM_NXDN_STANAME_LEN + 7 + TM_NXDN_STATION_CHNKIST_LEN
            // bytes as long as its ChnNum fits the list length.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.StationNum; j++)
            {
                XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct my_d_tm_nxdn_station_struct = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                // Reads station j from the first station group; the count must not exceed that
                // array's length.
                my_d_tm_nxdn_station_struct = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[j];

                // The one-byte station ID opens the record.
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.StationID;                            /* 广播站ID */

                // The name is written at the current offset, and the next line advances by the
                // fixed name width whatever the name's length.
                FlashOutBuff_16_Init(my_d_tm_nxdn_station_struct.StationName, i);                                       /* 将获取到的语言字符转到flash数组内 */
                // Fixed-width name slot keeps every later field of the station at a constant
                // position.
                i += XmlDal.TM_NXDN_STANAME_LEN;

                // Five one-byte settings follow the name in this order, ending with the current
                // channel.
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.VoteRSSI;                             /* 表决门限 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.RoamJudgeCount;                       /* 漫游判决次数 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.HoldSigMarkTime;                      /* 锁定时间 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.HoldSigMarkRSSI;                      /* 锁定门限 */
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.CurrChn;                              /* 当前信道 */

                // NextChn, then ChnNum, which is both stored and used to size the channel list
                // below.
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.NextChn;                              /* 下一个信道 */
                // ChnNum tells the reader how many of the following list slots are meaningful.
                xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.ChnNum;                               /* 使用的信道个数 */

                // Copies the first ChnNum entries of ChnLists; ChnLists must hold at least that
                // many.
                for (int k = 0; k < my_d_tm_nxdn_station_struct.ChnNum; k++)
                {
                    // Each channel reference is one byte.
                    xmlMdWriteData.DalFlashOutBuff[i++] = my_d_tm_nxdn_station_struct.ChnLists[k];                      /* 具体信道 */
                }
                // Zero-fills the rest of the list up to TM_NXDN_STATION_CHNKIST_LEN so the next
                // station starts at a fixed stride. If a hypothetical list length is 8 and ChnNum
                // is 3, the record ends with 3 channel bytes and 5 zeros.
                for (int l = my_d_tm_nxdn_station_struct.ChnNum; l < XmlDal.TM_NXDN_STATION_CHNKIST_LEN; l++)
                {
                    // Padding bytes are written explicitly, which advances i to the next record
                    // boundary.
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }
    }
}
