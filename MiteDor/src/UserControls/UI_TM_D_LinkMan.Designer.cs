using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using MidaVel;
using System.Media;
using System.Drawing;


namespace MiteDor.UserControls
{
    partial class UI_TM_D_LinkMan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_D_LinkMan = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_TMLinkMan = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_IDType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_LinkMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMLinkMan)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_LinkMan
            // 
            this.gbx_TM_D_LinkMan.Controls.Add(this.btn_DelAll);
            this.gbx_TM_D_LinkMan.Controls.Add(this.btn_Del);
            this.gbx_TM_D_LinkMan.Controls.Add(this.btn_Add);
            this.gbx_TM_D_LinkMan.Controls.Add(this.dgv_TMLinkMan);
            this.gbx_TM_D_LinkMan.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_LinkMan.Location = new System.Drawing.Point(3, 2);
            this.gbx_TM_D_LinkMan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_LinkMan.Name = "gbx_TM_D_LinkMan";
            this.gbx_TM_D_LinkMan.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_LinkMan.Size = new System.Drawing.Size(977, 806);
            this.gbx_TM_D_LinkMan.TabIndex = 2;
            this.gbx_TM_D_LinkMan.TabStop = false;
            this.gbx_TM_D_LinkMan.Text = "联系人列表参数";
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_DelAll.Location = new System.Drawing.Point(657, 631);
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(103, 36);
            this.btn_DelAll.TabIndex = 2;
            this.btn_DelAll.Text = "删除全部";
            this.btn_DelAll.UseVisualStyleBackColor = true;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Del.Location = new System.Drawing.Point(657, 589);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(103, 36);
            this.btn_Del.TabIndex = 2;
            this.btn_Del.Text = "删除";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Add.Location = new System.Drawing.Point(657, 547);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(103, 36);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_TMLinkMan
            // 
            this.dgv_TMLinkMan.AllowUserToAddRows = false;
            this.dgv_TMLinkMan.AllowUserToResizeColumns = false;
            this.dgv_TMLinkMan.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_TMLinkMan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_TMLinkMan.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_TMLinkMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_TMLinkMan.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TMLinkMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_TMLinkMan.ColumnHeadersHeight = 24;
            this.dgv_TMLinkMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TMLinkMan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_LinkManID,
            this.clm_LinkManName,
            this.clm_IDType});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_TMLinkMan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_TMLinkMan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_TMLinkMan.EnableHeadersVisualStyles = false;
            this.dgv_TMLinkMan.Location = new System.Drawing.Point(42, 53);
            this.dgv_TMLinkMan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_TMLinkMan.MultiSelect = false;
            this.dgv_TMLinkMan.Name = "dgv_TMLinkMan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_TMLinkMan.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_TMLinkMan.RowTemplate.Height = 23;
            this.dgv_TMLinkMan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_TMLinkMan.Size = new System.Drawing.Size(560, 724);
            this.dgv_TMLinkMan.TabIndex = 1;
            this.dgv_TMLinkMan.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMLinkMan_CellLeave);
            this.dgv_TMLinkMan.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMLinkMan_CellMouseDown);
            this.dgv_TMLinkMan.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMLinkMan_CellMouseLeave);
            this.dgv_TMLinkMan.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMLinkMan_CellMouseMove);
            this.dgv_TMLinkMan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_TMLinkMan_EditingControlShowing);
            this.dgv_TMLinkMan.Sorted += new System.EventHandler(this.dgv_TMLinkMan_Sorted);
            this.dgv_TMLinkMan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_TMLinkMan_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.MaxInputLength = 3;
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_LinkManID
            // 
            this.clm_LinkManID.HeaderText = "  联系人ID";
            this.clm_LinkManID.MaxInputLength = 8;
            this.clm_LinkManID.Name = "clm_LinkManID";
            this.clm_LinkManID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_LinkManName
            // 
            this.clm_LinkManName.HeaderText = "  联系人姓名";
            this.clm_LinkManName.MaxInputLength = 10;
            this.clm_LinkManName.Name = "clm_LinkManName";
            this.clm_LinkManName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_LinkManName.Width = 120;
            // 
            // clm_IDType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_IDType.DefaultCellStyle = dataGridViewCellStyle5;
            this.clm_IDType.HeaderText = "联系人类型";
            this.clm_IDType.Items.AddRange(new object[] {
            "单呼",
            "组呼",
            "全呼"});
            this.clm_IDType.Name = "clm_IDType";
            this.clm_IDType.ReadOnly = true;
            this.clm_IDType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(971, 784);
            this.lbl_BackGround.TabIndex = 3;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_LinkMan);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1009, 814);
            this.Panel_Ctrl.TabIndex = 3;
            // 
            // UI_TM_D_LinkMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_LinkMan";
            this.Size = new System.Drawing.Size(1009, 814);
            this.gbx_TM_D_LinkMan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMLinkMan)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_LinkMan;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridView dgv_TMLinkMan;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManName;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_IDType;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
