// Stand-in for DevExpress.XtraBars.Navigation, written from the callers in src/; not the vendor's
// code. A NavigationFrame shows only its selected page, filling the frame.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Navigation
{
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
    }

    public class NavigationPage : NavigationPageBase { }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPageBase selected;

        public NavigationFrame()
        {
            Pages = new ItemCollection<NavigationPageBase>(page =>
            {
                if (page.Parent != this) Controls.Add(page);
                if (selected == null) selected = page;
                ShowSelected();
            });
            Appearance.Bind(this);
        }

        public ItemCollection<NavigationPageBase> Pages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Transitions TransitionType { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }

        public event EventHandler SelectedPageIndexChanged;
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        /// <summary>Selecting another page shows it, hides the others and raises
        /// SelectedPageChanged and SelectedPageIndexChanged; pages not in Pages are ignored.</summary>
        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected || !Pages.Contains(value)) return;
                NavigationPageBase old = selected;
                selected = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
                SelectedPageIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selected); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
            ShowSelected();
        }

        void ShowSelected()
        {
            foreach (Control page in Controls) page.Visible = page == selected;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class OfficeNavigationBar : Control, ISupportInitialize
    {
        public object NavigationClient { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : Component
    {
        public string Name { get; set; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public DropDownOptions DropDownOptions { get; } = new DropDownOptions();
    }
}
