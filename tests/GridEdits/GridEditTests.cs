/*
 * Fills an XmlDal with a few rows, opens one screen on it through Host.Run, and acts on the
 * screen's grids, context menus and buttons as a user would. Each test then checks the lists and
 * counts in XmlDal, not what the grid shows. Typed edits only reach XmlDal once the screen's own
 * write-back calls run or focus leaves the grid. All the tests share the GridEdits collection,
 * which has parallelization turned off.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MidaVel;
using MiteDor.UserControls;
using Tests.Screens;
using Xunit;

namespace Tests.GridEdits
{
    /// <summary>Hosted screens share Application.OpenForms, so these run after the parallel tests, alone.</summary>
    [CollectionDefinition("GridEdits", DisableParallelization = true)]
    public class GridEditsCollection { }

    [Collection("GridEdits")]
    public class GridEditTests
    {
        [Fact]
        public void TmDPreMess_TypedTextReachesTheList()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_DMR_PreSmGroup_Structs;
            // The count field is set to match the list, one entry here.
            g.PreSmNum = 1;
            g.D_TM_DMR_PreSm_Structs.Add(new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct { Data = "Hello", DataLen = 5 });
            Host.Run(() => new UI_TM_D_PreMess(dal), (c, h) =>
            {
                Host.Edit(h.Get<DataGridView>("dgv_TMPreMess"), 0, 1, "typed");
                // Typing alone does not change dal; RefreshControl followed by SetTMPreMessPara
                // writes the grid back into it.
                c.RefreshControl();
                c.SetTMPreMessPara(dal);
                Assert.Equal("typed", g.D_TM_DMR_PreSm_Structs[0].Data);
                // DataLen stays 5 although "typed" has 5 letters only by chance; the check shows
                // the stored length is kept, not measured again from the new text.
                Assert.Equal(5, g.D_TM_DMR_PreSm_Structs[0].DataLen);
            });
        }

        [Fact]
        public void DmDPreMess_DeleteAfterContextDeleteOfAnotherRow()
        {
            var dal = new XmlDal();
            var g = dal.D_DM_DMR_PreSmGroup_Structs;
            g.PreSmNum = 3;
            foreach (string m in new[] { "M0", "M1", "M2" }) g.D_DM_DMR_PreSm_Structs.Add(new XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct { Data = m, DataLen = 2 });
            Host.Run(() => new UI_DM_D_PreMess(dal), (c, h) =>
            {
                // Loads the three messages into the grid before any row is clicked.
                c.InitDMPreMessPara();
                var dgv = h.Get<DataGridView>("dgv_DMPreMess");
                // Row 2 is selected with a left click, then row 0 with a right click. The menu
                // delete removes M0, the right-clicked row, and the button then removes M2, the
                // row chosen by the left click, which leaves M1.
                Host.MouseDown(dgv, 2, MouseButtons.Left);
                Host.MouseDown(dgv, 0, MouseButtons.Right);
                // The delete menu item is reached through the context menu of btn_DelAll.
                h.Get<Button>("btn_DelAll").ContextMenuStrip.Items["删除快捷文本ToolStripMenuItem"].PerformClick();
                h.Get<Button>("btn_Del").PerformClick();
                Assert.Equal(new[] { "M1" }, g.D_DM_DMR_PreSm_Structs.Select(m => m.Data));
            });
        }

        [Fact]
        public void TmNPreMess_DeleteAfterAShorterReloadRemovesTheSelectedFirstRow()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_NXDN_PreSmGroup_Structs;
            g.PreSmNum = 3;
            foreach (string m in new[] { "A", "B", "C" }) g.D_TM_NXDN_PreSm_Structs.Add(new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct { Data = m, DataLen = 1 });
            var shorter = new XmlDal();
            var g2 = shorter.D_TM_NXDN_PreSmGroup_Structs;
            g2.PreSmNum = 2;
            foreach (string m in new[] { "A", "B" }) g2.D_TM_NXDN_PreSm_Structs.Add(new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct { Data = m, DataLen = 1 });
            Host.Run(() => new UI_TM_N_PreMess(dal), (c, h) =>
            {
                // The screen was built on the three-row dal and is now switched to the two-row
                // data. The delete then acts on g2 and removes the first row, A, which leaves B.
                c.SetTMPreMessPara(shorter);
                h.Get<Button>("btn_Del").PerformClick();
                Assert.Equal(new[] { "B" }, g2.D_TM_NXDN_PreSm_Structs.Select(m => m.Data));
            });
        }

        [Fact]
        public void TmNLinkMan_ButtonDeleteAfterMenuDeleteRemovesTheFirstRow()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_NXDN_IDGroup_Structs;
            g.LinkManNum = 5;
            // The five IDs are 7001 to 7005 in rows 0 to 4.
            for (int k = 0; k < 5; k++) g.D_TM_NXDN_ID_Structs.Add(new XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct { IDNumber = 7001 + k, IDName = "C" + k });
            Host.Run(() => new UI_TM_N_LinkMan(dal), (c, h) =>
            {
                var dgv = h.Get<DataGridView>("dgv_TMLinkMan");
                // The left click selects row 4 (7005) and the right click row 2 (7003). The menu
                // delete removes 7003; the button delete then removes 7001, the first row, not
                // 7005, so 7002, 7004 and 7005 remain.
                Host.MouseDown(dgv, 4, MouseButtons.Left);
                Host.MouseDown(dgv, 2, MouseButtons.Right);
                h.Get<Button>("btn_DelAll").ContextMenuStrip.Items["删除联系人ToolStripMenuItem"].PerformClick();
                h.Get<Button>("btn_Del").PerformClick();
                Assert.Equal(new[] { 7002, 7004, 7005 }, g.D_TM_NXDN_ID_Structs.Select(x => x.IDNumber));
            });
        }

        [Fact]
        public void TmNBase_TypedValuesInBothGridsReachTheLists()
        {
            var dal = new XmlDal();
            var b = dal.D_TM_NXDN_Base_Structs;
            b.GroupListNum = 1;
            b.D_TM_Group_Structs.Add(new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct { Group_ID = 7001 });
            var chn = dal.D_TM_NXDN_ChnGroup_Structs;
            chn.ChnNum = 2;
            chn.D_TM_NXDN_Chn_Structs.Add(new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct { ChanID = 1 });
            // Channel IDs 1 and 2 exist, and 2 is the value later typed into the scan row.
            chn.D_TM_NXDN_Chn_Structs.Add(new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct { ChanID = 2 });
            b.ScanListChnNum = 1;
            b.D_TM_Scan_Structs.Add(new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct { ScanNum = 1 });
            Host.Run(() => new UI_TM_N_Base(dal), (c, h) =>
            {
                Host.Edit(h.Get<DataGridView>("dgv_GroupID"), 0, 1, "7123");
                Host.Edit(h.Get<DataGridView>("dgv_ScanList"), 0, 1, "2");
                // The edits in both grids are written back only after RefreshControl and
                // SetTMBasePara.
                c.RefreshControl();
                c.SetTMBasePara(dal);
                Assert.Equal(7123, b.D_TM_Group_Structs[0].Group_ID);
                Assert.Equal(2, b.D_TM_Scan_Structs[0].ScanNum);
            });
        }

        [Fact]
        public void TmNBase_GroupMenuDeleteAfterAScanRowRightClickDeletesAGroup()
        {
            var dal = new XmlDal();
            var b = dal.D_TM_NXDN_Base_Structs;
            b.GroupListNum = 2;
            b.D_TM_Group_Structs.Add(new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct { Group_ID = 7001 });
            b.D_TM_Group_Structs.Add(new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct { Group_ID = 7002 });
            var chn = dal.D_TM_NXDN_ChnGroup_Structs;
            chn.ChnNum = 1;
            chn.D_TM_NXDN_Chn_Structs.Add(new XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct { ChanID = 1 });
            b.ScanListChnNum = 5;
            for (int k = 0; k < 5; k++) b.D_TM_Scan_Structs.Add(new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct { ScanNum = 1 });
            Host.Run(() => new UI_TM_N_Base(dal), (c, h) =>
            {
                // The right click lands on the last scan row. The group grid's menu delete that
                // follows must still take a row from the group list, so GroupListNum goes from 2
                // to 1 and ScanListChnNum stays 5.
                Host.MouseDown(h.Get<DataGridView>("dgv_ScanList"), 4, MouseButtons.Right);
                h.Get<DataGridView>("dgv_GroupID").ContextMenuStrip.Items["删除归属组ToolStripMenuItem"].PerformClick();
                Assert.Equal(1, b.GroupListNum);
                Assert.Equal(5, b.ScanListChnNum);
            });
        }

        // Enter ends the edit and stays on the cell; the edit reaches the list when the grid is left.
        [Fact]
        public void DevEncrypt_NameTypedAndEnteredReachesTheListWhenTheGridIsLeft()
        {
            var dal = new XmlDal();
            var g = dal.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup;
            g.ListNum = 1;
            g.D_Dev_EP_Encrypt_Structs.Add(new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct { Name = "Key 1", EncryptNote = "55AA55AA55" });
            Host.Run(() => new UI_Dev_Encrypt(dal), (c, h) =>
            {
                c.InitDevEncrypt();
                var dgv = h.Get<DataGridView>("dgv_DevEncrypt");
                // The grid must hold focus so that moving focus away later counts as leaving it.
                Assert.True(dgv.Focus());
                Host.Edit(dgv, 0, 1, "Alpha");
                // ProcessDialogKey is protected, so Enter is delivered by reflection, the same way
                // the grid receives it from the keyboard.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { Keys.Enter });
                // Moving focus to the combo box leaves the grid, and that is when the name is
                // stored.
                Assert.True(h.Get<ComboBox>("cbx_EncryptType").Focus());
                Assert.Equal("Alpha", g.D_Dev_EP_Encrypt_Structs[0].Name);
            });
        }

        [Fact]
        public void DevParaRD_ChosenLanguageIsStored()
        {
            var dal = new XmlDal();
            // The model name is set before the screen is built, so the screen is built for that
            // model.
            dal.D_Dev_MEI_Structs.BaseType = "R600D";
            Host.Run(() => new UI_Dev_Para_RD(dal), (c, h) =>
            {
                // Changing the selection writes the index straight into Language, with no further
                // call.
                h.Get<ComboBox>("cbx_Chn_Eng").SelectedIndex = 1;
                Assert.Equal(1, dal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language);
            });
        }
    }
}
