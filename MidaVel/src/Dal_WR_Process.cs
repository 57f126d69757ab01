/*
 * Splits the channel list held in D_DM_ChnGroup_Structs_0 into forty consecutive slices, filling
 * D_DM_ChnGroup_Structs_1 through D_DM_ChnGroup_Structs_40 on the shared xmlDalWRProcess object. A
 * running offset, CommitedChns, grows by XmlDal.DM_SINGLE_CHN_LEN before each group after the
 * first, so group k reads source indices from (k-1) × DM_SINGLE_CHN_LEN. Each group is emptied,
 * then gets either a full slice or whatever lies below the source ChnNum, and its own ChnNum is
 * set from the rebuilt list's count. Groups past the end of the source data end up empty, and
 * source entries at index 40 × DM_SINGLE_CHN_LEN or higher go into no group.
 */
using System;
using System.Linq;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        //通道分组信息提交(按dtu模块提交每个dtu对应的41通道信息)
        public void Commit_DM_ChnGroup_All()
        {
            // Running start index into group 0's channel list. All forty blocks share this one
            // counter, so they must run in this order for each group to get its own slice.
            int CommitedChns = 0;
            #region 1
            // Group 1's count is zeroed before its list is rebuilt; the assignment at the end of
            // the block then replaces it with the real count.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum = 0;
            // Clearing makes the method repeatable: without it, a second call would append a fresh
            // slice after the entries left by the previous call.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Clear();
            // Group 1 reads from offset 0, the first DM_SINGLE_CHN_LEN entries of group 0.
            CommitedChns = 0;
            // Chooses between a partial and a full slice. The test uses group 0's ChnNum field,
            // not its list's Count, so that list must hold at least ChnNum entries or the indexing
            // below fails. Example with a slice length of 10: ChnNum 7 gives 7 < 0 + 10, so only
            // indices 0 to 6 are copied.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // Partial case: copies from the offset up to ChnNum - 1. When the offset already
                // equals or exceeds ChnNum the loop runs zero times and the group stays empty.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // Full case: exactly DM_SINGLE_CHN_LEN entries, indices CommitedChns through
                // CommitedChns + DM_SINGLE_CHN_LEN - 1.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // The count comes from the rebuilt list and is at most DM_SINGLE_CHN_LEN, so the byte
            // cast holds it whenever that constant is at most 255.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Count);
            #endregion

            #region 2
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Clear();
            // The offset is advanced before the test, so group 2 starts at DM_SINGLE_CHN_LEN; if
            // this ran after the test, group 2 would repeat group 1's slice.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // Example with a slice length of 10: ChnNum 25 fails 25 < 20, so indices 10 to 19 fill
            // the group; ChnNum 15 passes 15 < 20, so only indices 10 to 14 are copied.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // A group cut short by the end of the source ends up with a count below
            // DM_SINGLE_CHN_LEN; a group past the end gets 0.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Count);
            #endregion

            #region 3
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Clear();
            // Group 3 starts at 2 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // Example with a slice length of 10 and ChnNum 23: 23 < 30, so the partial branch
            // copies indices 20, 21 and 22, and group 3 gets a count of 3.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // After a partial group every later block takes the partial branch with an offset at
            // or past ChnNum, so all later groups are left empty with count 0.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Count);
            #endregion

            #region 4
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Clear();
            // Group 4 starts at 3 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // The comparison is strictly less-than: with a slice length of 10 and ChnNum exactly
            // 40, 40 < 40 is false, so the full branch copies indices 30 to 39 and group 4 ends
            // exactly at the last source entry.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Count);
            #endregion

            #region 5
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Clear();
            // Group 5 starts at 4 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // With a slice length of 10 and ChnNum 40, the offset here is 40 and the loop
                // condition 40 < 40 fails at once, leaving group 5 empty.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // Group 5's count is written even when nothing was copied, so readers of this group
            // see 0 rather than a value from an earlier call.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Count);
            #endregion

            #region 6
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Clear();
            // Group 6 starts at 5 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 8 and ChnNum 44: 44 < 48, so indices 40 to 43 are copied and
            // group 6 gets 4 entries.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Count);
            #endregion

            #region 7
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Clear();
            // Group 7 starts at 6 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    // Entries keep their source order, since the index rises by one on each pass.
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Count);
            #endregion

            #region 8
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Clear();
            // Group 8 starts at 7 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 100: 100 < 80 is false, so the full branch
            // copies indices 70 to 79.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Count);
            #endregion

            #region 9
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Clear();
            // Group 9 starts at 8 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // The full branch's upper bound ignores ChnNum; the preceding test has already
                // shown that ChnNum reaches at least the end of this slice.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Count);
            #endregion

            #region 10
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Clear();
            // Group 10 starts at 9 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 95: 95 < 100, so indices 90 to 94 are copied
            // and group 10 gets a count of 5.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Count);
            #endregion

            #region 11
            xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Clear();
            // Group 11 starts at 10 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // This count matches the list only because the list was cleared at the top of the
            // block; the count field itself is never added to.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_11.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Count);
            #endregion

            #region 12
            xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Clear();
            // Group 12 starts at 11 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 120: 120 < 120 is false, so the full branch
            // copies indices 110 to 119 and later groups receive nothing.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_12.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Count);
            #endregion

            #region 13
            xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Clear();
            // Group 13 starts at 12 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // With a slice length of 10 and ChnNum 125, this loop runs from 120 to 124,
                // copying 5 entries.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_13.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Count);
            #endregion

            #region 14
            xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Clear();
            // Group 14 starts at 13 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // The count is set from the list, not computed from ChnNum and the offset, so both
            // branches yield a count that matches the list.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_14.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Count);
            #endregion

            #region 15
            xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Clear();
            // Group 15 starts at 14 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 147: 147 < 150, so indices 140 to 146 go into
            // group 15.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_15.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Count);
            #endregion

            #region 16
            xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Clear();
            // Group 16 starts at 15 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // With a slice length of 10 and ChnNum 200 the full branch copies indices 150 to
                // 159.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_16.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Count);
            #endregion

            #region 17
            xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Clear();
            // Group 17 starts at 16 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // The source count is re-read from group 0 on every block; this method never writes
            // group 0, so it stays the same across all forty tests.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_17.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Count);
            #endregion

            #region 18
            xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Clear();
            // Group 18 starts at 17 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // With a slice length of 10 and ChnNum 173, group 18 (offset 170) gets a count of 3.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_18.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Count);
            #endregion

            #region 19
            xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Clear();
            // Group 19 starts at 18 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 190: 190 < 190 is false, so indices 180 to 189
            // fill group 19 completely.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_19.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Count);
            #endregion

            #region 20
            xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Clear();
            // Group 20 starts at 19 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // With a slice length of 10 and ChnNum 190, the offset is 190 and this loop runs
                // zero times.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_20.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Count);
            #endregion

            #region 21
            xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Clear();
            // Group 21 starts at 20 × DM_SINGLE_CHN_LEN, which is halfway through the forty
            // groups.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 6 and ChnNum 124: 124 < 126, so indices 120 to 123 are copied
            // into group 21.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_21.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Count);
            #endregion

            #region 22
            xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Clear();
            // Group 22 starts at 21 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // Group 22 ends up full, partial or empty depending only on where ChnNum falls
            // relative to its start and end offsets.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_22.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Count);
            #endregion

            #region 23
            xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Clear();
            // Group 23 starts at 22 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 300: 300 < 230 is false, so the full branch
            // copies indices 220 to 229.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_23.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Count);
            #endregion

            #region 24
            xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Clear();
            // Group 24 starts at 23 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // Entering this branch with an offset below ChnNum copies the last (ChnNum -
                // offset) source entries, the tail that ends the distribution.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_24.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Count);
            #endregion

            #region 25
            xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Clear();
            // Group 25 starts at 24 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 241: 241 < 250, so only index 240 is copied and
            // group 25 gets a count of 1.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_25.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Count);
            #endregion

            #region 26
            xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Clear();
            // Group 26 starts at 25 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // With a slice length of 10, group 26 only gets a nonzero count when ChnNum exceeds
            // 250.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_26.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Count);
            #endregion

            #region 27
            xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Clear();
            // Group 27 starts at 26 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 265: 265 < 270, so indices 260 to 264 are
            // copied.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_27.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Count);
            #endregion

            #region 28
            xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Clear();
            // Group 28 starts at 27 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // With a slice length of 10 and ChnNum 400 this loop copies indices 270 to 279.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_28.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Count);
            #endregion

            #region 29
            xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Clear();
            // Group 29 starts at 28 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 290: 290 < 290 is false, so the full branch
            // fills group 29 with indices 280 to 289.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_29.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Count);
            #endregion

            #region 30
            xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Clear();
            // Group 30 starts at 29 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // As in every block, a group past the end of the source data is left empty with count
            // 0 rather than keeping old entries.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_30.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Count);
            #endregion

            #region 31
            xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Clear();
            // Group 31 starts at 30 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 302: 302 < 310, so indices 300 and 301 are
            // copied.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_31.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Count);
            #endregion

            #region 32
            xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Clear();
            // Group 32 starts at 31 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // With a slice length of 10 and ChnNum 315, this loop runs from 310 to 314.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_32.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Count);
            #endregion

            #region 33
            xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Clear();
            // Group 33 starts at 32 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 350: 350 < 330 is false, so indices 320 to 329
            // are copied.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_33.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Count);
            #endregion

            #region 34
            xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Clear();
            // Group 34 starts at 33 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // With a slice length of 10, group 34 is full only when ChnNum is 340 or more.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_34.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Count);
            #endregion

            #region 35
            xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Clear();
            // Group 35 starts at 34 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 347: 347 < 350, so indices 340 to 346 go into
            // group 35.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_35.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Count);
            #endregion

            #region 36
            xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Clear();
            // Group 36 starts at 35 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // With a slice length of 10 and ChnNum 400 this loop copies indices 350 to 359.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_36.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Count);
            #endregion

            #region 37
            xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Clear();
            // Group 37 starts at 36 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 360: 360 < 370, and the offset 360 equals
            // ChnNum, so the partial loop runs zero times.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_37.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Count);
            #endregion

            #region 38
            xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Clear();
            // Group 38 starts at 37 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // With a slice length of 10 and ChnNum 375, group 38 (offset 370) gets a count of 5.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_38.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Count);
            #endregion

            #region 39
            xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Clear();
            // Group 39 starts at 38 × DM_SINGLE_CHN_LEN.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 390: 390 < 390 is false, so the full branch
            // copies indices 380 to 389.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_39.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Count);
            #endregion

            #region 40
            xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Clear();
            // Group 40 starts at 39 × DM_SINGLE_CHN_LEN and is the last slice, so only the first
            // 40 × DM_SINGLE_CHN_LEN source entries are ever distributed.
            CommitedChns += XmlDal.DM_SINGLE_CHN_LEN;
            // With a slice length of 10 and ChnNum 420: 420 < 400 is false, so indices 390 to 399
            // are copied and entries 400 to 419 stay only in group 0.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN))
            {
                // With a slice length of 10 and ChnNum 396, this loop copies indices 390 to 395.
                for (int i = CommitedChns; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // The full branch stops at 40 × DM_SINGLE_CHN_LEN - 1, the highest source index
                // this method reads.
                for (int i = CommitedChns; i < (CommitedChns + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // After this line every group from 1 to 40 has a count matching its list, which is the
            // state the method leaves behind.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_40.ChnNum = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Count);
            #endregion

        }
    }
}
