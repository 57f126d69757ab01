using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace MiteDor
{
    public partial class FormAbout : Form
    {
        private string RunPath = "";
        private string ConfigFilePath = "";                                 // 配置文件路径

        public FormAbout()
        {
            InitializeComponent();
            
            RunPath = System.Windows.Forms.Application.StartupPath;
            // The path is built from the folder the executable started in, not the current working
            // directory.
            ConfigFilePath = RunPath + "\\Config\\Config.qtd";

            // This has to run after InitializeComponent, because it overwrites the texts the
            // designer already applied from resources.
            InterLanguageSet();
        }

        #region 语言动态设置
        /// <summary>
        /// 加载语言初始化
        /// </summary>
        private void InterLanguageSet()
        {
            #region 解析配置文件判断当前语言
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ConfigFilePath);
            // The file must have a Language element directly under its root; if it is missing the
            // lookup returns null and reading InnerText throws.
            XmlNode languageSelectNode = doc.DocumentElement.SelectSingleNode("Language");    // 语言   

            // Only "en" selects English; "zh-CHS", an empty value or any other text falls back to
            // Chinese.
            if (languageSelectNode.InnerText == "zh-CHS")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (languageSelectNode.InnerText == "en")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            #endregion

            // The culture is set first so that the resource lookups in UpDataFormUILanguage
            // resolve under it.
            UpDataFormUILanguage();
        }

        /// <summary>
        /// 设置界面UI语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // GetString is called without a culture, so it uses the thread's CurrentUICulture set
            // just before.
            ResourceManager resource = new ResourceManager(typeof(FormAbout));
            this.Text = resource.GetString("FormAbout");
            lbl_Copyright.Text = resource.GetString("lbl_Copyright");
            lbl_SoftwareName.Text = resource.GetString("lbl_SoftwareName");

            #region 解析配置文件判断公对的名字显示
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ConfigFilePath);
            XmlNode languageSelectNode = doc.DocumentElement.SelectSingleNode("Language");    // 语言   
            XmlNode CompanyNameNode = doc.DocumentElement.SelectSingleNode("CompanyName");      // 公司名字--中文
            XmlNode CompanyNameNode_en = doc.DocumentElement.SelectSingleNode("CompanyName_en");// 公司名字--英文

            // The company name is read on each load, and its source depends on the language. For
            // example, Language "en" with CompanyName_en "0" leaves the label blank, while
            // CompanyName_en "Acme" shows that text; non-English uses CompanyName the same way.
            if (languageSelectNode.InnerText == "en")
            {
                if (CompanyNameNode_en.InnerText == "0")
                {
                    lbl_CompanyName.Text = "";
                }
                else
                {
                    lbl_CompanyName.Text = CompanyNameNode_en.InnerText;
                }
            }
            else
            {
                if (CompanyNameNode.InnerText == "0")
                {
                    lbl_CompanyName.Text = "";
                }
                else
                {
                    lbl_CompanyName.Text = CompanyNameNode.InnerText;
                } 
            }
            #endregion


        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
    }
}
