/*
 * Links the man-down settings in the XmlDal's D_DM_DMR_Base_Structs to this control's check box,
 * three drop-downs and numeric box. InitDMDManDown resets any out-of-range stored value to a
 * default, then pushes every value into its control. Each change handler writes the control's
 * value back into the same struct, only when it differs. The language is set only by the XmlDal
 * constructor, from that object's e_LangType.
 */
using System;
using System.Windows.Forms;

namespace MiteDor.UserControls
{
	public partial class UI_DM_D_ManDown : UserControl
	{
		/// <summary>
		/// Builds the controls only. The designer defaults stay until SetDMDManDown supplies data.
		/// </summary>
		public UI_DM_D_ManDown()
		{
			this.InitializeComponent();
		}

		public UI_DM_D_ManDown(MidaVel.XmlDal xmlDal)
		{
			this.InitializeComponent();
			this.xmlDMDManDown = xmlDal;
			// Must run after InitializeComponent. Setting Checked and SelectedIndex here raises
			// the change handlers, and their equality checks make those write-backs no-ops.
			this.InitDMDManDown();
			this.InterLanguageSet();
		}

		/// <summary>
		/// Reloads the values without reapplying the UI language.
		/// </summary>
		public void SetDMDManDown(MidaVel.XmlDal xmlDal)
		{
			this.xmlDMDManDown = xmlDal;
			this.InitDMDManDown();
		}

		public void InitDMDManDown()
		{
			// Invalid values are corrected in the data object itself, not only in the display. For
			// example, an isManDown of 3 is stored back as 0 and the box shows unchecked.
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown > 1 || this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown < 0)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown = 0;
			}
			this.ckbx_ManDown.Checked = (this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown == 1);
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType > 1 || this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType < 0)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType = 0;
			}
			// The stored byte is used directly as the item index. For the offset and check-time
			// lists, 0..5 map to the six items, so an offset of 2 selects "30S" and a check time
			// of 2 selects "15S".
			this.cbx_ManDownAlarmType.SelectedIndex = (int)this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType;
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset > 5 || this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset < 0)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset = 0;
			}
			this.cbx_ManDownAlarmOffset.SelectedIndex = (int)this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset;
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime > 5 || this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime < 0)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime = 0;
			}
			this.cbx_ManDownCheckTime.SelectedIndex = (int)this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime;
			// The range 0..200 matches the numeric box Maximum. The tip label marks 0 as unlimited
			// sends. Out-of-range counts fall back to 5, the designer's default.
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime > 200 || this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime < 0)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime = 5;
			}
			this.numUD_ManDownAlarmTime.Value = this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime;
		}

		/// <summary>
		/// Clicking the background takes focus away from the input controls.
		/// </summary>
		private void lbl_BackGround_Click(object sender, EventArgs e)
		{
			this.lbl_BackGround.Focus();
		}

		private void InterLanguageSet()
		{
			// Any language other than English falls back to Chinese. The culture is set on the
			// whole current thread, so later resource lookups on this thread use it as well.
			if (this.xmlDMDManDown.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
			}
			else if (this.xmlDMDManDown.e_LangType == MidaVel.XmlDal.DalLangType.english)
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			}
			else
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
			}
			this.UpDataFormUILanguage();
		}

		private void UpDataFormUILanguage()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_ManDown));
			this.gbx_DM_D_ManDown.Text = componentResourceManager.GetString("gbx_DM_D_ManDown");
			this.ckbx_ManDown.Text = componentResourceManager.GetString("ckbx_ManDown");
			// The resource key suffix is one above the item index: Items1 fills index 0.
			this.cbx_ManDownAlarmType.Items[0] = componentResourceManager.GetString("cbx_ManDownAlarmType.Items1");
			this.cbx_ManDownAlarmType.Items[1] = componentResourceManager.GetString("cbx_ManDownAlarmType.Items2");
			this.lbl_ManDownAlarmType.Text = componentResourceManager.GetString("lbl_ManDownAlarmType");
			this.lbl_ManDownAlarmOffset.Text = componentResourceManager.GetString("lbl_ManDownAlarmOffset");
			this.lbl_ManDownCheckTime.Text = componentResourceManager.GetString("lbl_ManDownCheckTime");
			this.lbl_ManDownAlarmTime.Text = componentResourceManager.GetString("lbl_ManDownAlarmTime");
			this.lbl_SendCntTips.Text = componentResourceManager.GetString("lbl_SendCntTips");
		}

		private void ckbx_ManDown_CheckedChanged(object sender, EventArgs e)
		{
			// Checked maps to 1 and unchecked to 0.
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown != (((CheckBox)sender).Checked ? 1 : 0))
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.isManDown = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
			}
		}

		private void cbx_ManDownAlarmType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType != ((ComboBox)sender).SelectedIndex)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
			}
		}

		private void cbx_ManDownAlarmOffset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset != ((ComboBox)sender).SelectedIndex)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmOffset = Convert.ToByte(((ComboBox)sender).SelectedIndex);
			}
		}

		private void cbx_ManDownCheckTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime != ((ComboBox)sender).SelectedIndex)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownCheckTime = Convert.ToByte(((ComboBox)sender).SelectedIndex);
			}
		}

		private void numUD_ManDownAlarmTime_ValueChanged(object sender, EventArgs e)
		{
			// Empty text restores 5 in both the data and the box. Setting Value may raise this
			// handler again, which then takes the comparison branch.
			if (this.numUD_ManDownAlarmTime.Text == "")
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime = 5;
				this.numUD_ManDownAlarmTime.Value = 5m;
				return;
			}
			// Value is bounded to 0..200 by the control, so the byte cast keeps it intact.
			if (this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime != (byte)this.numUD_ManDownAlarmTime.Value)
			{
				this.xmlDMDManDown.D_DM_DMR_Base_Structs.ManDownAlarmTime = (byte)this.numUD_ManDownAlarmTime.Value;
			}
		}
	}
}
