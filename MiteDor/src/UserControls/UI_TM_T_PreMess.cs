/*
 * Shows the quick text list of an XmlDal configuration object in a two-column grid (sequence
 * number and text) and writes every change back into that object. Rows come in through
 * InitTMPreMessPara, which reads at most 60 entries. The add, delete and delete-all buttons and
 * finished cell edits change the grid, then call UpdateToxmlTMPreMess, which rebuilds the entry
 * list and PreSmNum from the grid rows. LeftClickIndex, a 1-based row number shared by the mouse
 * handlers and the buttons, decides which row is selected after each change, and texts and
 * messages follow e_LangType.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    /// <summary>
    /// 快捷文本参数设置类
    /// </summary>
    public partial class UI_TM_T_PreMess : UserControl
    {
        /// <summary>
        /// Configuration object read by InitTMPreMessPara and rewritten by UpdateToxmlTMPreMess;
        /// SetTMPreMessPara replaces it and reloads the grid.
        /// </summary>
        private XmlDal xmlTMTPreMess = new XmlDal();//用来存储本控件需要的配置信息
        /// <summary>
        /// Toggled by the mouse handlers below: a mouse-down sets it, CellMouseMove clears it while
        /// painting the row LightSkyBlue, and CellMouseLeave sets it again while painting the row
        /// White.
        /// </summary>
        private bool RightClickFlg = false;//右键按下
        /// <summary>
        /// Zero-based grid row of the last right-click; DeleteRow and DeleteAllRow reset it to 0.
        /// </summary>
        private int RightClickIndex = 0;//右键点击的行号
        /// <summary>
        /// One-based number of the selected row, where 0 means no row has been picked; e.g. a left
        /// click on grid row index 2 stores 3.
        /// </summary>
        private int LeftClickIndex = 0;//左键点击的行号
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public UI_TM_T_PreMess()
        {
            // This constructor only builds the layout; it loads no rows and sets no language
            // texts.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="xmlDal">配置信息类对象</param>
        public UI_TM_T_PreMess(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit so that CellLeave can later ask it, through
            // WasEditing, whether an edit was in progress.
            GridEdit.Track(dgv_TMPreMess);
            // Must be assigned before InitTMPreMessPara and InterLanguageSet, since both read this
            // object.
            xmlTMTPreMess = xmlDal;//读取配置信息
            dgv_TMPreMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//单元格和标题显示在中间位置
            dgv_TMPreMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//设置标题大小不可调整
            dgv_TMPreMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//设置第一行大小不可调整
            InitTMPreMessPara();
            InterLanguageSet();
        }

        /// <summary>
        /// 设置信息配置
        /// </summary>
        /// <param name="xmlDal">配置信息类对象</param>
        public void SetTMPreMessPara(XmlDal xmlDal)
        {
            xmlTMTPreMess = xmlDal;//读取配置信息
            // Rebuilds the grid from the new object; a LeftClickIndex left over from earlier use
            // is kept if it still fits the new row count.
            InitTMPreMessPara();
        }

        /// <summary>
        /// 刷新控件
        /// </summary>
        public void RefreshControl()
        {
            //是否值更新过
            if (dgv_TMPreMess.IsCurrentCellInEditMode)
            {
                //是，则设置CurrentCell属性为null
                dgv_TMPreMess.CurrentCell = null;
            }
        }

        /// <summary>
        /// 将DataGridView中指定行的预定义短信数据通过传地址
        /// 赋予d_tm_pdt_presm_struct参数变量
        /// </summary>
        /// <param name="pos">指定的行号</param>
        /// <param name="d_tm_pdt_presm_struct">预定义短信数据存储地址</param>
        private void SetPreMessStruct(int pos, ref XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct d_tm_pdt_presm_struct)
        {
            // Copies one grid row into the entry; the ref parameter lets the caller's variable
            // receive the fields set here.
            int tmpIndex = 0;
            string tmpNum;
            byte[] tmpData = new byte[100];
            tmpIndex = 1;
            // EditedFormattedValue is read rather than Value, so text still being typed in the
            // cell is included.
            d_tm_pdt_presm_struct.Data = Convert.ToString(dgv_TMPreMess.Rows[pos].Cells[tmpIndex].EditedFormattedValue);//快捷文本内容
            tmpNum = dgv_TMPreMess.Rows[pos].Cells[tmpIndex++].EditedFormattedValue.ToString();
            // DataLen is a byte count under Encoding.Default, so it can be larger than the
            // character count when the text has characters that take more than one byte.
            tmpData = System.Text.Encoding.Default.GetBytes(tmpNum);
            // Convert.ToByte throws OverflowException if the byte count is over 255.
            d_tm_pdt_presm_struct.DataLen = Convert.ToByte(tmpData.Length);//快捷文本长度
        }
        /// <summary>
        /// DataGridView中更新的预定义短信数据写入到XmlDal类对象
        /// </summary>
        private void UpdateToxmlTMPreMess()
        {
            int i;
            int TmpLevel = dgv_TMPreMess.Rows.Count;           
            // The whole list is rebuilt from the grid on every call, so the grid order becomes the
            // stored order; an empty grid leaves an empty list with PreSmNum 0.
            xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs.Clear();
            xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum = 0;     
            for (i = 0; i < TmpLevel; i++)
            {
                // Keeps the same 60-entry limit as btn_Add_Click and InitTMPreMessPara.
                if (i >= 60 )
                {//预定义短信最多设置60数据
                    break;
                }
                XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct d_tm_pdt_presm_struct = new XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct();
                SetPreMessStruct(i, ref d_tm_pdt_presm_struct);
                xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs.Add(d_tm_pdt_presm_struct);
                // PreSmNum follows the number of entries added so far; e.g. 3 grid rows end with
                // PreSmNum 3.
                xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum = Convert.ToByte(i + 1);
            }
        }
        /// <summary>
        /// 将从配置信息读取到的预定义短信添加到DataGridView
        /// </summary>
        /// <param name="tmpNum">需要显示的行数</param>
        /// <param name="d_tm_pdt_presm_struct">配置文件的预定义短信参数</param>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct d_tm_pdt_presm_struct)
        {
            int tmpIndex = 0;
            // Rows are added one after another from index 0, so the new row is at tmpNum as long
            // as the grid was empty before the first call.
            dgv_TMPreMess.Rows.Add();
            dgv_TMPreMess.Rows[tmpNum].Cells[tmpIndex++].Value = string.Format("{0}", tmpNum + 1);//序号
            dgv_TMPreMess.Rows[tmpNum].Cells[tmpIndex++].Value = d_tm_pdt_presm_struct.Data;//快捷文本内容
        }

        /// <summary>
        /// 将按钮新增的预定义短信添加到DataGridView
        /// </summary>
        private void AddNewRowByDefault()
        {
            int tmpIndex = 0;
            dgv_TMPreMess.Rows.Add();
            // Index of the row just added; the sequence number shown is one more, e.g. the fourth
            // row gets index 3 and number 4.
            int tmpNum = dgv_TMPreMess.Rows.Count - 1;
            dgv_TMPreMess.Rows[tmpNum].Cells[tmpIndex++].Value = string.Format("{0}", tmpNum + 1);//序号
            if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                // Rows.Count already includes the new row, so the default text matches its
                // sequence number, e.g. "Quick Text4".
                dgv_TMPreMess.Rows[tmpNum].Cells[tmpIndex++].Value = string.Format("Quick Text{0}", dgv_TMPreMess.Rows.Count);//快捷文本
            }
            else
            {
                dgv_TMPreMess.Rows[tmpNum].Cells[tmpIndex++].Value = string.Format("快捷文本{0}", dgv_TMPreMess.Rows.Count);//快捷文本
            }
            // Adding from the button counts as a change, so the new row goes into the
            // configuration at once.
            UpdateToxmlTMPreMess();
        }
        /// <summary>
        /// 删除DataGridView指定行
        /// </summary>
        /// <param name="tmpNum">指定行</param>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_TMPreMess.Rows.Count != 0)
            {
                // tmpNum is a zero-based row index and must name an existing row.
                dgv_TMPreMess.Rows.RemoveAt(tmpNum);
                // Only rows after the removed one need renumbering; e.g. removing index 1 of 4
                // rows gives the old rows 2 and 3 the numbers 2 and 3.
                for (int i = tmpNum; i < dgv_TMPreMess.Rows.Count; i++)
                {
                    dgv_TMPreMess.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                UpdateToxmlTMPreMess();
                RightClickIndex = 0;
            }
            // After a delete the first cell is selected whenever rows remain; btn_Del_Click may
            // then move the selection again.
            if (dgv_TMPreMess.Rows.Count != 0)
                dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
        }
        /// <summary>
        /// 删除DataGridView所有行
        /// </summary>
        private void DeleteAllRow()
        {
            // Clearing the grid and then calling UpdateToxmlTMPreMess empties the stored list and
            // sets PreSmNum to 0.
            dgv_TMPreMess.Rows.Clear();
            UpdateToxmlTMPreMess();
            RightClickIndex = 0;
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitTMPreMessPara()
        {
            int CNT = 0;
            // Clearing first lets AddNewRowByXmlDal place entry i at row i.
            dgv_TMPreMess.Rows.Clear();//将DataGridView参数清空
            // Reads entries in stored order up to PreSmNum, stopping after 60 rows.
            for (int i = 0; i < xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct D_TM_PDT_PreSm_Struct=new XmlDal.D_TM_PDT_PreSmGroup_Struct.D_TM_PDT_PreSm_Struct();
                D_TM_PDT_PreSm_Struct=xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.D_TM_PDT_PreSm_Structs[i];
                AddNewRowByXmlDal(CNT, D_TM_PDT_PreSm_Struct);
                CNT++;
                if (CNT >= 60)
                {//预定义短信最多设置60数据
                    break;
                }
            }
            // Writes the count back when the cap cut the list short; e.g. PreSmNum 75 becomes 60.
            if(CNT!=xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum)
                xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum =Convert.ToByte(CNT);

            // With no row picked yet, the last row is chosen.
            if(LeftClickIndex==0)
                LeftClickIndex = dgv_TMPreMess.RowCount;
            // A remembered row beyond the current row count falls back to the first row; e.g.
            // LeftClickIndex 7 with 5 rows becomes 1.
            if (LeftClickIndex > 0 && dgv_TMPreMess.RowCount > 0)
            {
                if (LeftClickIndex <= dgv_TMPreMess.RowCount)
                {
                    dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    dgv_TMPreMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        /// <summary>
        /// 清除行高亮显示
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            // Sets every row back to White so that only the row chosen after an add or delete
            // stands out.
            for (int i = 0; i < dgv_TMPreMess.Rows.Count; i++)
            {
                dgv_TMPreMess.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
        }

        #region 实现中英文切换
        /// <summary>
        /// Sets the UI culture of the current thread, which also affects other resource lookups on
        /// that thread; any language other than English falls back to Chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            // Runs after the culture is set, because ResourceManager.GetString picks its resources
            // by the thread's current UI culture.
            UpDataFormUILanguage();
        }
        /// <summary>
        /// 设置控件中英文切换
        /// 注：需要写控件中文和英文翻译
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Looks up the resources stored for this control type; each key must exist for each
            // language or GetString returns null.
            System.Resources.ResourceManager resManager = new System.Resources.ResourceManager(typeof(UI_TM_T_PreMess));
            btn_Add.Text = resManager.GetString("btn_Add");
            btn_Del.Text = resManager.GetString("btn_Del");
            btn_DelAll.Text = resManager.GetString("btn_DelAll");
            dgv_TMPreMess.Columns[0].HeaderText = resManager.GetString("clm_Index.HeaderText");
            dgv_TMPreMess.Columns[1].HeaderText = resManager.GetString("clm_PreMess.HeaderText");
            gbx_TM_T_PreMess.Text = resManager.GetString("gbx_TM_T_PreMess");
        }
        #endregion

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Clicking the background label takes focus away from the grid, which ends any cell
            // edit and lets CellLeave write the text.
            lbl_BackGround.Focus();
        }

        private void dgv_TMPreMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                // Row index -1 is the column header row, which is never painted.
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        private void dgv_TMPreMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the flag is clear and sets it again; the row that is left ends up
            // painted White.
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

        private void dgv_TMPreMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both buttons paint the clicked row and set the flag; only the right button stores
            // RightClickIndex and only the left one moves LeftClickIndex.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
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
                        dgv_TMPreMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }
        }

        private void dgv_TMPreMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_TMPreMess.Rows.Count != 0)
            {
            	int TmpLocationY = e.Y;
            	// Treats the header as one 23-pixel row, the row template height; e.g. 3 rows give
            	// a limit of 92 pixels, and clicks below it select the first cell.
            	if(TmpLocationY > (dgv_TMPreMess.RowCount+1)*23)
            	{
			        dgv_TMPreMess.Rows[0].Cells[0].Selected = true;    
            	}
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Same 60-row limit as UpdateToxmlTMPreMess, so no added row would be left out of the
            // stored list.
            if (dgv_TMPreMess.Rows.Count >= 60)
            {
                if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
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
                // Scrolls so that the new last row is visible.
                dgv_TMPreMess.FirstDisplayedScrollingRowIndex = dgv_TMPreMess.RowCount - 1;
                // After the add, PreSmNum equals the row count, so LeftClickIndex points at the
                // new row.
                LeftClickIndex = xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum;
                dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
        	// Re-enables the delete buttons once the list has at least one entry.
        	if (xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // LeftClickIndex is one-based, so subtracting 1 gives the grid row to remove.
            DeleteRow(LeftClickIndex - 1);
            // Keeps the selection inside the shorter list; e.g. deleting row 5 of 5 leaves
            // PreSmNum 4, so row 4 is selected.
            if (LeftClickIndex > xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum)
                LeftClickIndex = xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum;
            if (LeftClickIndex > 0)
                dgv_TMPreMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            // With no entries left, both delete buttons are disabled until btn_Add_Click enables
            // them again.
            if (xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult result;
            if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all the quick text?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部快捷文本吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            // Choosing No keeps every row; the button check below still runs.
            if (result == DialogResult.Yes)
            {
                DeleteAllRow();
                // Resets the selection so that the next InitTMPreMessPara picks the last row.
                LeftClickIndex = 0;
            }
            if (xmlTMTPreMess.D_TM_PDT_PreSmGroup_Structs.PreSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void dgv_TMPreMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only an edit that was in progress is checked and saved; leaving a cell without
            // editing changes nothing.
            bool IsEditOver = GridEdit.WasEditing(dgv_TMPreMess);
            if(IsEditOver)
            {
                string tmpString;
                byte[] tmpData = new byte[100];
                if (dgv_TMPreMess.Rows[e.RowIndex].IsNewRow) { return; }
                dgv_TMPreMess.Rows[e.RowIndex].ErrorText = "";
                // Copies the typed text into Value so that the checks below and
                // UpdateToxmlTMPreMess both see the final text.
                dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    #region (case 1)快捷文本数据检查
                    // Only the text column is checked; the sequence column is read-only.
                    case 1:
                    
                        // A missing value is replaced by the default text for that row, e.g.
                        // "Quick Text3" for row index 2.
                        if (dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            tmpString = dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            tmpData = System.Text.Encoding.Default.GetBytes(tmpString);
                            // The limit counts bytes under Encoding.Default, not characters; e.g.
                            // text that encodes to 70 bytes is cut back to its first 60 bytes.
                            if (tmpData.Length > 60)
                            {
                                if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text length cannot exceed 60 bytes!");
                                }
                                else
                                {
                                    MessageBox.Show("快捷文本长度不能超过60个字节!");
                                }
                                dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(tmpData, 0, 60);
                            }
                            else if (tmpData.Length <= 0)
                            {
                                if (xmlTMTPreMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Fast text cannot be emptied!");
                                    dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Quick Text{0}", e.RowIndex + 1);
                                }
                                else
                                {
                                    MessageBox.Show("快捷文本不能为空!");
                                    dgv_TMPreMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("快捷文本{0}", e.RowIndex + 1);
                                }
                            }
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
                // Makes the open editor show the corrected Value before the grid is copied into
                // the configuration.
                dgv_TMPreMess.RefreshEdit();

                UpdateToxmlTMPreMess();//将更新的属性数据更新至配置信息对象
            }
        }
    }
}
