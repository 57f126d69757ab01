/*
 * Rebuilds receive group 0 by joining groups 1, 2 and 3 in that order. A group is appended only
 * when every group before it is full, meaning it holds at least XmlDal.TM_PDT_RCVGID_LEN entries,
 * and the groups after the first empty or short one are cleared to zero. It also removes a given
 * ID value from the DMR receive-group ID lists. Both methods change the shared xmlDalWRProcess
 * data in place, with each group's GIDNum count kept beside its list.
 */
using System.Xml.Serialization;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// 处理所有组的Rcv
        /// </summary>
        public void Update_TM_PDT_RcvGID_All()
        {
            // isEnough stays true only while each group merged so far was full; once false, the
            // merges of groups 2 and 3 are blocked.
            bool isEnough = true;
            // Group 0 is reset first so that a repeated call does not append onto the previous
            // result.
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = 0;
            xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Clear();

            //合并组1
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum != 0)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum;
                // The copy reads GIDNum entries by index, so the group's list must hold at least
                // GIDNum items or the indexer throws.
                for (int j = 0; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(
                        xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.D_TM_PDT_RcvGID_Structs[j]);
                }
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_1.GIDNum >= XmlDal.TM_PDT_RCVGID_LEN)
                {
                    //组1满了
                }
                else
                {
                    // A short group 1 ends the chain: groups 2 and 3 are emptied, so they are not
                    // merged now and their old contents are discarded.
                    isEnough = false;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Clear();
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
                }
            }
            else
            {
                // An empty group 1 is treated like a short one, so group 0 stays empty and groups
                // 2 and 3 are cleared.
                isEnough = false;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs.Clear();
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
            }

            //合并组2
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum != 0 && isEnough != false)
            {
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum;
                for (int j = 0; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(
                        xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.D_TM_PDT_RcvGID_Structs[j]);
                }
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_2.GIDNum >= XmlDal.TM_PDT_RCVGID_LEN)
                {
                    //组2满了
                }
                else
                {
                    isEnough = false;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
                }
            }
            else
            {
                // Group 2 is skipped here either because it is empty or because group 1 was short;
                // in both cases group 3 is cleared.
                isEnough = false;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum = 0;
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs.Clear();
            }
            //合并组3
            if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum != 0 && isEnough != false)
            {
                // For example, if groups 1 and 2 each hold TM_PDT_RCVGID_LEN entries and group 3
                // holds 3, group 0 ends with twice that length plus 3 entries.
                xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum += xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum;
                for (int j = 0; j < xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum; j++)
                {
                    xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(
                        xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.D_TM_PDT_RcvGID_Structs[j]);
                }
                if (xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_3.GIDNum >= XmlDal.TM_PDT_RCVGID_LEN)
                {
                    //组3满了
                }
                else
                {
                    //组3没满
                    isEnough = false;
                }
            }
            else
            {
                isEnough = false;
            }
        }
        /// <summary>
        /// Looks for idIndex in the first GIDListNum receive-group ID lists and removes matching
        /// entries from ListData, lowering ListNum with each removal.
        /// </summary>
        public void Delete_DMR_IDList(int idIndex)
        {
            // Only the first GIDListNum lists are scanned, and any list past that count is left
            // untouched.
            for(int i=0;i<xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum;i++)
            {
                // Walking j from ListNum-1 down to 0 stops RemoveAt from shifting entries not yet
                // visited. For example, ListData [5,7,5] with ListNum 3 and idIndex 5 removes
                // index 2, keeps 7 and then removes index 0, leaving [7] with ListNum 1.
                for(int j=xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum-1;j>=0;j--)
                {
                    if (xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData[j] == idIndex)
                    {
                        xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.RemoveAt(j);
                        // ListNum is decremented with each removal so that it drops in step with
                        // the list.
                        xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum--;
                    }
                }
            }
        }
    }
}
