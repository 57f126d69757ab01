/*
 * Edits a list of up to 250 contacts (index, ID number, name, call type) in a DataGridView and
 * keeps it mirrored in the D_DM_NXDN_IDGroup_Structs of an XmlDal model. InitDMLinkManPara fills
 * the grid from the model. Adds, deletes, sorts and finished cell edits rebuild the model from the
 * grid through UpdateToxmlDMLinkMan, which calls SetLinkManStruct once per row. Call type text is
 * Chinese or English depending on e_LangType, and when DailingRuleType is 1 no call type text is
 * written and IDType is stored as 0. Selection is tracked in the 1-based LeftClickIndex, used by
 * btn_Del, and the 0-based RightClickIndex, used by the context menu delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    public partial class UI_DM_N_LinkMan : UserControl
    {
        //参数类型
        private XmlDal xmlDMNLinkMan = new XmlDal();

        private Cmn_Common cmn_Common = new Cmn_Common();

        /// <summary>
        /// Alternates between CellMouseMove and CellMouseLeave. Move acts only while it is true and
        /// then sets it false; leave acts only while it is false and then sets it true. A
        /// mouse-down sets it true, so the next move paints the row under the pointer.
        /// </summary>
        private bool RightClickFlg = false;
        /// <summary>
        /// 0-based row index from the last right-button mouse-down, consumed by the context menu
        /// delete. It is reset to 0 after any deletion, so an unrecorded click then targets the
        /// first row.
        /// </summary>
        private int RightClickIndex = 0;
        //单击LinkMan中的一行，记录该行的序号（从1开始）
        private int LeftClickIndex = 0;
        /// <summary>
        /// 用于在组联系人号码处调整输入数字
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;  //解决tab后Enter失效问题

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UI_DM_N_LinkMan()
        {
            // Only builds the controls: no GridEdit tracking, culture switch or grid fill happens
            // here, so the grid stays empty and xmlDMNLinkMan stays a fresh XmlDal until
            // SetDMLinkManPara is called.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="xmlDal"></param>
        public UI_DM_N_LinkMan(XmlDal xmlDal)
        {
            InitializeComponent();
            // dgv_DMLinkMan_CellLeave asks GridEdit.WasEditing about this same grid, so the grid
            // is handed to GridEdit here; the default constructor skips this step.
            GridEdit.Track(dgv_DMLinkMan);
            this.xmlDMNLinkMan = xmlDal;

            this.dgv_DMLinkMan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgv_DMLinkMan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DMLinkMan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // The grid is filled before InterLanguageSet runs and before the English column swap;
            // in English mode it is filled again after the swap, so the new column 3 has values.
            InitDMLinkManPara();

            //界面多语言字符串显示
            InterLanguageSet();
            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                // A combo cell only accepts values found in its Items list, so English mode swaps
                // the designer's column 3 for one holding the English strings. SetLinkManStruct
                // and AddNewRowByXmlDal compare against exactly these strings. The new column is
                // appended as the fourth column, so it lands at index 3 again. Its header is set
                // here, replacing the resource text InterLanguageSet gave the removed column.
                DataGridViewComboBoxColumn cbc = new DataGridViewComboBoxColumn();
                cbc.Items.Add("Private Call");
                cbc.Items.Add("Group Call");
                cbc.HeaderText = "Call type"; 
                dgv_DMLinkMan.Columns.RemoveAt(3);
                dgv_DMLinkMan.Columns.Add(cbc);
                InitDMLinkManPara();
            }
            // The rule is read only at construction; SetDMLinkManPara does not re-evaluate column
            // visibility when a different model is loaded.
            if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
            {
                dgv_DMLinkMan.Columns[3].Visible = false;  
            }
            else
            {
                dgv_DMLinkMan.Columns[3].Visible = true;  
            }
            
        }
        /// <summary>
        /// 设置参数，用于软件读取保存的配置
        /// </summary>
        /// <param name="xmlDal"></param>
        public void SetDMLinkManPara(XmlDal xmlDal)
        {
            // Replaces the model reference and repaints the grid from it; the language column swap
            // and column 3 visibility stay as the constructor left them.
            this.xmlDMNLinkMan = xmlDal;
            InitDMLinkManPara();
        }
        /// <summary>
        /// 供外部调用，更新控件状态
        /// </summary>
        public void RefreshControl()
        {
            if (this.dgv_DMLinkMan.IsCurrentCellInEditMode)
            {
                // Clearing the current cell ends the pending edit, so the typed value reaches the
                // model through the grid's normal cell-leave handling before a caller reads the
                // model.
                this.dgv_DMLinkMan.CurrentCell = null; //使光标离开编辑状态
            }
        }

        /// <summary>
        /// 根据联系人的一行数据获取联系人结构体数据
        /// </summary>
        /// <param name="pos">行数</param>
        /// <param name="d_dm_nxdn_id_struct">联系人结构体数据</param>
        private void SetLinkManStruct(int pos, ref XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct d_dm_nxdn_id_struct)//此处用ref
        {
            int colNum = 0;
            // colNum starts at 1 to skip the index column; the post-increments read column 1 (ID)
            // and column 2 (name) and leave colNum at 3 for the call type.
            colNum = 1;
            // EditedFormattedValue is read instead of Value, so text still being typed in the
            // current cell is included.
            d_dm_nxdn_id_struct.IDNumber = Convert.ToInt32(dgv_DMLinkMan.Rows[pos].Cells[colNum++].EditedFormattedValue);    //IDNumber
            d_dm_nxdn_id_struct.IDName = Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[colNum++].EditedFormattedValue);    //IDName

            //IDType
            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                // Mapping under rule 0: "Private Call" gives 2, while "Group Call" or any other
                // text gives 3. For example, a blank combo cell is stored as 3. Under any other
                // rule IDType is 0, whatever the cell shows.
                if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 0)
                {
                    if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[colNum].EditedFormattedValue) == "Private Call")
                    {
                        d_dm_nxdn_id_struct.IDType = 2;
                    }
                    else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[colNum].EditedFormattedValue) == "Group Call")
                    {
                        d_dm_nxdn_id_struct.IDType = 3;
                    }
                    else   //解决组与全部CALL 误选成组CALL 
                    {
                        d_dm_nxdn_id_struct.IDType = 3;
                    }
                }
                else
                {
                    d_dm_nxdn_id_struct.IDType = 0;
                }
            }
            else
            {
                // Same mapping as the English branch, using the Chinese strings placed in the
                // designer's combo column.
                if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 0)
                {
                    if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[colNum].EditedFormattedValue) == "单呼")
                    {
                        d_dm_nxdn_id_struct.IDType = 2;
                    }
                    else if (Convert.ToString(dgv_DMLinkMan.Rows[pos].Cells[colNum].EditedFormattedValue) == "组呼")
                    {
                        d_dm_nxdn_id_struct.IDType = 3;
                    }
                    else   //解决组与全部CALL 误选成组CALL 
                    {
                        d_dm_nxdn_id_struct.IDType = 3;
                    }
                }
                else
                {
                    d_dm_nxdn_id_struct.IDType = 0;
                }
            }

            //IDReserve
            d_dm_nxdn_id_struct.IDReserve = 0;
        }
        /// <summary>
        /// 更新联系人中的数据
        /// </summary>
        private void UpdateToxmlDMLinkMan()
        {
            // The model list is rebuilt from scratch on every call, never patched. For example,
            // with 3 rows it is cleared and then refilled with 3 structs, and LinkManNum ends at
            // 3.
            int AllLinkManNum = dgv_DMLinkMan.Rows.Count;
            xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs.Clear();
            xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum = 0;

            for (int i = 0; i < AllLinkManNum; i++)
            {
                // Rows from index 250 onward are skipped. This matches the 250 limit on adding and
                // loading, and keeps LinkManNum within the byte range that Convert.ToByte accepts.
                if (i < 250)
                {
                    XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct d_dm_nxdn_id_struct = new XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct();
                    SetLinkManStruct(i, ref d_dm_nxdn_id_struct);
                    xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs.Add(d_dm_nxdn_id_struct);
                    xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum = Convert.ToByte(i+1);
                }
            }
        }
        /// <summary>
        /// 在联系人中根据Xmldal数据添加一行数据
        /// </summary>
        /// <param name="tmpNum">进行添加到行数</param>
        /// <param name="d_dm_nxdn_id_struct">Xml的一行数据</param>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct d_dm_nxdn_id_struct)
        {
            // tmpNum must equal the index of the row being added, that is, Rows.Count before
            // Rows.Add. InitDMLinkManPara meets this by clearing the grid and then passing 0, 1, 2
            // and so on.
            int colNum = 0;
            dgv_DMLinkMan.Rows.Add();
            dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = d_dm_nxdn_id_struct.IDNumber;
            dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = d_dm_nxdn_id_struct.IDName;
            // Only rule 0 writes call type text: 2 shows private call, while 3 or any other value
            // shows group call. Under other rules column 3 is left empty.
            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                 if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 0)
                {
                    if (d_dm_nxdn_id_struct.IDType == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "Private Call";
                    }
                    else if (d_dm_nxdn_id_struct.IDType == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "Group Call";
                    }
                    else   //解决组与全部CALL 误选成组CALL 
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "Group Call";
                    }
                }
            }
            else
            {
                  if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 0)
                {
                    if (d_dm_nxdn_id_struct.IDType == 2)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "单呼";
                    }
                    else if (d_dm_nxdn_id_struct.IDType == 3)
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "组呼";
                    }
                    else   //解决组与全部CALL 误选成组CALL 
                    {
                        dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "组呼";
                    }
                }
            }
        }
        /// <summary>
        /// 在联系人中默认按照默认格式添加行
        /// </summary>
        /// <param name="number">默认Call ID Number</param>
        private void AddNewRowByDefault(int number)
        {
            // Appends a row and derives its defaults from the new row's 0-based index. When number
            // is 9999, the ID is 9999 and the name is the emergency-call text. Any other number
            // gives the ID 7001 plus the index and the name Group/组 plus the row count. For
            // example, a third row (index 2) gets ID 7003 and name Group3. The model is then
            // rebuilt.
            int colNum = 0;
            dgv_DMLinkMan.Rows.Add();            
            int tmpNum = dgv_DMLinkMan.Rows.Count - 1; 
            dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("{0}", tmpNum + 1);
            if (number == 9999)
            {
                dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = Convert.ToString(number);  //为解决程序删除除此之外的其他行会出现ID变9999
                if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("Emergency call");
                }
                else
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("紧急呼叫");
                }
            }
            else
            {
                // ID and name both track position: index 0 gives 7001 with name 1, index 4 gives
                // 7005 with name 5.
                int index = 7001 + tmpNum;
                dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = Convert.ToString(index);
                if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("Group{0}", dgv_DMLinkMan.Rows.Count);
                }
                else
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = string.Format("组{0}", dgv_DMLinkMan.Rows.Count);
                }
            }
           

            // Under rule 0 every new row starts as a group call; under other rules column 3 stays
            // empty, and SetLinkManStruct then stores IDType 0.
            if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 0)
            {
                if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "Group Call";
                }
                else
                {
                    dgv_DMLinkMan.Rows[tmpNum].Cells[colNum++].Value = "组呼";
                }
            }

            // Syncing here makes the model's LinkManNum already count the new row, which
            // btn_Add_Click reads right after this call.
            UpdateToxmlDMLinkMan();
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="tmpNum">进行删除的行数</param>
        private void DeleteRow(int tmpNum)
        {
            // The last remaining row is never removed; with one row this does nothing, and neither
            // the model nor RightClickIndex changes.
            if (dgv_DMLinkMan.Rows.Count > 1)
            {
                dgv_DMLinkMan.Rows.RemoveAt(tmpNum);
                // Rows after the removed one shift up, so only they are renumbered. For example,
                // deleting index 1 from 5 rows relabels the former rows 3 to 5 as "2", "3" and
                // "4".
                for (int i = tmpNum; i < dgv_DMLinkMan.Rows.Count; i++)
                {
                    dgv_DMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlDMLinkMan();
                RightClickIndex = 0;
            }          
        }
        /// <summary>
        /// 删除全部行
        /// </summary>
        private void DeleteAllRow()
        {
            // Empties both the grid and the model (LinkManNum 0); both callers then add a single
            // default row, so the list is not left empty.
            dgv_DMLinkMan.Rows.Clear(); 
            UpdateToxmlDMLinkMan();
            RightClickIndex = 0;
        }
        /// <summary>
        /// 根据xml中的数据绘制联系人的文字内容
        /// </summary>
        public void InitDMLinkManPara()
        {
            // Rebuilds the grid from the model, stopping at 250 rows. D_DM_NXDN_ID_Structs must
            // hold at least LinkManNum entries, because they are indexed up to that count.
            int tmpNum = 0;
            //界面上数据刷新
            dgv_DMLinkMan.Rows.Clear();
            for (int i = 0; i < xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum; i++)
            {
                XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct d_dm_nxdn_id_struct = new XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct();
                d_dm_nxdn_id_struct = xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[i];
                AddNewRowByXmlDal(tmpNum, d_dm_nxdn_id_struct);
                tmpNum++;
                if (tmpNum >= 250)
                {
                    break;
                }
            }

            // If the model claims more rows than were shown, the count is cut to match. For
            // example, LinkManNum 255 yields 250 rows and LinkManNum 250, while the list itself
            // keeps its extra entries.
            if (tmpNum != xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum)
            {
                xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum = Convert.ToByte(tmpNum);               
            }


            // On the first fill the last row is selected. Later refills keep the previous
            // selection when it is still in range and otherwise fall back to row 1; for example,
            // LeftClickIndex 8 with 5 rows becomes 1. On an empty grid nothing is selected and
            // LeftClickIndex stays 0.
            if (LeftClickIndex == 0)       //初始时使得对应lindindex 
            {
                LeftClickIndex = dgv_DMLinkMan.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_DMLinkMan.RowCount > 0)   //防止dgv_DMLinkMan.RowCount-1为-1
            {
                if (LeftClickIndex <= dgv_DMLinkMan.RowCount)
                {
                    dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// 清除所有行的高亮
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            // Undoes the LightSkyBlue painted by the mouse handlers, so after rows are added or
            // shifted no stale highlight is left on the wrong contact.
            for (int i = 0; i < dgv_DMLinkMan.Rows.Count; i++)
            {
                dgv_DMLinkMan.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        //用于输入框只允许输入数据
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)  //处理数据输入问题
        {
            // The editing control can be reused for other text columns, so the column is checked
            // again here, which leaves the name column unrestricted. Backspace (8) is below '0',
            // so it is first rejected and then allowed again.
            if (dgv_DMLinkMan.CurrentCellAddress.X == 1)  //仅联系人号码列
            {
                if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;   //检验数据输入
                if (e.KeyChar == 8) e.Handled = false;                      //处理Back 按键的 bug                   
            }
        }
        /// <summary>
        /// 控制资源文件根据配置读取语言
        /// </summary>
        private void InterLanguageSet()
        {
           if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.chinese)
            {
                // Only chinese and english are recognised; any other language type falls back to Chinese
                // resources.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");//修改UI语言为中文
            }
            else if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                // CurrentUICulture is set on the calling thread, so the ResourceManager lookups
                // that follow, and any later resource lookups on this thread, use this language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");//修改UI语言为英文
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");//修改UI语言为中文
            }

            UpDataFormUILanguage();
        }
        /// <summary>
        /// 根据当前语言获取资源文件
        /// </summary>
        private void UpDataFormUILanguage()
        {
           // Reads this control's resources for the current UI culture, using the same keys that
           // ApplyResources uses in InitializeComponent. Headers are assigned by position 0 to 3,
           // so in English mode the column 3 header set here is lost when the constructor replaces
           // that column.
           ResourceManager resMgr = new ResourceManager(typeof(UI_DM_N_LinkMan));//实例化一个资源管理器对象
            this.btn_Add.Text = resMgr.GetString("btn_Add");
            this.btn_Del.Text = resMgr.GetString("btn_Del");
            this.btn_DelAll.Text = resMgr.GetString("btn_DelAll");
            this.dgv_DMLinkMan.Columns[0].HeaderText = resMgr.GetString("clm_Index.HeaderText");
            this.dgv_DMLinkMan.Columns[1].HeaderText = resMgr.GetString("clm_LinkManID.HeaderText");
            this.dgv_DMLinkMan.Columns[2].HeaderText = resMgr.GetString("clm_LinkManName.HeaderText");
            this.dgv_DMLinkMan.Columns[3].HeaderText = resMgr.GetString("clm_IDType.HeaderText");
            this.gbx_DM_N_LinkMan.Text = resMgr.GetString("gbx_DM_N_LinkMan");
            this.删除联系人ToolStripMenuItem.Text = resMgr.GetString("删除联系人ToolStripMenuItem");
            this.删除全部联系人ToolStripMenuItem.Text = resMgr.GetString("删除全部联系人ToolStripMenuItem");
            this.添加联系人ToolStripMenuItem.Text = resMgr.GetString("添加联系人ToolStripMenuItem");
        }
#region 控件函数处理

        private void lbl_Background_Click(object sender, EventArgs e)
        {
            this.lbl_Background.Focus();         //DataGridView失去焦点
        }

        private void 添加联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The 250 limit matches UpdateToxmlDMLinkMan and InitDMLinkManPara. Unlike
            // btn_Add_Click, this path does not move LeftClickIndex or the selection to the new
            // row, and does not re-enable the delete buttons.
            if (dgv_DMLinkMan.Rows.Count >= 250)
            {
                 if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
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
                ClearAllRowsHightLight();//清除高亮A
                AddNewRowByDefault(0);
                // Scrolls so the newly appended last row becomes the first row on display.
                dgv_DMLinkMan.FirstDisplayedScrollingRowIndex = dgv_DMLinkMan.RowCount - 1;
            }
        }

        private void 删除联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();//清除高亮

            // Deletes the row last right-clicked, which is the first row after a reset. The
            // selection and LeftClickIndex are then put on row 1, and btn_Del and btn_DelAll are
            // left unchanged.
            DeleteRow(RightClickIndex);
            LeftClickIndex = 1;
            dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;  
        }

        private void 删除全部联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();//清除高亮
            DialogResult result;
            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts?\n（Will automatically add a default contact）", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗？\n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // On Yes the list is replaced by one contact with ID 9999 and the emergency-call name,
            // because AddNewRowByDefault takes its 9999 branch.
            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                AddNewRowByDefault(9999);   //添加一个默认联系人
            }

        }
        /// <summary>
        /// Paints the hovered row once after a mouse-down or after the pointer left a cell; see
        /// RightClickFlg for the alternation.
        /// </summary>
        private void dgv_DMLinkMan_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0 && e.RowIndex != -1)  //防止表头移动
                {
                    dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;//鼠标离开清除颜色A
                }
            }
        }

        /// <summary>
        /// Resets the row the pointer is leaving to white and arms RightClickFlg, so the next
        /// CellMouseMove repaints whichever row is then under the pointer.
        /// </summary>
        private void dgv_DMLinkMan_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)  //防止表头移动
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;//鼠标离开清除颜色B
                    }
                    dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// The right button records a 0-based row for the context menu delete, and the left button
        /// records a 1-based row for btn_Del. Both highlight the row and set RightClickFlg. Header
        /// clicks (RowIndex -1) change nothing.
        /// </summary>
        private void dgv_DMLinkMan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.RowIndex != -1)  //防止表头移动
                {
                    dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;//右击选中某一行变色
                    RightClickFlg = true;
                    RightClickIndex = e.RowIndex;
                    
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0 && e.RowIndex != -1)  //防止表头移动
                {
                    dgv_DMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;//左击选中某一行变色
                    RightClickFlg = true;
                    LeftClickIndex = e.RowIndex + 1;
                }
            }

        }

        private void dgv_DMLinkMan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)   //处理调整输入的数据问题
        {
            // The digit filter is attached only when the ID column (index 1) starts editing.
            // SelectAll makes the first typed key replace the old number instead of appending to
            // it.
            if (dgv_DMLinkMan.CurrentCellAddress.X == 1)
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();  //解决值1输入D
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }


        /// <summary>
        /// Treats clicks below the last row as empty space, counting the header plus each row as 23
        /// pixels (the row template height). For example, with 3 rows the limit is 92, so a click
        /// at y=100 selects the first cell. LeftClickIndex is not updated.
        /// </summary>
        private void dgv_DMLinkMan_MouseClick(object sender, MouseEventArgs e)
        {
                if (dgv_DMLinkMan.Rows.Count != 0)
                {
                    int mouse_y = e.Y;    //根据鼠标单击的y坐标值确定行数
                    if (mouse_y > ((dgv_DMLinkMan.RowCount + 1) * 23)) //每一行的高度都为23
                    {
                        dgv_DMLinkMan.Rows[0].Cells[0].Selected = true;      //没单击到有效行，则默认选中第一个联系人
                    }
                }
        }

        /// <summary>
        /// After a sort, the index column is renumbered from top to bottom, and the model is
        /// rewritten in the new row order.
        /// </summary>
        private void dgv_DMLinkMan_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_DMLinkMan.Rows.Count; i++)
            {
                dgv_DMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
            }
            UpdateToxmlDMLinkMan();//处理完成数据存储
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (dgv_DMLinkMan.Rows.Count >= 250)
            {
                 if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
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
                ClearAllRowsHightLight();//清除高亮A
                AddNewRowByDefault(0);
               dgv_DMLinkMan.FirstDisplayedScrollingRowIndex = dgv_DMLinkMan.RowCount - 1;
                // After AddNewRowByDefault has synced, LinkManNum equals the row count, so this
                // points at the new last row. For example, 4 rows plus one gives LinkManNum 5,
                // which selects Rows[4].
                LeftClickIndex = xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum;
                dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;  //直接添加到最后面A
            }
            // Runs even when the 250 limit blocked the add, so the delete buttons become enabled
            // whenever more than one contact exists.
            if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {

            ClearAllRowsHightLight();//清除高亮
            // LeftClickIndex is 1-based, so row n is removed at index n-1. DeleteRow ignores the
            // request when only one row remains.
            DeleteRow(LeftClickIndex-1);  //0对应第一行
            // Clamps the selection to the new count. For example, deleting row 5 of 5 leaves
            // LinkManNum 4, so LeftClickIndex becomes 4; in other cases the row that moved up into
            // the deleted slot is selected.
            if(LeftClickIndex > xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum)
            {
                LeftClickIndex = xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum;
            }
            dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;  
            // With a single contact left, both delete buttons are disabled, matching DeleteRow's
            // refusal to remove the last row.
            if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
  
            ClearAllRowsHightLight();//清除高亮
            DialogResult result;
            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts?\n（Will automatically add a default contact）", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗？\n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                // 0xFFFFFF is not 9999, so the default row takes the ordinary branch: ID 7001 and
                // name Group1/组1 at index 0. The context menu's delete-all produces the 9999
                // emergency contact instead.
                AddNewRowByDefault(0XFFFFFF );   //添加一个默认联系人
                LeftClickIndex = 1;
                dgv_DMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;  
            }
            // Also runs when the user answers No, so buttons are disabled whenever the list
            // already holds one contact.
            if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        
        }

        private void dgv_DMLinkMan_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only cells that GridEdit reports as edited are processed. The typed value is copied
            // into Value, checked per column, shown again with RefreshEdit, and then the whole
            // model is rebuilt from the grid.
            bool isinedit = GridEdit.WasEditing(dgv_DMLinkMan);
            if (isinedit)
            {
                int val;
                string sval;
                byte[] byteval = new byte[100];  //可修改
                if (dgv_DMLinkMan.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                dgv_DMLinkMan.Rows[e.RowIndex].ErrorText = "";
                // Committing EditedFormattedValue first means the checks below overwrite Value
                // only when they reject or adjust the input.
                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1://LinkMan号码
                        if (dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                        }
                        else
                        {
                            // TryParse leaves val at 0 for empty or non-numeric text, so such
                            // input fails the lower bound of either range and the model's value is
                            // restored.
                            Int32.TryParse(dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out val);

                            // Accepted range under rule 1 is 100 to 99997999; under other rules it
                            // is 1 to 65519. For example, under rule 0 typing 70000 shows the
                            // message and restores the model's IDNumber for this row.
                            if (xmlDMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)  //盲拨号码99997999都能连接的上
                            {
                                if ((val > 99997999) || (val < 100))
                                {
                                    if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Call ID is out of range!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("联系人ID超出范围!");
                                    }
                                    // Restoring relies on the model row at e.RowIndex, which
                                    // exists because the model is rebuilt from the grid after each
                                    // change.
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDNumber;
                                }
                                else
                                {
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
                                }
                            }
                            else
                            {
                                if ((val > 65519) || (val <= 0))
                                {
                                    if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Call ID is out of range!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("联系人ID超出范围!");
                                    }
                                    // The call type cell (column 3) is also restored from the
                                    // model, with any type other than 2 shown as a group call.
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDNumber;
                                    if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDType == 2)
                                        {
                                            // Column index 1 plus 2 is the call type column, 3.
                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "Private Call";
                                        }
                                        else if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDType == 3)
                                        {

                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "Group Call";
                                        }
                                        else   //解决组与全部CALL 误选成组CALL 
                                        {
                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "Group Call";
                                        }
                                    }
                                    else
                                    {
                                        if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDType == 2)
                                        {
                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "单呼";
                                        }
                                        else if (xmlDMNLinkMan.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[e.RowIndex].IDType == 3)
                                        {

                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "组呼";
                                        }
                                        else   //解决组与全部CALL 误选成组CALL 
                                        {
                                            dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = "组呼";
                                        }
                                    }
                                }
                                else
                                {
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
                                }
                            }
                        }
                        break;
                        
                    case 2://LinkMan名称
                        // The name limit is counted in bytes of Encoding.Default, not in
                        // characters. MaxInputLength 10 caps characters, so text whose characters
                        // take more than one byte there can still exceed the byte limit.
                        if (dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            sval = dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            byteval = System.Text.Encoding.Default.GetBytes(sval);
                            if (byteval.Length > XmlDal.DM_NXDN_IDNAME_LEN)
                            {
                                 if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call alias cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能超过10个字节!");
                                }
                                // When the byte limit is exceeded, the first 10 bytes are decoded
                                // back into the cell, so an over-limit name "ABCDEFGHIJKL" becomes
                                // "ABCDEFGHIJ".
                                dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(byteval, 0, 10);
                            }
                            else if (byteval.Length <= 0)
                            {
                                if (xmlDMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call alias cannot be emptied!");
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", e.RowIndex + 1);
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能为空!");
                                    dgv_DMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }          
                // RefreshEdit makes the editing control show the corrected Value. The model is
                // then rebuilt from every row, not only from the edited one.
                dgv_DMLinkMan.RefreshEdit();
                UpdateToxmlDMLinkMan();
            }          
        }

#endregion
    }
}
