// Stand-in for BepInEx, the mod loader that creates the plugin in the game. The real BepInEx
// replaces it there. Here it gives a plugin its Info, its Logger and its Config file as the
// loader does, and nothing more.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Version is dropped here, while BepInEx keeps it as the plugin's Version property.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
        }

        public string GUID { get; }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        /// <summary>
        /// Both arguments are ignored and no dependency is checked, whereas BepInEx skips loading a
        /// plugin whose hard dependency is missing.
        /// </summary>
        public BepInDependency(string DependencyGUID, DependencyFlags Flags)
        {
        }
    }

    public class PluginInfo
    {
        public string Location { get; internal set; }
    }

    public static class Paths
    {
        /// <summary>
        /// The folder of the plugins' cfg files. The host sets it before it creates a plugin.
        /// </summary>
        public static string ConfigPath = Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
    }

    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName)
        {
            this.sourceName = sourceName;
        }

        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{sourceName}] {data}");
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            // A plugin class without a BepInPlugin attribute fails here with a
            // NullReferenceException on metadata, where BepInEx refuses it with an
            // InvalidOperationException of its own.
            BepInPlugin metadata = GetType().GetCustomAttribute<BepInPlugin>();
            Info = new PluginInfo { Location = GetType().Assembly.Location };
            Logger = new ManualLogSource(metadata.Name);
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, metadata.GUID + ".cfg"));
        }

        public PluginInfo Info { get; }

        protected ManualLogSource Logger { get; }

        public ConfigFile Config { get; }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDescription
    {
        public ConfigDescription(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// A cfg file of "[Section]" headers, "Key = value" lines and "#" comments. A key that is bound
    /// and missing from the file is written into it with its default value.
    /// </summary>
    public class ConfigFile
    {
        private readonly string path;
        private readonly Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<(string, string), string> descriptions = new Dictionary<(string, string), string>();
        private readonly Dictionary<(string, string), object> entries = new Dictionary<(string, string), object>();

        public ConfigFile(string path)
        {
            this.path = path;
            if (!File.Exists(path))
            {
                return;
            }
            string section = "";
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                }
                else if (!line.StartsWith("#") && equals > 0)
                {
                    Section(section)[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description)
        {
            if (entries.TryGetValue((section, key), out object bound))
            {
                return (ConfigEntry<T>)bound;
            }
            ConfigEntry<T> entry = new ConfigEntry<T> { Value = defaultValue };
            entries[(section, key)] = entry;
            descriptions[(section, key)] = description.Description;
            if (Section(section).TryGetValue(key, out string text))
            {
                entry.Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
            else
            {
                string value = Convert.ToString(defaultValue, CultureInfo.InvariantCulture);
                Section(section)[key] = defaultValue is bool ? value.ToLowerInvariant() : value;
                Save();
            }
            return entry;
        }

        private Dictionary<string, string> Section(string name)
        {
            if (!sections.TryGetValue(name, out Dictionary<string, string> keys))
            {
                keys = new Dictionary<string, string>();
                sections[name] = keys;
            }
            return keys;
        }

        /// <summary>
        /// The file is rebuilt from the parsed keys and bound descriptions alone, so comment lines
        /// and spacing written by hand are lost. BepInEx also writes each setting's type and
        /// default value as comment lines, which this leaves out.
        /// </summary>
        private void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> section in sections)
            {
                text.AppendLine($"[{section.Key}]").AppendLine();
                foreach (KeyValuePair<string, string> pair in section.Value)
                {
                    if (descriptions.TryGetValue((section.Key, pair.Key), out string description))
                    {
                        text.AppendLine("# " + description);
                    }
                    text.AppendLine($"{pair.Key} = {pair.Value}").AppendLine();
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text.ToString());
        }
    }
}
