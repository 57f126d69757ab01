/*
 * Edits six key bindings, a short press and an extended press for each of TK, SK1 and SK2, that
 * are stored in a shared XmlDal. InitDMKey picks one of two code tables by device base type and
 * resets any stored code not in that table to 0. It then fills all six drop-downs with localized
 * names looked up by those codes and selects the entry that matches each stored code. Each
 * SelectedIndexChanged handler maps the chosen position back through the same table and writes the
 * code into the XmlDal. InterLanguageSet sets the thread UI culture and reloads the label texts
 * from the control's resources.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    public partial class UI_DM_Key : UserControl
    {
        /// <summary>
        /// Builds only the designer controls, so ShortCutKey_Index stays unset and the drop-downs
        /// stay empty until SetDMKey or InitDMKey runs.
        /// </summary>
        public UI_DM_Key()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the drop-downs that InitDMKey fills, and
        /// InterLanguageSet runs last so its resource texts replace the designer's label texts.
        /// </summary>
        public UI_DM_Key(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMKey = xmlDal;

            InitDMKey();
        	
        	InterLanguageSet();
        }

        /// <summary>
        /// Holds the settings object that every handler reads and writes; the constructor taking an
        /// XmlDal and SetDMKey replace it, so edits go to the caller's object and not to this
        /// default.
        /// </summary>
        XmlDal xmlDMKey = new XmlDal();
        Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        Cmn_Common cmn_Common = new Cmn_Common();

        /// <summary>
        /// Maps a drop-down position to a key function code: position i shows the name at
        /// s_ShortCutKey_DM_*[ShortCutKey_Index[i]] and writes ShortCutKey_Index[i] back. All six
        /// drop-downs share this one table.
        /// </summary>
        private byte[] ShortCutKey_Index;
        /// <summary>
        /// Has 27 codes, with 33 the largest; it is used for every base type outside the N list in
        /// InitDMKey.
        /// </summary>
        private byte[] ShortCutKey_Index_550_D = new byte[] { 0, 2, 3, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 26, 27, 28, 29, 30, 31, 32, 33 };
        /// <summary>
        /// Has 22 codes; it lacks 3, 20, 21, 32 and 33 from the other table. Both tables start with
        /// code 0 at position 0.
        /// </summary>
        private byte[] ShortCutKey_Index_550_N = new byte[] { 0, 2, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 22, 23, 26, 27, 28, 29, 30, 31 };

        #region 公共函数
        /// <summary>
        /// 设置DMKey 指针
        /// </summary>
        /// <param name="xmlDal"></param>
        public void SetDMKey(XmlDal xmlDal)
        {
            // Swaps in a new settings object and rebuilds the drop-downs from it. InterLanguageSet
            // is not called here, so the label texts keep their earlier culture while the item
            // names follow the new object's e_LangType.
            xmlDMKey = xmlDal;
            InitDMKey();
        }

        /// <summary>
        /// Works in two passes over the chosen table. The first pass checks that each stored code
        /// appears in the table and resets it to 0 if it does not. The second pass selects the
        /// matching drop-down position for each code.
        /// </summary>
        public void InitDMKey()
        {
            bool isTKFind = false;
            bool isTKLFind = false;
            bool isSK1Find = false;
            bool isSK1LFind = false;
            bool isSK2Find = false;
            bool isSK2lFind = false;

            //初始化短按键
            if (xmlDMKey.D_Dev_MEI_Structs.BaseType == "X580N" ||
                xmlDMKey.D_Dev_MEI_Structs.BaseType == "X560N" ||
                xmlDMKey.D_Dev_MEI_Structs.BaseType == "X550N" ||
                xmlDMKey.D_Dev_MEI_Structs.BaseType == "X350N" ||
                xmlDMKey.D_Dev_MEI_Structs.BaseType == "X360N" ||
                xmlDMKey.D_Dev_MEI_Structs.BaseType == "X380N")
            {
                // Only these six exact base type strings select the shorter table.
                ShortCutKey_Index = ShortCutKey_Index_550_N;
            }
            else
            {
                // Any other base type, including an unrecognized one, gets the longer table.
                ShortCutKey_Index = ShortCutKey_Index_550_D;
            }
            // Each flag stops rechecking its code once a match is found; the six codes are checked
            // independently in the same loop.
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                #region TK
                if (false == isTKFind)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK == ShortCutKey_Index[i])
                    {
                        isTKFind = true;
                    }
                }
                if (false == isTKLFind)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK == ShortCutKey_Index[i])
                    {
                        isTKLFind = true;
                    }
                }
                #endregion
                #region SK1
                if (false == isSK1Find)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 == ShortCutKey_Index[i])
                    {
                        isSK1Find = true;
                    }
                }
                if (false == isSK1LFind)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 == ShortCutKey_Index[i])
                    {
                        isSK1LFind = true;
                    }
                }
                #endregion
                #region SK2
                if (false == isSK2Find)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 == ShortCutKey_Index[i])
                    {
                        isSK2Find = true;
                    }
                }
                if (false == isSK2lFind)
                {
                    if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 == ShortCutKey_Index[i])
                    {
                        isSK2lFind = true;
                    }
                }
                #endregion
            }

            // A code outside the table is reset to 0, which is position 0 in both tables. For
            // example, a stored ShortPress_TK of 3 on an X550N is not in the shorter table, so it
            // becomes 0.
            if (false == isTKFind)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK = 0;
            }
            if (false == isTKLFind)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK = 0;
            }
            if (false == isSK1Find)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 = 0;
            }
            if (false == isSK1LFind)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 = 0;
            }
            if (false == isSK2Find)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 = 0;
            }
            if (false == isSK2lFind)
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 = 0;
            }

            // Clearing first keeps repeated calls, such as from SetDMKey, from appending a second
            // copy of the names.
            cbx_TK_Short.Items.Clear();
            cbx_TK_Long.Items.Clear();
            cbx_SK1_Short.Items.Clear();
            cbx_SK1_Long.Items.Clear();
            cbx_SK2_Short.Items.Clear();
            cbx_SK2_Long.Items.Clear();

            // The name arrays are indexed by code, not by position, so they must hold an entry for
            // every code in the table, up to index 33 for the longer table.
            if (xmlDMKey.e_LangType == XmlDal.DalLangType.chinese)
            {
                for (int i = 0; i < ShortCutKey_Index.Length; i++)
                {
                    cbx_TK_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    cbx_TK_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    cbx_SK1_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    cbx_SK1_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    cbx_SK2_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    cbx_SK2_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                }
            }
            else
            {
                if (xmlDMKey.e_LangType == XmlDal.DalLangType.english)
                {
                    for (int i = 0; i < ShortCutKey_Index.Length; i++)
                    {
                        cbx_TK_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                        cbx_TK_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                        cbx_SK1_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                        cbx_SK1_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                        cbx_SK2_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                        cbx_SK2_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_En[ShortCutKey_Index[i]]);
                    }
                }
                else
                {
                    // Any language type other than Chinese or English falls back to Chinese names,
                    // matching the default in InterLanguageSet.
                    for (int i = 0; i < ShortCutKey_Index.Length; i++)
                    {
                        cbx_TK_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                        cbx_TK_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                        cbx_SK1_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                        cbx_SK1_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                        cbx_SK2_Short.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                        cbx_SK2_Long.Items.Add(xmlDMKey.s_ShortCutKey_DM_Chs[ShortCutKey_Index[i]]);
                    }
                }
            }

            // Setting SelectedIndex raises SelectedIndexChanged. The handler maps the position
            // back to the same code it was found from, so nothing is written. For example,
            // ShortPress_SK1 = 7 with the shorter table selects position 3.
            bool Find = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK == ShortCutKey_Index[i])
                {
                    cbx_TK_Short.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_TK_Short.SelectedIndex = 0;
            }

            Find = false;
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK == ShortCutKey_Index[i])
                {
                    cbx_TK_Long.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_TK_Long.SelectedIndex = 0;
            }

            Find = false;
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 == ShortCutKey_Index[i])
                {
                    cbx_SK1_Short.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_SK1_Short.SelectedIndex = 0;
            }

            Find = false;
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 == ShortCutKey_Index[i])
                {
                    cbx_SK1_Long.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_SK1_Long.SelectedIndex = 0;
            }
            Find = false;
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 == ShortCutKey_Index[i])
                {
                    cbx_SK2_Short.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_SK2_Short.SelectedIndex = 0;
            }

            Find = false;
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 == ShortCutKey_Index[i])
                {
                    cbx_SK2_Long.SelectedIndex = i;
                    Find = true;
                }
            }
            if (false == Find)
            {
                cbx_SK2_Long.SelectedIndex = 0;
            }

        }
        #endregion

        #region 界面交互
        /// <summary>
        /// 短按键变更的时候
        /// </summary>
        /// <param name="sender">ComboxBox</param>
        /// <param name="e"></param>
        private void cbx_TK_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the selected position into a code through ShortCutKey_Index and writes it only
            // when it differs from the stored value. It therefore depends on InitDMKey having set
            // the same table that filled the items.
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK = ShortCutKey_Index[i];

            }
        }

        /// <summary>
        /// Same position-to-code mapping as the short TK handler, stored in ExtendedPress_TK.
        /// </summary>
        private void cbx_TK_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK = ShortCutKey_Index[i];

            }

        }

        /// <summary>
        /// Same mapping, stored in ShortPress_SK1.
        /// </summary>
        private void cbx_SK1_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 = ShortCutKey_Index[i];

            }

        }

        /// <summary>
        /// Same mapping, stored in ExtendedPress_SK1.
        /// </summary>
        private void cbx_SK1_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 = ShortCutKey_Index[i];

            }

        }

        /// <summary>
        /// Same mapping, stored in ShortPress_SK2.
        /// </summary>
        private void cbx_SK2_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 = ShortCutKey_Index[i];

            }

        }

        /// <summary>
        /// Same mapping, stored in ExtendedPress_SK2.
        /// </summary>
        private void cbx_SK2_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = ((ComboBox)sender).SelectedIndex;

            if (xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 != ShortCutKey_Index[i])
            {
                xmlDMKey.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 = ShortCutKey_Index[i];

            }

        }

        #endregion

        #region 语言配置
        /// <summary>
        /// The background label fills the group box, so a click on empty space moves focus off
        /// whichever drop-down had it.
        /// </summary>
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            lbl_Background.Focus();
        }

        /// <summary>
        /// Changes CurrentUICulture for the whole calling thread, not only this control, before the
        /// resource lookup below uses it.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlDMKey.e_LangType == XmlDal.DalLangType.chinese)
            {
                // Chinese uses the "zh-CHS" culture; the final else uses it too, so unknown
                // language types also show Chinese labels.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMKey.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                //Default Use China CultureInfo.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        /// <summary>
        /// Reads each label text from this control's resources by the control's name, using the
        /// thread's current UI culture.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // The manager is keyed to this control's type, so the strings come from the resources
            // that belong to UI_DM_Key. GetString returns null for a name it cannot find.
            System.Resources.ResourceManager man = new System.Resources.ResourceManager(typeof(UI_DM_Key));
            gbx_DM_Key.Text = man.GetString("gbx_DM_Key");
            lbl_TK_Short.Text = man.GetString("lbl_TK_Short");
            lbl_TK_Long.Text = man.GetString("lbl_TK_Long");
            lbl_SK1_Short.Text = man.GetString("lbl_SK1_Short");
            lbl_SK1_Long.Text = man.GetString("lbl_SK1_Long");
            lbl_SK2_Short.Text = man.GetString("lbl_SK2_Short");
            lbl_SK2_Long.Text = man.GetString("lbl_SK2_Long");
        }
        #endregion
    }
}
