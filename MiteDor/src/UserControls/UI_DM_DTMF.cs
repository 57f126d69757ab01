/*
 * Binds a DTMF settings panel to the multi-tone record held in an XmlDal. Loading copies the
 * stored number and three timing counts into the text box and spinners, first resetting any count
 * outside its spinner range to a default and writing that default back. Each control's events then
 * write the user's edits into the same record. SetDMDtmf points the panel at another XmlDal and
 * reloads it, while the UI language is set only by the constructor that takes an XmlDal.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using MidaVel;
using MiteDor.Common;


namespace MiteDor.UserControls
{
    /// <summary>
    /// 常规模式 DTMF设置控件
    /// </summary>
    public partial class UI_DM_DTMF : UserControl
    {
        /// <summary>
        /// Used only when the parameterless constructor runs; the other constructor and SetDMDtmf
        /// replace it.
        /// </summary>
        private XmlDal xmlDMDtmf = new XmlDal();
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        private Cmn_Common cmn_Common = new Cmn_Common();

        /// <summary>
        /// Loads no data and sets no language, so the controls keep their designer values: hold 5,
        /// offset 3, frame 10.
        /// </summary>
        public UI_DM_DTMF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because InitDMDtmf writes into the controls it
        /// creates; InterLanguageSet then replaces the designer's label text.
        /// </summary>
        public UI_DM_DTMF(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMDtmf = xmlDal;
            InitDMDtmf();

            InterLanguageSet();
        }

        /// <summary>
        /// Reloads the fields but keeps the UI language already applied.
        /// </summary>
        public void SetDMDtmf(XmlDal xmlDal)
        {
            xmlDMDtmf = xmlDal;
            InitDMDtmf();
        }

        /// <summary>
        /// Stored values go through the record, so a reset default is saved as well as shown.
        /// </summary>
        public void InitDMDtmf()
        {
            tbx_DTMF_DataBuf.Text = xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf;

            // The range 2..50 matches the spinner's Minimum and Maximum, and assigning a Value
            // outside it would throw. For example, a stored 0 becomes 5. Setting Value raises
            // ValueChanged, which finds the stored value already equal and writes nothing.
            if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time > 50 || xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time < 2)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time = 5;
            }
            numUD_DTMF_HoldTime.Value = xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time;

            if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time > 50 || xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time < 2)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time = 3;
            }
            numUD_DTMF_OffsetTime.Value = xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time;

            // The frame spinner allows 10..250, so a stored 255 is reset to 10.
            if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time > 250 || xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time < 10)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time = 10;
            }
            numUD_DTMF_FrameTime.Value = xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time;
        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// 国际化处理函数
        /// </summary>
        private void InterLanguageSet()
        {
            // Any language type other than english falls back to Chinese. The culture is set on
            // the current thread, so later resource lookups on that thread also use it.
            if (xmlDMDtmf.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDtmf.e_LangType == XmlDal.DalLangType.english)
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
        /// 窗口更新语言显示
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Looks up strings for this control's type under the current UI culture.
            ResourceManager rm = new ResourceManager(typeof(UI_DM_DTMF));           //创建ResourceManager对象
            gbx_DM_DTMF.Text = rm.GetString("gbx_DM_DTMF");
            lbl_DTMF_DataBuf.Text = rm.GetString("lbl_DTMF_DataBuf");
            lbl_DTMF_FrameTime.Text = rm.GetString("lbl_DTMF_FrameTime");
            lbl_DTMF_HoldTime.Text = rm.GetString("lbl_DTMF_HoldTime");
            lbl_DTMF_OffsetTime.Text = rm.GetString("lbl_DTMF_OffsetTime");
            lbl_Tips.Text = rm.GetString("lbl_Tips");
        }

        /// <summary>
        /// DTMF号码控件输入判断
        /// </summary>
        private void tbx_DTMF_DataBuf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8), the letters A to D in either case, '*' and
            // '#'. Every other key is swallowed by setting Handled. char.IsNumber also accepts
            // numeric characters outside ASCII.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8
                && e.KeyChar != 'a'
                && e.KeyChar != 'b'
                && e.KeyChar != 'c'
                && e.KeyChar != 'd'
                && e.KeyChar != 'A'
                && e.KeyChar != 'B'
                && e.KeyChar != 'C'
                && e.KeyChar != 'D'
                && e.KeyChar != '*'
                && e.KeyChar != '#')
            {
                e.Handled = true;//输入的不是数字 backspace键
            }
            else
            {
                e.Handled = false;//输入的是数字或者backspace键
            }
        }

        /// <summary>
        /// DTMF号码控件编辑完毕
        /// </summary>
        private void tbx_DTMF_DataBuf_Leave(object sender, EventArgs e)
        {
            // An empty box restores the last saved number and takes focus back. Otherwise the text
            // and its length are saved. MaxLength 30 keeps the length within the byte cast.
            string strTxt = xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf;
            if (tbx_DTMF_DataBuf.Text == "")
            {
                tbx_DTMF_DataBuf.Focus(); //返回输入DTMF码
                tbx_DTMF_DataBuf.Text = strTxt;
            }
            else
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf = this.tbx_DTMF_DataBuf.Text;
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len = (byte)xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf.Length;
            }
        }

        /// <summary>
        /// 码持续时间
        /// </summary>
        private void numUD_DTMF_HoldTime_ValueChanged(object sender, EventArgs e)
        {
            // Text is empty when the user clears the spinner, and the default 5 is then restored.
            // Setting Value fires this handler again, which takes the second branch. The byte cast
            // cannot overflow because Maximum is 50.
            if (numUD_DTMF_HoldTime.Text == "")
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time = 5;
                numUD_DTMF_HoldTime.Value = 5;
            }
            else if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time != (byte)numUD_DTMF_HoldTime.Value)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time = (byte)numUD_DTMF_HoldTime.Value;
            }
        }

        /// <summary>
        /// 码间隔时间
        /// </summary>
        private void numUD_DTMF_OffsetTime_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the hold time, with the default 3.
            if (numUD_DTMF_OffsetTime.Text == "")
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time = 3;
                numUD_DTMF_OffsetTime.Value = 3;
            }
            else if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time != (byte)numUD_DTMF_OffsetTime.Value)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time = (byte)numUD_DTMF_OffsetTime.Value;
            }
        }

        /// <summary>
        /// 帧间隔时间
        /// </summary>
        private void numUD_DTMF_FrameTime_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern with the default 10. The cast stays within a byte because Maximum is
            // 250.
            if (numUD_DTMF_FrameTime.Text == "")
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time = 10;
                numUD_DTMF_FrameTime.Value = 10;
            }
            else if (xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time != (byte)numUD_DTMF_FrameTime.Value)
            {
                xmlDMDtmf.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time = (byte)numUD_DTMF_FrameTime.Value;
            }
        }

    }
}
