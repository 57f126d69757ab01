/*
 * Tests single configuration screens without the main window. Each test builds an XmlDal in
 * memory, fills the structures a screen reads, and hosts the screen with Host.Run. Host puts the
 * control into a shown form on a new STA thread and runs the test body there. Meanwhile it counts
 * and closes any other form that opens, so a refused entry shows up as a rise in Boxes. Input is
 * simulated by setting text and raising the protected events a user would cause: Leave for text
 * boxes, and cell mouse-down or an open cell edit for grids. The asserts then read the data
 * structures back, often after RefreshControl or a Set... call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor.UserControls;
using Xunit;

namespace Tests.Screens
{
    /// <summary>
    /// Hosts a screen in a shown form on its own STA thread; message boxes the screen opens are
    /// closed and counted.
    /// </summary>
    sealed class Host
    {
        /// <summary>
        /// The form that owns the screen. Run disposes it when the body ends.
        /// </summary>
        public Form Form = new Form();
        /// <summary>
        /// Number of other forms the timer has closed. The tests read it as the number of message
        /// boxes shown.
        /// </summary>
        public int Boxes;

        /// <summary>
        /// Runs make and body on a fresh thread and waits for it, so each test gets its own UI
        /// thread and form.
        /// </summary>
        public static void Run<T>(Func<T> make, Action<T, Host> body) where T : Control
        {
            // Written on the worker thread and read only after Join, which orders the two.
            Exception error = null;
            var thread = new Thread(() =>
            {
                var h = new Host();
                // A Windows Forms timer ticks only while a message loop runs on this thread. A
                // modal box pumps messages, so the tick fires while the box is open and closes it,
                // letting the screen's code return to the body.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because closing a form removes it from
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != h.Form).ToList()) { h.Boxes++; f.Close(); }
                };
                try
                {
                    // The control is made on this thread, since Windows Forms controls belong to
                    // the thread that creates them.
                    T c = make();
                    h.Form.Controls.Add(c);
                    c.Dock = DockStyle.Fill;
                    h.Form.Show();
                    timer.Start();
                    body(c, h);
                }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); h.Form.Dispose(); }
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Without this, a failing assert inside the thread would be lost. Rethrowing on the
            // test thread with the original as inner exception keeps its stack trace for the test
            // runner.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Searches all nested controls by name and takes the first match. A name that is not found
        /// throws IndexOutOfRangeException.
        /// </summary>
        public TC Get<TC>(string name) where TC : Control => (TC)Form.Controls.Find(name, true)[0];

        /// <summary>Types text into a grid cell the way the user does; the edit stays open.</summary>
        public static void Edit(DataGridView dgv, int row, int col, string text)
        {
            // BeginEdit opens the editor on the current cell, so the cell is made current first.
            // Passing true selects the existing text.
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            dgv.BeginEdit(true);
            // The text goes into the editing control only, not into the cell's Value, until
            // something ends the edit.
            dgv.EditingControl.Text = text;
        }

        /// <summary>Presses a mouse button on a grid row the way the user does.</summary>
        public static void MouseDown(DataGridView dgv, int row, MouseButtons button)
        {
            // OnCellMouseDown is protected, so it is called by reflection: column 0, the given
            // row, local point 1,1 and a single click of the given button.
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(button, 1, 1, 1, 0)) });
        }

        /// <summary>Types into a text box and leaves it.</summary>
        public void Type(string name, string text)
        {
            var box = Get<TextBox>(name);
            box.Text = text;
            // OnLeave raises Leave, where the screens react to a finished entry, without focus
            // having to move.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }
    }

    public class ScreenTests
    {
        [Fact]
        public void DmDStateMess_ShowsEditsCommitsAndCutsLongMessage()
        {
            // One state message with code 7 and text Busy. The count, the code list and the
            // message list are kept in step by hand.
            var dal = new XmlDal();
            var g = dal.D_DM_DMR_StateSmGroup_Structs;
            g.StateSmNum = 1;
            g.StateLists.Add(7);
            g.D_DM_DMR_StateSm_Structs.Add(new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct { Data = "Busy", DataLen = 4 });
            Host.Run(() => new UI_DM_D_StateMess(dal), (c, h) =>
            {
                c.InitDMStateMessPara();
                var dgv = h.Get<DataGridView>("dgv_DMStateMess");
                // Column 1 shows the code and column 2 the text.
                Assert.Equal("7", Convert.ToString(dgv.Rows[0].Cells[1].Value));
                Assert.Equal("Busy", dgv.Rows[0].Cells[2].Value);

                Host.Edit(dgv, 0, 2, "Meeting");
                c.RefreshControl();
                // The edit goes through RefreshControl and then SetDMStateMessPara before the data
                // is checked.
                c.SetDMStateMessPara(dal);
                Assert.Equal("Meeting", g.D_DM_DMR_StateSm_Structs[0].Data);
                // DataLen follows the new text, since Meeting has 7 characters. The 7 in
                // StateLists is the unchanged code.
                Assert.Equal(7, g.D_DM_DMR_StateSm_Structs[0].DataLen);
                Assert.Equal(7, g.StateLists[0]);

                // 70 characters are too long: one box appears and the stored text is cut to its
                // first 60.
                Host.Edit(dgv, 0, 2, new string('x', 70));
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.Equal(new string('x', 60), g.D_DM_DMR_StateSm_Structs[0].Data);
            });
        }

        [Fact]
        public void TmDStateMess_EditsCodeAndRefusesCodeAbove64()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_DMR_StateSmGroup_Structs;
            Host.Run(() => new UI_TM_D_StateMess(dal), (c, h) =>
            {
                // e_LangType is left unset here, and Add on the empty list creates the first
                // message under the Chinese default name asserted below.
                h.Get<Button>("btn_Add").PerformClick();
                Assert.Equal(1, g.StateSmNum);
                Assert.Equal("状态1", g.D_TM_DMR_StateSm_Structs[0].Data);

                var dgv = h.Get<DataGridView>("dgv_TMStateMess");
                Host.Edit(dgv, 0, 1, "12");
                c.RefreshControl();
                c.SetTMStateMessPara(dal);
                Assert.Equal(12, g.StateLists[0]);
                Assert.Equal("12", Convert.ToString(dgv.Rows[0].Cells[1].Value));

                // 99 is above 64, so one box appears. The stored code afterwards is 1, not the
                // earlier 12.
                Host.Edit(dgv, 0, 1, "99");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.Equal(1, g.StateLists[0]);
            });
        }

        [Fact]
        public void TmTStateMess_ShowsEditsAndRefusesEmptyMessage()
        {
            // English language and two messages with codes 3 and 4.
            var dal = new XmlDal { e_LangType = XmlDal.DalLangType.english };
            var g = dal.D_TM_PDT_StateSmGroup_Structs;
            g.StateSmNum = 2;
            g.StateLists.AddRange(new byte[] { 3, 4 });
            g.D_TM_PDT_StateSm_Structs.Add(new XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct { Data = "Stop", DataLen = 4 });
            g.D_TM_PDT_StateSm_Structs.Add(new XmlDal.D_TM_PDT_StateSmGroup_Struct.D_TM_PDT_StateSm_Struct { Data = "Go", DataLen = 2 });
            Host.Run(() => new UI_TM_T_StateMess(dal), (c, h) =>
            {
                var dgv = h.Get<DataGridView>("dgv_TMStateMess");
                Assert.Equal("Go", dgv.Rows[1].Cells[2].Value);

                Host.Edit(dgv, 1, 2, "Wait");
                c.RefreshControl();
                c.SetTMStateMessPara(dal);
                Assert.Equal("Wait", g.D_TM_PDT_StateSm_Structs[1].Data);
                // Only the text changed, so the second code stays 4.
                Assert.Equal(4, g.StateLists[1]);

                // An empty message is refused with one box and replaced by Status2, the default
                // name asserted for the second row.
                Host.Edit(dgv, 1, 2, "");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.Equal("Status2", g.D_TM_PDT_StateSm_Structs[1].Data);
            });
        }

        [Fact]
        public void DevEncrypt_ShowsEditsNameAddsArc4AndRefusesShortAesKey()
        {
            var dal = new XmlDal();
            var ep = dal.D_Dev_Expand_Structs;
            ep.D_Dev_EP_EncryptGroup.ListNum = 1;
            ep.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs.Add(new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Struct { Name = "Key 1", EncryptNote = "55AA55AA55" });
            // A 64-hex-digit AES key.
            string aes = new string('0', 63) + "1";
            ep.D_Dev_EP_EncryptGroup_AES.ListNum = 1;
            ep.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs.Add(new XmlDal.D_Dev_Expand_Struct.D_Dev_EP_Encrypt_Ex_Struct { ID = 1, Name = "A", EncryptNote = aes });
            Host.Run(() => new UI_Dev_Encrypt(dal), (c, h) =>
            {
                // The grid starts on the basic key list, whose note is shown in column 2.
                c.InitDevEncrypt();
                var dgv = h.Get<DataGridView>("dgv_DevEncrypt");
                Assert.Equal("55AA55AA55", dgv.Rows[0].Cells[2].Value);

                Host.Edit(dgv, 0, 1, "Alpha");
                c.RefreshControl();
                Assert.Equal("Alpha", ep.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[0].Name);

                var type = h.Get<ComboBox>("cbx_EncryptType");
                // Index 1 selects the ARC4 list. Add then creates its first entry with ID 1 and
                // the note 0000000001.
                type.SelectedIndex = 1;
                h.Get<Button>("btn_Add").PerformClick();
                Assert.Equal(1, ep.D_Dev_EP_EncryptGroup_ARC4.ListNum);
                Assert.Equal(1, ep.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[0].ID);
                Assert.Equal("0000000001", ep.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[0].EncryptNote);

                // Index 2 switches the grid to the AES list, so row 0 is now key A. The
                // four-character key is refused with one box, and both the stored key and the cell
                // keep the 64 digits.
                type.SelectedIndex = 2;
                Host.Edit(dgv, 0, 2, "12AB");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.Equal(aes, ep.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs[0].EncryptNote);
                Assert.Equal(aes, dgv.Rows[0].Cells[2].Value);
            });
        }

        // A refused contact ID restored the call type into the name column.
        [Fact]
        public void DmNLinkMan_RefusedIdRestoresTheCallTypeAndKeepsTheName()
        {
            var dal = new XmlDal { e_LangType = XmlDal.DalLangType.english };
            var g = dal.D_DM_NXDN_IDGroup_Structs;
            g.LinkManNum = 1;
            g.D_DM_NXDN_ID_Structs.Add(new XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct { IDNumber = 100, IDName = "Base", IDType = 2 });
            Host.Run(() => new UI_DM_N_LinkMan(dal), (c, h) =>
            {
                var dgv = h.Get<DataGridView>("dgv_DMLinkMan");
                // The constructor fills the English call type column it swapped in.
                Assert.Equal("Private Call", dgv.Rows[0].Cells[3].Value);
                // The call type cell is changed by hand first, so the restore can be seen to come
                // from the stored entry rather than from the grid.
                dgv.Rows[0].Cells[3].Value = "Group Call";
                Host.Edit(dgv, 0, 1, "99999999");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                // Cells 1 to 3 come back as the stored ID, name and call type, so the name column
                // keeps Base.
                Assert.Equal(new object[] { 100, "Base", "Private Call" }, new[] { 1, 2, 3 }.Select(i => dgv.Rows[0].Cells[i].Value));
                Assert.Equal("Base", g.D_DM_NXDN_ID_Structs[0].IDName);
            });
        }

        [Fact]
        public void DmNBase_ShowsEditsLocalIdIntoChannelsAndRefusesIdOutsideRule()
        {
            var dal = new XmlDal();
            // NXDN mode, local ID 2001, and one channel in channel group 3 to receive the ID.
            dal.D_Dev_MEI_Structs.s_Ptl_Mode = "N";
            dal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 2001;
            dal.D_DM_NXDN_Base_Structs.LimitBanDial = 90;
            dal.D_DM_ChnGroup_Structs_3.ChnNum = 1;
            dal.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct());
            Host.Run(() => new UI_DM_N_Base(dal), (c, h) =>
            {
                c.InitDMNBase();
                Assert.Equal("2001", h.Get<TextBox>("tbx_LocalID").Text);
                Assert.Equal("90", h.Get<TextBox>("tbx_LimitBanDail").Text);

                // Both boxes are typed and left before SetDMNBase writes the screen into dal.
                h.Type("tbx_LocalID", "3001");
                h.Type("tbx_LimitBanDail", "120");
                c.SetDMNBase(dal);
                Assert.Equal(3001, dal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
                // The new local ID is copied into the channel as well.
                Assert.Equal(3001, dal.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[0].Dig_Local_ID);
                Assert.Equal(120, dal.D_DM_NXDN_Base_Structs.LimitBanDial);

                // 70000 is refused: the stored ID and the box text both stay 3001.
                h.Type("tbx_LocalID", "70000");
                Assert.Equal(3001, dal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
                Assert.Equal("3001", h.Get<TextBox>("tbx_LocalID").Text);
            });
        }

        [Fact]
        public void DmKeyMD_ResetsCodesTheModelLacksAndStoresTheChosenFunction()
        {
            var dal = new XmlDal();
            dal.D_Dev_MEI_Structs.BaseType = "M380N";
            var keys = dal.D_DM_BaseGroupBuf_Structs.D_DM_Keys;
            // The init below resets 3 for P1 short press and 9 for long-press time, and keeps 6
            // for OP_P4 extended press.
            keys.ShortPress_P1 = 3;
            keys.ExtendedPress_OP_P4 = 6;
            keys.LongPressTime = 9;
            Host.Run(() => new UI_DM_Key_MD(dal), (c, h) =>
            {
                c.InitDMKeyMD();
                Assert.Equal(0, keys.ShortPress_P1);
                // The long-press time comes back as 2.
                Assert.Equal(2, keys.LongPressTime);
                Assert.Equal(dal.s_ShortCutKey_DM_Chs[6], h.Get<ComboBox>("cbx_OP_P4_Long").Text);

                // Combo index and stored code differ: index 2 stores 6. Changing the selection
                // stores it without any further call.
                h.Get<ComboBox>("cbx_P2_Short").SelectedIndex = 2;
                Assert.Equal(6, keys.ShortPress_P2);
            });
        }

        [Fact]
        public void TmKeyMD_ResetsCodesTheModelLacksAndStoresTheChosenFunction()
        {
            var dal = new XmlDal { e_LangType = XmlDal.DalLangType.english };
            dal.D_Dev_MEI_Structs.BaseType = "M550T";
            var keys = dal.D_TM_BaseGroupBuf_Structs.D_TM_Keys;
            // English M550T. Init resets 10 for SK1 extended press to 0, and keeps 12 for TK short
            // press, shown from the English list.
            keys.ExtendedPress_SK1 = 10;
            keys.ShortPress_TK = 12;
            Host.Run(() => new UI_TM_Key_MD(dal), (c, h) =>
            {
                c.InitTMKeyMD();
                Assert.Equal(0, keys.ExtendedPress_SK1);
                Assert.Equal(dal.s_ShortCutKey_TM_En[12], h.Get<ComboBox>("cbx_TK_Short").Text);

                h.Get<ComboBox>("cbx_OP_TK_Short").SelectedIndex = 7;
                // Index 7 stores code 12.
                Assert.Equal(12, keys.ShortPress_OP_TK);
            });
        }

        [Fact]
        public void DmChnGroupAna_InsertKeepsZoneAndScanReferences()
        {
            var dal = new XmlDal();
            var chns = dal.D_DM_ChnGroup_Structs_0;
            // Three analog channels, 1 to 3. A zone lists 1 and 3, and a scan list holds 3, with
            // appointed channel 3 and priority channels 3 and 2.
            chns.ChnNum = 3;
            for (int k = 1; k <= 3; k++) chns.D_DM_Chn_Structs.Add(new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct { ChnID = k, ChnMode = 2 });
            dal.D_DM_ZoneGroup_Structs_1.ZoneNum = 1;
            var zone = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct { ZoneChnNum = 2 };
            zone.ZoneChnLists.AddRange(new[] { 1, 3 });
            dal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(zone);
            dal.D_DM_ScanListGroup_Structs.ScanListNum = 1;
            var scan = new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct { ChnNum = 1, AppointChn = 3, PrioChn_1 = 3, PrioChn_2 = 2 };
            scan.ChnLists.Add(3);
            dal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Add(scan);
            Host.Run(() => new UI_DM_ChnGroup_Ana(dal), (c, h) =>
            {
                // A no-op handler gives the commit event a subscriber, as no main window is
                // attached here.
                c.commit_dm_chn_group_all += () => { };
                // Inserting at point 1 shifts every reference above channel 1 up by one: 3 becomes
                // 4 and 2 becomes 3, while 1 stays.
                c.AddPointChn(1);
                Assert.Equal(new[] { 1, 4 }, zone.ZoneChnLists);
                Assert.Equal(new[] { 4 }, scan.ChnLists);
                Assert.Equal(new[] { 4, 4, 3 }, new[] { scan.AppointChn, scan.PrioChn_1, scan.PrioChn_2 });
            });
        }

        [Fact]
        public void DmChnGroupAna_FrequencyWithTwoPointsIsRestored()
        {
            var dal = new XmlDal();
            dal.D_DM_ChnGroup_Structs_0.ChnNum = 1;
            dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct { ChnID = 1, ChnMode = 2, RcvFreq = 410012500 });
            Host.Run(() => new UI_DM_ChnGroup_Ana(dal), (c, h) =>
            {
                c.commit_dm_chn_group_all += () => { };
                c.InitDMChnGroupAna(1);
                // Two points make the text unreadable as a number. The box returns to the stored
                // 410012500 Hz, shown as 410.012500 MHz, and no box appears.
                h.Type("tbx_Rcv_Freq", "410..0125");
                Assert.Equal("410.012500", h.Get<TextBox>("tbx_Rcv_Freq").Text);
                Assert.Equal(410012500, dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[0].RcvFreq);
                Assert.Equal(0, h.Boxes);
            });
        }

        [Fact]
        public void TmDRcvGID_DeletingAGroupLeavesEachListANonBackgroundGroup()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_DMR_RcvGIDGroup_Struct_0;
            g.GIDNum = 4;
            // IDBitCtrl >> 6 reads bits 7 and 6: 0x80 gives 2 and 0 gives 0.
            byte[] bits = { 0, 0x80, 0, 0x80 };
            for (int k = 0; k < 4; k++) g.D_TM_DMR_RcvGID_Structs.Add(new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct { ID = 1188901 + k, Name = "G" + k, IDBitCtrl = bits[k] });
            var list = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct { Name = "L1", ListNum = 2 };
            // The list refers to groups at index 3 and 2, whose bytes are 0x80 and 0.
            list.Lists.AddRange(new[] { 3, 2 });
            dal.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum = 1;
            dal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(list);
            Host.Run(() => new UI_TM_D_RcvGID(dal), (c, h) =>
            {
                c.commit_tm_dmr_rcvgid_all += () => { };
                c.commit_tm_dmr_rcvgidlists_all += () => { };
                // A left press on row 2 selects the group whose byte is 0, which Del then removes.
                Host.MouseDown(h.Get<DataGridView>("dgv_TMDRcvGID"), 2, MouseButtons.Left);
                h.Get<Button>("btn_Del").PerformClick();
                Assert.Equal(3, g.GIDNum);
                // After the delete, at least one group the list refers to must have a value other
                // than 2 in those bits. Indices are read from the list as it now stands.
                Assert.Contains(list.Lists, k => (g.D_TM_DMR_RcvGID_Structs[k].IDBitCtrl >> 6) != 2);
            });
        }

        [Fact]
        public void TmDBase_PastedTextInRxFrequencyIsRefused()
        {
            var dal = new XmlDal();
            // Frequency range U1.
            dal.D_Dev_MEI_Structs.s_Freq_Range = "U1";
            Host.Run(() => new UI_TM_D_Base(dal), (c, h) =>
            {
                c.Init_TM_D_Base();
                int before = dal.D_TM_DMR_Base_Structs.BaiscRxFreqz;
                // 1.2.3 is not a number, so the stored base receive frequency keeps its old value.
                h.Type("tbx_Rx_RefFreq", "1.2.3");
                Assert.Equal(before, dal.D_TM_DMR_Base_Structs.BaiscRxFreqz);
            });
        }

        [Fact]
        public void TmTScanFixChn_BaseFrequenciesOnTheRasterAreTaken()
        {
            var dal = new XmlDal();
            dal.D_Dev_MEI_Structs.s_Freq_Range = "U2";
            Host.Run(() => new UI_TM_T_ScanFixChn(dal), (c, h) =>
            {
                // 512.05 MHz times 10^6 is just below 512050000 as a double.
                h.Type("tbx_Rx_RefFreq", "512.05");
                h.Type("tbx_Tx_RefFreq", "512.05");
                // No box appears, and both base frequencies are stored to the Hz.
                Assert.Equal(0, h.Boxes);
                Assert.Equal(512050000, dal.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq);
                Assert.Equal(512050000, dal.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq);
            });
        }

        [Fact]
        public void TmDRcvGIDZone_ClickOnEmptySpaceAfterARebuild()
        {
            var dal = new XmlDal();
            // Two lists and one zone that holds both.
            dal.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum = 2;
            for (int k = 1; k <= 2; k++) dal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct { Name = "L" + k });
            var zone = new XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct { Name = "Z1", ListNum = 2 };
            zone.Lists.AddRange(new byte[] { 1, 2 });
            dal.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum = 1;
            dal.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs.Add(zone);
            Host.Run(() => new UI_TM_D_RcvGIDZone(dal), (c, h) =>
            {
                c.InitTMDRcvGIDZonePara(0, 0, 0);
                var list = h.Get<ListView>("lvw_CurrGIDZone");
                list.SelectedItems.Clear();
                // With the selection cleared, a left mouse-up at 100,100 is raised on the list
                // view at a point expected to hit no item. The selection must stay empty.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0) });
                Assert.Empty(list.SelectedItems);
            });
        }

        [Fact]
        public void ProgressStepsStopAtALoweredMaximum()
        {
            // TopLevel false lets the form be added as a child control of the host form, which a
            // top-level form cannot be.
            Host.Run(() => new MiteDor.FormProgress { TopLevel = false }, (f, h) =>
            {
                f.SetMaxStep(100);
                // 104 steps of 1 go four past the maximum of 100, and the bar must stop at 100.
                for (int k = 0; k < 104; k++) f.SetProgressStep(1);
                Assert.Equal(100, h.Get<ProgressBar>("pgb_ParaControl").Value);
            });
        }
    }
}
