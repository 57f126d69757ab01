/*
 * Stand-in radio (stubs/radio): plays one two-way radio on a serial pseudo-terminal for the
 * program's COMM port (MiteDor Md_Comm; USB and MotoDriver reach it through their stand-ins'
 * device-path setting). It is not the device and holds no data of its own: written from what the
 * program sends and expects (Md_Comm.cs, Md_DataProcess.cs,
 * Models/DP/Md_DP_Process*.cs, FormPasswordSet.cs) and the bootloader stand-in's framing
 * (stubs/native/BOOTLOADER.md).
 *
 * What it does:
 *  - identity: AT+SW_IPCM -> +SW_IPCM:<MEI>, AT+QN_SVER? -> +QN_SVER:<SoftVersion> (settings file);
 *  - password: AT+QW_U_EN? -> +QW_U_EN:<1 enabled/0>, AT+SC_CR_U_EN=<pwd> -> +SC_CR_U_EN:<1/0>,
 *    AT+SW_U_EN=<old>,<1 set/0 clear>,<new> -> +SW_WR_U_EN:<1/0> (the old one must match while a
 *    password is enabled); the new state is written back to the settings file;
 *  - blocks, one file <BlockFolder>/<id>.bin per block id: AT+SW_WNDP_H=<id>,<packs> ->
 *    +SW_WNDP_H:1,<id>; each 128-byte frame AD+SW_WNDP_D=<idx>,<n>,<n bytes>[*HH] ->
 *    +SW_WNDP_D:1,<idx>, after the last one the block is stored and +SW_WNDP_F:1,<id> follows.
 *    AT+SW_QNDP_H?<id> -> +SW_QNDP_H:1,<packs> for a stored block, +SW_QNDP_H:2,0 (refused, the
 *    program skips it) for a block never written; AT+AD_QNDP_D? then streams the block as
 *    126-byte frames +AD_QNDP_D:<idx>,<n>,<n bytes>[*HH], zero-padded, 100 bytes a frame;
 *  - checksums (rules of the lead: XOR of the bytes before '*', two uppercase hex digits):
 *    AT+SN_CHECKON turns them on until AT+SM_RESET; while on, every reply carries *HH, and a
 *    line or frame whose *HH is missing or wrong is answered +RW_CHKSUM:0. A *HH that is present
 *    is checked in either mode;
 *  - AT+SW_S_CODE=, AT+SW_WQND_E=1: taken without answer; any other AT command:
 *    +RN_LOG:ERROR:No such A T Command;
 *  - bootloader framing (#BL:S/D/E lines): answers #BL:OK:... or #BL:ER and stores the image
 *    in ImageFile when the end line's size and XOR match.
 *
 * Start (the pair first, then the radio; the program opens the other end, /tmp/radioB):
 *   socat -d -d pty,raw,echo=0,link=/tmp/radioA pty,raw,echo=0,link=/tmp/radioB &
 *   dotnet build stubs/radio/radio.csproj
 *   mono stubs/radio/bin/Debug/net48/radio.exe [settings.ini] [Key=Value ...]
 * With no settings file named, radio.ini beside radio.exe is used. Key=Value arguments override
 * settings for this run (e.g. Port=/tmp/radioA). Settings keys: Port, MEI, SoftVersion,
 * PasswordEnabled (1/0), Password, BlockFolder, ImageFile; relative paths are taken from the
 * settings file's folder. Every line received and sent is logged on standard output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StandInRadio
{
    class Program
    {
        private const int ReadFrameLen = 126;
        private const int WriteFrameLen = 128;
        private const int PackSize = 100;

        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private string settingsPath;
        private Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, string> overrides = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private FileStream portIn;
        private FileStream portOut;

        private bool checkOn = false;

        // Block chosen by the last read header.
        private byte[] readBlock = null;

        // Block being written.
        private int writeCfg = 0;
        private int writePacks = 0;
        private int writeNext = 0;
        private MemoryStream writeData = null;

        // Image of the bootloader framing.
        private byte[] image = null;
        private int imageNext = 0;

        // Receive buffer: a text line up to '\n', or a 128-byte frame starting "AD".
        private List<byte> inBuf = new List<byte>();
        private bool inFrame = false;

        static int Main(string[] args)
        {
            Program radio = new Program();
            return radio.Run(args);
        }

        private int Run(string[] args)
        {
            settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "radio.ini");
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                if (eq > 0)
                {
                    overrides[arg.Substring(0, eq).Trim()] = arg.Substring(eq + 1).Trim();
                }
                else
                {
                    settingsPath = Path.GetFullPath(arg);
                }
            }
            LoadSettings();

            string port = Setting("Port", "/tmp/radioA");
            try
            {
                portIn = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                portOut = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("radio: cannot open {0}: {1}", port, ex.Message);
                return 1;
            }
            Directory.CreateDirectory(BlockFolder());
            Console.WriteLine("radio: on {0}, MEI {1}, version {2}, password {3}, blocks in {4}",
                port, Setting("MEI", ""), Setting("SoftVersion", ""), PasswordEnabled() ? "on" : "off", BlockFolder());

            byte[] buf = new byte[4096];
            while (true)
            {
                int n;
                try
                {
                    n = portIn.Read(buf, 0, buf.Length);
                }
                catch (IOException ex)
                {
                    Console.Error.WriteLine("radio: link closed: {0}", ex.Message);
                    return 1;
                }
                if (n <= 0)
                {
                    Console.Error.WriteLine("radio: link closed");
                    return 1;
                }
                for (int i = 0; i < n; i++)
                {
                    Receive(buf[i]);
                }
            }
        }

        #region Settings
        private void LoadSettings()
        {
            settings.Clear();
            if (File.Exists(settingsPath))
            {
                foreach (string raw in File.ReadAllLines(settingsPath))
                {
                    string line = raw.Trim();
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("#") || eq <= 0)
                    {
                        continue;
                    }
                    settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            else
            {
                Console.Error.WriteLine("radio: no settings file {0}, using defaults", settingsPath);
            }
        }

        private string Setting(string key, string def)
        {
            string value;
            if (overrides.TryGetValue(key, out value) || settings.TryGetValue(key, out value))
            {
                return value;
            }
            return def;
        }

        private string SettingPath(string key, string def)
        {
            return Path.Combine(Path.GetDirectoryName(settingsPath), Setting(key, def));
        }

        private string BlockFolder()
        {
            return SettingPath("BlockFolder", "blocks");
        }

        private bool PasswordEnabled()
        {
            return Setting("PasswordEnabled", "0") == "1";
        }

        // Writes the password state into the settings file, keeping its other lines.
        private void SavePassword(bool enabled, string password)
        {
            settings["PasswordEnabled"] = enabled ? "1" : "0";
            settings["Password"] = password;
            overrides.Remove("PasswordEnabled");
            overrides.Remove("Password");

            List<string> lines = new List<string>();
            if (File.Exists(settingsPath))
            {
                lines.AddRange(File.ReadAllLines(settingsPath));
            }
            foreach (string key in new string[] { "PasswordEnabled", "Password" })
            {
                bool found = false;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    int eq = line.IndexOf('=');
                    if (!line.StartsWith("#") && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + settings[key];
                        found = true;
                    }
                }
                if (!found)
                {
                    lines.Add(key + "=" + settings[key]);
                }
            }
            File.WriteAllLines(settingsPath, lines.ToArray());
        }
        #endregion

        #region Link
        private static byte ChkSum(byte[] data, int len)
        {
            byte sum = 0;
            for (int i = 0; i < len; i++)
            {
                sum ^= data[i];
            }
            return sum;
        }

        // Value of one uppercase hex digit, -1 for any other byte.
        private static int HexValue(byte c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }

        // True when data[star] is '*' followed by two hex digits equal to the XOR of data[0..star-1].
        private static bool StarSumMatches(byte[] data, int star)
        {
            if (star < 0 || star + 2 >= data.Length || data[star] != '*')
            {
                return false;
            }
            int hi = HexValue(data[star + 1]);
            int lo = HexValue(data[star + 2]);
            return hi >= 0 && lo >= 0 && (byte)(hi * 16 + lo) == ChkSum(data, star);
        }

        private void WriteRaw(byte[] data, int len)
        {
            portOut.Write(data, 0, len);
            portOut.Flush();
        }

        // Sends one text reply, with *HH while checksums are on, ended by "\r\n".
        private void Send(string text, bool withSum)
        {
            string line = text;
            if (withSum && checkOn)
            {
                byte[] body = Latin1.GetBytes(text);
                line += "*" + ChkSum(body, body.Length).ToString("X2");
            }
            Console.WriteLine("< " + line);
            byte[] bytes = Latin1.GetBytes(line + "\r\n");
            WriteRaw(bytes, bytes.Length);
        }

        private void Send(string text)
        {
            Send(text, true);
        }

        private void Receive(byte b)
        {
            if (inBuf.Count == 0)
            {
                // Bytes between lines and frames ('\0' padding, stray line ends) are dropped.
                if (b != 'A' && b != '#')
                {
                    return;
                }
                inFrame = false;
            }
            inBuf.Add(b);
            if (inBuf.Count == 2 && inBuf[0] == 'A' && inBuf[1] == 'D')
            {
                inFrame = true;
            }
            if (inFrame)
            {
                if (inBuf.Count == WriteFrameLen)
                {
                    byte[] frame = inBuf.ToArray();
                    inBuf.Clear();
                    WriteFrame(frame);
                }
            }
            else if (b == '\n')
            {
                byte[] line = inBuf.ToArray();
                inBuf.Clear();
                int len = line.Length;
                while (len > 0 && (line[len - 1] == '\n' || line[len - 1] == '\r'))
                {
                    len--;
                }
                Array.Resize(ref line, len);
                if (len > 0 && line[0] == '#')
                {
                    BootLine(Latin1.GetString(line));
                }
                else
                {
                    TextLine(line);
                }
            }
            else if (inBuf.Count > 1024)
            {
                inBuf.Clear();
            }
        }
        #endregion

        #region AT commands
        private void TextLine(byte[] line)
        {
            string text = Latin1.GetString(line);
            Console.WriteLine("> " + text);
            int star = text.Length - 3;
            bool hasSum = star >= 0 && text[star] == '*';
            if ((hasSum && !StarSumMatches(line, star)) || (!hasSum && checkOn))
            {
                Send("+RW_CHKSUM:0", false);
                return;
            }
            string cmd = hasSum ? text.Substring(0, star) : text;

            int sep = cmd.IndexOfAny(new char[] { '=', '?' });
            string name = sep < 0 ? cmd : cmd.Substring(0, sep + 1);
            string arg = sep < 0 ? "" : cmd.Substring(sep + 1);

            switch (name)
            {
                case "AT+SW_IPCM":
                    Send("+SW_IPCM:" + Setting("MEI", ""));
                    break;
                case "AT+SN_CHECKON":
                    checkOn = true;
                    break;
                case "AT+QN_SVER?":
                    Send("+QN_SVER:" + Setting("SoftVersion", ""));
                    break;
                case "AT+QW_U_EN?":
                    Send("+QW_U_EN:" + (PasswordEnabled() ? "1" : "0"));
                    break;
                case "AT+SC_CR_U_EN=":
                    Send("+SC_CR_U_EN:" + (!PasswordEnabled() || arg == Setting("Password", "") ? "1" : "0"));
                    break;
                case "AT+SW_U_EN=":
                    PasswordSet(arg);
                    break;
                case "AT+SW_S_CODE=":
                case "AT+SW_WQND_E=":
                    break;
                case "AT+SM_RESET":
                    checkOn = false;
                    readBlock = null;
                    writePacks = 0;
                    break;
                case "AT+SW_QNDP_H?":
                    ReadHeader(arg);
                    break;
                case "AT+AD_QNDP_D?":
                    ReadFrames();
                    break;
                case "AT+SW_WNDP_H=":
                    WriteHeader(arg);
                    break;
                default:
                    Send("+RN_LOG:ERROR:No such A T Command");
                    break;
            }
        }

        private void PasswordSet(string arg)
        {
            string[] f = arg.Split(',');
            if (f.Length != 3 || (f[1] != "0" && f[1] != "1")
                || (PasswordEnabled() && f[0] != Setting("Password", "")))
            {
                Send("+SW_WR_U_EN:0");
                return;
            }
            if (f[1] == "1")
            {
                SavePassword(true, f[2]);
            }
            else
            {
                SavePassword(false, "");
            }
            Send("+SW_WR_U_EN:1");
        }

        private string BlockFile(int cfg)
        {
            return Path.Combine(BlockFolder(), cfg + ".bin");
        }

        private void ReadHeader(string arg)
        {
            int cfg;
            readBlock = null;
            if (!int.TryParse(arg, out cfg))
            {
                Send("+SW_QNDP_H:0,0");
                return;
            }
            string file = BlockFile(cfg);
            if (File.Exists(file))
            {
                readBlock = File.ReadAllBytes(file);
            }
            if (readBlock == null || readBlock.Length == 0)
            {
                readBlock = null;
                Send("+SW_QNDP_H:2,0");
                return;
            }
            Send("+SW_QNDP_H:1," + ((readBlock.Length + PackSize - 1) / PackSize));
        }

        private void ReadFrames()
        {
            if (readBlock == null)
            {
                return;
            }
            int packs = (readBlock.Length + PackSize - 1) / PackSize;
            for (int idx = 1; idx <= packs; idx++)
            {
                int pos = (idx - 1) * PackSize;
                int n = Math.Min(PackSize, readBlock.Length - pos);
                byte[] frame = new byte[ReadFrameLen];
                byte[] head = Latin1.GetBytes("+AD_QNDP_D:" + idx + "," + n + ",");
                Array.Copy(head, frame, head.Length);
                Array.Copy(readBlock, pos, frame, head.Length, n);
                int star = head.Length + n;
                if (checkOn)
                {
                    byte[] sum = Latin1.GetBytes("*" + ChkSum(frame, star).ToString("X2"));
                    Array.Copy(sum, 0, frame, star, sum.Length);
                }
                Console.WriteLine("< +AD_QNDP_D:{0},{1},<{1} bytes>{2}", idx, n, checkOn ? Latin1.GetString(frame, star, 3) : "");
                WriteRaw(frame, frame.Length);
            }
        }

        private void WriteHeader(string arg)
        {
            string[] f = arg.Split(',');
            int cfg, packs;
            writePacks = 0;
            if (f.Length != 2 || !int.TryParse(f[0], out cfg) || !int.TryParse(f[1], out packs) || packs <= 0)
            {
                Send("+SW_WNDP_H:0," + (f.Length > 0 ? f[0] : ""));
                return;
            }
            writeCfg = cfg;
            writePacks = packs;
            writeNext = 1;
            writeData = new MemoryStream();
            Send("+SW_WNDP_H:1," + cfg);
        }

        // Reads a decimal number at data[pos..] up to the terminator; -1 if none.
        private static int Number(byte[] data, ref int pos, byte end)
        {
            int value = 0;
            int start = pos;
            while (pos < data.Length && data[pos] >= '0' && data[pos] <= '9' && pos - start < 6)
            {
                value = value * 10 + (data[pos] - '0');
                pos++;
            }
            if (pos == start || pos >= data.Length || data[pos] != end)
            {
                return -1;
            }
            pos++;
            return value;
        }

        private void WriteFrame(byte[] frame)
        {
            const string head = "AD+SW_WNDP_D=";
            int pos = head.Length;
            bool headOk = Latin1.GetString(frame, 0, head.Length) == head;
            int idx = headOk ? Number(frame, ref pos, (byte)',') : -1;
            int n = idx >= 0 ? Number(frame, ref pos, (byte)',') : -1;
            int star = pos + n;
            if (n < 0 || n > PackSize || star > WriteFrameLen - 1)
            {
                Console.WriteLine("> (unreadable 128-byte frame)");
                Send("+SW_WNDP_D:0," + (idx < 0 ? 0 : idx));
                return;
            }
            bool hasSum = star + 3 <= WriteFrameLen - 1 && frame[star] == '*';
            Console.WriteLine("> AD+SW_WNDP_D={0},{1},<{1} bytes>{2}", idx, n, hasSum ? Latin1.GetString(frame, star, 3) : "");
            if ((hasSum && !StarSumMatches(frame, star)) || (!hasSum && checkOn))
            {
                Send("+RW_CHKSUM:0", false);
                return;
            }
            if (writePacks == 0 || idx != writeNext)
            {
                Send("+SW_WNDP_D:0," + idx);
                return;
            }
            writeData.Write(frame, pos, n);
            writeNext++;
            Send("+SW_WNDP_D:1," + idx);
            if (idx == writePacks)
            {
                File.WriteAllBytes(BlockFile(writeCfg), writeData.ToArray());
                Console.WriteLine("radio: block {0} stored, {1} bytes", writeCfg, writeData.Length);
                writePacks = 0;
                Send("+SW_WNDP_F:1," + writeCfg);
            }
        }
        #endregion

        #region Bootloader framing
        private void BootLine(string line)
        {
            Console.WriteLine("> " + (line.Length > 40 ? line.Substring(0, 40) + "..." : line));
            string[] f = line.Split(':');
            long value;
            if (f.Length == 3 && f[0] == "#BL" && f[1] == "S" && long.TryParse(f[2], out value) && value > 0 && value <= int.MaxValue)
            {
                image = new byte[value];
                imageNext = 0;
                Send("#BL:OK:S", false);
            }
            else if (f.Length == 4 && f[0] == "#BL" && f[1] == "D" && image != null && long.TryParse(f[2], out value)
                && value == imageNext && BootData(f[3]))
            {
                Send("#BL:OK:D:" + f[2], false);
            }
            else if (f.Length == 3 && f[0] == "#BL" && f[1] == "E" && image != null && imageNext == image.Length
                && f[2].Length == 2 && HexValue((byte)f[2][0]) >= 0 && HexValue((byte)f[2][1]) >= 0
                && HexValue((byte)f[2][0]) * 16 + HexValue((byte)f[2][1]) == ChkSum(image, image.Length))
            {
                string file = SettingPath("ImageFile", "image.bin");
                File.WriteAllBytes(file, image);
                Console.WriteLine("radio: image stored in {0}, {1} bytes", file, image.Length);
                image = null;
                Send("#BL:OK:E", false);
            }
            else
            {
                Send("#BL:ER", false);
            }
        }

        // Stores one data line's hex bytes at imageNext; false when the hex or its length is wrong.
        private bool BootData(string hex)
        {
            int n = hex.Length / 2;
            if (hex.Length % 2 != 0 || n < 1 || n > 64 || imageNext + n > image.Length)
            {
                return false;
            }
            byte[] data = new byte[n];
            for (int i = 0; i < n; i++)
            {
                int hi = HexValue((byte)hex[2 * i]);
                int lo = HexValue((byte)hex[2 * i + 1]);
                if (hi < 0 || lo < 0)
                {
                    return false;
                }
                data[i] = (byte)(hi * 16 + lo);
            }
            Array.Copy(data, 0, image, imageNext, n);
            imageNext += n;
            return true;
        }
        #endregion
    }
}
