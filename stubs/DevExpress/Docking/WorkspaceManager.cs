// Stand-in for the DevExpress workspace manager (DevExpress.Utils.WorkspaceManager): it captures
// the target form's layout (window bounds and state, and each dock panel's visibility, size and
// active tab), writes it to an XML file, reads it back and applies it.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using DevExpress.XtraBars.Docking;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        // Controls left out of the layout, and whether their children are left out too.
        private static readonly ConditionalWeakTable<Control, StrongBox<bool>> Excluded = new ConditionalWeakTable<Control, StrongBox<bool>>();

        private readonly Dictionary<string, XElement> workspaces = new Dictionary<string, XElement>();

        public WorkspaceManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control TargetControl { get; set; }

        /// <summary>
        /// TransitionType and AllowTransitionAnimation are stored but never read in this stub, so
        /// ApplyWorkspace changes the layout at once with no animation, unlike DevExpress, whose
        /// workspace manager can animate the switch between workspaces.
        /// </summary>
        public DevExpress.Utils.Animation.PushTransition TransitionType { get; set; }

        public DefaultBoolean AllowTransitionAnimation { get; set; }

        public static void SetSerializationEnabled(Control control, bool enabled, bool recursive)
        {
            Excluded.Remove(control);
            if (!enabled)
            {
                Excluded.Add(control, new StrongBox<bool>(recursive));
            }
        }

        public void CaptureWorkspace(string name, bool overwrite)
        {
            if (!overwrite && workspaces.ContainsKey(name))
            {
                return;
            }
            // Only the form's bounds and state and the named dock panels are captured in this
            // stub, while the DevExpress workspace manager also saves the layouts of its other
            // layout-aware controls on the form, such as bars, ribbons and grids.
            var root = new XElement("Workspace", new XAttribute("Name", name));
            if (TargetControl is Form form)
            {
                var bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                root.Add(new XElement("Form",
                    new XAttribute("X", bounds.X), new XAttribute("Y", bounds.Y),
                    new XAttribute("Width", bounds.Width), new XAttribute("Height", bounds.Height),
                    new XAttribute("State", form.WindowState)));
            }
            foreach (var panel in Panels(TargetControl))
            {
                root.Add(new XElement("Panel",
                    new XAttribute("Name", panel.Name),
                    new XAttribute("Visibility", panel.Visibility),
                    new XAttribute("Width", panel.Width), new XAttribute("Height", panel.Height),
                    new XAttribute("ActiveChild", panel.ActiveChild?.Name ?? "")));
            }
            workspaces[name] = root;
        }

        public void SaveWorkspace(string name, string path, bool overwrite)
        {
            if (!overwrite && File.Exists(path))
            {
                return;
            }
            if (!workspaces.ContainsKey(name))
            {
                CaptureWorkspace(name, true);
            }
            workspaces[name].Save(path);
        }

        /// <summary>Reads a saved layout; false when the file is missing or not a layout.</summary>
        public bool LoadWorkspace(string name, string path, bool applyNow)
        {
            XElement root;
            try
            {
                root = XElement.Load(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException)
            {
                return false;
            }
            if (root.Name != "Workspace")
            {
                return false;
            }
            workspaces[name] = root;
            if (applyNow)
            {
                ApplyWorkspace(name);
            }
            return true;
        }

        public void ApplyWorkspace(string name)
        {
            if (!workspaces.TryGetValue(name, out var root))
            {
                return;
            }
            var formNode = root.Element("Form");
            if (formNode != null && TargetControl is Form form)
            {
                form.WindowState = FormWindowState.Normal;
                form.Bounds = new Rectangle((int)formNode.Attribute("X"), (int)formNode.Attribute("Y"),
                    (int)formNode.Attribute("Width"), (int)formNode.Attribute("Height"));
                form.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), (string)formNode.Attribute("State"));
            }
            var panels = Panels(TargetControl).ToList();
            foreach (var node in root.Elements("Panel"))
            {
                var panel = panels.FirstOrDefault(p => p.Name == (string)node.Attribute("Name"));
                if (panel == null)
                {
                    continue;
                }
                panel.Size = new Size((int)node.Attribute("Width"), (int)node.Attribute("Height"));
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)node.Attribute("Visibility"));
                var active = panels.FirstOrDefault(p => p.Name == (string)node.Attribute("ActiveChild") && p.Parent == panel);
                if (active != null)
                {
                    panel.ActiveChild = active;
                }
            }
        }

        /// <summary>The named dock panels under the control, leaving out the excluded controls.</summary>
        private static IEnumerable<DockPanel> Panels(Control parent)
        {
            if (parent == null)
            {
                yield break;
            }
            foreach (Control child in parent.Controls)
            {
                bool excluded = Excluded.TryGetValue(child, out var box);
                if (!excluded && child is DockPanel panel && !string.IsNullOrEmpty(panel.Name))
                {
                    yield return panel;
                }
                if (!excluded || !box.Value)
                {
                    foreach (var inner in Panels(child))
                    {
                        yield return inner;
                    }
                }
            }
        }
    }
}
