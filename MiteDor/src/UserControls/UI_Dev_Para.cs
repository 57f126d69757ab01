/*
 * Shows and edits one device's parameter set, held in an XmlDal object, through a WinForms user
 * control. Passing an XmlDal to the constructor or to SetDevPara runs InitDevPara. InitDevPara
 * asks cmn_Common.JudgeDevType which of two device families applies, then runs the XNG or XDG
 * loader. Each loader pulls out-of-range stored values back into range, writing the corrections
 * into the shared D_Dev_GroupBuf_Structs, copies them into the controls, and shows, hides or locks
 * controls by BaseType model lists and detail flags. After loading, every control's event handler
 * writes edits back into the same structure, and text boxes check their input on Leave. The tone
 * checkboxes and the radio-silent checkbox clear each other through their handlers.
 */
using System;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
	public class UI_Dev_Para : UserControl
	{
		private GroupBox gbx_DevPara;
		private Label lbl_BackGround;
		private GroupBox gbx_Sub_Base;
		private Label lbl_KeyLockDelay;
		private ComboBox cbx_WorkMode;
		private ComboBox cbx_Chn_Eng;
		private TextBox tbx_Password;
		private CheckBox ckbx_KeyLock;
		private Label lbl_CallKeySet;
		private CheckBox ckbx_Password;
		private TextBox tbx_BackLightDelay;
		private ComboBox cbx_BackLightMode;
		private TextBox tbx_KeyLockDelay;
		private Label lbl_BackLightMode;
		private Label lbl_BackLightDelay;
		private Label lbl_Password;
		private ComboBox cbx_CallKeySet;
		private Label lbl_Chn_Eng;
		private Label lbl_WorkMode;
		private GroupBox gbx_Sub_Tone;
		private CheckBox ckbx_CallTone;
		private CheckBox ckbx_MessTone;
		private CheckBox ckbx_KeyTone;
		private CheckBox ckbx_RadioSilent;
		private GroupBox gbx_Sub_Fire;
		private TextBox tbx_FireCloseDelay;
		private Label lbl_FireCloseDelay;
		private ComboBox cbx_FireMode;
		private Label lbl_FireMode;
		private Label lbl_Base_BackGround;
		private Label lbl_Tone_BackGround;
		private Label lbl_Fire_BackGround;
		private TextBox tbx_PhoneName;
		private Label lbl_PhoneName;
		private GroupBox gbx_BackLight;
		private NumericUpDown numUD_BackLightVal;
		private Label lbl_BackLightVal;
		private Label lbl_BackLight_BackGround;
		private CheckBox ckbx_Vibration;
		private Label lbl_Day_Night;
		private ComboBox cbx_Day_Night;
		private NumericUpDown numUD_ToneVol;
		private Label lbl_ToneVol;
		private ComboBox cbx_LocationMode;
		private Label lbl_VocoderType;
		private Label lbl_LocationMode;
		private ComboBox cbx_VocoderType;
		private GroupBox gbx_Sub_Squelch;
		private Label lbl_Squelch_Low;
		private ComboBox cbx_Squelch_Low;
		private Label lbl_Squelch_High;
		private ComboBox cbx_Squelch_High;
		private Label lbl_Squelch_BackGround;
		private Panel Panel_Ctrl;
		/// <summary>
		/// The parameter source that every loader and handler reads and writes. The constructor and
		/// SetDevPara replace it with the caller's object, so clamping and user edits change the
		/// caller's data directly. With the parameterless constructor, handlers write into this
		/// initial empty instance.
		/// </summary>
		private XmlDal xmlDevPara = new XmlDal();
		private Common.Cmn_DailingRule cmn_DailingRule = new Common.Cmn_DailingRule();
		/// <summary>
		/// Used only by InitDevPara to classify the device through JudgeDevType.
		/// </summary>
		private Common.Cmn_Common cmn_Common = new Common.Cmn_Common();
		private CheckBox ckbx_Record;
		private CheckBox ckbx_isVoiceBro;
		private CheckBox ckbx_isIdleShark;
		private CheckBox ckbx_ServerTone;
		/// <summary>
		/// Designer component container. It stays null unless components are added, so Dispose
		/// checks it before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only. No parameters are loaded and no language strings are applied,
		/// so combos keep no selection and handlers write into the default XmlDal until SetDevPara
		/// is called.
		/// </summary>
		public UI_Dev_Para()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The steps run in a fixed order. InitializeComponent creates the controls that
		/// InitDevPara fills. The data object must be assigned before InitDevPara reads it. The
		/// language pass comes last and replaces combo item texts in place, so the selections made
		/// by InitDevPara keep their indices.
		/// </summary>
		public UI_Dev_Para(XmlDal xmlDal)
		{
			InitializeComponent();
			xmlDevPara = xmlDal;
			InitDevPara();
			InterLanguageSet();
		}

		/// <summary>
		/// Reloads every control from another XmlDal without re-applying language strings. As
		/// during construction, setting SelectedIndex or Checked fires the change handlers. Each
		/// one compares with the stored value first and so writes back nothing new.
		/// </summary>
		public void SetDevPara(XmlDal xmlDal)
		{
			xmlDevPara = xmlDal;
			InitDevPara();
		}

		/// <summary>
		/// JudgeDevType may be called twice with the same arguments. When the result is neither XNG
		/// nor XDG, neither loader runs, and the controls keep whatever the previous load or the
		/// designer left in them.
		/// </summary>
		public void InitDevPara()
		{
			if (cmn_Common.JudgeDevType(xmlDevPara.D_Dev_MEI_Structs.BaseType, xmlDevPara.D_Dev_MEI_Structs.s_Detail) == Common.Cmn_Common.CmnDevType.XNG)
				InitDevPara_XNG();
			else if (cmn_Common.JudgeDevType(xmlDevPara.D_Dev_MEI_Structs.BaseType, xmlDevPara.D_Dev_MEI_Structs.s_Detail) == Common.Cmn_Common.CmnDevType.XDG)
				InitDevPara_XDG();
		}

		/// <summary>
		/// Loads the XNG family. A clamp is applied to each stored value before it reaches a
		/// control, because assigning a ComboBox.SelectedIndex or NumericUpDown.Value outside the
		/// control's range throws ArgumentOutOfRangeException. Visibility is then decided by two
		/// BaseType lists: six X…N models and ten M… models.
		/// </summary>
		private void InitDevPara_XNG()
		{
			// The fire settings group is shown only for devices whose s_Type is "M". The fire
			// controls' enabled state is set near the end of the method.
			if (xmlDevPara.D_Dev_MEI_Structs.s_Type == "M")
				gbx_Sub_Fire.Visible = true;
			else
				gbx_Sub_Fire.Visible = false;

			// The vocoder choice is never offered for XNG devices, and VocoderType is neither
			// clamped nor loaded here.
			lbl_VocoderType.Visible = false;
			cbx_VocoderType.Visible = false;

			tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
			// cbx_WorkMode has two items, so only 0 and 1 are valid. A stored 2 becomes 0, and the
			// corrected value is written into the structure even if the user never edits it.
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = 0;
			cbx_WorkMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = 0;
			cbx_Chn_Eng.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language;

			// Two-state flags follow one rule: any value above 1 becomes 0, and the checkbox is
			// ticked only for exactly 1. For example, a stored 7 loads unchecked and is saved back
			// as 0.
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword = 0;
			ckbx_Password.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword == 1) ? true : false;

			tbx_Password.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword;
			// The password text box can be edited only while password protection is ticked.
			// ckbx_Password_CheckedChanged keeps the same rule afterwards.
			if (ckbx_Password.Checked)
				tbx_Password.Enabled = true;
			else
				tbx_Password.Enabled = false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = 0;
			ckbx_KeyLock.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock == 1) ? true : false;
			if (ckbx_KeyLock.Checked)
				tbx_KeyLockDelay.Enabled = true;
			else
				tbx_KeyLockDelay.Enabled = false;

			// KeyLockDelay must lie in 5..60, the same window that tbx_KeyLockDelay_Leave
			// enforces. Anything outside it resets to 10. For example, 3 becomes 10, 61 becomes
			// 10, and 30 is kept.
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay > 60 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay < 5)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = 10;
			tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
			if (ckbx_KeyLock.Checked)
				tbx_KeyLockDelay.Enabled = true;
			else
				tbx_KeyLockDelay.Enabled = false;
			// The record option is shown for all XNG devices.
			ckbx_Record.Visible = true;
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord = 0;
			ckbx_Record.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord == 1) ? true : false;

			// Only these six X…N models show the vibration checkbox. For the others it is hidden
			// and isVibration is left unclamped.
			if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X350N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X360N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380N")
			{
				ckbx_Vibration.Visible = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration = 0;
				ckbx_Vibration.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration == 1) ? true : false;
			}
			else
				ckbx_Vibration.Visible = false;

			// For these ten M… models the backlight mode is fixed. BackLightMode is forced to 1,
			// the mode combo is disabled and the brightness value is hidden. The day/night and
			// location controls are still loaded.
			if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "M380N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M360N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M350N" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M380D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M360D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M350D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M380T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M360T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M350T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M550T")
			{
				// The forced 1 is stored in the structure. The SelectedIndex assignment after this
				// branch therefore selects item 1, which also leaves the backlight delay box
				// disabled.
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 1;
				cbx_BackLightMode.Enabled = false;
				lbl_BackLightVal.Visible = false;
				numUD_BackLightVal.Visible = false;

				lbl_Day_Night.Visible = true;
				cbx_Day_Night.Visible = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;
				cbx_Day_Night.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;

				// The location mode controls are shown only when isBDOnly is 0. LocationMode is
				// still clamped to 0..1 and loaded while they are hidden, so the stored value
				// stays valid either way.
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 0)
				{
					lbl_LocationMode.Visible = true;
					cbx_LocationMode.Visible = true;
				}
				else
				{
					lbl_LocationMode.Visible = false;
					cbx_LocationMode.Visible = false;
				}
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
				cbx_LocationMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;
			}
			else
			{
				cbx_BackLightMode.Enabled = true;
				// Unlike the flags, an out-of-range mode is pulled to the last item (2), not to 0.
				// For example, a stored 5 becomes 2, and the delay box below is then enabled.
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode > 2)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;

				if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580N" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X350N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X360N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380N")
				{
					lbl_BackLightVal.Visible = true;
					numUD_BackLightVal.Visible = true;
					// BackLightVal is clamped to 1..30 with 25 as the default, before Value is
					// set. That keeps it inside the designer range of 1..64 and inside the 30
					// maximum applied on the next lines. A stored 0 loads as 25.
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 30 ||
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 25;
					numUD_BackLightVal.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
					numUD_BackLightVal.Maximum = 30;
					numUD_BackLightVal.Minimum = 1;

					lbl_Day_Night.Visible = true;
					cbx_Day_Night.Visible = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;
					cbx_Day_Night.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;

					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 0)
					{
						lbl_LocationMode.Visible = true;
						cbx_LocationMode.Visible = true;
					}
					else
					{
						lbl_LocationMode.Visible = false;
						cbx_LocationMode.Visible = false;
					}
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
					cbx_LocationMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;
				}
				else
				{
					// Other non-M models get no brightness, day/night or location controls, and
					// those stored values are not touched.
					lbl_BackLightVal.Visible = false;
					numUD_BackLightVal.Visible = false;

					lbl_Day_Night.Visible = false;
					cbx_Day_Night.Visible = false;

					lbl_LocationMode.Visible = false;
					cbx_LocationMode.Visible = false;
				}
			}
			// Runs after the model branches, so it uses either the forced 1 or the clamped 0..2
			// value.
			cbx_BackLightMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode;

			// BackLightDelay uses the same 5..60 window and default of 10 as the key-lock delay.
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay > 60 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay < 5)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = 10;
			tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
			// The delay can be typed only when backlight mode index 2 is selected.
			// cbx_BackLightMode_SelectedIndexChanged applies the same rule later.
			if (cbx_BackLightMode.SelectedIndex == 2)
				tbx_BackLightDelay.Enabled = true;
			else
				tbx_BackLightDelay.Enabled = false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark = 0;
			ckbx_isIdleShark.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark == 1) ? true : false;

			// CallKeySet is clamped and loaded for every XNG device. Whether its combo is visible
			// is decided at the end of the method.
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet = 0;
			cbx_CallKeySet.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = 0;
			ckbx_RadioSilent.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1) ? true : false;
            // When radio silence is stored as on, all five tone flags are zeroed before their
            // checkboxes are loaded. Every tone checkbox then loads unchecked, whatever was
            // stored.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;

            }

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
			ckbx_KeyTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone == 1) ? true : false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
			ckbx_MessTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone == 1) ? true : false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
			ckbx_CallTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone == 1) ? true : false;

            // An isServerTone above 1 becomes 1, which ticks the box, whereas the neighbouring
            // flags reset to 0.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone > 1)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 1;
            ckbx_ServerTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone == 1) ? true : false;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro > 1)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;
            ckbx_isVoiceBro.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro == 1) ? true : false;

            // ToneVol must lie in 1..31, the designer range of numUD_ToneVol, and defaults to 16.
            // For example, 0 or 40 loads as 16.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol < 1 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol > 31)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;
			numUD_ToneVol.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;

            // Both squelch combos have ten items, indexes 0..9. A larger stored value becomes 2,
            // so a stored 12 selects index 2.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust > 9)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = 2;
            cbx_Squelch_Low.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust > 9)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = 2;
            cbx_Squelch_High.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;

            // M devices hide the call key setting and allow editing of the fire mode.
            if (xmlDevPara.D_Dev_MEI_Structs.s_Type == "M")
			{
				cbx_CallKeySet.Visible = false;
				lbl_CallKeySet.Visible = false;

				cbx_FireMode.Enabled = true;
				// cbx_FireMode has four items. A FirMode above 3 is reset to 0.
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode > 3)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode = 0;
				cbx_FireMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;

				// The close delay box is enabled and filled only for fire mode index 1.
				// FirCloseTime is shown as stored, with no clamp here. Its 0..60 range is checked
				// only when the box loses focus.
				if (cbx_FireMode.SelectedIndex == 1)
				{
					tbx_FireCloseDelay.Enabled = true;
					tbx_FireCloseDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime);
				}
				else
					tbx_FireCloseDelay.Enabled = false;

			}
			else
			{
				// Among non-M devices, the same six X…N models hide the call key setting and all
				// others show it. The fire controls are disabled either way.
				if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550N" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X350N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X360N" ||
			        xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380N")
				{
					cbx_CallKeySet.Visible = false;
					lbl_CallKeySet.Visible = false;
				}
				else
				{
					cbx_CallKeySet.Visible = true;
					lbl_CallKeySet.Visible = true;
				}
				cbx_FireMode.Enabled = false;
				tbx_FireCloseDelay.Enabled = false;
			}
		}

		/// <summary>
		/// Loads the XDG family. It follows the XNG pattern but differs in several ways. Work mode
		/// depends on a trunk flag. The M models' backlight depends on isPortable_MD. A vocoder
		/// choice appears when the device is not single-vocoder. Visibility of the call key setting
		/// depends on s_Ptl_Mode.
		/// </summary>
		private void InitDevPara_XDG()
		{
			if (xmlDevPara.D_Dev_MEI_Structs.s_Type == "M")
				gbx_Sub_Fire.Visible = true;
			else
				gbx_Sub_Fire.Visible = false;

			tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
			// Work mode can be chosen only when isIDRTrunk_Enable is set. Otherwise WorkMode_PD is
			// forced to 0, written back to the structure, and the combo is locked.
			if (xmlDevPara.D_Dal_MEIDetail_Structs.isIDRTrunk_Enable)
			{
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = 0;
				cbx_WorkMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;
				cbx_WorkMode.Enabled = true;
			}
			else
			{
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = 0;
				cbx_WorkMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;
				cbx_WorkMode.Enabled = false;
			}

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = 0;
			cbx_Chn_Eng.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword = 0;
			ckbx_Password.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword == 1) ? true : false;

			tbx_Password.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword;
			if (ckbx_Password.Checked)
				tbx_Password.Enabled = true;
			else
				tbx_Password.Enabled = false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = 0;
			ckbx_KeyLock.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock == 1) ? true : false;

			if (ckbx_KeyLock.Checked)
				tbx_KeyLockDelay.Enabled = true;
			else
				tbx_KeyLockDelay.Enabled = false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay > 60 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay < 5)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = 10;
			tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
			if (ckbx_KeyLock.Checked)
				tbx_KeyLockDelay.Enabled = true;
			else
				tbx_KeyLockDelay.Enabled = false;

			ckbx_Record.Visible = true;
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord = 0;
			ckbx_Record.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord == 1) ? true : false;

			// These 18 X…D and X…T models show the vibration checkbox. The same list later selects
			// the full backlight, day/night, location and vocoder set.
			if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X520D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X350T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X360T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X750T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X150T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X160T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X180T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X150D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X160D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X180D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380D")
			{
				ckbx_Vibration.Visible = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration = 0;
				ckbx_Vibration.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration == 1) ? true : false;
			}
			else
				ckbx_Vibration.Visible = false;

			// For these seven M… models, the backlight controls depend on isPortable_MD. Day/night
			// and location are always loaded.
			if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "M380D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M360D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M350D" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M380T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M360T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M350T" ||
				xmlDevPara.D_Dev_MEI_Structs.BaseType == "M550T")
			{
				// Portable M devices get an editable backlight mode, clamped to at most 2. They
				// also get a brightness value, clamped to 1..30 as in the XNG loader.
				if (xmlDevPara.D_Dal_MEIDetail_Structs.isPortable_MD)
				{
					cbx_BackLightMode.Enabled = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode > 2)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;

					lbl_BackLightVal.Visible = true;
					numUD_BackLightVal.Visible = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 30 ||
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 25;
					numUD_BackLightVal.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
					numUD_BackLightVal.Maximum = 30;
					numUD_BackLightVal.Minimum = 1;
				}
				else
				{
					// Non-portable M devices are forced to backlight mode 1 with the combo
					// disabled. This leaves the delay box disabled after loading.
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 1;
					cbx_BackLightMode.Enabled = false;
					lbl_BackLightVal.Visible = false;
					numUD_BackLightVal.Visible = false;
				}

				lbl_Day_Night.Visible = true;
				cbx_Day_Night.Visible = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;
				cbx_Day_Night.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;

				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 0)
				{
					lbl_LocationMode.Visible = true;
					cbx_LocationMode.Visible = true;
				}
				else
				{
					lbl_LocationMode.Visible = false;
					cbx_LocationMode.Visible = false;
				}
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
				cbx_LocationMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;

				// The vocoder choice appears only when isVocoder_Single is false. VocoderType is
				// then clamped to 0..1 because the combo has two items. When it is hidden, the
				// stored value is left as is.
				if (!xmlDevPara.D_Dal_MEIDetail_Structs.isVocoder_Single)
				{
					lbl_VocoderType.Visible = true;
					cbx_VocoderType.Visible = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = 0;
					cbx_VocoderType.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
				}
				else
				{
					lbl_VocoderType.Visible = false;
					cbx_VocoderType.Visible = false;
				}
			}
			else
			{
				// All other XDG models may choose any backlight mode, after it is clamped to 0..2.
				cbx_BackLightMode.Enabled = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode > 2)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;

				if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X520D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X550T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X560T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X580T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X350T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X360T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X750T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X150T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X160T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X180T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X150D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X160D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X180D" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X380D")
				{
					lbl_BackLightVal.Visible = true;
					numUD_BackLightVal.Visible = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 30 ||
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 25;
					numUD_BackLightVal.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
					numUD_BackLightVal.Maximum = 30;
					numUD_BackLightVal.Minimum = 1;

					lbl_Day_Night.Visible = true;
					cbx_Day_Night.Visible = true;
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;
					cbx_Day_Night.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;

					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 0)
					{
						lbl_LocationMode.Visible = true;
						cbx_LocationMode.Visible = true;
					}
					else
					{
						lbl_LocationMode.Visible = false;
						cbx_LocationMode.Visible = false;
					}
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
					cbx_LocationMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;

					if (!xmlDevPara.D_Dal_MEIDetail_Structs.isVocoder_Single)
					{
						lbl_VocoderType.Visible = true;
						cbx_VocoderType.Visible = true;
						if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType > 1)
							xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = 0;
						cbx_VocoderType.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
					}
					else
					{
						lbl_VocoderType.Visible = false;
						cbx_VocoderType.Visible = false;
					}
				}
				else if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "X280T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X260T" ||
					xmlDevPara.D_Dev_MEI_Structs.BaseType == "X240T" )
				{
					lbl_BackLightVal.Visible = false;
					numUD_BackLightVal.Visible = false;

					lbl_Day_Night.Visible = false;
					cbx_Day_Night.Visible = false;

					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 0)
					{
						lbl_LocationMode.Visible = true;
						cbx_LocationMode.Visible = true;
					}
					else
					{
						lbl_LocationMode.Visible = false;
						cbx_LocationMode.Visible = false;
					}
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
					cbx_LocationMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;

					if (!xmlDevPara.D_Dal_MEIDetail_Structs.isVocoder_Single)
					{
						lbl_VocoderType.Visible = true;
						cbx_VocoderType.Visible = true;
						if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType > 1)
							xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = 0;
						cbx_VocoderType.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
					}
					else
					{
						lbl_VocoderType.Visible = false;
						cbx_VocoderType.Visible = false;
					}
				}
				else
				{
					// Any remaining model has every optional base and backlight control hidden.
					lbl_BackLightVal.Visible = false;
					numUD_BackLightVal.Visible = false;

					lbl_Day_Night.Visible = false;
					cbx_Day_Night.Visible = false;

					lbl_LocationMode.Visible = false;
					cbx_LocationMode.Visible = false;

					lbl_VocoderType.Visible = false;
					cbx_VocoderType.Visible = false;
				}
			}
			cbx_BackLightMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay > 60 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay < 5)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = 10;
			tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
			if (cbx_BackLightMode.SelectedIndex == 2)
				tbx_BackLightDelay.Enabled = true;
			else
				tbx_BackLightDelay.Enabled = false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark = 0;
			ckbx_isIdleShark.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark == 1) ? true : false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = 0;
			ckbx_RadioSilent.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1) ? true : false;
            // As in the XNG loader, stored radio silence zeroes the five tone flags before they
            // load, so the tone boxes all load unchecked.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 0;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;
            }

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
			ckbx_KeyTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone == 1) ? true : false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
			ckbx_MessTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone == 1) ? true : false;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone > 1)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
			ckbx_CallTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone == 1) ? true : false;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone > 1)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 1;
            ckbx_ServerTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone == 1) ? true : false;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro > 1)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;
            ckbx_isVoiceBro.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro == 1) ? true : false;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol < 1 ||
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol > 31)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;
			numUD_ToneVol.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;

            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust > 9)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = 2;
            cbx_Squelch_Low.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;

			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust > 9)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = 2;
			cbx_Squelch_High.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;

			if (xmlDevPara.D_Dev_MEI_Structs.s_Type == "M")
			{
				cbx_CallKeySet.Visible = false;
				lbl_CallKeySet.Visible = false;

				cbx_FireMode.Enabled = true;
				if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode > 3)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode = 0;
				cbx_FireMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;

				if (cbx_FireMode.SelectedIndex == 1)
				{
					tbx_FireCloseDelay.Enabled = true;
					tbx_FireCloseDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime);
				}
				else
					tbx_FireCloseDelay.Enabled = false;
			}
			else
			{
				// When s_Ptl_Mode is "T", the call key setting is hidden, and CallKeySet is
				// neither clamped nor loaded. Only the visible case clamps it to 0..1 before
				// selecting it.
				if (xmlDevPara.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
				{
					cbx_CallKeySet.Visible = false;
					lbl_CallKeySet.Visible = false;
				}
				else
				{
					cbx_CallKeySet.Visible = true;
					lbl_CallKeySet.Visible = true;

					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet > 1)
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet = 0;
					cbx_CallKeySet.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;
				}

				cbx_FireMode.Enabled = false;
				tbx_FireCloseDelay.Enabled = false;
			}
		}

		/// <summary>
		/// Clicking a background or caption label calls Focus on a label. If focus moves off an
		/// editor, that editor's Leave handler runs its checks. The base background handler focuses
		/// lbl_BackGround rather than its own label.
		/// </summary>
		private void lbl_BackGround_Click(object sender, EventArgs e)
		{
			lbl_BackGround.Focus();
		}

		private void lbl_Base_BackGround_Click(object sender, EventArgs e)
		{
			lbl_BackGround.Focus();
		}

		private void lbl_BackLight_BackGround_Click(object sender, EventArgs e)
		{
			lbl_BackLight_BackGround.Focus();
		}

		private void lbl_Tone_BackGround_Click(object sender, EventArgs e)
		{
			lbl_Tone_BackGround.Focus();
		}

		private void lbl_Fire_BackGround_Click(object sender, EventArgs e)
		{
			lbl_Fire_BackGround.Focus();
		}

		/// <summary>
		/// The caption labels use the same pattern. InitializeComponent also wires the vocoder and
		/// location labels to lbl_CallKeySet_Click.
		/// </summary>
		private void lbl_WorkMode_Click(object sender, EventArgs e)
		{
			lbl_WorkMode.Focus();
		}

		private void lbl_Chn_Eng_Click(object sender, EventArgs e)
		{
			lbl_Chn_Eng.Focus();
		}

		private void lbl_Password_Click(object sender, EventArgs e)
		{
			lbl_Password.Focus();
		}

		private void lbl_KeyLockDelay_Click(object sender, EventArgs e)
		{
			lbl_KeyLockDelay.Focus();
		}

		private void lbl_BackLightDelay_Click(object sender, EventArgs e)
		{
			lbl_BackLightDelay.Focus();
		}

		private void lbl_BackLightMode_Click(object sender, EventArgs e)
		{
			lbl_BackLightMode.Focus();
		}

		private void lbl_CallKeySet_Click(object sender, EventArgs e)
		{
			lbl_CallKeySet.Focus();
		}

		private void lbl_FireMode_Click(object sender, EventArgs e)
		{
			lbl_FireMode.Focus();
		}

		private void lbl_FireCloseDelay_Click(object sender, EventArgs e)
		{
			lbl_FireCloseDelay.Focus();
		}

        private void lbl_Squelch_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Squelch_BackGround.Focus();
        }

		/// <summary>
		/// Sets the current thread's UI culture from e_LangType. Chinese and any unlisted value use
		/// "zh-CHS", and English uses "en". The setting affects resource lookups on this thread
		/// beyond this control. UpDataFormUILanguage then re-reads the texts.
		/// </summary>
		private void InterLanguageSet()
		{
			if (xmlDevPara.e_LangType == XmlDal.DalLangType.chinese)
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
			else if (xmlDevPara.e_LangType == XmlDal.DalLangType.english)
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			else
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
			UpDataFormUILanguage();
		}

		/// <summary>
		/// Re-reads captions and combo items from this control's resources for the current UI
		/// culture. Resource keys follow the designer's naming: the first item is "Name.Items" and
		/// later ones are "Name.Items1", "Name.Items2" and so on.
		/// </summary>
		private void UpDataFormUILanguage()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_Dev_Para));
			// Items are replaced by index, not cleared and re-added. The number of items and the
			// selected indexes, which equal the stored values, stay the same.
			cbx_BackLightMode.Items[0] = (resources.GetString("cbx_BackLightMode.Items"));
			cbx_BackLightMode.Items[1] = (resources.GetString("cbx_BackLightMode.Items1"));
			cbx_BackLightMode.Items[2] = (resources.GetString("cbx_BackLightMode.Items2"));
			cbx_CallKeySet.Items[0] = (resources.GetString("cbx_CallKeySet.Items"));
			cbx_CallKeySet.Items[1] = (resources.GetString("cbx_CallKeySet.Items1"));
			cbx_Chn_Eng.Items[0] = (resources.GetString("cbx_Chn_Eng.Items"));
			cbx_Chn_Eng.Items[1] = (resources.GetString("cbx_Chn_Eng.Items1"));
			cbx_FireMode.Items[0] = (resources.GetString("cbx_FireMode.Items"));
			cbx_FireMode.Items[1] = (resources.GetString("cbx_FireMode.Items1"));
			cbx_FireMode.Items[2] = (resources.GetString("cbx_FireMode.Items2"));
			cbx_FireMode.Items[3] = (resources.GetString("cbx_FireMode.Items3"));
			cbx_WorkMode.Items[0] = (resources.GetString("cbx_WorkMode.Items"));
			cbx_WorkMode.Items[1] = (resources.GetString("cbx_WorkMode.Items1"));
			cbx_Day_Night.Items[0] = (resources.GetString("cbx_Day_Night.Items"));
			cbx_Day_Night.Items[1] = (resources.GetString("cbx_Day_Night.Items1"));
			cbx_LocationMode.Items[0] = (resources.GetString("cbx_LocationMode.Items"));
			cbx_LocationMode.Items[1] = (resources.GetString("cbx_LocationMode.Items1"));
			cbx_VocoderType.Items[0] = (resources.GetString("cbx_VocoderType.Items"));
			cbx_VocoderType.Items[1] = (resources.GetString("cbx_VocoderType.Items1"));
			ckbx_CallTone.Text = (resources.GetString("ckbx_CallTone"));
            ckbx_isVoiceBro.Text = (resources.GetString("ckbx_isVoiceBro"));
			ckbx_KeyLock.Text = (resources.GetString("ckbx_KeyLock"));
			ckbx_KeyTone.Text = (resources.GetString("ckbx_KeyTone"));
			ckbx_MessTone.Text = (resources.GetString("ckbx_MessTone"));
			ckbx_Password.Text = (resources.GetString("ckbx_Password"));
			ckbx_RadioSilent.Text = (resources.GetString("ckbx_RadioSilent"));
			ckbx_Vibration.Text = (resources.GetString("ckbx_Vibration"));
            ckbx_Record.Text = (resources.GetString("ckbx_Record"));
			ckbx_isIdleShark.Text = (resources.GetString("ckbx_isIdleShark"));
            ckbx_ServerTone.Text = (resources.GetString("ckbx_ServerTone"));
			gbx_DevPara.Text = (resources.GetString("gbx_DevPara"));
			gbx_Sub_Base.Text = (resources.GetString("gbx_Sub_Base"));
			gbx_Sub_Fire.Text = (resources.GetString("gbx_Sub_Fire"));
			gbx_Sub_Tone.Text = (resources.GetString("gbx_Sub_Tone"));
			gbx_BackLight.Text = (resources.GetString("gbx_BackLight"));
			gbx_Sub_Squelch.Text = (resources.GetString("gbx_Sub_Squelch"));
			lbl_BackLightDelay.Text = (resources.GetString("lbl_BackLightDelay"));
			lbl_BackLightMode.Text = (resources.GetString("lbl_BackLightMode"));
			lbl_CallKeySet.Text = (resources.GetString("lbl_CallKeySet"));
			lbl_Chn_Eng.Text = (resources.GetString("lbl_Chn_Eng"));
			lbl_FireCloseDelay.Text = (resources.GetString("lbl_FireCloseDelay"));
			lbl_FireMode.Text = (resources.GetString("lbl_FireMode"));
			lbl_KeyLockDelay.Text = (resources.GetString("lbl_KeyLockDelay"));
			lbl_Password.Text = (resources.GetString("lbl_Password"));
			lbl_WorkMode.Text = (resources.GetString("lbl_WorkMode"));
			lbl_PhoneName.Text = (resources.GetString("lbl_PhoneName"));
			lbl_BackLightVal.Text = (resources.GetString("lbl_BackLightVal"));
			lbl_Day_Night.Text = (resources.GetString("lbl_Day_Night"));
			lbl_ToneVol.Text = (resources.GetString("lbl_ToneVol"));
			lbl_LocationMode.Text = (resources.GetString("lbl_LocationMode"));
			lbl_VocoderType.Text = (resources.GetString("lbl_VocoderType"));
			lbl_Squelch_Low.Text = (resources.GetString("lbl_Squelch_Low"));
			lbl_Squelch_High.Text = (resources.GetString("lbl_Squelch_High"));
		}

		#region 电话名称
		/// <summary>
		/// Checks the nickname when the box loses focus. An empty box is refilled with the stored
		/// name and refocused. A name longer than 16 bytes in Encoding.Default is reverted without
		/// refocusing. Anything else is stored if it changed.
		/// </summary>
		private void tbx_PhoneName_Leave(object sender, EventArgs e)
		{
			byte[] strBytes = new byte[40];

			if (tbx_PhoneName.Text == "")
			{
				tbx_PhoneName.Focus();
				tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
			}
			else
			{
				// The limit counts bytes, not characters. Ten ASCII letters give 10 bytes and are
				// stored. In a double-byte code page, nine CJK characters give 18 bytes and are
				// reverted.
				strBytes = System.Text.Encoding.Default.GetBytes(tbx_PhoneName.Text);
				if (strBytes.Length > 16)
					tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
				else if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName != ((TextBox)sender).Text)
					xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = ((TextBox)sender).Text;
			}
		}
		#endregion

		#region 工作模式
		/// <summary>
		/// Stores the new index only when it differs. When InitDevPara sets SelectedIndex, this
		/// handler also runs and finds the value already stored.
		/// </summary>
		private void cbx_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = Convert.ToByte(((ComboBox)sender).SelectedIndex);
		}
		#endregion

		#region 系统语言
		private void cbx_Chn_Eng_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = Convert.ToByte(((ComboBox)sender).SelectedIndex);
		}
		#endregion

		#region 密码初始化设置
		/// <summary>
		/// Stores the flag as 1 or 0. Ticking the box enables the password text box and refills it
		/// with the stored password. Unticking only disables it and keeps the stored password.
		/// </summary>
		private void ckbx_Password_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword != ((((CheckBox)sender).Checked) ? 1 : 0))
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);

			if (ckbx_Password.Checked)
			{
				tbx_Password.Enabled = true;
				tbx_Password.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword;
			}
			else
				tbx_Password.Enabled = false;
		}

		/// <summary>
		/// Lets through only characters that char.IsNumber accepts, backspace (code 8) and '*'.
		/// Every other typed key is swallowed by setting Handled.
		/// </summary>
		private void tbx_Password_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8) && (e.KeyChar != '*'))
				e.Handled = true;
			else
				e.Handled = false;
		}

		/// <summary>
		/// An empty password, or one shorter than six characters, brings back the stored password
		/// and returns focus to the box. For example, "12345" is rejected and "123456" is stored.
		/// </summary>
		private void tbx_Password_Leave(object sender, EventArgs e)
		{
			if (tbx_Password.Text == "")
			{
				tbx_Password.Focus();
				tbx_Password.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword;
			}
			else if (tbx_Password.Text.Length < 6)
			{
				tbx_Password.Focus();
				tbx_Password.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword;
			}
			else if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword != ((TextBox)sender).Text)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword = ((TextBox)sender).Text;
		}
		#endregion

		#region 按键锁定设置
		/// <summary>
		/// Stores the key-lock flag. Ticking it enables the delay box and shows the stored delay,
		/// which InitDevPara has already kept in 5..60.
		/// </summary>
		private void ckbx_KeyLock_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock != ((((CheckBox)sender).Checked) ? 1 : 0))
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);

			if (ckbx_KeyLock.Checked)
			{
				tbx_KeyLockDelay.Enabled = true;
				tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
			}
			else
				tbx_KeyLockDelay.Enabled = false;
		}

		/// <summary>
		/// Allows digits and backspace only, so the Leave handler mostly sees numeric text.
		/// </summary>
		private void tbx_KeyLockDelay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
				e.Handled = true;
			else
				e.Handled = false;
		}

		/// <summary>
		/// An empty box restores the stored delay and takes focus back. Otherwise the text is
		/// parsed and range-checked.
		/// </summary>
		private void tbx_KeyLockDelay_Leave(object sender, EventArgs e)
		{
			if (tbx_KeyLockDelay.Text == "")
			{
				tbx_KeyLockDelay.Focus();
				tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
			}
			else
			{
				int tmp;
				// A failed parse, such as an overflow from "99999999999", becomes -1 so it falls
				// into the rejection branch below.
				if (!int.TryParse(tbx_KeyLockDelay.Text, out tmp)) tmp = -1;
				// Only 5..60 is accepted. For example, "4" or "61" brings back the stored value
				// and refocuses the box.
				if (tmp < 5 || tmp > 60)
				{
					tbx_KeyLockDelay.Focus();
					tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
				}
				else
				{
					// The text is rewritten in parsed form before conversion, so "007" becomes "7"
					// and stores 7.
					tbx_KeyLockDelay.Text = Convert.ToString(tmp);
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay != Convert.ToByte(((TextBox)sender).Text))
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = Convert.ToByte(((TextBox)sender).Text);
				}
			}
		}
		#endregion

		#region 振动
		/// <summary>
		/// Stores the vibration flag as 1 or 0, only when it differs from the stored value.
		/// </summary>
		private void ckbx_Vibration_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration != ((((CheckBox)sender).Checked) ? 1 : 0))
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
		}
		#endregion

		private void ckbx_Record_CheckedChanged(object sender, System.EventArgs e)
		{
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord != ((((CheckBox)sender).Checked) ? 1 : 0))
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
		}

		#region 背光模式
		/// <summary>
		/// Stores the mode index. The delay box is enabled only for index 2, as in the loaders.
		/// </summary>
		private void cbx_BackLightMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
			if (cbx_BackLightMode.SelectedIndex == 2)
				tbx_BackLightDelay.Enabled = true;
			else
				tbx_BackLightDelay.Enabled = false;
		}

		private void tbx_BackLightDelay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
				e.Handled = true;
			else
				e.Handled = false;
		}

		/// <summary>
		/// Same checks as the key-lock delay: empty or outside 5..60 brings back the stored value
		/// and refocuses. A valid number is normalised, so "010" becomes "10" and stores 10.
		/// </summary>
		private void tbx_BackLightDelay_Leave(object sender, EventArgs e)
		{
			if (tbx_BackLightDelay.Text == "")
			{
				tbx_BackLightDelay.Focus();
				tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
			}
			else
			{
				int tmp;
				if (!int.TryParse(tbx_BackLightDelay.Text, out tmp)) tmp = -1;
				if (tmp < 5 || tmp > 60)
				{
					tbx_BackLightDelay.Focus();
					tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
				}
				else
				{
					tbx_BackLightDelay.Text = Convert.ToString(tmp);
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay != Convert.ToByte(((TextBox)sender).Text))
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = Convert.ToByte(((TextBox)sender).Text);
				}
			}
		}

		/// <summary>
		/// When the up-down's text has been cleared, brightness resets to 25 in both the structure
		/// and the control. Otherwise the control's Value, which is kept inside its Minimum and
		/// Maximum, is stored as a byte.
		/// </summary>
		private void numUD_BackLightVal_Leave(object sender, EventArgs e)
		{
			if (numUD_BackLightVal.Text == "")
			{
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 25;
				numUD_BackLightVal.Value = 25;
				numUD_BackLightVal.Text = numUD_BackLightVal.Value.ToString();
			}
            else if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal != (byte)numUD_BackLightVal.Value)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = (byte)numUD_BackLightVal.Value;
            }
		}

		/// <summary>
		/// The remaining combo and checkbox handlers follow the same rule: compare the control's
		/// value with the stored field, and write the index or 1/0 only on a difference.
		/// </summary>
		private void cbx_Day_Night_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = Convert.ToByte(((ComboBox)sender).SelectedIndex);
		}

		private void ckbx_isIdleShark_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark != ((((CheckBox)sender).Checked) ? 1 : 0))
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
		}

		#endregion

        private void cbx_CallKeySet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet != ((ComboBox)sender).SelectedIndex)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet = Convert.ToByte(((ComboBox)sender).SelectedIndex);
        }

		private void cbx_LocationMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
		}

		private void cbx_VocoderType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
		}

		#region 铃音管理
		/// <summary>
		/// Turning radio silence on zeroes the five tone flags first, then unticks their
		/// checkboxes. Because the stored values are already 0, the tone handlers fired by
		/// unticking find no difference and do nothing. Turning silence off leaves the tones as
		/// they are.
		/// </summary>
		private void ckbx_RadioSilent_CheckedChanged(object sender, EventArgs e)
		{
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 0;
                    ckbx_KeyTone.Checked = false;
                    ckbx_MessTone.Checked = false;
                    ckbx_CallTone.Checked = false;
                    ckbx_isVoiceBro.Checked = false;
                    ckbx_ServerTone.Checked = false;
                }
            }
		}

		/// <summary>
		/// Ticking a tone unticks radio silence. The radio-silent handler then stores 0, and
		/// because the new value is not 1 it does not clear the tones again. This keeps the two
		/// handlers from looping.
		/// </summary>
		private void ckbx_KeyTone_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone == 1)
                    ckbx_RadioSilent.Checked = false;
            }
		}

		/// <summary>
		/// The message, call, server and voice broadcast tone handlers apply the same rule: turning
		/// the tone on clears radio silence.
		/// </summary>
		private void ckbx_MessTone_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone == 1)
                    ckbx_RadioSilent.Checked = false;
            }
		}

		private void ckbx_CallTone_CheckedChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone == 1)
                    ckbx_RadioSilent.Checked = false;
            }
		}

        private void ckbx_ServerTone_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone == 1)
                    ckbx_RadioSilent.Checked = false;
            }
        }

		private void ckbx_isVoiceBro_CheckedChanged(object sender, EventArgs e)
		{
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro != ((((CheckBox)sender).Checked) ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = Convert.ToByte((((CheckBox)sender).Checked) ? 1 : 0);
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro == 1)
                    ckbx_RadioSilent.Checked = false;
            }
		}

		/// <summary>
		/// A cleared volume box resets to 16, the loaders' default. Otherwise the current Value,
		/// limited to 1..31 by the designer range, is stored.
		/// </summary>
		private void numUD_ToneVol_Leave(object sender, EventArgs e)
		{
			if (numUD_ToneVol.Text == "")
			{
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;
				numUD_ToneVol.Value = 16;
				numUD_ToneVol.Text = numUD_ToneVol.Value.ToString();
			}
			else if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol != (byte)numUD_ToneVol.Value)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = (byte)numUD_ToneVol.Value;
		}

		#endregion

		#region 消防设置
		/// <summary>
		/// Stores the fire mode index. The close delay box is enabled and shows the stored
		/// FirCloseTime only for index 1.
		/// </summary>
		private void cbx_FireMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode != ((ComboBox)sender).SelectedIndex)
				xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
			if (cbx_FireMode.SelectedIndex == 1)
			{
				tbx_FireCloseDelay.Enabled = true;
				tbx_FireCloseDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime);
			}
			else
				tbx_FireCloseDelay.Enabled = false;
		}

		private void tbx_FireCloseDelay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
				e.Handled = true;
			else
				e.Handled = false;
		}

		/// <summary>
		/// Checks the close delay like the other delay boxes, but the accepted range is 0..60, so 0
		/// is valid here. For example, "0" stores 0, while "61" or "abc" brings back the stored
		/// value and refocuses.
		/// </summary>
		private void tbx_FireCloseDelay_Leave(object sender, EventArgs e)
		{
			if (tbx_FireCloseDelay.Text == "")
			{
				tbx_FireCloseDelay.Focus();
				tbx_FireCloseDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime);
			}
			else
			{
				int tmp;
				if (!int.TryParse(tbx_FireCloseDelay.Text, out tmp)) tmp = -1;
				if (tmp < 0 || tmp > 60)
				{
					tbx_FireCloseDelay.Focus();
					tbx_FireCloseDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime);
				}
				else
				{
					tbx_FireCloseDelay.Text = Convert.ToString(tmp);
					if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime != Convert.ToByte(((TextBox)sender).Text))
						xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime = Convert.ToByte(((TextBox)sender).Text);
				}
			}
		}
		#endregion

        #region 静噪调整初始值
        /// <summary>
        /// Both squelch handlers store the selected index (0..9) when it differs from the stored
        /// value.
        /// </summary>
        private void cbx_Squelch_Low_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust != ((ComboBox)sender).SelectedIndex)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = Convert.ToByte(((ComboBox)sender).SelectedIndex);
        }

        private void cbx_Squelch_High_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust != ((ComboBox)sender).SelectedIndex)
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = Convert.ToByte(((ComboBox)sender).SelectedIndex);
        }
        #endregion

		/// <summary>
		/// Disposes the designer container when there is one, then lets the base class release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the nested group boxes and their controls inside Panel_Ctrl. It applies layout
		/// and texts from resources and wires every event handler. The item counts it sets decide
		/// the valid indexes that the loaders clamp against: two for most combos, three for
		/// backlight mode, four for fire mode and ten for each squelch combo. The numeric limits
		/// are 1..64 for brightness and 1..31 for tone volume.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_Dev_Para));
            this.gbx_DevPara = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Squelch = new System.Windows.Forms.GroupBox();
            this.lbl_Squelch_High = new System.Windows.Forms.Label();
            this.lbl_Squelch_Low = new System.Windows.Forms.Label();
            this.cbx_Squelch_High = new System.Windows.Forms.ComboBox();
            this.cbx_Squelch_Low = new System.Windows.Forms.ComboBox();
            this.lbl_Squelch_BackGround = new System.Windows.Forms.Label();
            this.gbx_BackLight = new System.Windows.Forms.GroupBox();
            this.lbl_Day_Night = new System.Windows.Forms.Label();
            this.ckbx_isIdleShark = new System.Windows.Forms.CheckBox();
            this.numUD_BackLightVal = new System.Windows.Forms.NumericUpDown();
            this.lbl_BackLightVal = new System.Windows.Forms.Label();
            this.lbl_BackLightMode = new System.Windows.Forms.Label();
            this.lbl_BackLightDelay = new System.Windows.Forms.Label();
            this.cbx_Day_Night = new System.Windows.Forms.ComboBox();
            this.cbx_BackLightMode = new System.Windows.Forms.ComboBox();
            this.tbx_BackLightDelay = new System.Windows.Forms.TextBox();
            this.lbl_BackLight_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Fire = new System.Windows.Forms.GroupBox();
            this.tbx_FireCloseDelay = new System.Windows.Forms.TextBox();
            this.lbl_FireCloseDelay = new System.Windows.Forms.Label();
            this.cbx_FireMode = new System.Windows.Forms.ComboBox();
            this.lbl_FireMode = new System.Windows.Forms.Label();
            this.lbl_Fire_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Tone = new System.Windows.Forms.GroupBox();
            this.numUD_ToneVol = new System.Windows.Forms.NumericUpDown();
            this.ckbx_isVoiceBro = new System.Windows.Forms.CheckBox();
            this.ckbx_CallTone = new System.Windows.Forms.CheckBox();
            this.lbl_ToneVol = new System.Windows.Forms.Label();
            this.ckbx_MessTone = new System.Windows.Forms.CheckBox();
            this.ckbx_KeyTone = new System.Windows.Forms.CheckBox();
            this.ckbx_RadioSilent = new System.Windows.Forms.CheckBox();
            this.lbl_Tone_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.ckbx_Record = new System.Windows.Forms.CheckBox();
            this.cbx_VocoderType = new System.Windows.Forms.ComboBox();
            this.cbx_LocationMode = new System.Windows.Forms.ComboBox();
            this.ckbx_Vibration = new System.Windows.Forms.CheckBox();
            this.tbx_PhoneName = new System.Windows.Forms.TextBox();
            this.lbl_PhoneName = new System.Windows.Forms.Label();
            this.lbl_KeyLockDelay = new System.Windows.Forms.Label();
            this.cbx_WorkMode = new System.Windows.Forms.ComboBox();
            this.cbx_Chn_Eng = new System.Windows.Forms.ComboBox();
            this.tbx_Password = new System.Windows.Forms.TextBox();
            this.ckbx_KeyLock = new System.Windows.Forms.CheckBox();
            this.ckbx_Password = new System.Windows.Forms.CheckBox();
            this.tbx_KeyLockDelay = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.cbx_CallKeySet = new System.Windows.Forms.ComboBox();
            this.lbl_Chn_Eng = new System.Windows.Forms.Label();
            this.lbl_WorkMode = new System.Windows.Forms.Label();
            this.lbl_VocoderType = new System.Windows.Forms.Label();
            this.lbl_LocationMode = new System.Windows.Forms.Label();
            this.lbl_CallKeySet = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.ckbx_ServerTone = new System.Windows.Forms.CheckBox();
            this.gbx_DevPara.SuspendLayout();
            this.gbx_Sub_Squelch.SuspendLayout();
            this.gbx_BackLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BackLightVal)).BeginInit();
            this.gbx_Sub_Fire.SuspendLayout();
            this.gbx_Sub_Tone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ToneVol)).BeginInit();
            this.gbx_Sub_Base.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DevPara
            // 
            this.gbx_DevPara.Controls.Add(this.gbx_Sub_Squelch);
            this.gbx_DevPara.Controls.Add(this.gbx_BackLight);
            this.gbx_DevPara.Controls.Add(this.gbx_Sub_Fire);
            this.gbx_DevPara.Controls.Add(this.gbx_Sub_Tone);
            this.gbx_DevPara.Controls.Add(this.gbx_Sub_Base);
            this.gbx_DevPara.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DevPara, "gbx_DevPara");
            this.gbx_DevPara.Name = "gbx_DevPara";
            this.gbx_DevPara.TabStop = false;
            // 
            // gbx_Sub_Squelch
            // 
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_High);
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_Low);
            this.gbx_Sub_Squelch.Controls.Add(this.cbx_Squelch_High);
            this.gbx_Sub_Squelch.Controls.Add(this.cbx_Squelch_Low);
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_BackGround);
            resources.ApplyResources(this.gbx_Sub_Squelch, "gbx_Sub_Squelch");
            this.gbx_Sub_Squelch.Name = "gbx_Sub_Squelch";
            this.gbx_Sub_Squelch.TabStop = false;
            // 
            // lbl_Squelch_High
            // 
            resources.ApplyResources(this.lbl_Squelch_High, "lbl_Squelch_High");
            this.lbl_Squelch_High.Name = "lbl_Squelch_High";
            // 
            // lbl_Squelch_Low
            // 
            resources.ApplyResources(this.lbl_Squelch_Low, "lbl_Squelch_Low");
            this.lbl_Squelch_Low.Name = "lbl_Squelch_Low";
            // 
            // cbx_Squelch_High
            // 
            this.cbx_Squelch_High.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Squelch_High.FormattingEnabled = true;
            this.cbx_Squelch_High.Items.AddRange(new object[] {
            resources.GetString("cbx_Squelch_High.Items"),
            resources.GetString("cbx_Squelch_High.Items1"),
            resources.GetString("cbx_Squelch_High.Items2"),
            resources.GetString("cbx_Squelch_High.Items3"),
            resources.GetString("cbx_Squelch_High.Items4"),
            resources.GetString("cbx_Squelch_High.Items5"),
            resources.GetString("cbx_Squelch_High.Items6"),
            resources.GetString("cbx_Squelch_High.Items7"),
            resources.GetString("cbx_Squelch_High.Items8"),
            resources.GetString("cbx_Squelch_High.Items9")});
            resources.ApplyResources(this.cbx_Squelch_High, "cbx_Squelch_High");
            this.cbx_Squelch_High.Name = "cbx_Squelch_High";
            this.cbx_Squelch_High.SelectedIndexChanged += new System.EventHandler(this.cbx_Squelch_High_SelectedIndexChanged);
            // 
            // cbx_Squelch_Low
            // 
            this.cbx_Squelch_Low.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Squelch_Low.FormattingEnabled = true;
            this.cbx_Squelch_Low.Items.AddRange(new object[] {
            resources.GetString("cbx_Squelch_Low.Items"),
            resources.GetString("cbx_Squelch_Low.Items1"),
            resources.GetString("cbx_Squelch_Low.Items2"),
            resources.GetString("cbx_Squelch_Low.Items3"),
            resources.GetString("cbx_Squelch_Low.Items4"),
            resources.GetString("cbx_Squelch_Low.Items5"),
            resources.GetString("cbx_Squelch_Low.Items6"),
            resources.GetString("cbx_Squelch_Low.Items7"),
            resources.GetString("cbx_Squelch_Low.Items8"),
            resources.GetString("cbx_Squelch_Low.Items9")});
            resources.ApplyResources(this.cbx_Squelch_Low, "cbx_Squelch_Low");
            this.cbx_Squelch_Low.Name = "cbx_Squelch_Low";
            this.cbx_Squelch_Low.SelectedIndexChanged += new System.EventHandler(this.cbx_Squelch_Low_SelectedIndexChanged);
            // 
            // lbl_Squelch_BackGround
            // 
            resources.ApplyResources(this.lbl_Squelch_BackGround, "lbl_Squelch_BackGround");
            this.lbl_Squelch_BackGround.Name = "lbl_Squelch_BackGround";
            this.lbl_Squelch_BackGround.Click += new System.EventHandler(this.lbl_Squelch_BackGround_Click);
            // 
            // gbx_BackLight
            // 
            this.gbx_BackLight.Controls.Add(this.lbl_Day_Night);
            this.gbx_BackLight.Controls.Add(this.ckbx_isIdleShark);
            this.gbx_BackLight.Controls.Add(this.numUD_BackLightVal);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightVal);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightMode);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightDelay);
            this.gbx_BackLight.Controls.Add(this.cbx_Day_Night);
            this.gbx_BackLight.Controls.Add(this.cbx_BackLightMode);
            this.gbx_BackLight.Controls.Add(this.tbx_BackLightDelay);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLight_BackGround);
            resources.ApplyResources(this.gbx_BackLight, "gbx_BackLight");
            this.gbx_BackLight.Name = "gbx_BackLight";
            this.gbx_BackLight.TabStop = false;
            // 
            // lbl_Day_Night
            // 
            resources.ApplyResources(this.lbl_Day_Night, "lbl_Day_Night");
            this.lbl_Day_Night.Name = "lbl_Day_Night";
            // 
            // ckbx_isIdleShark
            // 
            resources.ApplyResources(this.ckbx_isIdleShark, "ckbx_isIdleShark");
            this.ckbx_isIdleShark.Name = "ckbx_isIdleShark";
            this.ckbx_isIdleShark.UseVisualStyleBackColor = true;
            this.ckbx_isIdleShark.CheckedChanged += new System.EventHandler(this.ckbx_isIdleShark_CheckedChanged);
            // 
            // numUD_BackLightVal
            // 
            resources.ApplyResources(this.numUD_BackLightVal, "numUD_BackLightVal");
            this.numUD_BackLightVal.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numUD_BackLightVal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_BackLightVal.Name = "numUD_BackLightVal";
            this.numUD_BackLightVal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_BackLightVal.Leave += new System.EventHandler(this.numUD_BackLightVal_Leave);
            // 
            // lbl_BackLightVal
            // 
            resources.ApplyResources(this.lbl_BackLightVal, "lbl_BackLightVal");
            this.lbl_BackLightVal.Name = "lbl_BackLightVal";
            // 
            // lbl_BackLightMode
            // 
            resources.ApplyResources(this.lbl_BackLightMode, "lbl_BackLightMode");
            this.lbl_BackLightMode.Name = "lbl_BackLightMode";
            this.lbl_BackLightMode.Click += new System.EventHandler(this.lbl_BackLightMode_Click);
            // 
            // lbl_BackLightDelay
            // 
            resources.ApplyResources(this.lbl_BackLightDelay, "lbl_BackLightDelay");
            this.lbl_BackLightDelay.Name = "lbl_BackLightDelay";
            this.lbl_BackLightDelay.Click += new System.EventHandler(this.lbl_BackLightDelay_Click);
            // 
            // cbx_Day_Night
            // 
            this.cbx_Day_Night.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Day_Night.FormattingEnabled = true;
            this.cbx_Day_Night.Items.AddRange(new object[] {
            resources.GetString("cbx_Day_Night.Items"),
            resources.GetString("cbx_Day_Night.Items1")});
            resources.ApplyResources(this.cbx_Day_Night, "cbx_Day_Night");
            this.cbx_Day_Night.Name = "cbx_Day_Night";
            this.cbx_Day_Night.SelectedIndexChanged += new System.EventHandler(this.cbx_Day_Night_SelectedIndexChanged);
            // 
            // cbx_BackLightMode
            // 
            this.cbx_BackLightMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_BackLightMode.FormattingEnabled = true;
            this.cbx_BackLightMode.Items.AddRange(new object[] {
            resources.GetString("cbx_BackLightMode.Items"),
            resources.GetString("cbx_BackLightMode.Items1"),
            resources.GetString("cbx_BackLightMode.Items2")});
            resources.ApplyResources(this.cbx_BackLightMode, "cbx_BackLightMode");
            this.cbx_BackLightMode.Name = "cbx_BackLightMode";
            this.cbx_BackLightMode.SelectedIndexChanged += new System.EventHandler(this.cbx_BackLightMode_SelectedIndexChanged);
            // 
            // tbx_BackLightDelay
            // 
            resources.ApplyResources(this.tbx_BackLightDelay, "tbx_BackLightDelay");
            this.tbx_BackLightDelay.Name = "tbx_BackLightDelay";
            this.tbx_BackLightDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_BackLightDelay_KeyPress);
            this.tbx_BackLightDelay.Leave += new System.EventHandler(this.tbx_BackLightDelay_Leave);
            // 
            // lbl_BackLight_BackGround
            // 
            resources.ApplyResources(this.lbl_BackLight_BackGround, "lbl_BackLight_BackGround");
            this.lbl_BackLight_BackGround.Name = "lbl_BackLight_BackGround";
            this.lbl_BackLight_BackGround.Click += new System.EventHandler(this.lbl_BackLight_BackGround_Click);
            // 
            // gbx_Sub_Fire
            // 
            this.gbx_Sub_Fire.Controls.Add(this.tbx_FireCloseDelay);
            this.gbx_Sub_Fire.Controls.Add(this.lbl_FireCloseDelay);
            this.gbx_Sub_Fire.Controls.Add(this.cbx_FireMode);
            this.gbx_Sub_Fire.Controls.Add(this.lbl_FireMode);
            this.gbx_Sub_Fire.Controls.Add(this.lbl_Fire_BackGround);
            resources.ApplyResources(this.gbx_Sub_Fire, "gbx_Sub_Fire");
            this.gbx_Sub_Fire.Name = "gbx_Sub_Fire";
            this.gbx_Sub_Fire.TabStop = false;
            // 
            // tbx_FireCloseDelay
            // 
            resources.ApplyResources(this.tbx_FireCloseDelay, "tbx_FireCloseDelay");
            this.tbx_FireCloseDelay.Name = "tbx_FireCloseDelay";
            this.tbx_FireCloseDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_FireCloseDelay_KeyPress);
            this.tbx_FireCloseDelay.Leave += new System.EventHandler(this.tbx_FireCloseDelay_Leave);
            // 
            // lbl_FireCloseDelay
            // 
            resources.ApplyResources(this.lbl_FireCloseDelay, "lbl_FireCloseDelay");
            this.lbl_FireCloseDelay.Name = "lbl_FireCloseDelay";
            this.lbl_FireCloseDelay.Click += new System.EventHandler(this.lbl_FireCloseDelay_Click);
            // 
            // cbx_FireMode
            // 
            this.cbx_FireMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_FireMode.FormattingEnabled = true;
            this.cbx_FireMode.Items.AddRange(new object[] {
            resources.GetString("cbx_FireMode.Items"),
            resources.GetString("cbx_FireMode.Items1"),
            resources.GetString("cbx_FireMode.Items2"),
            resources.GetString("cbx_FireMode.Items3")});
            resources.ApplyResources(this.cbx_FireMode, "cbx_FireMode");
            this.cbx_FireMode.Name = "cbx_FireMode";
            this.cbx_FireMode.SelectedIndexChanged += new System.EventHandler(this.cbx_FireMode_SelectedIndexChanged);
            // 
            // lbl_FireMode
            // 
            resources.ApplyResources(this.lbl_FireMode, "lbl_FireMode");
            this.lbl_FireMode.Name = "lbl_FireMode";
            this.lbl_FireMode.Click += new System.EventHandler(this.lbl_FireMode_Click);
            // 
            // lbl_Fire_BackGround
            // 
            resources.ApplyResources(this.lbl_Fire_BackGround, "lbl_Fire_BackGround");
            this.lbl_Fire_BackGround.Name = "lbl_Fire_BackGround";
            this.lbl_Fire_BackGround.Click += new System.EventHandler(this.lbl_Fire_BackGround_Click);
            // 
            // gbx_Sub_Tone
            // 
            this.gbx_Sub_Tone.Controls.Add(this.numUD_ToneVol);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_isVoiceBro);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_ServerTone);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_CallTone);
            this.gbx_Sub_Tone.Controls.Add(this.lbl_ToneVol);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_MessTone);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_KeyTone);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_RadioSilent);
            this.gbx_Sub_Tone.Controls.Add(this.lbl_Tone_BackGround);
            resources.ApplyResources(this.gbx_Sub_Tone, "gbx_Sub_Tone");
            this.gbx_Sub_Tone.Name = "gbx_Sub_Tone";
            this.gbx_Sub_Tone.TabStop = false;
            // 
            // numUD_ToneVol
            // 
            resources.ApplyResources(this.numUD_ToneVol, "numUD_ToneVol");
            this.numUD_ToneVol.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numUD_ToneVol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_ToneVol.Name = "numUD_ToneVol";
            this.numUD_ToneVol.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numUD_ToneVol.Leave += new System.EventHandler(this.numUD_ToneVol_Leave);
            // 
            // ckbx_isVoiceBro
            // 
            resources.ApplyResources(this.ckbx_isVoiceBro, "ckbx_isVoiceBro");
            this.ckbx_isVoiceBro.Name = "ckbx_isVoiceBro";
            this.ckbx_isVoiceBro.UseVisualStyleBackColor = true;
            this.ckbx_isVoiceBro.CheckedChanged += new System.EventHandler(this.ckbx_isVoiceBro_CheckedChanged);
            // 
            // ckbx_CallTone
            // 
            resources.ApplyResources(this.ckbx_CallTone, "ckbx_CallTone");
            this.ckbx_CallTone.Name = "ckbx_CallTone";
            this.ckbx_CallTone.UseVisualStyleBackColor = true;
            this.ckbx_CallTone.CheckedChanged += new System.EventHandler(this.ckbx_CallTone_CheckedChanged);
            // 
            // lbl_ToneVol
            // 
            resources.ApplyResources(this.lbl_ToneVol, "lbl_ToneVol");
            this.lbl_ToneVol.Name = "lbl_ToneVol";
            // 
            // ckbx_MessTone
            // 
            resources.ApplyResources(this.ckbx_MessTone, "ckbx_MessTone");
            this.ckbx_MessTone.Name = "ckbx_MessTone";
            this.ckbx_MessTone.UseVisualStyleBackColor = true;
            this.ckbx_MessTone.CheckedChanged += new System.EventHandler(this.ckbx_MessTone_CheckedChanged);
            // 
            // ckbx_KeyTone
            // 
            resources.ApplyResources(this.ckbx_KeyTone, "ckbx_KeyTone");
            this.ckbx_KeyTone.Name = "ckbx_KeyTone";
            this.ckbx_KeyTone.UseVisualStyleBackColor = true;
            this.ckbx_KeyTone.CheckedChanged += new System.EventHandler(this.ckbx_KeyTone_CheckedChanged);
            // 
            // ckbx_RadioSilent
            // 
            resources.ApplyResources(this.ckbx_RadioSilent, "ckbx_RadioSilent");
            this.ckbx_RadioSilent.Name = "ckbx_RadioSilent";
            this.ckbx_RadioSilent.UseVisualStyleBackColor = true;
            this.ckbx_RadioSilent.CheckedChanged += new System.EventHandler(this.ckbx_RadioSilent_CheckedChanged);
            // 
            // lbl_Tone_BackGround
            // 
            resources.ApplyResources(this.lbl_Tone_BackGround, "lbl_Tone_BackGround");
            this.lbl_Tone_BackGround.Name = "lbl_Tone_BackGround";
            this.lbl_Tone_BackGround.Click += new System.EventHandler(this.lbl_Tone_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.ckbx_Record);
            this.gbx_Sub_Base.Controls.Add(this.cbx_VocoderType);
            this.gbx_Sub_Base.Controls.Add(this.cbx_LocationMode);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_Vibration);
            this.gbx_Sub_Base.Controls.Add(this.tbx_PhoneName);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PhoneName);
            this.gbx_Sub_Base.Controls.Add(this.lbl_KeyLockDelay);
            this.gbx_Sub_Base.Controls.Add(this.cbx_WorkMode);
            this.gbx_Sub_Base.Controls.Add(this.cbx_Chn_Eng);
            this.gbx_Sub_Base.Controls.Add(this.tbx_Password);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_KeyLock);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_Password);
            this.gbx_Sub_Base.Controls.Add(this.tbx_KeyLockDelay);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Password);
            this.gbx_Sub_Base.Controls.Add(this.cbx_CallKeySet);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Chn_Eng);
            this.gbx_Sub_Base.Controls.Add(this.lbl_WorkMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_VocoderType);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LocationMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_CallKeySet);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            resources.ApplyResources(this.gbx_Sub_Base, "gbx_Sub_Base");
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.TabStop = false;
            // 
            // ckbx_Record
            // 
            resources.ApplyResources(this.ckbx_Record, "ckbx_Record");
            this.ckbx_Record.Name = "ckbx_Record";
            this.ckbx_Record.UseVisualStyleBackColor = true;
            this.ckbx_Record.CheckedChanged += new System.EventHandler(this.ckbx_Record_CheckedChanged);
            // 
            // cbx_VocoderType
            // 
            this.cbx_VocoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_VocoderType.FormattingEnabled = true;
            this.cbx_VocoderType.Items.AddRange(new object[] {
            resources.GetString("cbx_VocoderType.Items"),
            resources.GetString("cbx_VocoderType.Items1")});
            resources.ApplyResources(this.cbx_VocoderType, "cbx_VocoderType");
            this.cbx_VocoderType.Name = "cbx_VocoderType";
            this.cbx_VocoderType.SelectedIndexChanged += new System.EventHandler(this.cbx_VocoderType_SelectedIndexChanged);
            // 
            // cbx_LocationMode
            // 
            this.cbx_LocationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_LocationMode.FormattingEnabled = true;
            this.cbx_LocationMode.Items.AddRange(new object[] {
            resources.GetString("cbx_LocationMode.Items"),
            resources.GetString("cbx_LocationMode.Items1")});
            resources.ApplyResources(this.cbx_LocationMode, "cbx_LocationMode");
            this.cbx_LocationMode.Name = "cbx_LocationMode";
            this.cbx_LocationMode.SelectedIndexChanged += new System.EventHandler(this.cbx_LocationMode_SelectedIndexChanged);
            // 
            // ckbx_Vibration
            // 
            resources.ApplyResources(this.ckbx_Vibration, "ckbx_Vibration");
            this.ckbx_Vibration.Name = "ckbx_Vibration";
            this.ckbx_Vibration.UseVisualStyleBackColor = true;
            this.ckbx_Vibration.CheckedChanged += new System.EventHandler(this.ckbx_Vibration_CheckedChanged);
            // 
            // tbx_PhoneName
            // 
            resources.ApplyResources(this.tbx_PhoneName, "tbx_PhoneName");
            this.tbx_PhoneName.Name = "tbx_PhoneName";
            this.tbx_PhoneName.Leave += new System.EventHandler(this.tbx_PhoneName_Leave);
            // 
            // lbl_PhoneName
            // 
            resources.ApplyResources(this.lbl_PhoneName, "lbl_PhoneName");
            this.lbl_PhoneName.Name = "lbl_PhoneName";
            // 
            // lbl_KeyLockDelay
            // 
            resources.ApplyResources(this.lbl_KeyLockDelay, "lbl_KeyLockDelay");
            this.lbl_KeyLockDelay.Name = "lbl_KeyLockDelay";
            this.lbl_KeyLockDelay.Click += new System.EventHandler(this.lbl_KeyLockDelay_Click);
            // 
            // cbx_WorkMode
            // 
            this.cbx_WorkMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbx_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_WorkMode.FormattingEnabled = true;
            this.cbx_WorkMode.Items.AddRange(new object[] {
            resources.GetString("cbx_WorkMode.Items"),
            resources.GetString("cbx_WorkMode.Items1")});
            resources.ApplyResources(this.cbx_WorkMode, "cbx_WorkMode");
            this.cbx_WorkMode.Name = "cbx_WorkMode";
            this.cbx_WorkMode.SelectedIndexChanged += new System.EventHandler(this.cbx_WorkMode_SelectedIndexChanged);
            // 
            // cbx_Chn_Eng
            // 
            this.cbx_Chn_Eng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Chn_Eng.FormattingEnabled = true;
            this.cbx_Chn_Eng.Items.AddRange(new object[] {
            resources.GetString("cbx_Chn_Eng.Items"),
            resources.GetString("cbx_Chn_Eng.Items1")});
            resources.ApplyResources(this.cbx_Chn_Eng, "cbx_Chn_Eng");
            this.cbx_Chn_Eng.Name = "cbx_Chn_Eng";
            this.cbx_Chn_Eng.SelectedIndexChanged += new System.EventHandler(this.cbx_Chn_Eng_SelectedIndexChanged);
            // 
            // tbx_Password
            // 
            resources.ApplyResources(this.tbx_Password, "tbx_Password");
            this.tbx_Password.Name = "tbx_Password";
            this.tbx_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Password_KeyPress);
            this.tbx_Password.Leave += new System.EventHandler(this.tbx_Password_Leave);
            // 
            // ckbx_KeyLock
            // 
            resources.ApplyResources(this.ckbx_KeyLock, "ckbx_KeyLock");
            this.ckbx_KeyLock.Name = "ckbx_KeyLock";
            this.ckbx_KeyLock.UseVisualStyleBackColor = true;
            this.ckbx_KeyLock.CheckedChanged += new System.EventHandler(this.ckbx_KeyLock_CheckedChanged);
            // 
            // ckbx_Password
            // 
            resources.ApplyResources(this.ckbx_Password, "ckbx_Password");
            this.ckbx_Password.Name = "ckbx_Password";
            this.ckbx_Password.UseVisualStyleBackColor = true;
            this.ckbx_Password.CheckedChanged += new System.EventHandler(this.ckbx_Password_CheckedChanged);
            // 
            // tbx_KeyLockDelay
            // 
            resources.ApplyResources(this.tbx_KeyLockDelay, "tbx_KeyLockDelay");
            this.tbx_KeyLockDelay.Name = "tbx_KeyLockDelay";
            this.tbx_KeyLockDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_KeyLockDelay_KeyPress);
            this.tbx_KeyLockDelay.Leave += new System.EventHandler(this.tbx_KeyLockDelay_Leave);
            // 
            // lbl_Password
            // 
            resources.ApplyResources(this.lbl_Password, "lbl_Password");
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Click += new System.EventHandler(this.lbl_Password_Click);
            // 
            // cbx_CallKeySet
            // 
            this.cbx_CallKeySet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_CallKeySet.FormattingEnabled = true;
            this.cbx_CallKeySet.Items.AddRange(new object[] {
            resources.GetString("cbx_CallKeySet.Items"),
            resources.GetString("cbx_CallKeySet.Items1")});
            resources.ApplyResources(this.cbx_CallKeySet, "cbx_CallKeySet");
            this.cbx_CallKeySet.Name = "cbx_CallKeySet";
            this.cbx_CallKeySet.SelectedIndexChanged += new System.EventHandler(this.cbx_CallKeySet_SelectedIndexChanged);
            // 
            // lbl_Chn_Eng
            // 
            resources.ApplyResources(this.lbl_Chn_Eng, "lbl_Chn_Eng");
            this.lbl_Chn_Eng.Name = "lbl_Chn_Eng";
            this.lbl_Chn_Eng.Click += new System.EventHandler(this.lbl_Chn_Eng_Click);
            // 
            // lbl_WorkMode
            // 
            resources.ApplyResources(this.lbl_WorkMode, "lbl_WorkMode");
            this.lbl_WorkMode.Name = "lbl_WorkMode";
            this.lbl_WorkMode.Click += new System.EventHandler(this.lbl_WorkMode_Click);
            // 
            // lbl_VocoderType
            // 
            resources.ApplyResources(this.lbl_VocoderType, "lbl_VocoderType");
            this.lbl_VocoderType.Name = "lbl_VocoderType";
            this.lbl_VocoderType.Click += new System.EventHandler(this.lbl_CallKeySet_Click);
            // 
            // lbl_LocationMode
            // 
            resources.ApplyResources(this.lbl_LocationMode, "lbl_LocationMode");
            this.lbl_LocationMode.Name = "lbl_LocationMode";
            this.lbl_LocationMode.Click += new System.EventHandler(this.lbl_CallKeySet_Click);
            // 
            // lbl_CallKeySet
            // 
            resources.ApplyResources(this.lbl_CallKeySet, "lbl_CallKeySet");
            this.lbl_CallKeySet.Name = "lbl_CallKeySet";
            this.lbl_CallKeySet.Click += new System.EventHandler(this.lbl_CallKeySet_Click);
            // 
            // lbl_Base_BackGround
            // 
            resources.ApplyResources(this.lbl_Base_BackGround, "lbl_Base_BackGround");
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            resources.ApplyResources(this.lbl_BackGround, "lbl_BackGround");
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_DevPara);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // ckbx_ServerTone
            // 
            resources.ApplyResources(this.ckbx_ServerTone, "ckbx_ServerTone");
            this.ckbx_ServerTone.Name = "ckbx_ServerTone";
            this.ckbx_ServerTone.UseVisualStyleBackColor = true;
            this.ckbx_ServerTone.CheckedChanged += new System.EventHandler(this.ckbx_ServerTone_CheckedChanged);
            // 
            // UI_Dev_Para
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_Dev_Para";
            this.gbx_DevPara.ResumeLayout(false);
            this.gbx_Sub_Squelch.ResumeLayout(false);
            this.gbx_Sub_Squelch.PerformLayout();
            this.gbx_BackLight.ResumeLayout(false);
            this.gbx_BackLight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BackLightVal)).EndInit();
            this.gbx_Sub_Fire.ResumeLayout(false);
            this.gbx_Sub_Fire.PerformLayout();
            this.gbx_Sub_Tone.ResumeLayout(false);
            this.gbx_Sub_Tone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ToneVol)).EndInit();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
