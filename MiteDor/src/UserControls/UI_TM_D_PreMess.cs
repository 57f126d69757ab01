/*
 * Shows up to 60 quick-text strings in a two-column grid (1-based number, text), loads them from
 * an XmlDal quick-text group and writes them back to it after every add, delete, delete-all and
 * cell edit. InitTMPreMessPara copies stored entries into rows, and UpdateToxmlTMPreMess rebuilds
 * the whole stored list from the grid, so after loading the grid is what gets saved.
 * LeftClickIndex is a 1-based selected-row number (0 for none) shared by the mouse handlers, the
 * add and delete buttons and reloads. RightClickFlg is a toggle shared by the mouse-move and
 * mouse-leave handlers to paint and clear row highlights. Captions come from resources for the
 * thread UI culture chosen from the XmlDal's language setting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_D_PreMess : UserControl
    {
        /// <summary>
        /// Data object whose quick-text group is read and rewritten; the XmlDal constructor and
        /// SetTMPreMessPara replace it, so this default instance is only used after the
        /// parameterless constructor.
        /// </summary>
        private MidaVel.XmlDal xmlTMDPreMess = new XmlDal();

        #region 数据类型定义

        /// <summary>
        /// 右键菜单标识
        /// </summary>
        private Boolean RightClickFlg = false;        
        
        /// <summary>
        /// 右键菜单行索引标识
        /// </summary>
        private int RightClickIndex= 0;        
        

        /// <summary>
        /// 左键行索引标识
        /// </summary>
        private int LeftClickIndex= 0;
        /// <summary>
        /// 单元格编辑 
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        #endregion

        #region 构造函数，窗体加载子函数

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public UI_TM_D_PreMess()
        {
            // Builds the controls only: no rows are loaded and no language is applied until
            // SetTMPreMessPara or InitTMPreMessPara is called.
            InitializeComponent();            
        }

        /// <summary>
        /// The XmlDal must be assigned before InitTMPreMessPara and InterLanguageSet run, because
        /// both read it.
        /// </summary>
        public UI_TM_D_PreMess(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit; CellLeave later asks GridEdit.WasEditing about
            // this same grid before validating anything.
            GridEdit.Track(dgv_TMPreMess);
            xmlTMDPreMess = xmlDal;
            
            this.dgv_TMPreMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            //不允许拖动改变dataGridView标题高度
            dgv_TMPreMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //不允许拖动改变dataGridView标题宽度
            dgv_TMPreMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;


            //载入快捷文本信息
            InitTMPreMessPara();
            //窗体语言设置
            InterLanguageSet();
        }

        /// <summary>
        /// 刷新窗体控件
        /// </summary>
        public void SetTMPreMessPara(XmlDal xmlDal)
        {
            // Swaps the data source and reloads rows, but does not reapply the language; a
            // LeftClickIndex left over from before is kept and clamped by InitTMPreMessPara if the
            // new data has fewer rows.
            xmlTMDPreMess = xmlDal;
            InitTMPreMessPara();
        }

        /// <summary>
        /// 刷新窗体控件
        /// </summary>
        public void RefreshControl()
        {            
            // Clearing the current cell ends an open edit so the typed text goes through CellLeave
            // validation before callers read the data.
            if (dgv_TMPreMess.IsCurrentCellInEditMode)
            {
                this.dgv_TMPreMess.CurrentCell = null;
            }
        }

        /// <summary>
        /// 快捷文本结构体
        /// </summary>
        private void SetPreMessStruct(int pos, ref MidaVel.XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct d_tm_dmr_presm_struct)
        {
            // Reads column 1 as currently shown (EditedFormattedValue, so an uncommitted edit
            // counts) into Data, and stores its byte count in the system default encoding in
            // DataLen. Convert.ToByte throws above 255, so DataLen relies on the 60-byte limit
            // applied in CellLeave.
            int j;

            string tmpValue;
            byte[] bData = new byte[100];

            j = 1;
            d_tm_dmr_presm_struct.Data = Convert.ToString(this.dgv_TMPreMess.Rows[pos].Cells[j].EditedFormattedValue);

            tmpValue = this.dgv_TMPreMess.Rows[pos].Cells[j++].EditedFormattedValue.ToString();
            bData = System.Text.Encoding.Default.GetBytes(tmpValue);
            d_tm_dmr_presm_struct.DataLen = Convert.ToByte(bData.Length);
        }

        /// <summary>
        /// 更新数据至ToxmlTMPreMess变量
        /// </summary>
        private void UpdateToxmlTMPreMess()
        {
            int iCnt;
            int i;

            // The list is cleared and PreSmNum reset before the loop, so an empty grid leaves zero
            // entries and a count of 0.
            iCnt = this.dgv_TMPreMess.Rows.Count;

            this.xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs.Clear();
            this.xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum = 0;

            for (i = 0; i < iCnt; i++)
            {
                // Rows past index 59 are skipped, so PreSmNum ends at min(row count, 60); for
                // example 3 rows give 3 entries and PreSmNum 3.
                if (i < 60)
                {
                    XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct d_tm_dmr_presm_struct = new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct();

                    SetPreMessStruct(i, ref d_tm_dmr_presm_struct);
                    this.xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs.Add(d_tm_dmr_presm_struct);
                    // Set on every pass so that after the loop it equals the number of entries
                    // added.
                    this.xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum = Convert.ToByte(i + 1);
                }
            }

        }

        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="tmpNum">行号</param> 
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct d_tm_dmr_presm_struct)
        {
            // tmpNum must equal the current row count, because Rows.Add appends and the row is
            // then addressed by tmpNum; InitTMPreMessPara ensures this by clearing the grid first
            // and counting num up from 0.
            int j;

            j = 0;

            this.dgv_TMPreMess.Rows.Add();
            this.dgv_TMPreMess.Rows[tmpNum].Cells[j++].Value = string.Format("{0}", tmpNum + 1);
            this.dgv_TMPreMess.Rows[tmpNum].Cells[j++].Value = d_tm_dmr_presm_struct.Data;
        }

        /// <summary>
        /// 在行最后添加一个新行
        /// </summary>
        private void AddNewRowByDefault()
        {
            int j;
            int tmpNum;
            
            j = 0;

            // Appends a row, numbers it and gives it a default name with its 1-based position; for
            // example with 4 rows present the new row has index 4 and shows "5" and, in English,
            // "Quick Text5". Syncing afterwards raises PreSmNum by one, which btn_Add_Click relies
            // on.
            this.dgv_TMPreMess.Rows.Add();
            tmpNum = this.dgv_TMPreMess.Rows.Count - 1;

            //显示在第一列
            this.dgv_TMPreMess.Rows[tmpNum].Cells[j++].Value = string.Format("{0}", tmpNum + 1);
            if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                this.dgv_TMPreMess.Rows[tmpNum].Cells[j++].Value = string.Format("Quick Text{0}", this.dgv_TMPreMess.Rows.Count);
            }
            else
            {
                this.dgv_TMPreMess.Rows[tmpNum].Cells[j++].Value = string.Format("快捷文本{0}", this.dgv_TMPreMess.Rows.Count);
            }
            UpdateToxmlTMPreMess();
        }

        /// <summary>
        /// 删除选定的行
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            //表格中有数据
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                //删除指定行
                this.dgv_TMPreMess.Rows.RemoveAt(tmpNum);

                // Only rows at or after the removed index shift, so renumbering starts there;
                // removing index 1 from rows 1,2,3,4 leaves 1,3,4, which become 1,2,3.
                for (int i = tmpNum; i < this.dgv_TMPreMess.Rows.Count; i++)
                {
                    //删除行后更新序号
                    this.dgv_TMPreMess.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlTMPreMess();
                RightClickIndex = 0;
            }
            // Selects the first cell here; btn_Del_Click then selects the row at LeftClickIndex as
            // well.
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                this.dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
            }
        }

        /// <summary>
        /// 删除全部行
        /// </summary>
        private void DeleteAllRow()
        {
            // Leaves the stored list empty and PreSmNum 0 after the sync.
            this.dgv_TMPreMess.Rows.Clear();
            UpdateToxmlTMPreMess();
            RightClickIndex = 0;
        }

        /// <summary>
        /// 快捷文本配置信息载入
        /// </summary>
        public void InitTMPreMessPara()
        {
            int num;
            int tmpNum;

            num = 0;

            //清空dataGridView
            dgv_TMPreMess.Rows.Clear();

            // Loads at most 60 entries, taken in list order; the stored list must hold at least
            // that many items for the indexer.
            for (tmpNum = 0; tmpNum < xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum; tmpNum++)
            {
                XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct d_tm_dmr_presm_struct = new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct();
                d_tm_dmr_presm_struct = xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs[tmpNum];
                AddNewRowByXmlDal(num, d_tm_dmr_presm_struct);

                num++;

                if (num >= 60)
                {
                    break;
                }
            }
            // If the stored count was above 60 it is lowered to the rows shown, for example 75
            // becomes 60; the stored list itself is not trimmed here.
            if (num != xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum)
            {
                xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum = Convert.ToByte(num);

            }
            //数据初始状态下右击头为0
            if (LeftClickIndex == 0)
            {
                // On a first load with rows the selection goes to the last row; for example 5 rows
                // give LeftClickIndex 5 and select Rows[4].
                LeftClickIndex = dgv_TMPreMess.RowCount;
            }
            if (LeftClickIndex > 0 && dgv_TMPreMess.RowCount > 0)
            {
                if (LeftClickIndex <= dgv_TMPreMess.RowCount)
                {

                    dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    // A remembered index beyond the new row count falls back to the first row.
                    LeftClickIndex = 1;
                    dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }

        }

        /// <summary>
        /// 清空矩阵阴影
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            // Resets every row to white, undoing the LightSkyBlue highlight set by the mouse
            // handlers.
            for (int i = 0; i < dgv_TMPreMess.Rows.Count; i++)
            {
                dgv_TMPreMess.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion

        #region 窗体语言设置函数

        /// <summary>
        /// 窗体语言设置函数
        /// </summary>
        private void InterLanguageSet()
        {
            // Any language value other than english ends up as Chinese; the culture is set for the
            // whole current thread, not just this control.
            if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
            {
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
            // Must run after the culture is set, because the resource lookup uses the thread UI
            // culture; these strings replace the designer texts.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_TM_D_PreMess));

            this.btn_Add.Text = resources.GetString("btn_Add");
            this.btn_Del.Text = resources.GetString("btn_Del");
            this.btn_DelAll.Text = resources.GetString("btn_DelAll");
            this.dgv_TMPreMess.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            this.dgv_TMPreMess.Columns[1].HeaderText = resources.GetString("clm_PreMess.HeaderText");
            this.gbx_TM_D_PreMess.Text = resources.GetString("gbx_TM_D_PreMess");
        }
        #endregion

        #region 鼠标消息处理
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }
        /// <summary>
        /// 快捷文本鼠标移动到快捷文本配置行中触发事件
        /// </summary>
        private void dgv_TMPreMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Pairs with CellMouseLeave as a toggle: leaving a cell whitens that row and sets the
            // flag, and the next move over a cell paints that row blue and clears it. Since the
            // flag starts false, no row is painted on a move until a leave or a mouse down has set
            // it.
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {

                        dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// 快捷文本配置上光标移出后恢复原状
        /// </summary>
        private void dgv_TMPreMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 快捷文本显示快捷菜单前选中该行有阴影
        /// </summary>

        private void dgv_TMPreMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // The right button stores a 0-based RightClickIndex; the left button stores
            // LeftClickIndex as row index + 1, which btn_Del_Click uses. Header clicks have
            // RowIndex -1 and are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if(e.RowIndex >= 0)
                {
                    if(e.RowIndex != -1)
                    {
                        this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex= e.RowIndex;
                    }
                }
            }
            else if(e.Button == MouseButtons.Left)
            {
                if(e.RowIndex >= 0)
                {
                    if(e.RowIndex != -1)
                    {
                        this.dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }
        }

        private void dgv_TMPreMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv_TMPreMess.Rows.Count != 0)
            {
                // 23 is the row template height and the extra row covers the 24-pixel header, so a
                // click below the last row selects the first cell; for example with 3 rows the
                // threshold is Y > 92.
                if (e.Y > (dgv_TMPreMess.RowCount + 1) * 23)
                {
                    this.dgv_TMPreMess.Rows[0].Cells[0].Selected = true; 
                }
            }
        }
        #endregion

        #region 快捷文本参数设置
        /// <summary>
        /// 添加快捷文本
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            //显示超过一页则滚动条自动滚动到最后一行，且新添加行为选定状态
            if (dgv_TMPreMess.Rows.Count < 60)
            {
                // Adding is refused at 60 rows, the same cap used when syncing and loading.
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                dgv_TMPreMess.FirstDisplayedScrollingRowIndex = dgv_TMPreMess.RowCount - 1;//添加新行后滚动条移动到最后一行
                // After AddNewRowByDefault the count equals the row count, so this points at the
                // new last row; for example 5 rows become 6 and Rows[5] is selected.
                LeftClickIndex = xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum;
                dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;//添加新行后该行选中                
            }
            else
            {
                if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Quick text has been added to the upper limit (60)!");
                }
                else
                {
                    MessageBox.Show("快捷文本添加已到上限(60)!");
                    
                }
            }
            //添加一行以上操作使能
            if (xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum > 0)
            {
                // The delete buttons are only enabled here once at least one entry exists.
                this.btn_Del.Enabled = true;
                this.btn_DelAll.Enabled = true;
            }


        }

        /// <summary>
        /// 删除快捷文本
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {

            // LeftClickIndex must be at least 1 whenever rows exist, since it is turned into a
            // 0-based index here; it becomes 0 only when the grid is empty, where DeleteRow does
            // nothing.
            ClearAllRowsHightLight();//清除矩阵阴影
            DeleteRow(LeftClickIndex - 1);
            //如果删除的是最后一行，则选中新的最后一行
            if (LeftClickIndex > xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum)
            {
                LeftClickIndex = xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum;
            }
            //如果删除后还有数据，则选中该行
            if (LeftClickIndex > 0)
            {

                dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            //删到没一行后操作失效
            if (xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum == 0)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// 删除全部快捷文本
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();//清除矩阵阴影
            // Only a Yes answer clears the rows and resets LeftClickIndex to 0; on No nothing
            // changes and the check below leaves the buttons as they were.
            DialogResult result;
            if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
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
            //删除所有行后操作失效
            if (xmlTMDPreMess.D_TM_DMR_PreSmGroup_Structs.PreSmNum == 0)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// 快捷文本数值合法检查
        /// </summary>
        private void dgv_TMPreMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Validation and the sync run only when GridEdit reports the grid was editing;
            // otherwise leaving a cell changes nothing.
            bool flag = GridEdit.WasEditing(this.dgv_TMPreMess);

            if (flag)
            {
                string strName;
                byte[] bName = new byte[100];

                //新增行不处理
                if (this.dgv_TMPreMess.Rows[e.RowIndex].IsNewRow) return;

                this.dgv_TMPreMess.Rows[e.RowIndex].ErrorText = "";
                // Copies the editor's text into the cell value so that the checks and the sync
                // work on what was typed.
                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    // Only the text column is checked; column 0 is read-only.
                    case 1:
                        if (this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
                            {
                                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            strName = this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            // The limit is in bytes of the system default encoding, while the
                            // column's MaxInputLength limits characters to 60; for example 40
                            // two-byte characters are 80 bytes, so a message is shown and the
                            // value is cut to its first 60 bytes.
                            bName = System.Text.Encoding.Default.GetBytes(strName);

                            //检查 数值与合法性
                            if (bName.Length > 60)
                            {

                                if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text length cannot exceed 60 bytes!");
                                }
                                else
                                {
                                    MessageBox.Show("快捷文本长度不能超过60个字节!");                                    
                                }
                                
                                this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(bName, 0, 60);

                            }
                            else if(bName.Length <=0)
                            {
                                if (xmlTMDPreMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text cannot be emptied!");                               
                                    this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", e.RowIndex + 1);

                                }
                                else
                                {
                                    MessageBox.Show("快捷文本不能为空!");
                                    this.dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", e.RowIndex + 1);
                                }
                            }
                        }
                        break;
                    default:

                        break;
                }
                // RefreshEdit pushes any corrected value back into the open editor before the
                // whole grid is synced to the data object.
                this.dgv_TMPreMess.RefreshEdit();
                UpdateToxmlTMPreMess();
            }
        }

        #endregion

    }
}
