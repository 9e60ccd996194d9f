namespace IxnoNia.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowIsBuiltAsProgramBuildsIt()
        {
            Ui.Run(() =>
            {
                using (var form = new FormMain(["map.dfd", "/ZC:35"]))
                {
                    // The designer read the empty list of the resources, and the constructor
                    // added the floating panel windows to it.
                    var view = (DrawerTabbedView)Ui.Get(form, "tabbedView1");
                    Assert.Equal([typeof(DevExpress.XtraBars.Docking.FloatForm)], view.InvalidDocumentTypes);
                    Assert.Equal("map.dfd", Ui.Get(form, "startFile"));
                }
            });
        }
    }
}
