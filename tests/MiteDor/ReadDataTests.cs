/*
 * Checks how Md_DP_ReadData turns flash blocks into XmlDal fields, either from hand-built byte
 * arrays or from round trips. In a round trip, Md_DP_WriteData fills DalFlashOutBuff from one
 * XmlDal and a second, fresh XmlDal reads that buffer back. A round trip passes only when both
 * directions agree on the layout.
 */
using MidaVel;
using MiteDor.Models.DP;
using Xunit;

namespace MiteDorTests
{
    public class ReadDataTests
    {
        [Fact]
        public void UnnamedZonesReadFromTheRadioAreNamedByTheirOwnIndex()
        {
            var dal = new XmlDal { e_LangType = XmlDal.DalLangType.english };
            var block = new byte[8000];
            // Only the first byte is set, to 2, and every name byte is zero; two zones are
            // expected, each named from its index counted from 1.
            block[0] = 2;
            new Md_DP_ReadData(dal).UpdateFlash_DM_ZoneGroup_1_Info(block);
            Assert.Equal("Zone 1", dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[0].ZoneName);
            Assert.Equal("Zone 2", dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[1].ZoneName);
        }

        [Fact]
        public void FlexChannelsAfterTheFirstKeepTheirStationNumber()
        {
            var dal = new XmlDal();
            var flex = dal.D_TM_PDT_ScanFlexChn_Structs;
            flex.FlexChnListNum = 2;
            for (int k = 0; k < 2; k++)
                flex.D_TM_PDT_ScanFlexChn_List_Structs.Add(new XmlDal.D_TM_PDT_ScanFlexChn_Struct.D_TM_PDT_ScanFlexChn_List_Struct { StaName = "", StaNum = 10 + k, ChnNum = 20 + k, SysCode = 30 + k, RxFreq = 350000000, TxFreq = 360000000 });
            new Md_DP_WriteData(dal).Flash_TM_PDT_ScanFlexChn_Init();
            var read = new XmlDal();
            new Md_DP_ReadData(read).UpdateFlash_TM_PDT_ScanFlexChn_Info(dal.DalFlashOutBuff);
            var second = read.D_TM_PDT_ScanFlexChn_Structs.D_TM_PDT_ScanFlexChn_List_Structs[1];
            Assert.Equal(new[] { 11, 21, 31 }, new[] { second.StaNum, second.ChnNum, second.SysCode });
        }

        [Fact]
        public void PdtDynamicGroupsReadBackAsWritten()
        {
            var dal = new XmlDal();
            var groups = dal.D_TM_PDT_Base_Structs.D_TM_DynmcGroup;
            groups.DynmcGroupListNum = 2;
            // The read-back list must hold the two IDs in the order they were written.
            groups.Lists.AddRange(new[] { 1001, 2002 });
            new Md_DP_WriteData(dal).Flash_TM_PDT_Base_Init();
            var read = new XmlDal();
            new Md_DP_ReadData(read).UpdateFlash_TM_PDT_Base_Info(dal.DalFlashOutBuff);
            Assert.Equal(new[] { 1001, 2002 }, read.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.Lists);
        }

        [Fact]
        public void ErasedKeyBlockReadsAsNoKeys()
        {
            var dal = new XmlDal();
            // 0xFF in every byte, as erased flash reads, and two bytes short of DEV_EXPAND_SIZE;
            // all three key lists must come back empty rather than filled from this data.
            var block = new byte[XmlDal.DEV_EXPAND_SIZE - 2];
            for (int k = 0; k < block.Length; k++) block[k] = 0xFF;
            new Md_DP_ReadData(dal).UpdateFlash_Dev_ExpandPara_Info(block);
            Assert.Empty(dal.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs);
            Assert.Empty(dal.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs);
            Assert.Empty(dal.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs);
        }
    }
}
