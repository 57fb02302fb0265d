// Stand-in for DevExpress.XtraBars bar items, Alerter and Docking, written from the callers in
// src/; not the vendor's code. A bar item is shown through ToolStrip items ("views") that follow
// its Caption, Enabled, Visibility, image and Checked state.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard }
    public enum CheckBoxVisibility { None, BeforeText }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    public class BarItemImageOptions
    {
        Image image;
        internal event Action Changed;

        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public SvgImage SvgImage { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>A link of a sub-item's menu to an item; only the item is used.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool a4, bool a5, bool a6, int a7,
            object a8 = null, BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : ItemCollection<BarItem>
    {
        internal BarItemLinkCollection(Action<BarItem> added = null) : base(added) { }

        /// <summary>Adds the item; beginGroup is a drawing hint and is not used.</summary>
        public void Add(BarItem item, bool beginGroup) { Add(item); }
    }

    public abstract class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        BarItemLinkAlignment alignment;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        internal RibbonControl Ribbon;

        protected BarItem() { ImageOptions.Changed += Update; }

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; Update(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Makes a ToolStrip item showing this item; null when it has no view.</summary>
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : NewView();
            view.Click += (s, e) => OnClick();
            views.Add(view);
            Update();
            return view;
        }

        protected virtual ToolStripItem NewView() { return new ToolStripButton(); }

        internal virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal void Update()
        {
            foreach (ToolStripItem view in views)
            {
                view.Text = caption;
                view.Enabled = enabled;
                view.Visible = visibility != BarItemVisibility.Never;
                view.Image = ImageOptions.Image;
                view.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                if (view is ToolStripButton) ((ToolStripButton)view).Checked = IsChecked;
                if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = IsChecked;
            }
        }

        internal virtual bool IsChecked { get { return false; } }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewView() { return new ToolStripLabel(); }
    }

    /// <summary>Skin gallery; there are no skins here, so it shows nothing.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        internal override ToolStripItem CreateView(bool inMenu) { return null; }
    }

    /// <summary>Shows its linked items in a drop-down.</summary>
    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        protected override ToolStripItem NewView() { return new ToolStripDropDownButton(); }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = (ToolStripDropDownItem)base.CreateView(inMenu);
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                ToolStripItem sub = link.Item.CreateView(true);
                if (sub != null) view.DropDownItems.Add(sub);
            }
            return view;
        }
    }

    /// <summary>A click toggles Checked. Checking an item unchecks the others of its ribbon with the
    /// same non-zero GroupIndex; a checked grouped item stays checked on click unless AllowAllUp.
    /// CheckedChanged is raised for the item whose Checked was set.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;

        internal override bool IsChecked { get { return isChecked; } }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && Ribbon != null)
                    foreach (BarCheckItem other in Ribbon.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex && other.isChecked)
                        {
                            other.isChecked = false;
                            other.Update();
                        }
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        internal override void OnClick()
        {
            if (!(isChecked && GroupIndex != 0 && !AllowAllUp)) Checked = !isChecked;
            base.OnClick();
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text, bool a3)
        {
            Caption = caption;
            Text = text;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Shows each alert in a small window at the bottom right of the screen, above the
    /// ones still open; it closes on a click or after five seconds and never takes focus.</summary>
    public class AlertControl : Component
    {
        readonly List<Form> open = new List<Form>();

        public AlertControl(IContainer container) { container.Add(this); }

        public bool AutoHeight { get; set; }

        class AlertForm : Form
        {
            protected override bool ShowWithoutActivation { get { return true; } }
        }

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = SystemColors.Info,
                Padding = new Padding(8),
                Width = 320,
            };
            var caption = new Label { Text = info.Caption, Dock = DockStyle.Top, AutoSize = true, Font = new Font(form.Font, FontStyle.Bold) };
            var text = new Label { Text = info.Text, Dock = DockStyle.Fill, UseMnemonic = false };
            form.Controls.Add(text);
            form.Controls.Add(caption);
            int textHeight = TextRenderer.MeasureText(info.Text ?? "", form.Font, new Size(form.Width - 16, int.MaxValue), TextFormatFlags.WordBreak).Height;
            form.Height = AutoHeight ? Math.Min(300, textHeight + caption.PreferredHeight + 24) : 100;

            Rectangle area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - 8 - form.Height - open.Sum(f => f.Height + 4));

            var timer = new Timer { Interval = 5000 };
            timer.Tick += (s, e) => form.Close();
            foreach (Control c in new Control[] { form, caption, text }) c.Click += (s, e) => form.Close();
            form.FormClosed += (s, e) =>
            {
                timer.Dispose();
                open.Remove(form);
            };
            open.Add(form);
            // Mono focuses a form it shows; a disabled one cannot take the focus from the window
            form.Enabled = false;
            form.Show();
            form.Enabled = true;
            timer.Start();
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container.Add(this); }

        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
