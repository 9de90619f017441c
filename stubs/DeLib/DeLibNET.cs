// Stand-in for the I/O module and its driver: one module kept in memory. Its answers are computed
// from what the program set and from the inputs that the settings file (StandInSettings) connects.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace DeLib
{
    public static class DeLibNET
    {
        private const uint ERROR_HANDLE = 1, ERROR_CHANNEL = 2, ERROR_MODE = 3, ERROR_COMMAND = 4;
        /// <summary>Stepper command that writes motor characteristic parameter par1 with value par2.</summary>
        private const uint STEPPER_PAR_SET = 0xC0000001;

        internal static readonly object Sync = new object();
        internal static readonly StandInSettings Settings = new StandInSettings();
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static readonly HashSet<uint> modules = new HashSet<uint>();
        private static uint nextHandle = 1;
        private static uint lastError;
        private static string lastErrorText = "";

        private static readonly uint[] AD_MODES = { 0, 1, 2, 64, 65, 66, 128, 129, 130, 132, 253, 254, 255 };
        private static readonly uint[] DA_MODES = { 0, 1, 2, 64, 65, 66 };
        private const uint DA_FACTORY_MODE = 64, MODE_PROBE = 0x8000, DA_OFF = 256;
        private static readonly Dictionary<uint, uint> adMode = new Dictionary<uint, uint>();
        private class DaChannel { public uint Mode = DA_FACTORY_MODE; public bool Off; public float Value; }
        private static readonly Dictionary<uint, DaChannel> da = new Dictionary<uint, DaChannel>();
        private static readonly Dictionary<uint, DaChannel> daSaved = new Dictionary<uint, DaChannel>();
        private static readonly byte[] eeprom = new byte[256];

        private static readonly Dictionary<uint, double> counterResetAt = new Dictionary<uint, double>();
        private static readonly Dictionary<uint, uint> counterLatched = new Dictionary<uint, uint>();
        private class Cnt48 { public uint Word, CountWord, Latched; public double ResetAt; }
        private static readonly Dictionary<uint, Cnt48> cnt48 = new Dictionary<uint, Cnt48>();
        private static readonly Dictionary<uint, uint> pwmFreq = new Dictionary<uint, uint>();
        private static readonly Dictionary<uint, uint> pwmSaved = new Dictionary<uint, uint>();

        private class Motor { public double Pos, Speed, GoHz, Target, Last; public bool GoPos, GoRef; public Dictionary<uint, uint> Params = new Dictionary<uint, uint>(); }
        private static readonly Dictionary<uint, Motor> motors = new Dictionary<uint, Motor>();

        private static bool wdEnabled, wdTimedOut;
        private static double wdLast;
        private static uint wdRelayCount;

        internal static double Now { get { return Clock.Elapsed.TotalSeconds; } }

        #region module, errors
        /// <summary>Opens the module; the stand-in answers any id while its settings file exists.</summary>
        public static uint DapiOpenModule(uint moduleId, uint moduleNr)
        {
            lock (Sync)
            {
                Settings.Refresh();
                // Whether the open succeeds depends only on the settings file existing; moduleId
                // and moduleNr are used only in the error text. The DELIB driver instead looks for
                // a connected module with that id and number.
                if (!System.IO.File.Exists(StandInSettings.FilePath))
                {
                    Fail(ERROR_HANDLE, "no module " + moduleId + "/" + moduleNr + " found");
                    return 0;
                }
                modules.Add(nextHandle);
                return nextHandle++;
            }
        }

        public static uint DapiCloseModule(uint handle)
        {
            lock (Sync) { modules.Remove(handle); return 0; }
        }

        public static uint DapiGetLastError() { lock (Sync) return lastError; }
        public static string DapiGetLastErrorText() { lock (Sync) return lastErrorText; }
        public static void DapiClearLastError() { lock (Sync) { lastError = 0; lastErrorText = ""; } }

        private static bool Fail(uint code, string text)
        {
            lastError = code;
            lastErrorText = text;
            return false;
        }

        private static uint Count(string type) { return (uint)Settings.Number("count." + type, 0); }

        private static bool Check(uint handle, string type, uint ch)
        {
            Settings.Refresh();
            if (!modules.Contains(handle)) return Fail(ERROR_HANDLE, "invalid handle " + handle);
            if (ch >= Count(type)) return Fail(ERROR_CHANNEL, type + " channel " + ch + " past the " + Count(type) + " channels");
            return true;
        }
        #endregion

        #region special commands
        public static uint DapiSpecialCommand(uint handle, uint cmd, uint par1, uint par2, uint par3)
        {
            lock (Sync)
            {
                Settings.Refresh();
                if (DeLibNETExtended.IsDebugChannel(handle))
                {
                    if (cmd == 0xF0000005)
                        DeLibNETExtended.Write("module " + Settings.Number("module_id", 0) + ": reset after " + (long)(Now * 1000) + " ms\n");
                    return 0;
                }
                if (!modules.Contains(handle)) { Fail(ERROR_HANDLE, "invalid handle " + handle); return 0; }
                switch (cmd)
                {
                    case 1: return Config(par1);
                    case 6: return DaEeprom(handle, par1, par2);
                    case 7: return Watchdog(par1);
                    case 8:
                        for (uint ch = 0; ch < Count("di_counter"); ch++)
                        {
                            counterLatched[ch] = CounterValue(ch);
                            if (par1 == 2) counterResetAt[ch] = Now;
                        }
                        return 0;
                    case 9:
                        if (par1 == 8) DeLibNETExtended.Write("A/D module " + (par2 & 0xFF) + ": filter " + (par2 >> 8) + "\n");
                        return 0;
                    case 11:
                        for (uint ch = par2; ch < par2 + 8 && ch < Count("cnt48"); ch++)
                        {
                            Cnt48 c = Counter48(ch);
                            if (par1 == 3) c.Latched = Cnt48Value(ch, c);
                            if (par1 == 2) c.ResetAt = Now;
                        }
                        return 0;
                    case 19: return Pwm(par1, par2, par3);
                    case 0xF0001005:
                        if (par2 >= eeprom.Length) { Fail(ERROR_CHANNEL, "EEPROM index " + par2 + " out of range"); return 1; }
                        eeprom[par2] = (byte)par3;
                        DeLibNETExtended.Write("EEPROM " + par2 + ": " + (par3 & 0xFF) + "\n");
                        return 0;
                }
                Fail(ERROR_COMMAND, "unknown command " + cmd + "," + par1);
                return 0;
            }
        }

        private static uint Config(uint what)
        {
            string[] types = { null, "di", "do", "ttl", "ad", "da", "stepper", "di_ff", "di_counter", "pt100", "cnt48", "pulsegen", "pwm" };
            if (what == 13) return (uint)Settings.Number("hw_interface_1", 0);
            if (what == 14) return (uint)Settings.Number("sw_feature_1", 0);
            if (what == 0 || what >= types.Length) { Fail(ERROR_COMMAND, "unknown configuration " + what); return 0; }
            return Count(types[what]);
        }

        private static uint DaEeprom(uint handle, uint sub, uint ch)
        {
            if (!Check(handle, "da", ch)) return 0;
            DaChannel d = Da(ch), saved;
            if (sub == 1) { d.Mode = DA_FACTORY_MODE; d.Off = false; d.Value = 0; }
            if (sub == 2) daSaved[ch] = new DaChannel { Mode = d.Mode, Off = d.Off, Value = d.Value };
            if (sub == 3)
            {
                if (!daSaved.TryGetValue(ch, out saved)) saved = new DaChannel();
                d.Mode = saved.Mode; d.Off = saved.Off; d.Value = saved.Value;
            }
            return 0;
        }

        /// <summary>(7,2) timeout ms, (7,3) status 0 off / 1 running / 2 timed out, (7,4) ms since
        /// the last retrigger, (7,5) how often the relay switched.</summary>
        private static uint Watchdog(uint what)
        {
            double timeout = Settings.Number("watchdog.timeout_ms", 1000);
            double elapsed = (Now - wdLast) * 1000;
            if (wdEnabled && !wdTimedOut && elapsed > timeout) { wdTimedOut = true; wdRelayCount++; }
            switch (what)
            {
                case 2: return (uint)timeout;
                case 3: return wdEnabled ? (wdTimedOut ? 2u : 1u) : 0u;
                case 4: return wdEnabled ? (uint)elapsed : 0;
                case 5: return wdRelayCount;
            }
            Fail(ERROR_COMMAND, "unknown watchdog command " + what);
            return 0;
        }

        private static uint Pwm(uint sub, uint block, uint freq)
        {
            uint code, fallback = (uint)Settings.Number("pwm.default_freq_code", 100);
            if (block * 16 >= Count("pwm")) { Fail(ERROR_CHANNEL, "PWM block " + block + " past the channels"); return 0; }
            switch (sub)
            {
                case 1: pwmFreq[block] = fallback; return fallback;
                case 2: pwmSaved[block] = pwmFreq.TryGetValue(block, out code) ? code : fallback; return 0;
                case 3: pwmFreq[block] = pwmSaved.TryGetValue(block, out code) ? code : fallback; return pwmFreq[block];
                case 4:
                    pwmFreq[block] = freq;
                    DeLibNETExtended.Write("PWM block " + block + ": frequency " + freq * 10 + " Hz\n");
                    return 0;
            }
            Fail(ERROR_COMMAND, "unknown PWM command " + sub);
            return 0;
        }
        #endregion

        #region A/D, D/A, PT100
        private static bool IsVoltage(uint mode) { return mode <= 2 || (mode >= 64 && mode <= 66) || mode == 253 || mode == 255; }

        private static float Clamp(uint mode, double value)
        {
            double lo = 0, hi;
            switch (mode)
            {
                case 0: hi = 10; break;
                case 1: hi = 5; break;
                case 2: hi = 2.5; break;
                case 65: lo = -5; hi = 5; break;
                case 66: lo = -2.5; hi = 2.5; break;
                case 128: hi = 20; break;
                case 129: lo = 4; hi = 20; break;
                case 130: hi = 24; break;
                case 132: case 254: hi = 50; break;
                default: lo = -10; hi = 10; break;
            }
            return (float)Math.Max(lo, Math.Min(hi, value));
        }

        /// <summary>A probe (mode | 0x8000) of a range the channel lacks reads back with the flag.</summary>
        private static uint NewMode(uint[] allowed, uint old, uint mode)
        {
            if (Array.IndexOf(allowed, mode & ~MODE_PROBE) >= 0) return mode & ~MODE_PROBE;
            if ((mode & MODE_PROBE) != 0) return mode;
            Fail(ERROR_MODE, "the channel has no mode " + mode);
            return old;
        }

        private static uint AdMode(uint ch)
        {
            uint mode;
            return adMode.TryGetValue(ch, out mode) ? mode : 64;
        }

        public static void DapiADSetMode(uint handle, uint ch, uint mode)
        {
            lock (Sync) if (Check(handle, "ad", ch)) adMode[ch] = NewMode(AD_MODES, AdMode(ch), mode);
        }

        public static uint DapiADGetMode(uint handle, uint ch)
        {
            lock (Sync) return Check(handle, "ad", ch) ? AdMode(ch) : 0;
        }

        /// <summary>Channel | 0x8000 reads the channel selected by the fast A/D command.</summary>
        public static float DapiADGetValueModeUnit(uint handle, uint ch, ref uint mode, ref uint unit)
        {
            lock (Sync)
            {
                ch &= ~MODE_PROBE;
                if (!Check(handle, "ad", ch)) return 0;
                mode = AdMode(ch);
                unit = IsVoltage(mode) ? 1u : 2u;
                return Clamp(mode, Settings.Channel("ad", ch, unit == 1 ? "v" : "ma", 0));
            }
        }

        private static DaChannel Da(uint ch)
        {
            DaChannel d;
            if (!da.TryGetValue(ch, out d)) da[ch] = d = new DaChannel();
            return d;
        }

        public static void DapiDASetMode(uint handle, uint ch, uint mode)
        {
            lock (Sync)
            {
                if (!Check(handle, "da", ch)) return;
                DaChannel d = Da(ch);
                d.Off = mode == DA_OFF;
                if (!d.Off) d.Mode = NewMode(DA_MODES, d.Mode, mode);
            }
        }

        public static uint DapiDAGetMode(uint handle, uint ch)
        {
            lock (Sync) return !Check(handle, "da", ch) ? 0 : Da(ch).Off ? DA_OFF : Da(ch).Mode;
        }

        public static void DapiDASetVolt(uint handle, uint ch, float volt)
        {
            lock (Sync) if (Check(handle, "da", ch)) Da(ch).Value = Clamp(Da(ch).Mode, volt);
        }

        public static void DapiDASetmA(uint handle, uint ch, float milliAmpere)
        {
            lock (Sync) if (Check(handle, "da", ch)) Da(ch).Value = Clamp(Da(ch).Mode, milliAmpere);
        }

        public static float DapiDAGetValueModeUnit(uint handle, uint ch, ref uint mode, ref uint unit)
        {
            lock (Sync)
            {
                if (!Check(handle, "da", ch)) return 0;
                DaChannel d = Da(ch);
                mode = d.Off ? DA_OFF : d.Mode;
                unit = IsVoltage(d.Mode) ? 1u : 2u;
                return d.Off ? 0 : d.Value;
            }
        }

        /// <summary>°C of a PT100 input, or with ch | 32768 its resistance in Ohm, corrected by
        /// the offset (signed, 1E-4 Ohm) and gain (1E-4, 0 = none) in EEPROM bytes ch*4..ch*4+3.</summary>
        public static float DapiTempGet(uint handle, uint ch)
        {
            lock (Sync)
            {
                uint c = ch & 0x7FFF;
                if (!Check(handle, "pt100", c)) return 0;
                double raw = Settings.Channel("pt100", c, "ohm", 100) * Settings.Number("pt100.gain_error", 1) + Settings.Number("pt100.offset_error", 0);
                double offset = (short)(eeprom[c * 4] | eeprom[c * 4 + 1] << 8) / 10000.0;
                int gain = eeprom[c * 4 + 2] | eeprom[c * 4 + 3] << 8;
                double ohm = 100 + (raw + offset - 100) * (gain == 0 ? 1 : gain / 10000.0);
                if ((ch & 32768) != 0) return (float)ohm;
                const double A = 3.9083E-3, B = -5.775E-7;
                return (float)((-A + Math.Sqrt(A * A - 4 * B * (1 - ohm / 100))) / (2 * B));
            }
        }
        #endregion

        #region counters, PWM, pulse generator
        private static uint CounterValue(uint ch)
        {
            double since;
            if (!counterResetAt.TryGetValue(ch, out since)) since = 0;
            return (uint)(ulong)(Settings.Channel("counter", ch, "hz", 0) * (Now - since));
        }

        /// <summary>mode 0 reads, 1 reads and resets, 2 reads the latched count.</summary>
        public static uint DapiDIGetCounter(uint handle, uint ch, uint mode)
        {
            lock (Sync)
            {
                if (!Check(handle, "di_counter", ch)) return 0;
                uint latched;
                if (mode == 2) return counterLatched.TryGetValue(ch, out latched) ? latched : 0;
                uint value = CounterValue(ch);
                if (mode == 1) counterResetAt[ch] = Now;
                return value;
            }
        }

        private static Cnt48 Counter48(uint ch)
        {
            Cnt48 c;
            if (!cnt48.TryGetValue(ch, out c)) cnt48[ch] = c = new Cnt48();
            return c;
        }

        private static uint Cnt48Value(uint ch, Cnt48 c)
        {
            double hz = Settings.Channel("cnt48", ch, "hz", 0), edges = hz * (Now - c.ResetAt);
            switch (c.CountWord & 0xF)
            {
                case 0: return (uint)(ulong)edges;
                case 1: return (uint)(ulong)(2 * edges);
                case 2: return (uint)(ulong)(4 * edges);
                case 13: return hz > 0 ? (uint)(1E8 / hz) : 0;
                case 14: return (uint)hz;
                case 15: return (uint)(Settings.Channel("cnt48", ch, "duty", 0) * 65535 / 100);
            }
            return 0;
        }

        public static void DapiCnt48ModeSet(uint handle, uint ch, uint mode)
        {
            lock (Sync)
            {
                if (!Check(handle, "cnt48", ch)) return;
                Cnt48 c = Counter48(ch);
                c.Word = mode;
                if ((mode & 0xF) != (uint)theDelib.CounterMode.LATCHMODE) c.CountWord = mode;
            }
        }

        public static uint DapiCnt48ModeGet(uint handle, uint ch)
        {
            lock (Sync) return Check(handle, "cnt48", ch) ? Counter48(ch).Word : 0;
        }

        public static uint DapiCnt48CounterGet32(uint handle, uint ch)
        {
            lock (Sync)
            {
                if (!Check(handle, "cnt48", ch)) return 0;
                Cnt48 c = Counter48(ch);
                if ((c.Word & 0xF) == (uint)theDelib.CounterMode.LATCHMODE) return c.Latched;
                uint value = Cnt48Value(ch, c), sub = (c.Word >> 4) & 0xF;
                if ((c.Word & 0xF) <= 2 && (sub == 1 || sub == 3)) c.ResetAt = Now;
                return value;
            }
        }

        public static void DapiPWMOutSet(uint handle, uint ch, float duty)
        {
            lock (Sync) if (Check(handle, "pwm", ch)) DeLibNETExtended.Write("PWM ch " + ch + ": duty " + duty + " %\n");
        }

        /// <summary>par1 and par2 are the low and high time in 10 ns units, less one.</summary>
        public static void DapiPulseGenSet(uint handle, uint ch, uint mode, uint pulses, uint low, uint high)
        {
            lock (Sync)
                if (Check(handle, "pulsegen", ch))
                    DeLibNETExtended.Write("PULSEGEN ch " + ch + ": mode " + mode + ", " + pulses + " pulses, low " + ((ulong)low + 1) * 10 + " ns, high " + ((ulong)high + 1) * 10 + " ns\n");
        }
        #endregion

        #region stepper
        /// <summary>
        /// Motor position is computed here from elapsed clock time and the stored speed or go
        /// frequency. The DELIB stepper functions instead command a real motor on the module.
        /// </summary>
        private static Motor Move(uint motor)
        {
            Motor m;
            if (!motors.TryGetValue(motor, out m)) motors[motor] = m = new Motor { Last = Now };
            double dt = Now - m.Last, min = Settings.Number("stepper.end_min", -1E9), max = Settings.Number("stepper.end_max", 1E9);
            m.Last = Now;
            if (m.GoPos || m.GoRef)
            {
                double step = m.GoHz * dt;
                if (Math.Abs(m.Target - m.Pos) <= step) { m.Pos = m.Target; m.GoPos = m.GoRef = false; }
                else m.Pos += Math.Sign(m.Target - m.Pos) * step;
            }
            else m.Pos += m.Speed * dt;
            if (m.Pos <= min || m.Pos >= max) { m.Pos = Math.Max(min, Math.Min(max, m.Pos)); m.Speed = 0; m.GoPos = m.GoRef = false; }
            return m;
        }

        private static bool Moving(Motor m) { return m.GoPos || m.GoRef || m.Speed != 0; }

        public static uint DapiStepperCommand(uint handle, uint motor, uint cmd, uint par1, uint par2, uint par3, uint par4)
        {
            lock (Sync)
            {
                if (!Check(handle, "stepper", motor)) return 0;
                Motor m = Move(motor);
                uint value;
                switch (cmd)
                {
                    case 4: case 32: case 17:
                        m.Target = cmd == 4 ? (int)par1 : cmd == 32 ? Math.Round(m.Pos) + (int)par1 : 0;
                        m.GoHz = cmd == 17 && par3 != 0 ? par3 : Settings.Channel("stepper", motor, "go_hz", 1000);
                        m.GoPos = cmd != 17; m.GoRef = cmd == 17; m.Speed = 0;
                        return 0;
                    case 6: m.Speed = (int)par1; m.GoPos = m.GoRef = false; return 0;
                    case 9: case 16: m.Speed = 0; m.GoPos = m.GoRef = false; return 0;
                    case 0x40000018: return (uint)Settings.Channel("stepper", motor, "temp_c", 0);
                    case 0x80000019: return (uint)Settings.Channel("stepper", motor, "supply_mv", 0);
                    case 0xC0000005: return (uint)(int)Math.Round(m.Pos);
                    case 0xC0000002: return m.Params.TryGetValue(par1, out value) ? value : (uint)Settings.Channel("stepper", motor, "param." + par1, 0);
                    case STEPPER_PAR_SET: m.Params[par1] = par2; return 0;
                }
                Fail(ERROR_COMMAND, "unknown stepper command " + cmd);
                return 0;
            }
        }

        /// <summary>what 2: bits 0/1 end switches, 2/3 reference switches; what 3: bit 1 motor
        /// current, 2 hold current, 3 go position active, 5 go reference active.</summary>
        public static uint DapiStepperGetStatus(uint handle, uint motor, uint what)
        {
            lock (Sync)
            {
                if (!Check(handle, "stepper", motor)) return 0;
                Motor m = Move(motor);
                if (what == 2)
                    return (m.Pos <= Settings.Number("stepper.end_min", -1E9) ? 1u : 0) | (m.Pos >= Settings.Number("stepper.end_max", 1E9) ? 2u : 0)
                         | (m.Pos <= 0 ? 4u : 0) | (m.Pos >= Settings.Number("stepper.ref1_pos", 64000) ? 8u : 0);
                if (what == 3)
                    return (Moving(m) ? 2u : 4u) | (m.GoPos ? 8u : 0) | (m.GoRef ? 32u : 0);
                Fail(ERROR_COMMAND, "unknown stepper status " + what);
                return 0;
            }
        }
        #endregion

        #region watchdog
        public static void DapiWatchdogEnable(uint handle) { WatchdogSet(handle, true, true); }
        public static void DapiWatchdogDisable(uint handle) { WatchdogSet(handle, false, false); }
        public static void DapiWatchdogRetrigger(uint handle) { WatchdogSet(handle, null, true); }

        private static void WatchdogSet(uint handle, bool? enable, bool retrigger)
        {
            lock (Sync)
            {
                if (!modules.Contains(handle)) { Fail(ERROR_HANDLE, "invalid handle " + handle); return; }
                Watchdog(3);
                if (enable.HasValue) wdEnabled = enable.Value;
                if (retrigger) { wdLast = Now; wdTimedOut = false; }
            }
        }
        #endregion
    }

    /// <summary>Stand-in for the driver's debug channel: what the module writes, per open channel.</summary>
    public static class DeLibNETExtended
    {
        private const int MAX_BUFFERED = 65536;
        private static readonly Dictionary<uint, Queue<byte>> channels = new Dictionary<uint, Queue<byte>>();
        private static uint nextHandle = 0x100000;

        internal static bool IsDebugChannel(uint handle) { return channels.ContainsKey(handle); }

        internal static void Write(string text)
        {
            foreach (Queue<byte> queue in channels.Values)
                foreach (byte b in Encoding.ASCII.GetBytes(text))
                {
                    if (queue.Count >= MAX_BUFFERED) queue.Dequeue();
                    queue.Enqueue(b);
                }
        }

        /// <summary>Opens a channel to the module whose id the settings name; 0 for another id.</summary>
        public static uint DapiOpenDebugChannel(uint moduleId, uint nr)
        {
            lock (DeLibNET.Sync)
            {
                DeLibNET.Settings.Refresh();
                if (moduleId != (uint)DeLibNET.Settings.Number("module_id", 0)) return 0;
                channels[nextHandle] = new Queue<byte>();
                return nextHandle++;
            }
        }

        /// <summary>Bytes the module wrote since the last read, at most len.</summary>
        public static uint DapiReadDebugChannel(uint handle, byte[] buffer, uint len)
        {
            uint n = 0;
            lock (DeLibNET.Sync)
            {
                Queue<byte> queue;
                if (channels.TryGetValue(handle, out queue))
                    while (n < len && n < buffer.Length && queue.Count > 0) buffer[n++] = queue.Dequeue();
            }
            if (n == 0) Thread.Sleep(10);
            return n;
        }
    }
}
