using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiteDor.Common;
using MidaVel;

namespace MiteDor.UserControls
{
	public partial class UI_DM_D_ManDown : UserControl
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.gbx_DM_D_ManDown = new GroupBox();
			this.lbl_SendCntTips = new Label();
			this.numUD_ManDownAlarmTime = new NumericUpDown();
			this.lbl_ManDownAlarmTime = new Label();
			this.cbx_ManDownCheckTime = new ComboBox();
			this.lbl_ManDownCheckTime = new Label();
			this.cbx_ManDownAlarmType = new ComboBox();
			this.lbl_ManDownAlarmType = new Label();
			this.cbx_ManDownAlarmOffset = new ComboBox();
			this.lbl_ManDownAlarmOffset = new Label();
			this.ckbx_ManDown = new CheckBox();
			this.lbl_BackGround = new Label();
			this.Panel_Ctrl = new Panel();
			this.gbx_DM_D_ManDown.SuspendLayout();
			this.numUD_ManDownAlarmTime.BeginInit();
			this.Panel_Ctrl.SuspendLayout();
			base.SuspendLayout();
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_SendCntTips);
			this.gbx_DM_D_ManDown.Controls.Add(this.numUD_ManDownAlarmTime);
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmTime);
			this.gbx_DM_D_ManDown.Controls.Add(this.cbx_ManDownCheckTime);
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_ManDownCheckTime);
			this.gbx_DM_D_ManDown.Controls.Add(this.cbx_ManDownAlarmType);
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmType);
			this.gbx_DM_D_ManDown.Controls.Add(this.cbx_ManDownAlarmOffset);
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmOffset);
			this.gbx_DM_D_ManDown.Controls.Add(this.ckbx_ManDown);
			this.gbx_DM_D_ManDown.Controls.Add(this.lbl_BackGround);
			this.gbx_DM_D_ManDown.Location = new Point(3, 3);
			this.gbx_DM_D_ManDown.Name = "gbx_DM_D_ManDown";
			this.gbx_DM_D_ManDown.Size = new Size(966, 627);
			this.gbx_DM_D_ManDown.TabIndex = 0;
			this.gbx_DM_D_ManDown.TabStop = false;
			this.gbx_DM_D_ManDown.Text = "常规模式倒放参数设置";
			this.lbl_SendCntTips.AutoSize = true;
			this.lbl_SendCntTips.Location = new Point(541, 273);
			this.lbl_SendCntTips.Name = "lbl_SendCntTips";
			this.lbl_SendCntTips.Size = new Size(136, 15);
			this.lbl_SendCntTips.TabIndex = 32;
			this.lbl_SendCntTips.Text = "(0代表无限次发送)";
			this.lbl_SendCntTips.TextAlign = ContentAlignment.MiddleLeft;
			this.numUD_ManDownAlarmTime.Location = new Point(375, 268);
			NumericUpDown numericUpDown = this.numUD_ManDownAlarmTime;
			int[] array = new int[4];
			array[0] = 200;
			numericUpDown.Maximum = new decimal(array);
			this.numUD_ManDownAlarmTime.Name = "numUD_ManDownAlarmTime";
			this.numUD_ManDownAlarmTime.Size = new Size(160, 25);
			this.numUD_ManDownAlarmTime.TabIndex = 31;
			NumericUpDown numericUpDown2 = this.numUD_ManDownAlarmTime;
			array = new int[4];
			array[0] = 5;
			numericUpDown2.Value = new decimal(array);
			this.numUD_ManDownAlarmTime.ValueChanged += this.numUD_ManDownAlarmTime_ValueChanged;
			this.lbl_ManDownAlarmTime.AutoSize = true;
			this.lbl_ManDownAlarmTime.Location = new Point(179, 270);
			this.lbl_ManDownAlarmTime.Name = "lbl_ManDownAlarmTime";
			this.lbl_ManDownAlarmTime.Size = new Size(127, 15);
			this.lbl_ManDownAlarmTime.TabIndex = 28;
			this.lbl_ManDownAlarmTime.Text = "倒放告警发送次数";
			this.lbl_ManDownAlarmTime.TextAlign = ContentAlignment.MiddleLeft;
			this.cbx_ManDownCheckTime.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbx_ManDownCheckTime.FormattingEnabled = true;
			this.cbx_ManDownCheckTime.Items.AddRange(new object[]
			{
				"5S",
				"10S",
				"15S",
				"20S",
				"25S",
				"30S"
			});
			this.cbx_ManDownCheckTime.Location = new Point(375, 227);
			this.cbx_ManDownCheckTime.Name = "cbx_ManDownCheckTime";
			this.cbx_ManDownCheckTime.Size = new Size(160, 23);
			this.cbx_ManDownCheckTime.TabIndex = 27;
			this.cbx_ManDownCheckTime.SelectedIndexChanged += this.cbx_ManDownCheckTime_SelectedIndexChanged;
			this.lbl_ManDownCheckTime.AutoSize = true;
			this.lbl_ManDownCheckTime.Location = new Point(179, 230);
			this.lbl_ManDownCheckTime.Name = "lbl_ManDownCheckTime";
			this.lbl_ManDownCheckTime.Size = new Size(151, 15);
			this.lbl_ManDownCheckTime.TabIndex = 26;
			this.lbl_ManDownCheckTime.Text = "倒放告警检测时间(S)";
			this.lbl_ManDownCheckTime.TextAlign = ContentAlignment.MiddleLeft;
			this.cbx_ManDownAlarmType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbx_ManDownAlarmType.FormattingEnabled = true;
			this.cbx_ManDownAlarmType.Items.AddRange(new object[]
			{
				"当前信道",
				"定位信道"
			});
			this.cbx_ManDownAlarmType.Location = new Point(375, 147);
			this.cbx_ManDownAlarmType.Name = "cbx_ManDownAlarmType";
			this.cbx_ManDownAlarmType.Size = new Size(160, 23);
			this.cbx_ManDownAlarmType.TabIndex = 25;
			this.cbx_ManDownAlarmType.SelectedIndexChanged += this.cbx_ManDownAlarmType_SelectedIndexChanged;
			this.lbl_ManDownAlarmType.AutoSize = true;
			this.lbl_ManDownAlarmType.Location = new Point(179, 150);
			this.lbl_ManDownAlarmType.Name = "lbl_ManDownAlarmType";
			this.lbl_ManDownAlarmType.Size = new Size(127, 15);
			this.lbl_ManDownAlarmType.TabIndex = 24;
			this.lbl_ManDownAlarmType.Text = "倒放告警发送方式";
			this.lbl_ManDownAlarmType.TextAlign = ContentAlignment.MiddleLeft;
			this.cbx_ManDownAlarmOffset.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbx_ManDownAlarmOffset.FormattingEnabled = true;
			this.cbx_ManDownAlarmOffset.Items.AddRange(new object[]
			{
				"10S",
				"20S",
				"30S",
				"40S",
				"50S",
				"60S"
			});
			this.cbx_ManDownAlarmOffset.Location = new Point(375, 188);
			this.cbx_ManDownAlarmOffset.Name = "cbx_ManDownAlarmOffset";
			this.cbx_ManDownAlarmOffset.Size = new Size(160, 23);
			this.cbx_ManDownAlarmOffset.TabIndex = 23;
			this.cbx_ManDownAlarmOffset.SelectedIndexChanged += this.cbx_ManDownAlarmOffset_SelectedIndexChanged;
			this.lbl_ManDownAlarmOffset.AutoSize = true;
			this.lbl_ManDownAlarmOffset.Location = new Point(179, 191);
			this.lbl_ManDownAlarmOffset.Name = "lbl_ManDownAlarmOffset";
			this.lbl_ManDownAlarmOffset.Size = new Size(151, 15);
			this.lbl_ManDownAlarmOffset.TabIndex = 22;
			this.lbl_ManDownAlarmOffset.Text = "倒放告警发送间隔(S)";
			this.lbl_ManDownAlarmOffset.TextAlign = ContentAlignment.MiddleLeft;
			this.ckbx_ManDown.AutoSize = true;
			this.ckbx_ManDown.Location = new Point(375, 105);
			this.ckbx_ManDown.Name = "ckbx_ManDown";
			this.ckbx_ManDown.Size = new Size(59, 19);
			this.ckbx_ManDown.TabIndex = 0;
			this.ckbx_ManDown.Text = "倒放";
			this.ckbx_ManDown.UseVisualStyleBackColor = true;
			this.ckbx_ManDown.CheckedChanged += this.ckbx_ManDown_CheckedChanged;
			this.lbl_BackGround.Dock = DockStyle.Fill;
			this.lbl_BackGround.Location = new Point(3, 21);
			this.lbl_BackGround.Name = "lbl_BackGround";
			this.lbl_BackGround.Size = new Size(960, 603);
			this.lbl_BackGround.TabIndex = 30;
			this.lbl_BackGround.Click += this.lbl_BackGround_Click;
			this.Panel_Ctrl.AutoScroll = true;
			this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_ManDown);
			this.Panel_Ctrl.Dock = DockStyle.Fill;
			this.Panel_Ctrl.Location = new Point(0, 0);
			this.Panel_Ctrl.Name = "Panel_Ctrl";
			this.Panel_Ctrl.Size = new Size(992, 632);
			this.Panel_Ctrl.TabIndex = 1;
			base.AutoScaleDimensions = new SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.Panel_Ctrl);
			base.Name = "UI_DM_D_ManDown";
			base.Size = new Size(992, 632);
			this.gbx_DM_D_ManDown.ResumeLayout(false);
			this.gbx_DM_D_ManDown.PerformLayout();
			this.numUD_ManDownAlarmTime.EndInit();
			this.Panel_Ctrl.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private XmlDal xmlDMDManDown = new XmlDal();

		private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();

		private Cmn_Common cmn_Common = new Cmn_Common();

		private IContainer components = null;

		private GroupBox gbx_DM_D_ManDown;

		private CheckBox ckbx_ManDown;

		private ComboBox cbx_ManDownAlarmOffset;

		private Label lbl_ManDownAlarmOffset;

		private Label lbl_ManDownAlarmTime;

		private ComboBox cbx_ManDownCheckTime;

		private Label lbl_ManDownCheckTime;

		private ComboBox cbx_ManDownAlarmType;

		private Label lbl_ManDownAlarmType;

		private Label lbl_BackGround;

		private NumericUpDown numUD_ManDownAlarmTime;

		private Label lbl_SendCntTips;

		private Panel Panel_Ctrl;
	}
}
