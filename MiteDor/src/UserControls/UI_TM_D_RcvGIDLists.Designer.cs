namespace MiteDor.UserControls
{
    partial class UI_TM_D_RcvGIDLists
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_TM_D_RcvGIDLists = new System.Windows.Forms.GroupBox();
            this.btn_GIDDown = new System.Windows.Forms.Button();
            this.btn_GIDUp = new System.Windows.Forms.Button();
            this.btn_GIDDel = new System.Windows.Forms.Button();
            this.btn_GIDAdd = new System.Windows.Forms.Button();
            this.lvw_CurrGIDList = new System.Windows.Forms.ListView();
            this.lbl_CurrGIDList = new System.Windows.Forms.Label();
            this.lbl_ValidGIDList = new System.Windows.Forms.Label();
            this.lvw_ValidGIDList = new System.Windows.Forms.ListView();
            this.tbx_GIDListName = new System.Windows.Forms.TextBox();
            this.lbl_GIDListName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_RcvGIDLists.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_RcvGIDLists
            // 
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.btn_GIDDown);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.btn_GIDUp);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.btn_GIDDel);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.btn_GIDAdd);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lvw_CurrGIDList);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lbl_CurrGIDList);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lbl_ValidGIDList);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lvw_ValidGIDList);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.tbx_GIDListName);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lbl_GIDListName);
            this.gbx_TM_D_RcvGIDLists.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_RcvGIDLists.Location = new System.Drawing.Point(3, 2);
            this.gbx_TM_D_RcvGIDLists.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGIDLists.Name = "gbx_TM_D_RcvGIDLists";
            this.gbx_TM_D_RcvGIDLists.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGIDLists.Size = new System.Drawing.Size(985, 900);
            this.gbx_TM_D_RcvGIDLists.TabIndex = 1;
            this.gbx_TM_D_RcvGIDLists.TabStop = false;
            this.gbx_TM_D_RcvGIDLists.Text = "组群列表参数设置";
            // 
            // btn_GIDDown
            // 
            this.btn_GIDDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_GIDDown.Location = new System.Drawing.Point(766, 452);
            this.btn_GIDDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_GIDDown.Name = "btn_GIDDown";
            this.btn_GIDDown.Size = new System.Drawing.Size(100, 28);
            this.btn_GIDDown.TabIndex = 14;
            this.btn_GIDDown.Text = "向下移动";
            this.btn_GIDDown.UseVisualStyleBackColor = true;
            this.btn_GIDDown.Click += new System.EventHandler(this.btn_GIDDown_Click);
            // 
            // btn_GIDUp
            // 
            this.btn_GIDUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_GIDUp.Location = new System.Drawing.Point(766, 403);
            this.btn_GIDUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_GIDUp.Name = "btn_GIDUp";
            this.btn_GIDUp.Size = new System.Drawing.Size(100, 28);
            this.btn_GIDUp.TabIndex = 15;
            this.btn_GIDUp.Text = "向上移动";
            this.btn_GIDUp.UseVisualStyleBackColor = true;
            this.btn_GIDUp.Click += new System.EventHandler(this.btn_GIDUp_Click);
            // 
            // btn_GIDDel
            // 
            this.btn_GIDDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_GIDDel.Location = new System.Drawing.Point(393, 328);
            this.btn_GIDDel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_GIDDel.Name = "btn_GIDDel";
            this.btn_GIDDel.Size = new System.Drawing.Size(100, 28);
            this.btn_GIDDel.TabIndex = 13;
            this.btn_GIDDel.Text = "删除 <<";
            this.btn_GIDDel.UseVisualStyleBackColor = true;
            this.btn_GIDDel.Click += new System.EventHandler(this.btn_GIDDel_Click);
            // 
            // btn_GIDAdd
            // 
            this.btn_GIDAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_GIDAdd.Location = new System.Drawing.Point(393, 272);
            this.btn_GIDAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_GIDAdd.Name = "btn_GIDAdd";
            this.btn_GIDAdd.Size = new System.Drawing.Size(100, 28);
            this.btn_GIDAdd.TabIndex = 12;
            this.btn_GIDAdd.Text = "添加 >>";
            this.btn_GIDAdd.UseVisualStyleBackColor = true;
            this.btn_GIDAdd.Click += new System.EventHandler(this.btn_GIDAdd_Click);
            // 
            // lvw_CurrGIDList
            // 
            this.lvw_CurrGIDList.FullRowSelect = true;
            this.lvw_CurrGIDList.GridLines = true;
            this.lvw_CurrGIDList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_CurrGIDList.Location = new System.Drawing.Point(508, 153);
            this.lvw_CurrGIDList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_CurrGIDList.MultiSelect = false;
            this.lvw_CurrGIDList.Name = "lvw_CurrGIDList";
            this.lvw_CurrGIDList.Size = new System.Drawing.Size(239, 562);
            this.lvw_CurrGIDList.TabIndex = 11;
            this.lvw_CurrGIDList.UseCompatibleStateImageBehavior = false;
            this.lvw_CurrGIDList.View = System.Windows.Forms.View.Details;
            this.lvw_CurrGIDList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_CurrGIDList_ColumnWidthChanging);
            this.lvw_CurrGIDList.SelectedIndexChanged += new System.EventHandler(this.lvw_CurrGIDList_SelectedIndexChanged);
            this.lvw_CurrGIDList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_CurrGIDList_MouseUp);
            // 
            // lbl_CurrGIDList
            // 
            this.lbl_CurrGIDList.AutoSize = true;
            this.lbl_CurrGIDList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_CurrGIDList.Location = new System.Drawing.Point(575, 118);
            this.lbl_CurrGIDList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_CurrGIDList.Name = "lbl_CurrGIDList";
            this.lbl_CurrGIDList.Size = new System.Drawing.Size(97, 15);
            this.lbl_CurrGIDList.TabIndex = 9;
            this.lbl_CurrGIDList.Text = "组列表内成员";
            this.lbl_CurrGIDList.Click += new System.EventHandler(this.lbl_CurrGIDList_Click);
            // 
            // lbl_ValidGIDList
            // 
            this.lbl_ValidGIDList.AutoSize = true;
            this.lbl_ValidGIDList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ValidGIDList.Location = new System.Drawing.Point(209, 117);
            this.lbl_ValidGIDList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ValidGIDList.Name = "lbl_ValidGIDList";
            this.lbl_ValidGIDList.Size = new System.Drawing.Size(52, 15);
            this.lbl_ValidGIDList.TabIndex = 10;
            this.lbl_ValidGIDList.Text = "可用组";
            this.lbl_ValidGIDList.Click += new System.EventHandler(this.lbl_ValidGIDList_Click);
            // 
            // lvw_ValidGIDList
            // 
            this.lvw_ValidGIDList.FullRowSelect = true;
            this.lvw_ValidGIDList.GridLines = true;
            this.lvw_ValidGIDList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_ValidGIDList.Location = new System.Drawing.Point(136, 153);
            this.lvw_ValidGIDList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_ValidGIDList.MultiSelect = false;
            this.lvw_ValidGIDList.Name = "lvw_ValidGIDList";
            this.lvw_ValidGIDList.Size = new System.Drawing.Size(239, 562);
            this.lvw_ValidGIDList.TabIndex = 8;
            this.lvw_ValidGIDList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidGIDList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidGIDList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidGIDList_ColumnWidthChanging);
            this.lvw_ValidGIDList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidGIDList_DrawColumnHeader);
            this.lvw_ValidGIDList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidGIDList_MouseUp);
            // 
            // tbx_GIDListName
            // 
            this.tbx_GIDListName.Location = new System.Drawing.Point(417, 47);
            this.tbx_GIDListName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_GIDListName.MaxLength = 16;
            this.tbx_GIDListName.Name = "tbx_GIDListName";
            this.tbx_GIDListName.Size = new System.Drawing.Size(173, 25);
            this.tbx_GIDListName.TabIndex = 3;
            this.tbx_GIDListName.Leave += new System.EventHandler(this.tbx_GIDListName_Leave);
            // 
            // lbl_GIDListName
            // 
            this.lbl_GIDListName.AutoSize = true;
            this.lbl_GIDListName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_GIDListName.Location = new System.Drawing.Point(274, 51);
            this.lbl_GIDListName.Name = "lbl_GIDListName";
            this.lbl_GIDListName.Size = new System.Drawing.Size(112, 15);
            this.lbl_GIDListName.TabIndex = 1;
            this.lbl_GIDListName.Text = "组群列表名称";
            this.lbl_GIDListName.Click += new System.EventHandler(this.lbl_GIDListName_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(979, 878);
            this.lbl_BackGround.TabIndex = 0;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_RcvGIDLists);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1016, 906);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_D_RcvGIDLists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_RcvGIDLists";
            this.Size = new System.Drawing.Size(1016, 906);
            this.gbx_TM_D_RcvGIDLists.ResumeLayout(false);
            this.gbx_TM_D_RcvGIDLists.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_RcvGIDLists;
        private System.Windows.Forms.Button btn_GIDDown;
        private System.Windows.Forms.Button btn_GIDUp;
        private System.Windows.Forms.Button btn_GIDDel;
        private System.Windows.Forms.Button btn_GIDAdd;
        private System.Windows.Forms.ListView lvw_CurrGIDList;
        private System.Windows.Forms.Label lbl_CurrGIDList;
        private System.Windows.Forms.Label lbl_ValidGIDList;
        private System.Windows.Forms.ListView lvw_ValidGIDList;
        private System.Windows.Forms.TextBox tbx_GIDListName;
        private System.Windows.Forms.Label lbl_GIDListName;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
