/*
 * Runs Dal_WR_Process.InitParameterAll over a model loaded from the sample parameter file, then
 * checks which values it repairs and which it keeps. Each test takes the XmlDal from Opened and
 * sets a few fields on it. It then runs InitParameterAll through the processor bound to that
 * XmlDal and reads the fields back.
 */
using System.IO;
using System.Xml;
using MidaVel;
using Xunit;

namespace Tests.MidaVelTests
{
    // InitParameterAll repairs a parameter file the program opened; these run it on the shipped sample.
    public class DataRulesTests
    {
        static XmlDal Opened(out Dal_WR_Process proc)
        {
            // Walks up one folder at a time until one holds MiteDor/DataFile, so the sample is
            // found from any output folder below the source tree.
            string dir = Directory.GetCurrentDirectory();
            while (!Directory.Exists(Path.Combine(dir, "MiteDor", "DataFile"))) dir = Path.GetDirectoryName(dir);
            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "MiteDor", "DataFile", "X-550-T-U3.qtd"));
            var dal = new XmlDal();
            // The processor is returned through proc because it is bound to this XmlDal, the same
            // one the tests edit.
            proc = new Dal_WR_Process(dal);
            proc.UpdateData(doc);
            return dal;
        }

        /// <summary>
        /// Looked up again on each call, so the asserts read whatever entry channel group 1 holds
        /// after the repair.
        /// </summary>
        static XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct FirstChannel(XmlDal dal) => dal.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[0];

        [Fact]
        public void FrequenciesAreCheckedAgainstTheRadiosBand()
        {
            var dal = Opened(out var proc);
            // Under band code U1H, 475000000 is expected to pass unchanged and 481000000 to be
            // replaced; the test checks only that the send frequency changed, not its new value.
            dal.D_Dev_MEI_Structs.s_Freq_Range = "U1H";
            FirstChannel(dal).RcvFreq = 475000000;
            FirstChannel(dal).SendFreq = 481000000;
            proc.InitParameterAll();
            Assert.Equal(475000000, FirstChannel(dal).RcvFreq);
            Assert.NotEqual(481000000, FirstChannel(dal).SendFreq);
        }

        [Fact]
        public void FailsoftSwitchedOnStaysOn()
        {
            var dal = Opened(out var proc);
            dal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD = 1;
            proc.InitParameterAll();
            Assert.Equal(1, dal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD);
        }

        [Fact]
        public void AnInvalidLocalIdGetsTheDefaultOfTheDialRule()
        {
            var dal = Opened(out var proc);
            dal.D_Dev_MEI_Structs.s_Ptl_Mode = "D";
            dal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType = 0;
            // 16776416 is expected to fail the local ID check for mode D and dial rule 0, and 1001
            // takes its place.
            FirstChannel(dal).Dig_Local_ID = 16776416;
            proc.InitParameterAll();
            Assert.Equal(1001, FirstChannel(dal).Dig_Local_ID);
        }

        [Fact]
        public void LeaseStartDateIsChecked()
        {
            var dal = Opened(out var proc);
            var lease = dal.D_Dev_GroupBuf_Structs.D_Dev_Lease;
            // Start month 13 and start day 0 are out of range and each becomes 1, while the valid
            // stop month 6 is kept: the fields are checked one by one, not reset as a whole.
            lease.LeaseStartMonth = 13;
            lease.LeaseStartDay = 0;
            lease.LeaseStopMonth = 6;
            proc.InitParameterAll();
            Assert.Equal(1, lease.LeaseStartMonth);
            Assert.Equal(1, lease.LeaseStartDay);
            Assert.Equal(6, lease.LeaseStopMonth);
        }

        [Fact]
        public void ReceiveListsResetToTheDefault()
        {
            var dal = Opened(out var proc);
            var lists = dal.D_DM_DMR_RcvGIDListGroup_Structs;
            // Forty receive lists are expected to be cut down to one default list whose first
            // entry is 7001.
            lists.D_DM_DMR_RcvGIDList_Structs.Clear();
            for (int i = 0; i < 40; i++)
                lists.D_DM_DMR_RcvGIDList_Structs.Add(new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct { Name = "old" });
            lists.GIDListNum = 40;

            var ids = dal.D_TM_DMR_RcvGIDGroup_Struct_1;
            ids.D_TM_DMR_RcvGID_Structs.Clear();
            foreach (int id in new[] { 700001, 700002, 900001 })
                ids.D_TM_DMR_RcvGID_Structs.Add(new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct { Name = "g", ID = id });
            ids.GIDNum = 3;
            // With pages 1 to 3 emptied and their counts at 0, the rebuilt list is looked for on
            // page 0, where it should hold as many entries as GIDNum.
            foreach (var page in new[] { dal.D_TM_DMR_RcvGIDListGroup_Structs_1, dal.D_TM_DMR_RcvGIDListGroup_Structs_2, dal.D_TM_DMR_RcvGIDListGroup_Structs_3 })
            {
                page.D_TM_DMR_RcvGIDList_Structs.Clear();
                page.GIDListNum = 0;
            }

            proc.InitParameterAll();
            Assert.Single(lists.D_DM_DMR_RcvGIDList_Structs);
            Assert.Equal(7001, lists.D_DM_DMR_RcvGIDList_Structs[0].ListData[0]);
            var list = dal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[0];
            Assert.Equal(3, list.ListNum);
            Assert.Equal(3, list.Lists.Count);
        }
    }
}
