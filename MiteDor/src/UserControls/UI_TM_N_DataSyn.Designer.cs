namespace MiteDor.UserControls
{
    partial class UI_TM_N_DataSyn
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_TM_N_DataSyn));
            this.gbx_TM_N_DataSyn = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgv_DataDisplay = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_DisplayChannel = new System.Windows.Forms.Button();
            this.btn_DisplayStation = new System.Windows.Forms.Button();
            this.btn_DisplayDep = new System.Windows.Forms.Button();
            this.btn_DataSyn = new System.Windows.Forms.Button();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_N_DataSyn.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DataDisplay)).BeginInit();
            this.panel1.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_N_DataSyn
            // 
            this.gbx_TM_N_DataSyn.Controls.Add(this.panel2);
            this.gbx_TM_N_DataSyn.Controls.Add(this.panel1);
            resources.ApplyResources(this.gbx_TM_N_DataSyn, "gbx_TM_N_DataSyn");
            this.gbx_TM_N_DataSyn.Name = "gbx_TM_N_DataSyn";
            this.gbx_TM_N_DataSyn.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_DataDisplay);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dgv_DataDisplay
            // 
            this.dgv_DataDisplay.AllowUserToAddRows = false;
            this.dgv_DataDisplay.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DataDisplay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DataDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DataDisplay.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgv_DataDisplay, "dgv_DataDisplay");
            this.dgv_DataDisplay.Name = "dgv_DataDisplay";
            this.dgv_DataDisplay.RowTemplate.Height = 23;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_DisplayChannel);
            this.panel1.Controls.Add(this.btn_DisplayStation);
            this.panel1.Controls.Add(this.btn_DisplayDep);
            this.panel1.Controls.Add(this.btn_DataSyn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btn_DisplayChannel
            // 
            resources.ApplyResources(this.btn_DisplayChannel, "btn_DisplayChannel");
            this.btn_DisplayChannel.Name = "btn_DisplayChannel";
            this.btn_DisplayChannel.UseVisualStyleBackColor = true;
            this.btn_DisplayChannel.Click += new System.EventHandler(this.btn_DisplayChannel_Click);
            // 
            // btn_DisplayStation
            // 
            resources.ApplyResources(this.btn_DisplayStation, "btn_DisplayStation");
            this.btn_DisplayStation.Name = "btn_DisplayStation";
            this.btn_DisplayStation.UseVisualStyleBackColor = true;
            this.btn_DisplayStation.Click += new System.EventHandler(this.btn_DisplayStation_Click);
            // 
            // btn_DisplayDep
            // 
            resources.ApplyResources(this.btn_DisplayDep, "btn_DisplayDep");
            this.btn_DisplayDep.Name = "btn_DisplayDep";
            this.btn_DisplayDep.UseVisualStyleBackColor = true;
            this.btn_DisplayDep.Click += new System.EventHandler(this.btn_DisplayDep_Click);
            // 
            // btn_DataSyn
            // 
            resources.ApplyResources(this.btn_DataSyn, "btn_DataSyn");
            this.btn_DataSyn.Name = "btn_DataSyn";
            this.btn_DataSyn.UseVisualStyleBackColor = true;
            this.btn_DataSyn.Click += new System.EventHandler(this.btn_DataSyn_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_N_DataSyn);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_TM_N_DataSyn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_N_DataSyn";
            this.gbx_TM_N_DataSyn.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DataDisplay)).EndInit();
            this.panel1.ResumeLayout(false);
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_N_DataSyn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_DisplayChannel;
        private System.Windows.Forms.Button btn_DisplayStation;
        private System.Windows.Forms.Button btn_DisplayDep;
        private System.Windows.Forms.Button btn_DataSyn;
        private System.Windows.Forms.DataGridView dgv_DataDisplay;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
