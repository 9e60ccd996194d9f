// Stand-in for the drawing engine's native 3D scene library (GeoSigmaDrawLib.GeoSigmaLib, the
// KVMS_*/KVDLN_* entry points). It is a renderer that draws nothing: each scene is kept by its int
// handle with the settings it was given (the scene parameter block, KevVtkSceneParameter, holds the
// ones that the program reads back), the files a call names are read (x y z lines), the main mesh,
// its extent and the scene parameters are handed back, and KVDLN_SaveImageFile writes an image of
// the scene's window. Calls that name no live scene (handle 0, a destroyed one) do nothing; reads
// give zero.
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;

namespace GeoSigmaDrawLib
{
    /// <summary>
    /// The scene settings that the engine stores with a drawing and hands to a 3D scene. Colours
    /// are 0..1 per channel, factors are 0..1, flags are 0 or 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct KevVtkSceneParameter
    {
        public int m_showMeshLinearExtrusion;
        public int m_showAxies;
        public int m_showScalarBar;
        public int m_ShowCoordinateGridLine;
        public int m_ShowMeshEdgeColorGradient;
        public double m_zScale;
        public int m_mesh_edge_mode;
        public int m_thickness;
        public double m_background_color_r;
        public double m_background_color_g;
        public double m_background_color_b;
        public double m_camera_azimuth;
        public double m_camera_elevation;
        public double m_actor_ambientColor_r;
        public double m_actor_ambientColor_g;
        public double m_actor_ambientColor_b;
        public double m_actor_diffuseColor_r;
        public double m_actor_diffuseColor_g;
        public double m_actor_diffuseColor_b;
        public double m_actor_specularColor_r;
        public double m_actor_specularColor_g;
        public double m_actor_specularColor_b;
        public double m_actor_ambient;
        public double m_actor_diffuse;
        public double m_actor_specular;
        public int m_light_mode;
        public double m_light_intensity;
        public double m_light_color_r;
        public double m_light_color_g;
        public double m_light_color_b;
        public double m_light_ambientColor_r;
        public double m_light_ambientColor_g;
        public double m_light_ambientColor_b;
        public double m_light_diffuseColor_r;
        public double m_light_diffuseColor_g;
        public double m_light_diffuseColor_b;
        public double m_light_specularColor_r;
        public double m_light_specularColor_g;
        public double m_light_specularColor_b;
        public double m_mesh_edge_color_r;
        public double m_mesh_edge_color_g;
        public double m_mesh_edge_color_b;
        public double m_light_elevation;
        public double m_light_azimuth;
        public int m_singularValueFilterFlag;
        public double m_singularThreshold;
    }

    public static class GeoSigmaLib
    {
        /// <summary>
        /// One scene: its parameter block, the other settings by name, the points read from its
        /// file, its window and its main mesh.
        /// </summary>
        private sealed class Scene
        {
            public KevVtkSceneParameter Parameter = DefaultParameter();
            public readonly Dictionary<string, object> Settings = new Dictionary<string, object>();
            public readonly List<double[]> Points = new List<double[]>();
            public readonly Dictionary<IntPtr, object[][]> ColorTables = new Dictionary<IntPtr, object[][]>();
            public IntPtr Window;
            public Size WindowSize;
            public IntPtr MainMesh;
            public IntPtr ParameterBlock;
        }

        private static readonly Dictionary<int, Scene> scenes = new Dictionary<int, Scene>();
        private static int lastHandle;
        private static long lastTable;
        private static string dllDirectory;

