/*
 * Keeps a two-column grid of numbered quick texts in step with the quick-text group held by an
 * XmlDal object, with at most 60 entries. InitDMPreMessPara fills the grid from the group. Every
 * change (add, delete one, delete all, finishing a cell edit) edits the grid first and then calls
 * UpdateToxmlDMPreMess, which rebuilds the whole group from the grid rows. Mouse handlers share
 * RightClickFlg, RightClickIndex and LeftClickIndex to colour rows and to remember which row the
 * delete commands act on. The XmlDal constructor or SetDMPreMessPara must supply the data before
 * these handlers run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

namespace MiteDor.UserControls
{
    public partial class UI_DM_D_PreMess: System.Windows.Forms.UserControl
    {
        private Common.Cmn_Common cmn_Common = new Common.Cmn_Common();
        /// <summary>
        /// Data whose quick-text group the grid mirrors; the XmlDal constructor and
        /// SetDMPreMessPara replace this default, and every edit writes into the object held here.
        /// </summary>
        private MidaVel.XmlDal xmlDMDPreMess = new MidaVel.XmlDal();

        /// <summary>
        /// Set by left and right clicks and by CellMouseLeave, cleared by CellMouseMove; together
        /// these handlers turn it into a hover highlight that moves with the mouse.
        /// </summary>
        bool RightClickFlg   = false;
        /// <summary>
        /// Zero-based row of the last right-click, used by the context-menu delete; reset to 0
        /// after any delete, so a later menu delete with no new right-click removes the first row.
        /// </summary>
        int  RightClickIndex = 0;
        /// <summary>
        /// One-based position of the selected row, with 0 meaning none; a left click on row index 2
        /// stores 3.
        /// </summary>
        int  LeftClickIndex = 0;

        public DataGridViewTextBoxEditingControl CellEdit=null;
        /// <summary>
        /// Builds the controls only; it loads no rows and applies no language text.
        /// </summary>
        public UI_DM_D_PreMess()
        {
            InitializeComponent();
        }
        #region "界面初始化部分"
        public UI_DM_D_PreMess(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit; CellLeave later asks GridEdit.WasEditing about
            // this same grid before checking any text.
            GridEdit.Track(dgv_DMPreMess);

            this.xmlDMDPreMess                               = xmlDal;

            //保存界面显示
            this.dgv_DMPreMess.DefaultCellStyle.Alignment    = DataGridViewContentAlignment.MiddleCenter;
            this.dgv_DMPreMess.ColumnHeadersHeightSizeMode   = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DMPreMess.RowHeadersWidthSizeMode       = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Rows are loaded before language text is applied, and InterLanguageSet needs
            // xmlDMDPreMess set, which the assignment above does.
            InitDMPreMessPara();
            this.InterLanguageSet();
        }

        /// <summary>
        /// Swaps in new data and reloads the rows; button and header text are not re-read here.
        /// </summary>
        public void SetDMPreMessPara(MidaVel.XmlDal xmlDal)
        {
            xmlDMDPreMess   = xmlDal;
            InitDMPreMessPara();
        }

        public void RefreshControl()
        {
            // Clearing CurrentCell makes the grid leave edit mode, so the text being typed is no
            // longer held in the editing control.
            if (dgv_DMPreMess.IsCurrentCellInEditMode)
            {
                this.dgv_DMPreMess.CurrentCell = null;
            }
        }

        /// <summary>
        /// Fills one struct from column 1 of the given row. EditedFormattedValue is read instead of
        /// Value so that text still being typed is included.
        /// </summary>
        private void SetPreMessStruct(int pos,ref MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct d_dm_dmr_presm_struct)
        {
            int i = 0;
            //1.Data 2.DataLen
            i = 1;
            d_dm_dmr_presm_struct.Data              = Convert.ToString(dgv_DMPreMess.Rows[pos].Cells[i].EditedFormattedValue);
            string  sSrcData                        = dgv_DMPreMess.Rows[pos].Cells[i++].EditedFormattedValue.ToString();
            byte[]  bSrcData                        = new byte[100];
            bSrcData                                = Encoding.Default.GetBytes(sSrcData);
            // DataLen counts bytes under Encoding.Default, not characters; "Quick Text3" gives 11.
            // Convert.ToByte throws above 255, and CellLeave keeps edited text to 60 bytes.
            d_dm_dmr_presm_struct.DataLen           = Convert.ToByte(bSrcData.Length);
        }

        //修改快捷文本,将界面设定同步更新到xml文件
        private void UpdateToxmlDMPreMess()
        {
            // The only write path to the stored group: it empties the list and rebuilds it from
            // the grid, so the list order always follows the row order.
            int i, PreMessNum;

            MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct d_dm_dmr_presm_struct;
            // AllowUserToAddRows is off in the designer, so this count holds only real rows.
            PreMessNum = this.dgv_DMPreMess.Rows.Count;
            
            //从新初始化
            this.xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs.Clear();
            this.xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum = 0;

            for (i = 0; i < PreMessNum; i++)
            {
                //最多存储60条快捷文本
                if (i >= 60)
                {
                    // Rows past the 60th are left out of the stored group; the add handlers refuse
                    // to go past 60 so this normally never triggers.
                    break;
                }

                d_dm_dmr_presm_struct   = new MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct();
                //赋值快捷文本位置值
                SetPreMessStruct(i, ref d_dm_dmr_presm_struct);
                //赋值快捷短信组素数增加
                this.xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs.Add(d_dm_dmr_presm_struct);
                // With an empty grid the loop never runs and PreSmNum stays 0; otherwise it ends
                // equal to the number of entries added.
                this.xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum = Convert.ToByte((i + 1));
            }
        }

        //在快捷文本显示界面增加快捷文本
        private void AddNewRowByXmlDal(int tmpNum,MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct d_dm_dmr_presm_struct)
        {
            // tmpNum must equal the index of the row just appended, which holds because
            // InitDMPreMessPara clears the grid and passes 0, 1, 2 in turn. Nothing is written
            // back here.
            int i = 0;
            //显示界面文本增加
            dgv_DMPreMess.Rows.Add();
            //文本初始化
            dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value  = string.Format("{0}",(tmpNum + 1));
            dgv_DMPreMess.Rows[tmpNum].Cells[i++].Value  = d_dm_dmr_presm_struct.Data;
        }
        //在快捷文本显示界面增加默认快捷文本
        private void AddNewRowByDefault()
        {
            // Appends a row and stores it at once. With 4 rows already shown, the new row has
            // index 4, number "5" and text "Quick Text5".
            int i = 0;

            //显示界面文本增加
            dgv_DMPreMess.Rows.Add();

            int rowIndex = dgv_DMPreMess.Rows.Count - 1;

            //文本初始化
            dgv_DMPreMess.Rows[rowIndex].Cells[i++].Value = string.Format("{0}", (rowIndex + 1));
            // Any language other than english gets the Chinese default text.
            if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                dgv_DMPreMess.Rows[rowIndex].Cells[i++].Value = string.Format("Quick Text{0}", dgv_DMPreMess.Rows.Count);
            }
            else
            {
                dgv_DMPreMess.Rows[rowIndex].Cells[i++].Value = string.Format("快捷文本{0}", dgv_DMPreMess.Rows.Count);
            }

            //修改xml文件中的数据
            UpdateToxmlDMPreMess();
        }
        //从列表中删除某一行
        private void DeleteRow(int tmpNum)
        {
            // tmpNum must be a valid row index when rows exist. After removal, the rows from
            // tmpNum on are renumbered: with rows 1 to 5, removing index 1 turns the old 3, 4, 5
            // into 2, 3, 4.
            if (dgv_DMPreMess.Rows.Count != 0)
            {
                dgv_DMPreMess.Rows.RemoveAt(tmpNum);

                //调整序号
                for (int i = tmpNum; i < dgv_DMPreMess.Rows.Count; i++)
                {
                    dgv_DMPreMess.Rows[i].Cells[0].Value   = string.Format("{0}", (i + 1));
                }

                //修改快捷文本
                UpdateToxmlDMPreMess();
                RightClickIndex = 0;
            }
            if (dgv_DMPreMess.Rows.Count != 0)
            {
                // Puts the selection on the first cell of row 0 whenever any rows remain;
                // btn_Del_Click then moves it to its own choice.
                dgv_DMPreMess.Rows[0].Cells[0].Selected = true;
            }
        }
        //删除所有的快捷文本
        private void DeleteAllRow()
        {
            //删除所有快捷文本
            dgv_DMPreMess.Rows.Clear();

            //修改快捷文本
            UpdateToxmlDMPreMess();
            RightClickIndex = 0;
        }
        //初始化快捷文本界面
        public void InitDMPreMessPara()
        {
            // Reads PreSmNum entries from the list, so the list must hold at least that many.
            // Loading stops at 60 rows.
            int tmpNum;
            MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct d_dm_dmr_presm_struct;
            tmpNum = 0;

            //清空快捷短信
            this.dgv_DMPreMess.Rows.Clear();
            for (int i = 0; i < xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum; i++)
            { 
                d_dm_dmr_presm_struct = new MidaVel.XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct();
                d_dm_dmr_presm_struct = xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs[i];
                AddNewRowByXmlDal(tmpNum, d_dm_dmr_presm_struct);
                tmpNum++;
                if (tmpNum >= 60)
                {
                    break;
                }
            }
            // When loading stopped at 60, the count is lowered to match the rows shown; for
            // PreSmNum 65 it becomes 60, while the list keeps its extra entries until the next
            // rebuild.
            if (tmpNum != xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum)
            {
                xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum = Convert.ToByte(tmpNum);
            }
            
            //解决切换语言时，选中行总是置顶的问题。
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = this.dgv_DMPreMess.RowCount;
            }
            if (LeftClickIndex > 0 && this.dgv_DMPreMess.RowCount > 0)
            {
                if(LeftClickIndex <= this.dgv_DMPreMess.RowCount)
                {
                    this.dgv_DMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    // A remembered row beyond the end, as after reloading shorter data, falls back
                    // to the first row.
                    LeftClickIndex = 1;
                    this.dgv_DMPreMess.Rows[0].Cells[0].Selected = true;   
                }                

            }
        }
        /// <summary>
        /// Undoes the LightSkyBlue marks left by the mouse handlers on every row.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < this.dgv_DMPreMess.Rows.Count; i++)
            {
                dgv_DMPreMess.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Sets the UI culture of the calling thread, which also affects other resource lookups on
        /// that thread; any language value other than english gets "zh-CHS".
        /// </summary>
        private void InterLanguageSet()
        {
            if(this.xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (this.xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            //多语种的文字
            this.UpDataFormUILanguage();
        }
        /// <summary>
        /// Re-reads each visible text from the control's resources under the culture set just
        /// before; header texts use the ".HeaderText" keys and the rest use the control names.
        /// </summary>
        private void UpDataFormUILanguage()
        {

            ComponentResourceManager CmpResManager = new ComponentResourceManager(typeof(UI_DM_D_PreMess));

            btn_Add.Text = CmpResManager.GetString("btn_Add");
            btn_Del.Text = CmpResManager.GetString("btn_Del");
            btn_DelAll.Text = CmpResManager.GetString("btn_DelAll");
            this.dgv_DMPreMess.Columns[0].HeaderText = CmpResManager.GetString("clm_Index.HeaderText");
            this.dgv_DMPreMess.Columns[1].HeaderText = CmpResManager.GetString("clm_PreMess.HeaderText");
            this.gbx_DM_D_PreMess.Text = CmpResManager.GetString("gbx_DM_D_PreMess");
            this.删除快捷文本ToolStripMenuItem.Text = CmpResManager.GetString("删除快捷文本ToolStripMenuItem");
            this.删除全部快捷文本ToolStripMenuItem.Text = CmpResManager.GetString("删除全部快捷文本ToolStripMenuItem");
            this.添加快捷文本ToolStripMenuItem.Text = CmpResManager.GetString("添加快捷文本ToolStripMenuItem");
        }
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }
        /// <summary>
        /// Checks the limit before adding, because the rebuild would drop rows past 60. Unlike
        /// btn_Add_Click, it leaves LeftClickIndex and the button states unchanged.
        /// </summary>
        private void 添加快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_DMPreMess.Rows.Count >= 60)
            {
                if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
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
                //增加一条快捷文本
                AddNewRowByDefault();
                this.dgv_DMPreMess.FirstDisplayedScrollingRowIndex = this.dgv_DMPreMess.RowCount - 1;
            }
        }

        /// <summary>
        /// Removes the last right-clicked row, or the first row if none was right-clicked since the
        /// last delete; on an empty grid DeleteRow removes nothing.
        /// </summary>
        private void 删除快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
        }

        /// <summary>
        /// Deletes everything without the confirmation btn_DelAll_Click asks for.
        /// </summary>
        private void 删除全部快捷文本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteAllRow();
        }

        #endregion

        #region "界面响应事件部分"
        /// <summary>
        /// A RowIndex of -1 is a header click; both checks skip it. Each button marks the row blue,
        /// but only a right click sets RightClickIndex and only a left click sets the one-based
        /// LeftClickIndex.
        /// </summary>
        private void dgv_DMPreMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            { 
                if(e.RowIndex >= 0)
                {
                    if(e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg   = true;
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if(e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }            
            }
        }

        /// <summary>
        /// Acts only after CellMouseMove has cleared the flag. It sets the flag again and paints
        /// the row being left white, so the next move can colour a new row.
        /// </summary>
        private void dgv_DMPreMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!RightClickFlg)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }

                    dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor    = Color.White;
                }
            }
        }

        /// <summary>
        /// Only the first move after the flag is set paints a row; further moves do nothing until
        /// CellMouseLeave sets the flag again.
        /// </summary>
        private void dgv_DMPreMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if(e.RowIndex >= 0)
                {
                    if(e.RowIndex != -1)
                    {
                        dgv_DMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;                        
                    }
                }
            }
        }
        
        private void dgv_DMPreMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv_DMPreMess.Rows.Count != 0)
            {
                int MouseClickY = e.Y; 
                // Treats the header as one more row 23 pixels high, matching RowTemplate.Height;
                // with 3 rows, a click below 92 pixels selects the first row.
                if (MouseClickY > (dgv_DMPreMess.RowCount+1) * 23)
                {
                    dgv_DMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Same 60-row limit as the context-menu add.
            if (this.dgv_DMPreMess.Rows.Count >= 60)
            {
                if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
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
                //增加一条快捷文本
                AddNewRowByDefault();
                this.dgv_DMPreMess.FirstDisplayedScrollingRowIndex = this.dgv_DMPreMess.RowCount - 1;
                // After the rebuild PreSmNum equals the row count, so this makes the new last row
                // the selected one.
                this.LeftClickIndex = xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum;
                this.dgv_DMPreMess.Rows[this.LeftClickIndex - 1].Cells[0].Selected = true;
            }
            //面板校验
            if (xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // Clamps a remembered position past the end to the last row before deleting.
            if (LeftClickIndex > dgv_DMPreMess.Rows.Count)
            {
                LeftClickIndex = dgv_DMPreMess.Rows.Count;
            }
            DeleteRow(LeftClickIndex - 1);
            // When the deleted row was the last one, the selection moves to the new last row: with
            // 5 rows and LeftClickIndex 5, index 4 is removed, PreSmNum becomes 4 and row index 3
            // is selected. Otherwise the row that moved into the deleted row's place gets
            // selected.
            if (LeftClickIndex > xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum)
            {
                LeftClickIndex = xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum;
            }
            if (this.LeftClickIndex > 0)
            {
                this.dgv_DMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            if (xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult dlg;
            if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                dlg = MessageBox.Show("Are you sure to delete all the quick text?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dlg = MessageBox.Show("您确认删除全部快捷文本吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // Rows are kept on any answer but Yes; the button check below runs either way.
            if (dlg == DialogResult.Yes)
            {
                DeleteAllRow();
                LeftClickIndex = 0;
            }
            if (xmlDMDPreMess.D_DM_DMR_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Runs for every cell left, but checks text only when GridEdit reports an edit on this
        /// grid. The edited text is committed to Value first so that any correction below replaces
        /// it.
        /// </summary>
        private void dgv_DMPreMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (GridEdit.WasEditing(this.dgv_DMPreMess))
            {
                String sSrcData;
                Byte[] bSrcData = new Byte[100];
                if (dgv_DMPreMess.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                dgv_DMPreMess.Rows[e.RowIndex].ErrorText = "";
                dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 0:break;
                    case 1:
                        // Empty text is replaced by the default text numbered by the row position,
                        // just as in AddNewRowByDefault.
                        if (dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
                            {
                                dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", (e.RowIndex + 1));
                            }
                            else
                            {
                                dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", (e.RowIndex + 1)); 
                            }
                        }
                        else
                        {
                            sSrcData = dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            bSrcData = Encoding.Default.GetBytes(sSrcData);

                            // Length is measured in Encoding.Default bytes, matching DataLen in
                            // SetPreMessStruct and the 60 in the column's MaxInputLength.
                            if (bSrcData.Length > 60)
                            {
                                if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text length cannot exceed 60 bytes!");
                                }
                                else
                                {
                                    MessageBox.Show("快捷文本长度不能超过60个字节!");
                                }
                                // Keeps the first 60 bytes; 70 ASCII characters become the first
                                // 60.
                                dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(bSrcData, 0, 60);
                            }
                            else if (bSrcData.Length <= 0)
                            {
                                if (xmlDMDPreMess.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text length cannot be emptied!");
                                    dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    MessageBox.Show("快捷文本长度不能为空!");
                                    dgv_DMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", (e.RowIndex + 1)); 
                                }
                            }
                        }
                        break;
                    default:break;
                }   
                // Reloads the editing control from the corrected cell value so the shown text
                // matches what is about to be stored.
                this.dgv_DMPreMess.RefreshEdit();        
                //修改快捷文本
                UpdateToxmlDMPreMess();
            }
        }
    }
}
