/*
 * Decodes flash-read buffers for the NXDN and TM settings areas into the structures held in
 * xmlMdReadData, with one method per area. Each method walks its buffer with one cursor that
 * starts at zero, so the order of reads in the code is the byte layout of that area. Four-byte
 * values are rebuilt by copying the bytes in reverse into a scratch array before
 * BitConverter.ToInt32, and text fields are taken at fixed widths through GetStringFromBytes.
 * Repeated records follow a count that is range-checked, and each target list is cleared before
 * refilling, so a new call replaces what an earlier call stored. The methods write separate parts
 * of xmlMdReadData, so none relies on another having run first.
 */
namespace MiteDor.Models.DP
{
    using System;

    public partial class Md_DP_ReadData
    {

        /// <summary>
        /// Fills the DM NXDN contact list from a buffer laid out as one count byte followed by
        /// fixed-size records. Each record is a four-byte ID, a name of DM_NXDN_IDNAME_LEN bytes, a
        /// type byte and a reserve byte. Record j therefore starts at offset 1 + j * (6 +
        /// DM_NXDN_IDNAME_LEN). A buffer shorter than the count implies throws
        /// IndexOutOfRangeException partway through, and the list is left holding the records added
        /// up to that point.
        /// </summary>
        public void UpdateFlash_DM_NXDN_IDGroup_Info(byte[] bytes)
        {
            // Read cursor into bytes; every field read advances it, so each read depends on all
            // reads before it.
            Int32 i = 0;
            // Scratch array for byte-order reversal, reused for every four-byte field; all four
            // slots are overwritten each time, so no stale bytes carry over.
            Byte[] bbytes = new Byte[4];

            this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.LinkManNum = bytes[i++];
            // A count above 250 is not trusted and is treated as an empty list rather than driving
            // reads past the data. For example, an erased byte of 0xFF (255) gives zero records.
            if (this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.LinkManNum > 250)
            {
                this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.LinkManNum = 0;
            }

            // Clearing first makes a repeated read replace the list instead of appending to it.
            this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.LinkManNum; j++)
            {
                MidaVel.XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct data = new MidaVel.XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct();

                // The buffer holds the most significant byte first; reversing into bbytes gives
                // the right value when BitConverter runs on a little-endian host. For example,
                // buffer bytes 00 00 01 02 become bbytes 02 01 00 00, which reads as 0x00000102 =
                // 258.
                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.IDNumber = BitConverter.ToInt32(bbytes, 0);


                // The name always takes its full fixed width, whatever its text length, so the
                // next field sits at a fixed offset inside the record.
                data.IDName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.DM_NXDN_IDNAME_LEN);
                i += MidaVel.XmlDal.DM_NXDN_IDNAME_LEN;
                
                data.IDType = bytes[i++];
                data.IDReserve = bytes[i++];

                this.xmlMdReadData.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the DM NXDN status message group. The buffer holds a count byte, then a list area
        /// of DM_NXDN_S_SMGROUP_LEN bytes whose first StateSmNum bytes are used, then StateSmNum
        /// message records. Each record is one length byte followed by DM_NXDN_S_STATE_LEN bytes of
        /// text.
        /// </summary>
        public void UpdateFlash_DM_NXDN_StateSmGroup_Info(byte[] bytes)
        {
            Int32 i = 0;
            
            this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum = bytes[i++];
            // Counts above 60 are reset to zero, so both the list and the records come out empty.
            if (this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum > 60)
            {
                this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum = 0;
            }

            this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateLists.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                // Each entry of the list area is a single byte stored as-is.
                this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateLists.Add(bytes[i++]);
            }

            // Skips the unused rest of the list area, so the records always begin at offset 1 +
            // DM_NXDN_S_SMGROUP_LEN, whatever the count. For example, with a count of 3 the loop
            // reads three bytes and this line skips DM_NXDN_S_SMGROUP_LEN - 3 more.
            i += MidaVel.XmlDal.DM_NXDN_S_SMGROUP_LEN - this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum;
            this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                MidaVel.XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct data =
                    new MidaVel.XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct();

