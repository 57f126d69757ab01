/*
 * A WinForms control for editing microphone and audio-out gains and a digital-audio flag that live
 * inside an XmlDal object. The constructor that takes an XmlDal, or SetDevMIC_RD, stores that
 * object. InitDevMIC then resets out-of-range gains to defaults in the object itself and loads
 * them into the spinners and checkbox. The ValueChanged and CheckedChanged handlers write each
 * edit back into xmlDevMIC's D_Dev_MIC_VC and D_Dev_Options fields as soon as it happens. Only the
 * XmlDal constructor also switches the thread's UI culture and reloads captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MiteDor;
using MiteDor.Common;
using MidaVel;
using System.Threading;
using System.Resources;

namespace MiteDor.UserControls
{
    /// <summary>
    /// 麦克风/语音控制界面
    /// </summary>
    public class UI_Dev_MIC_RD : UserControl
    {
        private System.Windows.Forms.GroupBox gbx_Dev_MIC_RD;
        private System.Windows.Forms.GroupBox gbx_Sub_MIC;
        private System.Windows.Forms.Label lbl_OutLayMicGain;
        private System.Windows.Forms.Label lbl_InLayMicGain;
        private System.Windows.Forms.Label lbl_MIC_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_Sound;
        private System.Windows.Forms.Label lbl_SoundOut_Gain;
        private System.Windows.Forms.Label lbl_Sound_BackGround;
        private System.Windows.Forms.NumericUpDown numUpDown_InLayMicGain;
        private System.Windows.Forms.NumericUpDown numUpDown_OutLayMicGain;
        private System.Windows.Forms.NumericUpDown numUpDown_SoundOut_Gain;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.CheckBox ckbx_isDigVoiceOut;
        private System.Windows.Forms.Panel Panel_Ctrl;

        /// <summary>
        /// Data source read by InitDevMIC and written by every handler; the parameterless
        /// constructor leaves this default instance in place and never loads it into the controls.
        /// </summary>
        XmlDal xmlDevMIC = new XmlDal();

        Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();

        Cmn_Common cmn_Common = new Cmn_Common();

        private System.ComponentModel.IContainer components = null;

        public UI_Dev_MIC_RD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first, because InitDevMIC sets values on the controls it
        /// creates; InterLanguageSet runs last so the resource captions replace the designer text.
        /// </summary>
        public UI_Dev_MIC_RD(XmlDal xmlDal)
        {
            this.InitializeComponent();
            xmlDevMIC = xmlDal;
            this.InitDevMIC();
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps the data source and reloads the controls, but leaves the captions and UI culture
        /// as they are.
        /// </summary>
        public void SetDevMIC_RD(XmlDal xmlDal)
        {
            xmlDevMIC = xmlDal;
            this.InitDevMIC();
        }

        /// <summary>
        /// 初始化麦克风系统
        /// </summary>
        public void InitDevMIC_RD()
        {
            this.InitDevMIC();
        }

        private void InitDevMIC()
        {
            // The accepted range -12..35 matches the spinner's Minimum and Maximum; assigning a
            // Value outside that range would make NumericUpDown throw, so a stored 40 is first
            // rewritten to 12 in the data and then shown.
            if ((xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain > 35) || (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < -12))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = 12;
            }
            numUpDown_InLayMicGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain;

            if ((xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain > 35) || (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < -12))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = 12;
            }
            numUpDown_OutLayMicGain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain;

            // Only an upper bound is checked because the spinner keeps its default Minimum of 0; a
            // stored 31 becomes 10.
            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain > 30)
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;
            }
            numUpDown_SoundOut_Gain.Value = xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;

            // The checkbox is shown only for these base types; for any other type it is hidden and
            // isDigVoiceOut is neither read nor changed here.
            if ((xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M380N") || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M360N") || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "M350N")
                || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "R600N") || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "R200N") || (xmlDevMIC.D_Dev_MEI_Structs.BaseType == "R100N"))
            {
                ckbx_isDigVoiceOut.Visible = true;
                // Only 0x01 counts as checked; any other stored byte shows the box unchecked.
                ckbx_isDigVoiceOut.Checked = (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut == 0x01) ? true : false;

            }
            else
            {
                ckbx_isDigVoiceOut.Visible = false;
            }

        }
        /// <summary>
        /// 设置背景焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Moves focus off any spinner being typed in, so its text is committed and
            // ValueChanged runs.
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

        /// <summary>
        /// 更新界面语言
        /// </summary>
        private void InterLanguageSet()
        {
            // Only english selects "en"; chinese and any other value fall back to "zh-CHS". The
            // culture is set on the current thread, so later resource lookups on that thread use
            // it as well.
            if (xmlDevMIC.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDevMIC.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }
        /// <summary>
        /// 更新控件语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Looks up this control's resources for the current UI culture; a key missing from
            // them makes GetString return null.
            ResourceManager resources = new ResourceManager(typeof(UI_Dev_MIC_RD));

            this.gbx_Dev_MIC_RD.Text = resources.GetString("gbx_Dev_MIC_RD");
            this.gbx_Sub_MIC.Text = resources.GetString("gbx_Sub_MIC");
            this.gbx_Sub_Sound.Text = resources.GetString("gbx_Sub_Sound");

            this.lbl_InLayMicGain.Text = resources.GetString("lbl_InLayMicGain");
            this.lbl_OutLayMicGain.Text = resources.GetString("lbl_OutLayMicGain");
            this.lbl_SoundOut_Gain.Text = resources.GetString("lbl_SoundOut_Gain");
            this.ckbx_isDigVoiceOut.Text = resources.GetString("ckbx_isDigVoiceOut");

        }

        private void numUpDown_InLayMicGain_ValueChanged(object sender, EventArgs e)
        {
            // Cleared text resets both the data and the spinner to 12; setting Value raises
            // ValueChanged again, and that call goes through the comparison path below.
            if (numUpDown_InLayMicGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = 12;
                numUpDown_InLayMicGain.Value = 12;
                return;
            }

            // The spinner's -12..35 range fits a signed byte, and writing only on a difference
            // avoids redundant stores when InitDevMIC sets the value it just read.
            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain != System.Convert.ToSByte(numUpDown_InLayMicGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = System.Convert.ToSByte(numUpDown_InLayMicGain.Value);
            }
        }

        private void numUpDown_OutLayMicGain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_OutLayMicGain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = 12;
                numUpDown_OutLayMicGain.Value = 12;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain != System.Convert.ToSByte(numUpDown_OutLayMicGain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = System.Convert.ToSByte(numUpDown_OutLayMicGain.Value);
            }
        }

        /// <summary>
        /// Same pattern as the microphone handlers, with a default of 10 and an unsigned conversion
        /// for the 0..30 range.
        /// </summary>
        private void numUpDown_SoundOut_Gain_ValueChanged(object sender, EventArgs e)
        {
            if (numUpDown_SoundOut_Gain.Text == "")
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;
                numUpDown_SoundOut_Gain.Value = 10;
                return;
            }

            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain != System.Convert.ToByte(numUpDown_SoundOut_Gain.Value))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = System.Convert.ToByte(numUpDown_SoundOut_Gain.Value);
            }
        }

        private void ckbx_isDigVoiceOut_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the checkbox to 0x01 or 0x00 and stores it only if it differs from the current
            // byte.
            if (xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut != Convert.ToByte(((CheckBox)sender).Checked == true ? 0x01 : 0x00))
            {
                xmlDevMIC.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut = Convert.ToByte(((CheckBox)sender).Checked == true ? 0x01 : 0x00);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on explicit disposal, before the base
            // control cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The designer Values (12, 12, 20) are overwritten by
        /// InitDevMIC when an XmlDal is supplied. The Minimum arrays with the sign bit set encode
        /// the decimal -12.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_Dev_MIC_RD = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Sound = new System.Windows.Forms.GroupBox();
            this.ckbx_isDigVoiceOut = new System.Windows.Forms.CheckBox();
            this.numUpDown_SoundOut_Gain = new System.Windows.Forms.NumericUpDown();
            this.lbl_SoundOut_Gain = new System.Windows.Forms.Label();
            this.lbl_Sound_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_MIC = new System.Windows.Forms.GroupBox();
            this.numUpDown_OutLayMicGain = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_InLayMicGain = new System.Windows.Forms.NumericUpDown();
            this.lbl_OutLayMicGain = new System.Windows.Forms.Label();
            this.lbl_InLayMicGain = new System.Windows.Forms.Label();
            this.lbl_MIC_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_Dev_MIC_RD.SuspendLayout();
            this.gbx_Sub_Sound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_SoundOut_Gain)).BeginInit();
            this.gbx_Sub_MIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicGain)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_Dev_MIC_RD
            // 
            this.gbx_Dev_MIC_RD.Controls.Add(this.gbx_Sub_Sound);
            this.gbx_Dev_MIC_RD.Controls.Add(this.gbx_Sub_MIC);
            this.gbx_Dev_MIC_RD.Controls.Add(this.lbl_BackGround);
            this.gbx_Dev_MIC_RD.Location = new System.Drawing.Point(3, 3);
            this.gbx_Dev_MIC_RD.Name = "gbx_Dev_MIC_RD";
            this.gbx_Dev_MIC_RD.Size = new System.Drawing.Size(932, 621);
            this.gbx_Dev_MIC_RD.TabIndex = 0;
            this.gbx_Dev_MIC_RD.TabStop = false;
            this.gbx_Dev_MIC_RD.Text = "麦克风/声控参数设置";
            // 
            // gbx_Sub_Sound
            // 
            this.gbx_Sub_Sound.Controls.Add(this.ckbx_isDigVoiceOut);
            this.gbx_Sub_Sound.Controls.Add(this.numUpDown_SoundOut_Gain);
            this.gbx_Sub_Sound.Controls.Add(this.lbl_SoundOut_Gain);
            this.gbx_Sub_Sound.Controls.Add(this.lbl_Sound_BackGround);
            this.gbx_Sub_Sound.Location = new System.Drawing.Point(102, 209);
            this.gbx_Sub_Sound.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Sound.Name = "gbx_Sub_Sound";
            this.gbx_Sub_Sound.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Sound.Size = new System.Drawing.Size(739, 134);
            this.gbx_Sub_Sound.TabIndex = 25;
            this.gbx_Sub_Sound.TabStop = false;
            this.gbx_Sub_Sound.Text = "音频";
            // 
            // ckbx_isDigVoiceOut
            // 
            this.ckbx_isDigVoiceOut.AutoSize = true;
            this.ckbx_isDigVoiceOut.Location = new System.Drawing.Point(154, 83);
            this.ckbx_isDigVoiceOut.Name = "ckbx_isDigVoiceOut";
            this.ckbx_isDigVoiceOut.Size = new System.Drawing.Size(179, 19);
            this.ckbx_isDigVoiceOut.TabIndex = 28;
            this.ckbx_isDigVoiceOut.Text = "尾插是否输出数字音频";
            this.ckbx_isDigVoiceOut.UseVisualStyleBackColor = true;
            this.ckbx_isDigVoiceOut.CheckedChanged += new System.EventHandler(this.ckbx_isDigVoiceOut_CheckedChanged);
            // 
            // numUpDown_SoundOut_Gain
            // 
            this.numUpDown_SoundOut_Gain.Location = new System.Drawing.Point(410, 37);
            this.numUpDown_SoundOut_Gain.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUpDown_SoundOut_Gain.Name = "numUpDown_SoundOut_Gain";
            this.numUpDown_SoundOut_Gain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_SoundOut_Gain.TabIndex = 26;
            this.numUpDown_SoundOut_Gain.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numUpDown_SoundOut_Gain.ValueChanged += new System.EventHandler(this.numUpDown_SoundOut_Gain_ValueChanged);
            // 
            // lbl_SoundOut_Gain
            // 
            this.lbl_SoundOut_Gain.AutoSize = true;
            this.lbl_SoundOut_Gain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SoundOut_Gain.Location = new System.Drawing.Point(151, 41);
            this.lbl_SoundOut_Gain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SoundOut_Gain.Name = "lbl_SoundOut_Gain";
            this.lbl_SoundOut_Gain.Size = new System.Drawing.Size(143, 15);
            this.lbl_SoundOut_Gain.TabIndex = 20;
            this.lbl_SoundOut_Gain.Text = "尾插音频增益(分贝)";
            // 
            // lbl_Sound_BackGround
            // 
            this.lbl_Sound_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Sound_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Sound_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_Sound_BackGround.Name = "lbl_Sound_BackGround";
            this.lbl_Sound_BackGround.Size = new System.Drawing.Size(733, 112);
            this.lbl_Sound_BackGround.TabIndex = 23;
            this.lbl_Sound_BackGround.Click += new System.EventHandler(this.lbl_Sound_BackGround_Click);
            // 
            // gbx_Sub_MIC
            // 
            this.gbx_Sub_MIC.Controls.Add(this.numUpDown_OutLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.numUpDown_InLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_OutLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_InLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_MIC_BackGround);
            this.gbx_Sub_MIC.Location = new System.Drawing.Point(102, 70);
            this.gbx_Sub_MIC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_MIC.Name = "gbx_Sub_MIC";
            this.gbx_Sub_MIC.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_MIC.Size = new System.Drawing.Size(739, 124);
            this.gbx_Sub_MIC.TabIndex = 25;
            this.gbx_Sub_MIC.TabStop = false;
            this.gbx_Sub_MIC.Text = "麦克风";
            // 
            // numUpDown_OutLayMicGain
            // 
            this.numUpDown_OutLayMicGain.Location = new System.Drawing.Point(410, 69);
            this.numUpDown_OutLayMicGain.Maximum = new decimal(new int[] { 35, 0, 0, 0 });
            this.numUpDown_OutLayMicGain.Minimum = new decimal(new int[] { 12, 0, 0, -2147483648 });
            this.numUpDown_OutLayMicGain.Name = "numUpDown_OutLayMicGain";
            this.numUpDown_OutLayMicGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_OutLayMicGain.TabIndex = 26;
            this.numUpDown_OutLayMicGain.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numUpDown_OutLayMicGain.ValueChanged += new System.EventHandler(this.numUpDown_OutLayMicGain_ValueChanged);
            // 
            // numUpDown_InLayMicGain
            // 
            this.numUpDown_InLayMicGain.Location = new System.Drawing.Point(410, 32);
            this.numUpDown_InLayMicGain.Maximum = new decimal(new int[] { 35, 0, 0, 0 });
            this.numUpDown_InLayMicGain.Minimum = new decimal(new int[] { 12, 0, 0, -2147483648 });
            this.numUpDown_InLayMicGain.Name = "numUpDown_InLayMicGain";
            this.numUpDown_InLayMicGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_InLayMicGain.TabIndex = 26;
            this.numUpDown_InLayMicGain.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numUpDown_InLayMicGain.ValueChanged += new System.EventHandler(this.numUpDown_InLayMicGain_ValueChanged);
            // 
            // lbl_OutLayMicGain
            // 
            this.lbl_OutLayMicGain.AutoSize = true;
            this.lbl_OutLayMicGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_OutLayMicGain.Location = new System.Drawing.Point(151, 74);
            this.lbl_OutLayMicGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_OutLayMicGain.Name = "lbl_OutLayMicGain";
            this.lbl_OutLayMicGain.Size = new System.Drawing.Size(158, 15);
            this.lbl_OutLayMicGain.TabIndex = 20;
            this.lbl_OutLayMicGain.Text = "外置麦克风增益(分贝)";
            // 
            // lbl_InLayMicGain
            // 
            this.lbl_InLayMicGain.AutoSize = true;
            this.lbl_InLayMicGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_InLayMicGain.Location = new System.Drawing.Point(151, 37);
            this.lbl_InLayMicGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_InLayMicGain.Name = "lbl_InLayMicGain";
            this.lbl_InLayMicGain.Size = new System.Drawing.Size(158, 15);
            this.lbl_InLayMicGain.TabIndex = 20;
            this.lbl_InLayMicGain.Text = "内置麦克风增益(分贝)";
            // 
            // lbl_MIC_BackGround
            // 
            this.lbl_MIC_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MIC_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MIC_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_MIC_BackGround.Name = "lbl_MIC_BackGround";
            this.lbl_MIC_BackGround.Size = new System.Drawing.Size(733, 102);
            this.lbl_MIC_BackGround.TabIndex = 23;
            this.lbl_MIC_BackGround.Click += new System.EventHandler(this.lbl_MIC_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(926, 597);
            this.lbl_BackGround.TabIndex = 26;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_Dev_MIC_RD);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(966, 627);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_Dev_MIC_RD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_Dev_MIC_RD";
            this.Size = new System.Drawing.Size(966, 627);
            this.gbx_Dev_MIC_RD.ResumeLayout(false);
            this.gbx_Sub_Sound.ResumeLayout(false);
            this.gbx_Sub_Sound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_SoundOut_Gain)).EndInit();
            this.gbx_Sub_MIC.ResumeLayout(false);
            this.gbx_Sub_MIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicGain)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
