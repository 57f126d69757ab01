/*
 * Each method builds one flash parameter block for download by allocating a new DalFlashOutBuff on
 * the shared xmlMdWriteData object and filling it from a parsed structure. Each buffer is its size
 * constant minus two bytes long, and each call replaces the buffer left by the previous call.
 */
using System;

namespace DataProc_Dll
{
    /// <summary>
    /// 处理数据类--下发
    /// </summary>
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// 设备属性    60字节
        /// </summary>
        public void Flash_Dev_ExpandPara_Init()
        {
            int n = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DEV_EXPAND_SIZE - 2];
            Array.Clear(xmlMdWriteData.DalFlashOutBuff, 0, XmlDal.DEV_EXPAND_SIZE - 2);

            // Byte 0 holds the entry count, and n then skips 30 bytes, so the first entry starts
            // at offset 31.
            xmlMdWriteData.DalFlashOutBuff[n++] = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum;
            n += 30;

            #region 序号索引 4-35
            for (int i = 0; i < xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i++)
            {
                XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct d_dev_ep_encrypt_struct = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct();

                d_dev_ep_encrypt_struct = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[i];

                // Each entry takes two DEV_EP_ENCRYPT_SIZE fields: the name at n, then the note
                // right after it.
                FlashOutBuff_16_Init(d_dev_ep_encrypt_struct.Name,n);
                n += XmlDal.D_Dev_Expand_Struct.DEV_EP_ENCRYPT_SIZE;
                FlashOutBuff_16_Init(d_dev_ep_encrypt_struct.EncryptNote,n);
                n += XmlDal.D_Dev_Expand_Struct.DEV_EP_ENCRYPT_SIZE;
            }
            #endregion

            #region 序号索引 35-59
            // Unused slots only move n on by 32 and write nothing, so they stay zero; with ListNum
            // 2 and DEV_EP_LIST_LEN 5, n grows by 96.
            for (int i = xmlMdWriteData.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i < XmlDal.D_Dev_Expand_Struct.DEV_EP_LIST_LEN; i++)
            {
                n += 32;
            }
            #endregion
        }

        public void Flash_DM_CWID_VoiceData_Init(ref XmlDal.D_DM_CWID_VoiceData_Struct d_dm_cwid_voicedata_struct)
        {
            int n = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CWID_VOICEDATA_SIZE - 2];

            // The first DM_CWID_BUF_LEN bytes are copied from offset 0, so the buffer must be at
            // least that long.
            for (int i = 0; i < XmlDal.DM_CWID_BUF_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[n++] = d_dm_cwid_voicedata_struct.CWID_Voice_Buf[i];
            }
        }

        /// <summary>
        /// 设备LOGO   1一位用作有无图片
        /// </summary>
        public void Flash_Para_Type_Dev_LOGO_Init()
        {
            // The logo buffer is left all zeros.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.PARA_TYPE_DEV_LOGO_SIZE - 2];
        }
    }
}
