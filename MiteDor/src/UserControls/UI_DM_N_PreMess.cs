/*
 * Shows up to 60 quick-text entries in a two-column grid (row number and text), loaded from the
 * preset group of an XmlDal object and written back to it. Every change from the buttons, the
 * context menu or a cell edit ends in UpdateToxmlDMPreMess, which rebuilds the group's list and
 * PreSmNum from the grid rows. After loading, the grid therefore holds the current data.
 * LeftClickIndex (1-based) picks the row the Delete button removes, and RightClickIndex (0-based)
 * picks the row the context-menu delete removes. RightClickFlg alternates the row highlight
 * between mouse-move and mouse-leave events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_DM_N_PreMess : UserControl
    {
        /// <summary>
        /// Replaced by the constructor and SetDMPreMessPara; each grid change is written into its
        /// D_DM_NXDN_PreSmGroup_Structs, and its e_LangType chooses the message language.
        /// </summary>
        XmlDal xmlDMNPreMess = new XmlDal();  /* 创建Xml文档类对象 */
        /// <summary>
        /// Flips between the two mouse handlers: CellMouseLeave sets it to true after clearing a
        /// row's color, and the next CellMouseMove sets it back to false and highlights the row
        /// under the pointer.
        /// </summary>
        Boolean RightClickFlg = false;      /* 鼠标右键点击行序号标志 */
        /// <summary>
        /// 0-based index of the last right-clicked row; reset to 0 after every delete, so a
        /// context-menu delete with no new right-click removes row 0.
        /// </summary>
        int RightClickIndex = 0;            /* 鼠标右键点击行序号 */
        /// <summary>
        /// Row index plus one of the last left-clicked row, so 0 can mean no row; InitDMPreMessPara
        /// then points it at the last row.
        /// </summary>
        int LeftClickIndex = 0;             /* 鼠标左键点击行序号 */
        public DataGridViewTextBoxEditingControl CellEdit = null; /* 用于改变WinForm在FormClosing事件中无法关闭的问题*/

        /// <summary>
        /// Only builds the controls; rows are loaded only through SetDMPreMessPara or
        /// InitDMPreMessPara, and this path never calls InterLanguageSet.
        /// </summary>
        public UI_DM_N_PreMess()
        {
            InitializeComponent();
        }

        /* 修改界面XML配置参数 */
        public UI_DM_N_PreMess(XmlDal xmlDal)
        {
            InitializeComponent();
            // Pairs with GridEdit.WasEditing in dgv_DMPreMess_CellLeave, which decides whether a
            // left cell is checked and written back.
            GridEdit.Track(dgv_DMPreMess);
            xmlDMNPreMess = xmlDal;
            /* 设置表头格式 */
            this.dgv_DMPreMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            /* 设置列表头的大小可自动调整，DisableResizing不能调整 */
            this.dgv_DMPreMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            /* 设置行表头的大小可自动调整，DisableResizing不能调整 */
            dgv_DMPreMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Must follow the assignment above, because it reads the preset group from
            // xmlDMNPreMess.
            InitDMPreMessPara();
            /* 主窗体界面语言设置 */
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps the data source and rebuilds the grid, but does not reapply the language or repeat
        /// GridEdit.Track.
        /// </summary>
        public void SetDMPreMessPara(XmlDal xmlDal)
        {
            xmlDMNPreMess = xmlDal;
            InitDMPreMessPara();
        }

        /* 刷新DGV的功能区 */
        public void RefreshControl()
        {
            // Setting CurrentCell to null ends the active cell edit, so the text in the editor is
            // committed before callers use the data.
            if (dgv_DMPreMess.IsCurrentCellInEditMode == true)
            {
                dgv_DMPreMess.CurrentCell = null;
            }
        }

        /* 填充快捷文本编辑栏数据结构体 */
        private void SetPreMessStruct(int pos, ref XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct d_dm_nxdn_presm_struct)
        {
            // Reads column 1 of row pos through EditedFormattedValue, so text still in the editor
            // is included. DataLen is the byte count in Encoding.Default: "abc" gives 3, and a
            // double-byte code page counts each CJK character as 2. Convert.ToByte throws
            // OverflowException above 255.
            int i = 0;
            string str;
			Byte []dat=new Byte[100];

            i = 1;
		    d_dm_nxdn_presm_struct.Data = System.Convert.ToString(dgv_DMPreMess.Rows[pos].Cells[i].EditedFormattedValue);
            str = dgv_DMPreMess.Rows[pos].Cells[i++].EditedFormattedValue.ToString();
			dat = Encoding.Default.GetBytes(str);
            d_dm_nxdn_presm_struct.DataLen = System.Convert.ToByte(dat.Length);
        }

        /* 将编辑数据更新到XML文件中 */
        private void UpdateToxmlDMPreMess()
        {
            // Rebuilds the group from scratch: it clears the list, zeroes the count, then adds one
            // struct per row in grid order. PreSmNum ends as the smaller of the row count and 60;
            // 5 rows give 5, and an empty grid leaves 0.
            int i = dgv_DMPreMess.Rows.Count;
            xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs.Clear();
            xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum = 0;
            for (int k = 0; k < i; k++)
		    {
			    /* 控制快捷文本条数*/
			    if (k < 60)
			    {
				    // A fresh struct for each row, filled in place through the ref parameter.
				    XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct d_dm_nxdn_presm_struct = new XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct();
				    /* 填充快捷文本编辑栏数据结构体 */
				    SetPreMessStruct(k, ref d_dm_nxdn_presm_struct);
				    /* 向快捷文本管理组结构体添加快捷文本 */
				    xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs.Add(d_dm_nxdn_presm_struct);
				    /* 快捷文本条数 */
				    xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum = System.Convert.ToByte(k + 1);
			    }
		    }
        }

        /* 从XML文件读取快捷文本数据结构体 */
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct d_dm_nxdn_presm_struct)
        {
            // tmpNum must equal the index of the row just added, which holds when rows are added
            // in order to an empty grid, as InitDMPreMessPara does; the number cell shows
            // tmpNum+1.
            int i = 0;
            dgv_DMPreMess.Rows.Add();
            dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", (tmpNum + 1));
            dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value = d_dm_nxdn_presm_struct.Data;
        }

        /* 添加快捷文本数据行(手动添加) */
        private void AddNewRowByDefault()
        {
            // Appends a row whose default text ends in the new row count: with 3 rows, the new
            // fourth row gets "Quick Text4" or "快捷文本4". The 60-row limit is checked by the
            // callers, not here.
            int i = 0;
            dgv_DMPreMess.Rows.Add();
            int tmpNum = dgv_DMPreMess.Rows.Count - 1;
            dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", (tmpNum + 1));
            if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value = string.Format("Quick Text{0}", (dgv_DMPreMess.Rows.Count));
            }
            else
            {
                dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value = string.Format("快捷文本{0}", (dgv_DMPreMess.Rows.Count));
            }
            // Written back at once so PreSmNum already counts the new row; btn_Add_Click reads it
            // right after to select that row.
            UpdateToxmlDMPreMess();
        }

        /* 删除单个快捷文本数据行 */
        private void DeleteRow(int tmpNum)
        {
            /* 数据行不为0且有选择 */
            if (dgv_DMPreMess.Rows.Count != 0)
            {
                // tmpNum must be a valid 0-based index, or RemoveAt throws. Only rows from tmpNum
                // on are renumbered: deleting index 1 of 4 rows turns the old numbers 3 and 4 into
                // 2 and 3.
                dgv_DMPreMess.Rows.RemoveAt(tmpNum);
                for (int i = tmpNum; i < dgv_DMPreMess.Rows.Count; i++)
                {
                    dgv_DMPreMess.Rows[i].Cells[0].Value = string.Format("{0}", (i + 1));
                }
                UpdateToxmlDMPreMess();
                /* 初始化右击行 */
                RightClickIndex = 0;
            }
            /* 鼠标选中第一行 */
            if (dgv_DMPreMess.Rows.Count != 0)
            {
                // Selects the first row; btn_Del_Click may move the selection again afterwards.
                dgv_DMPreMess.Rows[0].Cells[0].Selected = true;
            }
        }

        /* 删除全部快捷文本数据行 */
        private void DeleteAllRow()
        {
            // Clearing and then writing back leaves an empty list with PreSmNum 0.
            dgv_DMPreMess.Rows.Clear();
            UpdateToxmlDMPreMess();
            /* 初始化右击行 */
            RightClickIndex = 0;
        }

        /* 初始化快捷文本参数 */
        public void InitDMPreMessPara()
        {
            // Rebuilds the grid from the first PreSmNum entries, capped at 60. It then restores
            // the selection: LeftClickIndex 0 selects the last row, an index in range selects that
            // row, and an index past the end wraps to the first row. For example, 5 rows with
            // LeftClickIndex 7 set it to 1 and select row 0.
            int i = 0;
            dgv_DMPreMess.Rows.Clear();
            for (int j = 0; j < xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct d_dm_nxdn_presm_struct = new XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct();
                d_dm_nxdn_presm_struct = xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs[j];
                // i is the grid row index; it stays equal to j, so rows come in list order.
                AddNewRowByXmlDal(i, d_dm_nxdn_presm_struct);
                i++;
                /* 控制快捷文本条数*/
                if (i >= 60)
                {
                    break;
                }
            }
            /* 控制快捷文本存储条数 */
            if (i != xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                // Only the count is lowered, for example from 75 to 60; the list keeps its extra
                // entries until the next UpdateToxmlDMPreMess rebuilds it.
                xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum = System.Convert.ToByte(i);
            }
            /* 鼠标选中第一行 */
            if (0 == LeftClickIndex)
            {
                // With an empty grid this stays 0, and the next check selects nothing.
                LeftClickIndex = dgv_DMPreMess.RowCount;
            }
            if (LeftClickIndex > 0 && dgv_DMPreMess.RowCount > 0)
            {
                /* 左击指向最后一行一下 */
                if (LeftClickIndex <= dgv_DMPreMess.RowCount)
                {
                    dgv_DMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                /* 左击指向最后一行两下 */
                else
                {
                    LeftClickIndex = 1;
                    dgv_DMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /* 清楚所有行高亮 */
        private void ClearAllRowsHightLight()
        {
            // Resets every row to white, removing the LightSkyBlue highlight the mouse handlers
            // set.
            for (int k = 0; k < dgv_DMPreMess.Rows.Count; k++)
            {
                dgv_DMPreMess.Rows[k].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /* 界面语言设置 */
        private void InterLanguageSet()
        {
            // Sets the UI culture of the whole current thread, so later resource lookups on that
            // thread also use it; any language other than English falls back to Chinese.
            if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            // Must run after the culture change, because it looks up strings for CurrentUICulture.
            UpDataFormUILanguage();
        }

        /* 依据ResourceManager更新界面文本 */
        private void UpDataFormUILanguage()
        {
            /* 加载本控件的资源文件 */
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(UserControls.UI_DM_N_PreMess));
            /* 左侧快捷文本组按钮 */
            btn_Add.Text = res.GetString("btn_Add");
            // ResourceManager.GetString returns the entry for CurrentUICulture, falling back to
            // the neutral resources; a missing key returns null and leaves the text blank.
            btn_Del.Text = res.GetString("btn_Del");
            btn_DelAll.Text = res.GetString("btn_DelAll");
            /* 右侧快捷文本组 */
            dgv_DMPreMess.Columns[0].HeaderText = res.GetString("clm_Index.HeaderText");
            dgv_DMPreMess.Columns[1].HeaderText = res.GetString("clm_PreMess.HeaderText");
            gbx_DM_N_PreMess.Text = res.GetString("gbx_DM_N_PreMess");
            /* 空白区右键菜单 */
            删除快捷文本ToolStripMenuItem.Text = res.GetString("删除快捷文本ToolStripMenuItem");
            删除全部快捷文本ToolStripMenuItem.Text = res.GetString("删除全部快捷文本ToolStripMenuItem");
            添加快捷文本ToolStripMenuItem.Text = res.GetString("添加快捷文本ToolStripMenuItem");
        }

        /* 单击控件内lbl_Background，解决单击空白处右键菜单无反应问题 */
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            lbl_Background.Focus();
        }

        /* 鼠标右键点击空白处弹出菜单，添加快捷文本 */
        private void 添加快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            /* 判断当前快捷文本条数是否达到上限 */
            if (dgv_DMPreMess.Rows.Count >= 60)
            {
                // Same 60-row limit and bilingual message as btn_Add_Click.
                if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Quick text has been added to the upper limit (60)!");
                }
                else
                {
                    MessageBox.Show("快捷文本添加已到上限(60)!");
                }
                return;
            }
            ClearAllRowsHightLight();
            AddNewRowByDefault();
            // Scrolls so the new last row is the first row shown.
            dgv_DMPreMess.FirstDisplayedScrollingRowIndex = dgv_DMPreMess.RowCount - 1;
        }

        /* 鼠标右键点击一行弹出菜单，删除快捷文本 */
        private void 删除快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses RightClickIndex from the last right-click on a row, or 0 if none was recorded
            // since the last delete.
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
        }

        /* 鼠标右键点击空白处弹出菜单，删除全部快捷文本 */
        private void 删除全部快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteAllRow();
        }

        /* 鼠标右键点击行高亮 */
        private void dgv_DMPreMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Highlights the row under the pointer only when RightClickFlg is true; rows with
            // index -1 (the header) are skipped.
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                /* 鼠标指向有内容的行高亮 */
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /* 清除右键点击行高亮 */
        private void dgv_DMPreMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Sets RightClickFlg to true and clears the row's color, so the next mouse move will
            // highlight a row again.
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                /* 鼠标指向有内容的行取消高亮 */
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /* 鼠标写点击或单击行记录下当前行 */
        private void dgv_DMPreMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click stores the 0-based row for the context menu, and a left-click stores
            // the row plus one for the Delete button. Both highlight the row and set
            // RightClickFlg, and the header (RowIndex -1) is ignored.
            if (e.Button == MouseButtons.Right)
            {
                /* 鼠标指向有内容的行高亮 */
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex = e.RowIndex;
                    }
                } 
            }
            else if (e.Button == MouseButtons.Left)
            {
                /* 鼠标指向有内容的行高亮 */
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        // Stored as row plus one, so 0 still means no row.
                        LeftClickIndex = e.RowIndex + 1;
                    }
                } 
            }
        }

        /* 鼠标左键点击空白处第一行高亮 */
        private void dgv_DMPreMess_MouseClick(object sender, MouseEventArgs e)
        {
            /* 参数填充后鼠标选中第一行 */
            if (dgv_DMPreMess.Rows.Count != 0)
            {
                /* 此处获取的是相对于表格的坐标,而不是相对于点击行Y轴坐标,Y轴坐标为夹杂表头的整张表格的Y轴距离值 */
                int mouseYpos = e.Y;
                /* 空白处 */
                if (mouseYpos > ((dgv_DMPreMess.RowCount + 1) * 23))
                {
                    // Treats the header and each row as 23 pixels high (RowTemplate.Height). With
                    // 3 rows, only clicks below y=92 count as blank area and select the first row.
                    dgv_DMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /* 点击快捷文本增加按钮 */
        private void btn_Add_Click(object sender, EventArgs e)
        {
            /* 判断当前快捷文本条数是否达到上限 */
            if (dgv_DMPreMess.Rows.Count >= 60)
            {
                // A second limit check on this path; with 60 rows nothing is added.
                if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Quick text has been added to the upper limit (60)!");
                }
                else
                {
                    MessageBox.Show("快捷文本添加已到上限(60)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                /* 滚动表格显示选中行 */
                dgv_DMPreMess.FirstDisplayedScrollingRowIndex = dgv_DMPreMess.RowCount - 1;
                // After the add, PreSmNum equals the row count (at most 60), so this points at the
                // new last row.
                LeftClickIndex = xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum;
                dgv_DMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            /* 删除和全删可用 */
            if (xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum > 0)
            {
                // Re-enables the delete buttons once at least one entry exists, including after an
                // earlier delete disabled them.
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        /* 点击快捷文本删除按钮 */
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // Clamps the 1-based LeftClickIndex to the row count and deletes that row. With 4 rows
            // and LeftClickIndex 4, index 3 is removed, PreSmNum becomes 3 and row index 2 is
            // selected. With no rows, DeleteRow(-1) removes nothing.
            ClearAllRowsHightLight();
            if (LeftClickIndex > dgv_DMPreMess.Rows.Count)
            {
                LeftClickIndex = dgv_DMPreMess.Rows.Count;
            }
            DeleteRow(LeftClickIndex - 1);
            if (LeftClickIndex > xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                LeftClickIndex = xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum;
            }
            if (LeftClickIndex > 0)
            {
                dgv_DMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            /* 当前无快捷文本 */
            if (0 == xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /* 点击快捷文本全部删除按钮 */
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; on No the rows stay and the button states are checked
            // again unchanged.
            ClearAllRowsHightLight();
            /* 删除全部快捷文本 */
            DialogResult result;
            if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all the quick text?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部快捷文本吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                // Reset so the next InitDMPreMessPara selects the last row.
                LeftClickIndex = 0;
            }
            /* 当前无快捷文本 */
            if (0 == xmlDMNPreMess.D_DM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /* 改变快捷文本参数 */
        private void dgv_DMPreMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when GridEdit.WasEditing reports an edit. It copies the editor text into
            // the cell value, then checks column 1: text over 60 bytes in Encoding.Default is cut
            // to its first 60 bytes, and empty text gets the default name with the row number.
            // RefreshEdit and UpdateToxmlDMPreMess then store the result.
            bool EditedFlag = GridEdit.WasEditing(dgv_DMPreMess);
            if (EditedFlag == true)
            {
                string str;
                Byte[] dat = new Byte[100];
                /* 新行不处理 */
                if (dgv_DMPreMess.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                dgv_DMPreMess.Rows[e.RowIndex].ErrorText = "";
                // Makes the cell value match what the user typed, before any correction replaces
                // it.
                dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    /* 快捷文本 */
                    case 1:
			            {
                            if (dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
				            {
                                if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", (e.RowIndex + 1));
                                }
						        break;
				            } 
                            else
				            {
                                str = dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
						        dat = Encoding.Default.GetBytes(str);
						        if (dat.Length > 60)
						        {
                                    if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Fast text length cannot exceed 60 bytes!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("快捷文本长度不能超过60个字节!");
                                    }
							        // Keeps bytes 0 to 59 only: a 70-character ASCII text keeps
							        // its first 60 characters.
							        dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(dat, 0, 60);
							        break;
						        }
                                else if (dat.Length <= 0)
						        {
                                    // An emptied cell yields an empty string here, so it gets the
                                    // default name, for example "Quick Text3" on row index 2.
                                    if (xmlDMNPreMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Fast text length cannot be emptied!");
                                        dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", (e.RowIndex + 1));
                                    }
                                    else
                                    {
                                        MessageBox.Show("快捷文本长度不能为空!");
                                        dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", (e.RowIndex + 1));
                                    }
							        break;
    						    }
					        }
			            }
                        break;

                    // Column 0 is read-only, so only column 1 needs checks; other columns are
                    // stored unchanged.
                    default:
			            {

				            break;
			            }
                }
			    // Reloads the editor from the cell value, discarding the typed text, so a
			    // corrected value shows while the cell is still in edit mode.
			    dgv_DMPreMess.RefreshEdit();
                // Must come after RefreshEdit, since SetPreMessStruct reads EditedFormattedValue,
                // which now holds the corrected text.
                UpdateToxmlDMPreMess();
            }
        }
    }
}
