/*
 * Runs screens whose work goes through native code and checks what they show and what they store
 * in XmlDal. Host.Run takes a factory for the control and a body that receives the control and a
 * helper h. The helper fetches controls by name and counts message boxes. Grid edits go through
 * Host.Edit and are checked after RefreshControl. The CWID test points argv[0] at a temporary
 * folder and restores the real arguments in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MidaVel;
using MiteDor.UserControls;
using Tests.Screens;
using Xunit;

namespace Tests.Native
{
    /// <summary>The native stand-ins (stubs/native) reached through the screens that call them.</summary>
    public class NativeTests
    {
        [Fact]
        public void TmTLinkMan_ShowsStoredIdAsDialStringAndStoresTypedStringAsId()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_PDT_IDGroup_Structs;
            g.LinkManNum = 1;
            // Stored ID 10454393 of type 3 is expected to show in the grid as dial string 61534900
            // with type 组呼.
            g.D_TM_PDT_ID_Structs.Add(new XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct { IDNumber = 10454393, IDName = "G1", IDType = 3 });
            Host.Run(() => new UI_TM_T_LinkMan(dal), (c, h) =>
            {
                var dgv = h.Get<DataGridView>("dgv_TMLinkMan");
                Assert.Equal(61534900, dgv.Rows[0].Cells[1].Value);
                Assert.Equal("组呼", dgv.Rows[0].Cells[3].Value);

                // Typing 61534201 is expected to store ID 10462794 with type 2, shown as 单呼, so
                // the type follows from the typed string.
                Host.Edit(dgv, 0, 1, "61534201");
                c.RefreshControl();
                Assert.Equal("单呼", dgv.Rows[0].Cells[3].Value);
                Assert.Equal(10462794, g.D_TM_PDT_ID_Structs[0].IDNumber);
                Assert.Equal(2, g.D_TM_PDT_ID_Structs[0].IDType);

                // The two-digit string 12 is refused with one box, and both the cell and the
                // stored ID keep their earlier values.
                Host.Edit(dgv, 0, 1, "12");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.Equal(61534201, dgv.Rows[0].Cells[1].Value);
                Assert.Equal(10462794, g.D_TM_PDT_ID_Structs[0].IDNumber);
            });
        }

        [Fact]
        public void TmTLinkMan_RefusedIdOnTheAllCallContactRestoresItsDialString()
        {
            var dal = new XmlDal();
            var g = dal.D_TM_PDT_IDGroup_Structs;
            g.LinkManNum = 1;
            g.D_TM_PDT_ID_Structs.Add(new XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct { IDNumber = 16777215, IDName = "All", IDType = 9 });
            Host.Run(() => new UI_TM_T_LinkMan(dal), (c, h) =>
            {
                var dgv = h.Get<DataGridView>("dgv_TMLinkMan");
                // On the all-call contact, the refused 12 must be replaced by the contact's own
                // dial string, which starts with *1987, and ID 16777215 must be kept.
                Host.Edit(dgv, 0, 1, "12");
                c.RefreshControl();
                Assert.Equal(1, h.Boxes);
                Assert.StartsWith("*1987", (string)dgv.Rows[0].Cells[1].Value);
                Assert.Equal(16777215, g.D_TM_PDT_ID_Structs[0].IDNumber);
            });
        }

        /// <summary>
        /// Resolved inside the running process through __Internal, so it needs the Mono runtime; it
        /// sets the arguments the runtime reports as the command line.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [Fact]
        public void DmCwid_ImportsWavAsG729At8kHz()
        {
            // The screen writes beside Application.StartupPath (argv[0] on Mono), here a folder of
            // the test's own instead of the test host's; "\\" works with and without MONO_IOMAP.
            string dir = Path.Combine(Path.GetTempPath(), "cwid" + Guid.NewGuid().ToString("N"));
            // The exe folder and its DefaultFile subfolder must exist before the screen runs;
            // MiteDor.exe itself is only named in argv[0] and never created.
            Directory.CreateDirectory(Path.Combine(dir, "exe", "DefaultFile"));
            string wav = Path.Combine(dir, "id.wav");
            // Writes 0.1 s of a 440 Hz sine at half scale, 16 kHz, 16-bit mono, which is 1600
            // samples.
            using (var w = new NAudio.Wave.WaveFileWriter(wav, new NAudio.Wave.WaveFormat(16000, 16, 1)))
                for (int i = 0; i < 1600; i++)
                    w.WriteSample((float)(0.5 * Math.Sin(i * 2 * Math.PI * 440 / 16000)));
            // Kept so finally can restore them, letting later code in the process see the real
            // StartupPath again.
            string[] args = Environment.GetCommandLineArgs();
            var dal = new XmlDal();
            try
            {
                mono_runtime_set_main_args(1, new[] { Path.Combine(dir, "exe", "MiteDor.exe") });
                Host.Run(() => new UI_DM_CWID(dal), (c, h) =>
                {
                    // btn_OpenFile_Click hands the chosen file to this method once its dialog closes.
                    typeof(UI_DM_CWID).GetMethod("VoiceFileConvertToG729File", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(c, new object[] { wav, dir });
                });
                // 1600 samples at 16 kHz are 800 at 8 kHz, padded to 1920: 24 frames of 10 bytes.
                byte[] code = File.ReadAllBytes(Path.Combine(dir, "G729.bin"));
                Assert.Equal(240, code.Length);
                // The frame count and the voice buffer matching G729.bin show that the file was
                // loaded into the model, not only written to disk.
                Assert.Equal(3, dal.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame);
                Assert.Equal(code, dal.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf.Take(240).ToArray());
                // A nonzero byte among the first 100 rules out an all-zero buffer.
                Assert.Contains(dal.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf.Take(100), b => b != 0);
                Assert.True(dal.isOpenCWIDFile);
            }
            finally
            {
                mono_runtime_set_main_args(args.Length, args);
                Directory.Delete(dir, true);
            }
        }
    }
}
