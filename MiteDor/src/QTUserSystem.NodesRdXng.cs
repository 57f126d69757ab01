/*
 * Builds the left-hand navigation tree for two families of radio models from the configuration
 * already loaded into xmlDal. Each method adds a new root node named after the model, then fills
 * fixed branches and lists of zones, channels and other entries read from xmlDal's group
 * structures. Every node's Text follows the current language, while its Tag is a fixed string (or
 * an item name), so the Tag is what stays the same across languages. InitNode_RD builds only a
 * radio-parameters branch and a normal-mode branch. InitNode_XNG adds scan, NXDN service,
 * trunk-mode and site-zone branches, and it can create and save a default site zone as a side
 * effect of drawing the tree.
 */
using System.Windows.Forms;

namespace MiteDor
{
    public partial class QTUserSystem
    {
        /// <summary>
        /// 初始化RD系列机型的树形目录导航栏节点。
        /// 构建TreeView的层级结构，包括：整机参数、常规模式、区域、信道组、服务等。
        /// 节点文本根据当前语言环境切换显示。
        /// </summary>
        /// <param name="s_highest_name">最高层级节点的名称（机型名称）</param>
        private void InitNode_RD(string s_highest_name)
        {
            //创建并初始化以机型名称命名的根节点
            TreeNode tnChildTop = treeView.Nodes.Add(s_highest_name);
            // Nodes.Add(string) creates the node and appends it as a new root beside any roots
            // already in treeView, so calling this method twice without clearing the view shows
            // two model trees.
            tnChildTop.Tag = "HighTree";  // 将根节点标记为HighTree类型

            // 根据当前语言环境创建“整机参数”节点
            TreeNode tnOverAll;
            // The language test is a plain equality with english, so any other language setting
            // falls through to the Chinese text; the same two-way choice repeats for every node
            // below.
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll = new TreeNode("Radio Parameters");
            }
            else
            {
                tnOverAll = new TreeNode("整机参数");
            }
            // The Tag is set after the text choice and does not depend on language, so the English
            // and Chinese trees carry identical tags.
            tnOverAll.Tag = "UI_DevPara";
            tnChildTop.Nodes.Add(tnOverAll);

            // 根据当前语言环境创建“常规模式”节点
            TreeNode tnCommonMode;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnCommonMode = new TreeNode("Normal Mode");
            }
            else
            {
                tnCommonMode = new TreeNode("常规模式");
            }
            tnCommonMode.Tag = "UI_DM";
            tnChildTop.Nodes.Add(tnCommonMode);

