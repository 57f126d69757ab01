/*
 * A user control that shows and edits the man-down alarm settings stored in the
 * D_TM_DMR_Base_Structs of an XmlDal it shares with its caller. Loading goes one way:
 * InitTMDManDown clamps each stored value into range and copies it into the controls. Editing goes
 * the other way: each control's change handler writes the new selection straight back into the
 * same struct, so the caller sees edits without any explicit save. The combo boxes store the
 * selected position, not the seconds shown.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using MiteDor;
using MiteDor.Common;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_D_ManDown : UserControl
    {
        //拨号规则
        MiteDor.Common.Cmn_DailingRule cmn_DailingRule = new MiteDor.Common.Cmn_DailingRule();
        //通用类
        MiteDor.Common.Cmn_Common cmn_Common = new MiteDor.Common.Cmn_Common();
        //XML读取定义
        MidaVel.XmlDal xmlTMDManDown = new MidaVel.XmlDal();
        /// <summary>
        /// With this constructor the controls keep their designer defaults until SetTMDManDown
        /// supplies a data object.
        /// </summary>
        public UI_TM_D_ManDown()
        {
            InitializeComponent();
        }

        public UI_TM_D_ManDown(XmlDal xmlDal)
        {
            InitializeComponent();
            // The object is kept by reference, so edits made later in this control change the
            // caller's data.
            this.xmlTMDManDown = xmlDal;
            InitTMDManDown();

            // Runs after loading, so labels and the alarm type items are localized once the values
            // are in place.
            InterLanguageSet();
        }

        /// <summary>
        /// 设置集群模式倒放参数
        /// </summary>
        /// <param name="xmlDal"></param>
        public void SetTMDManDown(XmlDal xmlDal)
        {
            // Replaces the shared object and reloads every control from it without changing the
            // language.
            this.xmlTMDManDown = xmlDal;
            InitTMDManDown();
        }

        /// <summary>
        /// 初始化集群模式倒放参数
        /// </summary>
        public void InitTMDManDown()
        {
            //倒放
            if ((xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown > 1) || (xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown < 0))
            {
                // Any value other than 0 or 1 is written back as 0, so the box starts unchecked
                // and the stored data is corrected too.
                xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown = 0;
            }

            ckbx_ManDown.Checked = (xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown == 1) ? true : false;

            //倒放告警发送方式
            if ((xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType > 1) || (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType < 0))
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType = 0;
            }

            // Stores position, not text: 0 is the first item and 1 the second.
            cbx_ManDownAlarmType.SelectedIndex = xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType;

            //倒放告警发送间隔
            if ((xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset > 5) || (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset < 0))
            {
                // Out-of-range positions fall back to 0; for example, a stored 7 is reset to 0 and
                // shows "10S", while a stored 2 shows "30S".
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset = 0;
            }

            cbx_ManDownAlarmOffset.SelectedIndex = xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset;

            //倒放告警检测时间
            if ((xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime > 5) || (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime < 0))
            {
                // Same range 0..5 as the interval, mapped onto the items "5S" through "30S".
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime = 0;
            }

            cbx_ManDownCheckTime.SelectedIndex = xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime;

            //倒放告警发送次数
            if ((xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime > 200) || (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime < 0))
            {
                // The send count is stored as the count itself, 0..200, matching the spin box
                // Maximum; the hint label says 0 means unlimited sends.
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime = 5;
            }

            numUD_ManDownAlarmTime.Value = (decimal)xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime;
        }

        /// <summary>
        /// 点击背景时获取焦点
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Moving focus to the background takes it away from the input controls.
            lbl_BackGround.Focus();
        }

        #region 界面多语言静态定义

        /// <summary>
        /// 语言类型
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMDManDown.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                // Sets the culture for the whole current thread, which affects every later
                // resource lookup on that thread; unknown language types also get Chinese.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMDManDown.e_LangType == MidaVel.XmlDal.DalLangType.english)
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
        /// 界面语言设置
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // GetString resolves each key through the thread's CurrentUICulture set just before.
            ResourceManager rm = new ResourceManager(typeof(UI_TM_D_ManDown));

            gbx_TM_D_ManDown.Text = rm.GetString("gbx_TM_D_ManDown");

            ckbx_ManDown.Text = rm.GetString("ckbx_ManDown");

            // Only the text changes here; the position that is stored stays the same.
            cbx_ManDownAlarmType.Items[0] = rm.GetString("cbx_ManDownAlarmType.Items1");
            cbx_ManDownAlarmType.Items[1] = rm.GetString("cbx_ManDownAlarmType.Items2");

            lbl_ManDownAlarmType.Text = rm.GetString("lbl_ManDownAlarmType");
            lbl_ManDownAlarmOffset.Text = rm.GetString("lbl_ManDownAlarmOffset");
            lbl_ManDownCheckTime.Text = rm.GetString("lbl_ManDownCheckTime");
            lbl_ManDownAlarmTime.Text = rm.GetString("lbl_ManDownAlarmTime");
            lbl_SendCntTips.Text = rm.GetString("lbl_SendCntTips");
        }

        #endregion

        #region 集群倒放参数设置

        private void ckbx_ManDown_CheckedChanged(object sender, EventArgs e)
        {
            // The write only happens when the value differs, so assignments made while loading do
            // not change the data.
            if (xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.isManDown = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
            }
        }

        private void cbx_ManDownAlarmType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        private void cbx_ManDownAlarmOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmOffset = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        private void cbx_ManDownCheckTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownCheckTime = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        private void numUD_ManDownAlarmTime_ValueChanged(object sender, EventArgs e)
        {
            // An empty edit box resets both the data and the spin box to the default count of 5.
            if (numUD_ManDownAlarmTime.Text == "")
            {
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime = 5;
                numUD_ManDownAlarmTime.Value = 5;
            }
            else if (xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime != (byte)numUD_ManDownAlarmTime.Value)
            {
                // The cast is safe within range because the spin box keeps Value between 0 and
                // 200.
                xmlTMDManDown.D_TM_DMR_Base_Structs.ManDownAlarmTime = (byte)numUD_ManDownAlarmTime.Value;
            }
        }
        #endregion
    }
}
