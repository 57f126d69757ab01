/*
 * Reads the "Language" element of an XML config file beside the executable and sets the current
 * thread's UI culture from it. It then reloads the three labels' text from this control's
 * resources in that culture. The constructor must call InitializeComponent first, because the
 * labels need to exist before their text is set.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Xml;
using System.Resources;

namespace MiteDor.UserControls {
    public partial class UI_StartUp : UserControl {
        private string RunPath = "";
        private string ConfigFilePath = "";

        public UI_StartUp() {
            InitializeComponent();

            RunPath = Application.StartupPath;
            // The path is built from the startup folder, so the file is looked up in a Config
            // subfolder beside the executable.
            ConfigFilePath = RunPath + "\\Config\\Config.qtd";

            InterLanguageSet();
        }

        /// <summary>
        /// The version is simply the label text taken from the localized resources.
        /// </summary>
        public string GetSoftVersion() {
            return lbl_Soft_Ver.Text;
        }

        public string GetDBVersion() {
            return lbl_DB_Ver.Text;
        }

        private void InterLanguageSet() {
            //读配置文件，获取语言设置，然后设置语言环境
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigFilePath);

            //获取语言设置
            XmlNode node = doc.DocumentElement.SelectSingleNode("Language");
            // Any value other than "en", including "zh-CHS" itself, gives the zh-CHS culture.
            if (node.InnerText == "zh-CHS") {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            } else if (node.InnerText == "en") {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            } else {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            // This runs after the culture is set because ResourceManager.GetString reads
            // CurrentUICulture when called with no culture.
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage() {
            ResourceManager rm;
            rm = new ResourceManager(typeof(UI_StartUp));
            lbl_DB_Ver.Text = rm.GetString("lbl_DB_Ver");
            lbl_Soft_Ver.Text = rm.GetString("lbl_Soft_Ver");
            lbl_Table.Text = rm.GetString("lbl_Table");
        }
    }
}
