/*
 * Serializes tables held in xmlMdWriteData into flat byte images for flash. Each method replaces
 * xmlMdWriteData.DalFlashOutBuff with a fresh zeroed array two bytes shorter than its section
 * size, puts an entry count at the front and then lays out one fixed-width record per entry.
 * Multi-byte numbers are stored most significant byte first by reading BitConverter output in
 * reverse, which gives that order on a little-endian host. Name fields are handed to
 * FlashOutBuff_16_Init at the current offset, and the offset then moves by the field's fixed
 * length. Because every method reassigns the same shared buffer, one image must be consumed before
 * the next method runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using MiteDor.Common;
using MidaVel;


namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {

        //Flash_TM_PDT_ScanFixChn_Init
        public void Flash_TM_PDT_ScanFixChn_Init()
        {
            // Write cursor into DalFlashOutBuff. Every field write post-increments it, so the byte
            // layout is defined only by the order of the statements below.
            int offset = 0;
            byte[] tempBuff = new byte[4];

            // A new array replaces any earlier image, and C# zero-fills it. The reserved gaps
            // skipped with offset += n, and any slots past the count, therefore stay zero without
            // explicit writes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCAN_FIXCHN_SIZE - 2];

            // Byte 0 holds the entry count. It is assigned without a cast, so FixChnListNum is
            // already a byte and at most 255 records can be announced.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum;
            // Skips bytes 1 to 39, so the first record starts at offset 40 (1 + 39).
            offset += 39;

            // Entries 0 to FixChnListNum-1 are read. The list must hold that many entries, and
            // every record must fit inside the buffer, or the indexing throws.
            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; i++)
            {
                // Each record is the name, StaNum and ChnNum with no gap between records, so
                // record i starts at 40 + i × (TM_PDT_SCAN_FIXCHN_NAME_LEN + 4).
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct List = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();

                List = xmlMdWriteData.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i];

                // The cursor moves by the fixed TM_PDT_SCAN_FIXCHN_NAME_LEN whatever the name's
                // length, which keeps every record the same width.
                FlashOutBuff_16_Init(List.StaName, offset);
                offset += XmlDal.TM_PDT_SCAN_FIXCHN_NAME_LEN;

                // Only the two low-order bytes are stored, high byte first. On a little-endian
                // host, StaNum = 300 (0x012C) gives tempBuff[1] = 0x01 and tempBuff[0] = 0x2C,
                // written in that order.
                tempBuff = BitConverter.GetBytes(List.StaNum);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(List.ChnNum);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                cmn_Common.DebugOutput(string.Format("Flash_TM_PDT_ScanFixChn_Init:{0}, {1}, {2}, {3}", i, List.StaName, List.StaNum, List.ChnNum));
            }
        }

        //Flash_TM_PDT_ScanFlexChn_Init
        public void Flash_TM_PDT_ScanFlexChn_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            // Same zeroed-buffer scheme as the fixed-channel image, sized from
            // TM_PDT_SCAN_FLEXCHN_SIZE.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCAN_FLEXCHN_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum;
            // The header here is the count byte plus nine reserved bytes, so records start at
            // offset 10.
            offset += 9;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.FlexChnListNum; i++)
            {
                // The record is the name, three 2-byte fields, two 4-byte fields and ten reserved
                // bytes. That gives a stride of TM_PDT_SCAN_FLEXCHN_NAME_LEN + 24, and record i
                // begins at 10 + i × that stride.
                XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct List = new XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct();

                List = xmlMdWriteData.D_TM_PDT_ScanFlexChn_Structs.D_TM_PDT_ScanFlexChn_List_Structs[i];

                FlashOutBuff_16_Init(List.StaName, offset);
                offset += XmlDal.TM_PDT_SCAN_FLEXCHN_NAME_LEN;

                tempBuff = BitConverter.GetBytes(List.StaNum);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(List.ChnNum);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(List.SysCode);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                // Four bytes are written from tempBuff[3] down to tempBuff[0], most significant
                // first on a little-endian host, so 0x12345678 lands as 12 34 56 78.
                tempBuff = BitConverter.GetBytes(List.RxFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                tempBuff = BitConverter.GetBytes(List.TxFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                // Ten reserved bytes end each record. They stay zero from the allocation.
                offset += 10;
            }
        }

        //Flash_TM_PDT_ScanTeam_Init
        public void Flash_TM_PDT_ScanTeam_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_SCANTEAM_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.TeamNum;

            cmn_Common.DebugOutput(string.Format("Flash_TM_PDT_ScanTeam_Init: TeamNum = {0}", xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.TeamNum));

            // Nine reserved bytes follow the count, so the first team record starts at offset 10.
            offset += 9;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
            {
                // A team record is the name, one ChnNum byte, TM_PDT_SCANTEAM_LIST_LEN two-byte
                // channel slots and 33 reserved bytes. The stride is TM_PDT_SCANTEAM_NAME_LEN + 1
                // + 2 × TM_PDT_SCANTEAM_LIST_LEN + 33.
                XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct List = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();

                List = xmlMdWriteData.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i];

                FlashOutBuff_16_Init(List.Name, offset);
                offset += XmlDal.TM_PDT_SCANTEAM_NAME_LEN;

                // ChnNum is stored as a single byte and also bounds the loop over ChnList below.
                xmlMdWriteData.DalFlashOutBuff[offset++] = List.ChnNum;

                cmn_Common.DebugOutput(string.Format("Flash_TM_PDT_ScanTeam_Init: ChnNum = {0}", List.ChnNum));

                for (int j = 0; j < List.ChnNum; j++)
                {
                    // Each channel is written as two bytes, high byte first on a little-endian
                    // host; only its low 16 bits are kept.
                    tempBuff = BitConverter.GetBytes(List.ChnList[j]);
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                }

                // The array is already zero, so this loop matters because it moves offset past the
                // unused slots. For example, with a list length of 16 and ChnNum 3, thirteen pairs
                // (26 bytes) are passed. If ChnNum exceeds the list length the loop does nothing,
                // the record grows and every later team shifts.
                for (int j = List.ChnNum; j < XmlDal.TM_PDT_SCANTEAM_LIST_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                }

                // 33 reserved bytes close the team record.
                offset += 33;
            }
        }

        //Flash_TM_PDT_IDGroup_Init
        public void Flash_TM_PDT_IDGroup_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_IDGROUP_SIZE - 2];

            // No reserved header follows the count here, so the first ID record starts at offset
            // 1.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_IDGroup_Structs.LinkManNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_IDGroup_Structs.LinkManNum; i++)
            {
                // The record is a 4-byte IDNumber, the name field, IDType and IDReserve, giving a
                // stride of TM_PDT_IDNAME_LEN + 6 with no padding between records.
                XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct ID_Struct = new XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct();

                ID_Struct = xmlMdWriteData.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs[i];

                // IDNumber goes out big-endian on a little-endian host, so 0x00010203 becomes 00
                // 01 02 03.
                tempBuff = BitConverter.GetBytes(ID_Struct.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                FlashOutBuff_16_Init(ID_Struct.IDName, offset);
                offset += XmlDal.TM_PDT_IDNAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[offset++] = ID_Struct.IDType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = ID_Struct.IDReserve;
            }
        }

        //Flash_TM_PDT_StateSmGroup_Init
        public void Flash_TM_PDT_StateSmGroup_Init()
        {
            int offset = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_STATESMGROUP_SIZE - 2];

            // Layout is the count byte, then a TM_PDT_S_SMGROUP_LEN-byte table of state bytes,
            // then one length-prefixed message for each counted entry.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum;

            // The first StateSmNum table bytes come from StateLists. If StateSmNum exceeds
            // TM_PDT_S_SMGROUP_LEN, the table runs into the message area and the padding loop
            // below is skipped.
            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateLists[i];
            }

            // Pads the table to its full width, so the messages always begin at 1 +
            // TM_PDT_S_SMGROUP_LEN. With StateSmNum 0 the whole table is zeros.
            for (int i = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; i < XmlDal.TM_PDT_S_SMGROUP_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
            }

            // The messages use the same StateSmNum count as the table, so table entry i and
            // message i follow the same index order.
            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct List = new XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct();

                List = xmlMdWriteData.D_TM_PDT_StateSmGroup_Structs.D_TM_PDT_StateSm_Structs[i];

                // The length byte comes first, then the data field, which also reserves
                // TM_PDT_S_SMGROUP_LEN bytes. Each message record is therefore 1 +
                // TM_PDT_S_SMGROUP_LEN bytes.
                xmlMdWriteData.DalFlashOutBuff[offset++] = List.DataLen;
                FlashOutBuff_16_Init(List.Data, offset);
                offset += XmlDal.TM_PDT_S_SMGROUP_LEN;
            }

        }

        //Flash_TM_PDT_PreSmGroup_Init
        public void Flash_TM_PDT_PreSmGroup_Init()
        {
            int offset = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_PRESMGROUP_SIZE - 2];

            // There is no state table here. The count byte is followed directly by messages, each
            // a DataLen byte plus a TM_PDT_P_SMGROUP_PARA_LEN-byte field, so message i starts at 1
            // + i × (1 + TM_PDT_P_SMGROUP_PARA_LEN).
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.PreSmNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct List = new XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct();

                List = xmlMdWriteData.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs[i];

                xmlMdWriteData.DalFlashOutBuff[offset++] = List.DataLen;
                FlashOutBuff_16_Init(List.Data, offset);
                offset += XmlDal.TM_PDT_P_SMGROUP_PARA_LEN;
            }
        }

        //Flash_TM_PDT_GIDZoneGroup_Init
        public void Flash_TM_PDT_GIDZoneGroup_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_GIDZONE_SIZE - 2];

            // There are two header bytes, the zone count and CurrGIDZone, so zone records begin at
            // offset 2.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.CurrGIDZone;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum; i++)
            {
                // A zone record is the name, CurPos, ListNum, TM_PDT_GIDZONELIST_LEN one-byte
                // entries and 12 reserved bytes. The stride is TM_PDT_GIDZONENAME_LEN + 2 +
                // TM_PDT_GIDZONELIST_LEN + 12.
                XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct GIDZone_Struct = new XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct();

                GIDZone_Struct = xmlMdWriteData.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[i];

                FlashOutBuff_16_Init(GIDZone_Struct.Name, offset);
                offset += XmlDal.TM_PDT_GIDZONENAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[offset++] = GIDZone_Struct.CurPos;
                xmlMdWriteData.DalFlashOutBuff[offset++] = GIDZone_Struct.ListNum;

                // Zone list entries are single bytes, unlike the two-byte entries of the receive
                // lists below.
                for (int j = 0; j < GIDZone_Struct.ListNum; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = GIDZone_Struct.Lists[j];
                }
                // The zero-fill pads to the fixed list width. A ListNum above
                // TM_PDT_GIDZONELIST_LEN skips it and lengthens this record, moving every later
                // zone.
                for (int j = GIDZone_Struct.ListNum; j < XmlDal.TM_PDT_GIDZONELIST_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                }
                offset += 12;
            }
        }

        //Flash_TM_PDT_RcvGIDListGroup_1_Init
        public void Flash_TM_PDT_RcvGIDListGroup_1_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            // The three receive-list methods share this layout and buffer size and differ only in
            // which numbered structure they read. Each one overwrites DalFlashOutBuff, so only the
            // last one called is left in the buffer.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum; i++)
            {
                // A record is the name, CurPos, ListNum, TM_PDT_RCVGID_LIST_GROUP_LEN two-byte
                // slots and ten reserved bytes. Records start at offset 1 with a stride of
                // TM_PDT_RCVGID_LIST_NAME_LEN + 2 + 2 × TM_PDT_RCVGID_LIST_GROUP_LEN + 10.
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct List = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();

                List = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs[i];

                FlashOutBuff_16_Init(List.Name, offset);
                offset += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[offset++] = List.CurPos;
                xmlMdWriteData.DalFlashOutBuff[offset++] = List.ListNum;

                for (int j = 0; j < List.ListNum; j++)
                {
                    // Each entry keeps its low two bytes, high byte first on a little-endian host,
                    // so 0x0A0B gives 0A 0B.
                    tempBuff = BitConverter.GetBytes(List.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                }

                // Advances offset two bytes per unused slot, which keeps the fixed stride while
                // ListNum stays within TM_PDT_RCVGID_LIST_GROUP_LEN.
                for (int j = List.ListNum; j < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                }

                offset += 10;
            }
        }

        //Flash_TM_PDT_RcvGIDListGroup_2_Init
        public void Flash_TM_PDT_RcvGIDListGroup_2_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            // Reads the _2 structure. Layout and offsets match the first receive list.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum; i++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct List = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();

                List = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs[i];

                FlashOutBuff_16_Init(List.Name, offset);
                offset += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[offset++] = List.CurPos;
                xmlMdWriteData.DalFlashOutBuff[offset++] = List.ListNum;

                for (int j = 0; j < List.ListNum; j++)
                {
                    tempBuff = BitConverter.GetBytes(List.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                }

                for (int j = List.ListNum; j < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                }

                offset += 10;
            }
        }

        //Flash_TM_PDT_RcvGIDListGroup_3_Init
        public void Flash_TM_PDT_RcvGIDListGroup_3_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_LIST_SIZE - 2];

            // Reads the _3 structure with the same layout and offsets as the first receive list.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum; i++)
            {
                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct List = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();

                List = xmlMdWriteData.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs[i];

                FlashOutBuff_16_Init(List.Name, offset);
                offset += XmlDal.TM_PDT_RCVGID_LIST_NAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[offset++] = List.CurPos;
                xmlMdWriteData.DalFlashOutBuff[offset++] = List.ListNum;

                for (int j = 0; j < List.ListNum; j++)
                {
                    tempBuff = BitConverter.GetBytes(List.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                    xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                }

                for (int j = List.ListNum; j < XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[offset++] = 0;
                }

                offset += 10;
            }
        }

        //Flash_TM_PDT_RcvGIDGroup_1_Init
        public void Flash_TM_PDT_RcvGIDGroup_1_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // GIDNum is cast to byte, which keeps only its low eight bits in the default unchecked
            // context. A count of 300 is stored as 44, while the loop still writes 300 records.
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum; i++)
            {
                // A record is the name, a 4-byte ID high byte first, IDType and IDBitCtrl. Records
                // start at offset 1 with a stride of TM_PDT_RCVGID_NAME_LEN + 6.
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct GID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();

                GID_Struct = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs[i];

                FlashOutBuff_16_Init(GID_Struct.Name, offset);
                offset += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                // On a little-endian host, an ID of 0x00C80001 is written as 00 C8 00 01.
                tempBuff = BitConverter.GetBytes(GID_Struct.ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDBitCtrl;
            }
        }

        //Flash_TM_PDT_RcvGIDGroup_2_Init
        public void Flash_TM_PDT_RcvGIDGroup_2_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // Same layout and byte cast of the count as the first receive group, reading the _2
            // structure.
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum; i++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct GID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();

                GID_Struct = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs[i];

                FlashOutBuff_16_Init(GID_Struct.Name, offset);
                offset += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                tempBuff = BitConverter.GetBytes(GID_Struct.ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDBitCtrl;
            }
        }

        //Flash_TM_PDT_RcvGIDGroup_3_Init
        public void Flash_TM_PDT_RcvGIDGroup_3_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_RCVGID_SIZE - 2];

            // Reads the _3 structure and truncates its count to one byte the same way.
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum; i++)
            {
                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct GID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();

                GID_Struct = xmlMdWriteData.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs[i];

                FlashOutBuff_16_Init(GID_Struct.Name, offset);
                // This name field advances by TM_PDT_RCVGID_NAME_LEN, as in groups 1 and 2. The
                // record stride here follows that constant.
                offset += XmlDal.TM_PDT_RCVGID_NAME_LEN;

                tempBuff = BitConverter.GetBytes(GID_Struct.ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = GID_Struct.IDBitCtrl;
            }
        }

        //PDT CDB LineMark
        public void Flash_TM_PDT_RailMark_Init()
        {
            int offset = 0;
            byte[] tempBuff = new byte[4];

            // Sized from TM_PDT_CDB_BASE_SIZE. The count byte is followed by line records with no
            // reserved header.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_CDB_BASE_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_TM_PDT_CDB_Base_Structs.LineNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_PDT_CDB_Base_Structs.LineNum; i++)
            {
                // A line record is LineID, isCheck, a 4-byte GLB_Val, the name field and 12
                // reserved bytes. The stride is 6 + TM_PDT_CDB_LINE_NAME_LEN + 12, and record i
                // begins at 1 + i × that stride.
                XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct LineStruct = new XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct();

                LineStruct = xmlMdWriteData.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[i];

                xmlMdWriteData.DalFlashOutBuff[offset++] = LineStruct.LineID;
                xmlMdWriteData.DalFlashOutBuff[offset++] = LineStruct.isCheck;
                // GLB_Val goes out high byte first on a little-endian host, using the same
                // reversal as the other 4-byte fields.
                tempBuff = BitConverter.GetBytes(LineStruct.GLB_Val);
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = tempBuff[0];
                FlashOutBuff_16_Init(LineStruct.LineDispName, offset);
                offset += XmlDal.TM_PDT_CDB_LINE_NAME_LEN;
                // The 12 reserved bytes after the name stay zero from the fresh allocation.
                offset += 12;
            }

        }

    }
}
