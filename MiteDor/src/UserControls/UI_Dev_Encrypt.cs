/*
 * Edits three key lists held in an XmlDal object, one for each entry of the type combo box,
 * through a grid with index, name and hex key columns. EncryptType picks the list that every
 * helper reads or writes. InitDevEncrypt fills the grid from that list. After each add, delete or
 * checked cell edit, UpdateToxmlDevEncrypt clears the list and rebuilds it from the grid rows, so
 * the stored list and its ListNum follow the grid. Names and keys are checked when a cell is left,
 * and LeftClickIndex keeps the selected row across reloads and deletions.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    /// <summary>
    /// 加密密钥列表设置 - 用户控件（普通加密、ARC4加密、AES加密）
    /// </summary>
    public partial class UI_Dev_Encrypt : UserControl
    {
        /// <summary>
        /// Replaced by the XmlDal passed to the second constructor, so the grid edits that caller's
        /// data.
        /// </summary>
        XmlDal xmlDevEncrypt = new XmlDal();

        /// <summary>
        /// Hover highlight toggle: CellMouseLeave sets it and whitens the row left, and the next
        /// CellMouseMove clears it and paints the row under the pointer.
        /// </summary>
        bool RightClickFlg = false;
        int RightClickIndex = 0;
        /// <summary>
        /// One-based row number of the last left-clicked row; 0 means no row is chosen, and
        /// InitDevEncrypt then falls back to the last row.
        /// </summary>
        int LeftClickIndex = 0;

        /// <summary>
        /// Holds the editing text box last shown for the key column.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// 当前显示的密钥列表：0 普通加密，1 ARC4加密，2 AES加密
        /// </summary>
        int EncryptType = 0;

        /// <summary>
        /// 密钥的十六进制字符数（普通、ARC4、AES）
        /// </summary>
        private int[] KeyHexLen = new int[] { 10, XmlDal.DEV_EP_ENCRYPT_ARC4_SIZE, XmlDal.DEV_EP_ENCRYPT_AES_SIZE };
        /// <summary>
        /// Indexed by EncryptType like KeyHexLen; AddNewRowByDefault writes the matching entry into
        /// a new row's key cell.
        /// </summary>
        private string[] KeyDefault = new string[] { "55AA55AA55", "0000000001", "0000000000000000000000000000000000000000000000000000000000000001" };

        public UI_Dev_Encrypt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup order matters: the language is set before the combo index, and the combo index
        /// before the grid is loaded. Since EncryptType is already 0, setting SelectedIndex to 0
        /// does not pass the change handler's check, so InitDevEncrypt is called directly.
        /// </summary>
        public UI_Dev_Encrypt(XmlDal xmlDal)
        {
            InitializeComponent();
            // GridEdit.Track is set up for this grid here; CellLeave later asks
            // GridEdit.WasEditing whether to process the cell.
            GridEdit.Track(dgv_DevEncrypt);
            xmlDevEncrypt = xmlDal;
            dgv_DevEncrypt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_DevEncrypt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_DevEncrypt.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //设置控件显示语言
            InterLanguageSet();
            cbx_EncryptType.SelectedIndex = 0;
            InitDevEncrypt();
        }

        /// <summary>
        /// Ends any edit in progress by clearing the current cell, which makes the grid leave that
        /// cell.
        /// </summary>
        public void RefreshControl()
        {
            if (dgv_DevEncrypt.IsCurrentCellInEditMode)
            {
                dgv_DevEncrypt.CurrentCell = null;
            }
        }

        /// <summary>
        /// EncryptType 0 and 1 pick the plain and ARC4 groups; any other value falls through to the
        /// AES group.
        /// </summary>
        private int GetListNum()
        {
            if (EncryptType == 0)
            {
                return xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum;
            }
            else if (EncryptType == 1)
            {
                return xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum;
            }
            return xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum;
        }

        /// <summary>
        /// 读取列表中第pos项的名称和密钥
        /// </summary>
        private void GetEncryptItem(int pos, out string name, out string key)
        {
            // pos indexes the selected list directly, so the caller must keep it below that list's
            // count.
            if (EncryptType == 0)
            {
                name = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[pos].Name;
                key = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[pos].EncryptNote;
            }
            else if (EncryptType == 1)
            {
                name = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[pos].Name;
                key = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[pos].EncryptNote;
            }
            else
            {
                name = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs[pos].Name;
                key = xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs[pos].EncryptNote;
            }
        }

        /// <summary>
        /// 按表格内容重建当前密钥列表，ARC4/AES的角标按行号从1开始
        /// </summary>
        private void UpdateToxmlDevEncrypt()
        {
            // Reads EditedFormattedValue, so text still being typed in a cell is stored too. Rows
            // past DEV_EP_LIST_LEN are dropped.
            int RowNum = dgv_DevEncrypt.Rows.Count;
            XmlDal.D_Dev_Expand_Struct expand = xmlDevEncrypt.D_Dev_Expand_Structs;

            if (EncryptType == 0)
            {
                expand.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Clear();
            }
            else if (EncryptType == 1)
            {
                expand.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Clear();
            }
            else
            {
                expand.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Clear();
            }

            // Example: five grid rows give IDs 1 to 5 in the ARC4 or AES list and ListNum 5; the
            // plain list stores entries without an ID.
            for (int i = 0; i < RowNum && i < XmlDal.DEV_EP_LIST_LEN; i++)
            {
                string name = Convert.ToString(dgv_DevEncrypt.Rows[i].Cells[1].EditedFormattedValue);
                string key = Convert.ToString(dgv_DevEncrypt.Rows[i].Cells[2].EditedFormattedValue);
                if (EncryptType == 0)
                {
                    XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct tmpEncrypt = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct();
                    tmpEncrypt.Name = name;
                    tmpEncrypt.EncryptNote = key;
                    expand.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Add(tmpEncrypt);
                }
                else
                {
                    XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct tmpEncryptEx = new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct();
                    tmpEncryptEx.ID = Convert.ToByte(i + 1);
                    tmpEncryptEx.Name = name;
                    tmpEncryptEx.EncryptNote = key;
                    if (EncryptType == 1)
                    {
                        expand.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Add(tmpEncryptEx);
                    }
                    else
                    {
                        expand.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Add(tmpEncryptEx);
                    }
                }
            }

            // ListNum matches the number of entries just added, because the loop above uses the
            // same bound.
            byte num = Convert.ToByte(Math.Min(RowNum, XmlDal.DEV_EP_LIST_LEN));
            if (EncryptType == 0)
            {
                expand.D_Dev_EP_EncryptGroup.ListNum = num;
            }
            else if (EncryptType == 1)
            {
                expand.D_Dev_EP_EncryptGroup_ARC4.ListNum = num;
            }
            else
            {
                expand.D_Dev_EP_EncryptGroup_AES.ListNum = num;
            }
        }

        /// <summary>
        /// The new row is numbered Rows.Count, gets a name from its position and the default key of
        /// the current type, and the store is rebuilt at once.
        /// </summary>
        private void AddNewRowByDefault()
        {
            dgv_DevEncrypt.Rows.Add();
            int RowNum = dgv_DevEncrypt.Rows.Count - 1;

            dgv_DevEncrypt.Rows[RowNum].Cells[0].Value = string.Format("{0}", RowNum + 1);
            dgv_DevEncrypt.Rows[RowNum].Cells[1].Value = DefaultName(RowNum);
            dgv_DevEncrypt.Rows[RowNum].Cells[2].Value = KeyDefault[EncryptType];

            UpdateToxmlDevEncrypt();
        }

        /// <summary>
        /// Position-based: row index 2 gives "Key 3" in English or "密钥 3" otherwise.
        /// </summary>
        private string DefaultName(int row)
        {
            if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
            {
                return string.Format("Key {0}", row + 1);
            }
            return string.Format("密钥 {0}", row + 1);
        }

        /// <summary>
        /// tmpNum is a zero-based row index; out-of-range values, such as -1 when no row is chosen,
        /// change nothing but still move the selection to the first row.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_DevEncrypt.Rows.Count != 0 && tmpNum >= 0 && tmpNum < dgv_DevEncrypt.Rows.Count)
            {
                dgv_DevEncrypt.Rows.RemoveAt(tmpNum);
                // Only rows after the removed one are renumbered: deleting index 1 of four rows
                // turns the labels "3" and "4" into "2" and "3".
                for (int i = tmpNum; i < dgv_DevEncrypt.Rows.Count; i++)
                {
                    dgv_DevEncrypt.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlDevEncrypt();
                RightClickIndex = 0;
            }

            if (dgv_DevEncrypt.Rows.Count != 0)
                dgv_DevEncrypt.Rows[0].Cells[0].Selected = true;
        }

        private void DeleteAllRow()
        {
            dgv_DevEncrypt.Rows.Clear();
            UpdateToxmlDevEncrypt();
            RightClickIndex = 0;
        }

        /// <summary>
        /// 初始化控件界面数据
        /// </summary>
        public void InitDevEncrypt()
        {
            // rowNum counts the rows shown; it stops at the smaller of ListNum, the list's real
            // count and DEV_EP_LIST_LEN.
            int rowNum = 0;
            string name, key;

            dgv_DevEncrypt.Rows.Clear();
            // The key column's input limit follows the type, so it also changes each time the list
            // type is switched.
            clm_EncryptKey.MaxInputLength = KeyHexLen[EncryptType];

            int listCount = (EncryptType == 0) ? xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Count
                : (EncryptType == 1) ? xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs.Count
                : xmlDevEncrypt.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Count;

            for (int i = 0; i < GetListNum() && i < listCount; i++)
            {
                GetEncryptItem(i, out name, out key);
                dgv_DevEncrypt.Rows.Add();
                dgv_DevEncrypt.Rows[rowNum].Cells[0].Value = string.Format("{0}", rowNum + 1);
                dgv_DevEncrypt.Rows[rowNum].Cells[1].Value = name;
                dgv_DevEncrypt.Rows[rowNum].Cells[2].Value = key;
                rowNum++;

                if (rowNum >= XmlDal.DEV_EP_LIST_LEN)
                {
                    break;
                }
            }
            // If ListNum disagrees with the rows shown, the store is rewritten from the grid:
            // ListNum 3 with only two entries ends with ListNum 2.
            if (rowNum != GetListNum())
            {
                UpdateToxmlDevEncrypt();
            }

            btn_Del.Enabled = (rowNum > 0);
            btn_DelAll.Enabled = (rowNum > 0);

            // A stale choice is pulled back to the last row: LeftClickIndex 5 with three rows
            // becomes 3, and an empty grid gives 0 and no selection.
            if (LeftClickIndex == 0 || LeftClickIndex > dgv_DevEncrypt.RowCount)
            {
                LeftClickIndex = dgv_DevEncrypt.RowCount;
            }
            if (LeftClickIndex > 0)
            {
                dgv_DevEncrypt.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
        }

        /// <summary>
        /// Clears the highlight painted by the mouse handlers before an add or delete changes the
        /// rows.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_DevEncrypt.Rows.Count; i++)
            {
                dgv_DevEncrypt.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Runs on the key column's editing text box; the column check is kept because the handler
        /// stays attached to that text box.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 密钥列只允许输入十六进制字符
            if (dgv_DevEncrypt.CurrentCellAddress.X == 2)
            {
                // Any non-hex key press is swallowed, and the next check lets backspace (character
                // 8) through again so the user can still erase.
                if (!Uri.IsHexDigit(e.KeyChar))
                    e.Handled = true;

                if (e.KeyChar == 8)
                    e.Handled = false;
            }
        }

        /// <summary>
        /// 界面语言类型设置
        /// </summary>
        private void InterLanguageSet()
        {
            // Sets the UI culture of the whole current thread; any language value other than
            // English falls back to Chinese.
            if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        /// <summary>
        /// Must run after InterLanguageSet, because ResourceManager picks strings by the current
        /// thread's UI culture.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager resources = new ResourceManager(typeof(UI_Dev_Encrypt));

            gbx_Dev_Encrypt.Text = resources.GetString("gbx_Dev_Encrypt");
            lbl_EncryptType.Text = resources.GetString("lbl_EncryptType");
            // Replaces the combo entries in place, keeping their order 0, 1, 2, which is also the
            // order EncryptType uses.
            cbx_EncryptType.Items[0] = resources.GetString("cbx_EncryptType.Items");
            cbx_EncryptType.Items[1] = resources.GetString("cbx_EncryptType.Items1");
            cbx_EncryptType.Items[2] = resources.GetString("cbx_EncryptType.Items2");
            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");
            dgv_DevEncrypt.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_DevEncrypt.Columns[1].HeaderText = resources.GetString("clm_EncryptName.HeaderText");
            dgv_DevEncrypt.Columns[2].HeaderText = resources.GetString("clm_EncryptKey.HeaderText");
        }

        private void lbl_Background_Click(object sender, EventArgs e)
        {
            // Moving focus to the background label takes it away from the grid.
            lbl_Background.Focus();
        }

        private void cbx_EncryptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips a repeated or cleared selection. RefreshControl runs before EncryptType
            // changes, so any handling of the cell being left still targets the old list.
            if (cbx_EncryptType.SelectedIndex >= 0 && EncryptType != cbx_EncryptType.SelectedIndex)
            {
                RefreshControl();
                EncryptType = cbx_EncryptType.SelectedIndex;
                // Resetting to 0 makes InitDevEncrypt select the last row of the new list.
                LeftClickIndex = 0;
                InitDevEncrypt();
            }
        }

        private void dgv_DevEncrypt_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    dgv_DevEncrypt.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
        }

        private void dgv_DevEncrypt_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!RightClickFlg)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    dgv_DevEncrypt.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Any button highlights the row. A right click records RightClickIndex as zero-based,
        /// while a left click stores a one-based LeftClickIndex for the delete button.
        /// </summary>
        private void dgv_DevEncrypt_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dgv_DevEncrypt.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                RightClickFlg = true;
                if (e.Button == MouseButtons.Right)
                {
                    RightClickIndex = e.RowIndex;
                }
                else if (e.Button == MouseButtons.Left)
                {
                    LeftClickIndex = e.RowIndex + 1;
                }
            }
        }

        private void dgv_DevEncrypt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_DevEncrypt.CurrentCellAddress.X == 2)
            {
                // The editing control is reused across cells, so the handler is removed before it
                // is added to keep a single subscription.
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress -= new KeyPressEventHandler(Cells_KeyPress);
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        private void dgv_DevEncrypt_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_DevEncrypt.Rows.Count != 0)
            {
                // The grid's rows are taken as 23 pixels high, with one more row added for the
                // header; a click below that, such as Y above 92 with three rows, selects the
                // first row.
                if (e.Y > (dgv_DevEncrypt.RowCount + 1) * 23)
                    dgv_DevEncrypt.Rows[0].Cells[0].Selected = true;
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // At DEV_EP_LIST_LEN rows no row is added and only a message is shown.
            if (dgv_DevEncrypt.Rows.Count >= XmlDal.DEV_EP_LIST_LEN)
            {
                if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Key has been added to the upper limit (16)!");
                }
                else
                {
                    MessageBox.Show("密钥添加已到上限(16)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                dgv_DevEncrypt.FirstDisplayedScrollingRowIndex = dgv_DevEncrypt.RowCount - 1;
                // After the add, ListNum equals the new row count, so this points at the row just
                // appended.
                LeftClickIndex = GetListNum();
                dgv_DevEncrypt.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (GetListNum() > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // Deletes the left-clicked row; with LeftClickIndex 0 the index is -1 and DeleteRow
            // ignores it.
            DeleteRow(LeftClickIndex - 1);
            // Example: three rows with LeftClickIndex 3 delete index 2, leaving ListNum 2, so the
            // index is clamped to 2 and that row is selected.
            if (LeftClickIndex > GetListNum())
            {
                LeftClickIndex = GetListNum();
            }
            if (LeftClickIndex > 0)
                dgv_DevEncrypt.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            if (GetListNum() == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult dr;
            if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all keys?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部密钥吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // The grid and the stored list are emptied only after a Yes answer; the button state
            // below is checked either way.
            if (dr == DialogResult.Yes)
            {
                DeleteAllRow();
                LeftClickIndex = 0;
            }

            if (GetListNum() == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void dgv_DevEncrypt_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only cells that GridEdit.WasEditing reports are checked and saved; other leaves do
            // nothing.
            bool valChanged = GridEdit.WasEditing(dgv_DevEncrypt);
            if (valChanged)
            {
                if (dgv_DevEncrypt.Rows[e.RowIndex].IsNewRow) return;
                dgv_DevEncrypt.Rows[e.RowIndex].ErrorText = "";

                // The typed text is copied into Value first, and the checks below may then
                // overwrite it.
                dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    case 1:
                        {
                            // 名称：按默认代码页不超过16个字节，不能为空
                            Byte[] buffer;
                            // Names are measured in bytes of Encoding.Default, so a character that
                            // takes several bytes in that code page counts several times against
                            // DEV_EP_ENCRYPT_SIZE.
                            if (dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DefaultName(e.RowIndex);
                            }
                            else
                            {
                                buffer = Encoding.Default.GetBytes(dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString());
                                if (buffer.Length > XmlDal.DEV_EP_ENCRYPT_SIZE)
                                {
                                    if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Key name length cannot exceed 16 bytes!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("密钥名称长度不能超过16个字节!");
                                    }
                                    // A name that is too long is cut to its first
                                    // DEV_EP_ENCRYPT_SIZE bytes and decoded back, rather than
                                    // being rejected.
                                    dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(buffer, 0, XmlDal.DEV_EP_ENCRYPT_SIZE);
                                }
                                else if (buffer.Length <= 0)
                                {
                                    if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Key name cannot be emptied!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("密钥名称不能为空!");
                                    }
                                    dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DefaultName(e.RowIndex);
                                }
                            }
                        }
                        break;
                    case 2:
                        {
                            // 密钥：固定长度的十六进制字符，不符合则恢复原值
                            string str = Convert.ToString(dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            // The key is accepted only when its length equals KeyHexLen for the
                            // current type and every character is hex: with type 0, "55aa55aa55"
                            // passes and "55AA" fails.
                            bool isHex = (str.Length == KeyHexLen[EncryptType]);
                            for (int i = 0; isHex && i < str.Length; i++)
                            {
                                isHex = Uri.IsHexDigit(str[i]);
                            }
                            if (!isHex)
                            {
                                if (xmlDevEncrypt.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show(string.Format("The key must be {0} hexadecimal characters!", KeyHexLen[EncryptType]));
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("密钥必须为{0}位十六进制字符!", KeyHexLen[EncryptType]));
                                }
                                string name, key;
                                // The stored list still holds this row's previous key, because the
                                // store is rebuilt only after this check, so a rejected key is put
                                // back to that value.
                                GetEncryptItem(e.RowIndex, out name, out key);
                                dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = key;
                            }
                            else
                            {
                                // Accepted keys are stored upper-case.
                                dgv_DevEncrypt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str.ToUpper();
                            }
                        }
                        break;
                }

                // Shows the corrected Value in the open editor before the stored list is rebuilt
                // from the grid.
                dgv_DevEncrypt.RefreshEdit();
                UpdateToxmlDevEncrypt();
            }
        }
    }
}
