using System;
using System.Windows.Forms;
using System.Xml;
using static MidaVel.XmlDal;

namespace MiteDor
{
    /// <summary>
    /// Asks for the radio password before a read, write or clone. OK sends the check
    /// "AT+SC_CR_U_EN=&lt;password&gt;"; the reply (+SC_CR_U_EN) reaches QTUserSystem.EncryptCheckPrc,
    /// which stops the timer and closes this form. No reply within the timer's interval is a
    /// time-out; Cancel closes the form and the job stops.
    /// </summary>
    public class FormPasswordRW : Form
    {
        DalLangType LangType;

        public delegate void CommonSendDataHandler(string cmd);

        public event CommonSendDataHandler H_FPRW_CommonSendData;

        public System.Windows.Forms.Timer timer;

        private System.ComponentModel.IContainer components = null;
        private Label lbl_Password;
        private TextBox tbx_Password;
        private Label lbl_PasswordTips;
        private Button btn_OK;
        private Button btn_Cancel;

        public FormPasswordRW()
        {
            InitializeComponent();
            InitPasswordRW();
        }

        private void InitPasswordRW()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Config\\Config.qtd");
            XmlNode languageSelectNode = doc.DocumentElement.SelectSingleNode("Language");
            if (languageSelectNode.InnerText == "en")
            {
                LangType = DalLangType.english;
                this.Text = "Password";
                lbl_Password.Text = "Password:";
                lbl_PasswordTips.Text = "Note: The password is within 6 digits/letters";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
            else
            {
                LangType = DalLangType.chinese;
                this.Text = "密码";
                lbl_Password.Text = "密码：";
                lbl_PasswordTips.Text = "注：密码为6位以内数字/字母";
                btn_OK.Text = "确定";
                btn_Cancel.Text = "取消";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (tbx_Password.Text == "")
            {
                if (LangType == DalLangType.english)
                {
                    MessageBox.Show("The password cannot be empty, please re-enter!");
                }
                else
                {
                    MessageBox.Show("密码不能为空，请重新输入!");
                }
                return;
            }
            btn_OK.Enabled = false;
            H_FPRW_CommonSendData("AT+SC_CR_U_EN=" + tbx_Password.Text);
            timer.Start();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            timer.Stop();
            this.Close();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            if (LangType == DalLangType.english)
            {
                MessageBox.Show("Password check time-out!");
            }
            else
            {
                MessageBox.Show("密码校验超时!");
            }
            this.Close();
        }

        private void tbx_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lbl_Password = new System.Windows.Forms.Label();
            this.tbx_Password = new System.Windows.Forms.TextBox();
            this.lbl_PasswordTips = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lbl_Password
            // 
            this.lbl_Password.Location = new System.Drawing.Point(20, 33);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(100, 20);
            this.lbl_Password.TabIndex = 0;
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Password
            // 
            this.tbx_Password.Location = new System.Drawing.Point(126, 28);
            this.tbx_Password.MaxLength = 6;
            this.tbx_Password.Name = "tbx_Password";
            this.tbx_Password.PasswordChar = '*';
            this.tbx_Password.Size = new System.Drawing.Size(150, 25);
            this.tbx_Password.TabIndex = 1;
            this.tbx_Password.UseSystemPasswordChar = true;
            this.tbx_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Password_KeyPress);
            // 
            // lbl_PasswordTips
            // 
            this.lbl_PasswordTips.AutoSize = true;
            this.lbl_PasswordTips.ForeColor = System.Drawing.Color.Red;
            this.lbl_PasswordTips.Location = new System.Drawing.Point(40, 70);
            this.lbl_PasswordTips.Name = "lbl_PasswordTips";
            this.lbl_PasswordTips.TabIndex = 2;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(60, 105);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(87, 33);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(190, 105);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(87, 33);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FormPasswordRW
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.tbx_Password);
            this.Controls.Add(this.lbl_PasswordTips);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordRW";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
