/*
 * Lets the user set or clear a password of up to six letters or digits by raising
 * H_FPS_CommonSendData with a command string, then reports the answer when the owner calls
 * EncryptSetPro. The constructor reads the Language element of Config\Config.qtd into LangType,
 * then sets the thread UI culture and reloads control texts from resources. Message boxes choose
 * English or Chinese from LangType. Each button records the pending operation in passwordSetType
 * before sending, and EncryptSetPro uses it to pick which result messages to show.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Globalization;
using System.Resources;
using static MidaVel.XmlDal;

namespace MiteDor
{
    public partial class FormPasswordSet : Form
    {
        /// <summary>
        /// Set once in InitPasswordSet and read by every message box and by InterLanguageSet.
        /// </summary>
        DalLangType LangType;

        public delegate void CommonSendDataHandler(string cmd);

        /// <summary>
        /// Raised without a null check, so a handler must be attached before either button is
        /// clicked or the click throws.
        /// </summary>
        public event CommonSendDataHandler H_FPS_CommonSendData;

        private string RunPath = "";
        private string ConfigFilePath = "";                                 // 配置文件路径

        public enum PasswordSetType
        {
            NONE,
            Set,
            Clear,
        }
        /// <summary>
        /// Stays NONE until a button is clicked and is not reset afterwards; EncryptSetPro does
        /// nothing but clear the boxes while it is NONE.
        /// </summary>
        PasswordSetType passwordSetType = PasswordSetType.NONE;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormPasswordSet()
        {
            InitializeComponent();

            RunPath = System.Windows.Forms.Application.StartupPath;
            ConfigFilePath = RunPath + "\\Config\\Config.qtd";

            // Must run before InterLanguageSet, because that method branches on the LangType set
            // here.
            InitPasswordSet();
            InterLanguageSet();

        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitPasswordSet()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ConfigFilePath);
            XmlNode languageSelectNode = doc.DocumentElement.SelectSingleNode("Language");    // 语言   

            #region 初始化语言
            // Only "en" gives English; a missing Language element makes InnerText throw.
            if (languageSelectNode.InnerText == "zh-CHS")
            {
                LangType = DalLangType.chinese;
            }
            else if (languageSelectNode.InnerText == "en")
            {
                LangType = DalLangType.english;
            }
            else
            {
                LangType = DalLangType.chinese;
            }
            if (LangType == DalLangType.english)
            {
                // This tip text is set in code, not from resources, so UpDataFormUILanguage does
                // not change it.
                lbl_NewKeyTips.Text = "Note: The password is within 6 digits/letters";
            }
            else
            {
                lbl_NewKeyTips.Text = "注：密码为6位以内数字/字母";
            }

            #endregion

            // 初始化控件
            tbx_OldKeySet.Text = "";
            tbx_NewKeySet.Text = "";
            tbx_NewKeyConfirm.Text = "";
        }


        /// <summary>
        /// Com口密码功能支持
        /// </summary>
        /// <param name="state"></param>
        public void Set_tbx_OldKeySet_State(int state)
        {
            // Only 1 enables the old-password box and the clear button; any other value disables
            // both.
            if (state == 1)
            {
                tbx_OldKeySet.Enabled = true;
                btn_ClearPassword.Enabled = true;
            }
            else
            {
                tbx_OldKeySet.Enabled = false;
                btn_ClearPassword.Enabled = false;
            }
        }

        /// <summary>
        /// SetEncryptPro管理密钥 0–失败，1–设置成功，2–校验失败
        /// </summary>
        /// <param name="SetRet"></param>
        public void EncryptSetPro(int SetRet)
        {
            // All three boxes are emptied for every result, including failures, so the user must
            // retype.
            tbx_OldKeySet.Text = "";
            tbx_NewKeySet.Text = "";
            tbx_NewKeyConfirm.Text = "";

            // The result code is read according to the operation last sent: 1 means success and
            // closes the form, 2 is a verification failure, and any other value is a general
            // failure.
            if (passwordSetType == PasswordSetType.Set)
            {
                if (SetRet == 1)
                {
                    // After a successful set, an old password now exists, so the old-password box
                    // and clear button are enabled.
                    tbx_OldKeySet.Enabled = true;
                    btn_ClearPassword.Enabled = true;
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("New password set successfully！");
                    }
                    else
                    {
                        MessageBox.Show("新密码设置成功！");
                    }

                    this.Close();
                }
                else if (SetRet == 2)
                {
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("New password setting verification failed！");
                    }
                    else
                    {
                        MessageBox.Show("新密码设置校验失败！");
                    }
                }
                else
                {
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("New password setting failed, please re-enter！");
                    }
                    else
                    {
                        MessageBox.Show("新密码设置失败，请重新输入！");
                    }
                }
            }
            else if (passwordSetType == PasswordSetType.Clear)
            {
                if (SetRet == 1)
                {
                    // After a successful clear, no old password remains, so both are disabled.
                    tbx_OldKeySet.Enabled = false;
                    btn_ClearPassword.Enabled = false;
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("Password cleared successfully！");
                    }
                    else
                    {
                        MessageBox.Show("密码清除成功！");
                    }

                    this.Close();

                }
                else if (SetRet == 2)
                {
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("Password clear verification failed！");
                    }
                    else
                    {
                        MessageBox.Show("密码清除校验失败！");
                    }
                }
                else
                {
                    if (LangType == DalLangType.english)
                    {
                        MessageBox.Show("Password input error, clear failed！");
                    }
                    else
                    {
                        MessageBox.Show("密码输入错误，清除失败！");
                    }
                }
            }
        }

        #region 语言动态设置
        /// <summary>
        /// 加载语言初始化
        /// </summary>
        private void InterLanguageSet()
        {
            if (LangType == DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (LangType == DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        /// <summary>
        /// 设置界面UI语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager resource = new ResourceManager(typeof(FormPasswordSet));
            // The resource key here is "formPasswordSet" with a lower-case f, while the form's
            // Name is "FormPasswordSet".
            this.Text = resource.GetString("formPasswordSet");
            lbl_OldKey.Text = resource.GetString("lbl_OldKey");
            gbx_NewKeySet.Text = resource.GetString("gbx_NewKeySet");
            lbl_NeyKey.Text = resource.GetString("lbl_NeyKey");
            lbl_NewKeyConfirm.Text = resource.GetString("lbl_NewKeyConfirm");
            btn_NewKeySet.Text = resource.GetString("btn_NewKeySet");
            btn_ClearPassword.Text = resource.GetString("btn_ClearPassword");
        }
        #endregion
        private void btn_NewKeySet_Click(object sender, EventArgs e)
        {
            // Both new fields must be non-empty and equal before anything is sent; the old field
            // may be empty.
            if (tbx_NewKeySet.Text == "" || tbx_NewKeyConfirm.Text == "")
            {
                if (LangType == DalLangType.english)
                {
                    MessageBox.Show("The new password cannot be empty, please re-enter!");
                }
                else
                {
                    MessageBox.Show("新密码不能为空，请重新输入!");
                }
            }
            else if (tbx_NewKeySet.Text != tbx_NewKeyConfirm.Text)
            {
                if (LangType == DalLangType.english)
                {
                    MessageBox.Show("The new password is different from the confirmation password!");
                }
                else
                {
                    MessageBox.Show("新密码与确认密码不一致，请重新输入!");
                }
            }
            else
            {
                string final;
                string Old = "";
                if (tbx_OldKeySet.Text == "")
                {
                    // An empty old-password box is sent as "000000".
                    Old = "000000";
                }
                else
                {
                    Old = tbx_OldKeySet.Text;
                }
                // Recorded before raising the event so that a reply arriving through EncryptSetPro
                // is read as a set result.
                passwordSetType = PasswordSetType.Set;
                final = "AT+SW_U_EN=";
                // The command is the prefix, the old password, 1, and the new password, separated
                // by commas. For example, old empty and new "ab12" give
                // "AT+SW_U_EN=000000,1,ab12".
                H_FPS_CommonSendData(final + Old + "," + 1 + "," + tbx_NewKeySet.Text);
            }
        }

        private void tbx_OldKeySet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace. Any other key that is not a letter or number is marked
            // handled and never reaches the box. Char.IsLetter and Char.IsNumber accept Unicode
            // letters and numerals, not only ASCII ones.
            if (e.KeyChar != 8 && !Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_NewKeySet_KeyPress(object sender, KeyPressEventArgs e)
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

        private void tbx_NewKeyConfirm_KeyPress(object sender, KeyPressEventArgs e)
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

        /// <summary>
        /// Clearing sends flag 0 and a fixed "000000" in the new-password slot. For example, old
        /// "ab12" gives "AT+SW_U_EN=ab12,0,000000". No check is made on the new-password boxes.
        /// </summary>
        private void btn_ClearPassword_Click(object sender, EventArgs e)
        {
            string Old = "";
            if (tbx_OldKeySet.Text == "")
            {
                Old = "000000";
            }
            else
            {
                Old = tbx_OldKeySet.Text;
            }
            passwordSetType = PasswordSetType.Clear;
            string final = "AT+SW_U_EN=";
            H_FPS_CommonSendData(final + Old + "," + 0 + ",000000");
        }


    }
}
