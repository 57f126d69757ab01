/*
 * Drives Md_DataProcess's receive handling with no port attached. Text replies go through
 * ReceiveData and binary data frames through ReceiveData_byte, and Frame pads both to 256 bytes.
 * Every hook gets a handler before Load_Function runs. Each test judges the result from the
 * counters, the commands collected in sent and the XmlDal fields the handler sets.
 */
using System.Text;
using MidaVel;
using MiteDor.Common;
using MiteDor.Models;
using Xunit;

namespace MiteDorTests
{
    // The receive path as Md_Comm joins it: a line is framed into Md_Comm's 256-byte buffer,
    // decoded whole and handed to Md_DataProcess.ReceiveData; data frames go to ReceiveData_byte.
    public class ReceivePathTests
    {
        readonly XmlDal xmlDal = new XmlDal();
        readonly Md_DataProcess dataProcess;
        /// <summary>
        /// preRWCount counts H_DP_PreRWParaPrc calls and resendCount counts H_DP_CommonWritePort
        /// calls; each device-code test expects exactly one of the two to move.
        /// </summary>
        int preRWCount, resendCount;
        /// <summary>
        /// OR-ed, so once any read end reports success, a later failed report cannot clear it.
        /// </summary>
        bool readDone;
        readonly System.Collections.Generic.List<string> sent = new System.Collections.Generic.List<string>();

        public ReceivePathTests()
        {
            dataProcess = new Md_DataProcess(xmlDal, new Dal_WR_Process(xmlDal));
            dataProcess.H_DP_PreRWParaPrc += (cnt, flg) => preRWCount++;
            dataProcess.H_DP_CommonWritePort += (data, len) => resendCount++;
            dataProcess.H_DP_OperationProc_R += (to, ok) => readDone |= ok;
            dataProcess.H_DP_OperationProc_W += (to, ok, ui) => { };
            dataProcess.H_DP_OperationProc_C += (to, ok, ui) => { };
            dataProcess.H_DP_SetProgressStep += step => { };
            dataProcess.H_DP_CommonSendData += cmd => sent.Add(cmd);
            dataProcess.H_DP_WriteParaToXml += (path, def) => { };
            dataProcess.Load_Function();
        }

        /// <summary>
        /// Returns a zeroed 256-byte array with the line at its start; a line longer than 256 bytes
        /// makes CopyTo throw.
        /// </summary>
        static byte[] Frame(byte[] line)
        {
            byte[] buffer = new byte[256];
            line.CopyTo(buffer, 0);
            return buffer;
        }

        static string Line(string text)
        {
            // Encoding.Default decodes the whole padded buffer, so the string passed on ends with
            // NUL characters up to the 256th byte.
            return Encoding.Default.GetString(Frame(Encoding.ASCII.GetBytes(text)));
        }

        [Fact]
        public void DeviceCodeReplyWithChecksumIsAccepted()
        {
            string reply = new Cmn_ChkSum().CheckSumData("+SW_IPCM:X-550-T-U3-A-05000", true);

            dataProcess.ReceiveData(Line(reply));

            Assert.Equal("X-550-T-U3-A-05000", xmlDal.TempDevMEI);
            Assert.Equal(1, preRWCount);
            Assert.Equal(0, resendCount);
        }

        [Fact]
        public void DeviceCodeReplyWithWrongChecksumIsRefused()
        {
            string reply = new Cmn_ChkSum().CheckSumData("+SW_IPCM:X-550-T-U3-A-05000", true);
            // Flips the first checksum character after '*': '0' becomes '1' and anything else
            // becomes '0', so '*3C' turns into '*0C'. The checksum is then wrong while the text is
            // untouched.
            string wrong = reply.Substring(0, reply.IndexOf('*') + 1) + (reply[reply.IndexOf('*') + 1] == '0' ? "1" : "0") + reply.Substring(reply.IndexOf('*') + 2);

            string before = xmlDal.TempDevMEI;

            dataProcess.ReceiveData(Line(wrong));

            Assert.Equal(before, xmlDal.TempDevMEI);
            Assert.Equal(0, preRWCount);
            Assert.Equal(1, resendCount);
        }