        private static KevVtkSceneParameter DefaultParameter()
        {
            return new KevVtkSceneParameter
            {
                m_showAxies = 1,
                m_showScalarBar = 1,
                m_zScale = 1,
                m_thickness = 1,
                m_background_color_r = 1, m_background_color_g = 1, m_background_color_b = 1,
                m_actor_ambientColor_r = 1, m_actor_ambientColor_g = 1, m_actor_ambientColor_b = 1,
                m_actor_diffuseColor_r = 1, m_actor_diffuseColor_g = 1, m_actor_diffuseColor_b = 1,
                m_actor_specularColor_r = 1, m_actor_specularColor_g = 1, m_actor_specularColor_b = 1,
                m_actor_ambient = 0.3,
                m_actor_diffuse = 0.7,
                m_actor_specular = 0.2,
                m_light_intensity = 1,
                m_light_color_r = 1, m_light_color_g = 1, m_light_color_b = 1,
                m_light_ambientColor_r = 1, m_light_ambientColor_g = 1, m_light_ambientColor_b = 1,
                m_light_diffuseColor_r = 1, m_light_diffuseColor_g = 1, m_light_diffuseColor_b = 1,
                m_light_specularColor_r = 1, m_light_specularColor_g = 1, m_light_specularColor_b = 1,
                m_light_elevation = 45,
                m_light_azimuth = 45,
            };
        }

        private static int NewScene()
        {
            lock (scenes)
            {
                scenes[++lastHandle] = new Scene();
                return lastHandle;
            }
        }

        private static Scene Find(int handle)
        {
            lock (scenes)
            {
                return scenes.TryGetValue(handle, out var scene) ? scene : null;
            }
        }

        private static void Destroy(int handle)
        {
            Scene scene;
            lock (scenes)
            {
                if (!scenes.TryGetValue(handle, out scene))
                {
                    return;
                }
                scenes.Remove(handle);
            }
            if (scene.ParameterBlock != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(scene.ParameterBlock);
            }
        }

        private static void Apply(int handle, Action<Scene> change)
        {
            var scene = Find(handle);
            if (scene != null)
            {
                lock (scene)
                {
                    change(scene);
                }
            }
        }

        private static void Set(int handle, string name, object value)
        {
            Apply(handle, s => s.Settings[name] = value);
        }

        /// <summary>
        /// Records a command given to the scene (render, interactor, view operations).
        /// </summary>
        private static void Command(int handle, string name)
        {
            Set(handle, "Command", name);
        }

