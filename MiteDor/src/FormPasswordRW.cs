/*
 * Shows a password dialog whose language comes from the Language node of Config\Config.qtd in the
 * startup folder. On OK it passes the typed password, as an AT command, to the handler attached to
 * H_FPRW_CommonSendData. The constructor order matters: InitPasswordRW sets LangType, which
 * InterLanguageSet then reads to pick the thread's UI culture and the resource strings. After a
 * send the form only waits; it is closed by the reply path outside it or by timer_Tick.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Globalization;
using System.Resources;
using static MidaVel.XmlDal;

namespace MiteDor
{
    /// <summary>
    /// Asks for the radio password before a read, write or clone. OK sends the check
    /// "AT+SC_CR_U_EN=&lt;password&gt;"; the reply (+SC_CR_U_EN) reaches QTUserSystem.EncryptCheckPrc,
    /// which stops the timer and closes this form. No reply within the timer's interval is a
    /// time-out; Cancel closes the form and the job stops.
    /// </summary>
    public partial class FormPasswordRW : Form
    {
        /// <summary>
        /// Holds english or chinese only, and every message box and the resource culture branch on
        /// it.
        /// </summary>
        DalLangType LangType;

        public delegate void CommonSendDataHandler(string cmd);

        /// <summary>
        /// Raised directly from btn_OK_Click, so a handler must be attached before OK can be
        /// pressed; it receives the whole command, not just the password.
        /// </summary>
        public event CommonSendDataHandler H_FPRW_CommonSendData;

        public FormPasswordRW()
        {
            InitializeComponent();
            InitPasswordRW();
            InterLanguageSet();
        }

        private void InitPasswordRW()
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps Load from fetching any external DTD or entity the file refers
            // to.
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Config\\Config.qtd");
            XmlNode languageSelectNode = doc.DocumentElement.SelectSingleNode("Language");
            // The test is exact and case-sensitive: "EN" or any other text selects chinese.
            if (languageSelectNode.InnerText == "en")
            {
                LangType = DalLangType.english;
            }
            else
            {
                LangType = DalLangType.chinese;
            }
        }

        private void InterLanguageSet()
        {
            if (LangType == DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            // Lookups use the CurrentUICulture set just above, so the culture must be set first.
            ResourceManager resource = new ResourceManager(typeof(FormPasswordRW));
            this.Text = resource.GetString("formPasswordRW");
            lbl_Password.Text = resource.GetString("lbl_Password");
            lbl_PasswordTips.Text = resource.GetString("lbl_PasswordTips");
            btn_OK.Text = resource.GetString("btn_OK");
            btn_Cancel.Text = resource.GetString("btn_Cancel");
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // An empty box is refused; OK stays enabled and the timer is not started, so the user
            // can retype.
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
            // Nothing in this form's code enables OK again, so one dialog sends at most one check.
            btn_OK.Enabled = false;
            H_FPRW_CommonSendData("AT+SC_CR_U_EN=" + tbx_Password.Text);
            // With the designer's 3000 ms interval, timer_Tick fires about 3 s after the send
            // unless the reply handler stops the timer first.
            timer.Start();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            timer.Stop();
            this.Close();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped before the message box, because a WinForms timer keeps ticking while the
            // modal box is open.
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
            // Key code 8 is Backspace. Char.IsLetter and Char.IsNumber also accept non-ASCII
            // letters and digits; MaxLength 6 caps the length.
            if (e.KeyChar != 8 && !Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