        // The checksum's '*' is found from the length field: a payload holding '*' and ',' is kept whole.
        [Fact]
        public void DataFramePayloadWithStarIsStored()
        {
            // The header '+AD_QNDP_D:1,5,' is 15 bytes. The five payload bytes include '*', ','
            // and 0. Then come '*' and two hex digits of ChkSum over the 20 bytes before it, 23
            // bytes in all.
            byte[] payload = { 0x2A, 0x2C, 0x00, 0x41, 0x2A };
            byte[] head = Encoding.ASCII.GetBytes("+AD_QNDP_D:1,5,");
            byte[] frame = new byte[head.Length + payload.Length + 3];
            head.CopyTo(frame, 0);
            payload.CopyTo(frame, head.Length);
            frame[head.Length + payload.Length] = (byte)'*';
            Encoding.ASCII.GetBytes(new Cmn_ChkSum().ChkSum(frame, head.Length + payload.Length).ToString("X2")).CopyTo(frame, head.Length + payload.Length + 1);
            // Pack 1 of 2 is not the last pack, and isReadDataChkOK, set to true here, must still
            // be true afterwards.
            xmlDal.ReadDataPackIndex = 1;
            xmlDal.ReadDataPackSum = 2;
            xmlDal.isReadDataChkOK = true;

            dataProcess.ReceiveData_byte(Frame(frame));

            Assert.True(xmlDal.isReadDataChkOK);
            Assert.Equal(5, xmlDal.ReadDataPos);
            Assert.Equal(payload, new[] { xmlDal.ReadDataBuf[0], xmlDal.ReadDataBuf[1], xmlDal.ReadDataBuf[2], xmlDal.ReadDataBuf[3], xmlDal.ReadDataBuf[4] });
        }

        // Read chain: a block the radio refuses is skipped and the next asked for in the write
        // order (channel group 2 only after a full group 1); after block 75 the read ends.
        [Fact]
        public void ReadGoesThroughEveryBlockAndEnds()
        {
            xmlDal.e_CfgType = XmlDal.DalCfgType.Flash_DevPara;
            sent.Add("AT+SW_QNDP_H?1");
            // sent is seeded with the first query so there is something to reply to. Each reply
            // then makes the processor send the next command, which grows sent, and the limit of
            // 200 bounds the loop if the chain never ends.
            for (int i = 0; i < sent.Count && i < 200; i++)
            {
                dataProcess.ReceiveData(Line(new Cmn_ChkSum().CheckSumData("+SW_QNDP_H:2,0", true)));
            }

            // The order is not numeric: 76 comes after 3, and only then 4 and 14.
            Assert.Equal(new[] { "AT+SW_QNDP_H?1", "AT+SW_QNDP_H?2", "AT+SW_QNDP_H?3", "AT+SW_QNDP_H?76", "AT+SW_QNDP_H?4", "AT+SW_QNDP_H?14" }, sent.GetRange(0, 6));
            Assert.Equal("AT+SW_QNDP_H?75", sent[sent.Count - 1]);
            Assert.True(readDone);
        }

        [Fact]
        public void LastPackWithWrongChecksumAsksForTheBlockAgain()
        {
            byte[] head = Encoding.ASCII.GetBytes("+AD_QNDP_D:2,3,");
            byte[] frame = new byte[head.Length + 3 + 3];
            head.CopyTo(frame, 0);
            frame[head.Length + 3] = (byte)'*';
            // This is the last pack, 2 of 2, with its checksum XOR-ed with 0xFF, which changes
            // every bit, so the checksum check can never pass.
            Encoding.ASCII.GetBytes((new Cmn_ChkSum().ChkSum(frame, head.Length + 3) ^ 0xFF).ToString("X2")).CopyTo(frame, head.Length + 4);
            xmlDal.e_CfgType = XmlDal.DalCfgType.Flash_DM_Zone;
            xmlDal.ReadDataPackIndex = 2;
            xmlDal.ReadDataPackSum = 2;

            dataProcess.ReceiveData_byte(Frame(frame));

            // The block is asked for again with AT+SW_QNDP_H?3 and nothing else, and the pack
            // index stays at 2.
            Assert.Equal(new[] { "AT+SW_QNDP_H?3" }, sent);
            Assert.Equal(2, xmlDal.ReadDataPackIndex);
        }
    }
}
