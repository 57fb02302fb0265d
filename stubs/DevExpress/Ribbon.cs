// Stand-in for DevExpress.XtraBars.Ribbon, written from the callers in src/; not the vendor's code.
// The ribbon is a toolbar at the top showing the first visible page's groups; the status bar is a
// toolbar at the bottom.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Office2013 }
    public enum RibbonPageCategoryAlignment { Left }
    public enum RibbonQuickAccessToolbarLocation { Hidden }
    public enum ShowPageHeadersMode { Show }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }

        /// <summary>Always false: the ribbon and the docked content size the window, and under Mono
        /// an auto-sized form skips the docking layout.</summary>
        public override bool AutoSize { get { return false; } set { } }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl Ribbon;
        internal ToolStrip Strip;

        public string Name { get; set; }
        public string Text { get; set; }
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();

        /// <summary>A hidden page's items are not shown.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Ribbon != null) Ribbon.ShowPages();
            }
        }
    }

    /// <summary>Shows the first visible page as a toolbar (a separator between groups); hidden
    /// while no page is visible.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new ItemCollection<BarItem>(item => item.Ribbon = this);
            Pages = new ItemCollection<RibbonPage>(page => page.Ribbon = this);
        }

        public ItemCollection<BarItem> Items { get; }
        public ItemCollection<RibbonPage> Pages { get; }
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }
        public void EndInit() { Build(); }

        protected override void OnCreateControl()
        {
            Build();
            base.OnCreateControl();
        }

        /// <summary>Makes one toolbar per page, with a separator between groups.</summary>
        void Build()
        {
            if (built) return;
            built = true;
            foreach (RibbonPage page in Pages)
            {
                page.Strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (page.Strip.Items.Count > 0) page.Strip.Items.Add(new ToolStripSeparator());
                    foreach (BarItem item in group.ItemLinks)
                    {
                        ToolStripItem view = item.CreateView(false);
                        if (view != null) page.Strip.Items.Add(view);
                    }
                }
                Controls.Add(page.Strip);
            }
            ShowPages();
        }

        internal void ShowPages()
        {
            if (!built) return;
            RibbonPage shown = Pages.FirstOrDefault(p => p.Visible);
            foreach (RibbonPage page in Pages) page.Strip.Visible = page == shown;
            Visible = shown != null;
            if (shown != null) Height = shown.Strip.PreferredSize.Height;
        }
    }

    public class RibbonStatusBar : ToolStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            ShowItemToolTips = false;
            ItemLinks = new BarItemLinkCollection(item =>
            {
                ToolStripItem view = item.CreateView(false);
                if (view != null) Items.Add(view);
            });
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
