/*
 * Repairs the in-memory scan team setup against the fixed channel list. If no team is defined, it
 * creates one team holding the first fixed channel. It then filters each team's channel list to
 * channel numbers found among the first FixChnListNum fixed entries, and keeps ChnNum equal to the
 * list length.
 */
#region

#endregion

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        #region 封装为类函数块, 局部使用

        #region   内存数据更新

        /// <summary>
        /// Requires at least one fixed channel entry, since index 0 is read both for the default
        /// team and for refilling an emptied team.
        /// </summary>
        private void InitPara_TM_PDT_SegChnList()
        {
            int iChnNum;
            bool isExist;
            if (xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.TeamNum == 0)
            {
                xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.TeamNum = 1;
                xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Clear();
                var xmlScanTeamParaTempT = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();
                xmlScanTeamParaTempT.Name = string.Format("{0}", "段1");
                xmlScanTeamParaTempT.ChnNum = 1;
                xmlScanTeamParaTempT.ChnList.Clear();
                xmlScanTeamParaTempT.ChnList.Add(
                    xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
                xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Add(xmlScanTeamParaTempT);
            }
            for (int i = 0; i < xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
            {
                // j advances only when a channel is kept. After RemoveAt, the next entry shifts
                // into index j, so it is checked without incrementing. Example: list [3,7] with
                // fixed channels [1,3] keeps 3 (j becomes 1), removes 7, and ends as [3] with
                // ChnNum 1.
                for (int j = 0; j < xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum;)
                {
                    iChnNum = xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList[j];
                    isExist = false;
                    // Linear search that does not stop at the first match, so duplicate fixed
                    // entries give the same result.
                    for (var k = 0; k < xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; k++)
                    {
                        if (xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[k].ChnNum ==
                            iChnNum)
                        {
                            isExist = true;
                        }
                    }
                    if (!isExist)
                    {
                        xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum -= 1;
                        xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.RemoveAt(j);
                    }
                    else
                    {
                        j++;
                    }
                    // A team is never left empty. When its last channel is removed, j is 0, and
                    // the fallback channel placed there is checked on the next pass.
                    if (xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum == 0)
                    {
                        xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum = 1;
                        xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.Clear();
                        xmlDalWRProcess.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.Add(
                            xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
