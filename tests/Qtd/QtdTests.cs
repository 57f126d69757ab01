/*
 * Covers the .qtd parameter file in three ways. A model built in code is saved by
 * Dal_WR_Process.ToXml, loaded into a fresh XmlDal with UpdateData and saved again to the same
 * text. Nodes removed from a file leave the target's fields as they were. DataProc_Dll reads the
 * sample's device block in the byte layout its XML holds.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using MidaVel;
using Xunit;

namespace Tests.Qtd
{
    public class QtdTests
    {
        static string SamplePath()
        {
            // TrimEnd drops the separator BaseDirectory ends with, because GetDirectoryName of a
            // path ending in a separator returns that same folder and the loop would never move
            // up.
            string dir = System.AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "MiteDor", "DataFile"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            return Path.Combine(dir, "MiteDor", "DataFile", "X-550-T-U3.qtd");
        }

        [Fact]
        public void SavedModelLoadsBackWithTheSameValues()
        {
            var dal = new XmlDal { DevMEI = "X-550-T-U3-A-05000" };
            var proc = new Dal_WR_Process(dal);
            for (int i = 1; i <= 55; i++)
                dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct { ChnID = i, ChnName = "数字 " + i, RcvFreq = 400000000 + i });
            dal.D_DM_ChnGroup_Structs_0.ChnNum = 55;
            // Called after the 55 channels are added to group 0 and before ToXml; after the load,
            // Update_DM_ChnGroup_All is expected to leave five of them in group 2.
            proc.Commit_DM_ChnGroup_All();
            dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct { ZoneName = "区域 1", ZoneChnLists = { 1, 2, 55 } });
            dal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode[3] = 7;
            dal.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = -3;
            proc.ToXml(out XmlDocument doc);
            // Checked on the saved document before any load, so the later DevMEI assert tests the
            // load and not only the save.
            Assert.Equal("X-550-T-U3-A-05000", doc.DocumentElement.SelectSingleNode("TreeNode[@Name='Device GroupBuf Para']/NodeData[@Name='Phone Infomation']/Data[@Name='DevMEI']").InnerText);

            var saved = new XmlDocument();
            saved.LoadXml(doc.OuterXml);
            var back = new XmlDal();
            var backProc = new Dal_WR_Process(back);
            backProc.UpdateData(saved);
            backProc.ToXml(out XmlDocument again);
            // Saving the loaded model must give the same text, so nothing written is lost or
            // changed by the load.
            Assert.Equal(doc.OuterXml, again.OuterXml);

            backProc.Update_DM_ChnGroup_All();
            Assert.Equal("X-550-T-U3-A-05000", back.DevMEI);
            Assert.Equal(55, back.D_DM_ChnGroup_Structs_0.ChnNum);
            Assert.Equal(5, back.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Count);
            Assert.Equal("数字 55", back.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[54].ChnName);
            Assert.Equal(400000055, back.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[54].RcvFreq);
            Assert.Equal(new[] { 1, 2, 55 }, back.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[0].ZoneChnLists);
            Assert.Equal("区域 1", back.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[0].ZoneName);
            // One CPSCode slot, the array's length of 16 and a negative gain check array elements
            // and signed values.
            Assert.Equal(7, back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode[3]);
            Assert.Equal(16, back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode.Length);
            Assert.Equal(-3, back.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain);
        }

        [Fact]
        public void MissingNodesLeaveFieldsAndNoStringComesBackNull()
        {
            var dal = new XmlDal();
            dal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = "file";
            dal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust = 5;
            new Dal_WR_Process(dal).ToXml(out XmlDocument doc);
            XmlNode tree = doc.DocumentElement.SelectSingleNode("TreeNode[@Name='D_Dev_GroupBuf_Structs']");
            XmlNode basePara = tree.SelectSingleNode("NodeData[@Name='D_Dev_GroupBuf_Structs.D_Dev_BasePara']");
            // PhoneNickName, DevPassword and the whole FuncCtrl node are removed.
            // SquelchOpenAdjust stays in the file to check that a value still present is read.
            basePara.RemoveChild(basePara.SelectSingleNode("Data[@Name='PhoneNickName']"));
            basePara.RemoveChild(basePara.SelectSingleNode("Data[@Name='DevPassword']"));
            tree.RemoveChild(tree.SelectSingleNode("NodeData[@Name='D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl']"));

            var back = new XmlDal();
            // The target gets values beforehand that the file no longer holds, so only a load that
            // skips missing nodes keeps them.
            back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = "kept";
            back.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble = 9;
            new Dal_WR_Process(back).UpdateData(doc);
            Assert.Equal("kept", back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName);
            Assert.Equal(9, back.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble);
            Assert.Equal(5, back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust);
            // DevPassword, also removed, reads back as an empty string rather than null.
            Assert.Equal("", back.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword);
        }

        [Fact]
        public void DataProcReadsDeviceBlockOfTheSampleFile()
        {
            var dp = new DataProc_Dll.DataProc();
            dp.InitDataProc();
            Assert.True(dp.LoadFile(SamplePath()));
            var data = new byte[1024];
            var len = new int[1];
            // InitDataProc runs before LoadFile. Block 1 of the sample is read into a 1024-byte
            // buffer, and its length of 892 comes back through the one-element array.
            Assert.True(dp.Read_A_BlockData(1, data, len));
            Assert.Equal(892, len[0]);

            var doc = new XmlDocument();
            doc.Load(SamplePath());
            XmlNode basePara = doc.DocumentElement.SelectSingleNode("TreeNode[@Name='D_Dev_GroupBuf_Structs']/NodeData[@Name='D_Dev_GroupBuf_Structs.D_Dev_BasePara']");
            // The block starts with the nickname in the system default encoding, and byte 19 holds
            // PowerCustomAdjust as one byte; both are compared with the same file read as XML.
            byte[] nick = Encoding.Default.GetBytes(basePara.SelectSingleNode("Data[@Name='PhoneNickName']").InnerText);
            Assert.Equal(nick, data.Take(nick.Length));
            Assert.Equal(byte.Parse(basePara.SelectSingleNode("Data[@Name='PowerCustomAdjust']").InnerText), data[19]);
        }
    }
}
