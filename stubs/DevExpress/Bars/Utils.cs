// Stand-in for the DevExpress utilities (DevExpress.Utils, DevExpress.Utils.Animation,
// DevExpress.Utils.Svg): appearance, tooltip and image holders built on System.Drawing.
// Looks only hold their value; the image collection finds its images by key, and an SVG image
// is read from its file or stream and kept as bytes (it is not drawn).
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum Trimming
    {
        Default,
        None,
        Character,
        Word
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum ToolTipAnchor
    {
        Default,
        Cursor,
        Object
    }

    public enum SvgImageColorizationMode
    {
        Default,
        None,
        Full
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
    }

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    // The serialized image list of a resource file.
    public class ImageCollectionStreamer
    {
        internal List<Image> Images { get; } = new List<Image>();
    }

    public class ImageCollectionImages
    {
        private readonly List<Image> images = new List<Image>();
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }

        // The image whose key is given, or null when no image holds that key.
        public Image this[string key]
        {
            get
            {
                var index = keys.Where(k => k.Value == key).Select(k => k.Key).DefaultIfEmpty(-1).First();
                return index >= 0 && index < images.Count ? images[index] : null;
            }
        }

        internal void Load(ImageCollectionStreamer streamer)
        {
            images.Clear();
            if (streamer != null)
            {
                images.AddRange(streamer.Images);
            }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer imageStream;

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get => imageStream;
            set
            {
                imageStream = value;
                Images.Load(value);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushTransition
    {
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        // Reads the whole image from a stream (a resource file's entry is made this way).
        public SvgImage(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                Data = ms.ToArray();
            }
        }

        // The bytes of the SVG document.
        internal byte[] Data { get; }

        // Reads an SVG file; a missing file throws.
        public static SvgImage FromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return new SvgImage(fs);
            }
        }
    }
}