                // The stored length byte is kept as DataLen, but the text that follows is still
                // read over its full fixed width.
                data.DataLen = bytes[i++];
                data.Data = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.DM_NXDN_S_STATE_LEN);
                i += MidaVel.XmlDal.DM_NXDN_S_STATE_LEN;

                this.xmlMdReadData.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the DM NXDN preset message group from a count byte followed by records. Each
        /// record is one length byte and DM_NXDN_P_SMGROUP_PARA_LEN bytes of text, so record j
        /// starts at 1 + j * (1 + DM_NXDN_P_SMGROUP_PARA_LEN). Unlike the status group, there is no
        /// list area between the count and the records.
        /// </summary>
        public void UpdateFlash_DM_NXDN_PreSmGroup_Info(byte[] bytes)
        {
            Int32 i = 0;
            
            this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum = bytes[i++];
            // Counts above 60 are reset to zero, which leaves the message list empty.
            if (this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum > 60)
            {
                this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum = 0;
            }

            this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum; j++)
            {
                MidaVel.XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct data =
                    new MidaVel.XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct();

                data.DataLen = bytes[i++];
                data.Data = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.DM_NXDN_P_SMGROUP_PARA_LEN);
                i += MidaVel.XmlDal.DM_NXDN_P_SMGROUP_PARA_LEN;

                this.xmlMdReadData.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Reads the TM base parameter area, taking three encryption bytes at the start and then
        /// the key assignment bytes that lie further in. The regions between them are stepped over
        /// by fixed amounts, so the key block starts at offset 3 + 297 + 200 + TM_OP_GPIOPORTS_SIZE
        /// * 5. A change in any skipped size moves every key field that follows.
        /// </summary>
        public void UpdateFlash_TM_BasePara_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            // Offsets 0, 1 and 2 hold the encryption switch, the encryption list and the
            // encryption type.
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType = bytes[i++];
            // Two fixed regions of 297 and 200 bytes are skipped without being decoded.
            i = i + 297;
            i = i + 200;

            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Options.D_TM_OP_GPIOPorts.Clear();
            // The GPIO port region holds five entries of TM_OP_GPIOPORTS_SIZE bytes each and is
            // stepped over as one block.
            i = i + MidaVel.XmlDal.D_TM_BaseGroupBuf_Struct.TM_OP_GPIOPORTS_SIZE * 5;

            // The first four key bytes are timing and knob settings, read in this order.
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.DefaultKeyRespond = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.OptionKnob = bytes[i++];

            // Thirteen short-press assignments follow, one byte per key, in the fixed key order
            // TK, P1 to P6, SK1, SK2 and then the option keys OP_TK and OP_P1 to OP_P4.
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P3 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P4 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P5 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_P6 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_TK = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P3 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_OP_P4 = bytes[i++];

            // Thirteen extended-press assignments follow in the same key order as the short-press
            // block.
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P3 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P4 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P5 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_P6 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_TK = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P1 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P2 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P3 = bytes[i++];
            this.xmlMdReadData.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_OP_P4 = bytes[i++];
            i = i + 50;
            i = i + 300;
            i = i + 300;
            i = i + 300;
            i = i + 300;
            i = i + 300;
            i = i + 300;
            i = i + 300;
            i = i + 300;

