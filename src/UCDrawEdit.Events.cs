/*
 * Event handlers of the UCDrawEdit control, shared with its other partial parts through the
 * mainView field. UpdatePropertyPanel reads the current scene parameters from the drawing library
 * and copies them into the property object of a UCVtkEdit panel. While copying, it turns integer
 * flags into booleans, fractions into integer percentages and RGB triples into colors through
 * ColorFromDouble, then refreshes the property grid. The toolbar handlers each forward one action
 * to mainView: measuring, rotating through a dialog, snapping, extending the view, locking the
 * wellhead, adding a track and deleting the selected well object. The window-sync toggle stores
 * its state in DrawerConfig and saves it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using GeoSigma.SigmaDrawerUtil;
using GeoSigmaDrawLib;
using IxnoNia;
using System.Drawing;
using System.Windows.Forms;

namespace IxnoNia
{
    public partial class UCDrawEdit : XtraUserControl
    {
        #region 属性和方法关联事件

        #region 更新右侧 VTK页面
        /// <summary>
        /// 更新右侧 VTK页面
        /// </summary>
        private void UpdatePropertyPanel(UCVtkEdit vtkEdit)
        {
            // The finally block is empty and there is no catch, so an exception from the library
            // or from a property setter reaches the caller.
            try
            {
                // GetSceneParameterDetails fills this struct through ref; when it returns false
                // the method returns before touching the panel, so the panel keeps its previous
                // values.
                GeoSigmaDrawLib.KevVtkSceneParameter vtkSceneParameter = new GeoSigmaDrawLib.KevVtkSceneParameter();
                if (!this.GetSceneParameterDetails(ref vtkSceneParameter))
                {
                    return;
                }
                // Each flag below counts any nonzero value as on, so 1 and 2 both give true and
                // only 0 gives false.
                vtkEdit.VtkProerty.ShowMeshEdge = vtkSceneParameter.m_showMeshLinearExtrusion == 0 ? false : true;//网格边线
                vtkEdit.VtkProerty.ShowCoordinateGrid = vtkSceneParameter.m_showAxies == 0 ? false : true;//刻度
                vtkEdit.VtkProerty.ShowScalarBar = vtkSceneParameter.m_showScalarBar == 0 ? false : true;//显示图例
                vtkEdit.VtkProerty.ShowCoordinateGridLine = vtkSceneParameter.m_ShowCoordinateGridLine == 0 ? false : true;//显示网线
                vtkEdit.VtkProerty.ShowMeshEdgeColorGradient = vtkSceneParameter.m_ShowMeshEdgeColorGradient == 0 ? false : true;//网格边线颜色渐变
                vtkEdit.VtkProerty.ZScale = vtkSceneParameter.m_zScale;//Z轴放大倍数

                // MeshEdgeMode is assigned again further down from the same field, where 0 maps to
                // Color and any other value maps to ColorGradient, so that later mapping is the
                // value the panel ends with.
                vtkEdit.VtkProerty.MeshEdgeMode = (SigmaDrawerElement.MeshEdgeModeEnum)vtkSceneParameter.m_mesh_edge_mode;
                vtkEdit.VtkProerty.Thickness = vtkSceneParameter.m_thickness;
                vtkEdit.VtkProerty.BackgroundColor = ColorFromDouble(vtkSceneParameter.m_background_color_r, vtkSceneParameter.m_background_color_g, vtkSceneParameter.m_background_color_b);
                vtkEdit.VtkProerty.CameraHAngle = vtkSceneParameter.m_camera_azimuth;
                vtkEdit.VtkProerty.CameraVAngle = vtkSceneParameter.m_camera_elevation;

                vtkEdit.VtkProerty.ActorAmbientColor = ColorFromDouble(vtkSceneParameter.m_actor_ambientColor_r, vtkSceneParameter.m_actor_ambientColor_g, vtkSceneParameter.m_actor_ambientColor_b);
                vtkEdit.VtkProerty.ActorDiffusedColor = ColorFromDouble(vtkSceneParameter.m_actor_diffuseColor_r, vtkSceneParameter.m_actor_diffuseColor_g, vtkSceneParameter.m_actor_diffuseColor_b);
                vtkEdit.VtkProerty.ActorSpecularColor = ColorFromDouble(vtkSceneParameter.m_actor_specularColor_r, vtkSceneParameter.m_actor_specularColor_g, vtkSceneParameter.m_actor_specularColor_b);
                // Ambient, diffuse and specular factors are scaled to percent and truncated by the
                // int cast, so 0.456 becomes 45.
                vtkEdit.VtkProerty.ActorAmbient = (int)(vtkSceneParameter.m_actor_ambient * 100);
                vtkEdit.VtkProerty.ActorDiffused = (int)(vtkSceneParameter.m_actor_diffuse * 100);
                vtkEdit.VtkProerty.ActorSpecular = (int)(vtkSceneParameter.m_actor_specular * 100);

                // A light mode of 0 selects Directional; every other value selects Positional.
                vtkEdit.VtkProerty.LightMode = (vtkSceneParameter.m_light_mode == 0) ? SigmaDrawerElement.LightModeEnum.Directional : SigmaDrawerElement.LightModeEnum.Positional;
                vtkEdit.VtkProerty.MeshEdgeMode = (vtkSceneParameter.m_mesh_edge_mode == 0) ? SigmaDrawerElement.MeshEdgeModeEnum.Color : SigmaDrawerElement.MeshEdgeModeEnum.ColorGradient;
                // Light intensity uses the same percent scaling, so 1.0 becomes 100.
                vtkEdit.VtkProerty.LightIntensity = (int)(vtkSceneParameter.m_light_intensity * 100);
                vtkEdit.VtkProerty.LightColor = ColorFromDouble(vtkSceneParameter.m_light_color_r, vtkSceneParameter.m_light_color_g, vtkSceneParameter.m_light_color_b);
                vtkEdit.VtkProerty.LightAmbientColor = ColorFromDouble(vtkSceneParameter.m_light_ambientColor_r, vtkSceneParameter.m_light_ambientColor_g, vtkSceneParameter.m_light_ambientColor_b);
                vtkEdit.VtkProerty.LightDiffusedCorlor = ColorFromDouble(vtkSceneParameter.m_light_diffuseColor_r, vtkSceneParameter.m_light_diffuseColor_g, vtkSceneParameter.m_light_diffuseColor_b);
                vtkEdit.VtkProerty.LightSpecularColor = ColorFromDouble(vtkSceneParameter.m_light_specularColor_r, vtkSceneParameter.m_light_specularColor_g, vtkSceneParameter.m_light_specularColor_b);
                vtkEdit.VtkProerty.MeshEdgeColor = ColorFromDouble(vtkSceneParameter.m_mesh_edge_color_r, vtkSceneParameter.m_mesh_edge_color_g, vtkSceneParameter.m_mesh_edge_color_b);
                vtkEdit.VtkProerty.LightElevation = vtkSceneParameter.m_light_elevation;
                vtkEdit.VtkProerty.LightAzimuth = vtkSceneParameter.m_light_azimuth;
                vtkEdit.VtkProerty.SingularValueFilterFlag = vtkSceneParameter.m_singularValueFilterFlag == 0 ? false : true;
                vtkEdit.VtkProerty.SingularThreshold = vtkSceneParameter.m_singularThreshold;
                // Refresh makes the property grid redraw so it shows the values just written.
                vtkEdit.propertyGridControl.Refresh();
            }
            finally
            {
            }
        }
        #endregion


        private void WindowSync_DownChanged(object sender, ItemClickEventArgs e)
        {
            //同步窗口
            DevExpress.XtraBars.BarButtonItem btn = (DevExpress.XtraBars.BarButtonItem)sender;
            // The button's Down state is stored under the MultiView section with the OnSynchronize
            // key, and Save writes the configuration out each time the button is toggled.
            DrawerConfig.Instance.SetConfigValue<bool>("MultiView", "OnSynchronize", btn.Down);
            DrawerConfig.Instance.Save();
        }
        private void btnMeasure_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Measuring, extending, locking, adding and deleting are all handled by mainView;
            // these handlers only forward the click.
            mainView.ToolMeasure();
        }

        private void btnRotation_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRotation frm = new FrmRotation();
            // The rotation is applied only when the dialog closes with OK, using the origin X,
            // origin Y and angle entered in it.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                mainView.Rotation(frm.RotationParameter.Origin.X, frm.RotationParameter.Origin.Y, frm.RotationParameter.Angle);
            }
            // The dialog is disposed whether or not it was confirmed.
            frm.Dispose();
        }

        private void barSnapItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The null-conditional skips the call when mainView is null; the snapping state
            // follows the Checked state of the toolbar item.
            mainView?.ViewControl.Drawer.Geo.EnableSnape(barSnapItem.Checked);
        }

        private void extendCenter_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ViewExtendCenter();
        }

        private void extendWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.ViewExtendWidth();
        }

        private void LockWellHead_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.SetLockWellHead();
        }

        private void AddTrackBtnItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainView.AddTrack();
        }

        private void deleteWellTrackBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion acts on whatever well object mainView currently has selected.
            mainView.DeleteSelectedWellObject();
        }
        #endregion

        /// <summary>
        /// Idle hook of the editor, hooked in Load and unhooked in Dispose. The view reports its
        /// state through its own events, so nothing is left to poll here.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
        }
    }
}
