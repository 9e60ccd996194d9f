// Stand-in for the drawing engine's element and style libraries (SigmaDrawerElement and
// GeoSigma.SigmaDrawerElement, GeoSigma.SigmaDrawerStyle): a drawing element with its layer, the
// point element, the surface (mesh) element with its colour ramp, and VtkScene, the 3D scene's
// settings as shown in a property grid and copied as JSON.
using System.ComponentModel;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SigmaDrawerElement
{
    /// <summary>
    /// An element of a drawing together with the layer it is on. Element is the element object
    /// (a GeoSigma.SigmaDrawerElement.DrawerElement, or a DrawerSurface for a mesh).
    /// </summary>
    public class DrawerElementProperty
    {
        public DrawerElementProperty(object element, string layer)
        {
            Element = element;
            Layer = layer;
        }

        public object Element { get; }

        public string Layer { get; }
    }

    /// <summary>
    /// A surface (mesh) element: its colour ramp and the Z range of its ruler.
    /// </summary>
    public class DrawerSurface
    {
        public List<GeoSigma.SigmaDrawerStyle.GradientColorItem> Items { get; set; } = new List<GeoSigma.SigmaDrawerStyle.GradientColorItem>();

        public string RulerRangeZ { get; set; }
    }

    public enum LightModeEnum
    {
        Directional,
        Positional,
        外置光源,
    }

    public enum MeshEdgeModeEnum
    {
        Color,
        ColorGradient,
    }

    /// <summary>
    /// The settings of a 3D scene, edited in the 3D view's property grid and copied and pasted
    /// as JSON. Percentages are 0..100; angles are degrees.
    /// </summary>
    public class VtkScene
    {
        /// <summary>
        /// What KVDLN_SetActorProperty sets: a colour (0..2) or a factor (3..5).
        /// </summary>
        public enum VtkActorProperties
        {
            AmbientColor,
            DiffusedColor,
            SpecularColor,
            Ambient,
            Diffused,
            Specular,
        }

        /// <summary>
        /// The colour of one well type.
        /// </summary>
        public class WellTypeColorItem
        {
            public string Type { get; set; }

            [JsonConverter(typeof(ColorJsonConverter))]
            public Color Value { get; set; }
        }

        /// <summary>
        /// Writes a colour as "#AARRGGBB" and reads it back.
        /// </summary>
        private sealed class ColorJsonConverter : JsonConverter<Color>
        {
            public override Color Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                return Color.FromArgb(int.Parse(reader.GetString().TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            }

            public override void Write(Utf8JsonWriter writer, Color value, JsonSerializerOptions options)
            {
                writer.WriteStringValue("#" + value.ToArgb().ToString("X8", CultureInfo.InvariantCulture));
            }
        }

        private static Color Rgb(int r, int g, int b) => Color.FromArgb(r, g, b);

        [Category("网格"), DisplayName("网格边线")]
        public bool ShowMeshEdge { get; set; }

        [Category("网格"), DisplayName("网格边线模式")]
        public MeshEdgeModeEnum MeshEdgeMode { get; set; } = MeshEdgeModeEnum.Color;

        [Category("网格"), DisplayName("网格边线颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color MeshEdgeColor { get; set; } = Rgb(0, 0, 0);

        [Category("网格"), DisplayName("网格边线颜色渐变")]
        public bool ShowMeshEdgeColorGradient { get; set; }

        [Category("网格"), DisplayName("网格颜色")]
        public List<GeoSigma.SigmaDrawerStyle.GradientColorItem> GridColorItems { get; set; } = new List<GeoSigma.SigmaDrawerStyle.GradientColorItem>();

        [Category("网格"), DisplayName("Z范围"), ReadOnly(true)]
        public string RangeZ { get; set; }

        [Category("网格"), DisplayName("Z轴放大倍数")]
        public double ZScale { get; set; } = 1;

        [Category("网格"), DisplayName("Z轴最大放大倍数")]
        public double ZMaxScale { get; set; } = 10;

        [Category("网格"), DisplayName("厚度")]
        public int Thickness { get; set; } = 1;

        [Category("网格"), DisplayName("奇异值过滤")]
        public bool SingularValueFilterFlag { get; set; }

        [Category("网格"), DisplayName("奇异值阈值")]
        public double SingularThreshold { get; set; }

        [Category("场景"), DisplayName("背景颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color BackgroundColor { get; set; } = Rgb(255, 255, 255);

        [Category("场景"), DisplayName("刻度")]
        public bool ShowCoordinateGrid { get; set; } = true;

        [Category("场景"), DisplayName("显示网线")]
        public bool ShowCoordinateGridLine { get; set; }

        [Category("场景"), DisplayName("显示图例")]
        public bool ShowScalarBar { get; set; } = true;

        [Category("相机"), DisplayName("水平角")]
        public double CameraHAngle { get; set; }

        [Category("相机"), DisplayName("垂直角")]
        public double CameraVAngle { get; set; }

        [Category("材质"), DisplayName("环境光颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color ActorAmbientColor { get; set; } = Rgb(255, 255, 255);

        [Category("材质"), DisplayName("漫反射颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color ActorDiffusedColor { get; set; } = Rgb(255, 255, 255);

        [Category("材质"), DisplayName("镜面反射颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color ActorSpecularColor { get; set; } = Rgb(255, 255, 255);

        [Category("材质"), DisplayName("环境光(%)")]
        public int ActorAmbient { get; set; } = 30;

        [Category("材质"), DisplayName("漫反射(%)")]
        public int ActorDiffused { get; set; } = 70;

        [Category("材质"), DisplayName("镜面反射(%)")]
        public int ActorSpecular { get; set; } = 20;

        [Category("光源"), DisplayName("光源模式")]
        public LightModeEnum LightMode { get; set; } = LightModeEnum.Directional;

        [Category("光源"), DisplayName("光源强度(%)")]
        public int LightIntensity { get; set; } = 100;

        [Category("光源"), DisplayName("光源颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color LightColor { get; set; } = Rgb(255, 255, 255);

        [Category("光源"), DisplayName("环境光颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color LightAmbientColor { get; set; } = Rgb(255, 255, 255);

        [Category("光源"), DisplayName("漫反射颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color LightDiffusedCorlor { get; set; } = Rgb(255, 255, 255);

        [Category("光源"), DisplayName("镜面反射颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color LightSpecularColor { get; set; } = Rgb(255, 255, 255);

        [Category("光源"), DisplayName("高度角")]
        public double LightElevation { get; set; } = 45;

        [Category("光源"), DisplayName("方位角")]
        public double LightAzimuth { get; set; } = 45;

        [Category("井"), DisplayName("井显示模式")]
        public int WellMode { get; set; }

        [Category("井"), DisplayName("井柱半径")]
        public double WellColumnRadius { get; set; } = 10;

        [Category("井"), DisplayName("井符号半径")]
        public double WellSymbolRadius { get; set; } = 10;

        [Category("井"), DisplayName("井名字号")]
        public double WellColumnNameSize { get; set; } = 12;

        [Category("井"), DisplayName("井名间距")]
        public double WellColumnNameGap { get; set; } = 5;

        [Category("井"), DisplayName("井柱高度")]
        public double WellColumnHeight { get; set; } = 100;

        [Category("井"), DisplayName("井柱贯穿")]
        public bool WellColumnThrough { get; set; }

        [Category("井"), DisplayName("井名颜色"), JsonConverter(typeof(ColorJsonConverter))]
        public Color WellColumnNameColor { get; set; } = Rgb(0, 0, 0);

        [Category("井"), DisplayName("井类型颜色")]
        public List<WellTypeColorItem> WellTypeColorList { get; set; } = new List<WellTypeColorItem>();

        [Category("断层"), DisplayName("断层显示模式")]
        public int FaultMode { get; set; }
    }
}

namespace GeoSigma.SigmaDrawerElement
{
    /// <summary>
    /// An element of a drawing with its layer; the same object as the un-prefixed library's
    /// DrawerElementProperty, with the element typed.
    /// </summary>
    public class DrawerElementProperty : global::SigmaDrawerElement.DrawerElementProperty
    {
        public DrawerElementProperty(DrawerElement element, string layer)
            : base(element, layer)
        {
        }

        public new DrawerElement Element => (DrawerElement)base.Element;
    }

    /// <summary>
    /// A drawing element: its kind and its line of the drawing's text.
    /// </summary>
    public class DrawerElement
    {
        private readonly string text;

        public DrawerElement(GeoSigmaDrawLib.DrawElementType elementType, string text)
        {
            ElementType = elementType;
            this.text = text;
        }

        public GeoSigmaDrawLib.DrawElementType ElementType { get; }

        public virtual string ToDfdString()
        {
            return text;
        }

        /// <summary>
        /// The element of one line of a drawing's text: "Point x,y[,z] [name]" is a point, any
        /// other line an element of kind Other.
        /// </summary>
        public static DrawerElement Parse(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length >= 2 && parts[0] == "Point")
            {
                var xyz = parts[1].Split(',');
                double z = 0;
                if (xyz.Length >= 2
                    && double.TryParse(xyz[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x)
                    && double.TryParse(xyz[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
                    && (xyz.Length < 3 || double.TryParse(xyz[2], NumberStyles.Float, CultureInfo.InvariantCulture, out z)))
                {
                    return new DrawerPoint(x, y, z, parts.Length > 2 ? parts[2] : string.Empty);
                }
            }
            return new DrawerElement(GeoSigmaDrawLib.DrawElementType.Other, line);
        }
    }

    /// <summary>
    /// A point element; its text is "Point x,y,z name".
    /// </summary>
    public class DrawerPoint : DrawerElement
    {
        public DrawerPoint(double x, double y, double z, string name)
            : base(GeoSigmaDrawLib.DrawElementType.Point, null)
        {
            X = x;
            Y = y;
            Z = z;
            Name = name;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; set; }

        public string Name { get; }

        public override string ToDfdString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Point {0},{1},{2} {3}", X, Y, Z, Name).TrimEnd();
        }
    }
}

namespace GeoSigma.SigmaDrawerStyle
{
    /// <summary>
    /// One stop of a surface's colour ramp: Z value, colour (R, G, B, T transparency 0..255) and
    /// how colours are blended towards the next stop.
    /// </summary>
    public class GradientColorItem
    {
        public enum SmoothMode
        {
            None,
            Linear,
        }

        public SmoothMode Smooth { get; set; } = SmoothMode.Linear;

        public double Z { get; set; }

        public int R { get; set; }

        public int G { get; set; }

        public int B { get; set; }

        public int T { get; set; }
    }
}
