/*
 * Decodes raw flash byte buffers into the in-memory model held in xmlMdReadData and into a
 * caller's CWID voice buffer. Each method walks its input with a running offset j, reading fields
 * in a fixed order and skipping fixed-size reserved or unused slots so that later sections start
 * at the right offset. Counts read from the buffer are checked against limits and reset to zero
 * when too large, and target lists are cleared before being refilled, so each call replaces the
 * earlier contents.
 */
using System;
using System.Windows.Forms;
using MiteDor.Common;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {

        // Note:这里进行数据转存， 要和具体存储一致
        public void UpdateFlash_TM_DMR_RcvGIDGroup_3_Info(Byte[] bytes)
        {
            // j is the read cursor; every field read advances it, so the statement order below
            // must match the stored layout exactly.
            int j = 0;

            // Scratch buffer reused for every ID in the loop.
            Byte[] byIDBuf = new Byte[4];

            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = bytes[j++];

            // A count above 180 is treated as invalid and becomes zero, so the cleared list stays
            // empty.
            if (xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum > 180)
            {
                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = 0;
            }
            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct d_tm_dmr_rcvgid_struct = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                // Each record takes TM_DMR_RCVGID_NAME_LEN name bytes, then a 4-byte ID and two
                // single-byte fields.
                d_tm_dmr_rcvgid_struct.Name = this.GetStringFromBytes(bytes, j, XmlDal.TM_DMR_RCVGID_NAME_LEN); j += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                // The ID is stored most significant byte first, so the bytes are reversed before
                // BitConverter; on a little-endian host, stored bytes 00 00 01 02 become 02 01 00
                // 00 and read as 258.
                byIDBuf[3] = bytes[j++]; byIDBuf[2] = bytes[j++]; byIDBuf[1] = bytes[j++]; byIDBuf[0] = bytes[j++];
                d_tm_dmr_rcvgid_struct.ID = System.BitConverter.ToInt32(byIDBuf, 0);
                d_tm_dmr_rcvgid_struct.IDType = bytes[j++];
                d_tm_dmr_rcvgid_struct.IDBitCtrl = bytes[j++];
                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Add(d_tm_dmr_rcvgid_struct);
            }
        }

        public void UpdateFlash_Dev_ExpandPara_Info(Byte[] bytes)
        {
            int j = 0;
            // Scratch buffer reused by every ARC4 and AES entry; only the first SIZE/2 bytes are
            // hex-encoded each time, so bytes left over from an earlier entry are never read.
            Byte[] exEP = new Byte[32];
            // Logs the counts held before this call overwrites them.
            this.cmn_Common.DebugOutput(string.Format("UpdateFlash_Dev_ExpandPara_Info: ListNum = {0}, ARC4_ListNum = {1}, AES_ListNum = {2}",
                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum,
                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum,
                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum
                ));

            // Note 商用散列加密
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum = bytes[j++];
            // A count above DEV_EP_LIST_LEN is reset to zero, so no entries are read.
            if (xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum > XmlDal.DEV_EP_LIST_LEN) xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum = 0;
            // Skips the 30 bytes after the count byte, which form a 31-byte section header
            // together with it.
            j += 30;
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i++)
            {
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct d_dev_ep_encrypt_struct = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct();
                // Each entry holds two strings of DEV_EP_ENCRYPT_SIZE bytes.
                d_dev_ep_encrypt_struct.Name = this.GetStringFromBytes(bytes, j, XmlDal.DEV_EP_ENCRYPT_SIZE); j += XmlDal.DEV_EP_ENCRYPT_SIZE;
                d_dev_ep_encrypt_struct.EncryptNote = this.GetStringFromBytes(bytes, j, XmlDal.DEV_EP_ENCRYPT_SIZE); j += XmlDal.DEV_EP_ENCRYPT_SIZE;
                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Add(d_dev_ep_encrypt_struct);
            }
            // Skips the unused slots at 32 bytes each so the ARC4 section starts at the same
            // offset whatever the count; for example, with 4 slots and 1 entry read, 96 bytes are
            // skipped.
            j += (XmlDal.DEV_EP_LIST_LEN - xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum) * 32;

            // Note ARC4加密
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum = bytes[j++];
            if (xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum > XmlDal.DEV_EP_LIST_LEN) xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum = 0;
            j += 30;
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum; i++)
            {
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct d_dev_ep_encrypt_struct = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                d_dev_ep_encrypt_struct.ID = bytes[j++];
                d_dev_ep_encrypt_struct.Name = this.GetStringFromBytes(bytes, j, XmlDal.DEV_EP_ENCRYPT_SIZE); j += XmlDal.DEV_EP_ENCRYPT_SIZE;
                // Copies only the first half of the key field into exEP.
                for (int index = 0; index < XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE / 2; index++)
                {
                    exEP[index] = bytes[j++];
                }
                // Steps past the second half of the key field without reading it.
                j += XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE / 2;
                d_dev_ep_encrypt_struct.EncryptNote = this.cmn_Common.byteToHexStr(exEP, XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE / 2);
                this.cmn_Common.DebugOutput(string.Format("UpdateFlash_Dev_ExpandPara_Info: ARC4_ID = {0}",
                    d_dev_ep_encrypt_struct.ID));

                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Add(d_dev_ep_encrypt_struct);
            }
            // Unused ARC4 slots are skipped at 27 bytes each.
            j += (XmlDal.DEV_EP_LIST_LEN - xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum) * 27;

            // Note AES加密
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum = bytes[j++];
            if (xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum > XmlDal.DEV_EP_LIST_LEN) xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum = 0;
            j += 30;
            xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum; i++)
            {
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct d_dev_ep_encrypt_struct = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                d_dev_ep_encrypt_struct.ID = bytes[j++];
                d_dev_ep_encrypt_struct.Name = this.GetStringFromBytes(bytes, j, XmlDal.DEV_EP_ENCRYPT_SIZE); j += XmlDal.DEV_EP_ENCRYPT_SIZE;
                for (int index = 0; index < XmlDal.DEV_EP_ENCRYPT_AES_SIZE / 2; index++)
                {
                    exEP[index] = bytes[j++];
                }
                j += XmlDal.DEV_EP_ENCRYPT_AES_SIZE / 2;
                d_dev_ep_encrypt_struct.EncryptNote = this.cmn_Common.byteToHexStr(exEP, XmlDal.DEV_EP_ENCRYPT_AES_SIZE / 2);
                this.cmn_Common.DebugOutput(string.Format("UpdateFlash_Dev_ExpandPara_Info: AES_ID = {0}",
                    d_dev_ep_encrypt_struct.ID));

                xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Add(d_dev_ep_encrypt_struct);
            }
            // Unused AES slots are skipped at 81 bytes each; j is not read after this step.
            j += (XmlDal.DEV_EP_LIST_LEN - xmlMdReadData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum) * 81;
        }

        // Note:这里进行数据转存， 要和具体存储一致
        public void UpdateFlash_DM_CWID_VoiceData_Info(Byte[] bytes, ref XmlDal.D_DM_CWID_VoiceData_Struct d_dm_cwid_voicedata_struct)
        {
            // Copies the first DM_CWID_BUF_LEN bytes of the input into the struct passed by ref;
            // both arrays must hold at least that many bytes.
            int j = 0;

            for (int i = 0; i < XmlDal.DM_CWID_BUF_LEN; i++)
            {
                d_dm_cwid_voicedata_struct.CWID_Voice_Buf[i] = bytes[j++];
            }
        }

        /// <summary>
        /// Empty body, so calling it leaves the model unchanged.
        /// </summary>
        public void UpdateFlash_Para_Type_Dev_LOGO_Info(Byte[] bytes)
        {

        }

    }
}
