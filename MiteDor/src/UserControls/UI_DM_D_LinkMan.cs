/*
 * Shows the configuration's DMR contact list in a four-column grid (index, ID, name, call type),
 * lets the user add, delete, clear and edit rows, and writes the whole grid back into the
 * configuration after each change. Rows are built from XmlDal by InitDMLinkManPara and
 * AddNewRowByXmlDal. UpdateToxmlDMLinkMan, through SetLinkManStruct, rebuilds the stored list from
 * the grid, so list position i always stands for grid row i. When protocol mode is "T" and
 * DMDialRule is 0, IDs are shown as dial strings and converted by two native functions. Mouse
 * handlers share the click indexes and the hover flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Resources;
using MidaVel;
using System.Runtime.InteropServices;

namespace MiteDor.UserControls
{
    public partial class UI_DM_D_LinkMan : UserControl
    {
        /// <summary>
        /// PDT专用
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Str_Hex_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe,byte[] pType,byte[] pIG);

        /// <summary>
        /// Turns a numeric ID and its stored type into a dial string in pNumOut. The code here uses
        /// the return byte as a call type: 0 is handled as a failed conversion, 2 as private, 3 as
        /// group and 9 to 14 as all call.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Hex_Str_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Byte DailingRule_PDT_Hex_Str_Dll(int ulNum, Byte ucI_G, byte[] pNumOut); 
        

        /// <summary>
        /// The configuration whose contact list this control reads and rewrites. The XmlDal
        /// constructor and SetDMLinkManPara replace it. The instance created here is only kept by
        /// the parameterless constructor.
        /// </summary>
        private XmlDal xmlDMDLinkMan = new XmlDal(); //用于保存所有参数配置
        /// <summary>
        /// Pairs CellMouseMove with CellMouseLeave for the hover highlight. A move paints the row
        /// when the flag is true and clears it, and the following leave repaints the row white and
        /// sets it again. A mouse down sets it true, so the next move repaints.
        /// </summary>
        private bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row picked with the right mouse button, used by the context-menu delete. It
        /// goes back to 0 after each delete.
        /// </summary>
        private int RightClickIndex = 0;
        /// <summary>
        /// One-based row picked with the left mouse button. 0 means nothing has been picked yet,
        /// and InitDMLinkManPara then fills it with the row count. btn_Del_Click subtracts 1 to get
        /// the row to remove.
        /// </summary>
        private int LeftClickIndex = 0;

        /// <summary>
        /// Holds the text editor of the ID column, captured in EditingControlShowing so
        /// Cells_KeyPress can filter keys typed into it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        public delegate void DeleteDMRIDListHandler(int idIndex);

        /// <summary>
        /// Builds only the designer layout. No rows are loaded, the language and dial-rule settings
        /// are not applied, and the grid is not registered with GridEdit.
        /// </summary>
        public UI_DM_D_LinkMan()
        {
            InitializeComponent();
          
        }
        /// <summary>
        /// 联系人界面初始化
        /// </summary>
        /// <param name="xmlDal"></param>
        public UI_DM_D_LinkMan(XmlDal xmlDal)
        {
            InitializeComponent();
            // CellLeave asks GridEdit.WasEditing about this same grid before it validates
            // anything.
            GridEdit.Track(dgv_DMLinkMan);
            xmlDMDLinkMan = xmlDal;   // 加载参数

            // Replaces the designer's MiddleLeft default, so cells with no style of their own are
            // centered.
            this.dgv_DMLinkMan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//居中对齐
            this.dgv_DMLinkMan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//禁用表头调整高度:
            this.dgv_DMLinkMan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//禁用表头调整宽度

            //PDT模式启用自己的拨号规则
            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {
                // In PDT dial-rule mode, CellLeave fills the type cell from the native conversion
                // of the typed dial string, so the user cannot pick the type directly.
                dgv_DMLinkMan.Columns[3].ReadOnly = true;
            }
            else
            {
                dgv_DMLinkMan.Columns[3].ReadOnly = false;
            }

            // The first fill uses the Chinese item list that the designer put on the combo column.
            InitDMLinkManPara();  // 初始化DMR联系人列表

            // Sets the thread UI culture and reloads button, group box and header texts. It must
            // run while column 3 is still the designer column, because UpDataFormUILanguage sets
            // headers by index.
            InterLanguageSet();
            // The designer combo column only lists the Chinese call types, so English labels
            // written by AddNewRowByXmlDal would not match its items. The column is swapped for
            // one listing English items, and the rows are filled again.
            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                DataGridViewComboBoxColumn Tstyle = new DataGridViewComboBoxColumn();

                Tstyle.Items.Add("Private Call");
                Tstyle.Items.Add("Group Call");
                Tstyle.Items.Add("All Call");
                Tstyle.HeaderText = "Call type";
                // A new column starts editable, so the read-only choice made above is kept before
                // the old column is dropped.
                bool typeReadOnly = this.dgv_DMLinkMan.Columns[3].ReadOnly;
                //清空原表中的数据
                this.dgv_DMLinkMan.Columns.RemoveAt(3);
                //加入新的dgv中的列
                this.dgv_DMLinkMan.Columns.Add(Tstyle);
                // Removing column 3 and adding the new one puts it back at index 3, because it is
                // the last column. The index-based code elsewhere still holds.
                Tstyle.ReadOnly = typeReadOnly;
                // The removed column took the type cells with it, and the new cells are empty.
                // Reloading writes English labels into them.
                InitDMLinkManPara();  // 重新填充新列
            }
            
        }

        /// <summary>
        /// 联系人界面参数设置
        /// </summary>
        /// <param name="xmlDal"></param>
        public void SetDMLinkManPara(XmlDal xmlDal)
        {
            // Swaps in another configuration and rebuilds the rows from it. Column 3's read-only
            // state and its item list stay as the constructor set them.
            xmlDMDLinkMan = xmlDal;
            InitDMLinkManPara();
        }

        /// <summary>
        /// 将页面恢复到初始状态（防止意外突出导致界面无法显示的问题）
        /// </summary>
        public void RefreshControl()
        {
            // Setting CurrentCell to null makes the grid leave the cell being edited, which ends
            // edit mode. CellLeave then runs for that cell, so the pending edit goes through the
            // usual checks and is written back.
            if (dgv_DMLinkMan.IsCurrentCellInEditMode)
            {
                dgv_DMLinkMan.CurrentCell = null;                        //刷新
            }
        }
        /// <summary>
        /// 设置D_DM_DMR_ID_Struct(数据转换)
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="d_dm_dmr_id_struct"></param>
        private void SetLinkManStruct(int pos, ref XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct d_dm_dmr_id_struct)
        {
            // j moves left to right over the cells. It starts at 1 to skip the index column, and
            // after the ID and name reads it points at the type column (3).
            int j = 0;

            j = 1;
            
            // The text "*1987" maps straight to ID 16777215 in every mode, without the native
            // call, and j moves past the ID cell by hand.
            if (dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue.ToString() == "*1987")
            {
                d_dm_dmr_id_struct.IDNumber = 16777215;
                j++;
            }
            else
            {
                //PDT拨号规则转换成真实拨号
                if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    // A new char array is all zeros, and at most 99 characters are copied, so a
                    // zero always follows the text. pType and pIG receive outputs that this method
                    // ignores; the type comes from column 3 below.
                    char[] pInNumbe = new char[100];
                    byte[] pType = new byte[1];
                    byte[] pIG = new byte[1];
                    // The cell text is copied into the 100-element array, so the native call gets
                    // a zero-terminated string.
                    string inText = dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue.ToString();
                    inText.CopyTo(0, pInNumbe, 0, Math.Min(inText.Length, pInNumbe.Length - 1));
                    // Whatever the native call returns is stored as the ID, including 0. CellLeave
                    // has already reset the cell to a valid dial string before this runs.
                    d_dm_dmr_id_struct.IDNumber = DailingRule_PDT_Str_Hex_Dll(pInNumbe, pType, pIG);
                    j++;
                }
                else
                {
                    // Outside PDT mode the cell holds a decimal number, parsed directly; for
                    // example "7005" gives IDNumber 7005.
                    d_dm_dmr_id_struct.IDNumber = Convert.ToInt32(dgv_DMLinkMan.Rows[pos].Cells[j++].EditedFormattedValue);
                }
            }
          
            

            // Names are stored as shown; the 10-byte limit is enforced in CellLeave, not here.
            d_dm_dmr_id_struct.IDName = Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j++].EditedFormattedValue);   // 联系人姓名


            // Maps the type label to the stored code: Private Call gives 2, Group Call gives 3,
            // and any other text also gives 3. All Call also gives 3 but forces the ID and name,
            // so on a later load it is ID 16777215 that marks the row as all call.
            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {

                if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "Private Call")
                {
                    d_dm_dmr_id_struct.IDType = 2;
                }
                else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "Group Call")
                {
                    d_dm_dmr_id_struct.IDType = 3;
                }
                else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "All Call")
                {
                    d_dm_dmr_id_struct.IDType = 3;
                    // Writes the forced ID back into the grid as well, so the cell matches what is
                    // stored: "*1987" in PDT mode, the number itself otherwise.
                    if (d_dm_dmr_id_struct.IDNumber != 16777215)
                    {
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        //PDT拨号规则转换成真实拨号
                        if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                        {
                            dgv_DMLinkMan.Rows[pos].Cells[1].Value = "*1987";
                        }
                        else
                        {
                            dgv_DMLinkMan.Rows[pos].Cells[1].Value = d_dm_dmr_id_struct.IDNumber;
                        }
                    }
                    // The name is forced to the all-call label, so an all-call row cannot keep a
                    // custom name.
                    if (d_dm_dmr_id_struct.IDName != "All Call")
                    {
                        d_dm_dmr_id_struct.IDName = "All Call";
                        dgv_DMLinkMan.Rows[pos].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                    }
                    // Locks and greys the ID and name cells. The cell style overrides the row
                    // color, so ClearAllRowsHightLight leaves the grey in place. CellLeave unlocks
                    // these cells when the type changes to private or group.
                    dgv_DMLinkMan.Rows[pos].Cells[1].ReadOnly = true;
                    dgv_DMLinkMan.Rows[pos].Cells[1].Style.BackColor = Color.Silver;
                    dgv_DMLinkMan.Rows[pos].Cells[2].ReadOnly = true;
                    dgv_DMLinkMan.Rows[pos].Cells[2].Style.BackColor = Color.Silver;
                }
                else
                {
                    // Unknown or empty type text falls back to group (3).
                    d_dm_dmr_id_struct.IDType = 3;
                }
            }
            else
            {
                // Same mapping as the English branch, comparing against the Chinese labels from
                // the designer column.
                if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "单呼")
                {
                    d_dm_dmr_id_struct.IDType = 2;
                }
                else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "组呼")
                {
                    d_dm_dmr_id_struct.IDType = 3;
                }
                else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[j].EditedFormattedValue) == "全呼")
                {
                    d_dm_dmr_id_struct.IDType = 3;
                    if (d_dm_dmr_id_struct.IDNumber != 16777215)
                    {
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        //PDT拨号规则转换成真实拨号
                        if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                        {
                            dgv_DMLinkMan.Rows[pos].Cells[1].Value = "*1987";
                        }
                        else
                        {
                            dgv_DMLinkMan.Rows[pos].Cells[1].Value = d_dm_dmr_id_struct.IDNumber;
                        }
                    }
                    if (d_dm_dmr_id_struct.IDName != "全呼")
                    {
                        d_dm_dmr_id_struct.IDName = "全呼";
                        dgv_DMLinkMan.Rows[pos].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                    }
                    dgv_DMLinkMan.Rows[pos].Cells[1].ReadOnly = true;
                    dgv_DMLinkMan.Rows[pos].Cells[1].Style.BackColor = Color.Silver;
                    dgv_DMLinkMan.Rows[pos].Cells[2].ReadOnly = true;
                    dgv_DMLinkMan.Rows[pos].Cells[2].Style.BackColor = Color.Silver;
                }
                else
                {
                    d_dm_dmr_id_struct.IDType = 3;
                }
            }


            // IDReserve is always written as 0.
            d_dm_dmr_id_struct.IDReserve = 0;
        }

        private void UpdateToxmlDMLinkMan()
        {
            // Rows are counted once, before the loop. SetLinkManStruct only changes cell values,
            // never the number of rows.
            int rowsCount = dgv_DMLinkMan.Rows.Count;

            // The stored list is rebuilt from scratch each time instead of being patched. Deleting
            // a row therefore shifts the entries after it down, and LinkManNum ends up equal to
            // the number of rows stored.
            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Clear();//清楚DMR联系人列表
            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum = 0;
            for (int i = 0; i < rowsCount; i++)
            {
                // Rows past the 250th are not stored. This matches the 250 cap in the add handlers
                // and in InitDMLinkManPara.
                if (i < 250)
                {
                    XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct strucDmrId = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                    //按照真实对讲机的做，被删除掉联系人后，数字不增加
                    SetLinkManStruct(i, ref strucDmrId);
                    xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Add(strucDmrId);
                    // With the cap, i + 1 is at most 250 and fits in a byte. An empty grid leaves
                    // LinkManNum at 0 from the reset above.
                    xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum = Convert.ToByte(i + 1);
                }
            }
        }

        /// <summary>
        /// 添加一行联系人
        /// </summary>
        /// <param name="tmpNum"></param>
        /// <param name="d_dm_dmr_id_struct"></param>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct d_dm_dmr_id_struct)
        {
            
            // tmpNum must be the index of the row Rows.Add creates. This holds when
            // InitDMLinkManPara calls it after Rows.Clear with tmpNum counting up from 0.
            int j = 0;

            dgv_DMLinkMan.Rows.Add();
            // The index column shows one-based positions, for example "1" for row 0.
            dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = string.Format("{0}", tmpNum + 1);
            //PDT拨号规则 转成8位   EP450暂时不支持PDT规则
            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {
                byte[] pNumOut = new byte[100];
                // The returned byte both reports success and gives the call type that picks the
                // label below.
                byte ReT = DailingRule_PDT_Hex_Str_Dll(d_dm_dmr_id_struct.IDNumber, d_dm_dmr_id_struct.IDType, pNumOut);
                // A failed conversion (0) shows the fixed fallback dial string and gives the entry
                // group type 3.
                if (ReT == 0)
                {
                    d_dm_dmr_id_struct.IDNumber = 10454393;
                    d_dm_dmr_id_struct.IDType = 3;
                    dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "10454393";
                }
                else
                {
                    // The whole 100-byte buffer is decoded, so the cell text carries the zero
                    // bytes that follow the number. When SetLinkManStruct copies the text back,
                    // the first zero still ends the string.
                    dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = Encoding.Default.GetString(pNumOut);//字节数组转字符串
                }
                dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = d_dm_dmr_id_struct.IDName;
                //数据转换
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    // Example: a return of 11 falls in 9 to 14, so the row shows All Call, ID
                    // "*1987" and the all-call name, with ID and name locked. A return of 5
                    // matches nothing and shows Group Call.
                    if (ReT == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "Private Call";
                    }
                    else if (ReT == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "Group Call";
                    }
                    else if (ReT >= 9 && ReT <= 14)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "All Call";
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Value = "*1987";
                        if (d_dm_dmr_id_struct.IDName != "All Call")
                        {
                            d_dm_dmr_id_struct.IDName = "All Call";
                            dgv_DMLinkMan.Rows[tmpNum].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                        }
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Style.BackColor = Color.Silver;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].Style.BackColor = Color.Silver;
                    }
                    else
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "Group Call";
                    }
                }
                else
                {
                    if (ReT == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "单呼";
                    }
                    else if (ReT == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "组呼";
                    }
                    else if (ReT >= 9 && ReT <= 14)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "全呼";
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Value = "*1987";
                        if (d_dm_dmr_id_struct.IDName != "全呼")
                        {
                            d_dm_dmr_id_struct.IDName = "全呼";
                            dgv_DMLinkMan.Rows[tmpNum].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                        }
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Style.BackColor = Color.Silver;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].Style.BackColor = Color.Silver;
                    }
                    else
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "组呼";
                    }
                }

            }
            else
            {
                // Outside PDT mode the stored number is shown as it is.
                dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = d_dm_dmr_id_struct.IDNumber;
                dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = d_dm_dmr_id_struct.IDName;
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    if (d_dm_dmr_id_struct.IDType == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "Private Call";
                    }
                    else if (d_dm_dmr_id_struct.IDType == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "Group Call";
                    }
                    else
                    {
                        // Any stored type other than 2 or 3 is shown as All Call, with the ID
                        // forced to 16777215 and the ID and name cells locked.
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "All Call";
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Value = d_dm_dmr_id_struct.IDNumber;
                        if (d_dm_dmr_id_struct.IDName != "All Call")
                        {
                            d_dm_dmr_id_struct.IDName = "All Call";
                            dgv_DMLinkMan.Rows[tmpNum].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                        }
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Style.BackColor = Color.Silver;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].Style.BackColor = Color.Silver;
                    }

                }
                else
                {
                    if (d_dm_dmr_id_struct.IDType == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "单呼";
                    }
                    else if (d_dm_dmr_id_struct.IDType == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "组呼";
                    }
                    else
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[j++].Value = "全呼";
                        d_dm_dmr_id_struct.IDNumber = 16777215;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Value = d_dm_dmr_id_struct.IDNumber;
                        if (d_dm_dmr_id_struct.IDName != "全呼")
                        {
                            d_dm_dmr_id_struct.IDName = "全呼";
                            dgv_DMLinkMan.Rows[tmpNum].Cells[2].Value = d_dm_dmr_id_struct.IDName;
                        }
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[1].Style.BackColor = Color.Silver;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].ReadOnly = true;
                        dgv_DMLinkMan.Rows[tmpNum].Cells[2].Style.BackColor = Color.Silver;
                    }
                }
            }
        }


        /// <summary>
        /// 添加一行联系人
        /// </summary>
        /// <param name="number"></param>
        private void AddNewRowByDefault(int number)
        {
            // number only picks the kind of row. 16777215 adds the locked all-call row used after
            // delete-all, and any other value adds a default group row. The new row is stored in
            // the configuration at once.
            int j = 0;
           
            dgv_DMLinkMan.Rows.Add();
            // The row is appended at the end, so its index is Count - 1 and its label is Count.
            int row = dgv_DMLinkMan.Rows.Count - 1;
            dgv_DMLinkMan.Rows[row].Cells[j++].Value = string.Format("{0}", row + 1);
            if (number == 16777215)
            {
                //PDT拨号规则 转成8位   EP450暂时不支持PDT规则
                if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = "*1987";
                }
                else
                {
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = Convert.ToString(number);
                }
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    // string.Format with no arguments returns the text unchanged. For an all-call
                    // row, the name and the type both show the all-call label.
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = string.Format("All Call");
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = "All Call";
                }
                else
                {
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = string.Format("全呼");
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = "全呼";
                }

                dgv_DMLinkMan.Rows[row].Cells[1].ReadOnly = true;
                dgv_DMLinkMan.Rows[row].Cells[1].Style.BackColor = Color.Silver;
                dgv_DMLinkMan.Rows[row].Cells[2].ReadOnly = true;
                dgv_DMLinkMan.Rows[row].Cells[2].Style.BackColor = Color.Silver;
            }
            else
            {
                int addID;
                if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    // Example: row 0 gives 61534900 and row 105 gives 61534900 + 1 * 1000 + 5 =
                    // 61535905. Every 100 rows the number moves up by a thousand, and the
                    // remainder fills the last digits.
                    addID = 61534900 + (row / 100) * 1000 + row % 100;     //组呼默认从“009-900-000”开始递增  
                }
                else
                {
                    // Example: row 4 gives ID 7005.
                    addID = 7001 + row;
                }
                dgv_DMLinkMan.Rows[row].Cells[j++].Value = Convert.ToString(addID);
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    // Rows.Count already includes the new row, so row 4 is named "Group5" ("组5" in
                    // Chinese).
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = string.Format("Group{0}", dgv_DMLinkMan.Rows.Count);
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = "Group Call";
                }
                else
                {
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = string.Format("组{0}", dgv_DMLinkMan.Rows.Count);
                    dgv_DMLinkMan.Rows[row].Cells[j++].Value = "组呼";
                }
            }

            // Storing right away updates LinkManNum, which btn_Add_Click reads straight after this
            // call to pick the new row.
            UpdateToxmlDMLinkMan();              // 更新数据
        }

        /// <summary>
        /// 删除当前选中的行
        /// </summary>
        /// <param name="tmpNum"></param>
        private void DeleteRow(int tmpNum)
        {
            // 防止只剩一行
            if (dgv_DMLinkMan.Rows.Count > 1)
            {
                // Removal only happens while more than one row exists, so the list can never
                // become empty this way. Only the rows after the removed one are renumbered:
                // removing index 1 of four rows relabels the former third and fourth rows "2" and
                // "3".
                dgv_DMLinkMan.Rows.RemoveAt(tmpNum);
                for (int i = tmpNum; i < dgv_DMLinkMan.Rows.Count; i++)
                {
                    dgv_DMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                // The configuration is rebuilt from the remaining rows, so LinkManNum drops by
                // one.
                UpdateToxmlDMLinkMan();              // 更新数据       
                // The context-menu target goes back to the first row, which is always there after
                // a delete.
                RightClickIndex = 0;
            }
        }
        /// <summary>
        /// 删除全部行
        /// </summary>
        private void DeleteAllRow()
        {
             // 清空联系人列表
                dgv_DMLinkMan.Rows.Clear();
                // After Rows.Clear, the rebuild stores an empty list with LinkManNum 0. Both
                // callers then add the default all-call row, so the control does not stay empty.
                UpdateToxmlDMLinkMan();              // 更新数据
                // 将右击点击行序号重置
                RightClickIndex = 0;
        }

        /// <summary>
        /// 初始化DMR联系人列表
        /// </summary>
        public void InitDMLinkManPara()
        {
            int tmpNum = 0;
            // Any rows already shown are dropped, and the grid is filled again from the
            // configuration list in order.
            dgv_DMLinkMan.Rows.Clear();

            for (int i = 0; i < xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum; i++)
            {
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct dmrStruct = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                // Entry i becomes grid row i, so tmpNum and i stay equal in this loop.
                dmrStruct = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[i];
                AddNewRowByXmlDal(tmpNum, dmrStruct);

                tmpNum++;
                // Loading stops after 250 rows even if LinkManNum claims more.
                if (tmpNum >= 250)
                {
                    break;
                }
            }
            //当读出的联系人个数与参数配置的联系人个数不符时用默认读出的个数覆盖 防止LinkManNum参数错误导致的打开异常
            if (tmpNum != xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum)
            {
                // Example: LinkManNum 255 loads 250 rows, then LinkManNum is rewritten to 250.
                // This keeps later code that relies on LinkManNum, such as btn_Del_Click, in step
                // with the grid.
                xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum = Convert.ToByte(tmpNum);
            }
            
            // A single contact cannot be deleted, so both delete buttons are disabled. This method
            // never enables them again; btn_Add_Click does.
            if (xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

             if (LeftClickIndex == 0)
            {
                // Example: with no pick yet and 5 loaded rows, LeftClickIndex becomes 5 and the
                // last row is selected.
                LeftClickIndex = dgv_DMLinkMan.RowCount;//点击左键首次为0重新给它更新下值，为了重新加载或者关闭上位机后指向保存的指针
            }
            if (LeftClickIndex > 0 && dgv_DMLinkMan.RowCount > 0)
            {
                if (LeftClickIndex <= dgv_DMLinkMan.RowCount)
                {
                    dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;//加载后需要执行一次选中 否则不会重新选中
                }
                else//其他情况导致的指针指向出问题时
                {
                    // A pick left over from a longer list (for example 8 while only 3 rows are
                    // loaded) falls back to the first row.
                    LeftClickIndex = 1;
                    dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;//加载后需要执行一次选中 否则不会重新选中
                    
                }
            }
        }

        /// <summary>
        /// 将所有的颜色高亮重置
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            // Undoes the LightSkyBlue row colors set by the mouse handlers. Cells greyed through
            // their own Style keep their grey.
            for (int i = 0; i < dgv_DMLinkMan.Rows.Count; i++)
            {
                dgv_DMLinkMan.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// 输入框只能输入0-9 范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters only the ID column, which is column 1. Digits and '*' pass, because "*1987"
            // is the all-call dial string. Backspace is allowed again after the digit test rejects
            // it.
            if (dgv_DMLinkMan.CurrentCellAddress.X == 1)
            {
                // 如果不是0-9和*，就取消该事件 ,且支持退格键
                if ((e.KeyChar < '0' || e.KeyChar > '9')&& e.KeyChar!='*')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\b') e.Handled = false;
            }
        }

        /// <summary>
        /// 翻译语言
        /// </summary>
        private void InterLanguageSet()
        {
            // The current thread's UI culture changes, which also affects any later resource
            // lookups on this thread, not only this control. Any language other than English uses
            // zh-CHS.
            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            //apply resources to UI form
            UpDataFormUILanguage();
        }


        /// <summary>
        /// 翻译页面语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Reads this control's resources for the culture just set. The keys are the designer's
            // resource names for the buttons, headers and group box.
            ResourceManager res = new ResourceManager(typeof(UI_DM_D_LinkMan));

            btn_Add.Text = res.GetString("btn_Add");
            btn_Del.Text = res.GetString("btn_Del");
            btn_DelAll.Text = res.GetString("btn_DelAll");

            // Headers are set by column index, so this must run before the constructor swaps
            // column 3. The English replacement column gets its header text set directly.
            dgv_DMLinkMan.Columns[0].HeaderText = res.GetString("clm_Index.HeaderText");
            dgv_DMLinkMan.Columns[1].HeaderText = res.GetString("clm_LinkManID.HeaderText");
            dgv_DMLinkMan.Columns[2].HeaderText = res.GetString("clm_LinkManName.HeaderText");
            dgv_DMLinkMan.Columns[3].HeaderText = res.GetString("clm_IDType.HeaderText");
           
            gbx_DM_D_LinkMan.Text = res.GetString("gbx_DM_D_LinkMan");

        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Clicking the empty background moves focus off the grid, which ends an edit in
            // progress.
            lbl_BackGround.Focus();
        }

        private void 添加联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same limit of 250 as btn_Add_Click. This path does not move the left-click selection
            // or touch the delete buttons.
            if (dgv_DMLinkMan.Rows.Count >= 250)
            {
                //限制最多添加250条联系人
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Contact added has been reached (250)!");
                }
                else
                {
                    MessageBox.Show("联系人添加已到上限(250)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                //添加一行后 自动翻到末尾
                AddNewRowByDefault(0);// 添加一行联系人
                dgv_DMLinkMan.FirstDisplayedScrollingRowIndex = dgv_DMLinkMan.RowCount - 1;//添加后滚动条自动滚动至最下 
            }
        }

        private void 删除联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the row last picked with the right mouse button, then selects the first row,
            // which always exists because DeleteRow keeps at least one.
            ClearAllRowsHightLight();//选中目标为白色
            DeleteRow(RightClickIndex);// 删除掉选中的行
            dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;
        }

        private void 删除全部联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation; on Yes the list is cleared and one locked all-call row is
            // added, as the message says.
            ClearAllRowsHightLight();//选中目标为白色
            //询问用户是否真的要删除全部联系人
            DialogResult result;
            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts?\n (Will automatically add a default contact)", "Client management software", MessageBoxButtons.YesNo);

            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗？\n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);

            }
            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                AddNewRowByDefault(16777215);// 添加一行联系人
            }
        }

        private void dgv_DMLinkMan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The right button records a zero-based RightClickIndex and the left button a
            // one-based LeftClickIndex. Both paint the row blue and set the hover flag. Header
            // clicks (RowIndex -1) are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        
                        //将右键点击的行号复位到右键菜单的有效数据处
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        
                        dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        // Example: a left click on row index 2 sets LeftClickIndex to 3, and
                        // btn_Del_Click later removes index 2.
                        LeftClickIndex = e.RowIndex + 1;
                        //将左键点击的行号传到全局变量
                    }
                }

            }
        }

        private void dgv_DMLinkMan_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only after CellMouseMove has painted a row and cleared the flag. The row the
            // pointer left is reset to white and the flag is set, so the next move paints again.
            // This gives a hover highlight that follows the pointer.
            if (RightClickFlg == false)//单击右键未选中且鼠标离开选中目标时
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;//之前选的行重置为白色
                }
            }
        }

        private void dgv_DMLinkMan_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                // Clearing the flag means only the first move after a leave or a click repaints,
                // not every mouse-move event.
                RightClickFlg = false;
                {
                    if (e.RowIndex >= 0)
                    {
                        if (e.RowIndex != -1)
                        {
                            dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        }
                    }
                }
            }
        }

        private void dgv_DMLinkMan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the ID column gets the key filter. Column 1 is a text box column, so its editor
            // casts to DataGridViewTextBoxEditingControl.
            if (dgv_DMLinkMan.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;//当前选中的目标
                // Selecting all the text lets typing replace the ID instead of appending to it.
                CellEdit.SelectAll();//全选
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }

        }

        private void dgv_DMLinkMan_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_DMLinkMan.Rows.Count != 0)
            {
                int n = e.Y;//等到Y坐标距离
                // The threshold assumes 23-pixel rows, as in RowTemplate.Height, plus one row
                // height for the header. Example: with 3 rows, a click lower than 92 pixels
                // selects the first row.
                if (n > (dgv_DMLinkMan.RowCount + 1) * 23)//识别鼠标单击行区域距离
                {
                    dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;//鼠标点击的地方不是行区时选中第一行
                }
            }
        }
        private void dgv_DMLinkMan_Sorted(object sender, EventArgs e)
        {
            // Index labels follow the new display order, and the configuration is rebuilt in that
            // order.
            for (int i = 0; i < dgv_DMLinkMan.Rows.Count; i++)
            {
                dgv_DMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
            }
            UpdateToxmlDMLinkMan();              // 更新数据
        }
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // At 250 rows nothing is added, and both delete buttons are enabled, since there is
            // more than one contact.
            if (dgv_DMLinkMan.Rows.Count >= 250)
            {
                //限制最多添加250条联系人
                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Contact added has been reached (250)!");
                }
                else
                {
                    MessageBox.Show("联系人添加已到上限(250)!");
                }
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
    
            }
            else
            {
                ClearAllRowsHightLight();
                //添加一行后 需要自动翻到末尾
                AddNewRowByDefault(0);// 添加一行联系人
                dgv_DMLinkMan.FirstDisplayedScrollingRowIndex = dgv_DMLinkMan.RowCount - 1;
                // AddNewRowByDefault already stored the grid, so LinkManNum equals the new row
                // count. Example: 4 rows become 5, LeftClickIndex becomes 5, and row index 4 is
                // selected.
                LeftClickIndex = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum;
                dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            // Once two or more contacts exist, deleting becomes possible again.
            if (xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // A pick past the end, for example 6 with 5 rows, is clamped to the last row before
            // deleting.
            if (LeftClickIndex > dgv_DMLinkMan.Rows.Count)
            {
                LeftClickIndex = dgv_DMLinkMan.Rows.Count;
            }
            // With only one row, DeleteRow does nothing and the selection below stays where it
            // was.
            DeleteRow(LeftClickIndex - 1);// 删除掉选中的行
            //如果左键删除的是最后一行的数据则需要执行一次移到最上面的操作
            if (LeftClickIndex > xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum)
            {
                LeftClickIndex = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum;
            }
            dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            // Deleting down to one contact disables both delete buttons, matching
            // InitDMLinkManPara.
            if (xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();//选中目标为白色
            //询问用户是否真的要删除全部联系人
            DialogResult result;
            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts?\n (Will automatically add a default contact)", "Client management software", MessageBoxButtons.YesNo);

            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗？\n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);

            }
            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                AddNewRowByDefault(16777215);// 添加一行联系人
                // After delete-all only the default all-call row exists, so the selection moves to
                // it.
                LeftClickIndex = 1;
                dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            // On Yes LinkManNum is now 1, so the buttons are disabled. On No they are disabled
            // only if a single contact already existed.
            if (xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void dgv_DMLinkMan_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // All checks run only when GridEdit reports that the cell was being edited. Leaving a
            // cell without editing it changes nothing.
            if (GridEdit.WasEditing(dgv_DMLinkMan))
            {
                // Reading the stored entry at e.RowIndex relies on UpdateToxmlDMLinkMan keeping
                // list position and grid row in step.
                int number;
                string newname;
                byte[] nameSizeBytes = new byte[100];
                byte[] pNumOut = new byte[100];
                char[] pInNumbe = new char[100];
                byte[] pType = new byte[1];
                byte[] pIG = new byte[1];
                byte IdType;
                // IdType records the type the row had before this edit. In PDT mode it comes from
                // the native conversion; otherwise the stored ID 16777215 gives 9, so an all-call
                // entry stored with type 3 is still recognised. Case 3 uses it to unlock cells
                // when a row leaves all call.
                if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    IdType = DailingRule_PDT_Hex_Str_Dll(xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber, xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDType, pNumOut);
                }
                else
                {
                    if (xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber == 16777215)
                    {
                        IdType = 9;
                    }
                    else
                    {
                        IdType = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDType;
                    }
                }
                // AllowUserToAddRows is false, so in practice every row passes this check.
                if (dgv_DMLinkMan.Rows[e.RowIndex].IsNewRow) { return; }
                dgv_DMLinkMan.Rows[e.RowIndex].ErrorText = "";
                // The edited text is copied into Value, so RefreshEdit and the rebuild at the end
                // read the edited text.
                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1://Dmr ID
                        // An empty ID falls back to a default: in PDT mode the grid shows 61534900
                        // while 10454393 is stored; otherwise both are 1. Either way the type
                        // becomes private (2).
                        if (dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 61534900;
                                xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 10454393;
                            }
                            else
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                                xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 1;
                            }
                            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDType = 2;
                        }
                        else
                        {

                            // TryParse leaves number at 0 when the text is not a plain integer.
                            // Only the non-PDT branch reads number, and 0 fails its range check.
                            Int32.TryParse(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out number);
                            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                            {

                                string TpedDalNum = Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                                if (TpedDalNum=="*1987")//先判断是全呼的呼叫 否则特征码在拨号规则里面无法通过
                                {
                                    // This branch fills only the name and type labels. The rebuild
                                    // at the end then runs SetLinkManStruct, which sees "*1987"
                                    // and All Call and locks and greys the ID and name cells.
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987";
                                    if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = "All Call";
                                        dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "All Call";
                                    }
                                    else
                                    {
                                        dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = "全呼";
                                        dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "全呼";

                                    }
                                }
                                else
                                {

                                    // The added "\0" ends the text for the native call.
                                    pInNumbe = (TpedDalNum + "\0").ToCharArray();
                                    // A return of 0 means the dial string was rejected. The
                                    // message is shown, and the cell gets back the stored ID
                                    // converted to a dial string. The stored entry is unchanged
                                    // until the rebuild reads the restored cell.
                                    if (DailingRule_PDT_Str_Hex_Dll(pInNumbe, pType, pIG) == 0)
                                    {
                                        if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                        {
                                            MessageBox.Show("Call ID is out of range!");
                                        }
                                        else
                                        {
                                            MessageBox.Show("联系人ID超出范围!");
                                        }
                                        DailingRule_PDT_Hex_Str_Dll(xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber, xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDType, pNumOut);
                                        string piNum = Encoding.Default.GetString(pNumOut);//字节数组转字符串
                                        dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToInt32(piNum);
                                    }
                                    else
                                    {
                                        // A valid string that converts to 16777215 is treated like
                                        // typing "*1987": the ID cell is normalised to "*1987" and
                                        // the all-call labels are filled in.
                                        if (DailingRule_PDT_Str_Hex_Dll(pInNumbe, pType, pIG) == 16777215)
                                        {
                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987";
                                            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                            {
                                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = "All Call";
                                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "All Call";
                                            }
                                            else
                                            {
                                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = "全呼";
                                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "全呼";

                                            }
                                        }
                                        else
                                        {
                                            // Otherwise the native type output decides the label:
                                            // 2 is private, and every other value is group.
                                            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                            {
                                                if (pType[0] == 2)
                                                {
                                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "Private Call";
                                                }
                                                else
                                                {
                                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "Group Call";
                                                }
                                            }
                                            else
                                            {

                                                if (pType[0] == 2)
                                                {
                                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "单呼";
                                                }
                                                else
                                                {
                                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[3].Value = "组呼";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Outside PDT mode the ID must be in 1..16776415. Examples: "0",
                                // "abc" (parsed as 0) and "16776416" are refused and the stored ID
                                // is written back; "7005" is accepted as 7005.
                                if (number > 16776415 || number <= 0)
                                {
                                    if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                       
                                       
                                        MessageBox.Show("Please enter an integer between 1 and 16776415!");
                                    }
                                    else
                                    {
                                        
                                        MessageBox.Show("请输入 1 到 16776415 之间的整数!");
                                    }
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber;
                                }
                                else
                                {
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = number;
                                }
                            }
                        }
                        break;

                    case 2:// Person Name
                        // An empty name is replaced by a default built from the one-based row
                        // number, for example "Group3" for row index 2.
                        if (dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            //若初始赋值失败则替换为默认值
                            if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}",e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            newname = dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            // The limit is counted in bytes of the system default encoding, not in
                            // characters, so multi-byte characters use up more of it.
                            nameSizeBytes = Encoding.Default.GetBytes(newname);
                            if (nameSizeBytes.Length > XmlDal.DM_DMR_IDNAME_LEN)
                            {
                                //限制联系人名称最多为10个字节
                                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Contact name cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能超过10个字节!");
                                }
                                // Too-long names are cut to their first 10 bytes; for example a
                                // 12-letter ASCII name keeps its first 10 letters.
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(nameSizeBytes, 0, 10);
                            }
                            else if (nameSizeBytes.Length <= 0)
                            {
                                //联系人名称不能为空
                                if (xmlDMDLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    // A name that encodes to zero bytes gets the same row-based
                                    // default as the null case, for example "Group3" ("组3" in
                                    // Chinese) for row index 2.
                                    MessageBox.Show("Contact name cannot be emptied!");
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", e.RowIndex + 1); 
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名不能为空!");
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1); 
                                }
                            }
                        }
                        break;

                    case 3:// Call Type

                        //当联系人id开始类型为全呼 但是最后修改为其他呼叫类型时ID号的默认值恢复为普通状态
                        if (IdType == 9)
                        {
                            if (Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "单呼"
                                || Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "组呼"
                                || Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "Private Call"
                                || Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "Group Call")
                            {
                                if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                                {
                                    xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 10462794;
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = 61534201;
                                }
                                else
                                {
                                    xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 1;
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber;
                                }
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].ReadOnly = false;
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;

                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.White;                                
                            }
                        }
                        // Choosing all call forces the stored ID to 16777215 and the name to the
                        // all-call label, and locks and greys the ID and name cells. The ID cell
                        // shows "*1987" in PDT mode and the number otherwise.
                        if (Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "全呼")
                        {
                            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 16777215;
                            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987";
                            }
                            else
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber;
                            }
                            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDName = "全呼";
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = string.Format(xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDName);

                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].ReadOnly = true;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Silver;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.Silver;
                        }
                        else if (Convert.ToString(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == "All Call")//eng环境
                        {
                            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber = 16777215;
                            if (xmlDMDLinkMan.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMDLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987"; 
                            }
                            else
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Value = xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDNumber;
                            }
                            xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDName = "All Call";
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Value = string.Format(xmlDMDLinkMan.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[e.RowIndex].IDName);
                            
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].ReadOnly = true;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Silver;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.Silver;
                        }
                        break;
                    default:
                        break;
                }
                // RefreshEdit pushes the corrected cell values into the active editor, so the user
                // sees the fixed-up values.
                dgv_DMLinkMan.RefreshEdit();
                // The rebuild stores the corrected grid. SetLinkManStruct converts the dial
                // strings and type labels that this handler just wrote.
                UpdateToxmlDMLinkMan();
            } 
        }
    }
}
