/*
 * Edits a table of receive groups: each grid row is one group with an ID, an alias and a type,
 * backed by the group array and the group-list array of a shared XmlDal. InitTMDRcvGIDPara fills
 * the grid from the group array. Adds, deletes, cell edits and sorts all go back through
 * UpdateToxmlTMDRcvGID, which rebuilds the whole group array from the rows and raises
 * commit_tm_dmr_rcvgid_all. Group lists hold group positions, so deletes and sorts also renumber
 * list entries and raise commit_tm_dmr_rcvgidlists_all. The group type is kept in bits 6-7 of
 * IDBitCtrl, and several steps stop the table from losing its last Participant or Response group.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using System.Runtime.InteropServices;
namespace MiteDor.UserControls
{
    public partial class UI_TM_D_RcvGID : UserControl
    {
        /// <summary>
        /// Shared data model holding both the group array and the group-list array. The constructor
        /// taking an XmlDal and SetTMDRcvGIDPara replace it, and every method below reads and
        /// writes through whichever instance is current.
        /// </summary>
        private MidaVel.XmlDal xmlTMDRcvGID = new XmlDal();
        /// <summary>
        /// Toggle shared by the mouse handlers. CellMouseDown sets it, the next CellMouseMove
        /// paints once and clears it, and CellMouseLeave repaints white only while it is false,
        /// then sets it again.
        /// </summary>
        private bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row of the last right-button press on a data row; DeleteRow and DeleteAllRow
        /// reset it to 0.
        /// </summary>
        private int RightClickIndex = 0;
        /// <summary>
        /// One-based row of the last left-button press, used by btn_Del_Click and for reselection.
        /// 0 means no row is chosen yet, which makes InitTMDRcvGIDPara select the last row.
        /// </summary>
        private int LeftClickIndex = 0;
        /// <summary>
        /// Editing control of the group ID column, captured in EditingControlShowing so the digit
        /// filter can be attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        public delegate void CommitTMDMRRcvGIDAllHandler();
        /// <summary>
        /// Backing delegate for commit_tm_dmr_rcvgid_all. UpdateToxmlTMDRcvGID invokes it directly
        /// after every rebuild of the group array.
        /// </summary>
        private CommitTMDMRRcvGIDAllHandler ck;

        /// <summary>
        /// Raised after each rebuild of the group array, so subscribers see the array in grid order
        /// and with GIDNum equal to the number of stored groups.
        /// </summary>
        public event CommitTMDMRRcvGIDAllHandler commit_tm_dmr_rcvgid_all
        {
            add { ck += value; }
            remove { ck -= value; }
        }

        public delegate void CommitTMDMRRcvGIDListsAllHandler();
        /// <summary>
        /// Backing delegate for commit_tm_dmr_rcvgidlists_all, invoked by DeleteRow, DeleteAllRow
        /// and the Sorted handler after list entries have been rewritten.
        /// </summary>
        private CommitTMDMRRcvGIDListsAllHandler cl;

        /// <summary>
        /// Raised after group-list entries are removed, reset or renumbered, so subscribers can
        /// reload the lists.
        /// </summary>
        public event CommitTMDMRRcvGIDListsAllHandler commit_tm_dmr_rcvgidlists_all
        {
            add { cl += value; }
            remove { cl -= value; }
        }
        /// <summary>
        /// Native conversions between a group ID as text and as an integer. A Str_Hex call takes a
        /// NUL-terminated char array, returns the integer and writes one type byte and one IG byte.
        /// A Hex_Str call takes the integer and an IG byte and fills a caller-supplied byte buffer.
        /// </summary>
        [DllImport("IDR_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_IDR_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);
        [DllImport("IDR_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_IDR_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        //***********************************************
        //*        数据转换
        //*        输入：接收组参数structure
        /// <summary>
        /// 数据转换
        /// </summary>
        /// <param name="pos">实际显示内容</param>
        /// <param name="d_tm_dmr_rcvgid_struct">接收组参数structure</param>
        private void SetTMDRcvGIDStruct(int pos, ref XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct d_tm_dmr_rcvgid_struct)
        {
            // Fills one group record from grid row pos: column 1 gives the ID, column 2 the alias
            // and column 3 the type bits. The record comes in by ref, so the caller's copy is the
            // one changed.
            int i = 0;
            char[] tmpNum = new char[100];
            byte[] outType = new byte[1];
            byte[] outIG = new byte[1];

            i = 1;
            string strTmpNum = Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i++].EditedFormattedValue);
            // The native parser reads up to a terminator, so a NUL is appended to the cell text.
            // The 100-element array made above is replaced by this exact-length one.
            tmpNum = (strTmpNum + "\0").ToCharArray();
            // The type and IG outputs are not read here. ID range checking happens earlier, in
            // CellLeave, where outIG[0] must equal 3.
            d_tm_dmr_rcvgid_struct.ID = DailingRule_IDR_Str_Hex_Dll(tmpNum, outType, outIG);

            // EditedFormattedValue is used for every column so that a cell still being edited
            // contributes its pending text, not its last committed value.
            d_tm_dmr_rcvgid_struct.Name = Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i++].EditedFormattedValue);

            // The type strings compared here must match the items of the current type column. In
            // English the constructor swaps in a column with English items, otherwise the
            // designer's Chinese items stay.
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                // The type is only ORed into bits 6 and 7, never cleared. UpdateToxmlTMDRcvGID
                // passes in the loaded control bits with bits 6-7 cleared, or a default struct.
                if (Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue) == "Participant")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl = d_tm_dmr_rcvgid_struct.IDBitCtrl;
                else if (Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue) == "Response")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl |= 1 << 6;
                else if (Convert.ToString((dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue)) == "Background")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl |= 2 << 6;
                else
                    d_tm_dmr_rcvgid_struct.IDBitCtrl = d_tm_dmr_rcvgid_struct.IDBitCtrl;
            }
            else
            {
                // Same mapping for the Chinese items: the first item leaves type 0, the second ORs
                // in 0x40 (1 << 6) and the third 0x80 (2 << 6). Any other text keeps the bits as
                // passed in.
                if (Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue) == "参与组")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl = d_tm_dmr_rcvgid_struct.IDBitCtrl;
                else if (Convert.ToString(dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue) == "响应组")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl |= 1 << 6;
                else if (Convert.ToString((dgv_TMDRcvGID.Rows[pos].Cells[i].EditedFormattedValue)) == "背景组")
                    d_tm_dmr_rcvgid_struct.IDBitCtrl |= 2 << 6;
                else
                    d_tm_dmr_rcvgid_struct.IDBitCtrl = d_tm_dmr_rcvgid_struct.IDBitCtrl;
            }
            // IDType is always written as 0, whatever the native parser reported for the ID.
            d_tm_dmr_rcvgid_struct.IDType = 0;
        }
        /// <summary>
        /// 更新数据文件
        /// </summary>
        private void UpdateToxmlTMDRcvGID()
        {
            // Rebuilds the group array from scratch in grid order, so the array index of a group
            // always equals its row index. The group-list entries depend on that.
            int j;
            int count = dgv_TMDRcvGID.Rows.Count;
            // Clearing first and setting GIDNum to 0 means an empty grid leaves an empty array,
            // and the count is raised only for rows actually stored.
            xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Clear();
            xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = 0;
            for (j = 0; j < count; j++)
            {
                // Rows past the first 540 are not stored. This is the same cap used by
                // btn_Add_Click and InitTMDRcvGIDPara.
                if (j < 540)
                {
                    XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct tmpD_TM_DMR_RcvGID_Struct =
             new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                    // Only rows loaded by AddNewRowByXmlDal carry a record in Tag. Rows made by
                    // AddNewRowByDefault have none, so their control bits start from the default
                    // record.
                    if (dgv_TMDRcvGID.Rows[j].Tag is XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct)
                    {
                        tmpD_TM_DMR_RcvGID_Struct.IDBitCtrl = ((XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct)dgv_TMDRcvGID.Rows[j].Tag).IDBitCtrl;
                        // Keeps bits 0-5 and clears bits 6-7, so SetTMDRcvGIDStruct can OR in the
                        // type currently shown. Example: a loaded 0xC5 becomes 0x05, and
                        // "Response" then makes it 0x45.
                        tmpD_TM_DMR_RcvGID_Struct.IDBitCtrl &= 0x3f;
                    }
                    SetTMDRcvGIDStruct(j, ref tmpD_TM_DMR_RcvGID_Struct);
                    xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(tmpD_TM_DMR_RcvGID_Struct);
                    // GIDNum tracks the number of stored records, so after the loop it equals
                    // min(row count, 540).
                    xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = j + 1;
                }
            }
            // Subscribers are told after the array is complete. Callers such as DeleteRow rely on
            // the array being current when they run their list checks afterwards.
            ck();
        }
        /// <summary>
        /// 数据添加到显示列表
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct d_tm_dmr_rcvgid_struct)
        {
            // 状态
            int i = 0;
            // Appends one row and fills it from a stored record. tmpNum must be the index of the
            // new row, which holds because InitTMDRcvGIDPara clears the grid and passes 0, 1, 2 in
            // turn.
            int groupType = 0;
            dgv_TMDRcvGID.Rows.Add();

            dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = String.Format("{0}", tmpNum + 1);
            // The record is kept in Tag so UpdateToxmlTMDRcvGID can carry its low control bits
            // (0-5) into the rebuilt array.
            dgv_TMDRcvGID.Rows[tmpNum].Tag = d_tm_dmr_rcvgid_struct;

            //数字ID
            byte[] tempNum = new byte[100];
            // Turns the stored integer ID back into text in a 100-byte buffer, passing 3 as the IG
            // byte. The returned byte is not used.
            byte outIG = DailingRule_IDR_Hex_Str_Dll(d_tm_dmr_rcvgid_struct.ID, 3, tempNum);
            string outTmp = Encoding.Default.GetString(tempNum);
            // The buffer is decoded with the system default code page and parsed to an integer, so
            // loaded ID cells hold an int while cells filled by AddNewRowByDefault hold a string.
            dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = Convert.ToInt32(outTmp);
            
            //数字别名
            dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = d_tm_dmr_rcvgid_struct.Name;
            // Type is bits 6-7 of IDBitCtrl. Example: 0x85 >> 6 = 2, & 3 = 2, shown as the third
            // item. Value 3 has no item of its own and falls to the default branch.
            groupType = (int)((d_tm_dmr_rcvgid_struct.IDBitCtrl >> 6) & 0x03);
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                switch (groupType)
                {
                    // 0 and the default both show the first item, so a stored value of 3 reads
                    // back as type 0 the next time the array is rebuilt.
                    case 0:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "Participant";
                        break;
                    case 1:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "Response";
                        break;
                    case 2:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "Background";
                        break;
                    default:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "Participant";
                        break;
                }
            }
            else
            {
                // Chinese items for the same mapping. They must match the designer column's items
                // for the combo cell to accept the value.
                switch (groupType)
                {
                    case 0:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "参与组";
                        break;
                    case 1:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "响应组";
                        break;
                    case 2:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "背景组";
                        break;
                    default:
                        dgv_TMDRcvGID.Rows[tmpNum].Cells[i++].Value = "参与组";
                        break;
                }
            }
        }
        /// <summary>
        /// 添加数据到显示列表
        /// </summary>
        private void AddNewRowByDefault(int number)
        {
            // 状态
            int i = 0;
            // Appends a row with generated defaults and stores it at once through
            // UpdateToxmlTMDRcvGID, which also raises commit_tm_dmr_rcvgid_all.
            dgv_TMDRcvGID.Rows.Add();

            //序号
            int ni = dgv_TMDRcvGID.Rows.Count - 1;
            // ni is the zero-based index of the new row, so the sequence number shown is ni + 1.
            dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = String.Format("{0}", ni + 1);
            //数字ID
            int tmpRngnum = 21188900 + ((ni + 1) % 100) + ((ni + 1) / 100 * 1000);
            // The ID puts (ni + 1) % 100 in the last two digits and adds 1000 for every full
            // hundred. Example: ni 0 gives 21188901, ni 99 gives 21188900 + 0 + 1000 = 21189900,
            // ni 124 gives 21189925.
            dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = Convert.ToString(tmpRngnum);

            //数字别名
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                // Rows.Count already includes the new row, so the alias number equals ni + 1, e.g.
                // "Group3" for the third row.
                dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = String.Format("Group{0}", dgv_TMDRcvGID.Rows.Count);
            }
            else
            {
                dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = String.Format("组{0}", dgv_TMDRcvGID.Rows.Count);
            }
            //组类型
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = "Participant";
            else
                dgv_TMDRcvGID.Rows[ni].Cells[i++].Value = "参与组";
            // The row is stored immediately; without this the new group would not be in the array
            // until some later edit rebuilt it.
            UpdateToxmlTMDRcvGID();
        }
        /// <summary>
        /// 删除组时判断组列表是否为空，若为空，则将组列表默认0号为背景组
        /// </summary>
        private void JudgeTheGrpIsExistInGrpList(int tmpNum)
        {
            // Must run while list entries still use the old numbering, before the row is removed
            // and the array rebuilt. Example: deleting group 5 turns list [2,5,7] into [2,7] and
            // then [2,6].
            for (int k = 0; k < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; k++)
            {
                //判断当前组是否呼叫组列表中的任何一个组，若是则从组呼叫列表中将该组删除。
                for (int l = 0; l < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum; l++)
                {
                    //若是，则将该组删除
                    if (xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists[l] == tmpNum)
                    {
                        // ListNum is a separate counter kept in step with Lists by hand, so both
                        // are changed together here and below.
                        xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum -= 1;
                        xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists.RemoveAt(l);
                        //若组列表为空，则默认第0号为背景组
                        if (xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum == 0)
                        {
                            // An emptied list is refilled with group 0. Example: deleting group 5
                            // from list [5] leaves [0]; the shift loop below leaves 0 alone
                            // because it is not above 5.
                            xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum = 1;
                            xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists.Add(0);
                        }
                    }
                }

                //若组号大于tmpNum，则减1
                for (int l = 0; l < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum; l++)
                {
                    // Every entry above the deleted position moves down one, matching the rows
                    // that shift up when the grid row is removed.
                    if (xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists[l] > tmpNum)
                    {
                        xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists[l]-=1;
                    }
                }
            }

        }
        /// <summary>
        /// 若组列表中均为背景组，则将第一个参与组或响应组加入该组列表
        /// </summary>
        private void JudgeTheGrpIsAllBackgroundGrp()
        {
            // Reads list entries as indexes into the group array, so it must run only after the
            // array matches the current list numbering.
            for (int l = 0; l < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; l++)
            {
                // isFlg becomes true if any member of list l is type 0 or 1, i.e. anything other
                // than Background (2) or the unused value 3.
                bool isFlg = false;
                int i;
                for (i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].ListNum; i++)
                {
                    int tmpGrpNum = xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].Lists[i];
                    int groupType = (int)((xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[tmpGrpNum].IDBitCtrl >> 6) & 0x03);
                    if ((groupType == 0) || (groupType == 1))
                        isFlg = true;
                }
                if (!isFlg)
                {
                    // Appends the lowest-numbered group of type 0 or 1. Example: list [3] where
                    // group 3 is Background, group 0 is Background and group 1 is Response becomes
                    // [3,1]. A list is unchanged when no such group exists.
                    for (i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
                    {
                        int groupType = (int)((xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03);
                        if ((groupType == 0) || (groupType == 1))
                        {
                            xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].ListNum += 1;
                            xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].Lists.Add(i);
                            break;
                        }
                    }
                }
            }
        } 
        /// <summary>
        /// 删除行
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            // Counts type-0 and type-1 groups in the stored array and remembers the last one.
            // Deletion is refused only when exactly one exists and it is the target row.
            int parcount = 0, pos = 0;
            for (int i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                int groupType = (int)((xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03);
                if ((groupType == 0) || (groupType == 1))
                {
                    parcount++;
                    pos = i;
                }
            }
            if (parcount == 1 && pos == tmpNum)
            {
                if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                    MessageBox.Show("Prohibit deletion，requires at least one participating or responding group!");
                else
                    MessageBox.Show("不可删除，至少需要有一个参与组或响应组!");
            }
            else
            {
                ////删除某个组时，首先判断需删除的组是否在组列表中呼叫，若是则从组呼叫列表中将该组删除
                JudgeTheGrpIsExistInGrpList(tmpNum);
                // The row is removed only when more than one exists, but list entries were already
                // remapped above in either case.
                if (dgv_TMDRcvGID.Rows.Count > 1)
                {
                    dgv_TMDRcvGID.Rows.RemoveAt(tmpNum);
                    // Rows below the removed one move up, so their sequence numbers from tmpNum on
                    // are rewritten. The Sorted handler relies on these numbers being 1..n.
                    for (int i = tmpNum; i < dgv_TMDRcvGID.Rows.Count; i++)
                    {
                        dgv_TMDRcvGID.Rows[i].Cells[0].Value = String.Format("{0}", i + 1);
                    }
                    // Rebuilding here makes the array indexes match the shifted list entries
                    // before JudgeTheGrpIsAllBackgroundGrp reads both.
                    UpdateToxmlTMDRcvGID();
                    RightClickIndex = 0;
                }
                ////还需要判断组列表中所有组号是否都为背景组，若都为背景组，则需将第一个参与组或响应组加入组列表
                JudgeTheGrpIsAllBackgroundGrp();
                // Group-list listeners are notified after the group array is rebuilt. cl must be
                // subscribed, because it is invoked without a null check.
                cl(); 
            }
        }
        /// <summary>
        /// 删除全部行
        /// </summary>
        private void DeleteAllRow()
        {
            // Empties the grid and stores the empty array (GIDNum 0, commit_tm_dmr_rcvgid_all
            // raised), then resets every list to the single entry 0.
            dgv_TMDRcvGID.Rows.Clear();
            UpdateToxmlTMDRcvGID();
            for (int l = 0; l < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; l++)
            {
                // Entry 0 has no group behind it until btn_DelAll_Click adds the default row,
                // which becomes group 0.
                xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].ListNum = 1;
                xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].Lists.Clear();
                xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[l].Lists.Add(0);
            }
            // List subscribers are notified while the group array is still empty.
            cl();
            RightClickIndex = 0;
        }

        /// <summary>
        /// 初始化变量
        /// </summary>
        public void InitTMDRcvGIDPara()
        {
            // Loads the grid from the stored array. Before loading, a table with no type-0 or
            // type-1 group gets group 0 turned into type 0 by clearing its bits 6-7.
            int cont = 0;
            if (xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum != 0)
            {
                bool isFlg = false;
                for (int i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
                {
                    int groupType = (int)((xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03);
                    if ((groupType == 0) || (groupType == 1))
                        isFlg = true;
                }
                if (!isFlg)
                {
                    xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[0].IDBitCtrl &= 0x3f;
                }
            }
            // The grid is cleared first so AddNewRowByXmlDal can use cont as the index of each new
            // row.
            dgv_TMDRcvGID.Rows.Clear();
            for (int i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct tmpD_TM_DMR_RcvGID_Struct = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                tmpD_TM_DMR_RcvGID_Struct = xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i];
                AddNewRowByXmlDal(cont, tmpD_TM_DMR_RcvGID_Struct);
                cont++;
                // Loading stops at 540 rows, and GIDNum is cut down to the number loaded so that
                // the array count matches the grid.
                if (cont >= 540)
                    break;
            }
            if (cont != xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum)
                xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = cont;
 
            // LeftClickIndex is one-based. Example: with 5 rows a value of 0 becomes 5 and selects
            // row index 4; a leftover value of 8 is reset to 1 and selects the first row.
            if (LeftClickIndex == 0)
                LeftClickIndex = this.dgv_TMDRcvGID.RowCount;
            if ((LeftClickIndex > 0) && (this.dgv_TMDRcvGID.RowCount > 0))
            {
                if (LeftClickIndex <= this.dgv_TMDRcvGID.RowCount)
                    dgv_TMDRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                else
                {
                    LeftClickIndex = 1;
                    dgv_TMDRcvGID.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        //清除表格所有背景颜色
        private void ClearAllRowsHightLight()
        {
            // Resets every row to white, removing the LightSkyBlue set by the mouse handlers
            // before a button changes the rows.
            int intRow = 0;
            for (intRow = 0; intRow < this.dgv_TMDRcvGID.Rows.Count; intRow++)
            {
                dgv_TMDRcvGID.Rows[intRow].DefaultCellStyle.BackColor = Color.White;
            }
        }
        //控制键盘输入      
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys only while the current cell is in column 1, the group ID. Any character
            // outside '0'-'9' is discarded except backspace (8), so other control characters are
            // dropped as well.
            if (dgv_TMDRcvGID.CurrentCellAddress.X == 1)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
                if (e.KeyChar == 8) e.Handled = false; //退格
            }
        }

        /// <summary>
        /// 辅助菜单中英文切换函数
        /// </summary>
        private void InterLanguageSet()
        {
            // Sets the UI culture of the current thread from the language setting, with any value
            // other than english falling back to zh-CHS, then reloads the resource texts under
            // that culture.
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.chinese)
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            else if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            else
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            UpDataFormUILanguage();
        }
        private void UpDataFormUILanguage()
        {
            // Looks up the control's resources by key under the thread's UI culture. Column
            // headers are set by position 0-3, so the grid's column order must stay Index, ID,
            // Alias, Type.
            System.Resources.ResourceManager resManager = new System.Resources.ResourceManager(typeof(UI_TM_D_RcvGID));
            btn_Add.Text = resManager.GetString("btn_Add");
            btn_Del.Text = resManager.GetString("btn_Del");
            btn_DelAll.Text = resManager.GetString("btn_DelAll");
            dgv_TMDRcvGID.Columns[0].HeaderText = resManager.GetString("clm_Index.HeaderText");
            dgv_TMDRcvGID.Columns[1].HeaderText = resManager.GetString("clm_GroupID.HeaderText");
            dgv_TMDRcvGID.Columns[2].HeaderText = resManager.GetString("clm_GroupName.HeaderText");
            dgv_TMDRcvGID.Columns[3].HeaderText = resManager.GetString("clm_GroupType.HeaderText");
            gbx_TM_D_RcvGID.Text = resManager.GetString("gbx_TM_D_RcvGID");
        }
        //***********************************************
        //*        界面操作函数
        public UI_TM_D_RcvGID()
        {
            // Leaves the field's own XmlDal in place and neither applies the language nor loads
            // rows.
            InitializeComponent();
        }
        public UI_TM_D_RcvGID(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit, whose WasEditing result gates all validation in
            // dgv_TMDRcvGID_CellLeave.
            GridEdit.Track(dgv_TMDRcvGID);
            xmlTMDRcvGID = xmlDal;
            dgv_TMDRcvGID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_TMDRcvGID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMDRcvGID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Runs before the English column swap, so in English the type header comes from the
            // new column's literal text rather than from resources.
            InterLanguageSet();
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                #region  修改dgv_TMDRcvGID控件组类型为英文
                // A combo cell only accepts values found in its Items, so English rows need a type
                // column with English items. Removing index 3 and adding the new column puts it
                // back at index 3.
                DataGridViewComboBoxColumn Grouptype = new DataGridViewComboBoxColumn();
                Grouptype.Items.Add("Participant");
                Grouptype.Items.Add("Response");
                Grouptype.Items.Add("Background");
                Grouptype.HeaderText = "Group Call Attribute";
                dgv_TMDRcvGID.Columns.RemoveAt(3);
                dgv_TMDRcvGID.Columns.Add(Grouptype);
                dgv_TMDRcvGID.Columns[3].Width = 140;
                dgv_TMDRcvGID.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                #endregion
            }
            // Rows are loaded after the English column swap, so the type cells are kept. The same
            // holds for later loads through SetTMDRcvGIDPara, which run after the swap.
            InitTMDRcvGIDPara();
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        public void SetTMDRcvGIDPara(XmlDal xmlDal)
        {
            // Replaces the data model and reloads the grid. Subscribers to both commit events are
            // kept, since they belong to this control, not to the XmlDal.
            xmlTMDRcvGID = xmlDal;
            InitTMDRcvGIDPara();
        }
        /// <summary>
        /// 一定时间内刷新数据。
        /// </summary>
        public void RefreshControl()
        {
            // Clearing the current cell ends any pending edit in the grid.
            if (dgv_TMDRcvGID.IsCurrentCellInEditMode)
            {
                dgv_TMDRcvGID.CurrentCell = null;
            }
        }
        /// <summary>
        /// Lable控件已获得焦点
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // The label fills the group box behind the grid; clicking empty space gives it focus
            // and so moves focus off the grid.
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// 鼠标移动事件，采用EnableHeadersVisualStyles属性消去鼠标移动到行表头的闪烁问题，由EnableHeadersVisualStyles属性设置自定义行表头。
        /// </summary>
        private void dgv_TMDRcvGID_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Paints only once per press: the flag set by CellMouseDown is cleared here, so later
            // moves do nothing until the next press.
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                // RowIndex is -1 for the header row, which is excluded here and in the handlers
                // below.
                if ((e.RowIndex >= 0) && (e.RowIndex != -1))
                {
                    dgv_TMDRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
        }

        /// <summary>
        /// 鼠标离开表格时，单事背景颜色应变成白色
        /// </summary>
        private void dgv_TMDRcvGID_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the flag is false, so after a move has consumed a press, leaving a
            // cell paints the row white and arms the flag again.
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if ((e.RowIndex >= 0) && (e.RowIndex != -1))
                {
                    dgv_TMDRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    dgv_TMDRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 鼠标右键单击，采用Mouse事件，可提高速度。
        /// </summary>
        private void dgv_TMDRcvGID_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right presses record a zero-based row in RightClickIndex; left presses record a
            // one-based row in LeftClickIndex. Example: left-clicking the third row stores 3.
            if (e.Button == MouseButtons.Right)
            {
                if ((e.RowIndex >= 0) && (e.RowIndex != -1))
                {
                    dgv_TMDRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    RightClickFlg = true;
                    RightClickIndex = e.RowIndex;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if ((e.RowIndex >= 0) && (e.RowIndex != -1))
                {
                    dgv_TMDRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    RightClickFlg = true;
                    LeftClickIndex = e.RowIndex + 1;
                }
            }
        }
        /// <summary>
        /// 控制键盘输入：在用户录入、修改时，激发此事件；控制键盘值为“0-9 , 退格[8],删除[46],Enter[13]”时允许输入、后退等操作
        /// </summary>
        private void dgv_TMDRcvGID_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the ID column gets the text filter. The cast would not hold for the type
            // column, whose editing control is a combo box.
            if (dgv_TMDRcvGID.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                // Selecting all text makes typed digits replace the whole ID instead of being
                // inserted into it.
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }
        /// <summary>
        /// 单击鼠标左键
        /// </summary>
        private void dgv_TMDRcvGID_MouseClick(object sender, MouseEventArgs e)
        {
            // 23 is the row template height set in the designer, used as an estimate of where rows
            // end. Example: with 3 rows the limit is 92, so a click at Y = 100 selects the first
            // cell of row 0.
            if (dgv_TMDRcvGID.Rows.Count != 0)
            {
                int m_Y = e.Y;
                if (m_Y > (dgv_TMDRcvGID.RowCount + 1) * 23)
                {
                    dgv_TMDRcvGID.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// 数据库表格重新排序
        /// </summary>
        private void dgv_TMDRcvGID_Sorted(object sender, EventArgs e)
        {
            // Builds posMap from old position to new position, reading each row's old position
            // from its sequence-number text. Example: sequence numbers "2","1","3" give
            // posMap[1]=0, posMap[0]=1, posMap[2]=2.
            int[] posMap = new int[dgv_TMDRcvGID.Rows.Count];
            for (int i = 0; i < dgv_TMDRcvGID.Rows.Count; i++)
            {
                posMap[Convert.ToInt32(dgv_TMDRcvGID.Rows[i].Cells[0].Value) - 1] = i;
                // Rows are renumbered 1..n in the new order in the same pass, after their old
                // number has been read.
                dgv_TMDRcvGID.Rows[i].Cells[0].Value = String.Format("{0}", i + 1);
            }
            // Every list entry is moved through posMap, so with the map above list [0,2] becomes
            // [1,2] and still names the same groups.
            for (int k = 0; k < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; k++)
            {
                for (int l = 0; l < xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].ListNum; l++)
                {
                    xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists[l] = posMap[xmlTMDRcvGID.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[k].Lists[l]];
                }
            }
            // The array is rebuilt in the new row order, matching the remapped list entries, and
            // then both events are raised.
            UpdateToxmlTMDRcvGID();
            cl();
        }
        
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // 540 matches the cap in UpdateToxmlTMDRcvGID and InitTMDRcvGIDPara; at the cap no row
            // is added.
            if (dgv_TMDRcvGID.Rows.Count >= 540)
            {
                if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                    MessageBox.Show("Group added has been reached (540)!");
                else
                    MessageBox.Show("接收组添加已到上限(540)!");
            }
            else
            {
                //清除所有高亮颜色
                ClearAllRowsHightLight();
                //添加新的行
                AddNewRowByDefault(0);
                // Scrolls to the new last row. AddNewRowByDefault has already stored it, so GIDNum
                // equals the new row count.
                dgv_TMDRcvGID.FirstDisplayedScrollingRowIndex = dgv_TMDRcvGID.RowCount - 1;
                // GIDNum is one-based as a row position, so GIDNum - 1 is the index of the new
                // row.
                LeftClickIndex = xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum;
                dgv_TMDRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            // Buttons are only enabled here, once more than one group exists; the delete handlers
            // disable them when one remains.
            if (xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum > 1)
            {
                this.btn_Del.Enabled = true;
                this.btn_DelAll.Enabled = true;
            }
        }
        /// <summary>
        /// 行
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            //清除所有高亮颜色
            ClearAllRowsHightLight();
            //删除用户当前选择的行
            DeleteRow(LeftClickIndex - 1);
            // After a delete the count may have dropped below the selection. Example: 4 rows with
            // row 4 selected leaves GIDNum 3, so LeftClickIndex becomes 3. A refused delete leaves
            // GIDNum and the selection as they were.
            if (LeftClickIndex > xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum)
                LeftClickIndex = xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum;
            dgv_TMDRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            // With one group left both delete buttons are disabled.
            if (xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum == 1)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }
        /// <summary>
        /// 全部
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            //清除所有高亮颜色
            ClearAllRowsHightLight();

            // Asks for confirmation first; on No the table and lists stay as they were.
            DialogResult result;
            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all groups? \n (Will automatically add a default group)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部组吗? \n（会自动添加一个默认组）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            if (result == DialogResult.Yes)
            {
                // DeleteAllRow resets every list to entry 0, and the default row added next
                // becomes group 0, so those entries point at it. Its ID comes from the formula for
                // ni 0: 21188901.
                DeleteAllRow();
                AddNewRowByDefault(21188901);
                LeftClickIndex = 1;
                dgv_TMDRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            // With one group left after a confirmed delete, both delete buttons are disabled.
            if (xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum == 1)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }

        //***********************************************
        //*        界面数据验证函数
        /// <summary>
        /// 表格编辑内容完成后，更新数据文件。主要是对编辑后的内容进行有效性验证。
        /// </summary>
        private void dgv_TMDRcvGID_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Validation and storing run only when GridEdit reports the cell was being edited, so
            // merely moving between cells does not rebuild the array.
            bool isEdit = GridEdit.WasEditing(dgv_TMDRcvGID);
            if (isEdit == true)
            {
                char[] tmpNum = new char[100];
                byte[] outType = new byte[1];
                byte[] outIG = new byte[1];

                if (dgv_TMDRcvGID.Rows[e.RowIndex].IsNewRow) { return; }
                // Copying the edited text into Value lets the checks below and the later rebuild
                // see the new text even before the grid commits it.
                dgv_TMDRcvGID.Rows[e.RowIndex].ErrorText = "";
                // 将dgv_TMDRcvGID.EditedFormattedValue同步至dgv_TMDRcvGID.CurrentCell.Value(防止：用户已修改dgv_TMDRcvGID.EditedFormattedValue，但是事件尚未结束时，出现dgv_TMDRcvGID.CurrentCell.Value为NULL)
                dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                // Columns are checked by position: 1 is the ID, 2 the alias and 3 the type. Column
                // 0 is read-only and falls to default.
                switch (e.ColumnIndex)
                {
                    case 1:        //数字ID,序号从1开始
                        if (dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToInt32(21188901);
                        }
                        else
                        {
                            //转化显示值为IDR内码
                            string strTmpNum = Convert.ToString(dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            tmpNum = (strTmpNum + "\0").ToCharArray();
                            // Native parsing decides range: a zero result or an IG byte other than
                            // 3 counts as out of range, and the cell is reset to 21188901.
                            int res = DailingRule_IDR_Str_Hex_Dll(tmpNum, outType, outIG);
                            if (res == 0 || outIG[0] != 3)
                            {
                                if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    MessageBox.Show("group ID is out of range!");
                                else
                                    MessageBox.Show("组ID超出范围!");
                                dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToInt32(21188901);
                            }    
                        }
                        break;
                    case 2:        //名称
                        if (dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Group{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("组{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            string tempstr = dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            // Length is measured in bytes of the system default code page, not in
                            // characters. Example: "ABCDEFGHIJKL" is 12 bytes and is cut to
                            // "ABCDEFGHIJ".
                            byte[] strbyte = Encoding.Default.GetBytes(tempstr);
                            if (strbyte.Length > 10)
                            {
                                if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    MessageBox.Show("Group Alias cannot exceed 10 bytes in length!");
                                else
                                    MessageBox.Show("组别名长度不能超过10个字节!");
                                dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(strbyte, 0, 10);
                            }
                            else if (strbyte.Length <= 0)
                            {
                                if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Group Alias cannot be emptied!");
                                    dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Group{0}", e.RowIndex + 1);
                                }
                                else
                                {
                                    MessageBox.Show("组别名不能为空!");
                                    dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("组{0}", e.RowIndex + 1);
                                }
                            }
                            // Duplicate check against the stored array, which still holds the
                            // names from before this edit. If another group already has the typed
                            // alias, the cell reverts to this row's stored alias.
                            for (int i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
                            {
                                if (tempstr == xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].Name && i != e.RowIndex)
                                {
                                    dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[e.RowIndex].Name;
                                }
                            }
                        }
                        break;
                    case 3:        //配备显示组
                        // Counts type-0 and type-1 groups as stored before this edit. If this row
                        // is the only one, changing it to Background is undone and it is set back
                        // to the first type item.
                        int parcount = 0, pos = 0;
                        for (int i = 0; i < xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
                        {
                            int groupType = (int)((xmlTMDRcvGID.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03);
                            if ((groupType == 0) || (groupType == 1))
                            {
                                parcount++;
                                pos = i;
                            }
                        }
                        if (parcount == 1 && pos == e.RowIndex)
                        {
                            if (xmlTMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                            {
                                if (dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "Background")
                                {
                                    MessageBox.Show("Requires at least one participating or responding group!");
                                    dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Participant";
                                }
                            }
                            else
                            {
                                if (dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "背景组")
                                {
                                    MessageBox.Show("至少需要有一个参与组或响应组!");
                                    dgv_TMDRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "参与组";
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // RefreshEdit pushes any value corrected above back into the editing control so
                // the user sees it.
                dgv_TMDRcvGID.RefreshEdit();
                // Stores the whole grid, raising commit_tm_dmr_rcvgid_all, and then tops up any
                // group list left with only Background members.
                UpdateToxmlTMDRcvGID();
                //判断组列表中是否都是背景组，若全部都是背景组则应自动将第一个参与组或响应组加入组列表
                JudgeTheGrpIsAllBackgroundGrp();
            }
        }
    }
}
