/*
 * Shows department, station or channel records from a shared XmlDal in one read-only grid, and
 * passes connection settings entered in an IP configuration dialog on to this control's own event.
 * Each display button builds a new DataTable, binds it to the grid and highlights the pressed
 * button; the department view is also shown by the data-taking constructor and by RefreshDepData.
 * Departments and stations are split into two groups, and the second group is read only when the
 * first is exactly full: 250 departments or 125 stations. The display routines change the XmlDal
 * as they read it, writing back the counts they actually walked and emptying the second group when
 * the first is not full. The UI culture is chosen from the same XmlDal language setting, and the
 * button texts are then reloaded from resources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Threading;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_N_DataSyn : UserControl
    {
        /// <summary>
        /// Builds the controls only: no data is shown, no language is applied, and xmlTMNDataSyn
        /// keeps its default new XmlDal.
        /// </summary>
        public UI_TM_N_DataSyn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Has the same parameters as the dialog's handler, so ServiceInit can pass the values
        /// through unchanged.
        /// </summary>
        public delegate void DataSyn_ServiceInitHandler(string serverIP, int serverPort, string username, string password, int deviceID);
        /// <summary>
        /// Raised by ServiceInit with exactly the values the dialog supplied.
        /// </summary>
        public event DataSyn_ServiceInitHandler event_DataSyn_ServiceInit;

        /// <summary>
        /// Data source read by every display routine; those routines also write corrected counts
        /// back into it, so the caller's instance is changed too.
        /// </summary>
        XmlDal xmlTMNDataSyn = new XmlDal();
        /// <summary>
        /// One dialog instance is kept for the life of the control, so a subscription made by
        /// InitEvent stays in place across every showing from btn_DataSyn_Click.
        /// </summary>
        FormIPConfig formIPConfig = new FormIPConfig();

        /// <summary>
        /// Binds the caller's XmlDal, shows the department view with its button highlighted, then
        /// sets the UI culture and reloads the button texts. Grid headers are picked from
        /// e_LangType directly, not from resources, so they do not depend on InterLanguageSet
        /// having run first.
        /// </summary>
        public UI_TM_N_DataSyn(XmlDal xmlDal)
        {
            InitializeComponent();

            xmlTMNDataSyn = xmlDal;

            InitDisplayDepData();
            btn_DisplayDep.BackColor = Color.LightSkyBlue;
            btn_DisplayStation.BackColor = SystemColors.Control;
            btn_DisplayChannel.BackColor = SystemColors.Control;

            InterLanguageSet();
        }

        /// <summary>
        /// Only swaps the data source; the grid keeps showing the old rows until a display button
        /// is pressed or RefreshDepData runs.
        /// </summary>
        public void SetTMNDataSynPara(XmlDal xmlDal)
        {
            xmlTMNDataSyn = xmlDal;
        }

        /// <summary>
        /// Repeated calls keep one subscription, so ServiceInit runs once for each dialog
        /// confirmation. Before this is called, the dialog's event reaches nothing here.
        /// </summary>
        public void InitEvent()
        {
            formIPConfig.event_ServiceInit -= new FormIPConfig.ServiceInitHandler(this.ServiceInit);
            formIPConfig.event_ServiceInit += new FormIPConfig.ServiceInitHandler(this.ServiceInit);
        }

        /// <summary>
        /// Called by the dialog through the subscription made in InitEvent, and relays all five
        /// settings in the same order.
        /// </summary>
        public void ServiceInit(string serverIP, int serverPort, string username, string password, int deviceID)
        {
            event_DataSyn_ServiceInit(serverIP, serverPort, username, password, deviceID);
        }

        /// <summary>
        /// Same steps as pressing the department button, for callers outside the control.
        /// </summary>
        public void RefreshDepData()
        {
            InitDisplayDepData();
            btn_DisplayDep.BackColor = Color.LightSkyBlue;
            btn_DisplayStation.BackColor = SystemColors.Control;
            btn_DisplayChannel.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// 添加新部门信息行
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="tmpNum"></param>
        /// <param name="d_tm_nxdn_depid_struct"></param>
        private void AddNewRowOfDepartment(ref DataTable dtData, int tmpNum, XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct d_tm_nxdn_depid_struct)
        {
            // Fills the first four columns in order: serial, ID, code, name. It expects the table
            // to have at least these four columns in this order.
            DataRow newRow;
            int i = 0;

            newRow = dtData.NewRow();

            // tmpNum is zero-based, so the first row shows "1".
            newRow[i++] = string.Format("{0}", tmpNum + 1);
            newRow[i++] = d_tm_nxdn_depid_struct.DepartmentID;
            newRow[i++] = d_tm_nxdn_depid_struct.DepartmentCode;
            newRow[i++] = d_tm_nxdn_depid_struct.DepartmentName;

            dtData.Rows.Add(newRow);

        }

        /// <summary>
        /// 显示部门信息
        /// </summary>
        private void InitDisplayDepData()
        {
            // Counts the rows added across both groups and also serves as the running serial
            // number.
            int tmpNum = 0;

            // Unbinding first lets Rows.Clear run, because a bound DataGridView cannot have its
            // rows cleared directly.
            dgv_DataDisplay.DataSource = null;
            dgv_DataDisplay.Rows.Clear();

            //构建新的空表
            DataTable data = new DataTable();

            //填充数据
            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                data.Columns.Add("No.");
                data.Columns.Add("  Department ID");
                data.Columns.Add("  Department code");
                data.Columns.Add("  Department Name");
            }
            else
            {
                data.Columns.Add("序号");
                data.Columns.Add("  部门ID");
                data.Columns.Add("  部门码");
                data.Columns.Add("  部门名称");
            }

            // Walks group 1 but stops after 250 rows, even if DepIDNum claims more.
            for (int i = 0; i < xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; i++)
            {
                XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct d_tm_nxdn_depid_struct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                d_tm_nxdn_depid_struct = xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[i];

                AddNewRowOfDepartment(ref data, tmpNum, d_tm_nxdn_depid_struct);

                tmpNum++;

                if (tmpNum >= 250)
                {
                    break;
                }
            }

            // Writes the walked count back into the XmlDal. For example, DepIDNum 260 stops at 250
            // and is stored as 250; tmpNum never exceeds 250, so Convert.ToByte cannot overflow.
            if (tmpNum != xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum)
            {
                xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum = Convert.ToByte(tmpNum);
            }

            // Group 2 is shown only when group 1 holds exactly 250 entries; otherwise group 2 is
            // emptied below.
            if (xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum == 250)
            {
                // Rows continue numbering from 251, because tmpNum already holds 250.
                for (int i = 0; i < xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum; i++)
                {
                    XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct d_tm_nxdn_depid_struct = new XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                    d_tm_nxdn_depid_struct = xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs[i];

                    AddNewRowOfDepartment(ref data, tmpNum, d_tm_nxdn_depid_struct);

                    tmpNum++;

                    // tmpNum starts at 250, so this limit is reached after DepIDNum entries of
                    // group 2, the same point where the loop condition ends it.
                    if (tmpNum >= xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum + 250)
                    {
                        break;
                    }
                }

                // Stores the rows added beyond group 1 as group 2's count; for example, tmpNum 260
                // minus 250 gives 10.
                if (tmpNum != xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum + xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum)
                {
                    xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = Convert.ToByte(tmpNum - xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum);
                }
            }
            else
            {
                // This is a lasting change to the shared XmlDal, not just the display: group 2's
                // count and list are both emptied.
                xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum = 0;
                xmlTMNDataSyn.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs.Clear();
            }

            dgv_DataDisplay.DataSource = data;
            // Widths index columns 0–3, matching the four columns added above.
            dgv_DataDisplay.Columns[0].Width = 50;
            dgv_DataDisplay.Columns[1].Width = 150;
            dgv_DataDisplay.Columns[2].Width = 150;
            dgv_DataDisplay.Columns[3].Width = 150;
            // English headers are longer. Allowing header resizing and setting a 50-pixel height
            // lets them wrap, using the header WrapMode set in the designer.
            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DataDisplay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv_DataDisplay.ColumnHeadersHeight = 50;
            }            

            // Display only; edits made in the grid would not reach the XmlDal anyway.
            dgv_DataDisplay.ReadOnly = true;

            // Sorting is disabled so the row order always matches the serial numbers.
            for (int j = 0; j < dgv_DataDisplay.Columns.Count; j++)
            {
                this.dgv_DataDisplay.Columns[j].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 添加新站点信息行
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="tmpNum"></param>
        /// <param name="d_tm_nxdn_station_struct"></param>
        private void AddNewRowOfStation(ref DataTable dtData, int tmpNum, XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct d_tm_nxdn_station_struct)
        {
            DataRow newRow;
            int i = 0;
            // Holds the station's channel IDs joined by commas.
            string chnString;

            newRow = dtData.NewRow();

            newRow[i++] = string.Format("{0}", tmpNum + 1);
            newRow[i++] = d_tm_nxdn_station_struct.StationID;
            newRow[i++] = d_tm_nxdn_station_struct.StationName;
            newRow[i++] = d_tm_nxdn_station_struct.ChnNum;
            // With no channels the cell shows 0. Otherwise the first ChnNum entries of ChnLists
            // are joined; for example, ChnNum 3 with a list starting 5, 7, 9 gives "5,7,9", and
            // any entries past ChnNum are ignored.
            if (d_tm_nxdn_station_struct.ChnNum == 0)
            {
                newRow[i++] = 0;
            }
            else
            {
                chnString = string.Format("{0}",d_tm_nxdn_station_struct.ChnLists[0]);
                for (int j = 1; j < d_tm_nxdn_station_struct.ChnNum; j++)
                {
                    chnString += ",";
                    chnString += d_tm_nxdn_station_struct.ChnLists[j];
                }
                newRow[i++] = chnString;
            }
            // The last three columns hold the roaming judge count and the beacon hold time and
            // RSSI, as the header names show.
            newRow[i++] = d_tm_nxdn_station_struct.RoamJudgeCount;
            newRow[i++] = d_tm_nxdn_station_struct.HoldSigMarkTime;
            newRow[i++] = d_tm_nxdn_station_struct.HoldSigMarkRSSI;

            dtData.Rows.Add(newRow);
        }

        /// <summary>
        /// 显示站点信息
        /// </summary>
        private void InitDisplayStationData()
        {
            // Same counter role as in the department view, with a group 1 limit of 125 instead of
            // 250.
            int tmpNum = 0;

            dgv_DataDisplay.DataSource = null;
            dgv_DataDisplay.Rows.Clear();

            //构建新的空表
            DataTable data = new DataTable();

            //填充数据
            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                data.Columns.Add("No.");
                data.Columns.Add("Station ID");
                data.Columns.Add("  Station name");
                data.Columns.Add("Channel number");
                data.Columns.Add("  Station channel list");
                data.Columns.Add("Station selection Number");
                data.Columns.Add("Waiting for beacon time");
                data.Columns.Add("Waiting for beacon RSSI");
            }
            else
            {
                data.Columns.Add("序号");
                data.Columns.Add("站点ID");
                data.Columns.Add("  站点名称");
                data.Columns.Add("信道数量");
                data.Columns.Add("  站点信道列表");
                data.Columns.Add("过站判选次数");
                data.Columns.Add("守候信标时间");
                data.Columns.Add("守候信标场强");
            }

            // Walks group 1 but stops after 125 stations.
            for (int i = 0; i < xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum; i++)
            {
                XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct d_tm_nxdn_station_struct = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                d_tm_nxdn_station_struct = xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[i];

                AddNewRowOfStation(ref data, tmpNum, d_tm_nxdn_station_struct);

                tmpNum++;

                if (tmpNum >= 125)
                {
                    break;
                }
            }

            // Writes the walked count back into the XmlDal; for example, StationNum 130 becomes
            // 125.
            if (tmpNum != xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum)
            {
                xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum = Convert.ToByte(tmpNum);
            }

            // Group 2 is read only when group 1 holds exactly 125 stations, and serials then
            // continue from 126.
            if (xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum == 125)
            {
                for (int i = 0; i < xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.StationNum; i++)
                {
                    XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct d_tm_nxdn_station_struct = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                    d_tm_nxdn_station_struct = xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs[i];

                    AddNewRowOfStation(ref data, tmpNum, d_tm_nxdn_station_struct);

                    tmpNum++;

                    if (tmpNum >= xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.StationNum + 125)
                    {
                        break;
                    }
                }

                // Stores the stations added beyond group 1 as group 2's count; for example, tmpNum
                // 140 gives 15.
                if (tmpNum != xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum + xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.StationNum)
                {
                    xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.StationNum = Convert.ToByte(tmpNum - xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_1.StationNum);
                }
            }
            else
            {
                // When group 1 is not full, group 2 is emptied in the shared XmlDal.
                xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.StationNum = 0;
                xmlTMNDataSyn.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs.Clear();
            }

            dgv_DataDisplay.DataSource = data;
            // Eight widths, one for each of the eight columns added above.
            dgv_DataDisplay.Columns[0].Width = 50;
            dgv_DataDisplay.Columns[1].Width = 50;
            dgv_DataDisplay.Columns[2].Width = 100;
            dgv_DataDisplay.Columns[3].Width = 60;
            dgv_DataDisplay.Columns[4].Width = 150;
            dgv_DataDisplay.Columns[5].Width = 100;
            dgv_DataDisplay.Columns[6].Width = 100;
            dgv_DataDisplay.Columns[7].Width = 100;

            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DataDisplay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv_DataDisplay.ColumnHeadersHeight = 50;
            }

            dgv_DataDisplay.ReadOnly = true;

            for (int j = 0; j < dgv_DataDisplay.Columns.Count; j++)
            {
                this.dgv_DataDisplay.Columns[j].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 添加新信道信息行
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="tmpNum"></param>
        /// <param name="d_tm_nxdn_chn_struct"></param>
        private void AddNewRowOfChannel(ref DataTable dtData, int tmpNum, XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct d_tm_nxdn_chn_struct)
        {
            DataRow newRow;
            int i = 0;

            newRow = dtData.NewRow();

            newRow[i++] = string.Format("{0}", tmpNum + 1);
            newRow[i++] = d_tm_nxdn_chn_struct.ChanID;
            newRow[i++] = d_tm_nxdn_chn_struct.RcvFreq;
            newRow[i++] = d_tm_nxdn_chn_struct.SendFreq;

            dtData.Rows.Add(newRow);

        }

        /// <summary>
        /// 显示信道数据
        /// </summary>
        private void InitDisplayChannelData()
        {
            // Channels use a single group, so there is no second-group pass.
            int tmpNum = 0;

            dgv_DataDisplay.DataSource = null;
            dgv_DataDisplay.Rows.Clear();

            //构建新的空表
            DataTable data = new DataTable();

            //填充数据
            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                data.Columns.Add("No.");
                data.Columns.Add("Channel ID");
                data.Columns.Add("  Rx frequency");
                data.Columns.Add("  Tx frequency");
            }
            else
            {
                data.Columns.Add("序号");
                data.Columns.Add("信道ID");
                data.Columns.Add("  接收频率");
                data.Columns.Add("  发送频率");
            }

            // Walks the channel list but stops after 250 rows.
            for (int i = 0; i < xmlTMNDataSyn.D_TM_NXDN_ChnGroup_Structs.ChnNum; i++)
            {
                XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct d_tm_nxdn_chn_struct = new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct();
                d_tm_nxdn_chn_struct = xmlTMNDataSyn.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs[i];

                AddNewRowOfChannel(ref data, tmpNum, d_tm_nxdn_chn_struct);

                tmpNum++;

                if (tmpNum >= 250)
                {
                    break;
                }
            }

            // Writes the walked count back into the XmlDal; for example, ChnNum 255 is stored as
            // 250.
            if (tmpNum != xmlTMNDataSyn.D_TM_NXDN_ChnGroup_Structs.ChnNum)
            {
                xmlTMNDataSyn.D_TM_NXDN_ChnGroup_Structs.ChnNum = Convert.ToByte(tmpNum);
            }

            dgv_DataDisplay.DataSource = data;
            // Widths index columns 0–3, matching the four channel columns.
            dgv_DataDisplay.Columns[0].Width = 50;
            dgv_DataDisplay.Columns[1].Width = 50;
            dgv_DataDisplay.Columns[2].Width = 100;
            dgv_DataDisplay.Columns[3].Width = 100;

            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DataDisplay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv_DataDisplay.ColumnHeadersHeight = 50;
            }

            dgv_DataDisplay.ReadOnly = true;

            for (int j = 0; j < dgv_DataDisplay.Columns.Count; j++)
            {
                this.dgv_DataDisplay.Columns[j].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 窗体语言设置
        /// </summary>
        private void InterLanguageSet()
        {
            // Chinese and any other language value both use "zh-CHS"; only english selects "en".
            // This sets the culture of the whole calling thread, not just of this control.
            if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMNDataSyn.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            // Must come after the culture is set, because the resource lookups read
            // CurrentUICulture.
            UpDataFormUILanguage();
        }

        /// <summary>
        /// 窗体语言更新
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Loads this control's resources for the current UI culture; each key is the name of
            // the control whose text it sets.
            ResourceManager rm = new ResourceManager(typeof(UI_TM_N_DataSyn));

            btn_DataSyn.Text = rm.GetString("btn_DataSyn");
            btn_DisplayChannel.Text = rm.GetString("btn_DisplayChannel");
            btn_DisplayDep.Text = rm.GetString("btn_DisplayDep");
            btn_DisplayStation.Text = rm.GetString("btn_DisplayStation");
            gbx_TM_N_DataSyn.Text = rm.GetString("gbx_TM_N_DataSyn");
        }

        /// <summary>
        /// Opens the dialog modally, centered over its parent. Its confirmation reaches ServiceInit
        /// only after InitEvent has subscribed to it.
        /// </summary>
        private void btn_DataSyn_Click(object sender, EventArgs e)
        {
            formIPConfig.StartPosition = FormStartPosition.CenterParent;
            formIPConfig.ShowDialog();
        }

        private void btn_DisplayDep_Click(object sender, EventArgs e)
        {
            // Each display button rebuilds the grid and then highlights itself while resetting the
            // other two buttons to the system control color.
            InitDisplayDepData();
            btn_DisplayDep.BackColor = Color.LightSkyBlue;
            btn_DisplayStation.BackColor = SystemColors.Control;
            btn_DisplayChannel.BackColor = SystemColors.Control;
        }

        private void btn_DisplayStation_Click(object sender, EventArgs e)
        {
            // Switches the grid to the eight station columns and highlights only the station
            // button.
            InitDisplayStationData();
            btn_DisplayDep.BackColor = SystemColors.Control;
            btn_DisplayStation.BackColor = Color.LightSkyBlue;
            btn_DisplayChannel.BackColor = SystemColors.Control;
        }

        private void btn_DisplayChannel_Click(object sender, EventArgs e)
        {
            // Switches the grid to the four channel columns and highlights only the channel
            // button.
            InitDisplayChannelData();
            btn_DisplayDep.BackColor = SystemColors.Control;
            btn_DisplayStation.BackColor = SystemColors.Control;
            btn_DisplayChannel.BackColor = Color.LightSkyBlue;
        }
    }
}
