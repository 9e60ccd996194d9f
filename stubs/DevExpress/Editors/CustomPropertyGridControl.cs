// Stand-in for the drawing library's property grid (GeoSigma.CustomPropertyGridControl): the
// DevExpress property grid stand-in under the name the 3D view uses.
namespace GeoSigma
{
    public class CustomPropertyGridControl : DevExpress.XtraVerticalGrid.PropertyGridControl
    {
    }
}
