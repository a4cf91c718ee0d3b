// Stand-in for BepInEx's ConfigFile and ConfigEntry<T>: reads and writes a plain .cfg file of
// [Section] headers, # comments and Key = Value lines, for bool, int, float and string settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        private readonly string path;
        // Raw values read from the file, by section and key. Those that no entry binds are written
        // back as they are, so a save does not drop them.
        private readonly Dictionary<(string Section, string Key), string> read = new Dictionary<(string, string), string>();
        // Each bound entry in bind order, with how it is written.
        private readonly List<(string Section, string Key, Func<string> Text)> entries = new List<(string, string, Func<string>)>();

        /// <summary>
        /// Starts false in this stub, whereas BepInEx starts it true. Saving on Bind and on each
        /// Value set happens only once the caller turns it on.
        /// </summary>
        public bool SaveOnConfigSet { get; set; }

        public ConfigFile(string configPath, bool saveOnInit)
        {
            path = configPath;
            if (File.Exists(path))
            {
                string section = "";
                foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()))
                {
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("[") && line.EndsWith("]"))
                        section = line.Substring(1, line.Length - 2);
                    else if (!line.StartsWith("#") && eq > 0)
                        read[(section, line.Substring(0, eq).Trim())] = line.Substring(eq + 1).Trim();
                }
            }
            if (saveOnInit)
                Save();
        }

        /// <summary>
        /// Only string, bool, int and float values are read in this stub. Any other T silently
        /// keeps its default, whereas BepInEx's Bind throws for a type it cannot convert.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            T value = read.TryGetValue((section, key), out string raw) && TryParse(raw, out T parsed) ? parsed : defaultValue;
            var entry = new ConfigEntry<T>(this, key, defaultValue, description, value);
            entries.Add((section, key, entry.Text));
            if (SaveOnConfigSet)
                Save();
            return entry;
        }

        internal void Save()
        {
            var text = new StringBuilder();
            var unbound = read.Where(r => !entries.Any(e => e.Section == r.Key.Section && e.Key == r.Key.Key)).ToList();
            foreach (string section in entries.Select(e => e.Section).Concat(unbound.Select(r => r.Key.Section)).Distinct())
            {
                text.Append('[').Append(section).Append("]\n\n");
                foreach (var entry in entries.Where(e => e.Section == section))
                    text.Append(entry.Text()).Append('\n');
                foreach (var raw in unbound.Where(r => r.Key.Section == section))
                    text.Append(raw.Key.Key).Append(" = ").Append(raw.Value).Append("\n\n");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        private static bool TryParse<T>(string raw, out T value)
        {
            object parsed = null;
            if (typeof(T) == typeof(string))
                parsed = raw;
            else if (typeof(T) == typeof(bool) && bool.TryParse(raw, out bool b))
                parsed = b;
            else if (typeof(T) == typeof(int) && int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
                parsed = i;
            else if (typeof(T) == typeof(float) && float.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out float f))
                parsed = f;
            value = parsed is T t ? t : default;
            return parsed != null;
        }

        internal static string Format(object value)
        {
            return value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public sealed class ConfigEntry<T>
    {
        private readonly ConfigFile file;
        private readonly string key;
        private readonly T defaultValue;
        private readonly string description;
        private T value;

        internal ConfigEntry(ConfigFile file, string key, T defaultValue, string description, T value)
        {
            this.file = file;
            this.key = key;
            this.defaultValue = defaultValue;
            this.description = description;
            this.value = value;
        }

        public T Value
        {
            get => value;
            // This stub saves on every set, even when the value is unchanged, and raises no
            // SettingChanged event. BepInEx returns early on an equal value and raises the event
            // otherwise.
            set
            {
                this.value = value;
                if (file.SaveOnConfigSet)
                    file.Save();
            }
        }

        internal string Text()
        {
            var text = new StringBuilder();
            foreach (string line in description.Split('\n'))
                text.Append("## ").Append(line).Append('\n');
            return text.Append("# Default value: ").Append(ConfigFile.Format(defaultValue)).Append('\n')
                .Append(key).Append(" = ").Append(ConfigFile.Format(value)).Append('\n').ToString();
        }
    }
}
