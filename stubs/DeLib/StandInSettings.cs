// Stand-in for the I/O module and its driver: reads the plain key=value settings file that says
// how the stand-in module is built and what is connected to its inputs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DeLib
{
    internal class StandInSettings
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private DateTime stamp = DateTime.MinValue;
        private DateTime lastCheck = DateTime.MinValue;
        private string lastPath = "";

        public static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("DELIB_STANDIN_SETTINGS");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandInSettings).Assembly.CodeBase).LocalPath), "DeLib.standin.cfg");
                return path;
            }
        }

        /// <summary>Reads the file again when it changed, at most every 100 ms.</summary>
        public void Refresh()
        {
            if ((DateTime.UtcNow - lastCheck).TotalMilliseconds < 100) return;
            lastCheck = DateTime.UtcNow;
            string path = FilePath;
            DateTime now = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MinValue;
            if (now == stamp && path == lastPath) return;
            stamp = now;
            lastPath = path;
            values.Clear();
            if (now == DateTime.MinValue) return;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public double Number(string key, double fallback)
        {
            string text;
            if (!values.TryGetValue(key, out text)) return fallback;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToUInt32(text.Substring(2), 16);
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>"type.ch.what", else "type.what", else the fallback.</summary>
        public double Channel(string type, uint ch, string what, double fallback)
        {
            return Number(type + "." + ch + "." + what, Number(type + "." + what, fallback));
        }
    }
}
