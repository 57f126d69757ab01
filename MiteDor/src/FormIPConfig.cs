/*
 * Loads the server connection settings from the Config.qtd XML file into the form, lets the user
 * edit the server IP, and on Connect writes all five values back, raises event_ServiceInit with
 * them and closes. The constructor fills the fields and then picks the UI language from the same
 * file, so the file needs a Language element and an "IDasServer Para" NodeData node before the
 * form is built. CheckIPInvalid guards the save, and when it rejects an address it restores the IP
 * stored in the file.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace MiteDor
{
    public partial class FormIPConfig : Form
    {
        public delegate void ServiceInitHandler(string serverIP, int serverPort, string username, string password, int deviceID);
        /// <summary>
        /// Raised only after the settings are saved, and called directly, so a handler must be
        /// attached before Connect is clicked.
        /// </summary>
        public event ServiceInitHandler event_ServiceInit;

        private string RunPath = "";
        private string ConfigFilePath = "";

        public FormIPConfig()
        {
            InitializeComponent();
            RunPath = Application.StartupPath;
            // The file sits in a Config folder under the executable's directory.
            ConfigFilePath = RunPath + "\\Config\\Config.qtd";
            InitServerIPPara();
            // Runs after the fields are filled; it relabels only buttons, labels and the title, so
            // the loaded values stay.
            InterLanguageSet();
        }

        #region private Method
        private void InitServerIPPara()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Each method reloads the file from disk, and a missing file or element throws out of
            // the constructor.
            xmlDoc.Load(ConfigFilePath);

            // Selects the first NodeData child of the root whose Name attribute is "IDasServer
            // Para"; the child element names, including "ServetIP", must match exactly.
            XmlNode xmlNode = xmlDoc.DocumentElement.SelectSingleNode("NodeData[@Name='IDasServer Para']");
            tbx_ServerIP.Text = xmlNode.SelectSingleNode("ServetIP").InnerText;
            tbx_Port.Text = xmlNode.SelectSingleNode("Port").InnerText;
            tbx_UserName.Text = xmlNode.SelectSingleNode("UserName").InnerText;
            tbx_Password.Text = xmlNode.SelectSingleNode("Password").InnerText;
            tbx_DevNumber.Text = xmlNode.SelectSingleNode("DeviceID").InnerText;
        }

        /// <summary>
        /// Writes back every text box, though only the IP box is editable, and saves over the file.
        /// </summary>
        private void UpDateServerIPPara()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ConfigFilePath);

            XmlNode xmlNode = xmlDoc.DocumentElement.SelectSingleNode("NodeData[@Name='IDasServer Para']");
            xmlNode.SelectSingleNode("ServetIP").InnerText = tbx_ServerIP.Text;
            xmlNode.SelectSingleNode("Port").InnerText = tbx_Port.Text;
            xmlNode.SelectSingleNode("UserName").InnerText = tbx_UserName.Text;
            xmlNode.SelectSingleNode("Password").InnerText = tbx_Password.Text;
            xmlNode.SelectSingleNode("DeviceID").InnerText = tbx_DevNumber.Text;

            xmlDoc.Save(ConfigFilePath);
        }

        private bool CheckIPInvalid()
        {
            try
            {
                string[] ipAddrSplit = new string[14];
                string flagStr = ".";
                // A limit of 4 keeps extra dots in the last piece, so "1.2.3.4.5" gives "4.5",
                // which fails conversion.
                ipAddrSplit = tbx_ServerIP.Text.Split(flagStr.ToCharArray(), 4);
                for (int i = 0; i < 4; ++i)
                {
                    if (Convert.ToInt32(ipAddrSplit[i]) >= 256)
                    {
                        // The box is reset to the saved IP, focused and selected so the user can
                        // retype.
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(ConfigFilePath);
                        XmlNode xmlNode = xmlDoc.DocumentElement.SelectSingleNode("NodeData[@Name='IDasServer Para']");
                        tbx_ServerIP.Text = xmlNode.SelectSingleNode("ServetIP").InnerText;
                        tbx_ServerIP.Focus();
                        tbx_ServerIP.SelectAll();
                        return false;
                    }
                }
                    
            }
            catch (Exception)
            {
                // Catches fewer than four parts, such as "10.0.0", empty or non-numeric parts, and
                // overflow, resetting the box the same way.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(ConfigFilePath);
                XmlNode xmlNode = xmlDoc.DocumentElement.SelectSingleNode("NodeData[@Name='IDasServer Para']");
                tbx_ServerIP.Text = xmlNode.SelectSingleNode("ServetIP").InnerText;
                tbx_ServerIP.Focus();
                tbx_ServerIP.SelectAll();
                return false;
            }
            return true;
        }

        private void InterLanguageSet()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(ConfigFilePath);

            XmlNode xmlNode = xmlDoc.DocumentElement.SelectSingleNode("Language");
            // Any value other than "zh-CHS" or "en" falls back to "zh-CHS".
            if (xmlNode.InnerText == "zh-CHS")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlNode.InnerText == "en")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            // Must follow the culture change, since resource lookups use the thread's current UI
            // culture.
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIPConfig));

            //-------Text----
            this.Text = resources.GetString("FormIPConfig");

            //-------Button-------
            btn_Cancel.Text = resources.GetString("btn_Cancel");
            btn_Connect.Text = resources.GetString("btn_Connect");

            //-------Label---------
            lbl_DevNumber.Text = resources.GetString("lbl_DevNumber");
            lbl_Password.Text = resources.GetString("lbl_Password");
            lbl_Port.Text = resources.GetString("lbl_Port");
            lbl_ServerIP.Text = resources.GetString("lbl_ServerIP");
            lbl_UserName.Text = resources.GetString("lbl_UserName");
        }
        #endregion

        #region clickEvent Method
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            if(CheckIPInvalid())
            {
                UpDateServerIPPara();
                // Port and device ID are converted with Convert.ToInt32, which throws on
                // non-numeric text read from the file.
                event_ServiceInit(tbx_ServerIP.Text, Convert.ToInt32(tbx_Port.Text), tbx_UserName.Text, tbx_Password.Text, Convert.ToInt32(tbx_DevNumber.Text));
                this.Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving or raising the event, discarding any IP edit.
            this.Close();
        }
        #endregion
    }
}
