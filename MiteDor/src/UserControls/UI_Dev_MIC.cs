/*
 * Loads microphone gain, voice-control and audio-output settings from an XmlDal's device
 * structures into the controls laid out by the designer half, and writes each user edit straight
 * back into the same structure fields. The XmlDal constructor and SetDevMIC both run InitDevMIC,
 * which first forces out-of-range stored values to defaults and then copies them into the
 * controls, so an invalid value never reaches a NumericUpDown. InitDevMIC also chooses which
 * groups are visible from the device BaseType string. Only the XmlDal constructor applies the
 * interface language; SetDevMIC and the parameterless constructor keep the captions the controls
 * already have.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    // 麦克风/声控参数设置模块
    public partial class UI_Dev_MIC: UserControl
    {
        /// <summary>
        /// Source and destination of every value on this page; replaced by the XmlDal constructor
        /// and SetDevMIC, and read by InitDevMIC and every change handler.
        /// </summary>
        private XmlDal xmlDevMIC = new XmlDal();
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();


        Cmn_Common cmn_Common = new Cmn_Common();

        /// <summary>
        /// Builds only the layout; xmlDevMIC stays a freshly created XmlDal, and no values are
        /// loaded until SetDevMIC is called.
        /// </summary>
        public UI_Dev_MIC()
        {
            InitializeComponent();
        }
        public UI_Dev_MIC(XmlDal xmlDal)
        {
            InitializeComponent();

            // Must be assigned before InitDevMIC and InterLanguageSet, since both read from
            // xmlDevMIC.
            xmlDevMIC = xmlDal;

            InitDevMIC();
            
            InterLanguageSet();
        }


        /// <summary>
        /// Points the page at another XmlDal and refills the controls; the captions are not
        /// reapplied.
        /// </summary>
        public void SetDevMIC(XmlDal xmlDal)
        {
            xmlDevMIC = xmlDal;

            InitDevMIC();

        }

        /// <summary>
        /// For each parameter the stored value is corrected before it is assigned to Value, because
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside its
        /// Minimum..Maximum. Where Value changes, its ValueChanged handler runs and finds the
        /// struct already holding that value. Example: a stored InLayMicGain of 40 is above 35, so
        /// it is rewritten to 12 in the struct and the control shows 12.
        /// </summary>
        public void InitDevMIC()
        {
            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain > 35 || xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < -12)
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = 12;
            }
            numUpDown_InLayMicGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain;


            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain > 35 || xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < -12)
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = 12;
            }
            numUpDown_OutLayMicGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain;
            
            // Only a stored 1 shows as checked; any other value shows unchecked.
            ckbx_isDigVoiceOut.Checked = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut == 1 ? true : false;

            // Voice-control settings appear only for the BaseType strings listed here; the
            // comparison is exact and case-sensitive, so any other spelling falls to the else
            // branch, which hides the group.
            if ((xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X580D")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X560D")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X550D")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X550T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X560T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X580T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X350T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X360T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X380T") 
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X750T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X150T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X160T")
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X180T") 
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380D")   //国产尾插有声控功能
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360D") 
             ||(xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350D")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380T") 
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360T") 
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350T")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X150D")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X160D")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X180D")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "X380D")
             || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M550T") 

                )
            {
                gbx_Sub_Vox.Visible = true;
                // A stored level above 8, the control's Maximum, is replaced by 3 before display.
                if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain > 8)
                {
                    xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain = 3;
                }
                numUpDown_InLayMicVoiceCtrlGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain;


                if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain > 8)
                {
                    xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain = 3;
                }
                numUpDown_OutLayMicVoiceCtrlGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain;


                // Hold time must lie in 1..30 to match the control's Minimum and Maximum; for
                // example, a stored 0 becomes 3.
                if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime > 30 || xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime <1)
                {
                    xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime = 03;
                }
                numUpDown_VoiceCtrlHoldTime.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime;

                // Within the voice-control types, only these models also get the audio-output
                // group.
                if ((xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380D")   //国产尾插语言输出控制
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360D")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350D")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380T")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360T")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350T")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M550T"))
                {
                    gbx_Sub_Sound.Visible = true;
                    // Values above 30 exceed the control's Maximum and are replaced by 10.
                    if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain > 30)
                    {
                        xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;
                    }
                    numUpDown_SoundOut_Gain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;
                    
                }
                else
                {
                    gbx_Sub_Sound.Visible = false;
                }

            }
            else
            {
                // Models outside the voice-control list still show the audio-output group if they
                // are one of these three; every model reaching this branch has the voice-control
                // group hidden.
                if ((xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380N")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360N")
                 || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350N"))//插卡尾插语言输出控制
                {
                    gbx_Sub_Sound.Visible = true;
                    if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain > 30)
                    {
                        xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;
                    }
                    numUpDown_SoundOut_Gain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;

                }
                else
                {
                    gbx_Sub_Sound.Visible = false;
                }

                // Hiding leaves the voice-control fields in the struct unchanged, since none of
                // their controls are assigned in this branch.
                gbx_Sub_Vox.Visible = false;
            }

        }

        /// <summary>
        /// The background labels are docked to fill their group boxes, so a click on empty space
        /// lands on one of them and focus is requested for that label.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_MIC_BackGround_Click(object sender, EventArgs e)
        {
            lbl_MIC_BackGround.Focus();
        }

        private void lbl_Sound_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Sound_BackGround.Focus();
        }

        private void lbl_Vox_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Vox_BackGround.Focus();
        }

        //界面语言设置
        private void InterLanguageSet()
        {

            // Chinese and any unrecognised language both map to zh-CHS; only english selects en.
            // The culture is set on the current thread, so it also applies to later resource
            // lookups elsewhere on that thread.
            if (xmlDevMIC.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDevMIC.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            // Must follow the culture change, because ResourceManager.GetString without a culture
            // argument uses the thread's CurrentUICulture.
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // Looks up resources named after UI_Dev_MIC, so each key passed to GetString, here the
            // control's name, must exist in that type's resource files.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(UI_Dev_MIC));

            gbx_Dev_MIC.Text = rm.GetString("gbx_Dev_MIC");

            gbx_Sub_MIC.Text = rm.GetString("gbx_Sub_MIC");
            gbx_Sub_Vox.Text = rm.GetString("gbx_Sub_Vox");
            gbx_Sub_Sound.Text = rm.GetString("gbx_Sub_Sound");

            lbl_InLayMicGain.Text = rm.GetString("lbl_InLayMicGain");
            lbl_OutLayMicGain.Text = rm.GetString("lbl_OutLayMicGain");
            lbl_InLayMicVoiceCtrlGain.Text = rm.GetString("lbl_InLayMicVoiceCtrlGain");
            lbl_OutLayMicVoiceCtrlGain.Text = rm.GetString("lbl_OutLayMicVoiceCtrlGain");
            lbl_VoiceCtrlHoldTime.Text = rm.GetString("lbl_VoiceCtrlHoldTime");
            lbl_SoundOut_Gain.Text = rm.GetString("lbl_SoundOut_Gain");

            ckbx_isDigVoiceOut.Text = rm.GetString("ckbx_isDigVoiceOut");
        }

        


        /// <summary>
        /// Writes the edited gain into InLayMicGain as an sbyte; the control's range of -12..35
        /// fits, and the cast drops any fraction toward zero.
        /// </summary>
        private void numUpDown_InLayMicGain_ValueChanged(object sender, EventArgs e)
        {
            // If the box's text is empty when the event fires, both the field and the control are
            // reset to 12 and the handler returns.
            if (numUpDown_InLayMicGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = 12;
                numUpDown_InLayMicGain.Value = 12;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain != (sbyte)(numUpDown_InLayMicGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = (sbyte)(numUpDown_InLayMicGain.Value);
            }
        }

        /// <summary>
        /// Same pattern as the built-in microphone handler, for OutLayMicGain with the same -12..35
        /// range and reset value 12.
        /// </summary>
        private void numUpDown_OutLayMicGain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_OutLayMicGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = 12;
                numUpDown_OutLayMicGain.Value = 12;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain != (sbyte)(numUpDown_OutLayMicGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = (sbyte)(numUpDown_OutLayMicGain.Value);
            }
        }

        /// <summary>
        /// Voice-control levels are stored as byte; the control limits them to 0..8, with 3 as the
        /// reset for empty text.
        /// </summary>
        private void numUpDown_InLayMicVoiceCtrlGain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_InLayMicVoiceCtrlGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain = 3;
                numUpDown_InLayMicVoiceCtrlGain.Value = 3;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain != (byte)(numUpDown_InLayMicVoiceCtrlGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain = (byte)(numUpDown_InLayMicVoiceCtrlGain.Value);
            }
        }

        private void numUpDown_OutLayMicVoiceCtrlGain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_OutLayMicVoiceCtrlGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain = 3;
                numUpDown_OutLayMicVoiceCtrlGain.Value = 3;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain != (byte)(numUpDown_OutLayMicVoiceCtrlGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain = (byte)(numUpDown_OutLayMicVoiceCtrlGain.Value);
            }
        }

        /// <summary>
        /// Hold time in 1..30 is stored as byte and reset to 3 on empty text.
        /// </summary>
        private void numUpDown_VoiceCtrlHoldTime_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_VoiceCtrlHoldTime.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime = 3;
                numUpDown_VoiceCtrlHoldTime.Value = 3;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime != (byte)(numUpDown_VoiceCtrlHoldTime.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime = (byte)(numUpDown_VoiceCtrlHoldTime.Value);
            }
        }


        /// <summary>
        /// Audio-output gain in 0..30 is stored as byte; empty text resets it to 10, the same
        /// fallback InitDevMIC uses.
        /// </summary>
        private void numUpDown_SoundOut_Gain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_SoundOut_Gain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;
                numUpDown_SoundOut_Gain.Value = 10;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain != (byte)(numUpDown_SoundOut_Gain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = (byte)(numUpDown_SoundOut_Gain.Value);
            }
        }

        /// <summary>
        /// Maps the checkbox to 1 when checked and 0 otherwise and stores it in
        /// D_Dev_Options.isDigVoiceOut; the field is written only when it differs.
        /// </summary>
        private void ckbx_isDigVoiceOut_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
        }
    }
}