            return;
        }

        /// <summary>
        /// Reads only the leading four-byte Local_ID of an NXDN base buffer into the separate clone
        /// structure. The byte order is the same as in the full base read, so both methods decode
        /// the same first four bytes the same way.
        /// </summary>
        public void UpdateFlash_TM_NXDN_Base_Info_Clone(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs_Clone.Local_ID = BitConverter.ToInt32(bbytes, 0);

            return;
        }

        /// <summary>
        /// Decodes the NXDN base area in four parts. First come four four-byte IDs at offsets 0 to
        /// 15, then single-byte settings from offset 16 to 41, then a four-byte report frequency at
        /// 42 to 45. After a 94-byte skip the scan table starts at offset 140, and the group ID
        /// table follows it. The counts for both tables are read in the header, but they are
        /// range-checked only just before the tables are parsed.
        /// </summary>
        public void UpdateFlash_TM_NXDN_Base_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.Local_ID = BitConverter.ToInt32(bbytes, 0);

            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.PTT_ID = BitConverter.ToInt32(bbytes, 0);

            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.SOS_ID = BitConverter.ToInt32(bbytes, 0);

            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.DefaultGrp_ID = BitConverter.ToInt32(bbytes, 0);

            // Offsets 16 to 34 are one byte each, read in the order shown.
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.HoldSigMarkTime = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.HoldSigMarkRSSI = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.VoteRSSI = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.FastScanTimeOut = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.SlowScanTimeOut = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.RoamJudgeCount = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSwitch = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithTime = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithRange = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithVoice = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithNorMess = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithStaMess = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsSendWithSOSCall = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsPopTime = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsPopRange = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.PowerLevel = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.LimitBanDial = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.NoOperTimeOut = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.DisplayMode = bytes[i++];
            // The byte at offset 35 is stepped over, and MachStunState is always set to 0 whatever
            // the buffer holds there.
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.MachStunState = 0;             i++;
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.CallIDEchoType = bytes[i++];
            
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.isOptiLogin_TM = bytes[i++];
            // ScanListChnNum and GroupListNum at offsets 38 and 39 set how many entries the two
            // tables further on contain.
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListChnNum = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GroupListNum = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListType = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsReportSerial = bytes[i++];
            // GpsReportFreq at offsets 42 to 45 uses the same most-significant-first order as the
            // IDs.
            bbytes[3] = bytes[i++];
            bbytes[2] = bytes[i++];
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_Base_Structs.GpsReportFreq = BitConverter.ToInt32(bbytes, 0);

            // Moves the cursor from 46 to 140, the start of the scan table.
            i += 94;

            // A scan count above 250 becomes zero, so no scan entries are read.
            if (this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListChnNum > 250)
            {
                this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListChnNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();

                // Each scan entry is three bytes: number, type and switch.
                data.ScanNum = bytes[i++];
                data.ScanType = bytes[i++];
                data.ScanSwitch = bytes[i++];

                this.xmlMdReadData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs.Add(data);
            }

            // Skips the unused scan slots so the group table always starts at 140 +
            // TM_NXDN_SCAN_LEN * 3. For example, with two entries the loop reads 6 bytes and this
            // line skips (TM_NXDN_SCAN_LEN - 2) * 3. With a count reset to zero, the whole table
            // is skipped.
            i += (MidaVel.XmlDal.TM_NXDN_SCAN_LEN - this.xmlMdReadData.D_TM_NXDN_Base_Structs.ScanListChnNum) * 3;

            // The group table accepts at most 32 IDs; any larger count becomes zero and the list
            // stays empty.
            if (this.xmlMdReadData.D_TM_NXDN_Base_Structs.GroupListNum > 32)
            {
                this.xmlMdReadData.D_TM_NXDN_Base_Structs.GroupListNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_Base_Structs.GroupListNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();

                // Each group entry is one four-byte ID read most significant byte first, so entry
                // j starts at 140 + TM_NXDN_SCAN_LEN * 3 + 4 * j.
                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.Group_ID = BitConverter.ToInt32(bbytes, 0);

                this.xmlMdReadData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the first NXDN department table, stored in D_TM_NXDN_DepIDGroup_Structs_1. The
        /// buffer holds a two-byte count, then records of a two-byte department ID, a four-byte
        /// code and a name of TM_NXDN_DEPNAME_LEN bytes. Record j therefore starts at 2 + j * (6 +
        /// TM_NXDN_DEPNAME_LEN).
        /// </summary>
        public void UpdateFlash_TM_NXDN_DepID_One_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            // The count is two bytes, most significant byte first. Only slots 0 and 1 are written,
            // and slots 2 and 3 are still zero from the new array. For example, bytes 01 2C give
            // 0x012C = 300, which the check below turns into 0.
            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum = BitConverter.ToInt32(bbytes, 0);
            if (this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum > 250)
            {
                this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();

                // The scratch array must be zeroed here because the previous record's four-byte
                // code filled all four slots. Without this, the two-byte ID would pick up its
                // upper bytes.
                for (Int32 m = 0; m < 4; m++)
                {
                    bbytes[m] = 0;
                }
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.DepartmentID = BitConverter.ToInt32(bbytes, 0);
                
                // The department code uses all four bytes, most significant byte first.
                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.DepartmentCode = BitConverter.ToInt32(bbytes, 0);

                data.DepartmentName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_DEPNAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_DEPNAME_LEN;

                this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Same layout and checks as the first department table, but the result is written to
        /// D_TM_NXDN_DepIDGroup_Structs_2. The two methods must be kept in step when the record
        /// layout changes.
        /// </summary>
        public void UpdateFlash_TM_NXDN_DepID_Two_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            bbytes[1] = bytes[i++];
            bbytes[0] = bytes[i++];
            this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = BitConverter.ToInt32(bbytes, 0);
            if (this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum > 250)
            {
                this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();

                // The scratch array is cleared before each two-byte ID for the same reason as in
                // the first table: the previous four-byte code left all four slots filled.
                for (Int32 m = 0; m < 4; m++)
                {
                    bbytes[m] = 0;
                }
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.DepartmentID = BitConverter.ToInt32(bbytes, 0);

                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.DepartmentCode = BitConverter.ToInt32(bbytes, 0);

                data.DepartmentName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_DEPNAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_DEPNAME_LEN;

                this.xmlMdReadData.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the NXDN channel table from a count byte followed by 11-byte records. Each record
        /// is a channel ID byte, a transmit byte and a receive byte, then the receive and send
        /// frequencies as four-byte values, most significant byte first. Record j therefore starts
        /// at offset 1 + 11 * j.
        /// </summary>
        public void UpdateFlash_TM_NXDN_ChnGroup_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.ChnNum = bytes[i++];
            // A count above 250 becomes zero, which leaves the channel list empty.
            if (this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.ChnNum > 250)
            {
                this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.ChnNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.ChnNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct();

                data.ChanID = bytes[i++];
                data.TxRan = bytes[i++];
                data.RxRan = bytes[i++];

                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.RcvFreq = BitConverter.ToInt32(bbytes, 0);

                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.SendFreq = BitConverter.ToInt32(bbytes, 0);

                this.xmlMdReadData.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs.Add(data);
            }

            return;
        }
        
        /// <summary>
        /// Fills the first NXDN station table in D_TM_NXDN_StationGroup_Structs_1. Each record is
        /// an ID byte, a name of TM_NXDN_STANAME_LEN bytes, six setting bytes, a channel count, and
        /// a channel area of TM_NXDN_STATION_CHNKIST_LEN bytes. Every record has the same fixed
        /// size, whatever its channel count.
        /// </summary>
        public void UpdateFlash_TM_NXDN_StationOne_Info(byte[] bytes)
        {
            Int32 i = 0;

            this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.StationNum = bytes[i++];
            // Up to 125 stations are accepted; any larger count becomes zero.
            if (this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.StationNum > 125)
            {
                this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.StationNum = 0;
            }
           
            this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.StationNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();

                data.StationID = bytes[i++];
                data.StationName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_STANAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_STANAME_LEN;
                data.VoteRSSI = bytes[i++];
                data.RoamJudgeCount = bytes[i++];
                data.HoldSigMarkTime = bytes[i++];
                data.HoldSigMarkRSSI = bytes[i++];
                data.CurrChn = bytes[i++];
                data.NextChn = bytes[i++];
                data.ChnNum = bytes[i++];
                // The per-station channel count is clamped to the area size rather than zeroed, so
                // a bad count still reads the full area. For example, with an area of N bytes, a
                // stored 255 becomes N and the skip below becomes 0.
                if (data.ChnNum > MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN) data.ChnNum = (byte)MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN;
                for (Int32 m = 0; m < data.ChnNum; m++)
                {
                    data.ChnLists.Add(bytes[i++]);
                }
                // Skips the unused channel slots so the next station record starts at its fixed
                // offset.
                i += MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN - data.ChnNum;
                this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Same layout, limits and clamping as the first station table, but the result is written
        /// to D_TM_NXDN_StationGroup_Structs_2.
        /// </summary>
        public void UpdateFlash_TM_NXDN_StationTwo_Info(byte[] bytes)
        {
            Int32 i = 0;

            this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.StationNum = bytes[i++];
            if (this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.StationNum > 125)
            {
                this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.StationNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.StationNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();

                data.StationID = bytes[i++];
                data.StationName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_STANAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_STANAME_LEN;
                data.VoteRSSI = bytes[i++];
                data.RoamJudgeCount = bytes[i++];
                data.HoldSigMarkTime = bytes[i++];
                data.HoldSigMarkRSSI = bytes[i++];
                data.CurrChn = bytes[i++];
                data.NextChn = bytes[i++];
                data.ChnNum = bytes[i++];
                // The channel count is clamped to the area size, as in the first table, so the
                // skip below never goes negative.
                if (data.ChnNum > MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN) data.ChnNum = (byte)MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN;
                for (Int32 m = 0; m < data.ChnNum; m++)
                {
                    data.ChnLists.Add(bytes[i++]);
                }
                // Moves past the unused channel slots, keeping each record at the fixed size.
                i += MidaVel.XmlDal.TM_NXDN_STATION_CHNKIST_LEN - data.ChnNum;
                this.xmlMdReadData.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the NXDN station zone table. Each record is an ID byte, a name of
        /// TM_NXDN_STAZONENAME_LEN bytes, an index byte, an entry count, and an entry area of
        /// TM_NXDN_STAZONELIST_LEN bytes.
        /// </summary>
        public void UpdateFlash_TM_NXDN_StaZone_Info(byte[] bytes)
        {
            Int32 i = 0;

            this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum = bytes[i++];
            // Up to 90 zones are accepted; any larger count gives an empty table.
            if (this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum > 90)
            {
                this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct data =
                    new MidaVel.XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct();

                data.StaZoneID = bytes[i++];
                data.StaZoneName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_STAZONENAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_STAZONENAME_LEN;
                data.StaZoneIndex = bytes[i++];
                data.StaZoneNum = bytes[i++];
                // The per-zone entry count is clamped to the area size, so at most
                // TM_NXDN_STAZONELIST_LEN entry bytes are read.
                if (data.StaZoneNum > MidaVel.XmlDal.TM_NXDN_STAZONELIST_LEN) data.StaZoneNum = (byte)MidaVel.XmlDal.TM_NXDN_STAZONELIST_LEN;
                for (Int32 m = 0; m < data.StaZoneNum; m++)
                {
                    data.StaZoneInfo.Add(bytes[i++]);
                }
                // Skips the unused entry slots, so each zone record keeps its fixed size whatever
                // its count.
                i += MidaVel.XmlDal.TM_NXDN_STAZONELIST_LEN - data.StaZoneNum;
                this.xmlMdReadData.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Add(data);
            }

            return;
        }

        /// <summary>
        /// Fills the TM NXDN contact list using the same layout as the DM contact list: one count
        /// byte, then records of a four-byte ID, a name of TM_NXDN_IDNAME_LEN bytes, a type byte
        /// and a reserve byte. Only the name width constant and the target structure differ.
        /// </summary>
        public void UpdateFlash_TM_NXDN_IDGroup_Info(byte[] bytes)
        {
            Int32 i = 0;
            Byte[] bbytes = new Byte[4];

            this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.LinkManNum = bytes[i++];
            // A count above 250 is treated as an empty list.
            if (this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.LinkManNum > 250)
            {
                this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.LinkManNum = 0;
            }

            this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs.Clear();
            for (Int32 j = 0; j < this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.LinkManNum; j++)
            {
                MidaVel.XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct data = new MidaVel.XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct();
                
                // Read most significant byte first; all four scratch slots are rewritten, so no
                // value carries over from the previous record.
                bbytes[3] = bytes[i++];
                bbytes[2] = bytes[i++];
                bbytes[1] = bytes[i++];
                bbytes[0] = bytes[i++];
                data.IDNumber = BitConverter.ToInt32(bbytes, 0);

                data.IDName = this.GetStringFromBytes(bytes, i, MidaVel.XmlDal.TM_NXDN_IDNAME_LEN);
                i += MidaVel.XmlDal.TM_NXDN_IDNAME_LEN;
                
                data.IDType = bytes[i++];
                data.IDReserve = bytes[i++];

                this.xmlMdReadData.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs.Add(data);
            }

            return;
        }
    }
}
