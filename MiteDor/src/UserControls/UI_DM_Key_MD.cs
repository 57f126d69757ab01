/*
 * Edits the key settings held in the shared XmlDal's D_DM_Keys data. The XmlDal constructor builds
 * the controls, then InitDMKeyMD checks the stored values and fills each key's drop-down, then the
 * labels are translated. After that, each value-changed handler writes the control's value
 * straight back into the same XmlDal. Drop-down positions are turned into function codes through
 * ShortCutKey_Index, and KeyField finds the matching struct field for a drop-down by name through
 * reflection.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    /// <summary>
    /// 24、28键机型（M350/M360/M380、M550T）的对讲机按键设置 - 用户控件
    /// </summary>
    public partial class UI_DM_Key_MD : UserControl
    {
        /// <summary>
        /// Only the parameterless constructor keeps this empty instance; the other constructor
        /// replaces it before any data is read.
        /// </summary>
        XmlDal xmlDMKeyMD = new XmlDal();

        /// <summary>
        /// 下拉框第i项对应功能码ShortCutKey_Index[i]，列表与UI_DM_Key相同
        /// </summary>
        private byte[] ShortCutKey_Index;
        /// <summary>
        /// Function codes that can be chosen per model; drop-down item j shows the name for code
        /// ShortCutKey_Index[j], so in this list item 2 stands for code 3.
        /// </summary>
        private byte[] ShortCutKey_Index_550_D = new byte[] { 0, 2, 3, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 26, 27, 28, 29, 30, 31, 32, 33 };
        private byte[] ShortCutKey_Index_550_N = new byte[] { 0, 2, 6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 22, 23, 26, 27, 28, 29, 30, 31 };

        /// <summary>
        /// 按键名，cbx_Keys[2*i]为ShortPress_按键名，cbx_Keys[2*i+1]为ExtendedPress_按键名（界面在InitializeComponent中按此生成）
        /// </summary>
        private string[] KeyNames = new string[] { "TK", "P1", "P2", "P3", "P4", "P5", "P6", "SK1", "SK2", "OP_TK", "OP_P1", "OP_P2", "OP_P3", "OP_P4" };

        /// <summary>
        /// Builds the controls only; no data is loaded and no labels are translated.
        /// </summary>
        public UI_DM_Key_MD()
        {
            InitializeComponent();
        }

        public UI_DM_Key_MD(XmlDal xmlDal)
        {
            InitializeComponent();
            // Must be assigned before InitDMKeyMD, which reads the model type, key values and
            // language from this instance.
            xmlDMKeyMD = xmlDal;
            InitDMKeyMD();
            InterLanguageSet();
        }

        private FieldInfo KeyField(int index)
        {
            // An even drop-down index maps to the short-press field and an odd one to the
            // long-press field of KeyNames[index / 2]; for example, index 3 gives
            // ExtendedPress_P1.
            return typeof(XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_Keys_Struct).GetField(((index % 2 == 0) ? "ShortPress_" : "ExtendedPress_") + KeyNames[index / 2]);
        }

        /// <summary>
        /// 按机型填充各按键可选功能，并选中已存功能；本机型不支持的功能码改为0
        /// </summary>
        public void InitDMKeyMD()
        {
            XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_Keys_Struct keys = xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys;

            // Base types M380N, M360N and M350N get the shorter list, and every other base type
            // gets the longer one.
            if (xmlDMKeyMD.D_Dev_MEI_Structs.BaseType == "M380N" ||
                xmlDMKeyMD.D_Dev_MEI_Structs.BaseType == "M360N" ||
                xmlDMKeyMD.D_Dev_MEI_Structs.BaseType == "M350N")
            {
                ShortCutKey_Index = ShortCutKey_Index_550_N;
            }
            else
            {
                ShortCutKey_Index = ShortCutKey_Index_550_D;
            }

            //长按时间、紧急退出长按时间 1–5，默认2；默认按键响应 0–2；旋钮 0–1
            if (keys.LongPressTime > 5 || keys.LongPressTime < 1)
            {
                // The values are corrected before they are assigned because NumericUpDown throws
                // ArgumentOutOfRangeException for a Value outside its Minimum/Maximum.
                keys.LongPressTime = 2;
            }
            if (keys.EmQuitLongPressTime > 5 || keys.EmQuitLongPressTime < 1)
            {
                keys.EmQuitLongPressTime = 2;
            }
            if (keys.DefaultKeyRespond > 2)
            {
                keys.DefaultKeyRespond = 0;
            }
            if (keys.OptionKnob > 1)
            {
                keys.OptionKnob = 0;
            }
            // Assigning Value can raise ValueChanged, which writes the same value back to the
            // XmlDal.
            numUD_LongPressTime.Value = keys.LongPressTime;
            numUD_EmQuitLongPressTime.Value = keys.EmQuitLongPressTime;
            numUD_DefaultKeyRespond.Value = keys.DefaultKeyRespond;
            numUD_OptionKnob.Value = keys.OptionKnob;

            for (int i = 0; i < cbx_Keys.Length; i++)
            {
                // A stored code that is not in this model's list gives -1, so the key falls back
                // to item 0, which is code 0.
                int pos = Array.IndexOf(ShortCutKey_Index, (byte)KeyField(i).GetValue(keys));
                if (pos < 0)
                {
                    KeyField(i).SetValue(keys, (byte)0);
                    pos = 0;
                }

                // Clearing first stops a repeated call from adding duplicate items.
                cbx_Keys[i].Items.Clear();
                for (int j = 0; j < ShortCutKey_Index.Length; j++)
                {
                    if (xmlDMKeyMD.e_LangType == XmlDal.DalLangType.english)
                    {
                        cbx_Keys[i].Items.Add(xmlDMKeyMD.s_ShortCutKey_DM_En[ShortCutKey_Index[j]]);
                    }
                    else
                    {
                        cbx_Keys[i].Items.Add(xmlDMKeyMD.s_ShortCutKey_DM_Chs[ShortCutKey_Index[j]]);
                    }
                }
                // This raises cbx_Key_SelectedIndexChanged, which stores ShortCutKey_Index[pos]
                // for this key.
                cbx_Keys[i].SelectedIndex = pos;
            }
        }

        private void cbx_Key_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All key drop-downs share this handler; the sender's position in cbx_Keys tells which
            // field to set.
            int index = Array.IndexOf(cbx_Keys, sender);
            int i = ((ComboBox)sender).SelectedIndex;

            // SelectedIndex is -1 while a drop-down has no selection, for example after
            // Items.Clear, so nothing is written then.
            if (index >= 0 && i >= 0)
            {
                KeyField(index).SetValue(xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys, ShortCutKey_Index[i]);
            }
        }

        private void numUD_LongPressTime_ValueChanged(object sender, EventArgs e)
        {
            // The control's Minimum and Maximum keep the value within 1–5, so the byte cast does
            // not overflow.
            xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime = (byte)numUD_LongPressTime.Value;
        }

        private void numUD_EmQuitLongPressTime_ValueChanged(object sender, EventArgs e)
        {
            xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime = (byte)numUD_EmQuitLongPressTime.Value;
        }

        private void numUD_DefaultKeyRespond_ValueChanged(object sender, EventArgs e)
        {
            xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond = (byte)numUD_DefaultKeyRespond.Value;
        }

        private void numUD_OptionKnob_ValueChanged(object sender, EventArgs e)
        {
            xmlDMKeyMD.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob = (byte)numUD_OptionKnob.Value;
        }

        #region 语言配置
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            // Clicking the empty background moves focus away from the input controls.
            lbl_Background.Focus();
        }

        private void InterLanguageSet()
        {
            if (xmlDMKeyMD.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMKeyMD.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                // Any language other than Chinese or English falls back to Chinese.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        /// <summary>
        /// 资源键即控件名（gbx_DM_Key_MD、lbl_*）
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // The lookup uses the current thread's UICulture, which InterLanguageSet sets just
            // before calling this.
            ResourceManager man = new ResourceManager(typeof(UI_DM_Key_MD));
            gbx_DM_Key_MD.Text = man.GetString("gbx_DM_Key_MD");
            foreach (Control ctrl in gbx_DM_Key_MD.Controls)
            {
                // This also covers the generated key labels, while the NumericUpDown and ComboBox
                // controls keep their contents.
                if (ctrl is Label && ctrl != lbl_Background)
                {
                    ctrl.Text = man.GetString(ctrl.Name);
                }
            }
        }
        #endregion
    }
}
