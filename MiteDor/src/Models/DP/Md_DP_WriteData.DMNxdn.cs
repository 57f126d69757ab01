/*
 * Converts configuration structures held on xmlMdWriteData into flat byte images, one method per
 * section: DM base settings, DM contact IDs, DM state messages, DM preset messages, TM base
 * settings and TM NXDN base settings. Each method allocates a fresh zero-filled DalFlashOutBuff
 * sized from an XmlDal constant minus two. It then moves a local cursor, iIndex, through the
 * buffer, writing one-byte fields directly and 4-byte integers most significant byte first.
 * Skipped ranges and unfilled list slots stay zero because the array is new. Every call replaces
 * DalFlashOutBuff, so a caller must take the image from one method before invoking the next.
 */
using System;
using System.Text;
using MidaVel;

namespace MiteDor.Models.DP
{
	/// <summary>
	/// Model-Data-Plane WriteData
	/// </summary>
	public partial class Md_DP_WriteData
	{

		/// <summary>
		/// Flash数据结构 - DM基本信息
		/// </summary>
		public void Flash_DM_NXDN_Base_Init()
		{
			// iIndex is the write cursor, and each field's offset is set only by the order of the
			// writes below, so inserting or reordering a write shifts every later field.
			int iIndex = 0;
			byte[] B4DWord = new byte[4];

			// The new array starts as all zeros. A write past its end, for instance from a
			// ScanListChnNum larger than the space left for the scan list, throws
			// IndexOutOfRangeException.
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_BASE_SIZE - 2];
			// BitConverter.GetBytes returns bytes in host order, so on a little-endian host
			// copying indices 3, 2, 1, 0 stores the value big-endian: 0x12345678 becomes 12 34 56
			// 78 at offsets 0 to 3.
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.SOS_ID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.DisplayMode;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSwitch;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithVoice;

			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithRange;

