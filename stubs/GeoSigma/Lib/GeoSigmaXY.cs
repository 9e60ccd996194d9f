// Stand-in for the drawing engine's core library (GeoSigmaDrawLib): the document object behind a
// view (GeoSigmaXY), which here holds the drawing as the lines of its file text, the scene settings
// kept with the drawing, and the in-memory images drawn for the 3D view; the enums the program
// passes to the engine; and the machine check (Security), which always refuses.
using System.Runtime.InteropServices;

namespace GeoSigmaDrawLib
{
    /// <summary>
    /// A layer's state in the layer trees.
    /// </summary>
    public enum LayerStatus
    {
        ViewEdit,
        ViewNotEdit,
        DISPLAY_NODE,
    }

    /// <summary>
    /// The view operation (mouse mode) a view is in.
    /// </summary>
    public enum ViewOperationKind
    {
        None,
        ViewOperationNone = None,
        WindowZoom,
        Pan,
    }

    /// <summary>
    /// Kinds of element that the program asks the engine to insert.
    /// </summary>
    public enum DrawElementType
    {
        TYPE_WELLGROUP,
    }

    /// <summary>
    /// The machine and clock check. The stand-in always refuses with 1 (the program shows
    /// E001 and ends); nothing passes it.
    /// </summary>
    public static class Security
    {
        public static int MachineValidate()
        {
            return 1;
        }
    }

    /// <summary>
    /// The engine's document behind one view: the file name, the drawing as the lines of its
    /// text (layers are "Layer M name" lines, every other non-blank line is an element), whether
    /// it changed since it was read or written, and the 3D scene settings kept with it.
    /// </summary>
    public class GeoSigmaXY
    {
        public enum eViewType
        {
            D2,
            wellPole,
        }

        private readonly Dictionary<IntPtr, RectangleF> images = new Dictionary<IntPtr, RectangleF>();
        private long lastImage;
        private KevVtkSceneParameter sceneParameter;
        private bool hasSceneParameter;
        private IntPtr sceneParameterBlock;

        public GeoSigmaXY(eViewType viewType)
        {
            ViewType = viewType;
        }

        ~GeoSigmaXY()
        {
            if (sceneParameterBlock != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(sceneParameterBlock);
            }
        }

        public eViewType ViewType { get; }

        /// <summary>
        /// The document's file, or empty for a new drawing not yet saved.
        /// </summary>
        public string FileName { get; set; } = string.Empty;

        /// <summary>
        /// The drawing's text, one entry per line.
        /// </summary>
        public List<string> Lines { get; } = new List<string>();

        /// <summary>
        /// Set when the text changes; cleared by whoever reads or writes the file.
        /// </summary>
        public bool Modified { get; set; }

        public bool SnapEnabled { get; private set; }

        /// <summary>
        /// Whether a backup of the file, left by an edit that did not end (the file
        /// name with ".bak" added), exists.
        /// </summary>
        public static bool SigmaDocBackupExists(string filePath)
        {
            return File.Exists(filePath + ".bak");
        }

        private static bool IsLayerLine(string line)
        {
            return line.TrimStart().StartsWith("Layer M ", StringComparison.Ordinal);
        }

        /// <summary>
        /// The number of elements: the non-blank lines that are not layer lines.
        /// </summary>
        public int GetElementCount()
        {
            return Lines.Count(l => !string.IsNullOrWhiteSpace(l) && !IsLayerLine(l));
        }

        /// <summary>
        /// Appends another file's text to the drawing. A missing or unreadable file fails.
        /// flag is the engine's merge option; the program always passes false and the text is
        /// appended as it is.
        /// </summary>
        public void FileMerge(string filePath, bool flag)
        {
            var lines = File.ReadAllLines(filePath);
            Lines.AddRange(lines);
            Modified = true;
        }

        public void EnableSnape(bool enable)
        {
            SnapEnabled = enable;
        }

        /// <summary>
        /// The engine draws the map region (left, bottom, top, right) into an image in memory
        /// for the 3D view; the stand-in draws no map and hands back a handle that stands for
        /// that image until DeleteImage.
        /// </summary>
        public IntPtr Draw2ImageMemory(double left, double bottom, double top, double right)
        {
            var image = (IntPtr)System.Threading.Interlocked.Increment(ref lastImage);
            lock (images)
            {
                images[image] = RectangleF.FromLTRB((float)Math.Min(left, right), (float)Math.Min(bottom, top), (float)Math.Max(left, right), (float)Math.Max(bottom, top));
            }
            return image;
        }

        public void DeleteImage(IntPtr image)
        {
            lock (images)
            {
                images.Remove(image);
            }
        }

        /// <summary>
        /// A block holding the scene settings kept with the drawing, or zero when none were kept.
        /// </summary>
        public IntPtr VtkGetSceneParameter()
        {
            if (!hasSceneParameter)
            {
                return IntPtr.Zero;
            }
            if (sceneParameterBlock == IntPtr.Zero)
            {
                sceneParameterBlock = Marshal.AllocHGlobal(Marshal.SizeOf<KevVtkSceneParameter>());
            }
            Marshal.StructureToPtr(sceneParameter, sceneParameterBlock, false);
            return sceneParameterBlock;
        }

        public bool VtkGetSceneParameterDetails(ref KevVtkSceneParameter parameter)
        {
            if (!hasSceneParameter)
            {
                return false;
            }
            parameter = sceneParameter;
            return true;
        }

        /// <summary>
        /// Keeps a copy of the scene settings in the block (a 3D scene's parameters); zero keeps
        /// what was there.
        /// </summary>
        public void VtkSetSceneParameter(IntPtr sceneParameter)
        {
            if (sceneParameter == IntPtr.Zero)
            {
                return;
            }
            this.sceneParameter = Marshal.PtrToStructure<KevVtkSceneParameter>(sceneParameter);
            hasSceneParameter = true;
        }
    }
}

namespace GeoSigma.GeoSigmaDrawLib
{
    /// <summary>
    /// The kind of a drawing element.
    /// </summary>
    public enum DrawElementType
    {
        Point,
        Other,
    }
}

namespace GeoSigma.LogInfo
{
    /// <summary>
    /// The engine's logging library is only imported by the program; this type lets the import
    /// resolve.
    /// </summary>
    public static class LogInfoLibrary
    {
    }
}
