namespace IxnoNia
{
    /// <summary>
    /// One command of the custom plug-in menu, as written in CustomMenu.json.
    /// </summary>
    public class CustomMenuItem
    {
        public string Caption { get; set; }

        /// <summary>
        /// The ribbon style of the button (a RibbonItemStyles value).
        /// </summary>
        public int ImageTextStyles { get; set; }

        /// <summary>
        /// The icon file, relative to the program's folder; empty for none.
        /// </summary>
        public string SvgImage { get; set; }

        /// <summary>
        /// True for an item of the group's popup menu, false for a button in the group.
        /// </summary>
        public bool IsPopupItem { get; set; }

        /// <summary>
        /// The plug-in assembly and the class in it that implements DrawerInterface.IDrawerInteract.
        /// </summary>
        public string ProgramFile { get; set; }

        public string ClassName { get; set; }
    }

    /// <summary>
    /// The custom plug-in menu: a group name and its items, read from CustomMenu.json beside the
    /// program. A missing file gives no items.
    /// </summary>
    public class CustomMenu
    {
        public string GroupName { get; set; } = string.Empty;

        public List<CustomMenuItem> MenuItems { get; set; } = new List<CustomMenuItem>();

        public void LoadItems()
        {
            string path = Path.Combine(Application.StartupPath, "CustomMenu.json");
            if (!File.Exists(path))
            {
                return;
            }
            var menu = System.Text.Json.JsonSerializer.Deserialize<CustomMenu>(File.ReadAllText(path));
            GroupName = menu.GroupName ?? string.Empty;
            MenuItems = menu.MenuItems ?? new List<CustomMenuItem>();
        }
    }
}