            //创建 设置节点
            TreeNode tnOverAll_Parameter;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll_Parameter = new TreeNode("Settings");
            }
            else
            {
                tnOverAll_Parameter = new TreeNode("设置");
            }
            // The RD settings node uses the tag "UI_Dev_Para_RD", while the XNG method uses
            // "UI_Dev_Para" for the node with the same text.
            tnOverAll_Parameter.Tag = "UI_Dev_Para_RD";
            tnOverAll.Nodes.Add(tnOverAll_Parameter);
            //创建 麦克风/声控节点
            TreeNode tnOverAll_MIC;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll_MIC = new TreeNode("Microphone/VOX");
            }
            else
            {
                tnOverAll_MIC = new TreeNode("麦克风/声控");
            }
            // The RD family always uses "UI_Dev_MIC_RD" here; the XNG method picks between this
            // tag and "UI_Dev_MIC" by device type.
            tnOverAll_MIC.Tag = "UI_Dev_MIC_RD";
            tnOverAll.Nodes.Add(tnOverAll_MIC);


            //区域
            TreeNode tnZone;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnZone = new TreeNode("Zone");
            }
            else
            {
                tnZone = new TreeNode("区域");
            }
            tnZone.Tag = "UI_DM_Zone";
            tnCommonMode.Nodes.Add(tnZone);
            // Zones are stored in two groups, but the total count is read from group 1 only. Above
            // 32 zones, the first 32 come from group 1 and the rest from group 2. For example,
            // ZoneNum = 40 lists group 1 entries 0–31, then group 2 entries 0–7 as tree positions
            // 32–39.
            if (xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
            {
                int i;

                TreeNode node_child;
                // The loop bound is a fixed 32, not ZoneNum, because group 1 supplies exactly the
                // first 32 zones in this branch.
                for (i = 0; i < 32; i++)
                {
                    node_child = new TreeNode();
                    // CurrZone is a position over all zones, counted from 0, and the current
                    // zone's text gets a leading "*" marker.
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone==i)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    }else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;

                    }
                    
                    // The Tag keeps the plain zone name without the "*", so code that reads the
                    // Tag gets the same value whether or not the zone is current.
                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
                // The count for group 2 is the overflow, ZoneNum - 32, read from group 1. Group
                // 2's own array is indexed from 0, so group 2 index i is tree position i + 32.
                for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum - 32; i++)
                {
                    node_child = new TreeNode();
                    // CurrZone is compared against the shifted position. With CurrZone = 35, the
                    // marker lands on group 2 index 3.
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i+32)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    }else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    }
                    
                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
            }
            else
            {
                int i;

                TreeNode node_child;
                // Up to 32 zones come only from group 1, at indices 0 to ZoneNum - 1. A ZoneNum of
                // 0 leaves the zone node with no children.
                for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
                {
                    node_child = new TreeNode();
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    }else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    }
                    
                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
            }
            //信道组
            TreeNode nodeChannelGroup;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeChannelGroup = new TreeNode("Channel Group");
            }
            else
            {
                nodeChannelGroup = new TreeNode("信道组");
            }
            nodeChannelGroup.Tag = "UI_DM_ChnGroup";
            tnCommonMode.Nodes.Add(nodeChannelGroup);
            //数字信道
            TreeNode nodeDigChannel;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeDigChannel = new TreeNode("Digital Channel");
            }
            else
            {
                nodeDigChannel = new TreeNode("数字信道");
            }
            nodeDigChannel.Tag = "UI_DM_ChnGroup_Dig";
            nodeChannelGroup.Nodes.Add(nodeDigChannel);
            //数字信道节点
            {
                int i;

                TreeNode node_child;
                // One pass over every channel in group 0 keeps only ChnMode 1 for the digital
                // list, and the analog list below makes a second full pass. Both lists keep the
                // stored order of the channels.
                for (i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                    {
                        node_child = new TreeNode();
                        node_child.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        // As with zones, Text and Tag are both the channel name, so two channels
                        // with the same name give two nodes with the same Tag.
                        node_child.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        nodeDigChannel.Nodes.Add(node_child);
                    }
                }
            }

            //模拟信道
            TreeNode nodeAnaChannel;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeAnaChannel = new TreeNode("Analog Channel");
            }
            else
            {
                nodeAnaChannel = new TreeNode("模拟信道");
            }
            nodeAnaChannel.Tag = "UI_DM_ChnGroup_Ana";
            nodeChannelGroup.Nodes.Add(nodeAnaChannel);

            //模拟信道节点
            {
                int i;

                TreeNode node_child;
                // This pass keeps only ChnMode 2. A channel whose mode is neither 1 nor 2 appears
                // under neither list, and a ChnNum of 0 leaves both lists empty.
                for (i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
                    {
                        node_child = new TreeNode();
                        node_child.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        node_child.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        nodeAnaChannel.Nodes.Add(node_child);
                    }
                }
            }

            TreeNode nodeservice_RD;
            // The English text is fixed as "DMR Services". Only the Chinese text switches on the
            // protocol mode, showing the NXDN label when s_Ptl_Mode is "N" and the DMR label
            // otherwise. The tag is "UI_DM_D" in every case.
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeservice_RD = new TreeNode("DMR Services");
            }
            else
            {
                if (xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
                {
                    nodeservice_RD = new TreeNode("NXDN服务");
                }
                else
                {
                    nodeservice_RD = new TreeNode("DMR服务");
                }
            }
            nodeservice_RD.Tag = "UI_DM_D";
            tnCommonMode.Nodes.Add(nodeservice_RD);

            TreeNode nodeDGeneral_RD;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeDGeneral_RD = new TreeNode("General Settings");
            }
            else
            {
                nodeDGeneral_RD = new TreeNode("基本参数");
            }
            nodeDGeneral_RD.Tag = "UI_DM_D_Base";
            nodeservice_RD.Nodes.Add(nodeDGeneral_RD);

            // The CWID node needs both conditions: the feature flag must be on, and the protocol
            // mode must not be "N". When either fails, the service node has only the
            // general-settings child.
            if (xmlDal.D_Dal_MEIDetail_Structs.isCWID_Enable && xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode != "N")
            {
                TreeNode node_cwid;
                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    node_cwid = new TreeNode("CWID Settings");
                }
                else
                {
                    node_cwid = new TreeNode("连续波形身份识别码");
                }
                node_cwid.Tag = "UI_DM_CWID";
                nodeservice_RD.Nodes.Add(node_cwid);
            }
            // Expanding the root, normal mode, channel group and service nodes opens the main
            // branches. The radio-parameters node is not expanded here, so its two children start
            // hidden.
            tnChildTop.Expand();
            tnCommonMode.Expand();
            nodeChannelGroup.Expand();
            nodeservice_RD.Expand();
            // The long item lists (analog, digital and zones) are collapsed last. They start
            // closed even though their parents were just expanded.
            nodeAnaChannel.Collapse();
            nodeDigChannel.Collapse();
            tnZone.Collapse();
        }

        /// <summary>
        /// 初始化XNG系列机型的树形目录导航栏节点。
        /// 根据机型名称、模式（常规/防火应急/集群）等条件，
        /// 动态构建TreeView的层级结构，包括节点的文本和Tag。
        /// 节点文本根据当前语言环境切换显示。
        /// </summary>
        /// <param name="s_highest_name">最高层级节点的名称（机型名称）</param>
        private void InitNode_XNG(string s_highest_name)
        {
            //创建并初始化以机型名称命名的根节点
            TreeNode tnChildTop = treeView.Nodes.Add(s_highest_name);
            // The root setup matches InitNode_RD. The Tag, not the model-name text, marks this
            // node as the top of the tree.
            tnChildTop.Tag = "HighTree";  // 将根节点标记为HighTree类型

            // 根据当前语言环境创建“整机参数”节点
            TreeNode tnOverAll;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll = new TreeNode("Radio Parameters");
            }
            else
            {
                tnOverAll = new TreeNode("整机参数");
            }
            tnOverAll.Tag = "UI_DevPara";
            tnChildTop.Nodes.Add(tnOverAll);

            // 根据当前语言环境创建“常规模式”或“防火应急模式”节点
            TreeNode tnCommonMode;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                // DailingRuleType 1 changes only the label, to the fire-emergency mode text. The
                // Tag below stays "UI_DM", so both labels lead to the same tag.
                if (xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
                {
                    tnCommonMode = new TreeNode("Fire Emergency Mode");
                }
                else
                {
                    tnCommonMode = new TreeNode("Normal Mode");
                }
            }
            else
            {
                if (xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
                {
                    tnCommonMode = new TreeNode("防火应急模式");  // 防火应急模式
                }
                else
                {
                    tnCommonMode = new TreeNode("常规模式");  // 常规模式
                }
            }

            tnCommonMode.Tag = "UI_DM";
            tnChildTop.Nodes.Add(tnCommonMode);

            // 根据当前语言环境创建“集群模式”节点
            TreeNode tnTrunkMode;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnTrunkMode = new TreeNode("Trunk Mode");
            }
            else
            {
                tnTrunkMode = new TreeNode("集群模式");
            }
            // Unlike RD, the XNG family always gets a trunk-mode branch as a third child of the
            // root, after radio parameters and normal mode.
            tnTrunkMode.Tag = "UI_TM";
            tnChildTop.Nodes.Add(tnTrunkMode);

            //创建 设置节点
            TreeNode tnOverAll_Parameter;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll_Parameter = new TreeNode("Settings");
            }
            else
            {
                tnOverAll_Parameter = new TreeNode("设置");
            }
            // The XNG settings node uses "UI_Dev_Para", unlike the "_RD" tag in InitNode_RD.
            tnOverAll_Parameter.Tag = "UI_Dev_Para";
            tnOverAll.Nodes.Add(tnOverAll_Parameter);
            //创建 麦克风/声控节点
            TreeNode tnOverAll_MIC;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll_MIC = new TreeNode("Microphone/VOX");
            }
            else
            {
                tnOverAll_MIC = new TreeNode("麦克风/声控");
            }
            // Device type "M" reuses the RD microphone tag; every other type value gets
            // "UI_Dev_MIC". The displayed text is the same either way.
            if (xmlDal.D_Dev_MEI_Structs.s_Type == "M")
            {
                tnOverAll_MIC.Tag = "UI_Dev_MIC_RD";

            }
            else
            {
                tnOverAll_MIC.Tag = "UI_Dev_MIC";
            }
            tnOverAll.Nodes.Add(tnOverAll_MIC);


            //区域
            TreeNode tnZone;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnZone = new TreeNode("Zone");
            }
            else
            {
                tnZone = new TreeNode("区域");
            }
            tnZone.Tag = "UI_DM_Zone";
            tnCommonMode.Nodes.Add(tnZone);
            // This is the same two-group zone listing as in InitNode_RD: the first 32 come from
            // group 1 and the overflow from group 2, with the "*" marker on the position equal to
            // CurrZone.
            if (xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
            {
                int i;

                TreeNode node_child;
                for (i = 0; i < 32; i++)
                {
                    node_child = new TreeNode();
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    }
                    else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;

                    }

                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
                for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum - 32; i++)
                {
                    node_child = new TreeNode();
                    // Positions in group 2 are shifted by 32 before the comparison with CurrZone,
                    // as in the RD method.
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i + 32)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    }
                    else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    }

                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
            }
            else
            {
                int i;

                TreeNode node_child;
                // With at most 32 zones, only group 1 is read, and a count of 0 adds no zone
                // children.
                for (i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
                {
                    node_child = new TreeNode();
                    if (xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone == i)
                    {
                        node_child.Text = "*" + xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    }
                    else
                    {
                        node_child.Text = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;

                    }

                    node_child.Tag = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                    tnZone.Nodes.Add(node_child);
                }
            }
            //信道组
            TreeNode nodeChannelGroup;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeChannelGroup = new TreeNode("Channel Group");
            }
            else
            {
                nodeChannelGroup = new TreeNode("信道组");
            }
            nodeChannelGroup.Tag = "UI_DM_ChnGroup";
            tnCommonMode.Nodes.Add(nodeChannelGroup);
            //数字信道
            TreeNode nodeDigChannel;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeDigChannel = new TreeNode("Digital Channel");
            }
            else
            {
                nodeDigChannel = new TreeNode("数字信道");
            }
            nodeDigChannel.Tag = "UI_DM_ChnGroup_Dig";
            nodeChannelGroup.Nodes.Add(nodeDigChannel);
            //数字信道节点
            {
                int i;

                TreeNode node_child;
                // The channel listing splits group 0 by ChnMode, with 1 for digital and 2 for
                // analog, in two separate passes as in InitNode_RD.
                for (i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                    {
                        node_child = new TreeNode();
                        node_child.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        node_child.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        nodeDigChannel.Nodes.Add(node_child);
                    }
                }
            }

            //模拟信道
            TreeNode nodeAnaChannel;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeAnaChannel = new TreeNode("Analog Channel");
            }
            else
            {
                nodeAnaChannel = new TreeNode("模拟信道");
            }
            nodeAnaChannel.Tag = "UI_DM_ChnGroup_Ana";
            nodeChannelGroup.Nodes.Add(nodeAnaChannel);

            //模拟信道节点
            {
                int i;

                TreeNode node_child;
                for (i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
                    {
                        node_child = new TreeNode();
                        node_child.Text = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        node_child.Tag = xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;
                        nodeAnaChannel.Nodes.Add(node_child);
                    }
                }
            }
            //扫描
            TreeNode nodeScan;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeScan = new TreeNode("Scan");
            }
            else
            {
                nodeScan = new TreeNode("扫描");
            }
            // The scan node's text is chosen before the feature check, but the node gets its tag
            // and joins the tree only when isScan_Enable is set. Otherwise it is left unattached
            // and no scan lists are read.
            if (xmlDal.D_Dal_MEIDetail_Structs.isScan_Enable)
            {
                nodeScan.Tag = "UI_DM_D_ScanList";
                tnCommonMode.Nodes.Add(nodeScan);
                {
                    int i;

                    TreeNode node_child;
                    // Each scan list becomes a child whose Text and Tag are both its Name, in
                    // stored order. A ScanListNum of 0 leaves the scan node empty.
                    for (i = 0; i < xmlDal.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                    {
                        node_child = new TreeNode();
                        node_child.Text = xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name;
                        node_child.Tag = xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name;
                        nodeScan.Nodes.Add(node_child);
                    }
                }
            }

            //NXDN服务
            TreeNode nodeservice_XNG;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeservice_XNG = new TreeNode("NXDN Services");
            }
            else
            {
                nodeservice_XNG = new TreeNode("NXDN服务");
            }
            // Under normal mode, the XNG family always uses the NXDN service node (tag "UI_DM_N")
            // in both languages, with no protocol-mode check like the one in InitNode_RD.
            nodeservice_XNG.Tag = "UI_DM_N";
            tnCommonMode.Nodes.Add(nodeservice_XNG);

            TreeNode nodeDGeneral_XNG;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeDGeneral_XNG = new TreeNode("General Settings");
            }
            else
            {
                nodeDGeneral_XNG = new TreeNode("基本参数");
            }
            nodeDGeneral_XNG.Tag = "UI_DM_N_Base";
            nodeservice_XNG.Nodes.Add(nodeDGeneral_XNG);

            TreeNode nodePerson_Info;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodePerson_Info = new TreeNode("Contact");
            }
            else
            {
                nodePerson_Info = new TreeNode("联系人");
            }
            nodePerson_Info.Tag = "UI_DM_N_LinkMan";
            nodeservice_XNG.Nodes.Add(nodePerson_Info);

            TreeNode nodeShortMess_Info;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeShortMess_Info = new TreeNode("Status Short Message");
            }
            else
            {
                nodeShortMess_Info = new TreeNode("状态短消息");
            }
            nodeShortMess_Info.Tag = "UI_DM_N_StateMess";
            nodeservice_XNG.Nodes.Add(nodeShortMess_Info);

            TreeNode nodeQuickText_Info;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                nodeQuickText_Info = new TreeNode("Quick Text");
            }
            else
            {
                nodeQuickText_Info = new TreeNode("快捷文本");
            }
            nodeQuickText_Info.Tag = "UI_DM_N_PreMess";
            nodeservice_XNG.Nodes.Add(nodeQuickText_Info);

            // The key node is added only for these nine model names. The test is an exact,
            // case-sensitive string comparison against the root name passed in, so any other
            // spelling gets no key node.
            if (s_highest_name == "X550N" || s_highest_name == "X580N" || s_highest_name == "X560N" ||
                s_highest_name == "M350N" || s_highest_name == "M380N" || s_highest_name == "M360N" ||
                s_highest_name == "X350N" || s_highest_name == "X360N" || s_highest_name == "X380N")
            {
                TreeNode nodeKey_Info;
                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    nodeKey_Info = new TreeNode("Key");
                }
                else
                {
                    nodeKey_Info = new TreeNode("按键");
                }
                nodeKey_Info.Tag = "UI_DM_N_Key";
                nodeservice_XNG.Nodes.Add(nodeKey_Info);
            }


            //--------------------------------------------------------------------------------------
            TreeNode tnOverAll_General;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnOverAll_General = new TreeNode("General Settings");
            }
            else
            {
                tnOverAll_General = new TreeNode("基本参数");
            }
            // The trunk-mode children use "UI_TM_N_..." tags, so they stay apart from the
            // "UI_DM_N_..." tags under normal mode even where the text is the same, such as
            // General Settings, Contact and Quick Text.
            tnOverAll_General.Tag = "UI_TM_N_Base";
            tnTrunkMode.Nodes.Add(tnOverAll_General);
            //创建 数据同步节点
            TreeNode tnDataSync_TM;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnDataSync_TM = new TreeNode("Data Synchronization");
            }
            else
            {
                tnDataSync_TM = new TreeNode("数据同步");
            }
            // The data-synchronization node is added with no condition and no children.
            tnDataSync_TM.Tag = "UI_TM_N_DataSyn";

            tnTrunkMode.Nodes.Add(tnDataSync_TM);

            //locationZone
            TreeNode tnStationZone;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnStationZone = new TreeNode("Site Zone");
            }
            else
            {
                tnStationZone = new TreeNode("站点区域");
            }
            tnStationZone.Tag = "UI_TM_N_StaZone";
            tnTrunkMode.Nodes.Add(tnStationZone);

            // When no site zone exists but at least one station does, a default zone is created
            // before the listing. This ensures the site-zone branch shows an entry whenever
            // stations are present.
            if (xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum == 0)
            {
                if (xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum != 0)
                {
                    // The count is raised before the zone is appended. The listing loop below
                    // reads StationZoneNum entries from the list, so the count and the list length
                    // must end up equal.
                    xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum++;
                    MidaVel.XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct StationZone = new MidaVel.XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct();
                    // The default zone gets ID 1, index 0 and one member. Its name is "Site Zone1"
                    // in English or "站点区域1" in Chinese, because string.Format puts 1 directly
                    // after the prefix with no space.
                    StationZone.StaZoneID = 1;
                    if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        // The stored zone name follows the language at creation time, and later
                        // switching the language does not rename it.
                        StationZone.StaZoneName = string.Format("Site Zone{0}", 1);
                    }
                    else
                    {
                        StationZone.StaZoneName = string.Format("站点区域{0}", 1);
                    }
                    StationZone.StaZoneIndex = 0;
                    StationZone.StaZoneNum = 1;
                    // The member list is cleared before the single entry is added, so the default
                    // zone holds exactly one station ID.
                    StationZone.StaZoneInfo.Clear();
                    // This reads the first station of station group 1, and it is reached only when
                    // that group's StationNum is not zero.
                    StationZone.StaZoneInfo.Add(xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[0].StationID);
                    xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Add(StationZone);
                    // Building the tree here changes the configuration and writes it back to the
                    // current file. Once StationZoneNum is 1, the outer check fails, so later
                    // rebuilds do not create a second default zone.
                    WriteParaToXml(CurrentFilePath, true);
                 }
             
            }
            {
                int i;

                TreeNode node_child;
                // Each site zone becomes a child whose Text and Tag are both its name. With no
                // zones and no stations, the loop runs zero times and the site-zone node stays
                // empty.
                for (i = 0; i < xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; i++)
                {
                    node_child = new TreeNode();
                    node_child.Text = xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneName;
                    node_child.Tag = xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneName;
                    tnStationZone.Nodes.Add(node_child);
                }
            }


            //contacts
            TreeNode tnContact_TM;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnContact_TM = new TreeNode("Contact");
            }
            else
            {
                tnContact_TM = new TreeNode("联系人");
            }
            // The trunk contact node has the same text as the NXDN contact node but a separate
            // "UI_TM_N_LinkMan" tag.
            tnContact_TM.Tag = "UI_TM_N_LinkMan";
            tnTrunkMode.Nodes.Add(tnContact_TM);

            //Quick Text
            TreeNode tnQuickText_TM;
            if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                tnQuickText_TM = new TreeNode("Quick Text");
            }
            else
            {
                tnQuickText_TM = new TreeNode("快捷文本");
            }
            tnQuickText_TM.Tag = "UI_TM_N_PreMess";
            tnTrunkMode.Nodes.Add(tnQuickText_TM);

            //Keys
            if (s_highest_name == "X550N" || s_highest_name == "X580N" || s_highest_name == "X560N" ||
                s_highest_name == "M350N" || s_highest_name == "M380N" || s_highest_name == "M360N" ||
                s_highest_name == "X350N" || s_highest_name == "X360N" || s_highest_name == "X380N")
            {
                // The trunk-mode key node uses the same nine-name exact match as the normal-mode
                // key node, so both key nodes appear together or not at all.
                TreeNode tnKeys_TM;
                if (xmlDal.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    tnKeys_TM = new TreeNode("Key");
                }
                else
                {
                    tnKeys_TM = new TreeNode("按键");
                }
                tnKeys_TM.Tag = "UI_TM_N_Key";
                tnTrunkMode.Nodes.Add(tnKeys_TM);
            }

            // Unlike the RD method, this also expands the radio-parameters and trunk-mode nodes,
            // so their fixed children are visible from the start.
            tnChildTop.Expand();
            tnOverAll.Expand();
            tnCommonMode.Expand();
            tnTrunkMode.Expand();

            nodeChannelGroup.Expand();
            nodeservice_XNG.Expand();
            // The item lists (analog, digital, zones and site zones) are collapsed after their
            // parents open. The scan node is neither expanded nor collapsed here.
            nodeAnaChannel.Collapse();
            nodeDigChannel.Collapse();
            tnZone.Collapse();
            tnStationZone.Collapse();
        }
    }
}
