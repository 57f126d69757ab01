/*
 * Edits up to 60 quick-text entries in a two-column grid (1-based index, text) and keeps them in
 * the XmlDal group list and its PreSmNum count. InitTMPreMessPara loads the grid from the XmlDal.
 * Each add, delete or finished cell edit rebuilds the whole list from the grid rows in
 * UpdateToxmlTMPreMess, so the grid is the working copy. Mouse handlers share RightClickFlg for
 * hover highlighting and record two row positions: RightClickIndex for the context-menu delete and
 * LeftClickIndex for the Delete button. The language chosen by e_LangType sets the thread's UI
 * culture and then reloads the visible texts from resources.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using System.Globalization;
using System.Threading;


namespace MiteDor.UserControls
{
    public partial class UI_TM_N_PreMess : UserControl
    {
      #region Quick Text

        /// <summary>
        /// Only builds the designer controls: it does not call GridEdit.Track, load rows or apply a
        /// language, so a caller using this constructor has to call SetTMPreMessPara before the
        /// grid shows data.
        /// </summary>
        public UI_TM_N_PreMess()
        {
            InitializeComponent();
        }
        #region 控件变量定义区

        /// <summary>
        /// Data source whose PreSm list and PreSmNum mirror the grid rows; the constructor and
        /// SetTMPreMessPara replace it with the instance the caller passes in.
        /// </summary>
        private XmlDal xmlTMNPreMess = new XmlDal();    // 快捷文本数据
        /// <summary>
        /// Shared by the mouse-down, move and leave handlers: leaving a cell sets it, and the next
        /// mouse move consumes it to highlight the row under the pointer.
        /// </summary>
        private bool RightClickFlg = false;             // 右键菜单标志位
        /// <summary>
        /// 0-based row index of the last right-button press, which the context-menu delete removes;
        /// DeleteRow and DeleteAllRow reset it to 0.
        /// </summary>
        private System.Int32 RightClickIndex = 0;       // 当前鼠标右键位置
        /// <summary>
        /// 1-based row number of the last left press or selection; 0 means none, and the Delete
        /// button removes row LeftClickIndex - 1.
        /// </summary>
        private System.Int32 LeftClickIndex = 0;        // 当前鼠标左键位置

        #endregion

        #region 控件初始化区

        /// <summary>
        /// The order matters: the controls must exist before GridEdit.Track and the style settings,
        /// xmlTMNPreMess must be set before InitTMPreMessPara reads it, and InterLanguageSet runs
        /// last so its texts replace the designer's.
        /// </summary>
        public UI_TM_N_PreMess(XmlDal xmlDal)
        {
            InitializeComponent();
            GridEdit.Track(dgv_TMPreMess);

            xmlTMNPreMess = xmlDal;

            //设置表格内容居中显示
            this.dgv_TMPreMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //锁定列标题大小
            this.dgv_TMPreMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //锁定行标题大小
            this.dgv_TMPreMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //刷新显示内容
            InitTMPreMessPara();

            InterLanguageSet();
        }



        #endregion

        #region 控件功能函数区

        /// <summary>
        /// Switches to another data set and reloads the grid; it does not reapply the language, so
        /// a different e_LangType takes effect only in the default names and messages.
        /// </summary>
        public void SetTMPreMessPara(XmlDal xmlDal)
        {
            xmlTMNPreMess = xmlDal;
            InitTMPreMessPara();
        }

        //强制完成当前单元编辑
        public void RefreshControl()
        {
            // Clearing the current cell takes the grid out of edit mode, so the text being typed
            // is committed before the caller reads the data.
            if (this.dgv_TMPreMess.IsCurrentCellInEditMode)
            {
                this.dgv_TMPreMess.CurrentCell = null;
            }
        }

        #endregion

        #region 控件数据处理区

        /// <summary>
        /// 单元内容赋值给XML结构体
        /// </summary>
        void SetPreMessStruct(int pos, ref XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct d_tm_nxdn_presm_struct)
        {
            // Reads the text column (index 1) of row pos into Data, and sets DataLen to its byte
            // count under Encoding.Default, which can exceed the character count for non-ASCII
            // text. Convert.ToByte throws above 255, so this relies on CellLeave keeping texts at
            // 60 bytes or fewer.
            int iCol = 0;   //列号
            string sTemp;
            byte[] byTmp = new byte[100];  

            iCol = 1;
            d_tm_nxdn_presm_struct.Data = Convert.ToString(dgv_TMPreMess.Rows[pos].Cells[iCol].EditedFormattedValue);
            sTemp = dgv_TMPreMess.Rows[pos].Cells[iCol++].EditedFormattedValue.ToString();
            byTmp = Encoding.Default.GetBytes(sTemp);
            d_tm_nxdn_presm_struct.DataLen = Convert.ToByte(byTmp.Length);
        }

        /// <summary>
        /// 行记录更新至XmlDal
        /// </summary>
        void UpdateToxmlTMPreMess()
        {
            // Rebuilds the list from scratch: it clears the XML entries, then adds one struct per
            // grid row in row order. Rows after the 60th are skipped, and PreSmNum ends equal to
            // the number added, so an empty grid leaves an empty list and PreSmNum 0.
            int iRow = dgv_TMPreMess.Rows.Count;

            //重新刷新xmlTMNPreMess
            xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs.Clear();
            xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum = 0;

            for (int iIndex = 0; iIndex < iRow; iIndex++)
            {
                if (iIndex < 60)
                {
                    //更新当前快捷文本信息
                    XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct d_tm_nxdn_presm_struct
                            = new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct();

                    SetPreMessStruct(iIndex, ref d_tm_nxdn_presm_struct);


                    //拓展快捷文本信息
                    xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs.Add(d_tm_nxdn_presm_struct);
                    xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum = Convert.ToByte(iIndex + 1);
                }
            }
        }


        /// <summary>
        /// 以数据库中数据内容作为新建行记录使用
        /// </summary>
        void AddNewRowByXmlDal(System.Int32 tmpNum, XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct d_tm_nxdn_presm_struct)
        {
            // Precondition: tmpNum must be the index of the row that Rows.Add creates, which holds
            // when InitTMPreMessPara calls this on an emptied grid with 0, 1, 2 and so on. The
            // index cell shows tmpNum + 1.
            int iCol = 0;   //列号

            dgv_TMPreMess.Rows.Add();

            dgv_TMPreMess.Rows[tmpNum].Cells[iCol++].Value = String.Format("{0}", tmpNum + 1);
            dgv_TMPreMess.Rows[tmpNum].Cells[iCol++].Value = d_tm_nxdn_presm_struct.Data;
        }


        /// <summary>
        /// "添加快捷文本"按键按下后响应函数
        /// 使用默认快捷文本名称作为内容
        /// </summary>
        void AddNewRowByDefault()
        {
            // Appends a row with a default name numbered by the new row count, so the third row
            // gets "Quick Text3" (or the Chinese equivalent), then rebuilds the XML list. The
            // 60-row limit is checked by the callers, not here.
            int iCol = 0;   //列号

            dgv_TMPreMess.Rows.Add();
            int itmpRows = dgv_TMPreMess.Rows.Count - 1;

            dgv_TMPreMess.Rows[itmpRows].Cells[iCol++].Value = String.Format("{0}", itmpRows + 1);
            if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_TMPreMess.Rows[itmpRows].Cells[iCol++].Value = String.Format("Quick Text{0}", dgv_TMPreMess.Rows.Count);
            }
            else
            {
                dgv_TMPreMess.Rows[itmpRows].Cells[iCol++].Value = String.Format("快捷文本{0}", dgv_TMPreMess.Rows.Count);
            }

            //更新XmlDal中快捷文本
            UpdateToxmlTMPreMess();
        }


        /// <summary>
        /// 删除当前行(根据e.RowIndex)
        /// </summary>
        void DeleteRow(System.Int32 tmpNum)
        {
            // tmpNum must be a valid 0-based row index. After removal, only the rows from tmpNum
            // onward are renumbered: removing index 1 from rows 1–5 turns the old 3, 4, 5 into 2,
            // 3, 4.
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                dgv_TMPreMess.Rows.RemoveAt(tmpNum);

                //重新排序
                for (int i = tmpNum; i < dgv_TMPreMess.Rows.Count; i++)
                {
                    dgv_TMPreMess.Rows[i].Cells[0].Value = String.Format("{0}", i + 1);
                }

                //更新Xml
                UpdateToxmlTMPreMess();
                RightClickIndex = 0;
            }
            // The first row is always selected afterwards when any rows remain; the callers then
            // move or keep the selection as they need.
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                this.dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
            }
        }


        /// <summary>
        /// 全部删除
        /// </summary>
        void DeleteAllRow()
        {
            // Empties the grid and, through UpdateToxmlTMPreMess, the XML list and PreSmNum as
            // well; it asks for no confirmation.
            dgv_TMPreMess.Rows.Clear();

            //刷新XmlDal
            UpdateToxmlTMPreMess();
            RightClickIndex = 0;
        }


        /// <summary>
        /// 当前数据显示内容刷新(xmlTMNPreMess)
        /// </summary>
        public void InitTMPreMessPara()
        {
            // Loads PreSmNum entries from the list, stopping after 60, so the list must hold at
            // least that many entries or the indexing throws. If PreSmNum was 75, 60 rows load and
            // PreSmNum is corrected to 60; the list itself is not trimmed.
            int iRow = 0;

            dgv_TMPreMess.Rows.Clear();
            for (int i = 0; i < xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct d_tm_nxdn_presm_struct
                = new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct();

                // Replaces the struct allocated just above with the stored entry.
                d_tm_nxdn_presm_struct = xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs[i];
                AddNewRowByXmlDal(iRow, d_tm_nxdn_presm_struct);  //加入现有行
                iRow += 1;

                if (iRow >= 60)
                {
                    break;
                }
            }

            //校验快捷文本数量
            if (iRow != xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum = Convert.ToByte(iRow);
            }


            // With no remembered selection, the last row is chosen. A remembered row past the end
            // falls back to the first row, so a LeftClickIndex of 5 with 3 rows becomes 1. An
            // empty grid leaves it at 0 and selects nothing.
            if (this.LeftClickIndex == 0)
            {
                this.LeftClickIndex = this.dgv_TMPreMess.RowCount;
            }

            if (this.LeftClickIndex > 0 && this.dgv_TMPreMess.RowCount > 0)
            {
                if (this.LeftClickIndex <= this.dgv_TMPreMess.RowCount)
                {
                    this.dgv_TMPreMess.Rows[this.LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    this.LeftClickIndex = 1;
                    this.dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// 清理表格中高亮内容,刷新高亮内容(右键菜单出现后光标移开,表格中显示一行高亮内容)
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            // Sets every row back to white, removing the LightSkyBlue marks left by the mouse
            // handlers before rows are added or deleted.
            for (int iTmpRow = 0; iTmpRow < this.dgv_TMPreMess.Rows.Count; iTmpRow++)
            {
                dgv_TMPreMess.Rows[iTmpRow].DefaultCellStyle.BackColor = Color.White;
            }
        }



        #endregion

        #region 控件界面刷新区

        private void InterLanguageSet()
        {
            // Sets CurrentUICulture on the current thread, which affects every later resource
            // lookup on that thread, not only this control. Any language other than English falls
            // back to Chinese.
            if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                //设置语言页面
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                //设置语言页面
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            //公共绑定资源
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_TM_N_PreMess));

            //重新绑定显示内容

            this.btn_Add.Text = resources.GetString("btn_Add");
            this.btn_Del.Text = resources.GetString("btn_Del");
            this.btn_DelAll.Text = resources.GetString("btn_DelAll");
            this.dgv_TMPreMess.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            this.dgv_TMPreMess.Columns[1].HeaderText = resources.GetString("clm_PreMess.HeaderText");
            this.gbx_TM_N_PreMess.Text = resources.GetString("gbx_TM_N_PreMess");
            this.删除快捷文本ToolStripMenuItem.Text = resources.GetString("删除快捷文本ToolStripMenuItem");
            this.删除全部快捷文本ToolStripMenuItem.Text = resources.GetString("删除全部快捷文本ToolStripMenuItem");
            this.添加快捷文本ToolStripMenuItem.Text = resources.GetString("添加快捷文本ToolStripMenuItem");
        }

        #endregion

        #region 控件事件处理区

        


        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }
        #endregion

        #region 菜单区

        //“添加快捷文本”菜单区
        private void 添加快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 60 rows is the same cap UpdateToxmlTMPreMess and InitTMPreMessPara enforce, so a row
            // beyond it would never reach the XML list.
            if (this.dgv_TMPreMess.Rows.Count >= 60)
            {
                if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Quick text has been added to the upper limit (60)!");
                    return;
                }
                else
                {
                    MessageBox.Show("快捷文本添加已到上限(60)!");
                    return;
                }

            }
            else
            {
                // Highlights are cleared first so only the new row's selection stands out, then
                // the grid scrolls so the added last row is visible.
                ClearAllRowsHightLight();
                AddNewRowByDefault();

                //自动滚到Grid最下，显示最新添加的快捷文本
                dgv_TMPreMess.FirstDisplayedScrollingRowIndex = dgv_TMPreMess.RowCount - 1;
            }
        }


        //“删除快捷文本”菜单区
        private void 删除快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the row recorded by the last right-button press, not the current selection.
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
            // DeleteRow selects the first row, so the button follows that selection.
            LeftClickIndex = (this.dgv_TMPreMess.Rows.Count > 0) ? 1 : 0;
        }


        //“删除全部快捷文本”菜单区
        private void 删除全部快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the Delete All button, this menu path deletes without a confirmation dialog.
            ClearAllRowsHightLight();
            DeleteAllRow();
            LeftClickIndex = 0;
        }

        #endregion


        #region dgv_TMPreMess菜单响应区


        /// <summary>
        /// 右键菜单出现情况下响应光标移动及选中当前行项目
        /// </summary>
        private void dgv_TMPreMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only once per set of the flag: it clears RightClickFlg and paints the row under
            // the pointer, so after leaving a cell the first move in the next cell highlights its
            // row. Moves over the header row (index -1) are ignored.
            if (RightClickFlg == true)
            {
                RightClickFlg = false;

                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }

                this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            }
        }


        /// <summary>
        /// 退出单元显示选中状态
        /// </summary>
        private void dgv_TMPreMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {

            // When the flag is clear, it sets it and returns the row being left to white; the
            // later white assignment overrides the WhiteSmoke one. If the flag is already set, the
            // leave changes nothing and the row keeps its highlight.
            if (RightClickFlg != true)
            {
                RightClickFlg = true;

                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }
                this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// 鼠标右键弹出菜单窗口
        /// 鼠标左键锁定行显示选中状态
        /// </summary>
        private void dgv_TMPreMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right press records the 0-based row for the context menu, and a left press records
            // the 1-based row for the Delete button, so a left press on the third row gives
            // LeftClickIndex 3. Presses on the header row are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }
                this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                this.RightClickFlg = true;
                this.RightClickIndex = e.RowIndex;
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (e.RowIndex == -1)
                {
                    return;
                }
                this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                this.RightClickFlg = true;
                this.LeftClickIndex = e.RowIndex + 1;
            }
        }

        private void dgv_TMPreMess_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The threshold takes 23 as the row height set on RowTemplate, plus one row for the
            // header: with 4 rows, a click whose Y is above 115 selects the first row's first
            // cell.
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                int Y = e.Y;
                if (Y > (this.dgv_TMPreMess.RowCount + 1) * 23)
                {
                    this.dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        #endregion

        #region 控件菜单响应区
        //添加按钮
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // After adding, PreSmNum equals the new row count, so LeftClickIndex points at the new
            // last row and that row is selected. Both delete buttons are then enabled because at
            // least one entry exists.
            if (this.dgv_TMPreMess.Rows.Count >= 60)
            {
                if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Quick text has been added to the upper limit (60)!");
                    return;
                }
                else
                {
                    MessageBox.Show("快捷文本添加已到上限(60)!");
                    return;
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                this.dgv_TMPreMess.FirstDisplayedScrollingRowIndex = this.dgv_TMPreMess.RowCount - 1;

                this.LeftClickIndex = xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum;

                this.dgv_TMPreMess.Rows[this.LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }
        //删除按钮
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // Removes the row LeftClickIndex points at (converted to 0-based), then clamps the
            // selection. With 5 rows and LeftClickIndex 5, index 4 is removed and LeftClickIndex
            // becomes 4. With LeftClickIndex 2, it stays 2 and selects the row that moved up into
            // that place. Both delete buttons are disabled once the list is empty.
            ClearAllRowsHightLight();
            DeleteRow(this.LeftClickIndex - 1);

            //选中行大于记录条数时，选中最后一条记录
            if (LeftClickIndex > xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum)
            {
                LeftClickIndex = xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum;
            }
            if (LeftClickIndex > 0)
            {
                dgv_TMPreMess.Rows[this.LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }
        //删除全部按钮
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // Deletes only on Yes. The buttons are disabled whenever the list is empty afterwards,
            // even if No was chosen.
            DialogResult result;

            ClearAllRowsHightLight();
            if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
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
                LeftClickIndex = 0;
            }

            if (xmlTMNPreMess.D_TM_NXDN_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        #endregion

        # region 静态监视函数

        /// <summary>
        /// Runs only when GridEdit.WasEditing reports an edit. It first copies the edited text into
        /// Value, then checks the text column.
        /// </summary>
        private void dgv_TMPreMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (GridEdit.WasEditing(this.dgv_TMPreMess) == true)
            {
                String A_tmpstr;
                byte[] A_tmp = new byte[100];

                if (this.dgv_TMPreMess.Rows[e.RowIndex].IsNewRow) { return; }
                this.dgv_TMPreMess.Rows[e.RowIndex].ErrorText = "";
                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                // Column 1 is checked by byte count under Encoding.Default rather than by
                // character count. Text over 60 bytes keeps only its first 60 bytes, so a 70-byte
                // text loses 10. Null or empty text gets the default name for its position: row
                // index 2 becomes "Quick Text3".
                if (e.ColumnIndex == 1)
                {
                    if (dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                    {
                        if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
                        {
                            this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Quick Text{0}", e.RowIndex + 1);
                        }
                        else
                        {
                            this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("快捷文本{0}", e.RowIndex + 1);
                        }

                    }
                    else
                    {
                        A_tmpstr = dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                        A_tmp = Encoding.Default.GetBytes(A_tmpstr);

                        if (A_tmp.Length > 60)
                        {
                            if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("Fast text length cannot exceed 60 bytes!");
                            }
                            else
                            {
                                MessageBox.Show("快捷文本长度不能超过60个字节!");
                            }
                            this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(A_tmp, 0, 60);
                        }
                        else if (A_tmp.Length <= 0)
                        {
                            if (xmlTMNPreMess.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("Fast text cannot be emptied!");
                                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Quick Text{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                MessageBox.Show("快捷文本不能为空!");
                                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("快捷文本{0}", e.RowIndex + 1);
                            }
                        }
                    }
                }

                // RefreshEdit reloads the editing control from the cell's Value, so a truncated or
                // defaulted text replaces what was typed. UpdateToxmlTMPreMess then stores the
                // result.
                this.dgv_TMPreMess.RefreshEdit();
                UpdateToxmlTMPreMess();
            }
        }
        #endregion


      #endregion

        public System.Windows.Forms.DataGridViewTextBoxEditingControl CellEdit = null;
    }
}
