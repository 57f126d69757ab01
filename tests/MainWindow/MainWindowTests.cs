/*
 * Drives the whole main window through MainWindowHost. Each test runs under one UI language, opens
 * the sample data file or a copy made from it, and checks the tree, the data layer in h.Dal and
 * the messages the window raised. Files are written with Save As into the host's directory and
 * opened again, so round trips go through real files on disk. Screens are reached through tree
 * nodes with h.Show and typed into with MainWindowHost.Type. Private fields and handlers are read
 * or called by reflection.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MiteDor.UserControls;
using Tests.Screens;
using Xunit;

namespace Tests.MainWindow
{
    public class MainWindowTests
    {
        /// <summary>
        /// Runs once per UI language. The expected device node text and save prompt are the strings
        /// that language shows.
        /// </summary>
        [Theory]
        [InlineData("zh-CHS", "整机参数", "是否保存当前数据?")]
        [InlineData("en", "Radio Parameters", "Do you want to save changes to file?")]
        public void EveryTreePageOfEachFamilyInits(string language, string deviceNode, string saveQuestion)
        {
            MainWindowHost.Run(language, h =>
            {
                // A file of each family: the sample opened, its MEI changed, saved through Save As, opened.
                foreach (var family in new[] { ("X-550-N-U3-A-007FF", "UI_TM_N_Base"), ("R-600-D-U3-A-007FF", "UI_Dev_Para_RD"),
                    ("X-550-D-U3-A-007FF", "UI_TM_D_Base"), ("X-550-T-U3-A-007FF", "UI_TM_T_Base") })
                {
                    string file = Path.Combine(h.Dir, family.Item1 + ".qtd");
                    h.Open(MainWindowHost.Sample);
                    // Update_DevMEI_Struct is called right after setting DevMEI, so the model
                    // structure matches the new string before the file is written.
                    h.Dal.DevMEI = family.Item1;
                    h.Form.Update_DevMEI_Struct();
                    h.SaveAs(file);
                    h.Open(file);
                    Assert.Equal(family.Item1, h.Dal.DevMEI);
                    // The root node shows the model's base type, and its first child is the device
                    // parameters node.
                    Assert.Equal(h.Dal.D_Dev_MEI_Structs.BaseType, h.Tree.Nodes[0].Text);
                    Assert.Equal(deviceNode, h.Tree.Nodes[0].Nodes[0].Text);
                    // Every node is shown in turn. The null-conditional allows Show to give no
                    // page for a node. The family's own page type must be among the collected
                    // names.
                    var pages = h.Nodes().Select(n => h.Show(n)?.GetType().Name).ToList();
                    Assert.Contains(family.Item2, pages);
                }
                // Across all four round trips only save prompts may have appeared. Any other box
                // would carry different text and fail here.
                Assert.All(h.Messages, m => Assert.Equal(saveQuestion, m));
            });
        }

        [Fact]
        public void OpenedSampleSavedAsAnotherFileLoadsBackEqual()
        {
            MainWindowHost.Run("zh-CHS", h =>
            {
                string a = Path.Combine(h.Dir, "a.qtd"), b = Path.Combine(h.Dir, "b.qtd");
                h.Open(MainWindowHost.Sample);
                // The sample is an X550T file.
                Assert.Equal("X550T", h.Tree.Nodes[0].Text);
                h.SaveAs(a);
                Assert.Equal("文件已保存!", h.Field<ToolStripStatusLabel>("statusSp_Log").Text);
                h.Open(a);
                // Reopening makes the saved copy the current file.
                Assert.Equal(a, h.Field<string>("CurrentFilePath"));
                h.SaveAs(b);
                // Saving an unchanged document must reproduce the sample's text exactly. A second
                // save from the reopened copy must match the first.
                Assert.Equal(File.ReadAllText(MainWindowHost.Sample), File.ReadAllText(a));
                Assert.Equal(File.ReadAllText(a), File.ReadAllText(b));
            });
        }

        [Fact]
        public void OpenRefusesUnsupportedModelAndKeepsTheOpenFile()
        {
            MainWindowHost.Run("en", h =>
            {
                string other = Path.Combine(h.Dir, "other.qtd");
                // The copy differs only in the model string, Q instead of X, which the window
                // refuses as unsupported.
                File.WriteAllText(other, File.ReadAllText(MainWindowHost.Sample).Replace(">X-550-T-U3-A-05000<", ">Q-550-T-U3-A-05000<"));
                h.Open(MainWindowHost.Sample);
                h.Open(other);
                Assert.Equal("Device type is not supported. Please reopen the data file!", h.Messages.Last());
                // After the refusal, the earlier file, its MEI and its base type all stay loaded.
                Assert.Equal(MainWindowHost.Sample, h.Field<string>("CurrentFilePath"));
                Assert.Equal("X-550-T-U3-A-05000", h.Dal.DevMEI);
                Assert.Equal("X550T", h.Dal.D_Dev_MEI_Structs.BaseType);
            });
        }

        [Fact]
        public void CutOffFileIsRefusedAndTheOpenFileKeptOrDroppedWhenGone()
        {
            MainWindowHost.Run("en", h =>
            {
                string bad = Path.Combine(h.Dir, "bad.qtd"), prev = Path.Combine(h.Dir, "prev.qtd");
                // Only the first 2000 characters are kept, which cuts the XML off before its end,
                // so it cannot be loaded.
                File.WriteAllText(bad, File.ReadAllText(MainWindowHost.Sample).Substring(0, 2000));
                h.Open(MainWindowHost.Sample);
                h.Open(bad);
                Assert.Equal(MainWindowHost.Sample, h.Field<string>("CurrentFilePath"));
                // The document in memory is still the sample's.
                Assert.NotNull(h.Field<XmlDocument>("_Doc").DocumentElement);

                File.Copy(MainWindowHost.Sample, prev);
                h.Open(prev);
                // The current file is deleted from disk before the bad open. With nothing to fall
                // back to, the loaded document is dropped.
                File.Delete(prev);
                h.Open(bad);
                Assert.Null(h.Field<XmlDocument>("_Doc"));
            });
        }

        [Fact]
        public void AnalogChannelCopyClampsTransmitToTheBandEdge()
        {
            MainWindowHost.Run("zh-CHS", h =>
            {
                h.Open(MainWindowHost.Sample);
                // The first node whose parent is tagged as the analog channel group leads to a
                // channel page.
                var page = h.Show(h.Nodes().First(n => (string)n.Parent?.Tag == "UI_DM_ChnGroup_Ana"));
                MainWindowHost.Type(page, "tbx_Rcv_Freq", "395");
                MainWindowHost.Type(page, "tbx_Freq_Offset", "10");
                MainWindowHost.Get<Button>(page, "btn_Freq_Copy").PerformClick();
                // U3 on an X550T ends at 400 MHz: 395 + 10 gives 400 and the offset becomes 5.
                Assert.Equal("400.000000", MainWindowHost.Get<TextBox>(page, "tbx_Send_Freq").Text);
                Assert.Equal("5.000000", MainWindowHost.Get<TextBox>(page, "tbx_Freq_Offset").Text);
                var chn = h.Dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Single(c => c.ChnMode == 2);
                // Stored values are in Hz: 395 MHz is 395000000, and the clamped transmit
                // frequency of 400 MHz is 400000000.
                Assert.Equal(395000000, chn.RcvFreq);
                Assert.Equal(400000000, chn.SendFreq);
            });
        }

        [Fact]
        public void DigitalChannelRefusesLocalIdAboveTheRule()
        {
            MainWindowHost.Run("en", h =>
            {
                h.Open(MainWindowHost.Sample);
                var page = h.Show(h.Nodes().First(n => (string)n.Parent?.Tag == "UI_DM_ChnGroup_Dig"));
                var chn = h.Dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Single(c => c.ChnMode == 1);
                int before = chn.Dig_Local_ID;
                // 16776416 is one above the highest accepted ID. The box text, the text box and
                // the stored value are all checked.
                MainWindowHost.Type(page, "tbx_LocalID", "16776416");
                Assert.Equal("The local ID is out of range, please re-enter!", h.Messages.Last());
                Assert.Equal(before.ToString(), MainWindowHost.Get<TextBox>(page, "tbx_LocalID").Text);
                Assert.Equal(before, chn.Dig_Local_ID);

                // The bound itself is accepted and stored.
                MainWindowHost.Type(page, "tbx_LocalID", "16776415");
                Assert.Equal(16776415, h.Dal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Single(c => c.ChnMode == 1).Dig_Local_ID);
            });
        }

        [Fact]
        public void DataSyncStoresServerFrequenciesToTheHz()
        {
            MainWindowHost.Run("zh-CHS", h =>
            {
                h.Open(MainWindowHost.Sample);
                h.SaveAs(Path.Combine(h.Dir, "sync.qtd"));
                // 512.05 MHz times 10^6 is just below 512050000 as a double.
                typeof(MiteDor.QTUserSystem).GetMethod("service_OnGetFrequencyList", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(h.Form, new object[] { new[] { new com.PelviLio.iDasDataType.iDasFreqInfo("F1", 512.05, 512.01875, 1) } });
                var chn = h.Dal.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs.Single();
                // Single requires exactly one NXDN channel after the sync. The first frequency
                // lands in RcvFreq, and the second, 512.01875 MHz, lands in SendFreq as 512018750
                // Hz.
                Assert.Equal(new[] { 512050000, 512018750 }, new[] { chn.RcvFreq, chn.SendFreq });
            });
        }

        [Fact]
        public void FixedScanChannelIsClampedIntoTheBand()
        {
            MainWindowHost.Run("zh-CHS", h =>
            {
                h.Open(MainWindowHost.Sample);
                // Show is given the page's tag here rather than a node, and the result is cast to
                // the fixed scan channel screen.
                var page = (UI_TM_T_ScanFixChn)h.Show("UI_TM_T_FixScanList");
                var dgv = MainWindowHost.Get<DataGridView>(page, "dgv_ScanList");
                // Host.Edit leaves the cell edit open, so RefreshControl comes next, and the
                // asserts below read the data only after it.
                Host.Edit(dgv, 0, 1, "9999");
                page.RefreshControl();
                // Receive base 360 MHz: channel 3200 (+40 MHz) is the last one under 400 MHz.
                Assert.Equal(3200, h.Dal.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
                // The frequency column shows the clamped channel's frequency: 3200 channels of
                // 12.5 kHz give 40 MHz above the 360 MHz base.
                Assert.Equal("400.000000", dgv.Rows[0].Cells[2].Value);
            });
        }
    }
}
