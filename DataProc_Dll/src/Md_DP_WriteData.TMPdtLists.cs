/*
 * Turns the PDT table structures held on xmlMdWriteData into flat byte images for flash, with one
 * method per table. Each method allocates a new, zero-filled DalFlashOutBuff two bytes shorter
 * than that table's size constant. It writes a count byte (two header bytes for the GID zone
 * table), then a run of fixed-stride entries, moving a single local offset i forward. Multi-byte
 * numbers are written most significant byte first by reversing the BitConverter output, which
 * gives big-endian order on a little-endian host. Because each call replaces DalFlashOutBuff, a
 * caller must take its contents before running another of these methods.
 */
using System;
using System.Text;

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Flash数据初始化
        /// PDT扫描固定信道表
        /// </summary>
        public void Flash_TM_PDT_ScanFixChn_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            // Allocation zero-fills the array, so the skipped header bytes and every slot past the
            // last written entry stay zero without explicit writes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCAN_FIXCHN_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum;
            // Entries start at offset 40: one count byte plus 39 skipped bytes. Entry n therefore
            // starts at 40 + n * (TM_PDT_SCAN_FIXCHN_NAME_LEN + 4).
            i += 39;

            // FixChnListNum drives both the stored count and the loop, so it must not exceed the
            // source list's length or the number of entries the buffer can hold; otherwise
            // indexing throws.
            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
            {
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct dts = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();
                dts = xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n];

                // The helper writes the name at offset i. Since i is a local passed by value, it
                // is advanced here by the fixed name length whatever the name's real length, which
                // keeps every entry the same size.
                FlashOutBuff_16_Init(dts.StaName, i);
                i += XmlDal.TM_PDT_SCAN_FIXCHN_NAME_LEN;

                // Only the two low bytes are kept, high byte first: a StaNum of 0x1234 is stored
                // as 0x12, 0x34 on a little-endian host, and any higher bytes of a wider value are
                // dropped.
                tempBuff = BitConverter.GetBytes(dts.StaNum);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                // ChnNum follows StaNum in the same two-byte, high-first form, closing the entry.
                tempBuff = BitConverter.GetBytes(dts.ChnNum);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT扫描灵活信道表
        /// </summary>
        public void Flash_TM_PDT_ScanFlexChn_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCAN_FLEXCHN_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum;
            // The header here is 10 bytes (count plus 9 skipped), so flexible entry n starts at 10
            // + n * (TM_PDT_SCAN_FLEXCHN_NAME_LEN + 24).
            i += 9;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum; n++)
            {
                XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct dts = new XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct();
                dts = xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.D_TM_PDT_ScanFlexChn_List_Structs[n];

                FlashOutBuff_16_Init(dts.StaName, i);
                i += XmlDal.TM_PDT_SCAN_FLEXCHN_NAME_LEN;

                tempBuff = BitConverter.GetBytes(dts.StaNum);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(dts.ChnNum);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                // SysCode uses the same two-byte, high-first encoding as StaNum and ChnNum.
                tempBuff = BitConverter.GetBytes(dts.SysCode);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                // Frequencies take four bytes, most significant first: 0x01020304 is stored as 01
                // 02 03 04 on a little-endian host.
                tempBuff = BitConverter.GetBytes(dts.RxFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(dts.TxFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                // Ten trailing bytes per entry are skipped and left zero. Together with the 14
                // bytes of numbers, this makes each entry the name length plus 24 bytes.
                i += 10;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT扫描组表
        /// </summary>
        public void Flash_TM_PDT_ScanTeam_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCANTEAM_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.TeamNum;
            // Team records start at offset 10 (count byte plus 9 skipped bytes).
            i += 9;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.TeamNum; n++)
            {
                XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct dts = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();
                dts = xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[n];

                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_SCANTEAM_NAME_LEN;

                // ChnNum is both a stored byte and the bound of the copy loop. The fixed stride
                // below holds only while it is no more than TM_PDT_SCANTEAM_LIST_LEN.
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.ChnNum;

                for (int a = 0; a < dts.ChnNum; a++)
                {
                    // Each channel number takes two bytes, high byte first.
                    tempBuff = BitConverter.GetBytes(dts.ChnList[a]);
                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                }

                // Writes zero pairs for the unused channel slots, so each record reserves exactly
                // TM_PDT_SCANTEAM_LIST_LEN two-byte slots. The writes matter for moving i, since
                // the array is already zero.
                for (int a = dts.ChnNum; a < XmlDal.TM_PDT_SCANTEAM_LIST_LEN; a++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                // Thirty-three skipped bytes end each record, giving a stride of name length + 1 +
                // 2 * TM_PDT_SCANTEAM_LIST_LEN + 33.
                i += 33;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT联系人表ID数组
        /// </summary>
        public void Flash_TM_PDT_IDGroup_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_IDGROUP_SIZE - 2];

            // This table has no reserved header bytes, so the first contact starts right after the
            // count, at offset 1.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_IDGroup_Structs.LinkManNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_IDGroup_Structs.LinkManNum; n++)
            {
                XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct dts = new XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct();
                dts = xmlMdWriteData.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs[n];

                // The ID is written as four bytes, most significant first, ahead of the name.
                tempBuff = BitConverter.GetBytes(dts.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];

                FlashOutBuff_16_Init(dts.IDName, i);
                i += XmlDal.TM_PDT_IDNAME_LEN;

                // The type and reserve bytes close the entry, so the stride is 4 +
                // TM_PDT_IDNAME_LEN + 2, with no padding.
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDReserve;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT状态短信组
        /// </summary>
        public void Flash_TM_PDT_StateSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_STATESMGROUP_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; n++)
            {
                // The state codes come first as a packed list of one byte each, in the same order
                // as the messages written later.
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateLists[n];
            }

            // Zero-filling up to TM_PDT_S_SMGROUP_LEN keeps the message records at a fixed start
            // offset of 1 + TM_PDT_S_SMGROUP_LEN, whatever StateSmNum is.
            for (int n = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; n < XmlDal.TM_PDT_S_SMGROUP_LEN; n++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // A second pass over the same count writes each message as a length byte plus a data
            // field. With L = TM_PDT_S_SMGROUP_LEN, message n starts at 1 + L + n * (1 + L), since
            // L is also used as the data width.
            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; n++)
            {
                XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct dts = new XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct();
                dts = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.D_TM_PDT_StateSm_Structs[n];

                // DataLen is stored before the data, while i always moves by the full field width.
                // A reader must use DataLen to know how much of the field is meaningful.
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.DataLen;

                FlashOutBuff_16_Init(dts.Data, i);
                i += XmlDal.TM_PDT_S_SMGROUP_LEN;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT预编辑短信组
        /// </summary>
        public void Flash_TM_PDT_PreSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_PRESMGROUP_SIZE - 2];

            // The count byte is followed directly by the messages, with no reserved header.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.PreSmNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.PreSmNum; n++)
            {
                XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct dts = new XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct();
                dts = xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs[n];
                // Each message is a length byte then a data field of TM_PDT_P_SMGROUP_PARA_LEN
                // bytes. With a width of P, message n starts at 1 + n * (1 + P).
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.DataLen;

                FlashOutBuff_16_Init(dts.Data, i);
                i += XmlDal.TM_PDT_P_SMGROUP_PARA_LEN;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT GID分区表
        /// </summary>
        public void Flash_TM_PDT_GIDZoneGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_GIDZONE_SIZE - 2];

            // Two header bytes, the zone count then the current zone, so zone records start at
            // offset 2.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.CurrGIDZone;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum; n++)
            {
                XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct dts = new XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct();
                dts = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[n];

                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_GIDZONENAME_LEN;

                // CurPos and ListNum come before the list. ListNum also bounds the copy loop, so
                // the stride holds only while it is no more than TM_PDT_GIDZONELIST_LEN.
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.CurPos;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.ListNum;

                for (int a = 0; a < dts.ListNum; a++)
                {
                    // Zone list members are stored one byte each, unlike the two-byte members of
                    // the receive lists.
                    xmlMdWriteData.DalFlashOutBuff[i++] = dts.Lists[a];
                }

                // Zero bytes fill the rest of the TM_PDT_GIDZONELIST_LEN slots, keeping every zone
                // record the same size.
                for (int a = dts.ListNum; a < XmlDal.TM_PDT_GIDZONELIST_LEN; a++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                // Twelve skipped bytes end each zone, giving a stride of TM_PDT_GIDZONENAME_LEN +
                // 2 + TM_PDT_GIDZONELIST_LEN + 12.
                i += 12;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听分组 组1
        /// </summary>
        public void Flash_TM_PDT_RcvGIDListGroup_1_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            // Groups 1, 2 and 3 share this layout and differ only in which source struct they
            // read, so a layout change has to be made in all three methods.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct dts = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = dts.CurPos;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.ListNum;
                for (int a = 0; a < dts.ListNum; a++)
                {
                    // Each list member takes two bytes, high byte first.
                    tempBuff = BitConverter.GetBytes(dts.Lists[a]);

                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                }
                // Zero pairs fill the unused member slots up to TM_PDT_RCVGID_LIST_GROUP_LEN.
                for (int a = dts.ListNum; a < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; a++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                // Ten skipped bytes end each list, so the stride is TM_PDT_RCVGID_LIST_NAME_LEN +
                // 2 + 2 * TM_PDT_RCVGID_LIST_GROUP_LEN + 10.
                i += 10;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听分组 组2
        /// </summary>
        public void Flash_TM_PDT_RcvGIDListGroup_2_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            // Same layout as group 1, but reading D_TM_PDT_RcvGIDListGroup_Structs_2.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct dts = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = dts.CurPos;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.ListNum;
                for (int a = 0; a < dts.ListNum; a++)
                {
                    tempBuff = BitConverter.GetBytes(dts.Lists[a]);

                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                }
                for (int a = dts.ListNum; a < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; a++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                i += 10;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听分组 组3
        /// </summary>
        public void Flash_TM_PDT_RcvGIDListGroup_3_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            // Same layout as group 1, but reading D_TM_PDT_RcvGIDListGroup_Structs_3.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct dts = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = dts.CurPos;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.ListNum;
                for (int a = 0; a < dts.ListNum; a++)
                {
                    tempBuff = BitConverter.GetBytes(dts.Lists[a]);

                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                }
                for (int a = dts.ListNum; a < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; a++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                i += 10;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听组属性 组1
        /// </summary>
        public void Flash_TM_PDT_RcvGIDGroup_1_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // GIDNum is cast to byte for the header, so by default only its low 8 bits are stored
            // (300 becomes 44), while the loop still runs over the full GIDNum.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct dts = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                // The ID is written as four bytes, most significant first, right after the name.
                tempBuff = BitConverter.GetBytes(dts.ID);

                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                // The type and bit-control bytes end each entry, so the stride is
                // TM_PDT_RCVGID_NAME_LEN + 6, with no padding or skipped bytes.
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDBitCtrl;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听组属性 组2
        /// </summary>
        public void Flash_TM_PDT_RcvGIDGroup_2_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // Same layout and header cast as group 1, but reading D_TM_PDT_RcvGIDGroup_Struct_2.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct dts = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                tempBuff = BitConverter.GetBytes(dts.ID);

                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDBitCtrl;
            }
        }

        /// <summary>
        /// Flash数据初始化
        /// PDT 监听组属性 组3
        /// </summary>
        public void Flash_TM_PDT_RcvGIDGroup_3_Init()
        {
            int i = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // Same layout and header cast as group 1, but reading D_TM_PDT_RcvGIDGroup_Struct_3.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum;

            for (int n = 0; n < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum; n++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct dts = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                dts = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs[n];
                FlashOutBuff_16_Init(dts.Name, i);
                i += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                tempBuff = BitConverter.GetBytes(dts.ID);

                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = dts.IDBitCtrl;
            }
        }
    }
}
