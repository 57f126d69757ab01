/*
 * Decodes fixed-layout configuration tables read from flash into the shared xmlMdReadData model.
 * Each method gets a byte array that starts at one table, reads a leading count byte, replaces an
 * out-of-range count, clears the target list and walks the records with a running offset i, so
 * each skip must match the stored layout exactly. Multi-byte numbers are stored high byte first;
 * they are copied in reverse order into the scratch array byte4 and turned into an int with
 * BitConverter.ToInt32, which on a little-endian host gives back the stored value.
 * UpdateFlash_TM_PDT_ScanTeam_Info reads the fixed-channel list filled by
 * UpdateFlash_TM_PDT_ScanFixChn_Info, so that method must run first.
 */
using System;
using MidaVel;
using System.Windows.Forms;
using MiteDor.Common;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// 解析 Flash 中读取的 固定信道扫描 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_ScanFixChn_Info(byte[] bytes)
        {
            int i = 0;
            // Only byte4[0] and byte4[1] are written in this method, so byte4[2] and byte4[3] keep
            // the zero they get at allocation and every ToInt32 below yields an unsigned 16-bit
            // value.
            Byte[] byte4 = new Byte[4];
            //符合标准的总调度扫描数量
            xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = bytes[i++];
            // The block header is 40 bytes, the count byte plus 39 skipped bytes, so the first
            // record starts at offset 40.
            i += 39;

            // A count above 198 is treated as invalid flash content and becomes 0, which leaves
            // the list empty instead of reading records that are not there.
            if (xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum > 198)
            {
                xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = 0;
            }
            // Clearing first makes a repeated read replace the previous list rather than append to
            // it.
            xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Clear();
            // Each record is TM_PDT_SCAN_FIXCHN_NAME_LEN name bytes followed by two 16-bit
            // numbers, 4 bytes in all; the array must hold every counted record or the indexing
            // throws.
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; j++)
            {
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_TM_PDT_CurPersonInfo_List_Struct = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();
                //UI6
                d_TM_PDT_CurPersonInfo_List_Struct.StaName = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_SCAN_FIXCHN_NAME_LEN);
                i += XmlDal.TM_PDT_SCAN_FIXCHN_NAME_LEN;
                // The first stored byte goes into the high position: stored bytes 0x01 0x2C give
                // byte4 = {0x2C, 0x01, 0, 0}, which converts to 0x012C = 300.
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                // The mask keeps the low 15 bits and drops the top bit: stored 0x80 0x05 becomes
                // 0x8005 & 0x7FFF = 5.
                d_TM_PDT_CurPersonInfo_List_Struct.StaNum = BitConverter.ToInt32(byte4, 0) & 0x7FFF;
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                // Unlike StaNum, the channel number keeps all 16 bits.
                d_TM_PDT_CurPersonInfo_List_Struct.ChnNum = BitConverter.ToInt32(byte4, 0);
                xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Add(d_TM_PDT_CurPersonInfo_List_Struct);
            }

        }

        /// <summary>
        /// 解析 Flash 中读取的 灵活信道扫描 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_ScanFlexChn_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的灵活信道扫描数量
            xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum = bytes[i++];
            // The header here is 10 bytes, the count byte plus 9 skipped, so records start at
            // offset 10.
            i += 9;

            // A count above 100 is reset to 0 and no records are read.
            if (xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum > 100)
            {
                xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum = 0;
            }
            xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.D_TM_PDT_ScanFlexChn_List_Structs.Clear();
            // Each record is TM_PDT_SCAN_FLEXCHN_NAME_LEN name bytes, three 16-bit numbers, two
            // 32-bit frequencies and 10 trailing bytes, that is the name length plus 24.
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum; j++)
            {
                XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct d_TM_PDT_CurPersonInfo_List_Struct = new XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct();
                //UI6
                d_TM_PDT_CurPersonInfo_List_Struct.StaName = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_SCAN_FLEXCHN_NAME_LEN);
                i += XmlDal.TM_PDT_SCAN_FLEXCHN_NAME_LEN;
                // The frequency reads at the end of each record fill all four bytes, so the upper
                // two must be zeroed again here; without this the next record's StaNum, ChnNum and
                // SysCode would carry the previous TxFreq's high bytes.
                byte4[3] = 0;
                byte4[2] = 0;
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CurPersonInfo_List_Struct.StaNum = BitConverter.ToInt32(byte4, 0);
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CurPersonInfo_List_Struct.ChnNum = BitConverter.ToInt32(byte4, 0);
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CurPersonInfo_List_Struct.SysCode = BitConverter.ToInt32(byte4, 0);
                // A 4-byte field stored high byte first: stored 0x17 0xD7 0x84 0x00 gives
                // 0x17D78400 = 400000000.
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CurPersonInfo_List_Struct.RxFreq = BitConverter.ToInt32(byte4, 0);
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CurPersonInfo_List_Struct.TxFreq = BitConverter.ToInt32(byte4, 0);
                // The 10 bytes after TxFreq are skipped so that i lands on the start of the next
                // record.
                i += 10;
                xmlMdReadData.D_TM_PDT_ScanFlexChn_Structs.D_TM_PDT_ScanFlexChn_List_Structs.Add(d_TM_PDT_CurPersonInfo_List_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 调度扫描组 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_ScanTeam_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //总数
            xmlMdReadData.D_TM_PDT_ScanTeam_Structs.TeamNum = bytes[i++];
            // Progress is written through cmn_Common.DebugOutput for the count and for each
            // channel read below.
            cmn_Common.DebugOutput(string.Format("UpdateFlash_TM_PDT_ScanTeam_Info: TeamNum = {0}", xmlMdReadData.D_TM_PDT_ScanTeam_Structs.TeamNum));
            // As in the flexible-channel table, records start after a 10-byte header.
            i += 9;

            // When the count exceeds TM_PDT_SCANTEAM_LEN the stored data is discarded and replaced
            // by one default team, so the list is never left empty on this path.
            if (xmlMdReadData.D_TM_PDT_ScanTeam_Structs.TeamNum > XmlDal.TM_PDT_SCANTEAM_LEN)
            {
                xmlMdReadData.D_TM_PDT_ScanTeam_Structs.TeamNum = 1;
                xmlMdReadData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Clear();
                XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct d_TM_PDT_CurPersonInfo_List_Struct = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();
                d_TM_PDT_CurPersonInfo_List_Struct.Name = String.Format("{0}", "段1");
                d_TM_PDT_CurPersonInfo_List_Struct.ChnNum = 1;
                d_TM_PDT_CurPersonInfo_List_Struct.ChnList.Clear();
                // This indexes the fixed-channel list, so UpdateFlash_TM_PDT_ScanFixChn_Info must
                // already have run and filled at least one entry; otherwise the index is out of
                // range.
                d_TM_PDT_CurPersonInfo_List_Struct.ChnList.Add(xmlMdReadData.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
                xmlMdReadData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Add(d_TM_PDT_CurPersonInfo_List_Struct);
                // Returning here skips the record loop, so none of the stored team records are
                // read.
                return;
            }
            xmlMdReadData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_ScanTeam_Structs.TeamNum; j++)
            {
                XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct d_TM_PDT_CurPersonInfo_List_Struct = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();
                d_TM_PDT_CurPersonInfo_List_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_SCANTEAM_NAME_LEN);
                i += XmlDal.TM_PDT_SCANTEAM_NAME_LEN;
                d_TM_PDT_CurPersonInfo_List_Struct.ChnNum = bytes[i++];
                // A per-team channel count larger than the slot count is cut to
                // TM_PDT_SCANTEAM_LIST_LEN, so the inner loop never reads past the team's channel
                // slots.
                if (d_TM_PDT_CurPersonInfo_List_Struct.ChnNum > XmlDal.TM_PDT_SCANTEAM_LIST_LEN) d_TM_PDT_CurPersonInfo_List_Struct.ChnNum = (byte)XmlDal.TM_PDT_SCANTEAM_LIST_LEN;
                cmn_Common.DebugOutput(string.Format("UpdateFlash_TM_PDT_ScanTeam_Info: ChnNum = {0}", d_TM_PDT_CurPersonInfo_List_Struct.ChnNum));
                d_TM_PDT_CurPersonInfo_List_Struct.ChnList.Clear();
                for (int k = 0; k < d_TM_PDT_CurPersonInfo_List_Struct.ChnNum; k++)
                {
                    // Only the two low bytes of byte4 are ever set in this method, so each channel
                    // is a 16-bit value stored high byte first.
                    byte4[1] = bytes[i++];
                    byte4[0] = bytes[i++];
                    d_TM_PDT_CurPersonInfo_List_Struct.ChnList.Add(BitConverter.ToInt32(byte4, 0));
                    cmn_Common.DebugOutput(string.Format("UpdateFlash_TM_PDT_ScanTeam_Info: Chn_{0} = {1}", k + 1, BitConverter.ToInt32(byte4, 0)));
                }
                // The channel area always has TM_PDT_SCANTEAM_LIST_LEN two-byte slots; after
                // reading ChnNum of them the unused ones are skipped, for example with 3 channels
                // 6 bytes are read and (TM_PDT_SCANTEAM_LIST_LEN - 3) * 2 are skipped.
                i += (XmlDal.TM_PDT_SCANTEAM_LIST_LEN - d_TM_PDT_CurPersonInfo_List_Struct.ChnNum) * 2;
                // A further 33 trailing bytes close each record, making every team record
                // TM_PDT_SCANTEAM_NAME_LEN + 1 + TM_PDT_SCANTEAM_LIST_LEN * 2 + 33 bytes.
                i += 33;
                xmlMdReadData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Add(d_TM_PDT_CurPersonInfo_List_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 ID组 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_IDGroup_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的ID组数量
            xmlMdReadData.D_TM_PDT_IDGroup_Structs.LinkManNum = bytes[i++];
            // There is no header padding in this table: records start right after the count byte
            // at offset 1. A count above 250 becomes 0.
            if (xmlMdReadData.D_TM_PDT_IDGroup_Structs.LinkManNum > 250)
            {
                xmlMdReadData.D_TM_PDT_IDGroup_Structs.LinkManNum = 0;
            }
            xmlMdReadData.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_IDGroup_Structs.LinkManNum; j++)
            {
                // Each record is a 4-byte ID, TM_PDT_IDNAME_LEN name bytes, a type byte and a
                // reserve byte.
                XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct d_TM_PDT_CommonCallInfo_List_Struct = new XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct();
                // The ID is stored high byte first and all four bytes are set here, so it covers
                // the full 32-bit range.
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CommonCallInfo_List_Struct.IDNumber = BitConverter.ToInt32(byte4, 0);
                d_TM_PDT_CommonCallInfo_List_Struct.IDName = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_IDNAME_LEN);
                i += XmlDal.TM_PDT_IDNAME_LEN;
                d_TM_PDT_CommonCallInfo_List_Struct.IDType = bytes[i++];
                d_TM_PDT_CommonCallInfo_List_Struct.IDReserve = bytes[i++];
                xmlMdReadData.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs.Add(d_TM_PDT_CommonCallInfo_List_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 单工状态短信组 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_StateSmGroup_Info(byte[] bytes)
        {
            int i = 0;
            //符合标准的单工状态短信组总数量
            xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum = bytes[i++];
            // A count above 60 is reset to 0, which makes both loops below read nothing.
            if (xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum > 60)
            {
                xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum = 0;
            }
            xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateLists.Clear();
            for (int k = 0; k < xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; k++)
            {
                // The first area holds one state byte per entry, read in order starting at offset
                // 1.
                xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateLists.Add(bytes[i++]);
            }
            // The state area has a fixed size of TM_PDT_S_SMGROUP_LEN bytes, so the unused part is
            // skipped; with 5 states, 5 bytes are read and TM_PDT_S_SMGROUP_LEN - 5 skipped, and
            // the messages then start at offset 1 + TM_PDT_S_SMGROUP_LEN.
            i += XmlDal.TM_PDT_S_SMGROUP_LEN - xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum;
            xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.D_TM_PDT_StateSm_Structs.Clear();
            // The messages use the same count as the states, so message k lines up with state k by
            // index.
            for (int k = 0; k < xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; k++)
            {
                XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct d_TM_PDT_StateSm_Struct = new XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct();
                // Each message record is a length byte followed by a TM_PDT_S_SMGROUP_LEN-byte
                // text slot.
                d_TM_PDT_StateSm_Struct.DataLen = bytes[i++];
                // The text is taken from the whole fixed-width slot; DataLen is stored as read and
                // is not used here to bound it.
                d_TM_PDT_StateSm_Struct.Data = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_S_SMGROUP_LEN);
                i += XmlDal.TM_PDT_S_SMGROUP_LEN;
                xmlMdReadData.D_TM_PDT_StateSmGroup_Structs.D_TM_PDT_StateSm_Structs.Add(d_TM_PDT_StateSm_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 预设短信组 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_PreSmGroup_Info(byte[] bytes)
        {
            int i = 0;
            //符合标准的预设短信组总数量
            xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.PreSmNum = bytes[i++];
            // A count above 60 becomes 0; records start directly after the count byte.
            if (xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.PreSmNum > 60)
            {
                xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.PreSmNum = 0;
            }
            xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs.Clear();
            for (int k = 0; k < xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.PreSmNum; k++)
            {
                XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct d_TM_PDT_PreSm_Struct = new XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct();
                // Each preset message record is one length byte followed by a
                // TM_PDT_P_SMGROUP_PARA_LEN-byte text slot, read at full width like the state
                // messages.
                d_TM_PDT_PreSm_Struct.DataLen = bytes[i++];
                d_TM_PDT_PreSm_Struct.Data = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_P_SMGROUP_PARA_LEN);
                i += XmlDal.TM_PDT_P_SMGROUP_PARA_LEN;
                xmlMdReadData.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs.Add(d_TM_PDT_PreSm_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 GID区域组 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_GIDZoneGroup_Info(byte[] bytes)
        {
            int i = 0;
            //符合标准的GID区域组总数量
            xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum = bytes[i++];
            // The current-zone byte is read before the count check, so records always start at
            // offset 2, even when the count is reset.
            xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.CurrGIDZone = bytes[i++];
            // A count above 50 is reset to 0 and no zones are read.
            if (xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum > 50)
            {
                xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum = 0;
            }
            xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs.Clear();

            for (int k = 0; k < xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum; k++)
            {
                XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct d_TM_PDT_GIDZone_Struct = new XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct();
                d_TM_PDT_GIDZone_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_GIDZONENAME_LEN);
                i += XmlDal.TM_PDT_GIDZONENAME_LEN;
                d_TM_PDT_GIDZone_Struct.CurPos = bytes[i++];
                d_TM_PDT_GIDZone_Struct.ListNum = bytes[i++];
                // A list count above TM_PDT_GIDZONELIST_LEN is cut to that slot count.
                if (d_TM_PDT_GIDZone_Struct.ListNum > XmlDal.TM_PDT_GIDZONELIST_LEN) d_TM_PDT_GIDZone_Struct.ListNum = (byte)XmlDal.TM_PDT_GIDZONELIST_LEN;
                d_TM_PDT_GIDZone_Struct.Lists.Clear();
                for (int j = 0; j < d_TM_PDT_GIDZone_Struct.ListNum; j++)
                {
                    // Zone list entries are single bytes, unlike the 16-bit entries of the receive
                    // GID lists.
                    d_TM_PDT_GIDZone_Struct.Lists.Add(bytes[i++]);
                }
                // Unused one-byte slots are skipped, then 12 trailing bytes, so each zone record
                // is TM_PDT_GIDZONENAME_LEN + 2 + TM_PDT_GIDZONELIST_LEN + 12 bytes.
                i += XmlDal.TM_PDT_GIDZONELIST_LEN - d_TM_PDT_GIDZone_Struct.ListNum;
                i += 12;
                xmlMdReadData.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs.Add(d_TM_PDT_GIDZone_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID清单组1 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDListGroup_1_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID清单组1总数量
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = bytes[i++];
            // A count above 30 is reset to 0; records start directly after the count byte.
            if (xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum > 30)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum; j++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct d_TM_PDT_RcvGIDList_Struct = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                d_TM_PDT_RcvGIDList_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;
                // byte4 is zeroed at the start of every record, so each list entry below converts
                // as a 16-bit value.
                for (int t = 0; t < 4; t++)
                {
                    byte4[t] =0;
                }

                d_TM_PDT_RcvGIDList_Struct.CurPos = bytes[i++];
                d_TM_PDT_RcvGIDList_Struct.ListNum = bytes[i++];
                // A list count above TM_PDT_RCVGID_LIST_GROUP_LEN is cut to the slot count so the
                // entry loop stays inside the record.
                if (d_TM_PDT_RcvGIDList_Struct.ListNum > XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN) d_TM_PDT_RcvGIDList_Struct.ListNum = (byte)XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN;
                d_TM_PDT_RcvGIDList_Struct.Lists.Clear();
                for (int t = 0; t < d_TM_PDT_RcvGIDList_Struct.ListNum; t++)
                {
                    // Each entry is two bytes stored high byte first.
                    byte4[1] = bytes[i++];
                    byte4[0] = bytes[i++];
                    d_TM_PDT_RcvGIDList_Struct.Lists.Add(BitConverter.ToInt32(byte4, 0));
                }
                // Unused two-byte slots are skipped, then 10 trailing bytes, so each record is
                // TM_PDT_RCVGID_LIST_NAME_LEN + 2 + TM_PDT_RCVGID_LIST_GROUP_LEN * 2 + 10 bytes.
                i += (XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN - d_TM_PDT_RcvGIDList_Struct.ListNum) * 2;
                i += 10;
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Add(d_TM_PDT_RcvGIDList_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID清单组2 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDListGroup_2_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID清单组2总数量
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = bytes[i++];
            // Same layout and limits as list group 1; the only difference is that the result goes
            // to D_TM_PDT_RcvGIDListGroup_Structs_2.
            if (xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum > 30)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum; j++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct d_TM_PDT_RcvGIDList_Struct = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                d_TM_PDT_RcvGIDList_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;
                for (int t = 0; t < 4; t++)
                {
                    byte4[t] = 0;
                }

                d_TM_PDT_RcvGIDList_Struct.CurPos = bytes[i++];
                d_TM_PDT_RcvGIDList_Struct.ListNum = bytes[i++];
                if (d_TM_PDT_RcvGIDList_Struct.ListNum > XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN) d_TM_PDT_RcvGIDList_Struct.ListNum = (byte)XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN;
                d_TM_PDT_RcvGIDList_Struct.Lists.Clear();
                for (int t = 0; t < d_TM_PDT_RcvGIDList_Struct.ListNum; t++)
                {
                    byte4[1] = bytes[i++];
                    byte4[0] = bytes[i++];
                    d_TM_PDT_RcvGIDList_Struct.Lists.Add(BitConverter.ToInt32(byte4, 0));
                }
                // The record size must match group 1 exactly, or every later record in this block
                // is read from the wrong offset.
                i += (XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN - d_TM_PDT_RcvGIDList_Struct.ListNum) * 2;
                i += 10;
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Add(d_TM_PDT_RcvGIDList_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID清单组3 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDListGroup_3_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID清单组3总数量
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = bytes[i++];
            // Same layout and limits as list group 1, written to
            // D_TM_PDT_RcvGIDListGroup_Structs_3.
            if (xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum > 30)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum; j++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct d_TM_PDT_RcvGIDList_Struct = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                d_TM_PDT_RcvGIDList_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;
                for (int t = 0; t < 4; t++)
                {
                    byte4[t] = 0;
                }

                d_TM_PDT_RcvGIDList_Struct.CurPos = bytes[i++];
                d_TM_PDT_RcvGIDList_Struct.ListNum = bytes[i++];
                if (d_TM_PDT_RcvGIDList_Struct.ListNum > XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN) d_TM_PDT_RcvGIDList_Struct.ListNum = (byte)XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN;
                d_TM_PDT_RcvGIDList_Struct.Lists.Clear();
                for (int t = 0; t < d_TM_PDT_RcvGIDList_Struct.ListNum; t++)
                {
                    byte4[1] = bytes[i++];
                    byte4[0] = bytes[i++];
                    d_TM_PDT_RcvGIDList_Struct.Lists.Add(BitConverter.ToInt32(byte4, 0));
                }
                i += (XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN - d_TM_PDT_RcvGIDList_Struct.ListNum) * 2;
                i += 10;
                xmlMdReadData.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Add(d_TM_PDT_RcvGIDList_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID组1 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDGroup_1_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID组数量
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = bytes[i++];
            // A count above 180 is reset to 0; records start directly after the count byte.
            if (xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum > 180)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum; j++)
            {
                // Each record is TM_PDT_RCVGID_NAME_LEN name bytes, a 4-byte ID stored high byte
                // first, a type byte and a bit-control byte.
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct d_TM_PDT_RcvGID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                d_TM_PDT_RcvGID_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;
                // All four bytes of byte4 are overwritten for every record, so no zeroing is
                // needed between records.
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_RcvGID_Struct.ID = BitConverter.ToInt32(byte4, 0);
                d_TM_PDT_RcvGID_Struct.IDType = bytes[i++];
                d_TM_PDT_RcvGID_Struct.IDBitCtrl = bytes[i++];
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(d_TM_PDT_RcvGID_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID组2 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDGroup_2_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID组数量
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = bytes[i++];
            // Same record layout and 180 limit as receive group 1, stored in
            // D_TM_PDT_RcvGIDGroup_Struct_2.
            if (xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum > 180)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum; j++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct d_TM_PDT_RcvGID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                d_TM_PDT_RcvGID_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_RcvGID_Struct.ID = BitConverter.ToInt32(byte4, 0);
                d_TM_PDT_RcvGID_Struct.IDType = bytes[i++];
                d_TM_PDT_RcvGID_Struct.IDBitCtrl = bytes[i++];
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(d_TM_PDT_RcvGID_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 接收GID组3 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RcvGIDGroup_3_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //符合标准的接收GID组数量
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = bytes[i++];
            // Same record layout and 180 limit as receive group 1, stored in
            // D_TM_PDT_RcvGIDGroup_Struct_3.
            if (xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum > 180)
            {
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
            }
            xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum; j++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct d_TM_PDT_RcvGID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                d_TM_PDT_RcvGID_Struct.Name = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_RCVGID_NAME_LEN);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_RcvGID_Struct.ID = BitConverter.ToInt32(byte4, 0);
                d_TM_PDT_RcvGID_Struct.IDType = bytes[i++];
                d_TM_PDT_RcvGID_Struct.IDBitCtrl = bytes[i++];
                xmlMdReadData.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Add(d_TM_PDT_RcvGID_Struct);
            }
        }

        /// <summary>
        /// 解析 Flash 中读取的 Rail呼叫标记 Data 数据
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_PDT_RailMark_Info(byte[] bytes)
        {
            int i = 0;
            Byte[] byte4 = new Byte[4];
            //Rail呼叫标记数量
            xmlMdReadData.D_TM_PDT_CDB_Base_Structs.LineNum = bytes[i++];
            // A count above 32 is reset to 0; records start directly after the count byte.
            if (xmlMdReadData.D_TM_PDT_CDB_Base_Structs.LineNum > 32)
            {
                xmlMdReadData.D_TM_PDT_CDB_Base_Structs.LineNum = 0;
            }
            xmlMdReadData.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs.Clear();
            for (int j = 0; j < xmlMdReadData.D_TM_PDT_CDB_Base_Structs.LineNum; j++)
            {
                XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct d_TM_PDT_CDB_Line_Struct =
                    new XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct();
                // Each record begins with the line ID byte and the check flag byte, then a 4-byte
                // value, the display name and padding.
                d_TM_PDT_CDB_Line_Struct.LineID = bytes[i++];
                d_TM_PDT_CDB_Line_Struct.isCheck = bytes[i++];
                // GLB_Val is stored high byte first and fills all four bytes of byte4.
                byte4[3] = bytes[i++];
                byte4[2] = bytes[i++];
                byte4[1] = bytes[i++];
                byte4[0] = bytes[i++];
                d_TM_PDT_CDB_Line_Struct.GLB_Val = BitConverter.ToInt32(byte4, 0);
                d_TM_PDT_CDB_Line_Struct.LineDispName = GetStringFromBytes(bytes, i, XmlDal.TM_PDT_CDB_LINE_NAME_LEN);
                i += XmlDal.TM_PDT_CDB_LINE_NAME_LEN;
                // The 12 trailing bytes are skipped, so each record is 18 +
                // TM_PDT_CDB_LINE_NAME_LEN bytes.
                i += 12;
                xmlMdReadData.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs.Add(d_TM_PDT_CDB_Line_Struct);
            }
        }
    }
}
