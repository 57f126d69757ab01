namespace MiteDor.UserControls
{
    partial class UI_TM_T_ScanSegChnLists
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
            this.gbx_TM_T_ScanSegChnLists = new System.Windows.Forms.GroupBox();
            this.btn_ChnDown = new System.Windows.Forms.Button();
            this.btn_ChnUp = new System.Windows.Forms.Button();
            this.btn_ChnDel = new System.Windows.Forms.Button();
            this.btn_ChnAdd = new System.Windows.Forms.Button();
            this.lvw_SegChnList = new System.Windows.Forms.ListView();
            this.lbl_SegChnList = new System.Windows.Forms.Label();
            this.lbl_ValidChnList = new System.Windows.Forms.Label();
            this.lvw_ValidChnList = new System.Windows.Forms.ListView();
            this.tbx_SegChnListName = new System.Windows.Forms.TextBox();
            this.lbl_SegChnListName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_T_ScanSegChnLists.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_ScanSegChnLists
            // 
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.btn_ChnDown);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.btn_ChnUp);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.btn_ChnDel);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.btn_ChnAdd);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lvw_SegChnList);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lbl_SegChnList);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lbl_ValidChnList);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lvw_ValidChnList);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.tbx_SegChnListName);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lbl_SegChnListName);
            this.gbx_TM_T_ScanSegChnLists.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_ScanSegChnLists.Location = new System.Drawing.Point(3, 2);
            this.gbx_TM_T_ScanSegChnLists.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_T_ScanSegChnLists.Name = "gbx_TM_T_ScanSegChnLists";
            this.gbx_TM_T_ScanSegChnLists.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_T_ScanSegChnLists.Size = new System.Drawing.Size(1150, 940);
            this.gbx_TM_T_ScanSegChnLists.TabIndex = 1;
            this.gbx_TM_T_ScanSegChnLists.TabStop = false;
            this.gbx_TM_T_ScanSegChnLists.Text = "段扫描参数设置";
            // 
            // btn_ChnDown
            // 
            this.btn_ChnDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ChnDown.Location = new System.Drawing.Point(766, 452);
            this.btn_ChnDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ChnDown.Name = "btn_ChnDown";
            this.btn_ChnDown.Size = new System.Drawing.Size(100, 28);
            this.btn_ChnDown.TabIndex = 14;
            this.btn_ChnDown.Text = "向下移动";
            this.btn_ChnDown.UseVisualStyleBackColor = true;
            this.btn_ChnDown.Click += new System.EventHandler(this.btn_ChnDown_Click);
            // 
            // btn_ChnUp
            // 
            this.btn_ChnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ChnUp.Location = new System.Drawing.Point(766, 403);
            this.btn_ChnUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ChnUp.Name = "btn_ChnUp";
            this.btn_ChnUp.Size = new System.Drawing.Size(100, 28);
            this.btn_ChnUp.TabIndex = 15;
            this.btn_ChnUp.Text = "向上移动";
            this.btn_ChnUp.UseVisualStyleBackColor = true;
            this.btn_ChnUp.Click += new System.EventHandler(this.btn_ChnUp_Click);
            // 
            // btn_ChnDel
            // 
            this.btn_ChnDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ChnDel.Location = new System.Drawing.Point(393, 328);
            this.btn_ChnDel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ChnDel.Name = "btn_ChnDel";
            this.btn_ChnDel.Size = new System.Drawing.Size(100, 28);
            this.btn_ChnDel.TabIndex = 13;
            this.btn_ChnDel.Text = "删除 <<";
            this.btn_ChnDel.UseVisualStyleBackColor = true;
            this.btn_ChnDel.Click += new System.EventHandler(this.btn_ChnDel_Click);
            // 
            // btn_ChnAdd
            // 
            this.btn_ChnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ChnAdd.Location = new System.Drawing.Point(393, 272);
            this.btn_ChnAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ChnAdd.Name = "btn_ChnAdd";
            this.btn_ChnAdd.Size = new System.Drawing.Size(100, 28);
            this.btn_ChnAdd.TabIndex = 12;
            this.btn_ChnAdd.Text = "添加 >>";
            this.btn_ChnAdd.UseVisualStyleBackColor = true;
            this.btn_ChnAdd.Click += new System.EventHandler(this.btn_ChnAdd_Click);
            // 
            // lvw_SegChnList
            // 
            this.lvw_SegChnList.FullRowSelect = true;
            this.lvw_SegChnList.GridLines = true;
            this.lvw_SegChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_SegChnList.Location = new System.Drawing.Point(508, 153);
            this.lvw_SegChnList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_SegChnList.MultiSelect = false;
            this.lvw_SegChnList.Name = "lvw_SegChnList";
            this.lvw_SegChnList.Size = new System.Drawing.Size(239, 406);
            this.lvw_SegChnList.TabIndex = 11;
            this.lvw_SegChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_SegChnList.View = System.Windows.Forms.View.Details;
            this.lvw_SegChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_SegChnList_ColumnWidthChanging);
            this.lvw_SegChnList.SelectedIndexChanged += new System.EventHandler(this.lvw_SegChnList_SelectedIndexChanged);
            this.lvw_SegChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_SegChnList_MouseUp);
            // 
            // lbl_SegChnList
            // 
            this.lbl_SegChnList.AutoSize = true;
            this.lbl_SegChnList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SegChnList.Location = new System.Drawing.Point(606, 117);
            this.lbl_SegChnList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SegChnList.Name = "lbl_SegChnList";
            this.lbl_SegChnList.Size = new System.Drawing.Size(37, 15);
            this.lbl_SegChnList.TabIndex = 9;
            this.lbl_SegChnList.Text = "成员";
            this.lbl_SegChnList.Click += new System.EventHandler(this.lbl_SegChnList_Click);
            // 
            // lbl_ValidChnList
            // 
            this.lbl_ValidChnList.AutoSize = true;
            this.lbl_ValidChnList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ValidChnList.Location = new System.Drawing.Point(217, 117);
            this.lbl_ValidChnList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ValidChnList.Name = "lbl_ValidChnList";
            this.lbl_ValidChnList.Size = new System.Drawing.Size(67, 15);
            this.lbl_ValidChnList.TabIndex = 10;
            this.lbl_ValidChnList.Text = "可用信道";
            this.lbl_ValidChnList.Click += new System.EventHandler(this.lbl_ValidChnList_Click);
            // 
            // lvw_ValidChnList
            // 
            this.lvw_ValidChnList.FullRowSelect = true;
            this.lvw_ValidChnList.GridLines = true;
            this.lvw_ValidChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_ValidChnList.Location = new System.Drawing.Point(136, 153);
            this.lvw_ValidChnList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_ValidChnList.MultiSelect = false;
            this.lvw_ValidChnList.Name = "lvw_ValidChnList";
            this.lvw_ValidChnList.Size = new System.Drawing.Size(239, 406);
            this.lvw_ValidChnList.TabIndex = 8;
            this.lvw_ValidChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidChnList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidChnList_ColumnWidthChanging);
            this.lvw_ValidChnList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidChnList_DrawColumnHeader);
            this.lvw_ValidChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidChnList_MouseUp);
            // 
            // tbx_SegChnListName
            // 
            this.tbx_SegChnListName.Location = new System.Drawing.Point(419, 47);
            this.tbx_SegChnListName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_SegChnListName.MaxLength = 10;
            this.tbx_SegChnListName.Name = "tbx_SegChnListName";
            this.tbx_SegChnListName.Size = new System.Drawing.Size(132, 25);
            this.tbx_SegChnListName.TabIndex = 3;
            this.tbx_SegChnListName.Leave += new System.EventHandler(this.tbx_SegChnListName_Leave);
            // 
            // lbl_SegChnListName
            // 
            this.lbl_SegChnListName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SegChnListName.Location = new System.Drawing.Point(163, 51);
            this.lbl_SegChnListName.Name = "lbl_SegChnListName";
            this.lbl_SegChnListName.Size = new System.Drawing.Size(249, 15);
            this.lbl_SegChnListName.TabIndex = 1;
            this.lbl_SegChnListName.Text = "段扫描列表别名";
            this.lbl_SegChnListName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_SegChnListName.Click += new System.EventHandler(this.lbl_SegChnListName_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1144, 918);
            this.lbl_BackGround.TabIndex = 0;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_ScanSegChnLists);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1178, 951);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_T_ScanSegChnLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_ScanSegChnLists";
            this.Size = new System.Drawing.Size(1178, 951);
            this.gbx_TM_T_ScanSegChnLists.ResumeLayout(false);
            this.gbx_TM_T_ScanSegChnLists.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_ScanSegChnLists;
        private System.Windows.Forms.Button btn_ChnDown;
        private System.Windows.Forms.Button btn_ChnUp;
        private System.Windows.Forms.Button btn_ChnDel;
        private System.Windows.Forms.Button btn_ChnAdd;
        private System.Windows.Forms.ListView lvw_SegChnList;
        private System.Windows.Forms.Label lbl_SegChnList;
        private System.Windows.Forms.Label lbl_ValidChnList;
        private System.Windows.Forms.ListView lvw_ValidChnList;
        private System.Windows.Forms.TextBox tbx_SegChnListName;
        private System.Windows.Forms.Label lbl_SegChnListName;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
