namespace IxnoNia
{
    partial class UCDrawEdit
    {

        public double ZColorWidth { get; set; } = 25;

        public string GridContourLayer { get; set; } = "等值线";

        public string GridFaultLayer { get; set; } = "断层";

        public IntPtr VtkMainMesh { get; set; } = IntPtr.Zero;
        public SigmaDrawerElement.DrawerElementProperty MainMeshProperty { get; set; } = null;
        private GeoSigma.UCDraw.UC.PanelGraph panelGraph = null;
        /// <summary>
        /// 控制点图层
        /// </summary>
        public string ControlPointLayer { get; set; } = string.Empty;
        /// <summary>
        /// 其他线线层
        /// </summary>
        public string OtherLineLayer { get; set; } = string.Empty;

        /// <summary>
        /// 洞体图层
        /// </summary>
        public string HoleLayer { get; set; } = string.Empty;

        /// <summary>
        /// 边框控制点图层
        /// </summary>
        public string BorderControlLayer { get; set; } = string.Empty;
        private string popupTreeType = string.Empty;

        private GeoSigma.UCDraw.MainView mainView = null;
        private string layerPopNode = string.Empty;
        private UCDraw.DrawToolType toolCurrent = default;
    }
}
