/*
 * Moves receive-group data kept on the shared xmlDalWRProcess object between one combined record
 * (suffix _0) and three chunk records (_1, _2, _3), for both the TM_DMR and TM_PDT sets. Each
 * Commit method cuts the combined list into consecutive fixed-size windows, one per chunk. Each
 * Update method joins the chunks back into the combined record in order, stopping at the first
 * chunk that is empty or not full. All methods work in place on those shared records and return
 * nothing, so callers read the results from xmlDalWRProcess afterwards. For the single-GID
 * methods, the fullness test uses the same size as the split, while the list methods test against
 * the literal 30.
 */
namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        #region TM_DMR
        /// <summary>
        /// Splits the combined list in _0 into three windows of XmlDal.TM_DMR_RCVGID_LIST_LEN
        /// entries, at offsets 0, LEN and 2*LEN, copying them into _1, _2 and _3. The loops are
        /// bounded by _0.GIDListNum rather than by the list's Count, so that count must not exceed
        /// the number of stored entries. Entries past 3*LEN are not copied anywhere. For example,
        /// with a chunk size of 30 and 70 entries, _1 gets entries 0–29, _2 gets 30–59 and _3 gets
        /// 60–69.
        /// </summary>
        public void Commit_TM_DMR_RcvGIDLists_All()
        {
            // i is the start offset of the current window; each region after the first advances it
            // by one chunk length before copying.
            int i = 0;

            #region 最新收听组列表
            # region TM_DMR_RcvGIDListGroup_Struct0
            // The target count and list are reset first, so entries from an earlier commit are not
            // left behind when _0 has shrunk.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Clear();
            i = 0;
            // Short case: fewer entries remain than a full window, so copying stops at the end of
            // the data; when the count is at or below i the loop runs zero times and the chunk
            // stays empty.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                // Full case: at least a whole window remains, so exactly LEN entries are copied,
                // starting at offset i.
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }

            }
            // The stored count comes from what was actually added, cast to byte; a count above 255
            // would wrap under the default unchecked context.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Count;
            #endregion

            # region TM_DMR_RcvGIDListGroup_Struct1
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Clear();
            // Second window starts one chunk length in; with 70 entries and a chunk size of 30, i
            // becomes 30, 70 < 60 is false, and the full case copies entries 30–59.
            i += XmlDal.TM_DMR_RCVGID_LIST_LEN;
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }

            }
            // Same recount as for the first chunk, so _2.GIDListNum always matches the entries
            // just added.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Count;
            #endregion

            # region TM_DMR_RcvGIDListGroup_Struct2
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Clear();
            // Third window starts at 2*LEN; in the 70-entry example i is 60 and 70 < 90, so the
            // short case copies entries 60–69 and the count becomes 10.
            i += XmlDal.TM_DMR_RCVGID_LIST_LEN;
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j]);
                }

            }
            // After this line _1, _2 and _3 together hold at most 3*LEN entries, in their original
            // order.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Count;
            # endregion
            #endregion
        }

        /// <summary>
        /// Rebuilds _0 by appending the entries of _1, then _2, then _3, adding each chunk's
        /// GIDListNum to the combined count. rtn_bl records whether every chunk so far was full (30
        /// or more entries); a later chunk is appended only while it is true, so the first empty or
        /// short chunk ends the join. For example, chunk counts 30, 12 and 5 give a combined count
        /// of 42; _3's entries are ignored and _3.GIDListNum is reset to 0.
        /// </summary>
        public void Update_TM_DMR_RcvGIDLists_All()
        {
            // Starts true, so the first chunk is always considered; only the fullness of earlier
            // chunks gates the later ones.
            bool rtn_bl = true;

            // The combined record is emptied before joining, so its previous contents are replaced
            // rather than merged.
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Clear();

            // An empty first chunk leaves _0 empty and blocks the rest; _2 and _3 then get their
            // counts zeroed in their else branches.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum != 0)
            {
                // The count is added before the loop, and the loop reads _1.GIDListNum entries, so
                // _1's list must hold at least that many.
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                // A chunk with fewer than 30 entries is treated as the last one. The threshold
                // here is the literal 30 rather than XmlDal.TM_DMR_RCVGID_LIST_LEN.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum < 30)
                {
                    rtn_bl = false;
                }
            }
            else
            {
                rtn_bl = false;

            }

            // Joined only if _2 is non-empty and _1 was full.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum;

                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum < 30)
                {
                    rtn_bl = false;
                }
            }
            else
            {
                // A skipped chunk has only its count zeroed; its list is not cleared, so its Count
                // can differ from GIDListNum afterwards.
                rtn_bl = false;
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            }

            // Third chunk is joined only when _1 and _2 were both full and _3 has entries.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum < 30)
                {
                    rtn_bl = false;
                }

            }
            else
            {
                rtn_bl = false;
                // As for _2, only the count is reset; the list entries of _3 stay in place.
                xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            }
        }

        /// <summary>
        /// Applies the same windowed split as the list commit to the single-GID record. _0's
        /// D_TM_DMR_RcvGID_Structs is cut into windows of XmlDal.TM_DMR_RCVGID_LEN at offsets 0,
        /// LEN and 2*LEN into _1, _2 and _3. GIDNum bounds the loops and is recomputed for each
        /// chunk from its Count.
        /// </summary>
        public void Commit_TM_DMR_RcvGID_All()
        {
            int i = 0;

            #region 最新收听组列表

            # region TM_DMR_RcvGIDGroup_Struct0
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Clear();
            i = 0;
            // If GIDNum is below one window, everything goes to _1. The later windows then start
            // past the end, so _2 and _3 end up empty with GIDNum 0.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_DMR_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }

            }
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Count;
            # endregion

            # region TM_DMR_RcvGIDGroup_Struct1
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Clear();
            // i now equals one window length. With chunk size L and GIDNum exactly L, the short
            // case applies and the loop runs from L to L, so _2 stays empty.
            i += XmlDal.TM_DMR_RCVGID_LEN;
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_DMR_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }

            }
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Count;
            # endregion

            # region TM_DMR_RcvGIDGroup_Struct2
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Clear();
            // Third window: with GIDNum of 3*L or more, the full case copies indices 2L to 3L-1
            // and anything beyond is dropped.
            i += XmlDal.TM_DMR_RCVGID_LEN;
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_DMR_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_DMR_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j]);
                }

            }
            // Recount from the list so GIDNum reflects only the entries this window received.
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = (byte)xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs.Count;
            # endregion
            #endregion
        }

        /// <summary>
        /// Joins _1, _2 and _3 back into _0 in order, with the same stop-at-first-short-chunk rule
        /// as the list update. Here fullness is measured against XmlDal.TM_DMR_RCVGID_LEN, the size
        /// that Commit_TM_DMR_RcvGID_All splits by. So, if the chunk entries are unchanged, calling
        /// this after that commit of up to 3*LEN entries puts them back into _0 in their original
        /// order.
        /// </summary>
        public void Update_TM_DMR_RcvGID_All()
        {
            bool rtn_bl = true;

            // _0 is cleared first, so the result depends only on the three chunks.
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = 0;
            xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Clear();

            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum != 0)
            {
                // Counts are summed as each chunk is appended; for example, chunks of L, L and 7
                // entries give GIDNum 2L+7.
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs[i]);
                }
                // A short first chunk marks the end of the data; later chunks are not appended
                // even if they hold entries.
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum < XmlDal.TM_DMR_RCVGID_LEN)
                {
                    rtn_bl = false;
                }
            }
            else
            {
                rtn_bl = false;

            }

            // Appended only when non-empty and the first chunk was a full window.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum;

                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum < XmlDal.TM_DMR_RCVGID_LEN)
                {
                    rtn_bl = false;
                }
            }
            else
            {
                rtn_bl = false;
                // Only the count of a skipped chunk is reset; its list is not cleared.
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = 0;
            }

            // Third chunk is joined only when _1 and _2 were both full windows.
            if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum; i++)
                {

                    xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs[i]);
                }
                if (xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum < XmlDal.TM_DMR_RCVGID_LEN)
                {
                    rtn_bl = false;
                }

            }
            else
            {
                rtn_bl = false;
                xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum = 0;
            }
        }
        #endregion

        #region T_PDT
        /// <summary>
        /// PDT counterpart of the DMR list commit. It copies windows of
        /// XmlDal.TM_PDT_RCVGID_LIST_LEN from _0 into _1, _2 and _3, with the same short and full
        /// cases. As there, GIDListNum must not exceed the number of stored entries.
        /// </summary>
        public void Commit_TM_PDT_RcvGIDLists_All()
        {
            int i = 0;

            #region 最新收听组列表
            # region TM_PDT_RcvGIDListGroup_Struct0
            // Reset first so that entries from an earlier split cannot remain in _1.
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Clear();
            i = 0;
            // Short case copies only what remains from offset 0; the else branch copies exactly
            // one window.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }

            }
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs.Count;
            #endregion

            # region TM_PDT_RcvGIDListGroup_Struct1
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Clear();
            // Second window starts at one LEN; if GIDListNum is at most LEN, the short-case loop
            // runs zero times.
            i += XmlDal.TM_PDT_RCVGID_LIST_LEN;
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }

            }
            // Count taken from the entries actually added to _2.
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Count;
            #endregion

            # region TM_PDT_RcvGIDListGroup_Struct2
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
            // Third window starts at 2*LEN; entries past 3*LEN are left out of every chunk.
            i += XmlDal.TM_PDT_RCVGID_LIST_LEN;
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LIST_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[j]);
                }

            }
            // Recount for _3, completing the split.
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Count;
            # endregion
            #endregion
        }

        /// <summary>
        /// Joins _1, _2 and _3 back into _0 like the DMR version. In addition, every chunk after
        /// the first empty or short one (fewer than 30 entries) has both its count and its list
        /// cleared. For example, counts 30, 10 and 25 give _0 a count of 40, and _3 is emptied.
        /// </summary>
        public void Update_TM_PDT_RcvGIDLists_All()
        {
            // Tracks whether every chunk joined so far was full; once false, no later chunk is
            // appended.
            bool rtn_bl = true;

            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Clear();

            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum != 0)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                // Short first chunk: _2 and _3 are cleared here, so they are empty both for the
                // checks below and for any later reader.
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum < 30)
                {
                    rtn_bl = false;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Clear();

                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
                }
            }
            else
            {
                // Empty first chunk: the same clearing of _2 and _3, leaving _0 empty.
                rtn_bl = false;

                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs.Clear();

                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();

            }

            // Appended only when non-empty and _1 was full; _2 was already cleared above if _1 was
            // not.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum;

                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                // A short second chunk ends the join and empties _3.
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum < 30)
                {
                    rtn_bl = false;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
                }
            }
            else
            {
                // Reached when _2 is empty or an earlier chunk ended the join; _3 is emptied in
                // both cases.
                rtn_bl = false;
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs.Clear();
            }

            // _3 has no chunk after it, so a short or missing _3 needs no clearing.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum != 0 && rtn_bl != false)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum += xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum;
                for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum; i++)
                {

                    xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.D_TM_PDT_RcvGIDList_Structs[i]);
                }
                // Threshold is again the literal 30 rather than XmlDal.TM_PDT_RCVGID_LIST_LEN.
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum < 30)
                {
                    rtn_bl = false;
                }

            }
            else
            {
                rtn_bl = false;
            }



        }

        /// <summary>
        /// PDT split of the single-GID record into windows of XmlDal.TM_PDT_RCVGID_LEN, following
        /// the same steps as Commit_TM_DMR_RcvGID_All.
        /// </summary>
        public void Commit_TM_PDT_RcvGID_All()
        {
            int i = 0;

            #region 最新收听组列表

            # region TM_PDT_RcvGIDGroup_Struct0
            // Reset so _1 holds only this commit's first window.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Clear();
            i = 0;
            // Example with chunk size L and GIDNum L+3 (L above 3): L+3 < L fails, so the full
            // case copies entries 0 to L-1 here.
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_PDT_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }

            }
            // Count recomputed from the entries added.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs.Count;
            # endregion

            # region TM_PDT_RcvGIDGroup_Struct1
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Clear();
            // Continuing the example, i is L and L+3 < 2L, so the short case copies entries L to
            // L+2 and _2.GIDNum becomes 3.
            i += XmlDal.TM_PDT_RCVGID_LEN;
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_PDT_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }

            }
            // Recount for the second window.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Count;
            # endregion

            # region TM_PDT_RcvGIDGroup_Struct2
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
            // In the example, i is 2L and the short-case loop from 2L up to L+3 runs zero times,
            // leaving _3 empty.
            i += XmlDal.TM_PDT_RCVGID_LEN;
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum < (i + XmlDal.TM_PDT_RCVGID_LEN))
            {
                for (int j = i; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }
            }
            else
            {
                for (int j = i; j < (i + XmlDal.TM_PDT_RCVGID_LEN); j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j]);
                }

            }
            // Final recount; entries beyond 3*LEN are not kept in any chunk.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = (byte)xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Count;
            # endregion
            #endregion
        }
        #endregion
    }
}
