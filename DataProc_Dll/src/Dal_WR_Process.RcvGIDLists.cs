
/*
 * Moves receive-group entries between a combined holder (suffix 0) and three page holders
 * (suffixes 1 to 3) on the shared xmlDalWRProcess object, for DMR and PDT GID lists and single
 * GIDs. Each Commit method empties the three pages and fills them with consecutive slices of the
 * combined list, each at most one XmlDal length constant long, then sets each page's count from
 * its list size. Each Update method rebuilds the combined holder by appending pages 1, 2 and 3 in
 * order, stopping at the first empty or short page. Count fields, not list sizes, bound every copy
 * loop.
 */
namespace DataProc_Dll
{
    public partial class Dal_WR_Process
    {
        //提交当前显示的全部 收组列表
        public void Commit_TM_DMR_RcvGIDLists_All()
        {
            // CurrentGIDListNum is the index in the combined list where the current page's slice
            // starts. It is 0 for page 1 and advances by TM_DMR_RCVGID_LIST_LEN for pages 2 and 3.
            // Entries at index three times that length and beyond are not copied into any page.
            int CurrentGIDListNum = 0;
            #region 取第一个值（收组列表1）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = 0;
            // Clearing the list as well as zeroing the count matters because the page is refilled
            // with Add. Any entries left from an earlier call would sit in front of the new slice,
            // and the final count, taken from Count, would include them.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum = 0;
            // Chooses between a partial slice and a full slice. If the combined count is below
            // start + length, only the entries from start up to the count are copied; otherwise
            // exactly one page length is copied. For example, with a length of 30 and a combined
            // count of 70, page 1 takes 0–29 and page 2 takes 30–59. Page 3 starts at 60, and
            // since 70 < 90 it takes 60–69, giving page counts 30, 30 and 10.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN)
            {
                // When the combined count is at or below the start index, the loop body never runs
                // and the page stays empty with count 0. For example, a combined count of 20 with
                // a length of 30 leaves pages 2 and 3 empty.
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                // The full branch reads indexes up to start + length − 1 of the combined list, so
                // that list must really hold at least GIDListNum entries. Otherwise the indexer
                // throws ArgumentOutOfRangeException.
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Count;
            #endregion

            #region 取第二个值（收组列表2）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            // Page 2 gets the same reset, so that when the combined list is shorter than on a
            // previous call, no stale entries are left behind.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum += XmlDal.TM_DMR_RCVGID_LIST_LEN;
            // The start index has just moved to one page length, so this test asks whether the
            // combined list ends before the end of the second page.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN)
            {
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Count;
            #endregion

            #region 取第三个值（收组列表3）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            // Page 3 is the last page, and whatever lies beyond its slice is not copied anywhere
            // by this method.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum += XmlDal.TM_DMR_RCVGID_LIST_LEN;
            // The start is now two page lengths. A combined count below three page lengths gives a
            // partial or empty page 3.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN)
            {
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_DMR_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Count;
            #endregion

        }
        /// <summary>
        /// Reverses the page split by rebuilding the combined DMR GID-list holder from pages 1 to 3
        /// in order. A page is merged only if every earlier page was merged and held at least 30
        /// entries, so a short or empty page ends the chain. For example, page counts 30, 12 and 5
        /// give a combined count of 42; page 3 is skipped and its count is set to 0.
        /// </summary>
        public void Update_TM_DMR_RcvGIDLists_All()
        {
            // sucess stays true only while each merged page was full enough. Once it is false, no
            // later page is merged.
            bool sucess = true;
            // The combined holder is rebuilt from scratch. Without this reset, the page counts and
            // entries would be added on top of its previous contents.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum = 0;           //总的数量为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Clear();     //总的列表清空
            #region 收组列表 U1
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum != 0)
            {
                // The combined count is accumulated from each page's GIDListNum field rather than
                // from list sizes. It therefore matches what the loop appends only while each
                // page's count is no larger than its list.
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum;
                // Copies the first GIDListNum entries of page 1, so the page list must hold at
                // least that many or the indexer throws.
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                // The threshold here is the literal 30, compared against the page count. A page
                // with 30 or more entries lets page 2 be considered.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并
            }
            else
            {
                // An empty page 1 also blocks pages 2 and 3, leaving the combined holder empty
                // even if those pages have entries.
                sucess = false;
            }
            #endregion
            #region 收组列表 U2
            // Both conditions are needed, because a nonzero count alone is not enough once an
            // earlier page has ended the chain.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并
            }
            else
            {
                sucess = false;
                // A skipped page has its count reset to 0 while its list is left as is, so its
                // entries remain until the next Commit clears them. Page 1 needs no such reset,
                // since it reaches its else branch only when its count is already 0.
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            }
            #endregion
            #region 收组列表 U3
            // Page 3 is appended last, and reaching it requires pages 1 and 2 both to have passed
            // the threshold.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                // Setting sucess here has no further effect within the method, because no page
                // follows page 3.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并

            }
            else
            {
                sucess = false;
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            }
            #endregion
        }
        //提交当前显示的全部 收组 ==================开始================
        public void Commit_TM_DMR_RcvGID_All()
        {
            // Applies the same paging as the GID-list commit above to single DMR GIDs, with
            // TM_DMR_RCVGID_LEN as both the page length and the start-offset step.
            int CurrentGIDNum = 0;
            #region 取第一个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum = 0;
            // The test is strict, so a combined count exactly equal to one page length takes the
            // full branch. Page 1 is filled completely, and pages 2 and 3 then take their empty
            // partial branches.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN)
            {
                // Copies from the start index up to the combined count; a start at or past that
                // count copies nothing.
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }

            //设置 收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Count;
            #endregion

            #region 取第二个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = 0;
            // Empties page 2 before refilling it, so its final Count reflects only this call's
            // slice.
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum += XmlDal.TM_DMR_RCVGID_LEN;
            // The start is one page length here, so the slice is partial when the combined count
            // is below two page lengths.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN)
            {
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }

            //设置  收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Count;
            #endregion

            #region 取第三个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum += XmlDal.TM_DMR_RCVGID_LEN;
            // This is the third and last slice. When the combined count is at or above three page
            // lengths, a full page is copied and every later entry is left out.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN)
            {
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_DMR_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i]);
                }
            }

            //设置  收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Count;
            #endregion

        }
        //提交当前显示的全部 收组 ==================结束================
        //提交当前显示的 收发组 ==================开始================
        public void Update_TM_DMR_RcvGID_All()
        {
            // Rebuilds the combined DMR GID holder from pages 1 to 3. Unlike the GID-list merge,
            // the threshold here is TM_DMR_RCVGID_LEN itself, so a page continues the chain only
            // when it holds at least one full page length. Pages filled by the Commit above and
            // left unchanged therefore merge back in their original order.
            bool sucess = true;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = 0;           //总的数量为0
            // Clearing matters because entries are appended with Add rather than assigned by
            // index.
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Clear();     //总的列表清空
            #region 收组列表 U1
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum != 0)
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs[i]);
                }
                // A page count below the page length means the combined list ended inside this
                // page, so later pages are not merged.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum < XmlDal.TM_DMR_RCVGID_LEN) sucess = false;//收组数量不足180时，停止合并
            }
            else
            {
                sucess = false;
            }
            #endregion
            #region 收组列表 U2
            // Page 2 is merged only when it is nonempty and page 1 was a full page.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum < XmlDal.TM_DMR_RCVGID_LEN) sucess = false;//收组数量不足180时，停止合并
            }
            else
            {
                sucess = false;
                // Pages 2 and 3 skipped here have their counts zeroed, but their lists keep the
                // old entries until the next Commit clears them.
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = 0;
            }
            #endregion
            #region 收组列表 U3
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum; i++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs[i]);
                }
                // This is the last page, so the flag set here is not read again.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum < XmlDal.TM_DMR_RCVGID_LEN) sucess = false;//收组数量不足180时，停止合并

            }
            else
            {
                sucess = false;
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = 0;
            }
            #endregion
        }
        //提交当前显示的 收发组 ==================结束================
        #region PDT/TM 接收组列表 从 显示 存入 FENRITIA
        public void Commit_TM_PDT_RcvGIDLists_All()
        {
            // PDT counterpart of the DMR GID-list paging. It uses TM_PDT_RCVGID_LIST_LEN for both
            // page size and offset step, with the same partial and full branches and the same
            // requirement that the combined list hold at least GIDListNum entries.
            int CurrentGIDListNum = 0;
            #region 取第一个值（收组列表1）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum = 0;
            // A partial slice runs from the start index up to the combined count; otherwise one
            // full page length is copied.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN)
            {
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Count;
            #endregion

            #region 取第二个值（收组列表2）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum += XmlDal.TM_PDT_RCVGID_LIST_LEN;
            // The start is now one page length, and a combined count at or below it leaves page 2
            // empty with count 0.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN)
            {
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
           
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Count;

            #endregion

            #region 取第三个值（收组列表3）
            //设置 收发组列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDListNum += XmlDal.TM_PDT_RCVGID_LIST_LEN;
            // Third page from a start of two page lengths. Entries past three page lengths are not
            // copied.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN)
            {
                for (int i = CurrentGIDListNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDListNum; i < CurrentGIDListNum + XmlDal.TM_PDT_RCVGID_LIST_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i]);
                }
            }
            //设置 收发组列表 GID数量 赋值为列表数量
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Count;
            #endregion

        }
        /// <summary>
        /// PDT counterpart of the DMR GID-list merge. It uses the same literal threshold of 30, so
        /// an empty page or one holding fewer than 30 entries stops the chain, and skipped pages 2
        /// and 3 have their counts zeroed.
        /// </summary>
        public void Update_TM_PDT_RcvGIDLists_All()
        {
            // Set to false by the first empty or short page, which blocks every page after it.
            bool sucess = true;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum = 0;           //总的数量为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Clear();     //总的列表清空
            #region 收组列表 U1
            // Page 1 is always considered, and its count drives both the combined count and the
            // copy loop.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum != 0)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                // A page count of 30 or more lets page 2 be merged.
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并
            }
            else
            {
                sucess = false;
            }
            #endregion
            #region 收组列表 U2
            // Requires both a nonzero count and an unbroken chain from page 1.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并
            }
            else
            {
                sucess = false;
                // The count is zeroed while the list keeps its entries.
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            }
            #endregion
            #region 收组列表 U3
            // Reached only when pages 1 and 2 both held at least 30 entries.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum != 0 && (sucess != false))
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum; i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum < 30) sucess = false;//收发组列表数量不足30时，停止合并

            }
            else
            {
                sucess = false;
                // Zeroing the count of a skipped page 3 leaves its list unchanged.
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            }
            #endregion
        }
        #endregion

        #region PDT/TM 接收组列表 从 显示 存入 FENRITIA
        /// <summary>
        /// Splits the combined PDT GID holder into up to three pages of TM_PDT_RCVGID_LEN entries
        /// each, in the same way as the DMR GID commit.
        /// </summary>
        public void Commit_TM_PDT_RcvGID_All()
        {
            // Start index of the current slice in the combined PDT GID list: 0, then one and two
            // page lengths.
            int CurrentGIDNum = 0;
            #region 取第一个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum = 0;
            // A combined count below one page length fills only part of page 1; otherwise page 1
            // gets exactly one page length.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN)
            {
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }

            //设置 收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Count;
            #endregion

            #region 取第二个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum += XmlDal.TM_PDT_RCVGID_LEN;
            // Page 2 is partial or empty when the combined count is below two page lengths.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN)
            {
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }

            //设置  收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Count;
            #endregion

            #region 取第三个值
            //设置 GID列表 GID数量 赋值为0
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
            //获取显示的当前第几组
            CurrentGIDNum += XmlDal.TM_PDT_RCVGID_LEN;
            // Page 3 covers indexes from two page lengths up to three page lengths or the combined
            // count, whichever is smaller.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN)
            {
                // When the combined count is at or below two page lengths, this loop does not run
                // and page 3 ends with count 0.
                for (int i = CurrentGIDNum; i < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }
            else
            {
                for (int i = CurrentGIDNum; i < CurrentGIDNum + XmlDal.TM_PDT_RCVGID_LEN; i += 1)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i]);
                }
            }
            //设置  收发组列表 GID 数量 赋值为列表数量
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Count;
            #endregion
        }
        #endregion
    }
}
