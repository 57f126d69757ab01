/*
 * Checks Dal_WR_Process paging for DM channels, DMR receive group IDs and PDT receive group IDs.
 * Commit_*_All splits the whole list in group _0 into fixed-size pages _1, _2 and so on.
 * Update_*_All joins those pages back into _0. Each count field such as ChnNum or GIDNum is
 * expected to match its list.
 */
using MidaVel;
using Xunit;

namespace Tests.MidaVelTests
{
    public class PagingTests
    {
        static XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct Chn(int id) =>
            new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct { ChnID = id, ChnName = "C" + id };

        [Fact]
        public void ChannelsSplitIntoPagesAndJoinBackInOrder()
        {
            var dal = new XmlDal();
            var proc = new Dal_WR_Process(dal);
            // With L = DM_SINGLE_CHN_LEN, IDs 1 to L go to _1, L+1 to 2L to _2, and the last 5 go
            // to _3, which leaves _4 empty. That is why the first ID in _2 is L+1.
            int n = XmlDal.DM_SINGLE_CHN_LEN * 2 + 5;
            for (int i = 1; i <= n; i++) dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(Chn(i));
            dal.D_DM_ChnGroup_Structs_0.ChnNum = n;

            proc.Commit_DM_ChnGroup_All();
            Assert.Equal(XmlDal.DM_SINGLE_CHN_LEN, dal.D_DM_ChnGroup_Structs_1.ChnNum);
            Assert.Equal(XmlDal.DM_SINGLE_CHN_LEN, dal.D_DM_ChnGroup_Structs_2.ChnNum);
            Assert.Equal(5, dal.D_DM_ChnGroup_Structs_3.ChnNum);
            Assert.Equal(0, dal.D_DM_ChnGroup_Structs_4.ChnNum);
            Assert.Equal(XmlDal.DM_SINGLE_CHN_LEN + 1, dal.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[0].ChnID);

            // _0 is emptied first, so the join can only come from the pages.
            dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Clear();
            dal.D_DM_ChnGroup_Structs_0.ChnNum = 0;
            proc.Update_DM_ChnGroup_All();
            Assert.Equal(n, dal.D_DM_ChnGroup_Structs_0.ChnNum);
            for (int i = 0; i < n; i++) Assert.Equal(i + 1, dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
        }

        [Fact]
        public void DmrReceiveIdsSplitIntoPagesAndJoinBack()
        {
            var dal = new XmlDal();
            var proc = new Dal_WR_Process(dal);
            // One full page plus 7 gives _1 the full length, _2 seven entries and _3 none.
            int n = XmlDal.TM_DMR_RCVGID_LEN + 7;
            for (int i = 1; i <= n; i++)
                dal.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct { ID = i, Name = "G" + i });
            dal.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = n;

            proc.Commit_TM_DMR_RcvGID_All();
            Assert.Equal(XmlDal.TM_DMR_RCVGID_LEN, dal.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum);
            Assert.Equal(7, dal.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum);
            Assert.Equal(0, dal.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum);

            // _0 still holds its n entries here, yet GIDNum comes back as n rather than 2n, and
            // the last ID is n.
            proc.Update_TM_DMR_RcvGID_All();
            Assert.Equal(n, dal.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum);
            Assert.Equal(n, dal.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[n - 1].ID);
        }

        [Fact]
        public void PdtReceiveIdsAfterAShortPageAreDropped()
        {
            var dal = new XmlDal();
            var proc = new Dal_WR_Process(dal);
            // Page _1 gets 3 IDs and page _2 a single entry with ID 99, which follows the short
            // first page.
            for (int i = 1; i <= 3; i++)
                dal.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct { ID = i, Name = "P" + i });
            dal.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = 3;
            dal.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct { ID = 99, Name = "X" });
            dal.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 1;

            proc.Update_TM_PDT_RcvGID_All();
            // Only the 3 IDs of page _1 are joined into _0; the entry in _2 after the short page
            // is dropped.
            Assert.Equal(3, dal.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum);
            // The join also sets the count of _2 to 0.
            Assert.Equal(0, dal.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum);

            proc.Commit_TM_PDT_RcvGID_All();
            Assert.Equal(3, dal.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum);
            // Splitting again puts the 3 IDs back on page _1 in order, so its second entry has ID
            // 2.
            Assert.Equal(2, dal.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs[1].ID);
        }
    }
}
