/*
 * Builds the navigation tree of a radio programming form from the configuration held in an XmlDal
 * instance, and switches the form's menu and toolbar text between Chinese and English.
 * InitNode_XTG adds one root node, named by its argument, with three branches: radio parameters,
 * normal mode and trunk mode. Each section node gets a fixed string Tag, and each list entry uses
 * its record name as Tag; some branches appear only for certain model names or when flags in the
 * device detail record are set. InterLanguageSet picks the thread UI culture from
 * xmlDal.e_LangType and then calls UpDataFormUILanguage, which reloads texts from the form's
 * resources for that culture. The remaining fields hold state for the rest of the partial class:
 * timers, timeout counters, read/write/clone flags, buffers and file paths.
 */
using MiteDor.Common;
using MidaVel;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;

namespace MiteDor
{
	public partial class QTUserSystem : Form
	{
		public QTUserSystem()
		{
			// Creates the designer controls (treeView, menu items, toolbar buttons); it must run
			// before InitNode_XTG or UpDataFormUILanguage, which both touch those controls. xmlDal
			// and the other field initializers have already run by this point, because C# runs
			// field initializers before the constructor body.
			InitializeComponent();
		}

		/// <summary>
		/// Appends a new root to treeView without clearing existing nodes, so calling it twice
		/// gives two roots. Labels are chosen inline from xmlDal.e_LangType (English, or Chinese
		/// for any other value) rather than from resources, so UpDataFormUILanguage does not
		/// relabel this tree. Tags are the stable identifiers for each section; list entries carry
		/// the bare record name as Tag even when their Text has a "*" prefix.
		/// </summary>
		private void InitNode_XTG(string s_highest_name)
		{
			TreeNode treeNode;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				// The trunk-mode node is created first but added to the root after the
				// radio-parameter and normal-mode nodes, so it is the third child.
				treeNode = new TreeNode("Trunk Mode");
			}
			else
			{
				treeNode = new TreeNode("集群模式");
			}
			treeNode.Tag = "UI_TM";
			// The root shows the caller's name as Text; its Tag "HighTree" marks it as the top
			// level.
			TreeNode treeNode2 = treeView.Nodes.Add(s_highest_name);
			treeNode2.Tag = "HighTree";
			TreeNode treeNode3;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode3 = new TreeNode("Radio Parameters");
			}
			else
			{
				treeNode3 = new TreeNode("整机参数");
			}
			treeNode3.Tag = "UI_DevPara";
			treeNode2.Nodes.Add(treeNode3);
			TreeNode treeNode4;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode4 = new TreeNode("Normal Mode");
			}
			else
			{
				treeNode4 = new TreeNode("常规模式");
			}
			treeNode4.Tag = "UI_DM";
			treeNode2.Nodes.Add(treeNode4);
			treeNode2.Nodes.Add(treeNode);
			TreeNode treeNode5;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode5 = new TreeNode("Settings");
			}
			else
			{
				treeNode5 = new TreeNode("设置");
			}
			treeNode5.Tag = "UI_Dev_Para";
			treeNode3.Nodes.Add(treeNode5);
			TreeNode treeNode6;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode6 = new TreeNode("Microphone/VOX");
			}
			else
			{
				treeNode6 = new TreeNode("麦克风/声控");
			}
			treeNode6.Tag = "UI_Dev_MIC";
			treeNode3.Nodes.Add(treeNode6);
			TreeNode treeNode7;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode7 = new TreeNode("Encryption");
			}
			else
			{
				treeNode7 = new TreeNode("加密");
			}
			treeNode7.Tag = "UI_Dev_Encrypt";
			treeNode3.Nodes.Add(treeNode7);
			TreeNode treeNode8;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode8 = new TreeNode("Zone");
			}
			else
			{
				treeNode8 = new TreeNode("区域");
			}
			treeNode8.Tag = "UI_DM_Zone";
			treeNode4.Nodes.Add(treeNode8);
			// Logs the zone count before the zone list is built, so the branch taken below can be
			// checked in the debug output.
			cmn_Common.DebugOutput(string.Format("InitNode_XTG: ZoneNum = {0}", xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum));
			int i;
			TreeNode treeNode9;
			// Zones are split over two groups of at most 32. With more than 32, the first 32 come
			// from group 1 and the rest from group 2. For example, ZoneNum = 40 gives 32 nodes
			// from group 1 and 8 from group 2 (indexes 0 to 7). Exactly 32 takes the else branch
			// and reads all of them from group 1.
			if (xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
			{
				for (i = 0; i < 32; i++)
				{
					treeNode9 = new TreeNode();
					// The current zone is prefixed with "*" in its visible text only; the Tag
					// keeps the plain name.
					if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i)
					{
						treeNode9.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					}
					else
					{
						treeNode9.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					}
					treeNode9.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					treeNode8.Nodes.Add(treeNode9);
				}
				// ZoneNum and CurrZone are both read from group 1 even for the entries that come
				// from group 2.
				for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum - 32; i++)
				{
					treeNode9 = new TreeNode();
					// CurrZone counts across both groups, so entry i of group 2 is the current
					// zone when CurrZone equals i + 32. For example, CurrZone = 35 marks group 2's
					// entry 3.
					if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i + 32)
					{
						treeNode9.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
					}
					else
					{
						treeNode9.Text = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
					}
					treeNode9.Tag = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
					treeNode8.Nodes.Add(treeNode9);
				}
			}
			else
			{
				// When ZoneNum is zero or negative the loop does not run and the zone node has no
				// children.
				for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
				{
					treeNode9 = new TreeNode();
					if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i)
					{
						treeNode9.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					}
					else
					{
						treeNode9.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					}
					treeNode9.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
					treeNode8.Nodes.Add(treeNode9);
				}
			}
			TreeNode treeNode10;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode10 = new TreeNode("Channel Group");
			}
			else
			{
				treeNode10 = new TreeNode("信道组");
			}
			treeNode10.Tag = "UI_DM_ChnGroup";
			treeNode4.Nodes.Add(treeNode10);
			TreeNode treeNode11;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode11 = new TreeNode("Digital Channel");
			}
			else
			{
				treeNode11 = new TreeNode("数字信道");
			}
			treeNode11.Tag = "UI_DM_ChnGroup_Dig";
			treeNode10.Nodes.Add(treeNode11);
			// The channel list is walked twice. The first pass keeps only ChnMode 1 (shown under
			// the digital node) and the second keeps only ChnMode 2 (shown under the analog node).
			// A channel with any other ChnMode appears in neither list.
			i = 0;
			TreeNode treeNode12;
			for (; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
			{
				if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
				{
					treeNode12 = new TreeNode();
					treeNode12.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
					treeNode12.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
					treeNode11.Nodes.Add(treeNode12);
				}
			}
			TreeNode treeNode13;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode13 = new TreeNode("Analog Channel");
			}
			else
			{
				treeNode13 = new TreeNode("模拟信道");
			}
			treeNode13.Tag = "UI_DM_ChnGroup_Ana";
			treeNode10.Nodes.Add(treeNode13);
			i = 0;
			for (; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
			{
				if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
				{
					treeNode12 = new TreeNode();
					treeNode12.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
					treeNode12.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
					treeNode13.Nodes.Add(treeNode12);
				}
			}
			TreeNode treeNode14;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode14 = new TreeNode("Scan");
			}
			else
			{
				treeNode14 = new TreeNode("扫描");
			}
			// The scan node is always created but is attached and filled only when isScan_Enable
			// is set. Without the flag its Tag stays unset and no scan lists are read.
			if (xmlDal.D_Dal_MEIDetail_Structs.isScan_Enable)
			{
				treeNode14.Tag = "UI_DM_D_ScanList";
				treeNode4.Nodes.Add(treeNode14);
				i = 0;
				for (; i < xmlDal.D_DM_ScanListGroup_Structs.ScanListNum; i++)
				{
					TreeNode treeNode15 = new TreeNode();
					treeNode15.Text = xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name;
					treeNode15.Tag = xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name;
					treeNode14.Nodes.Add(treeNode15);
				}
			}
			// A DTMF node, with the same label in both languages, is added only when the root name
			// matches one of 18 listed model names.
			if (s_highest_name == "X550T" || s_highest_name == "X580T" || s_highest_name == "X560T" || s_highest_name == "X350T" || s_highest_name == "X360T" || s_highest_name == "X380T" || s_highest_name == "X750T" || s_highest_name == "X150T" || s_highest_name == "X160T" || s_highest_name == "X180T" || s_highest_name == "M350T" || s_highest_name == "M360T" || s_highest_name == "M380T" || s_highest_name == "X150D" || s_highest_name == "X160D" || s_highest_name == "X180D" || s_highest_name == "X380D" || s_highest_name == "M550T")
			{
				TreeNode treeNode16 = new TreeNode("DTMF");
				treeNode16.Tag = "UI_DM_DTMF";
				treeNode4.Nodes.Add(treeNode16);
			}
			TreeNode treeNode17;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode17 = new TreeNode("DM Services");
			}
			else
			{
				treeNode17 = new TreeNode("常规服务");
			}
			treeNode17.Tag = "UI_DM_D";
			treeNode4.Nodes.Add(treeNode17);
			TreeNode treeNode18;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode18 = new TreeNode("General Settings");
			}
			else
			{
				treeNode18 = new TreeNode("基本参数");
			}
			treeNode18.Tag = "UI_DM_D_Base_PD";
			treeNode17.Nodes.Add(treeNode18);
			TreeNode treeNode19;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode19 = new TreeNode("Contact");
			}
			else
			{
				treeNode19 = new TreeNode("联系人");
			}
			treeNode19.Tag = "UI_DM_D_LinkMan";
			treeNode17.Nodes.Add(treeNode19);
			TreeNode treeNode20;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode20 = new TreeNode("Rx Group List");
			}
			else
			{
				treeNode20 = new TreeNode("组群列表");
			}
			treeNode20.Tag = "UI_DM_D_RcvGID";
			treeNode17.Nodes.Add(treeNode20);
			// Every receive group list is listed under the normal-mode services, with no
			// current-entry marker, unlike the trunk-mode list further down.
			i = 0;
			for (; i < xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
			{
				TreeNode treeNode21 = new TreeNode();
				treeNode21.Text = xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name;
				treeNode21.Tag = xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name;
				treeNode20.Nodes.Add(treeNode21);
			}
			TreeNode treeNode22;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode22 = new TreeNode("Status Short Message");
			}
			else
			{
				treeNode22 = new TreeNode("状态短消息");
			}
			treeNode22.Tag = "UI_DM_D_StateMess";
			treeNode17.Nodes.Add(treeNode22);
			TreeNode treeNode23;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode23 = new TreeNode("Quick Text");
			}
			else
			{
				treeNode23 = new TreeNode("快捷文本");
			}
			treeNode23.Tag = "UI_DM_D_PreMess";
			treeNode17.Nodes.Add(treeNode23);
			// The man-down node uses a list of 14 model names, four fewer than the DTMF, key and
			// security checks. Some models that get those nodes therefore get no man-down node.
			if (s_highest_name == "X550T" || s_highest_name == "X580T" || s_highest_name == "X560T" || s_highest_name == "X350T" || s_highest_name == "X360T" || s_highest_name == "X380T" || s_highest_name == "X750T" || s_highest_name == "X150T" || s_highest_name == "X160T" || s_highest_name == "X180T" || s_highest_name == "X150D" || s_highest_name == "X160D" || s_highest_name == "X180D" || s_highest_name == "X380D")
			{
				TreeNode treeNode24;
				if (xmlDal.e_LangType == XmlDal.DalLangType.english)
				{
					treeNode24 = new TreeNode("Man Down Alarm");
				}
				else
				{
					treeNode24 = new TreeNode("倒放告警");
				}
				treeNode24.Tag = "UI_DM_D_ManDown";
				treeNode17.Nodes.Add(treeNode24);
			}
			// Same 18 names as the DTMF check in a different order; only matching models get the
			// normal-mode key node.
			if (s_highest_name == "X550T" || s_highest_name == "X580T" || s_highest_name == "X560T" || s_highest_name == "X350T" || s_highest_name == "X360T" || s_highest_name == "X380T" || s_highest_name == "X750T" || s_highest_name == "X150T" || s_highest_name == "X160T" || s_highest_name == "X180T" || s_highest_name == "M350T" || s_highest_name == "M380T" || s_highest_name == "M360T" || s_highest_name == "X150D" || s_highest_name == "X160D" || s_highest_name == "X180D" || s_highest_name == "X380D" || s_highest_name == "M550T")
			{
				TreeNode treeNode25;
				if (xmlDal.e_LangType == XmlDal.DalLangType.english)
				{
					treeNode25 = new TreeNode("Key");
				}
				else
				{
					treeNode25 = new TreeNode("按键");
				}
				treeNode25.Tag = "UI_DM_D_Key";
				treeNode17.Nodes.Add(treeNode25);
			}
			TreeNode treeNode26;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode26 = new TreeNode("General Settings");
			}
			else
			{
				treeNode26 = new TreeNode("基本参数");
			}
			// Trunk-mode children are added in this order: general settings, hunt, group ID set,
			// contact, status message and quick text, then any model- or flag-dependent nodes.
			treeNode26.Tag = "UI_TM_T_Base";
			treeNode.Nodes.Add(treeNode26);
			TreeNode treeNode27;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode27 = new TreeNode("Hunt");
			}
			else
			{
				treeNode27 = new TreeNode("扫描");
			}
			treeNode27.Tag = "UI_TM_T_Scan";
			treeNode.Nodes.Add(treeNode27);
			TreeNode treeNode28;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode28 = new TreeNode("Hunt Set");
			}
			else
			{
				treeNode28 = new TreeNode("扫描设置");
			}
			treeNode28.Tag = "UI_TM_T_ScanSet";
			treeNode27.Nodes.Add(treeNode28);
			TreeNode treeNode29;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode29 = new TreeNode("Fixed TSCC");
			}
			else
			{
				treeNode29 = new TreeNode("固定信道");
			}
			treeNode29.Tag = "UI_TM_T_FixScanList";
			treeNode27.Nodes.Add(treeNode29);
			TreeNode treeNode30;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode30 = new TreeNode("Team Hunt List");
			}
			else
			{
				treeNode30 = new TreeNode("段扫描列表");
			}
			treeNode30.Tag = "UI_TM_T_TeamScanList";
			treeNode27.Nodes.Add(treeNode30);
			i = 0;
			// One child per team hunt list, with the list name as both Text and Tag.
			for (; i < xmlDal.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
			{
				TreeNode treeNode31 = new TreeNode();
				treeNode31.Text = xmlDal.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].Name;
				treeNode31.Tag = xmlDal.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].Name;
				treeNode30.Nodes.Add(treeNode31);
			}
			TreeNode treeNode32;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode32 = new TreeNode("Group ID Set");
			}
			else
			{
				treeNode32 = new TreeNode("组号设置");
			}
			treeNode32.Tag = "UI_TM_T_GIDSet";
			treeNode.Nodes.Add(treeNode32);
			TreeNode treeNode33;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode33 = new TreeNode("Group ID");
			}
			else
			{
				treeNode33 = new TreeNode("组号");
			}
			treeNode33.Tag = "UI_TM_T_GID";
			treeNode32.Nodes.Add(treeNode33);
			TreeNode treeNode34;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode34 = new TreeNode("Rx Group List");
			}
			else
			{
				treeNode34 = new TreeNode("组群列表");
			}
			treeNode34.Tag = "UI_TM_T_GID_List";
			treeNode32.Nodes.Add(treeNode34);
			i = 0;
			for (; i < xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
			{
				TreeNode treeNode35 = new TreeNode();
				// The current receive group list, chosen by CurRcvGIDListPos in the trunk system
				// settings, gets a "*" prefix in Text only. If the position is outside
				// 0..GIDListNum-1, no entry is marked.
				if (xmlDal.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos == i)
				{
					treeNode35.Text = "*" + xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name;
				}
				else
				{
					treeNode35.Text = xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name;
				}
				treeNode35.Tag = xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name;
				treeNode34.Nodes.Add(treeNode35);
			}
			TreeNode treeNode36;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode36 = new TreeNode("Contact");
			}
			else
			{
				treeNode36 = new TreeNode("联系人");
			}
			treeNode36.Tag = "UI_TM_T_LinkMan";
			treeNode.Nodes.Add(treeNode36);
			TreeNode treeNode37;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode37 = new TreeNode("Status Short Message");
			}
			else
			{
				treeNode37 = new TreeNode("状态短消息");
			}
			treeNode37.Tag = "UI_TM_T_StateMess";
			treeNode.Nodes.Add(treeNode37);
			TreeNode treeNode38;
			if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				treeNode38 = new TreeNode("Quick Text");
			}
			else
			{
				treeNode38 = new TreeNode("快捷文本");
			}
			treeNode38.Tag = "UI_TM_T_PreMess";
			treeNode.Nodes.Add(treeNode38);
			// The security node and the trunk key node below use the same 18-name check as the
			// DTMF node.
			if (s_highest_name == "X550T" || s_highest_name == "X580T" || s_highest_name == "X560T" || s_highest_name == "X350T" || s_highest_name == "X360T" || s_highest_name == "X380T" || s_highest_name == "X750T" || s_highest_name == "X150T" || s_highest_name == "X160T" || s_highest_name == "X180T" || s_highest_name == "M350T" || s_highest_name == "M360T" || s_highest_name == "M380T" || s_highest_name == "X150D" || s_highest_name == "X160D" || s_highest_name == "X180D" || s_highest_name == "X380D" || s_highest_name == "M550T")
			{
				TreeNode treeNode39;
				if (xmlDal.e_LangType == XmlDal.DalLangType.english)
				{
					treeNode39 = new TreeNode("Security");
				}
				else
				{
					treeNode39 = new TreeNode("安全");
				}
				treeNode39.Tag = "UI_TM_T_Security";
				treeNode.Nodes.Add(treeNode39);
			}
			if (s_highest_name == "X550T" || s_highest_name == "X580T" || s_highest_name == "X560T" || s_highest_name == "X350T" || s_highest_name == "X360T" || s_highest_name == "X380T" || s_highest_name == "X750T" || s_highest_name == "X150T" || s_highest_name == "X160T" || s_highest_name == "X180T" || s_highest_name == "M350T" || s_highest_name == "M380T" || s_highest_name == "M360T" || s_highest_name == "X150D" || s_highest_name == "X160D" || s_highest_name == "X180D" || s_highest_name == "X380D" || s_highest_name == "M550T")
			{
				TreeNode treeNode40;
				if (xmlDal.e_LangType == XmlDal.DalLangType.english)
				{
					treeNode40 = new TreeNode("Key");
				}
				else
				{
					treeNode40 = new TreeNode("按键");
				}
				treeNode40.Tag = "UI_TM_T_Key";
				treeNode.Nodes.Add(treeNode40);
			}
			// The kilometre-mark node depends on a flag in the device detail record, not on the
			// model name.
			if (xmlDal.D_Dal_MEIDetail_Structs.isRailMark)
			{
				TreeNode treeNode41;
				if (xmlDal.e_LangType == XmlDal.DalLangType.english)
				{
					treeNode41 = new TreeNode("KM_Mark");
				}
				else
				{
					treeNode41 = new TreeNode("公里标");
				}
				treeNode41.Tag = "UI_TM_T_RailMark";
				treeNode.Nodes.Add(treeNode41);
			}
			// Expanding the root and section nodes shows the structure at once. The zone, channel
			// and scan lists are collapsed last so their possibly long item lists start folded.
			// Collapse is also called on the scan node when it was never attached.
			treeNode2.Expand();
			treeNode3.Expand();
			treeNode4.Expand();
			treeNode.Expand();
			treeNode10.Expand();
			treeNode17.Expand();
			treeNode27.Expand();
			treeNode32.Expand();
			treeNode13.Collapse();
			treeNode11.Collapse();
			treeNode8.Collapse();
			treeNode14.Collapse();
		}

		/// <summary>
		/// The culture must be set on the current thread before UpDataFormUILanguage runs, because
		/// ResourceManager.GetString(name) looks up text using the thread's CurrentUICulture. Any
		/// language value other than english falls back to Chinese, the same as chinese itself.
		/// </summary>
		private void InterLanguageSet()
		{
			if (xmlDal.e_LangType == XmlDal.DalLangType.chinese)
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
			}
			else if (xmlDal.e_LangType == XmlDal.DalLangType.english)
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
			}
			else
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
			}
			UpDataFormUILanguage();
		}

		private void UpDataFormUILanguage()
		{
			// Resources are looked up by the form type's name, so each key below must exist in
			// that type's resource set. Keys match the control names, so renaming a control in the
			// designer also needs a matching resource key.
			ResourceManager resourceManager = new ResourceManager(typeof(QTUserSystem));
			// The form title is stored under the key "MainForm" rather than the form's own name.
			Text = resourceManager.GetString("MainForm");
			MenuSp_About.Text = resourceManager.GetString("MenuSp_About");
			MenuSp_COMM.Text = resourceManager.GetString("MenuSp_COMM");
			MenuSp_File.Text = resourceManager.GetString("MenuSp_File");
			MenuSp_Open.Text = resourceManager.GetString("MenuSp_Open");
			MenuSp_Operation.Text = resourceManager.GetString("MenuSp_Operation");
			MenuSp_PortSet.Text = resourceManager.GetString("MenuSp_PortSet");
			MenuSp_ReadPara.Text = resourceManager.GetString("MenuSp_ReadPara");
			MenuSp_Save.Text = resourceManager.GetString("MenuSp_Save");
			MenuSp_SaveAs.Text = resourceManager.GetString("MenuSp_SaveAs");
			MenuSp_Set.Text = resourceManager.GetString("MenuSp_Set");
			MenuSp_USB.Text = resourceManager.GetString("MenuSp_USB");
			MenuSp_WritePara.Text = resourceManager.GetString("MenuSp_WritePara");
			MenuSp_ClonePara.Text = resourceManager.GetString("MenuSp_ClonePara");
			MenuSp_PasswordSet.Text = resourceManager.GetString("MenuSp_PasswordSet");
			toolSpBtn_Connect.Text = resourceManager.GetString("toolSpBtn_Connect");
			toolSpBtn_Open.Text = resourceManager.GetString("toolSpBtn_Open");
			toolSpBtn_ReadPara.Text = resourceManager.GetString("toolSpBtn_ReadPara");
			toolSpBtn_Save.Text = resourceManager.GetString("toolSpBtn_Save");
			toolSpBtn_SaveAs.Text = resourceManager.GetString("toolSpBtn_SaveAs");
			toolSpBtn_WritePara.Text = resourceManager.GetString("toolSpBtn_WritePara");
			toolSpBtn_ClonePara.Text = resourceManager.GetString("toolSpBtn_ClonePara");
			插入模拟信道ToolStripMenuItem.Text = resourceManager.GetString("插入模拟信道ToolStripMenuItem");
			插入数字信道ToolStripMenuItem.Text = resourceManager.GetString("插入数字信道ToolStripMenuItem");
			删除该区域ToolStripMenuItem.Text = resourceManager.GetString("删除该区域ToolStripMenuItem");
			删除该站点区域ToolStripMenuItem.Text = resourceManager.GetString("删除该站点区域ToolStripMenuItem");
			删除模拟信道ToolStripMenuItem.Text = resourceManager.GetString("删除模拟信道ToolStripMenuItem");
			删除数字信道ToolStripMenuItem.Text = resourceManager.GetString("删除数字信道ToolStripMenuItem");
			删除组列表ToolStripMenuItem.Text = resourceManager.GetString("删除组列表ToolStripMenuItem");
			设为默认ToolStripMenuItem.Text = resourceManager.GetString("设为默认ToolStripMenuItem");
			添加区域ToolStripMenuItem.Text = resourceManager.GetString("添加区域ToolStripMenuItem");
			添加站点区域ToolStripMenuItem.Text = resourceManager.GetString("添加站点区域ToolStripMenuItem");
			添加组列表ToolStripMenuItem.Text = resourceManager.GetString("添加组列表ToolStripMenuItem");
			增加模拟信道ToolStripMenuItem.Text = resourceManager.GetString("增加模拟信道ToolStripMenuItem");
			增加数字信道ToolStripMenuItem.Text = resourceManager.GetString("增加数字信道ToolStripMenuItem");
			添加组群列表ToolStripMenuItem.Text = resourceManager.GetString("添加组群列表ToolStripMenuItem");
			// Controls with a "1" suffix are second copies of a menu item, likely in another
			// context menu, and need their own resource keys.
			设为默认ToolStripMenuItem1.Text = resourceManager.GetString("设为默认ToolStripMenuItem1");
			删除组列表ToolStripMenuItem1.Text = resourceManager.GetString("删除组列表ToolStripMenuItem1");
			添加段扫描列表ToolStripMenuItem.Text = resourceManager.GetString("添加段扫描列表ToolStripMenuItem");
			删除段扫描列表ToolStripMenuItem.Text = resourceManager.GetString("删除段扫描列表ToolStripMenuItem");
		}

		/// <summary>
		/// Created together with the form and kept for its lifetime, so the same about box instance
		/// is reused each time.
		/// </summary>
		private FormAbout aboutBox = new FormAbout();

		/// <summary>
		/// Client object for a remote data service, created when the form is constructed and public
		/// so that other code can reach it.
		/// </summary>
		public com.jalvovan.iham.iHamDataService service = new com.jalvovan.iham.iHamDataService();

		/// <summary>
		/// Stays null until another part of the class creates and starts the synchronising thread.
		/// </summary>
		private Thread ServiceSynThread = null;

		/// <summary>
		/// Starts unsignaled, so the first WaitOne blocks until Set is called; each Set releases
		/// one waiter and then resets on its own.
		/// </summary>
		private AutoResetEvent Sem_SerSyn = new AutoResetEvent(false);

		private byte[] blLogdata = new byte[2048];

		/// <summary>
		/// Unmanaged memory from Marshal.AllocHGlobal: the garbage collector does not reclaim it,
		/// and it must be released with Marshal.FreeHGlobal exactly once.
		/// </summary>
		private IntPtr blDealdata = Marshal.AllocHGlobal(2048);

		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
		/// directly.
		/// </summary>
		private System.Windows.Forms.Timer CommonTimer = new System.Windows.Forms.Timer();

		private string[] CommTimer_LogBuf = new string[100];

		private byte[] CommTimer_LogByte = new byte[129];

		/// <summary>
		/// UI-state flags that start false. They are read and set elsewhere in the partial class,
		/// so their meaning and order of use are defined there.
		/// </summary>
		private bool UIConfigFlg = false;

		private bool UIResumeFlg = false;

		private bool TreeRefreshFlg = false;

		private bool ShowReadOKFlg = false;

		private bool ShowWriteOKFlg = false;

		private bool ShowCloneOKFlg = false;

		private bool ShowUpdateBaseOKFlg = false;

		private bool ServerWorkFlg = false;

		private int ServerWorkCnt = 0;

		private int RWDevMEITOCnt = 0;

		private int RWDevMEITO = 0;

		/// <summary>
		/// Operation flags that start false: one for any parameter transfer, plus one each for
		/// read, write and clone.
		/// </summary>
		private bool isRWParaFlg = false;

		private bool isReadPara = false;

		private bool isWritePara = false;

		private bool isClonePara = false;

		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
		/// set. Handlers that update controls then need Invoke or BeginInvoke. The same applies to
		/// the read and clone timers below.
		/// </summary>
		private System.Timers.Timer Write1024Timer = new System.Timers.Timer();

		/// <summary>
		/// Each transfer kind (write, read, clone) has a counter starting at zero and a cap of 8.
		/// </summary>
		private int WriteTO_Count = 0;

		private int WriteTO_Count_MAX = 8;

		private System.Timers.Timer Read1024Timer = new System.Timers.Timer();

		private int ReadTO_Count = 0;

		private int ReadTO_Count_MAX = 8;

		private System.Timers.Timer Clone1024Timer = new System.Timers.Timer();

		private int CloneTO_Count = 0;

		private int CloneTO_Count_MAX = 8;

		/// <summary>
		/// Integer settings that start at zero; they are assigned elsewhere in the class.
		/// </summary>
		private int P_SoftVersionType = 0;

		private int P_PasswordEnType = 0;

		private int P_PassowrdCheckEn = 0;

		/// <summary>
		/// Null until an XML document is loaded elsewhere.
		/// </summary>
		private XmlDocument _Doc = null;

		/// <summary>
		/// Path strings that start empty rather than null, so string operations on them do not
		/// throw before they are set.
		/// </summary>
		private string RunPath = "";

		private string ConfigFilePath = "";

		private string CurrentFilePath = "";

		/// <summary>
		/// Helper object for computing checksums, created once per form.
		/// </summary>
		private Cmn_ChkSum checkSum = new Cmn_ChkSum();

		/// <summary>
		/// Holds the configuration data and language choice read by InitNode_XTG and
		/// InterLanguageSet. It is created at field initialization, so it exists before the
		/// constructor body runs.
		/// </summary>
		private XmlDal xmlDal = new XmlDal();
	}
}
