/*
 * Serializes in-memory parameter groups into the flat byte image held in
 * xmlMdWriteData.DalFlashOutBuff, with one method per section. Each method replaces that shared
 * buffer with a new zero-filled array two bytes shorter than the section's size constant. It then
 * moves a write cursor, nFlashOut, through the array: first a count byte (plus extra header bytes
 * in some sections), then fixed-width records whose unused tails stay zero, either by explicit
 * padding or by skipping the cursor forward. Name and data fields are written by
 * FlashOutBuff_16_Init at the cursor, and the caller then advances the cursor by the field width.
 * Every method overwrites the same buffer field, so each result must be consumed before the next
 * section method is called.
 */
using System;
using System.Text;
using MiteDor.Common;
using MidaVel;
using System.Windows.Forms;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// 写数据对话框，DataModel
    /// </summary>
    public partial class Md_DP_WriteData
    {

        /// <summary>
        /// T_DMRStateSmGroup内容写入： 参数处理
        /// </summary>
        public void Flash_TM_DMR_StateSmGroup_Init()
        {
            // Write cursor into DalFlashOutBuff. Direct writes post-increment it; fields written
            // by FlashOutBuff_16_Init move it by hand because the helper receives the offset by
            // value.
            int nFlashOut = 0;

            // A new C# byte array is zero-filled, so any byte not written below reads as zero; the
            // assignment discards whatever buffer the previous section method left in the shared
            // field.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_STATESMGROUP_SIZE - 2)];

            // The header byte is the number of used state records; the same value bounds the index
            // table and the record loop below.
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum;
            // The index table takes TM_DMR_S_SMGROUP_LEN bytes from offset 1. StateSmNum must not
            // exceed that length, or the extra entries shift every record that follows.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateLists[i];
            }
            // Pads the rest of the index table with zeros. Example: with StateSmNum = 2, offsets 1
            // and 2 hold StateLists[0] and StateLists[1], zeros follow, and the first record
            // starts at offset 1 + TM_DMR_S_SMGROUP_LEN.
            for (int i = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i < XmlDal.TM_DMR_S_SMGROUP_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
            }

            // Each record is one length byte followed by a data field of TM_DMR_S_SMGROUP_LEN
            // bytes. Records past StateSmNum are not written and stay zero.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct temp_Struct = new XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct();
                temp_Struct = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs[i];

                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_Struct.DataLen;
                // Data is written right after DataLen. The cursor then skips the full fixed width
                // whatever the content, which keeps records at a stride of 1 +
                // TM_DMR_S_SMGROUP_LEN.
                FlashOutBuff_16_Init(temp_Struct.Data, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_S_SMGROUP_LEN;
            }

        }

        /// <summary>
        /// T_DMRSmGroup内容写入： 参数处理
        /// </summary>
        public void Flash_TM_DMR_PreSmGroup_Init()
        {
            int nFlashOut = 0;

            // Layout is one count byte, then PreSmNum records of 1 + TM_DMR_P_SMGROUP_PARA_LEN
            // bytes each. There is no index table, and unused records are left as allocated zeros.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_PRESMGROUP_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.PreSmNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct temp_Struct = new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct();
                temp_Struct = xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs[i];

                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_Struct.DataLen;
                // The cursor skips the whole parameter field after the helper call, so record i
                // begins at 1 + i * (1 + TM_DMR_P_SMGROUP_PARA_LEN).
                FlashOutBuff_16_Init(temp_Struct.Data, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_P_SMGROUP_PARA_LEN;
            }
        }

        /// <summary>
        /// T_DMRGIDZoneGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_GIDZoneGroup_Init()
        {
            int nFlashOut = 0;
            byte[] listData = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_GIDZONE_SIZE - 2)];

            // Two header bytes, the zone count and the current zone, so the first zone record
            // starts at offset 2.
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum;
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.CurrGIDZone;

            // Each zone record is Name (TM_DMR_GIDZONENAME_LEN bytes), CurPos, ListNum, a
            // TM_DMR_GIDZONELIST_LEN-byte list area and 12 trailing bytes. Zones past GIDZoneNum
            // stay zero.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum; i++)
            {
                XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct temp_dmrGIDZone = new XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct();
                temp_dmrGIDZone = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[i];

                //写入ZoneName数据             
                FlashOutBuff_16_Init(temp_dmrGIDZone.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_GIDZONENAME_LEN;

                //写入Cur和Num数据
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrGIDZone.CurPos;
                // ListNum is stored and also sets how many list bytes follow. If it exceeds
                // TM_DMR_GIDZONELIST_LEN, the padding loop runs zero times and this record grows
                // past its fixed size.
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrGIDZone.ListNum;

                //写入ListIndex数据
                for (int j = 0; j < temp_dmrGIDZone.ListNum; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrGIDZone.Lists[j];
                }

                //写入空数据,以4位对齐
                for (int j = temp_dmrGIDZone.ListNum; j < XmlDal.TM_DMR_GIDZONELIST_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                }

                // These 12 bytes are skipped rather than written and stay zero. With the fields
                // above, they fix the zone stride at TM_DMR_GIDZONENAME_LEN + 2 +
                // TM_DMR_GIDZONELIST_LEN + 12.
                nFlashOut += 12; //162*4=648,40*4=160,640+8=648
            }
        }

        /// <summary>
        /// T_DMRRcvGIDListGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_1_Init()
        {
            int nFlashOut = 0;
            byte[] listData = new byte[4];

            // Layout is one count byte, then GIDListNum records. Each holds Name, CurPos, ListNum,
            // TM_DMR_RCVGID_LIST_GROUP_LEN two-byte entries and 10 skipped bytes.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct temp_dmrRcvGIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                temp_dmrRcvGIDList = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs[i];

                //写入List Name数据                 
                FlashOutBuff_16_Init(temp_dmrRcvGIDList.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;

                //写入Cur和Num数据
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.CurPos;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.ListNum;

                //写入ListIndex数据
                for (int j = 0; j < temp_dmrRcvGIDList.ListNum; j++)
                {
                    // Only bytes 1 and 0 of the converted value are used, high byte first. On a
                    // little-endian host, 0x1234 converts to {0x34, 0x12}, so the buffer receives
                    // 0x12 then 0x34.
                    listData = BitConverter.GetBytes(temp_dmrRcvGIDList.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[1];
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[0];
                }

                //写入空数据            
                for (int j = temp_dmrRcvGIDList.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                }

                // The skipped trailing bytes stay zero. The record stride is
                // TM_DMR_RCVGID_LIST_NAME_LEN + 2 + 2 * TM_DMR_RCVGID_LIST_GROUP_LEN + 10.
                nFlashOut += 10; //92*4=368,62*4=248,360+8=368
            }
        }

        /// <summary>
        /// T_DMRRcvGIDListGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_2_Init()
        {
            int nFlashOut = 0;
            byte[] listData = new byte[4];

            // Same layout and steps as the first receive-list method, but reading the second group
            // struct. The shared buffer is replaced here, so the first group's output must already
            // have been used.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct temp_dmrRcvGIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                temp_dmrRcvGIDList = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs[i];

                //写入List Name数据                 
                FlashOutBuff_16_Init(temp_dmrRcvGIDList.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;

                //写入Cur和Num数据
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.CurPos;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.ListNum;

                //写入ListIndex数据
                for (int j = 0; j < temp_dmrRcvGIDList.ListNum; j++)
                {
                    listData = BitConverter.GetBytes(temp_dmrRcvGIDList.Lists[j]);
                    // The entry goes high byte first, as in the first group, so all three groups
                    // produce identical byte order.
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[1];
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[0];
                }

                //写入空数据              
                for (int j = temp_dmrRcvGIDList.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                }

                nFlashOut += 10; //92*4=368,62*4=248,360+8=368
            }
        }

        /// <summary>
        /// T_DMRRcvGIDListGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_3_Init()
        {
            int nFlashOut = 0;
            byte[] listData = new byte[4];

            // Same layout again for the third group struct; the three receive-list methods differ
            // only in their source.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct temp_dmrRcvGIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                temp_dmrRcvGIDList = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs[i];

                //写入List Name数据                
                FlashOutBuff_16_Init(temp_dmrRcvGIDList.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;

                //写入Cur和Num数据
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.CurPos;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGIDList.ListNum;

                //写入ListIndex数据
                for (int j = 0; j < temp_dmrRcvGIDList.ListNum; j++)
                {
                    listData = BitConverter.GetBytes(temp_dmrRcvGIDList.Lists[j]);
                    // The high byte is written first, matching the other two groups.
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[1];
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = listData[0];
                }

                //写入空数据          
                for (int j = temp_dmrRcvGIDList.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)(0x00);
                }

                nFlashOut += 10; //92*4=368,62*4=248,360+8=368
            }
        }

        /// <summary>
        /// T_DMRRcvGIDGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_1_Init()
        {
            int nFlashOut = 0;
            byte[] strByte = new byte[4];

            // Layout is one count byte, then GIDNum entries packed back to back with no trailing
            // reserve. Each entry is Name (TM_DMR_RCVGID_NAME_LEN bytes), a 4-byte ID, IDType and
            // IDBitCtrl.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_SIZE - 2)];

            // The cast keeps only the low 8 bits of GIDNum, while the loop below runs the full
            // GIDNum count.
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct temp_dmrRcvGID = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                temp_dmrRcvGID = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs[i];
                //写入Name数据                 
                FlashOutBuff_16_Init(temp_dmrRcvGID.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_NAME_LEN;

                //写入RcvGID数据
                strByte = BitConverter.GetBytes(temp_dmrRcvGID.ID);

                // The four low bytes of ID are stored most significant first. On a little-endian
                // host, ID 0x00010203 converts to {03, 02, 01, 00} and is stored as 00 01 02 03.
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[0];
                // IDType and IDBitCtrl close the entry, so entry i starts at 1 + i *
                // (TM_DMR_RCVGID_NAME_LEN + 6).
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDType;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDBitCtrl;
            }
        }
        /// <summary>
        /// T_DMRRcvGIDGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_2_Init()
        {
            int nFlashOut = 0;
            byte[] strByte = new byte[4];

            // Same entry layout as the first receive-ID method, filled from the second group
            // struct.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct temp_dmrRcvGID = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                temp_dmrRcvGID = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs[i];

                //写入Name数据                 
                FlashOutBuff_16_Init(temp_dmrRcvGID.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_NAME_LEN;

                //写入RcvGID数据
                strByte = BitConverter.GetBytes(temp_dmrRcvGID.ID);

                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDType;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDBitCtrl;
            }
        }

        /// <summary>
        /// T_DMRRcvGIDGroup内容写入： 参数处理 
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_3_Init()
        {
            int nFlashOut = 0;
            byte[] strByte = new byte[4];

            // Same entry layout, filled from the third group struct.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.TM_DMR_RCVGID_SIZE - 2)];

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum;

            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct temp_dmrRcvGID = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                temp_dmrRcvGID = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs[i];

                //写入Name数据                 
                FlashOutBuff_16_Init(temp_dmrRcvGID.Name, nFlashOut);
                nFlashOut += XmlDal.TM_DMR_RCVGID_NAME_LEN;

                //写入RcvGID数据
                strByte = BitConverter.GetBytes(temp_dmrRcvGID.ID);

                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = strByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDType;
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_dmrRcvGID.IDBitCtrl;
            }
        }

        /// <summary>
        /// T_DevExpand 扩展参数区内容写入： 参数处理
        /// </summary>
        public void Flash_Dev_ExpandPara_Init()
        {
            int nFlashOut = 0;
            byte[] strByte = new byte[4];
            byte[] ex_EPByte = new byte[32]; //加密协议数据
            XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct temp_EP_Encrypt_Struct;
            XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct temp_EP_ARC4;
            XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct temp_EP_AES;

            // The section has three parts: DES/TEA, ARC4 and AES. Each part is a count byte plus
            // 30 skipped bytes, followed by DEV_EP_LIST_LEN fixed-width slots. Skipped bytes and
            // unused slots stay zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.DEV_EXPAND_SIZE - 2)];
            Array.Clear(xmlMdWriteData.DalFlashOutBuff, 0, XmlDal.DEV_EXPAND_SIZE - 2);

            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum;
            // The count byte and these 30 skipped bytes form a 31-byte header before the first
            // slot.
            nFlashOut += 30;

            //DMR DES/TEA
            for (int i = 0; i < xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i++)
            {
                temp_EP_Encrypt_Struct = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct();
                temp_EP_Encrypt_Struct = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[i];
                //写入名称
                FlashOutBuff_16_Init(temp_EP_Encrypt_Struct.Name, nFlashOut);
                nFlashOut += XmlDal.DEV_EP_ENCRYPT_SIZE;
                //写入加密协议秘钥
                FlashOutBuff_16_Init(temp_EP_Encrypt_Struct.EncryptNote, nFlashOut);
                nFlashOut += XmlDal.DEV_EP_ENCRYPT_SIZE;
            }
            // Unused slots are skipped 32 bytes at a time. The ARC4 part starts at the same offset
            // for any count only when 32 equals 2 * DEV_EP_ENCRYPT_SIZE.
            for (int i = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i < XmlDal.DEV_EP_LIST_LEN; i++)//空数据
            {
                nFlashOut += 32;
            }

            //DMR ARC4
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum;
            nFlashOut += 30;
            // Each ARC4 entry is an ID byte, a Name of DEV_EP_ENCRYPT_SIZE bytes, then a key field
            // of DEV_EP_ENCRYPT_ARC4_SIZE bytes.
            for (int i = 0; i < xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum; i++)
            {
                temp_EP_ARC4 = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                temp_EP_ARC4 = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[i];
                //写入ID
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_EP_ARC4.ID;
                //写入名称
                FlashOutBuff_16_Init(temp_EP_ARC4.Name, nFlashOut);
                nFlashOut += XmlDal.DEV_EP_ENCRYPT_SIZE;
                //写入加密协议秘钥
                ex_EPByte = cmn_Common.strToToHexByte(temp_EP_ARC4.EncryptNote);
                for (int j = 0; j < (XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE / 2); j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = ex_EPByte[j];
                }
                // Only the first half of the key field receives converted bytes; the cursor skips
                // the second half, which stays zero.
                nFlashOut += (XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE / 2);
                // The log line records only the entry ID.
                cmn_Common.DebugOutput(string.Format("Flash_Dev_ExpandPara_Init: ARC4 key written, ID = {0}", temp_EP_ARC4.ID));
            }
            // Unused ARC4 slots advance 27 bytes each. The AES part's offset is independent of the
            // ARC4 count only when 27 equals 1 + DEV_EP_ENCRYPT_SIZE + DEV_EP_ENCRYPT_ARC4_SIZE.
            for (int i = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum; i < XmlDal.DEV_EP_LIST_LEN; i++)//空数据
            {
                nFlashOut += 27;
            }

            //DMR AES
            xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum;
            nFlashOut += 30;
            // AES entries follow the ARC4 pattern with a DEV_EP_ENCRYPT_AES_SIZE key field: half
            // is copied from the converted EncryptNote and half is left zero.
            for (int i = 0; i < xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum; i++)
            {
                temp_EP_AES = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                temp_EP_AES = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs[i];
                //写入ID
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = temp_EP_AES.ID;
                //写入名称
                FlashOutBuff_16_Init(temp_EP_AES.Name, nFlashOut);
                nFlashOut += XmlDal.DEV_EP_ENCRYPT_SIZE;
                //写入加密协议秘钥
                ex_EPByte = cmn_Common.strToToHexByte(temp_EP_AES.EncryptNote);
                for (int j = 0; j < (XmlDal.DEV_EP_ENCRYPT_AES_SIZE / 2); j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = ex_EPByte[j];
                }
                nFlashOut += (XmlDal.DEV_EP_ENCRYPT_AES_SIZE / 2);
                cmn_Common.DebugOutput(string.Format("Flash_Dev_ExpandPara_Init: AES key written, ID = {0}", temp_EP_AES.ID));
            }
            // Nothing is written after this loop, so skipping 81 bytes per unused AES slot only
            // moves the cursor to the end of the section.
            for (int i = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum; i < XmlDal.DEV_EP_LIST_LEN; i++)//空数据
            {
                nFlashOut += 81;
            }
        }

        /// <summary>
        /// T_DMR_CWIDVoiceBuff内容写入： 参数处理
        /// </summary>
        public void Flash_DM_CWID_VoiceData_Init(ref XmlDal.D_DM_CWID_VoiceData_Struct d_dm_cwid_voicedata_struct)
        {
            int nFlashOut = 0;
            // Copies DM_CWID_BUF_LEN bytes of CWID_Voice_Buf to the start of the buffer. The
            // source must have at least that many bytes, and that length must fit in
            // DM_CWID_VOICEDATA_SIZE - 2. The struct is passed by ref but is only read.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CWID_VOICEDATA_SIZE - 2];

            //写语音数据
            for (int i = 0; i < XmlDal.DM_CWID_BUF_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[nFlashOut++] = d_dm_cwid_voicedata_struct.CWID_Voice_Buf[i];
            }
        }


        /// <summary>
        /// Allocates a zero-filled buffer of PARA_TYPE_DEV_LOGO_SIZE - 2 bytes and writes nothing
        /// into it, so after this call the shared buffer holds only zeros.
        /// </summary>
        public void Flash_Para_Type_Dev_LOGO_Init()
        {
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.PARA_TYPE_DEV_LOGO_SIZE - 2];
        }
    }
}