        private static void ReadPoints(Scene scene, string filePath)
        {
            // The engine's parse throws nothing: a missing or unreadable file gives no points.
            scene.Points.Clear();
            string[] lines;
            try
            {
                lines = File.ReadAllLines(filePath);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return;
            }
            foreach (var line in lines)
            {
                var parts = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                var values = new double[3];
                if (parts.Length >= 3
                    && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out values[0])
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out values[1])
                    && double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out values[2]))
                {
                    scene.Points.Add(values);
                }
            }
        }

        /// <summary>
        /// A copy of what a scene holds: its settings by name (the last command under "Command"),
        /// "Points" (the number of x y z points read), "Window" and "WindowSize". Empty for a
        /// handle that names no live scene.
        /// </summary>
        public static Dictionary<string, object> GetSceneRecord(int handle)
        {
            var record = new Dictionary<string, object>();
            Apply(handle, s =>
            {
                foreach (var pair in s.Settings)
                {
                    record[pair.Key] = pair.Value;
                }
                record["Points"] = s.Points.Count;
                record["Window"] = s.Window;
                record["WindowSize"] = s.WindowSize;
            });
            return record;
        }

        #region library setup
        /// <summary>
        /// The engine loads its native parts here; the stand-in has none to load, so it succeeds.
        /// </summary>
        public static void GeoSigmaLibInit()
        {
        }

        /// <summary>
        /// Records the folder from which the engine's own libraries would be loaded.
        /// </summary>
        public static void SetDllDirectory(string path)
        {
            dllDirectory = path;
        }
        #endregion

        #region KVMS: the view of an x y z file
        public static int KVMS_Init() => NewScene();

        public static void KVMS_Destory(int handle) => Destroy(handle);

        public static void KVMS_ParseXyzFile(int handle, string filePath)
        {
            var scene = Find(handle);
            if (scene != null)
            {
                lock (scene)
                {
                    ReadPoints(scene, filePath);
                    scene.Settings["File"] = filePath;
                }
            }
        }

        public static void KVMS_CreateVtkImageData(int handle, int nx, int ny) => Set(handle, "ImageData", new Size(nx, ny));

        public static void KVMS_CreateVtkLookupTable(int handle) => Command(handle, "CreateVtkLookupTable");

        public static void KVMS_MarchingSquares(int handle) => Command(handle, "MarchingSquares");

        public static void KVMS_RenderVtkIamgeData(int handle) => Command(handle, "RenderVtkImageData");

        public static void KVMS_RenderRegionalBoundaryLine(int handle) => Command(handle, "RenderRegionalBoundaryLine");

        public static void KVMS_StartInteractor(int handle) => Command(handle, "StartInteractor");

        public static void KVMS_SetParentWndId(int handle, IntPtr hwnd) => Apply(handle, s => s.Window = hwnd);

        public static void KVMS_SetWndSize(int handle, int width, int height) => Apply(handle, s => s.WindowSize = new Size(width, height));
        #endregion

        #region KVDLN: the mesh scene
        public static int KVDLN_Init() => NewScene();

        public static void KVDLN_Destory(int handle) => Destroy(handle);

        public static void KVDLN_InitScence(int handle, IntPtr hwnd, int width, int height)
        {
            Apply(handle, s =>
            {
                s.Window = hwnd;
                s.WindowSize = new Size(width, height);
            });
        }

        public static void KVDLN_SetParentWndId(int handle, IntPtr hwnd) => Apply(handle, s => s.Window = hwnd);

        public static void KVDLN_SetWndSize(int handle, int width, int height) => Apply(handle, s => s.WindowSize = new Size(width, height));

        /// <summary>
        /// Reads the mesh file's x y z points; meshInfo is the caller's mesh description.
        /// </summary>
        public static void KVDLN_ParseMesh(int handle, string filePath, IntPtr meshInfo)
        {
            var scene = Find(handle);
            if (scene != null)
            {
                lock (scene)
                {
                    ReadPoints(scene, filePath);
                    scene.Settings["File"] = filePath;
                    scene.Settings["MeshInfo"] = meshInfo;
                }
            }
        }

        public static void KVDLN_SimpleTriangles(int handle, string filePath, IntPtr meshInfo) => KVDLN_ParseMesh(handle, filePath, meshInfo);

        public static void KVDLN_Delaunay2D(int handle) => Command(handle, "Delaunay2D");

        public static void KVDLN_Render(int handle) => Command(handle, "Render");

        public static void KVDLN_SimpleTrianglesRender(int handle) => Command(handle, "SimpleTrianglesRender");

        public static void KVDLN_StartInteractor(int handle) => Command(handle, "StartInteractor");

        public static void KVDLN_ViewPan(int handle) => Command(handle, "ViewPan");

        public static void KVDLN_ViewReal(int handle) => Command(handle, "ViewReal");

        public static void KVDLN_ViewReset(int handle) => Command(handle, "ViewReset");

        public static void KVDLN_ViewZoomin(int handle) => Command(handle, "ViewZoomin");

        public static void KVDLN_ViewZoomout(int handle) => Command(handle, "ViewZoomout");

        public static void KVDLN_SetMainMesh(int handle, IntPtr mesh) => Apply(handle, s => s.MainMesh = mesh);

        public static IntPtr KVDLN_GetMainMesh(int handle) => Find(handle)?.MainMesh ?? IntPtr.Zero;

        /// <summary>
        /// The extent of the scene's points: mask 0 left, 1 top, 2 right, 3 bottom. Zero when the
        /// scene has read no points.
        /// </summary>
        public static double KVDLN_GetMainMeshInfo(int handle, IntPtr mesh, int mask)
        {
            var scene = Find(handle);
            if (scene == null || scene.Points.Count == 0)
            {
                return 0;
            }
            lock (scene)
            {
                switch (mask)
                {
                    case 0: return scene.Points.Min(p => p[0]);
                    case 1: return scene.Points.Max(p => p[1]);
                    case 2: return scene.Points.Max(p => p[0]);
                    case 3: return scene.Points.Min(p => p[1]);
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// A block holding the scene's current parameters; it stays valid until the scene is
        /// destroyed or asked again. Zero for a handle that names no live scene.
        /// </summary>
        public static IntPtr KVDLN_GetSceneParameter(int handle)
        {
            var scene = Find(handle);
            if (scene == null)
            {
                return IntPtr.Zero;
            }
            lock (scene)
            {
                if (scene.ParameterBlock == IntPtr.Zero)
                {
                    scene.ParameterBlock = Marshal.AllocHGlobal(Marshal.SizeOf<KevVtkSceneParameter>());
                }
                Marshal.StructureToPtr(scene.Parameter, scene.ParameterBlock, false);
                return scene.ParameterBlock;
            }
        }

        public static void KVDLN_SetSceneParameter(int handle, IntPtr sceneParameter)
        {
            if (sceneParameter != IntPtr.Zero)
            {
                var parameter = Marshal.PtrToStructure<KevVtkSceneParameter>(sceneParameter);
                Apply(handle, s => s.Parameter = parameter);
            }
        }

        public static void KVDLN_ShowData(int handle, IntPtr data) => Set(handle, "Data", data);

        public static void KVDLN_ShowDataNode(int handle, IntPtr data) => Set(handle, "DataNode", data);

        public static void KVDLN_ShowMesh(int handle, bool show) => Set(handle, "ShowMesh", show);

        public static void KVDLN_ShowContour(int handle, bool show) => Set(handle, "ShowContour", show);

        public static void KVDLN_SetMainIamge(int handle, string filePath, double x0, double y0, double w, double h)
        {
            Set(handle, "MainImage", filePath);
            Set(handle, "MainImageRect", new RectangleF((float)x0, (float)y0, (float)w, (float)h));
        }

        public static void KVDLN_UpdateMeshBitmap(int handle, IntPtr hBitmap, double x0, double y0, double w, double h)
        {
            Set(handle, "MeshBitmap", hBitmap);
            Set(handle, "MeshBitmapRect", new RectangleF((float)x0, (float)y0, (float)w, (float)h));
        }

        /// <summary>
        /// Writes an image of the scene's window, scale times its size: the window's control
        /// drawn into a bitmap, or a blank one in the background colour when the window is no
        /// control of this program. Format 0 is PNG, 1 JPEG.
        /// </summary>
        public static void KVDLN_SaveImageFile(int handle, string filePath, int scale, int format)
        {
            var scene = Find(handle) ?? throw new InvalidOperationException("No 3D scene for handle " + handle + ".");
            var control = scene.Window == IntPtr.Zero ? null : Control.FromHandle(scene.Window);
            var size = control?.ClientSize ?? scene.WindowSize;
            using (var shot = new Bitmap(size.Width, size.Height))
            using (var image = new Bitmap(size.Width * scale, size.Height * scale))
            {
                if (control != null)
                {
                    control.DrawToBitmap(shot, new Rectangle(Point.Empty, size));
                }
                else
                {
                    var p = scene.Parameter;
                    using (var g = Graphics.FromImage(shot))
                    {
                        g.Clear(Color.FromArgb((int)(p.m_background_color_r * 255), (int)(p.m_background_color_g * 255), (int)(p.m_background_color_b * 255)));
                    }
                }
                using (var g = Graphics.FromImage(image))
                {
                    g.DrawImage(shot, 0, 0, image.Width, image.Height);
                }
                image.Save(filePath, format == 1 ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }
        #endregion

        #region KVDLN: scene settings kept in the parameter block
        private static double Unit(int channel) => channel / 255.0;

        public static void KVDLN_SetBackgroundColor(int handle, int r, int g, int b, int a)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_background_color_r = Unit(r);
                s.Parameter.m_background_color_g = Unit(g);
                s.Parameter.m_background_color_b = Unit(b);
            });
        }

        public static void KVDLN_SetMeshEdgeColor(int handle, int r, int g, int b, int a)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_mesh_edge_color_r = Unit(r);
                s.Parameter.m_mesh_edge_color_g = Unit(g);
                s.Parameter.m_mesh_edge_color_b = Unit(b);
            });
        }

        public static void KVDLN_SetMeshEdgeMode(int handle, int mode) => Apply(handle, s => s.Parameter.m_mesh_edge_mode = mode);

        public static void KVDLN_SetCAzimuth(int handle, double value) => Apply(handle, s => s.Parameter.m_camera_azimuth = value);

        public static void KVDLN_SetCElevation(int handle, double value) => Apply(handle, s => s.Parameter.m_camera_elevation = value);

        public static void KVDLN_SetLAzimuth(int handle, double value) => Apply(handle, s => s.Parameter.m_light_azimuth = value);

        public static void KVDLN_SetLElevation(int handle, double value) => Apply(handle, s => s.Parameter.m_light_elevation = value);

        public static void KVDLN_SetLightMode(int handle, int mode) => Apply(handle, s => s.Parameter.m_light_mode = mode);

        public static void KVDLN_SetLightIntensity(int handle, double value) => Apply(handle, s => s.Parameter.m_light_intensity = value);

        public static void KVDLN_SetLightColor(int handle, int r, int g, int b)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_light_color_r = Unit(r);
                s.Parameter.m_light_color_g = Unit(g);
                s.Parameter.m_light_color_b = Unit(b);
            });
        }

        public static void KVDLN_SetLightAmbientColor(int handle, int r, int g, int b)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_light_ambientColor_r = Unit(r);
                s.Parameter.m_light_ambientColor_g = Unit(g);
                s.Parameter.m_light_ambientColor_b = Unit(b);
            });
        }

        public static void KVDLN_SetLightDiffusedCorlor(int handle, int r, int g, int b)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_light_diffuseColor_r = Unit(r);
                s.Parameter.m_light_diffuseColor_g = Unit(g);
                s.Parameter.m_light_diffuseColor_b = Unit(b);
            });
        }

        public static void KVDLN_SetLightSpecularColor(int handle, int r, int g, int b)
        {
            Apply(handle, s =>
            {
                s.Parameter.m_light_specularColor_r = Unit(r);
                s.Parameter.m_light_specularColor_g = Unit(g);
                s.Parameter.m_light_specularColor_b = Unit(b);
            });
        }

        /// <summary>
        /// property is a VtkScene.VtkActorProperties value: 0..2 set a colour (ambient, diffused,
        /// specular), 3..5 the matching factor from value.
        /// </summary>
        public static void KVDLN_SetActorProperty(int handle, int property, int r, int g, int b, double value)
        {
            Apply(handle, s =>
            {
                switch (property)
                {
                    case 0:
                        s.Parameter.m_actor_ambientColor_r = Unit(r);
                        s.Parameter.m_actor_ambientColor_g = Unit(g);
                        s.Parameter.m_actor_ambientColor_b = Unit(b);
                        break;
                    case 1:
                        s.Parameter.m_actor_diffuseColor_r = Unit(r);
                        s.Parameter.m_actor_diffuseColor_g = Unit(g);
                        s.Parameter.m_actor_diffuseColor_b = Unit(b);
                        break;
                    case 2:
                        s.Parameter.m_actor_specularColor_r = Unit(r);
                        s.Parameter.m_actor_specularColor_g = Unit(g);
                        s.Parameter.m_actor_specularColor_b = Unit(b);
                        break;
                    case 3:
                        s.Parameter.m_actor_ambient = value;
                        break;
                    case 4:
                        s.Parameter.m_actor_diffuse = value;
                        break;
                    case 5:
                        s.Parameter.m_actor_specular = value;
                        break;
                }
            });
        }

        public static void KVDLN_SetZScale(int handle, double value) => Apply(handle, s => s.Parameter.m_zScale = value);

        public static void KVDLN_SetLinearExtrusionValue(int handle, double value) => Apply(handle, s => s.Parameter.m_thickness = (int)Math.Round(value));

        public static void KVDLN_SetSingularThreshold(int handle, double threshold) => Apply(handle, s => s.Parameter.m_singularThreshold = threshold);

        public static void KVDLN_SetSingularValueFilterFlag(int handle, bool flag) => Apply(handle, s => s.Parameter.m_singularValueFilterFlag = flag ? 1 : 0);

        public static void KVDLN_ShowAxes(int handle, bool show) => Apply(handle, s => s.Parameter.m_showAxies = show ? 1 : 0);

        public static void KVDLN_ShowCoordinateGridLine(int handle, bool show) => Apply(handle, s => s.Parameter.m_ShowCoordinateGridLine = show ? 1 : 0);

        public static void KVDLN_ShowLinearExtrusion(int handle, bool show) => Apply(handle, s => s.Parameter.m_showMeshLinearExtrusion = show ? 1 : 0);

        public static void KVDLN_ShowMeshEdgeColorGradient(int handle, bool show) => Apply(handle, s => s.Parameter.m_ShowMeshEdgeColorGradient = show ? 1 : 0);

        public static void KVDLN_ShowScalarBar(int handle, bool show) => Apply(handle, s => s.Parameter.m_showScalarBar = show ? 1 : 0);
        #endregion

        #region KVDLN: other scene settings, kept by name
        public static void KVDLN_SetZMaxScale(int handle, double value) => Set(handle, "ZMaxScale", value);

        public static void KVDLN_SetLineColor(int handle, int r, int g, int b, int a) => Set(handle, "LineColor", Color.FromArgb(a, r, g, b));

        public static void KVDLN_SetLineWidth(int handle, int width) => Set(handle, "LineWidth", width);

        public static void KVDLN_SetFaultMode(int handle, int mode) => Set(handle, "FaultMode", mode);

        public static void KVDLN_SetWellMode(int handle, int mode) => Set(handle, "WellMode", mode);

        public static void KVDLN_SetWellRadius(int handle, double radius) => Set(handle, "WellRadius", radius);

        public static void KVDLN_SetWellColumnRadius(int handle, double value) => Set(handle, "WellColumnRadius", value);

        public static void KVDLN_SetWellSymbolRadius(int handle, double value) => Set(handle, "WellSymbolRadius", value);

        public static void KVDLN_SetWellColumnNameSize(int handle, double value) => Set(handle, "WellColumnNameSize", value);

        public static void KVDLN_SetWellColumnNameGap(int handle, double value) => Set(handle, "WellColumnNameGap", value);

        public static void KVDLN_SetWellColumnHeight(int handle, double value) => Set(handle, "WellColumnHeight", value);

        public static void KVDLN_SetWellColumnThrough(int handle, bool value) => Set(handle, "WellColumnThrough", value);

        public static void KVDLN_SetWellColumnNameColor(int handle, int r, int g, int b, int a) => Set(handle, "WellColumnNameColor", Color.FromArgb(a, r, g, b));

        public static void KVDLN_SetWellTypeColor(int handle, string wellType, int r, int g, int b) => Set(handle, "WellTypeColor." + wellType, Color.FromArgb(r, g, b));

        public static void KVDLN_UpdateWellTypeColor(int handle) => Command(handle, "UpdateWellTypeColor");

        /// <summary>
        /// A colour table of count items, filled by KVDLN_SetMeshColorItem and applied by
        /// KVDLN_SetMeshColor.
        /// </summary>
        public static IntPtr KVDLN_CreatMeshColorArray(int handle, int count)
        {
            var table = (IntPtr)System.Threading.Interlocked.Increment(ref lastTable);
            Apply(handle, s => s.ColorTables[table] = new object[count][]);
            return table;
        }

        public static void KVDLN_SetMeshColorItem(int handle, IntPtr lookupTable, int index, bool linear, double z, int r, int g, int b, int t)
        {
            Apply(handle, s => s.ColorTables[lookupTable][index] = new object[] { linear, z, r, g, b, t });
        }

        public static void KVDLN_SetMeshColor(int handle, IntPtr lookupTable, int count)
        {
            Apply(handle, s => s.Settings["MeshColor"] = s.ColorTables[lookupTable].Take(count).ToArray());
        }
        #endregion
    }
}
