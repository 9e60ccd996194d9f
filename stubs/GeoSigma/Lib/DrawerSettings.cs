// Stand-in for the drawing engine's utility library (GeoSigma.SigmaDrawerUtil and SigmaDrawerUtil):
// the program's settings, each kept in a JSON file beside the program (DrawerGlobalConfig.json,
// DrawerConfig.json, RecentFiles.json in Application.StartupPath), and PropertyHelp, which makes a
// property of an object read-only or writable for property grids.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace GeoSigma.SigmaDrawerUtil
{
    internal static class SettingsFile
    {
        private static readonly object writing = new object();

        public static string PathOf(string fileName) => Path.Combine(Application.StartupPath, fileName);

        /// <summary>
        /// The settings stored in the file, or null when there is no file or it holds no valid
        /// settings.
        /// </summary>
        public static T Read<T>(string fileName) where T : class
        {
            var path = PathOf(fileName);
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                return JsonSerializer.Deserialize<T>(File.ReadAllText(path));
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public static void Write<T>(string fileName, T settings)
        {
            lock (writing)
            {
                File.WriteAllText(PathOf(fileName), JsonSerializer.Serialize(settings, new JsonSerializerOptions { WriteIndented = true }));
            }
        }
    }

    /// <summary>
    /// The program's global settings (shown by the options window), stored in
    /// DrawerGlobalConfig.json.
    /// </summary>
    public class DrawerGlobalConfig
    {
        private const string FileName = "DrawerGlobalConfig.json";

        public static DrawerGlobalConfig Instance { get; } = SettingsFile.Read<DrawerGlobalConfig>(FileName) ?? new DrawerGlobalConfig();

        [Category("网格"), DisplayName("网格节点"), TypeConverter(typeof(ExpandableObjectConverter))]
        public MeshNodeConfig MeshNode { get; set; } = new MeshNodeConfig();

        public void Save()
        {
            SettingsFile.Write(FileName, this);
        }
    }

    public class MeshNodeConfig
    {
        [DisplayName("网格抗锯齿")]
        public bool AntiAliasingEnable { get; set; }

        public override string ToString() => string.Empty;
    }

    /// <summary>
    /// Named values by section (for example MultiView / OnSynchronize), stored in
    /// DrawerConfig.json.
    /// </summary>
    public class DrawerConfig
    {
        private const string FileName = "DrawerConfig.json";

        private readonly Dictionary<string, Dictionary<string, JsonElement>> sections;

        private DrawerConfig(Dictionary<string, Dictionary<string, JsonElement>> sections)
        {
            this.sections = sections;
        }

        public static DrawerConfig Instance { get; } = new DrawerConfig(
            SettingsFile.Read<Dictionary<string, Dictionary<string, JsonElement>>>(FileName) ?? new Dictionary<string, Dictionary<string, JsonElement>>());

        public T FindConfigValue<T>(string section, string key, T defaultValue)
        {
            lock (sections)
            {
                if (sections.TryGetValue(section, out var values) && values.TryGetValue(key, out var value))
                {
                    return JsonSerializer.Deserialize<T>(value.GetRawText());
                }
                return defaultValue;
            }
        }

        public void SetConfigValue<T>(string section, string key, T value)
        {
            lock (sections)
            {
                if (!sections.TryGetValue(section, out var values))
                {
                    values = new Dictionary<string, JsonElement>();
                    sections[section] = values;
                }
                values[key] = JsonSerializer.SerializeToElement(value);
            }
        }

        public void Save()
        {
            lock (sections)
            {
                SettingsFile.Write(FileName, sections);
            }
        }
    }

    /// <summary>
    /// The recently opened files, newest first (at most MaxCount), stored in RecentFiles.json.
    /// </summary>
    public class RecentFileConfig
    {
        private const string FileName = "RecentFiles.json";
        private const int MaxCount = 10;

        public RecentFileConfig()
        {
            Files = SettingsFile.Read<List<string>>(FileName) ?? new List<string>();
        }

        public List<string> Files { get; }

        /// <summary>
        /// Puts the file at the top of the list; false when it already was there.
        /// </summary>
        public bool AddTop(string file)
        {
            if (Files.Count > 0 && string.Equals(Files[0], file, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            Files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            Files.Insert(0, file);
            if (Files.Count > MaxCount)
            {
                Files.RemoveRange(MaxCount, Files.Count - MaxCount);
            }
            return true;
        }

        public void Save()
        {
            SettingsFile.Write(FileName, Files);
        }
    }

    /// <summary>
    /// Makes a property of one object read-only or writable for whatever reads the object's
    /// properties through TypeDescriptor (property grids).
    /// </summary>
    public static class PropertyHelp
    {
        private static readonly ConditionalWeakTable<object, ReadOnlyProvider> providers = new ConditionalWeakTable<object, ReadOnlyProvider>();

        public static void SetPropertyReadOnly(object obj, string propertyName, bool readOnly)
        {
            var provider = providers.GetValue(obj, o =>
            {
                var added = new ReadOnlyProvider(TypeDescriptor.GetProvider(o));
                TypeDescriptor.AddProvider(added, o);
                return added;
            });
            lock (provider.ReadOnly)
            {
                provider.ReadOnly[propertyName] = readOnly;
            }
            TypeDescriptor.Refresh(obj);
        }

        private sealed class ReadOnlyProvider : TypeDescriptionProvider
        {
            public readonly Dictionary<string, bool> ReadOnly = new Dictionary<string, bool>();

            public ReadOnlyProvider(TypeDescriptionProvider parent)
                : base(parent)
            {
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return new ReadOnlyDescriptor(base.GetTypeDescriptor(objectType, instance), this);
            }
        }

        private sealed class ReadOnlyDescriptor : CustomTypeDescriptor
        {
            private readonly ReadOnlyProvider provider;

            public ReadOnlyDescriptor(ICustomTypeDescriptor parent, ReadOnlyProvider provider)
                : base(parent)
            {
                this.provider = provider;
            }

            public override PropertyDescriptorCollection GetProperties() => Mark(base.GetProperties());

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) => Mark(base.GetProperties(attributes));

            private PropertyDescriptorCollection Mark(PropertyDescriptorCollection properties)
            {
                lock (provider.ReadOnly)
                {
                    var marked = properties.Cast<PropertyDescriptor>()
                        .Select(p => provider.ReadOnly.TryGetValue(p.Name, out bool readOnly)
                            ? TypeDescriptor.CreateProperty(p.ComponentType, p, new ReadOnlyAttribute(readOnly))
                            : p)
                        .ToArray();
                    return new PropertyDescriptorCollection(marked);
                }
            }
        }
    }
}

namespace SigmaDrawerUtil
{
    /// <summary>
    /// The same global settings as GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig, reached under the
    /// library's other name; it reads the one stored instance.
    /// </summary>
    public class DrawerGlobalConfig
    {
        public static DrawerGlobalConfig Instance { get; } = new DrawerGlobalConfig();

        public MeshNodeConfig MeshNode { get; } = new MeshNodeConfig();
    }

    public class MeshNodeConfig
    {
        public bool AntiAliasingEnable => GeoSigma.SigmaDrawerUtil.DrawerGlobalConfig.Instance.MeshNode.AntiAliasingEnable;
    }
}
