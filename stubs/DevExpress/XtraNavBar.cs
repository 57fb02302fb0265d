// Stand-in for DevExpress.XtraNavBar, written from the callers in src/; not the vendor's code.
// The program keeps its navigation bar hidden, so the control only stores its groups and options.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { NavigationPane }

    public class NavBarGroup : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        public ItemCollection<NavBarGroup> Groups { get; } = new ItemCollection<NavBarGroup>();
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
