/*
 * Rebuilds receive group 0 as the concatenation of groups 1, 2 and 3, taken in that order, and
 * removes a given ID from every receive list in another group set. A group is appended only while
 * each earlier group was full, meaning its GIDNum reached XmlDal.TM_PDT_RCVGID_LEN. Groups 2 and 3
 * have their counts reset to zero when they are skipped.
 */
namespace DataProc_Dll
{
    public partial class Dal_WR_Process
    {
        public void Update_TM_PDT_RcvGID_All()
        {
            // Becomes false as soon as a copied group is short or empty, and after that every
            // later group is skipped.
            bool isGIDFull = true;

            // 将字结构体0先清除
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = 0;
            // Group 0 is rebuilt from scratch on each call, so both its count and its list are
            // reset before anything is appended.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Clear();

            if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum != 0)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum+=xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum;
                // The loop is bounded by GIDNum, not by the list's Count, so the source list must
                // hold at least GIDNum entries or the indexing throws.
                for(int i=0;i<xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum;i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs[i]);
                }
                // A short group 1 ends the chain, so groups 2 and 3 will then be reset.
                if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum < XmlDal.TM_PDT_RCVGID_LEN)
                    isGIDFull = false; 
            }
            else
                isGIDFull = false;

            // For example, if group 1 is full and group 2 is short, group 0 gets both groups and
            // group 3 is reset to zero.
            if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum != 0 && isGIDFull != false)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum+=xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum;
                for(int i=0;i<xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum;i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs[i]);
                }
                if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum < XmlDal.TM_PDT_RCVGID_LEN)
                    isGIDFull = false; 
            }
            else
            {
                isGIDFull = false;
                // Only the count is zeroed; the skipped group's list entries stay in place.
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
            }
            if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum != 0 && isGIDFull != false)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum+=xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum;
                for(int i=0;i<xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum;i++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs[i]);
                }
                if(xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum < XmlDal.TM_PDT_RCVGID_LEN)
                {
                    isGIDFull = false; 
                    return;
                }
            }
            else
            {
                isGIDFull = false;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
            }
        }

        /// <summary>
        /// Removes every entry equal to idIndex from each receive group list, and lowers ListNum
        /// with each removal.
        /// </summary>
        public void Delete_DMR_IDList(int idIndex)
        {
            for (int i = 0; i < xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
            {
                // ListNum, not ListData.Count, bounds the walk, so the two must agree on entry.
                for (int j = xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum - 1; j >= 0; j--)
                {
                    if (xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData[j] == idIndex)
                    {
                        // The walk runs from the end, so RemoveAt shifts only entries already
                        // checked.
                        xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.RemoveAt(j);
                        // Keeps ListNum equal to the remaining entries, so later loops bounded by
                        // it stay in range.
                        xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum--;
                    }
                }

            }
        }
    }
}