			// GpsReportFreq occupies offsets 9 to 12, after the five one-byte fields at offsets 4
			// to 8.
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsReportFreq);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];

			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsPopTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsPopRange;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.LimitBanDial;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.RecallTime;
			// Offset 18 is written as a constant zero between RecallTime and AnyCall.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;

			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.AnyCall;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GPSReportType;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.isManDown;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ManDownAlarmOffset;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ManDownCheckTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ManDownAlarmTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ManDownAlarmType;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.isGPSRang;

			// GpsReportID lands at offsets 27 to 30, after the eight one-byte fields at 19 to 26.
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsReportID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];

			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsReportID_IG;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.PreamleNum;

			// After PreamleNum at offset 32 the cursor is 33, and this jump leaves 88 bytes at
			// zero, so the scan list begins at offset 121.
			iIndex += 88;
			for (int i = 0; i < xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum; i++)
			{
				// Only the low two bytes of each entry are kept, high byte first, so an entry of
				// 0x0102 is stored as 01 02. ScanLists must hold at least ScanListChnNum entries
				// or the indexer throws.
				B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanLists[i]);
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			}
			//空余信号存储区
			for (int i = xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum; i < XmlDal.DM_NXDN_BASE_SCANLIST_LEN; i++)
			{
				// Pads the scan list to DM_NXDN_BASE_SCANLIST_LEN two-byte slots so the region
				// always has the same size. When ScanListChnNum already meets or exceeds that
				// length, this loop does not run.
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
			}
		}

		/// <summary>
		/// Flash数据结构 - DM通讯组
		/// </summary>
		public void Flash_DM_NXDN_IDGroup_Init()
		{
			int iIndex = 0;
			byte[] B4DWord = new byte[4];

			// The layout is a count byte at offset 0, then LinkManNum records. Each record holds a
			// 4-byte ID, a name field of DM_NXDN_IDNAME_LEN bytes, a type byte and a reserve byte,
			// so record i starts at 1 + i * (6 + DM_NXDN_IDNAME_LEN).
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_IDGROUP_SIZE - 2];
			// LinkManNum is both the stored count and the loop bound, so D_DM_NXDN_ID_Structs must
			// have at least that many elements.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.LinkManNum;
			for (int i = 0; i < xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.LinkManNum; i++)
			{
				XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct pLinkMans = new XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct();
				pLinkMans = xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[i];
				B4DWord = BitConverter.GetBytes(pLinkMans.IDNumber);
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
				// iIndex is passed by value, so this call cannot move it. The next line advances
				// past the name field by DM_NXDN_IDNAME_LEN, which fixes the field's width in the
				// image whatever the call writes.
				FlashOutBuff_16_Init(pLinkMans.IDName, iIndex);
				iIndex += XmlDal.DM_NXDN_IDNAME_LEN;

				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pLinkMans.IDType;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pLinkMans.IDReserve;
			}
		}

		/// <summary>
		/// Flash数据结构  -  DM状态短信
		/// </summary>
		public void Flash_DM_NXDN_StateSmGroup_Init()
		{
			int iIndex = 0;

			// Three regions follow: a count byte, a state list of DM_NXDN_S_SMGROUP_LEN one-byte
			// slots, and then StateSmNum records, each a length byte plus DM_NXDN_S_STATE_LEN data
			// bytes.
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_STATESMGROUP_SIZE - 2];
			// StateSmNum drives both the state-list loop and the record loop, so StateLists and
			// D_DM_NXDN_StateSm_Structs each need at least that many elements.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum;
			for (int i = 0; i < xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; i++)
			{
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateLists[i];
			}

			// Zero-pads the state list so that the records begin at offset 1 +
			// DM_NXDN_S_SMGROUP_LEN. With StateSmNum of 3 and a list length of 10, offsets 4 to 10
			// are zeroed and the first record starts at 11. If StateSmNum exceeds the list length,
			// this loop is skipped and the records start later.
			for (int i = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; i < XmlDal.DM_NXDN_S_SMGROUP_LEN; i++)
			{
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
			}

			// Records are written in the same index order as StateLists, each taking 1 +
			// DM_NXDN_S_STATE_LEN bytes.
			for (int i = 0; i < xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; i++)
			{
				XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct pStateSmData = new XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct();
				pStateSmData = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs[i];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pStateSmData.DataLen;
				// As with the ID names, the call cannot move iIndex, so the following line
				// reserves the full DM_NXDN_S_STATE_LEN width for each record's data.
				FlashOutBuff_16_Init(pStateSmData.Data, iIndex);
				iIndex += XmlDal.DM_NXDN_S_STATE_LEN;
			}
		}

		/// <summary>
		/// Flash数据结构  -  DM固定短信
		/// </summary>
		public void Flash_DM_NXDN_PreSmGroup_Init()
		{
			int iIndex = 0;

			// The layout is a count byte at offset 0, then PreSmNum records, each a DataLen byte
			// plus DM_NXDN_P_SMGROUP_PARA_LEN data bytes, so record i starts at 1 + i * (1 +
			// DM_NXDN_P_SMGROUP_PARA_LEN). No padding loop runs here, and unused records remain as
			// the allocation's zeros.
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_PRESMGROUP_SIZE - 2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum;
			for (int i = 0; i < xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum; i++)
			{
				XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct pPreSm1 = new XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct();
				pPreSm1 = xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs[i];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pPreSm1.DataLen;
				FlashOutBuff_16_Init(pPreSm1.Data, iIndex);
				// The cursor moves by the full reserved width whatever DataLen holds, so a record
				// with DataLen 5 still takes 1 + DM_NXDN_P_SMGROUP_PARA_LEN bytes.
				iIndex += XmlDal.DM_NXDN_P_SMGROUP_PARA_LEN;
			}
		}

		/// <summary>
		/// Flash数据结构  -  TM基本信息组
		/// </summary>
		public void Flash_TM_BaseGroupBuf_Init()
		{
			int iIndex = 0;
			byte[] B4DWord = new byte[4];

			// Only the three encryption bytes at offsets 0 to 2 and the key table are filled from
			// data, and every other byte of this image stays zero.
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_BASE_SIZE - 2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType;
			// These two jumps total 497, moving the cursor from 3 to 500 without writing anything.
			iIndex += 297;
			iIndex += 200;
			// Each of the TM_OP_GPIOPORTS_SIZE entries takes five bytes, written explicitly as
			// zero. The key table therefore begins at 500 + 5 * TM_OP_GPIOPORTS_SIZE.
			for (int i = 0; i < XmlDal.D_TM_BaseGroupBuf_Struct.TM_OP_GPIOPORTS_SIZE; i++)
			{
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
			}

			// The 32 key bytes come in a fixed order: four general bytes, then 14 short-press
			// assignments, then 14 extended-press assignments. Only its position identifies each
			// key in the image.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.DefaultKeyRespond;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.OptionKnob;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P3;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P4;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P5;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P6;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_TK;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P3;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P4;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P3;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P4;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P5;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P6;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_TK;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P1;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P2;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P3;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P4;

			// Nothing is written after the key table, so the bytes from there to the end of the
			// array stay zero.
			iIndex += 50;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
			iIndex += 300;
		}

		/// <summary>
		/// Flash数据结构 - TM_NXDN_基本信息
		/// </summary>
		public void Flash_TM_NXDN_Base_Init_Clone()
		{
			int iIndex = 0;
			byte[] B4DWord = new byte[4];

			// Same scheme for the TM NXDN section: four 4-byte big-endian IDs at offsets 0 to 15,
			// one-byte fields from 16 to 41, GpsReportFreq at 42 to 45, a reserved gap, and then
			// the scan and group lists.
			xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_BASE_SIZE - 2];
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs_Clone.Local_ID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.PTT_ID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.SOS_ID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.DefaultGrp_ID);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			// Offsets 16 to 41 are one-byte fields in this order. The GPS send flags here are
			// ordered differently from the DM base image, so each layout has to be edited
			// separately.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkRSSI;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.VoteRSSI;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.FastScanTimeOut;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.SlowScanTimeOut;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.RoamJudgeCount;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSwitch;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithRange;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithVoice;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithNorMess;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithStaMess;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithSOSCall;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopTime;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopRange;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.PowerLevel;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.LimitBanDial;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.NoOperTimeOut;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.DisplayMode;
			// Offset 35 is written as zero between DisplayMode and CallIDEchoType.
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;	//预留
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.CallIDEchoType;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.isOptiLogin_TM;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListType;
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportSerial;
			B4DWord = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportFreq);
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
			xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];

			// The cursor is 46 after GpsReportFreq, and skipping 94 bytes places the scan list at
			// offset 140.
			iIndex += 94;//预留
			// Each scan entry is three bytes (number, type and switch), and D_TM_Scan_Structs
			// needs at least ScanListChnNum elements.
			for (int i = 0; i < xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; i++)
			{
				XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct pScan = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
				pScan = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[i];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pScan.ScanNum;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pScan.ScanType;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = pScan.ScanSwitch;
			}
			// Pads the list to TM_NXDN_SCAN_LEN three-byte slots. With ScanListChnNum no larger
			// than that, the group list starts at 140 + 3 * TM_NXDN_SCAN_LEN.
			for (int i = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; i < XmlDal.TM_NXDN_SCAN_LEN; i++)
			{
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = 0;
			}

			// Group IDs follow as 4-byte big-endian values taking 4 * GroupListNum bytes, with no
			// padding after the last one, so the remaining bytes stay zero.
			for (int i = 0; i < xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum; i++)
			{
				XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct pGroup = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
				pGroup = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs[i];
				B4DWord = BitConverter.GetBytes(pGroup.Group_ID);
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[3];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[2];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[1];
				xmlMdWriteData.DalFlashOutBuff[iIndex++] = B4DWord[0];
			}
		}
	}
}
