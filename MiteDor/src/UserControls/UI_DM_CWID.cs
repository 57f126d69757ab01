/*
 * Edits the CWID settings held in a shared XmlDal object and converts an audio file into G.729A
 * data for the voice mode. The constructor that takes an XmlDal, or SetDMCWID, calls InitDMCWID.
 * It clamps the stored mode, selects it in the combo box and runs CWIDModeChangedProcess, which
 * normalizes every stored value before copying it into the controls. After that, the Leave,
 * CheckedChanged and mouse-wheel handlers write edits back into
 * D_DM_BaseGroupBuf_Structs.D_DM_CWID. For voice mode, btn_OpenFile_Click calls
 * VoiceFileConvertToG729File, which resamples the file to 8 kHz 16-bit mono, encodes it through
 * the native DLL and passes the bytes to RefreshCWIDVoiceData. That method splits the bytes over
 * eight stored buffers and calls CreateG729VoiceData, which writes all eight buffers to a file.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Resources;

using System.Runtime.InteropServices;
using System.IO;
using MidaVel;
using NAudio;
using NAudio.Wave;

namespace MiteDor.UserControls
{
    public partial class UI_DM_CWID : UserControl
    {
        #region///定义变量

        /// <summary>
        /// Cap on the padded PCM sample count. At 8000 samples per second, 256000 samples is 32
        /// seconds, which encodes to 256000 / 16 = 16000 Int16 values, or 32000 bytes; that matches
        /// the 32000-byte array in CreateG729VoiceData.
        /// </summary>
        private static int PCM_FRAME_MAX = 256000;              //PCM码最大采样点数
        /// <summary>
        /// The settings object every handler reads and writes. The constructor that takes an XmlDal
        /// and SetDMCWID replace it, so edits go straight into the caller's instance.
        /// </summary>
        private XmlDal xmlDMCWID = new XmlDal();
        private Common.Cmn_Common cmn_Common = new Common.Cmn_Common();

        /// <summary>
        /// The enum values match the combo box item order (index 0 none, 1 CWID, 2 voice), because
        /// the stored CWIDMode is used directly as SelectedIndex and compared as an int.
        /// </summary>
        public enum CWIDMode:int
        {
            NONE = 0,
            CWID,
            Voice
        }

        #endregion

        #region///自定义初始化

        /// <summary>
        /// G729A_Vocoder_init_EnCode、G729A_Vocoder_EnCode、G729A_Vocoder_init_DeCode、G729A_Vocoder_Decode、
        /// 均为 G729_vc_dll.dll 的导出函数。
        /// </summary>
        [DllImport("G729_vc_dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void G729A_Vocoder_init_EnCode();   //初始化G729A声码器

        /// <summary>
        /// Both arrays are allocated by the caller: exactly 80 samples in and 5 Int16 values out
        /// per call. G729A_Vocoder_init_EnCode must run before the first call.
        /// </summary>
        [DllImport("G729_vc_dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void G729A_Vocoder_EnCode(  //G729A编码函数,编码 10ms语音(80个采样点)
            Int16[] pVoiceIn,                            //输入PCM Code,每帧80个采样点,每个采样点2字节<Int16>    
            Int16[] pCodeOut);                           //输出G729Code, 每帧5个Int16(10字节)

        [DllImport("G729_vc_dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void G729A_Vocoder_init_DeCode();   //初始化G729A声码器

        [DllImport("G729_vc_dll.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void G729A_Vocoder_Decode(//G729A解码函数,解码10ms语音数据
            Int16[] pDecodeIn,          // 输入G729编码码流(8k b/s = 10ms = 10bytes)
            Int16[] pVoiceOut);         // 输出PCM码流(每帧)

        #endregion

        #region///自定义方法
        /// <summary>
        /// 统一窗体界面语言
        /// </summary>
        private void InterLanguageSet()
        {
            // Only english selects the English culture; chinese and every other value fall back to
            // zh-CHS. The culture must be set before UpDataFormUILanguage, because the resource
            // lookup there depends on it.
            if (xmlDMCWID.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");

            }
            else if (xmlDMCWID.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");

            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        /// <summary>
        /// 刷新界面语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Looks up strings for the control type under the current UI culture set by
            // InterLanguageSet. The keys are the control names, and each found string overwrites
            // the designer's default text.
            ResourceManager res = new ResourceManager(typeof(UI_DM_CWID));

            //-------Label
            gbx_DM_CWID.Text = res.GetString("gbx_DM_CWID");
            gbx_CWID.Text = res.GetString("gbx_CWID");
            gbx_Voice.Text = res.GetString("gbx_Voice");
            lbl_CWIDMode.Text = res.GetString("lbl_CWIDMode");
            lbl_CWID.Text = res.GetString("lbl_CWID");
            lbl_Tone.Text = res.GetString("lbl_Tone");
            lbl_TxOffsetTime.Text = res.GetString("lbl_TxOffsetTime");
            lbl_WPM.Text = res.GetString("lbl_WPM");
            lbl_VoiceConvert.Text = res.GetString("lbl_VoiceConvert");

            //-------ConmboBox
            cbx_CWIDMode.Items[0] = res.GetString("cbx_CWIDMode.Items");
            // The three combo items are replaced by position, so the resource order must stay
            // none, CWID, voice to keep matching the CWIDMode values.
            cbx_CWIDMode.Items[1] = res.GetString("cbx_CWIDMode.Items1");
            cbx_CWIDMode.Items[2] = res.GetString("cbx_CWIDMode.Items2");

            //-------CheckBox
            ckbx_PL.Text = res.GetString("ckbx_PL");
        }

        /// <summary>
        /// 刷新CWID识别码语音数据(4000*8 = 32000)
        /// </summary>
        public void RefreshCWIDVoiceData(byte[] voiceBuf, int voiceLen)
        {
            // k is a single read index into voiceBuf shared by all eight loops, so each buffer
            // continues where the previous one stopped.
            int k = 0;

            // Clearing first means a shorter new stream leaves zeros, not old voice bytes, in
            // every position it does not reach.
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_2.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_3.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_4.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_5.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_6.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_7.CWID_Voice_Buf, 0, 4000);
            Array.Clear(xmlDMCWID.D_DM_CWID_VoiceData_Structs_8.CWID_Voice_Buf, 0, 4000);

            //=============================================1
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                // Once k reaches voiceLen the loop breaks, and every later loop breaks on its
                // first pass. If DM_CWID_BUF_LEN were 4000 and voiceLen 6000, buffer 1 would get
                // bytes 0–3999, buffer 2 bytes 4000–5999 followed by zeros, and buffers 3–8 would
                // stay zero. Bytes beyond eight full buffers are never copied.
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================2
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_2.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================3
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_3.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================4
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_4.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================5
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_5.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================6
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_6.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================7
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_7.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            //=============================================8
            for (int j = 0; j < XmlDal.DM_CWID_BUF_LEN; j++)
            {
                if (k < voiceLen)
                {
                    xmlDMCWID.D_DM_CWID_VoiceData_Structs_8.CWID_Voice_Buf[j] = voiceBuf[k++];
                }
                else
                {
                    break;
                }
            }
            // Rebuilds the concatenated file so it always matches the eight buffers just filled.
            CreateG729VoiceData();
        }

        /// <summary>
        /// 拼接G729A语音码流并写入文件
        /// </summary>
        public void CreateG729VoiceData()
        {
            // j is one write index that runs across all eight copies, so the buffers land back to
            // back in order 1 to 8.
            int j = 0;
            // Fixed at 32000 bytes. The eight loops write 8 × DM_CWID_BUF_LEN bytes into it, so
            // that product must not exceed 32000; any bytes left over stay zero and are still
            // written.
            byte[] VoiceData = new byte[32000];
            // The file goes in the DefaultFile folder under the startup path, which must already
            // exist for the FileStream to open.
            String OldPCMFilePath = Application.StartupPath + "\\DefaultFile\\OldVoiceData.bin"; //自建2进制文件

            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_1.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_2.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_3.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_4.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_5.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_6.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_7.CWID_Voice_Buf[k];
            }
            for (int k = 0; k < XmlDal.DM_CWID_BUF_LEN; k++)
            {
                VoiceData[j++] = xmlDMCWID.D_DM_CWID_VoiceData_Structs_8.CWID_Voice_Buf[k];
            }
            // FileMode.Create replaces any earlier file, so the file always holds exactly the
            // 32000 bytes of the current buffers.
            FileStream OldFS = new FileStream(OldPCMFilePath, FileMode.Create, FileAccess.ReadWrite);
            OldFS.Seek(0, SeekOrigin.Begin);
            OldFS.Write(VoiceData, 0, VoiceData.Length);
            OldFS.Flush();
            OldFS.Close();
        }

        /// <summary>
        /// CWIDModeChanged
        /// </summary>
        public void CWIDModeChangedProcess()
        {
            // The path box is refilled only after a successful conversion, which sets
            // isOpenCWIDFile and CWIDFIlePath.
            if (xmlDMCWID.isOpenCWIDFile)
            {
                tbx_FileAddress.Text = xmlDMCWID.CWIDFIlePath;
            }
            if (xmlDMCWID.e_LangType == XmlDal.DalLangType.english)
            {
                lbl_VoiceConvert.Text = "Audio Format Conversion";
            }
            else
            {
                lbl_VoiceConvert.Text = "音频格式转换";
            }
            // A null or empty ID becomes "12345" in both the box and the data. In both branches
            // CWID_ID_Len is the character count cast to byte.
            if (String.IsNullOrEmpty(xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID))
            {
                tbx_CWID.Text = "12345";
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID = "12345";
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len
                    = (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
            }
            else
            {
                tbx_CWID.Text = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID;
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len
                    = (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
            }

            // Assigning an out-of-range value to numUpDown_Tone would throw, so the stored tone is
            // first forced into the control's 400–2000 range. A value outside that range becomes
            // 1000. Otherwise it is rounded down to a multiple of 200 by integer division, for
            // example 1150 / 200 = 5, and 5 × 200 = 1000.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone < 400
                 || xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone > 2000)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = 1000;
            }
            else if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone % 200 != 0)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone =
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone / 200 * 200;
            }
            numUpDown_Tone.Value = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone;

            // The same guard for the 5–255 range of numUpDown_TxOffsetTime: out-of-range values
            // become 10, and in-range values are kept unchanged.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime > 255
                || xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime < 5)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = 10;
            }
            numUpDown_TxOffsetTime.Value = (decimal)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime;

            // WPM is forced into 15–30: values outside become 20, and others are rounded down to a
            // step of 5, for example 23 / 5 × 5 = 20. Because 15 is itself a multiple of 5, the
            // result never drops below the minimum.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM > 30
                 || xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM < 15)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = 20;
            }
            else if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM % 5 != 0)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM =
                    (byte)(xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM / 5 * 5);
            }
            numUpDown_WPM.Value = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM;

            // Any value other than 0 or 1 is reset to 0. Setting Checked then raises
            // ckbx_PL_CheckedChanged, which writes nothing because the stored value already
            // matches.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL > 1)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL = 0;
            }

            ckbx_PL.Checked = (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL == 1) ? true : false;

            // Only the group for the chosen mode is enabled; NONE and any other value disable both
            // groups.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode == (int)CWIDMode.Voice)
            {
                gbx_Voice.Enabled = true;
                gbx_CWID.Enabled = false;
            }
            else if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode == (int)CWIDMode.CWID)
            {
                gbx_Voice.Enabled = false;
                gbx_CWID.Enabled = true;
            }
            else
            {
                gbx_Voice.Enabled = false;
                gbx_CWID.Enabled = false;
            }
        }

        /// <summary>
        /// Converts an MP3 or WAV file to G.729A. Intermediate WAV files, G729.bin and the stored
        /// voice data all depend on directoryPath. An unsupported extension changes only the status
        /// label.
        /// </summary>
        private  void VoiceFileConvertToG729File(string voiceFilePath, string directoryPath)
        { 
            #region///初始化库

            // Both codec init calls run at the start of every conversion, before any encode call.
            G729A_Vocoder_init_EnCode();
            G729A_Vocoder_init_DeCode(); //解码

            #endregion

            #region///语音文件转码

            /*********************************************************************************/

            //编码速率: 8Kbit/s <1000Byte/s>,10ms的采样数据,每10ms编码为10字节数据

            /*********************************************************************************/

            string strRateVoiceFile;

            // The extension test is a case-sensitive string comparison, so a name ending in ".MP3"
            // or ".WAV" goes to the unsupported branch.
            if (Path.GetExtension(voiceFilePath) == ".mp3")
            {
                /*********************************************************************************/

                //匹配编码速率
                var strVoicePath = voiceFilePath;
                // Only the file name is kept after Path.Combine, so the intermediate files go into
                // directoryPath. For example, song.mp3 gives directoryPath\song.wav and then
                // directoryPath\song_New.wav.
                var strVoiceFile = strVoicePath.Replace(".mp3", ".wav");
                strVoiceFile = Path.Combine(directoryPath, Path.GetFileName(strVoiceFile));
                strRateVoiceFile = strVoiceFile.Replace(".wav", "_New.wav");
                // MP3 takes two passes: first it is decoded to PCM WAV at its own format, then
                // that WAV is resampled below to the encoder's format.
                using (Mp3FileReader reader = new Mp3FileReader(strVoicePath))
                {
                    using (WaveStream pcmStream = WaveFormatConversionStream.CreatePcmStream(reader))
                    {
                        WaveFileWriter.CreateWaveFile(strVoiceFile, pcmStream); //写入WAV文件
                    }
                }
                using (var reader = new WaveFileReader(strVoiceFile))
                {
                    // 8000 Hz, 16-bit, mono is the input the encoder is fed, so 80 samples make
                    // exactly one 10 ms frame.
                    var newFormat = new WaveFormat(8000, 16, 1);
                    using (var conversionStream = new WaveFormatConversionStream(newFormat, reader))
                    {
                        WaveFileWriter.CreateWaveFile(strRateVoiceFile, conversionStream);
                    }
                }

                /*********************************************************************************/
            }
            //************************************************wav文件更改音频更改为8000HZ
            else if (Path.GetExtension(voiceFilePath) == ".wav")
            {
                /*********************************************************************************/

                //匹配编码速率
                var strVoicePath = voiceFilePath;
                // A WAV file needs one resampling pass, written to directoryPath with a "_New"
                // suffix.
                strRateVoiceFile = Path.Combine(directoryPath, Path.GetFileName(strVoicePath));
                strRateVoiceFile = strRateVoiceFile.Replace(".wav", "_New.wav");
                using (var reader = new WaveFileReader(strVoicePath))
                {
                    var newFormat = new WaveFormat(8000, 16, 1);
                    using (var conversionStream = new WaveFormatConversionStream(newFormat, reader))
                    {
                        WaveFileWriter.CreateWaveFile(strRateVoiceFile, conversionStream);
                    }
                }

                /*********************************************************************************/

            }
            //**************************************************非法格式,转换终止
            else
            {
                // Returns before any stored data, flag or file is touched. DoEvents lets the label
                // repaint, since the conversion runs on the UI thread.
                if (xmlDMCWID.e_LangType == XmlDal.DalLangType.english)
                {
                    this.lbl_VoiceConvert.Text = "Format Incorrect";
                }
                else
                {
                    this.lbl_VoiceConvert.Text = "音频格式不正确";
                }
                Application.DoEvents();
                return;
            }

            /*********************************************************************************/

            //*********************************************************加载原始文件流
            using (FileStream fs = new FileStream(strRateVoiceFile, FileMode.Open, FileAccess.Read))
            {
                // The raw encoded stream is also saved as G729.bin in the same working folder.
                String sFileName = "G729.bin";
                String strFilePath = Path.Combine(directoryPath, sFileName);//目标文件路径

                //原文件为8000HZ,16位,单声道的PCM码流WAV文件(文件大小:N)
                //加载语音PCM数据字节流
                var PCMFrameLen = (int)(fs.Length - 44);//数据区的长度(字节数)

                //字节数转换为语音采样点数量
                var SpeechPCMPointLen = PCMFrameLen / 2;

                //采样点数按640对齐
                var PCMFrameLen000 = 0;

                // The sample count is rounded up to a multiple of 640 with at least one extra
                // block of 640 zero samples. For example, 8000 samples give 8000 / 640 × 640 +
                // 1280 = 8960, and exactly 6400 gives 7040. Since 640 is a multiple of 80 and of
                // 16, the encode loop reads only whole frames and the output size divides exactly.
                if (SpeechPCMPointLen % 640 == 0)
                {
                    PCMFrameLen000 = SpeechPCMPointLen + 640;
                }
                else
                {
                    PCMFrameLen000 = (SpeechPCMPointLen / 640) * 640 + 1280;
                }

                // Longer input is cut to the cap: the buffer becomes 256000 samples and only the
                // first 512000 data bytes are read.
                if (PCMFrameLen000 > PCM_FRAME_MAX)
                {
                    PCMFrameLen000 = PCM_FRAME_MAX;
                    PCMFrameLen = PCM_FRAME_MAX * 2;
                }

                // PCMCode holds the raw data bytes. PCMCode000 holds the padded samples, and since
                // bytes / 2 never exceeds the padded count, the BlockCopy below always fits and
                // the padding stays zero.
                byte[] PCMCode = new byte[PCMFrameLen];//子节单位
                Int16[] PCMCode000 = new Int16[PCMFrameLen000];
                // Every 80 samples encode to 5 Int16 values, a ratio of 16 to 1. For example, 8960
                // samples give 560 Int16 values, or 1120 bytes.
                var PCMSendFrames = PCMFrameLen000 / 16;
                var G729CodeLen = PCMSendFrames * 2;
                Int16[] G729CodeRealDataOut = new Int16[PCMSendFrames];
                byte[] G729CodeRealDataOut000 = new byte[G729CodeLen];

                //从转换后的WAV文件中加载数据
                fs.Seek(44, SeekOrigin.Begin);
                fs.Read(PCMCode, 0, PCMCode.Length);
                fs.Flush();
                // Reinterprets the little-endian byte pairs of the WAV data as Int16 samples
                // without any conversion.
                Buffer.BlockCopy(PCMCode, 0, PCMCode000, 0, PCMFrameLen);             //字节数转换为语音采样点数量

                cmn_Common.DebugOutput("PCM源码文件长度:" + String.Format("{0}", PCMCode000.Length)); //输出长度调试

                // One progress step per 80-sample frame, so the loop's increments end exactly at
                // Maximum; 8960 samples give 112 steps.
                pgb_Voice.Maximum = (PCMCode000.Length) / 80;  //更新显示参数
                pgb_Voice.Value = 0;

                //*****************************************************PCMCode000源码 ,10ms采样(80个采样点)一帧 每帧编码为5个Int16
                int DecodeNo = 0;
                int DecodeIndex = 0;

                // DecodeNo advances 80 samples and DecodeIndex 5 codes each pass, in lockstep.
                // Because the padded length is a multiple of 80, Array.Copy never reads past the
                // end. Each frame gets fresh Voice and CodeOut000 arrays.
                while (DecodeNo < PCMCode000.Length)
                {
                    Int16[] Voice = new Int16[80];
                    Int16[] CodeOut000 = new Int16[5];

                    //10ms,80个采样点一帧,将整个数据编码为G.729A数据
                    Array.Copy(PCMCode000, DecodeNo, Voice, 0, 80);
                    G729A_Vocoder_EnCode(Voice, CodeOut000);//10ms PCM 编码为5个Int16
                    Array.Copy(CodeOut000, 0, G729CodeRealDataOut, DecodeIndex, 5);

                    DecodeNo = DecodeNo + 80;
                    DecodeIndex = DecodeIndex + 5;

                    pgb_Voice.Value = pgb_Voice.Value + 1; //刷新进度值
                }
                //*******************************************************PCMCode000转码完成!

                if (xmlDMCWID.e_LangType == XmlDal.DalLangType.english)
                {
                    lbl_VoiceConvert.Text = "Format Success";
                }
                else
                {
                    lbl_VoiceConvert.Text = "音频转换成功";
                }
                //*************************************************Int16编码数据转为字节流
                Buffer.BlockCopy(G729CodeRealDataOut, 0, G729CodeRealDataOut000, 0, G729CodeRealDataOut000.Length);
                // Hands the encoded bytes to RefreshCWIDVoiceData, which stores them in the eight
                // buffers and rewrites the concatenated file. At the sample cap this is 32000
                // bytes, which fills that file exactly.
                RefreshCWIDVoiceData(G729CodeRealDataOut000, G729CodeRealDataOut000.Length);

                // The frame count is bytes / 80. The padded sample count is a multiple of 640 and
                // bytes = samples / 8, so the division is exact; for example, 1120 / 80 = 14.
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame = G729CodeRealDataOut000.Length / 80;//重新确认语音文件长度

                // Marks a successful conversion. The path recorded is the one btn_OpenFile_Click
                // put into the box before the call, and CWIDModeChangedProcess shows it again
                // later.
                xmlDMCWID.isOpenCWIDFile = true;
                xmlDMCWID.CWIDFIlePath = this.tbx_FileAddress.Text;
                //*********************************************************保存G729编码文件
                using (FileStream FileStreamPCMCode = new FileStream(strFilePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    // G729.bin gets only the encoded bytes, without the zero fill up to 32000 used
                    // in the concatenated file.
                    FileStreamPCMCode.Seek(0, SeekOrigin.Begin);
                    FileStreamPCMCode.Write(G729CodeRealDataOut000, 0, G729CodeRealDataOut000.Length);
                    FileStreamPCMCode.Flush();
                    FileStreamPCMCode.Close();
                }
            }
            #endregion
        }
        #endregion

        #region///自定义初始化
        /// <summary>
        /// CWID_ID, CWID_Tone, CWID_WPM, CWID_PL, CWIDFileStruct
        /// </summary>
        public UI_DM_CWID() 
        {
            // Builds the controls only; xmlDMCWID stays the field's own new XmlDal, and no values
            // or language are loaded until SetDMCWID is called.
            InitializeComponent();
        }
        /// <summary>
        /// CWID_ID, CWID_Tone, CWID_WPM, CWID_PL, CWIDFileStruct
        /// </summary>
        public UI_DM_CWID(XmlDal xmlDal)
        {
            // InitializeComponent must come first because InitDMCWID writes into the controls.
            // Language is applied last, so its texts replace those set earlier.
            InitializeComponent();
            xmlDMCWID = xmlDal;
            InitDMCWID();
            InterLanguageSet();
        }
        /// <summary>
        /// CWID_ID, CWID_Tone, CWID_WPM, CWID_PL, CWIDFileStruct
        /// </summary>
        public void SetDMCWID(XmlDal xmlDal)
        {
            // Swaps in another settings object and reloads all values; the language is not
            // reapplied.
            xmlDMCWID = xmlDal;
            InitDMCWID();
        }
        

        public void InitDMCWID()
        {
            // A mode above Voice would be an invalid SelectedIndex, so it is reset to NONE first.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode > (int)CWIDMode.Voice)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode = 0;
            }
            // If this raises SelectedIndexChanged, the handler finds the stored mode already equal
            // to the index and does nothing, so CWIDModeChangedProcess runs only once, from the
            // line below.
            cbx_CWIDMode.SelectedIndex = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode;

            CWIDModeChangedProcess();
            
            // Wheel steps update the stored value immediately, while typed values are stored only
            // when the field loses focus.
            numUpDown_Tone.MouseWheel += new MouseEventHandler(numUpDown_Tone_MouseWheel);
            numUpDown_TxOffsetTime.MouseWheel += new MouseEventHandler(numUpDown_TxOffsetTime_MouseWheel);
            numUpDown_WPM.MouseWheel += new MouseEventHandler(numUpDown_WPM_MouseWheel);
        }
        #endregion
        #region///UI界面消息
        /// <summary>
        /// Clicking the background takes focus, which fires Leave on the field being edited and
        /// commits its value.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }
        private void lbl_Voice_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Voice_BackGround.Focus();
        }
        private void lbl_CWID_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_CWID_BackGround.Focus();
        }
       
        /// <summary>
        /// Stores the new index and refreshes the group states only when the selection really
        /// differs from the stored mode.
        /// </summary>
        private void cbx_CWIDMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode != ((ComboBox)sender).SelectedIndex)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                CWIDModeChangedProcess();
            }
        }

        /// <summary>
        /// The "All Files" filter lets any extension through; VoiceFileConvertToG729File rejects it
        /// afterwards through the label. The path is put into the box before converting, so the
        /// conversion can record it.
        /// </summary>
        private void btn_OpenFile_Click(object sender, EventArgs e)
        { 
            OpenFileDialog VoiceFileDialog = new OpenFileDialog();
            VoiceFileDialog.Filter = "MP3 Files(*.mp3)|*.mp3|WAV Files(*.wav)|*.wav|All Files(*.*)|*.*";
            if (System.Windows.Forms.DialogResult.OK == VoiceFileDialog.ShowDialog())
            {
                String strVoiceFile = VoiceFileDialog.FileName;
                String stePath = Application.StartupPath + "\\DefaultFile\\";//文件操作目录
                if (xmlDMCWID.e_LangType == XmlDal.DalLangType.english)
                {
                    lbl_VoiceConvert.Text = "Formating...";
                }
                else
                {
                    lbl_VoiceConvert.Text = "音频转换中...";
                }
                tbx_FileAddress.Text = strVoiceFile;
                // Lets the "converting" text and the path paint before the conversion blocks the
                // UI thread.
                Application.DoEvents();
                VoiceFileConvertToG729File(strVoiceFile, stePath); //转为G729.BIN文件(内部刷新语音数据)
            }
        }
        /// <summary>
        /// Allows letters, digits, space, the ASCII punctuation ' " ? : @ - , . / ( ) ! and
        /// backspace (8); every other key is swallowed. The box's upper-case setting turns typed
        /// lower-case letters into capitals.
        /// </summary>
        private void tbx_CWID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar) || Char.IsLower(e.KeyChar) || Char.IsUpper(e.KeyChar) || e.KeyChar == (char)32
                || e.KeyChar == (char)39 || e.KeyChar == (char)34 || e.KeyChar == (char)63 || e.KeyChar == (char)58 || e.KeyChar == (char)64
                || e.KeyChar == (char)45 || e.KeyChar == (char)44 || e.KeyChar == (char)46 || e.KeyChar == (char)47 || e.KeyChar == (char)40
                || e.KeyChar == (char)41 || e.KeyChar == (char)33 || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// On leaving the box, an empty ID reverts to the stored ID, or to "12345" if none is
        /// stored, and the method returns without further checks.
        /// </summary>
        private void tbx_CWID_Leave(object sender, EventArgs e)
        {
            Byte[] temp = new Byte[44];
            if (tbx_CWID.Text == "")
            {
                tbx_CWID.Focus();
                if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID != "")
                {
                    tbx_CWID.Text = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID;
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len
                                    = (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
                }
                else
                {
                    tbx_CWID.Text = "12345";
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID = "12345";
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len =
                        (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;

                }
                return;
            }
            // ASCIIEncoding.Default is the inherited Encoding.Default, the system code page. The
            // limit is therefore on bytes, which can exceed the 44-character MaxLength when the
            // text has multibyte characters. Text longer than 44 bytes reverts as in the empty
            // case.
            temp = System.Text.ASCIIEncoding.Default.GetBytes(tbx_CWID.Text);
            if (temp.Length > 44)
            {
                if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID != "")
                {
                    tbx_CWID.Text = xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID;
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len
                                    = (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
                }
                else
                {
                    tbx_CWID.Text = "12345";
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID = "12345";
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len =
                        (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
                }

                return;
            }
            String tempstr;
            // Only one trailing space is removed: "AB  " becomes "AB ".
            tempstr = tbx_CWID.Text.Substring(tbx_CWID.Text.Length - 1, 1);
            if (tempstr == " ")
            {
                tbx_CWID.Text = tbx_CWID.Text.Substring(0, tbx_CWID.Text.Length - 1);
            }
            // sender is tbx_CWID itself, so this compares the trimmed text with the stored ID and
            // stores it, with its character count as CWID_ID_Len, only when changed.
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID != ((TextBox)sender).Text)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID = ((TextBox)sender).Text;
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len
                    = (byte)xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID.Length;
            }
           
        }

        /// <summary>
        /// Empty text resets the tone to 400. A typed value is rounded down to a step of 200, for
        /// example 1300 to 1200. Because the control keeps the value at 400 or more, the result
        /// stays in range.
        /// </summary>
        private void numUpDown_Tone_Leave(object sender, EventArgs e)
        {
            if (numUpDown_Tone.Text == "")
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = 400;
                numUpDown_Tone.Value = 400;
            }
            int temp = (int)numUpDown_Tone.Value;
            if (temp % 200 != 0)
            {
                numUpDown_Tone.Value = temp / 200 * 200;
            }
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone != (int)numUpDown_Tone.Value)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = (int)numUpDown_Tone.Value;
            }
        }
        /// <summary>
        /// The control limits the value to 5–255, so the byte cast keeps it unchanged; the value is
        /// stored only when it differs.
        /// </summary>
        private void numUpDown_TxOffsetTime_Leave(object sender, EventArgs e)
        {
            if (numUpDown_TxOffsetTime.Text == "")
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = 5;
                numUpDown_TxOffsetTime.Value = 5;
            }
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime != (byte)numUpDown_TxOffsetTime.Value)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = (byte)numUpDown_TxOffsetTime.Value;
            }
        }

        /// <summary>
        /// Typed WPM values are rounded down to a step of 5, for example 27 to 25. Because 15 and
        /// 30 are multiples of 5, the result stays within the control's range.
        /// </summary>
        private void numUpDown_WPM_Leave(object sender, EventArgs e)
        {
            if (numUpDown_WPM.Text == "")
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = 5;
                numUpDown_WPM.Value = 5;
            }
            int temp = (int)numUpDown_WPM.Value;
            if (temp % 5 != 0)
            {
                numUpDown_WPM.Value = temp / 5 * 5;
            }
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM != (byte)numUpDown_WPM.Value)
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = (byte)numUpDown_WPM.Value;
            }
        }


        /// <summary>
        /// Stores 1 for checked and 0 for unchecked, and writes only when the stored value differs.
        /// </summary>
        private void ckbx_PL_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL != ((((CheckBox)sender).Checked == true) ? 1 : 0))
            {
                xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL = Convert.ToByte(((((CheckBox)sender).Checked == true) ? 1 : 0));
            }
        }

        /// <summary>
        /// e.Delta / 120 counts whole notches, truncated toward zero. Only exactly one notch up or
        /// down steps the value. A larger delta such as 240, or a partial delta below 120 giving 0,
        /// goes to the else branch and only copies the box value into the data. The bound is
        /// checked against the stored tone: 1800 + 200 = 2000 is allowed, but at 2000 the method
        /// returns before Handled is set.
        /// </summary>
        private void numUpDown_Tone_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            if (h.Handled == false)
            {
                int num = e.Delta / 120;
                if (num == 1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone + numUpDown_Tone.Increment > numUpDown_Tone.Maximum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_Tone.Value += numUpDown_Tone.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = (int)numUpDown_Tone.Value;
                    }
                }
                else if (num == -1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone - numUpDown_Tone.Increment < numUpDown_Tone.Minimum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_Tone.Value -= numUpDown_Tone.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = (int)numUpDown_Tone.Value;
                    }
                }
                else
                {
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = (int)numUpDown_Tone.Value;
                }
                h.Handled = true;
            }
        }

        /// <summary>
        /// Same wheel logic as for the tone. Increment is not set in the designer, so each notch
        /// moves one minute within 5–255.
        /// </summary>
        private void numUpDown_TxOffsetTime_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            if (h.Handled == false)
            {
                int num = e.Delta / 120;
                if (num == 1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime + numUpDown_TxOffsetTime.Increment > numUpDown_TxOffsetTime.Maximum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_TxOffsetTime.Value += numUpDown_TxOffsetTime.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = (byte)numUpDown_TxOffsetTime.Value;
                    }
                }
                else if (num == -1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime - numUpDown_TxOffsetTime.Increment < numUpDown_TxOffsetTime.Minimum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_TxOffsetTime.Value -= numUpDown_TxOffsetTime.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = (byte)numUpDown_TxOffsetTime.Value;
                    }
                }
                else
                {
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = (byte)numUpDown_TxOffsetTime.Value;
                }
                h.Handled = true;
            }
        }

        /// <summary>
        /// Same wheel logic with the designer's step of 5 inside 15–30; for example, 25 steps up to
        /// 30, and at 30 the method returns without a change.
        /// </summary>
        private void numUpDown_WPM_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs h = (HandledMouseEventArgs)e;
            if (h.Handled == false)
            {
                int num = e.Delta / 120;
                if (num == 1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM + numUpDown_WPM.Increment > numUpDown_WPM.Maximum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_WPM.Value += numUpDown_WPM.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = (byte)numUpDown_WPM.Value;
                    }
                }
                else if (num == -1)
                {
                    if (xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM - numUpDown_WPM.Increment < numUpDown_WPM.Minimum)
                    {
                        return;
                    }
                    else
                    {
                        numUpDown_WPM.Value -= numUpDown_WPM.Increment;
                        xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = (byte)numUpDown_WPM.Value;
                    }
                }
                else
                {
                    xmlDMCWID.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = (byte)numUpDown_WPM.Value;
                }

                h.Handled = true;
            }
        }

        #endregion
    }
}
