/*
 * Edits six key-press settings, the short and long press of TK, SK1 and SK2, on the key struct of
 * the XmlDal it holds. InitTMKey chooses the allowed code list from the device base type and
 * resets any stored code not in that list to 0. It then fills six drop-down lists with localized
 * names, indexed by those codes, and selects the entry for each stored code. Each selection
 * handler maps the chosen list position back through the same code list and writes the code into
 * the struct, so ShortCutKey_Index must stay unchanged between filling the lists and handling
 * selections. The XmlDal constructor also sets the thread UI culture and reloads the label texts
 * from resources, while SetTMKey only reloads the key data.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MidaVel;
using NAudio.Wave;
using System.Globalization;
using System.Resources;

namespace MiteDor.UserControls
{
    public partial class UI_TM_Key : UserControl
    {
        /// <summary>
        /// Replaced by the caller's XmlDal in the constructor or SetTMKey; every read and write
        /// below goes through whatever this refers to at the time.
        /// </summary>
        XmlDal xmlTMKey = new XmlDal();
        Common.Cmn_DailingRule cmn_DailingRule = new Common.Cmn_DailingRule();
        Common.Cmn_Common cmn_Common = new Common.Cmn_Common();
        /// <summary>
        /// Maps list position to stored code: item i of every drop-down shows the name of code
        /// ShortCutKey_Index[i]. It is null until InitTMKey runs.
        /// </summary>
        private byte[] ShortCutKey_Index;
        /// <summary>
        /// 22 codes, used for any base type outside the six listed in InitTMKey. It starts with 0,
        /// so 0 is always a valid choice.
        /// </summary>
        private byte[] ShortCutKey_Index_550_D = { 0, 2, 3, 6, 7, 8, 9, 12, 13, 14, 17, 18, 19, 20, 22, 23, 25, 26, 27, 28, 29, 30 };
        /// <summary>
        /// 14 codes, all also in the longer list; it leaves out 3, 22 and 25 to 30. It also starts
        /// with 0.
        /// </summary>
        private byte[] ShortCutKey_Index_550_N = { 0, 2, 6, 7, 8, 9, 12, 13, 14, 17, 18, 19, 20, 23 };
        /// <summary>
        /// Builds only the layout; the lists stay empty and ShortCutKey_Index stays null until
        /// SetTMKey or InitTMKey is called.
        /// </summary>
        public UI_TM_Key()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitTMKey runs before InterLanguageSet, so the list names follow e_LangType while the
        /// labels are then overwritten with resource strings.
        /// </summary>
        public UI_TM_Key(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlTMKey = xmlDal;
            InitTMKey();
            InterLanguageSet();
        }
        /// <summary>
        /// Rebinds to new data and rebuilds the lists but leaves the label language as it is.
        /// </summary>
        public void SetTMKey(XmlDal xmlDal)
        {
            xmlTMKey = xmlDal;
            InitTMKey();
        }
        /// <summary>
        /// Validates the six stored codes, refills the lists and selects the current values; it can
        /// be called repeatedly.
        /// </summary>
        public void InitTMKey()
        {
            //读取Xml中，根据设备类型进行判断
            Boolean isExit_TK_Short = false;
            Boolean isExit_TK_Long = false;
            Boolean isExit_SK1_Short = false;
            Boolean isExit_SK1_Long = false;
            Boolean isExit_SK2_Short = false;
            Boolean isExit_SK2_Long = false;

            // Exact, case-sensitive match on six base type strings; any other value, including
            // null, selects the 22-code list.
            if (xmlTMKey.D_Dev_MEI_Structs.BaseType == "X580N" ||
                xmlTMKey.D_Dev_MEI_Structs.BaseType == "X560N" ||
                xmlTMKey.D_Dev_MEI_Structs.BaseType == "X550N" ||
                xmlTMKey.D_Dev_MEI_Structs.BaseType == "X350N" ||
                xmlTMKey.D_Dev_MEI_Structs.BaseType == "X360N" ||
                xmlTMKey.D_Dev_MEI_Structs.BaseType == "X380N")
            {
                ShortCutKey_Index = ShortCutKey_Index_550_N;
            }
            else
            {
                ShortCutKey_Index = ShortCutKey_Index_550_D;
            }

            // A single pass checks all six stored codes against the allowed list; each flag stays
            // true once a match is found.
            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (!isExit_TK_Short)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK == ShortCutKey_Index[i])
                    {
                        isExit_TK_Short = true;
                    }
                }

                if (!isExit_TK_Long)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK == ShortCutKey_Index[i])
                    {
                        isExit_TK_Long = true;
                    }
                }

                if (!isExit_SK1_Short)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 == ShortCutKey_Index[i])
                    {
                        isExit_SK1_Short = true;
                    }
                }

                if (!isExit_SK1_Long)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 == ShortCutKey_Index[i])
                    {
                        isExit_SK1_Long = true;
                    }
                }

                if (!isExit_SK2_Short)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 == ShortCutKey_Index[i])
                    {
                        isExit_SK2_Short = true;
                    }
                }

                if (!isExit_SK2_Long)
                {
                    if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 == ShortCutKey_Index[i])
                    {
                        isExit_SK2_Long = true;
                    }
                }
            }
            // A code absent from the active list is forced to 0x00, the first entry of both lists.
            // Example: on an X550N with ShortPress_TK = 25, 25 is not in the 14-code list, so it
            // becomes 0. This rewrites the data itself, not only the display.
            if (!isExit_TK_Short)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK = 0x00;
            }
            if (!isExit_TK_Long)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK = 0x00;
            }
            if (!isExit_SK1_Short)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 = 0x00;
            }
            if (!isExit_SK1_Long)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 = 0x00;
            }
            if (!isExit_SK2_Short)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 = 0x00;
            }
            if (!isExit_SK2_Long)
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 = 0x00;
            }


            // Clearing first keeps repeated calls from adding duplicate items.
            this.cbx_TK_Short.Items.Clear();
            this.cbx_TK_Long.Items.Clear();
            this.cbx_SK1_Short.Items.Clear();
            this.cbx_SK1_Long.Items.Clear();
            this.cbx_SK2_Short.Items.Clear();
            this.cbx_SK2_Long.Items.Clear();
            // English uses the En name table and every other language uses the Chs table. Both are
            // indexed by code, not by position: item 2 of the 14-code list shows name 6.
            if (xmlTMKey.e_LangType == XmlDal.DalLangType.english)
            {
                for (int i = 0; i < ShortCutKey_Index.Length; i++)
                {
                    this.cbx_TK_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                    this.cbx_TK_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                    this.cbx_SK1_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                    this.cbx_SK1_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                    this.cbx_SK2_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                    this.cbx_SK2_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_En[ShortCutKey_Index[i]]);
                }
            }
            else
            {
                for (int i = 0; i < ShortCutKey_Index.Length; i++)
                {
                    this.cbx_TK_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                    this.cbx_TK_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                    this.cbx_SK1_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                    this.cbx_SK1_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                    this.cbx_SK2_Short.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                    this.cbx_SK2_Long.Items.Add(xmlTMKey.s_ShortCutKey_TM_Chs[ShortCutKey_Index[i]]);
                }
            }
            // Each of the six blocks below finds the list position of the stored code. Example:
            // code 12 is position 6 in the 14-code list and position 7 in the 22-code list.
            // Setting SelectedIndex raises SelectedIndexChanged, whose handler finds the same code
            // and writes nothing.
            Boolean isHave;
            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK == ShortCutKey_Index[i])
                {
                    this.cbx_TK_Short.SelectedIndex = i;
                    isHave = true;
                }
            }

            // Position 0 shows code 0, the same value the reset above uses.
            if (!isHave) this.cbx_TK_Short.SelectedIndex = 0;

            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK == ShortCutKey_Index[i])
                {
                    this.cbx_TK_Long.SelectedIndex = i;
                    isHave = true;
                }
            }

            if (!isHave) this.cbx_TK_Long.SelectedIndex = 0;

            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 == ShortCutKey_Index[i])
                {
                    this.cbx_SK1_Short.SelectedIndex = i;
                    isHave = true;
                }
            }

            if (!isHave) this.cbx_SK1_Short.SelectedIndex = 0;

            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 == ShortCutKey_Index[i])
                {
                    this.cbx_SK1_Long.SelectedIndex = i;
                    isHave = true;
                }
            }

            if (!isHave) this.cbx_SK1_Long.SelectedIndex = 0;

            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 == ShortCutKey_Index[i])
                {
                    this.cbx_SK2_Short.SelectedIndex = i;
                    isHave = true;
                }
            }

            if (!isHave) this.cbx_SK2_Short.SelectedIndex = 0;

            isHave = false;

            for (int i = 0; i < ShortCutKey_Index.Length; i++)
            {
                if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 == ShortCutKey_Index[i])
                {
                    this.cbx_SK2_Long.SelectedIndex = i;
                    isHave = true;
                }
            }

            if (!isHave) this.cbx_SK2_Long.SelectedIndex = 0;
        }

        /// <summary>
        /// Clicking the empty background moves focus to this label, away from any drop-down.
        /// </summary>
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            lbl_Background.Focus();
        }

        /// <summary>
        /// Sets the UI culture of the whole calling thread, not just this control. Any language
        /// other than english falls back to Chinese, the same as chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMKey.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMKey.e_LangType == XmlDal.DalLangType.english)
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
        /// Must run after the culture is set, because GetString resolves each key against the
        /// current thread UI culture. The resource keys match the control names.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager resource = new ResourceManager(typeof(UI_TM_Key));
            this.gbx_TM_Key.Text = resource.GetString("gbx_TM_Key");
            this.lbl_TK_Short.Text = resource.GetString("lbl_TK_Short");
            this.lbl_TK_Long.Text = resource.GetString("lbl_TK_Long");
            this.lbl_SK1_Short.Text = resource.GetString("lbl_SK1_Short");
            this.lbl_SK1_Long.Text = resource.GetString("lbl_SK1_Long");
            this.lbl_SK2_Short.Text = resource.GetString("lbl_SK2_Short");
            this.lbl_SK2_Long.Text = resource.GetString("lbl_SK2_Long");
        }

        /// <summary>
        /// Converts the list position back to a code. Example: on the 22-code list, position 3
        /// stores 6. The inequality check skips the write when the value is unchanged, as happens
        /// during InitTMKey.
        /// </summary>
        private void cbx_TK_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_TK = ShortCutKey_Index[SelectedIndex];               
            }
        }

        /// <summary>
        /// Same position-to-code mapping as the TK short handler, but for the TK long press.
        /// </summary>
        private void cbx_TK_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_TK = ShortCutKey_Index[SelectedIndex];
            }
        }

        /// <summary>
        /// Same mapping for the SK1 short press.
        /// </summary>
        private void cbx_SK1_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK1 = ShortCutKey_Index[SelectedIndex];
            }
        }

        /// <summary>
        /// Same mapping for the SK1 long press.
        /// </summary>
        private void cbx_SK1_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK1 = ShortCutKey_Index[SelectedIndex];
            }
        }

        /// <summary>
        /// Same mapping for the SK2 short press.
        /// </summary>
        private void cbx_SK2_Short_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ShortPress_SK2 = ShortCutKey_Index[SelectedIndex];
            }
        }

        /// <summary>
        /// Same mapping for the SK2 long press.
        /// </summary>
        private void cbx_SK2_Long_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SelectedIndex = ((ComboBox)sender).SelectedIndex;
            if (xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 != ShortCutKey_Index[SelectedIndex])
            {
                xmlTMKey.D_TM_BaseGroupBuf_Structs.D_TM_Keys.ExtendedPress_SK2 = ShortCutKey_Index[SelectedIndex];
            }
        }
    }
}
