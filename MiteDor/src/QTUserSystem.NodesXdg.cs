/*
 * Fills the form's tree view with a navigation hierarchy for the radio model named by the caller.
 * The nodes come from the settings held in xmlDal, and each label is picked in English or Chinese
 * from xmlDal.e_LangType. Every node gets a Tag string key that stays the same in both languages;
 * list items instead use their plain name as the Tag. Which branches appear depends on feature
 * flags in D_Dal_MEIDetail_Structs and on fixed lists of model names. The hierarchy is built in
 * full first, and only then are branches expanded or collapsed.
 */
namespace MiteDor
{
    using MidaVel;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class QTUserSystem : Form
    {
        /// <summary>
        /// Adds one root node whose text is s_highest_name and whose Tag is "HighTree". Under it go
        /// Radio Parameters and Normal Mode, plus Trunk Mode when isIDRTrunk_Enable is set. Zone,
        /// channel, scan and receive-group nodes are filled from the current xmlDal lists. The
        /// method only adds to treeView.Nodes and never clears it, so each call appends another
        /// root.
        /// </summary>
        private void InitNode_XDG(string s_highest_name)
        {
            // The single counter num is reused by every list loop below, and each loop resets it
            // before use.
            int num;
            TreeNode node;
            // The Trunk Mode node is created here but is only attached to the root further down
            // when isIDRTrunk_Enable is true. Its children are added under that same flag near the
            // end of the method.
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node = new TreeNode("Trunk Mode");
            }
            else
            {
                node = new TreeNode("集群模式");
            }
            // Tags such as "UI_TM" stay the same in both languages, so code that reads Tag sees
            // identical keys whatever text is shown.
            node.Tag = "UI_TM";

            // Nodes.Add(string) both creates the root node and appends it to the tree view,
            // returning the new node.
            TreeNode node2 = this.treeView.Nodes.Add(s_highest_name);
            node2.Tag = "HighTree";
            TreeNode node3;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node3 = new TreeNode("Radio Parameters");
            }
            else
            {
                node3 = new TreeNode("整机参数");
            }
            node3.Tag = "UI_DevPara";
            node2.Nodes.Add(node3);
            TreeNode node4;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node4 = new TreeNode("Normal Mode");
            }
            else
            {
                node4 = new TreeNode("常规模式");
            }
            node4.Tag = "UI_DM";
            node2.Nodes.Add(node4);
            // Adding the Trunk node at this point makes it the third child of the root, after
            // Radio Parameters and Normal Mode.
            if (xmlDal.D_Dal_MEIDetail_Structs.isIDRTrunk_Enable)
            {
                node2.Nodes.Add(node);
            }
            TreeNode node5;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node5 = new TreeNode("Settings");
            }
            else
            {
                node5 = new TreeNode("设置");
            }
            node5.Tag = "UI_Dev_Para";
            // The three device-setting pages hang under Radio Parameters in the order Settings,
            // Microphone/VOX, Encryption.
            node3.Nodes.Add(node5);
            TreeNode node6;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node6 = new TreeNode("Microphone/VOX");
            }
            else
            {
                node6 = new TreeNode("麦克风/声控");
            }
            node6.Tag = "UI_Dev_MIC";
            node3.Nodes.Add(node6);
            TreeNode node7;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node7 = new TreeNode("Encryption");
            }
            else
            {
                node7 = new TreeNode("加密");
            }
            node7.Tag = "UI_Dev_Encrypt";
            node3.Nodes.Add(node7);
            TreeNode node8;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node8 = new TreeNode("Zone");
            }
            else
            {
                node8 = new TreeNode("区域");
            }
            node8.Tag = "UI_DM_Zone";
            node4.Nodes.Add(node8);
            // Zones are stored in two groups. Group 1 holds the first 0x20 (32) entries and group
            // 2 holds the rest, while ZoneNum on group 1 gives the total count.
            if (this.xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum > 0x20)
            {
                // When there are more than 32 zones, the first pass lists all 32 entries of group
                // 1.
                for (num = 0; num < 0x20; num++)
                {
                    TreeNode node9 = new TreeNode();
                    // The current zone is marked by prefixing its text with "*". The Tag keeps the
                    // unprefixed name, so lookups by Tag are unaffected by the marker.
                    if (this.xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == num)
                    {
                        node9.Text = "*" + this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    }
                    else
                    {
                        node9.Text = this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    }
                    node9.Tag = this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    node8.Nodes.Add(node9);
                }
                // The second pass lists ZoneNum - 32 entries from group 2, starting at index 0.
                // For example, with ZoneNum 40 it adds group 2 entries 0 to 7.
                for (num = 0; num < (this.xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum - 0x20); num++)
                {
                    TreeNode node10 = new TreeNode();
                    // CurrZone counts across both groups, so group 2 index num matches when
                    // CurrZone equals num + 32. For example, CurrZone 35 marks group 2 entry 3.
                    if (this.xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == (num + 0x20))
                    {
                        node10.Text = "*" + this.xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[num].ZoneName;
                    }
                    else
                    {
                        node10.Text = this.xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[num].ZoneName;
                    }
                    node10.Tag = this.xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[num].ZoneName;
                    node8.Nodes.Add(node10);
                }
            }
            else
            {
                // With 32 zones or fewer, only group 1 is read, using ZoneNum as the count. If
                // ZoneNum is zero, the Zone node is left with no children.
                for (num = 0; num < this.xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum; num++)
                {
                    TreeNode node11 = new TreeNode();
                    if (this.xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == num)
                    {
                        node11.Text = "*" + this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    }
                    else
                    {
                        node11.Text = this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    }
                    node11.Tag = this.xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[num].ZoneName;
                    node8.Nodes.Add(node11);
                }
            }
            TreeNode node12;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node12 = new TreeNode("Channel Group");
            }
            else
            {
                node12 = new TreeNode("信道组");
            }
            // Channel Group holds two sub-lists, Digital and Analog. Both are built from one
            // shared channel array, D_DM_ChnGroup_Structs_0.
            node12.Tag = "UI_DM_ChnGroup";
            node4.Nodes.Add(node12);
            TreeNode node13;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node13 = new TreeNode("Digital Channel");
            }
            else
            {
                node13 = new TreeNode("数字信道");
            }
            node13.Tag = "UI_DM_ChnGroup_Dig";
            node12.Nodes.Add(node13);
            // The first pass over the channel array keeps only entries with ChnMode 1, which go
            // under Digital Channel.
            num = 0;
            while (num < this.xmlDal.D_DM_ChnGroup_Structs_0.ChnNum)
            {
                // Channels whose ChnMode is neither 1 nor 2 are skipped by both passes, so they
                // appear under neither sub-list.
                if (this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnMode == 1)
                {
                    TreeNode node14 = new TreeNode();
                    node14.Text = this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnName;
                    node14.Tag = this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnName;
                    node13.Nodes.Add(node14);
                }
                num++;
            }
            TreeNode node15;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node15 = new TreeNode("Analog Channel");
            }
            else
            {
                node15 = new TreeNode("模拟信道");
            }
            node15.Tag = "UI_DM_ChnGroup_Ana";
            node12.Nodes.Add(node15);
            // The second pass scans the same ChnNum entries again and keeps only ChnMode 2, which
            // go under Analog Channel. A channel's position within its sub-list is therefore not
            // its index in the array.
            num = 0;
            while (num < this.xmlDal.D_DM_ChnGroup_Structs_0.ChnNum)
            {
                if (this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnMode == 2)
                {
                    TreeNode node16 = new TreeNode();
                    node16.Text = this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnName;
                    node16.Tag = this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[num].ChnName;
                    node15.Nodes.Add(node16);
                }
                num++;
            }
            // The Scan node is always created but only gets its Tag and its place under Normal
            // Mode when isScan_Enable is set. Otherwise it stays detached and is only touched
            // again by the Collapse call at the end.
            TreeNode node17;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node17 = new TreeNode("Scan");
            }
            else
            {
                node17 = new TreeNode("扫描");
            }
            if (xmlDal.D_Dal_MEIDetail_Structs.isScan_Enable)
            {
                node17.Tag = "UI_DM_D_ScanList";
                node4.Nodes.Add(node17);
                // Each scan list becomes a child node whose Text and Tag are both its Name, with
                // no current-item marker.
                for (num = 0; num < this.xmlDal.D_DM_ScanListGroup_Structs.ScanListNum; num++)
                {
                    TreeNode node18 = new TreeNode();
                    node18.Text = this.xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[num].Name;
                    node18.Tag = this.xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[num].Name;
                    node17.Nodes.Add(node18);
                }
            }
            // DTMF is shown for X550D, X580D and X560D in every case. It is shown for M350D, M360D
            // and M380D only when isPortable_MD is false. Its label is the same in both languages.
            if ((s_highest_name == "X550D") || (s_highest_name == "X580D") || ((s_highest_name == "X560D") || (((s_highest_name == "M350D") && !this.xmlDal.D_Dal_MEIDetail_Structs.isPortable_MD) || (((s_highest_name == "M360D") && !this.xmlDal.D_Dal_MEIDetail_Structs.isPortable_MD) || ((s_highest_name == "M380D") && !this.xmlDal.D_Dal_MEIDetail_Structs.isPortable_MD)))))
            {
                TreeNode node19 = new TreeNode("DTMF");
                node19.Tag = "UI_DM_DTMF";
                node4.Nodes.Add(node19);
            }
            TreeNode node20;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node20 = new TreeNode("DMR Services");
            }
            else
            {
                node20 = new TreeNode("DMR服务");
            }
            // DMR Services is added after the optional DTMF node, so its position under Normal
            // Mode shifts by one depending on the model.
            node20.Tag = "UI_DM_D";
            node4.Nodes.Add(node20);
            TreeNode node21;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node21 = new TreeNode("General Settings");
            }
            else
            {
                node21 = new TreeNode("基本参数");
            }
            node21.Tag = "UI_DM_D_Base_PD";
            node20.Nodes.Add(node21);
            TreeNode node22;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node22 = new TreeNode("Contact");
            }
            else
            {
                node22 = new TreeNode("联系人");
            }
            node22.Tag = "UI_DM_D_LinkMan";
            node20.Nodes.Add(node22);
            TreeNode node23;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node23 = new TreeNode("Rx Group List");
            }
            else
            {
                node23 = new TreeNode("组群列表");
            }
            node23.Tag = "UI_DM_D_RcvGID";
            node20.Nodes.Add(node23);
            // Every receive group list of normal mode is listed by Name, with no marking of a
            // current list.
            for (num = 0; num < this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; num++)
            {
                TreeNode node24 = new TreeNode();
                node24.Text = this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[num].Name;
                node24.Tag = this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[num].Name;
                node23.Nodes.Add(node24);
            }
            TreeNode node25;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node25 = new TreeNode("Status Short Message");
            }
            else
            {
                node25 = new TreeNode("状态短消息");
            }
            node25.Tag = "UI_DM_D_StateMess";
            node20.Nodes.Add(node25);
            TreeNode node26;
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                node26 = new TreeNode("Quick Text");
            }
            else
            {
                node26 = new TreeNode("快捷文本");
            }
            node26.Tag = "UI_DM_D_PreMess";
            node20.Nodes.Add(node26);
            // Man Down Alarm is added only for X550D, X580D and X560D. The same three-model check
            // is repeated for the trunk branch below.
            if ((s_highest_name == "X550D") || ((s_highest_name == "X580D") || (s_highest_name == "X560D")))
            {
                TreeNode node27;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node27 = new TreeNode("Man Down Alarm");
                }
                else
                {
                    node27 = new TreeNode("倒放告警");
                }
                node27.Tag = "UI_DM_D_ManDown";
                node20.Nodes.Add(node27);
            }
            // The Key page is added for a fixed set of ten model names, the D and T variants
            // listed here. Any other model name gets no Key node.
            if ((s_highest_name == "X550D") || (((s_highest_name == "X580D") || ((s_highest_name == "X560D") || ((s_highest_name == "M350D") || (((s_highest_name == "M380D") || (((s_highest_name == "M360D") || ((s_highest_name == "M350T") || ((s_highest_name == "M380T") || ((s_highest_name == "M360T") || (s_highest_name == "M550T")))))))))))))
            {
                TreeNode node28;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node28 = new TreeNode("Key");
                }
                else
                {
                    node28 = new TreeNode("按键");
                }
                node28.Tag = "UI_DM_D_Key";
                node20.Nodes.Add(node28);
            }
            // The trunk branch is filled only under the same flag that attached it to the root.
            // Its Tags use the "UI_TM_D_" prefix, so trunk pages stay distinct from their
            // normal-mode counterparts such as "UI_DM_D_LinkMan".
            if (xmlDal.D_Dal_MEIDetail_Structs.isIDRTrunk_Enable)
            {
                TreeNode node29;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node29 = new TreeNode("General Settings");
                }
                else
                {
                    node29 = new TreeNode("基本参数");
                }
                // Trunk-mode General Settings uses the Tag "UI_TM_D_Base", while the normal-mode
                // page with the same label uses "UI_DM_D_Base_PD".
                node29.Tag = "UI_TM_D_Base";
                node.Nodes.Add(node29);
                TreeNode node30;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node30 = new TreeNode("Group ID Set");
                }
                else
                {
                    node30 = new TreeNode("组号设置");
                }
                node30.Tag = "UI_TM_D_GIDSet";
                node.Nodes.Add(node30);
                TreeNode node31;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node31 = new TreeNode("Group ID");
                }
                else
                {
                    node31 = new TreeNode("组号");
                }
                node31.Tag = "UI_TM_D_GID";
                // Group ID Set holds two children, Group ID and Rx Group List. The trunk receive
                // group lists are nested under the latter.
                node30.Nodes.Add(node31);
                TreeNode node32;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node32 = new TreeNode("Rx Group List");
                }
                else
                {
                    node32 = new TreeNode("组群列表");
                }
                node32.Tag = "UI_TM_D_GID_List";
                node30.Nodes.Add(node32);
                // The trunk receive group lists come from D_TM_DMR_RcvGIDListGroup_Structs_0. The
                // active one is chosen by D_TM_DMR_Base_Structs.CurRcvGIDListPos rather than by a
                // field of the list group itself.
                for (num = 0; num < this.xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; num++)
                {
                    TreeNode node33 = new TreeNode();
                    // As with zones, only Text gets the "*" prefix, and Tag keeps the plain list
                    // name.
                    if (this.xmlDal.D_TM_DMR_Base_Structs.CurRcvGIDListPos == num)
                    {
                        node33.Text = "*" + this.xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[num].Name;
                    }
                    else
                    {
                        node33.Text = this.xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[num].Name;
                    }
                    node33.Tag = this.xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[num].Name;
                    node32.Nodes.Add(node33);
                }
                TreeNode node34;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node34 = new TreeNode("Contact");
                }
                else
                {
                    node34 = new TreeNode("联系人");
                }
                node34.Tag = "UI_TM_D_LinkMan";
                node.Nodes.Add(node34);
                TreeNode node35;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node35 = new TreeNode("Status Short Message");
                }
                else
                {
                    node35 = new TreeNode("状态短消息");
                }
                node35.Tag = "UI_TM_D_StateMess";
                node.Nodes.Add(node35);
                TreeNode node36;
                if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    node36 = new TreeNode("Quick Text");
                }
                else
                {
                    node36 = new TreeNode("快捷文本");
                }
                node36.Tag = "UI_TM_D_PreMess";
                node.Nodes.Add(node36);
                // The Man Down and Key checks for trunk mode use the same model lists as the
                // normal-mode checks above, so both branches offer these pages for the same
                // models.
                if ((s_highest_name == "X550D") || ((s_highest_name == "X580D") || (s_highest_name == "X560D")))
                {
                    TreeNode node37;
                    if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        node37 = new TreeNode("Man Down Alarm");
                    }
                    else
                    {
                        node37 = new TreeNode("倒放告警");
                    }
                    node37.Tag = "UI_TM_D_ManDown";
                    node.Nodes.Add(node37);
                }
                if ((s_highest_name == "X550D") || (((s_highest_name == "X580D") || ((s_highest_name == "X560D") || ((s_highest_name == "M350D") || (((s_highest_name == "M380D") || (((s_highest_name == "M360D") || ((s_highest_name == "M350T") || ((s_highest_name == "M380T") || ((s_highest_name == "M360T") || (s_highest_name == "M550T")))))))))))))
                {
                    TreeNode node38;
                    if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        node38 = new TreeNode("Key");
                    }
                    else
                    {
                        node38 = new TreeNode("按键");
                    }
                    node38.Tag = "UI_TM_D_Key";
                    node.Nodes.Add(node38);
                }
            }
            // Expanding and collapsing happen after all children exist. This leaves the root,
            // Radio Parameters, Normal Mode, Trunk Mode, Channel Group and DMR Services opened.
            node2.Expand();
            node3.Expand();
            node4.Expand();
            node.Expand();
            node12.Expand();
            node20.Expand();
            // The long item lists stay folded at first: the analog and digital channels, zones and
            // scan lists.
            node15.Collapse();
            node13.Collapse();
            node8.Collapse();
            node17.Collapse();
        }

    }
}
