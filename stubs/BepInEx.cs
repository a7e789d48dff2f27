// Stand-in for BepInEx, the mod loader: its plugin attribute, plugin base class, log and settings file.
// BepInEx is not served here, so this small replacement does that work for real.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public readonly string GUID;

        public BepInPlugin(string guid, string name, string version)
        {
            GUID = guid;
        }
    }

    /// <summary>
    /// Base of a plugin: its console log, and its settings file BepInEx/config/GUID.cfg in the game's folder.
    /// </summary>
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected readonly LogSource Logger = new LogSource();
        protected readonly ConfigFile Config;

        protected BaseUnityPlugin()
        {
            var guid = GetType().GetCustomAttribute<BepInPlugin>().GUID;
            Config = new ConfigFile($"{AppContext.BaseDirectory}BepInEx/config/{guid}.cfg");
        }
    }

    public class LogSource
    {
        public void LogInfo(object data)
        {
            Console.WriteLine(data);
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>
    /// A settings file of [Section] and Key = Value lines; every change is written at once.
    /// </summary>
    public class ConfigFile
    {
        private readonly string path;
        private readonly Dictionary<(string Section, string Key), string> values = new();

        public ConfigFile(string path)
        {
            this.path = path;
            var section = "";
            foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                var parts = line.Split('=', 2);
                if (line.StartsWith('['))
                {
                    section = line.Trim('[', ']', ' ');
                }
                else if (parts.Length == 2)
                {
                    values[(section, parts[0].Trim())] = parts[1].Trim();
                }
            }
        }

        /// <summary>
        /// The file's value under section and key, or the default where it has none that parses.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var converter = TypeDescriptor.GetConverter(typeof(T));
            var value = values.TryGetValue((section, key), out var text) && converter.IsValid(text)
                ? (T)converter.ConvertFromInvariantString(text) : defaultValue;
            return new ConfigEntry<T>(v => Save(section, key, converter.ConvertToInvariantString(v))) { Value = value };
        }

        private void Save(string section, string key, string text)
        {
            values[(section, key)] = text;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, values.GroupBy(v => v.Key.Section)
                .SelectMany(g => g.Select(v => $"{v.Key.Key} = {v.Value}").Prepend($"[{g.Key}]")));
        }
    }

    /// <summary>
    /// Setting Value writes the file.
    /// </summary>
    public class ConfigEntry<T>
    {
        private readonly Action<T> save;
        private T value;

        internal ConfigEntry(Action<T> save)
        {
            this.save = save;
        }

        public T Value
        {
            get => value;
            set => save(this.value = value);
        }
    }
}
