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
            block[0] = 2;
            new Md_DP_ReadData(dal).UpdateFlash_DM_ZoneGroup_1_Info(block);
            Assert.Equal("Zone 1", dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[0].ZoneName);
            Assert.Equal("Zone 2", dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[1].ZoneName);
        }
    }
}
