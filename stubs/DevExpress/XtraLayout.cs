// Stand-in for DevExpress.XtraLayout, written from the callers in src/; not the vendor's code.
// LayoutControl places each item's control from the designer's item geometry: the root group's
// Padding (which the program changes at run time) frames the items, item X positions and widths
// are scaled so the items fill the width, and one item takes up the height beyond the design
// (see ArrangeGroup). Inside an item, Spacing and Padding (default 2) are left free and the
// caption takes TextSize.Width plus the group's TextToControlDistance on the left. Framed groups
// have a 20 px caption and 1 px border; tabbed groups show clickable tab headers (25 px) and only
// the selected page's controls. The root group's AppearanceGroup.Image is the control's background.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Indents in the order left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
        internal int Width { get { return Left + Right; } }
        internal int Height { get { return Top + Bottom; } }

        internal Rectangle Deflate(Rectangle r)
        {
            return new Rectangle(r.X + Left, r.Y + Top, r.Width - Width, r.Height - Height);
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        Padding padding;
        internal BaseLayoutItem Holder;
        internal Rectangle Bounds;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public Padding Padding { get { return padding; } set { padding = value; Relayout(); } }

        internal virtual LayoutControl Owner { get { return Holder == null ? null : Holder.Owner; } }
        internal void Relayout() { if (Owner != null) Owner.PerformLayout(); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutItemImageOptions
    {
        public ContentAlignment Alignment { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem() { Padding = new Padding(2, 2, 2, 2); }

        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MaxSize { get; set; }
        /// <summary>
        /// MinSize is stored but never read in this stub, so an item can be laid out smaller than
        /// it, unlike DevExpress, which keeps an item with custom size constraints at least its
        /// MinSize.
        /// </summary>
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { Padding = new Padding(2, 2, 2, 2); }

        public bool AllowHotTrack { get; set; }
    }

    public class BackgroundImageOptions
    {
        public ImageLayout Layout { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl RootOwner;

        public LayoutControlGroup() { Items = new ItemCollection<BaseLayoutItem>(item => item.Holder = this); }

        public ItemCollection<BaseLayoutItem> Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public BackgroundImageOptions BackgroundImageOptions { get; } = new BackgroundImageOptions();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        internal override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selectedPage;
        int selectedIndex;
        internal readonly List<Rectangle> Headers = new List<Rectangle>();

        public TabbedControlGroup() { TabPages = new ItemCollection<BaseLayoutItem>(item => item.Holder = this); }

        public ItemCollection<BaseLayoutItem> TabPages { get; }

        public LayoutControlGroup SelectedTabPage
        {
            get { int i = SelectedTabPageIndex; return i < 0 ? null : (LayoutControlGroup)TabPages[i]; }
            set { selectedPage = value; Relayout(); }
        }

        public int SelectedTabPageIndex
        {
            get
            {
                int i = selectedPage == null ? -1 : TabPages.IndexOf(selectedPage);
                return i >= 0 ? i : Math.Min(selectedIndex, TabPages.Count - 1);
            }
            set { selectedIndex = value; selectedPage = null; Relayout(); }
        }
    }

    public class LayoutAppearance
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        const int CaptionHeight = 20, TabHeight = 25;
        LayoutControlGroup root;
        readonly List<BaseLayoutItem> painted = new List<BaseLayoutItem>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                root.RootOwner = this;
                PerformLayout();
            }
        }

        public ItemCollection<BaseLayoutItem> HiddenItems { get; } = new ItemCollection<BaseLayoutItem>();
        /// <summary>
        /// Appearance.Control is kept but never applied to the hosted controls in this stub, unlike
        /// DevExpress, which uses it as the default appearance of the editors inside the layout.
        /// </summary>
        public LayoutAppearance Appearance { get; } = new LayoutAppearance();
        /// <summary>
        /// LookAndFeel is never read here, so this stub always paints with system colours and plain
        /// rectangles, unlike DevExpress, which paints items and groups with the skin or style
        /// chosen through it.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            painted.Clear();
            SuspendLayout();
            ArrangeGroup(root, ClientRectangle, null, root.GroupBordersVisible);
            ResumeLayout(false);
            Invalidate();
        }

        /// <summary>show: null leaves the controls' Visible alone; inside tabs it is whether the
        /// tab page is selected.</summary>
        void ArrangeGroup(LayoutControlGroup group, Rectangle r, bool? show, bool framed)
        {
            group.Bounds = r;
            if (framed)
            {
                painted.Add(group);
                int top = group.TextVisible ? CaptionHeight : 1;
                r = new Rectangle(r.X + 1, r.Y + top, r.Width - 2, r.Height - top - 1);
            }
            r = group.Padding.Deflate(r);
            int designWidth = Math.Max(1, group.Items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(1).Max());
            double scale = Math.Max(0, r.Width) / (double)designWidth;
            // Height beyond (or short of) the design goes to the tallest empty space item, else the
            // tallest item: items across its rows stretch, items below it move.
            BaseLayoutItem stretch = group.Items.OrderByDescending(i => (i is EmptySpaceItem ? 1 << 20 : 0) + i.Size.Height).FirstOrDefault();
            int extra = stretch == null ? 0 : r.Height - group.Items.Max(i => i.Location.Y + i.Size.Height);
            foreach (BaseLayoutItem item in group.Items)
            {
                int x0 = r.X + (int)(item.Location.X * scale), x1 = r.X + (int)((item.Location.X + item.Size.Width) * scale);
                int y = item.Location.Y, h = item.Size.Height;
                if (y >= stretch.Location.Y + stretch.Size.Height) y += extra;
                else if (y <= stretch.Location.Y && y + h >= stretch.Location.Y + stretch.Size.Height) h = Math.Max(0, h + extra);
                Rectangle bounds = new Rectangle(x0, r.Y + y, x1 - x0, h);
                if (item is LayoutControlGroup) ArrangeGroup((LayoutControlGroup)item, bounds, show, ((LayoutControlGroup)item).GroupBordersVisible);
                else if (item is TabbedControlGroup) ArrangeTabs((TabbedControlGroup)item, bounds, show);
                else if (item is LayoutControlItem) ArrangeItem((LayoutControlItem)item, bounds, show, group.OptionsItemText.TextToControlDistance);
            }
        }

        void ArrangeTabs(TabbedControlGroup tabs, Rectangle r, bool? show)
        {
            tabs.Bounds = r;
            painted.Add(tabs);
            bool bottom = tabs.TextLocation == Locations.Bottom;
            tabs.Headers.Clear();
            int x = r.X + 2;
            foreach (BaseLayoutItem page in tabs.TabPages)
            {
                int w = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                tabs.Headers.Add(new Rectangle(x, bottom ? r.Bottom - TabHeight : r.Y, w, TabHeight - 1));
                x += w;
            }
            Rectangle pages = tabs.Padding.Deflate(new Rectangle(r.X + 1, bottom ? r.Y + 1 : r.Y + TabHeight, r.Width - 2, r.Height - TabHeight - 1));
            int selected = tabs.SelectedTabPageIndex;
            for (int i = 0; i < tabs.TabPages.Count; i++)
                ArrangeGroup((LayoutControlGroup)tabs.TabPages[i], pages, show != false && i == selected, false);
        }

        void ArrangeItem(LayoutControlItem item, Rectangle r, bool? show, int textGap)
        {
            r = item.Padding.Deflate(item.Spacing.Deflate(r));
            item.Bounds = Rectangle.Empty;
            if (item.TextVisible && item.TextSize.Width > 0 && !string.IsNullOrEmpty(item.Text))
            {
                item.Bounds = new Rectangle(r.X, r.Y, item.TextSize.Width, r.Height);
                if (show != false) painted.Add(item);
                r.X += item.TextSize.Width + textGap;
                r.Width -= item.TextSize.Width + textGap;
            }
            Control control = item.Control;
            if (control == null) return;
            if (show.HasValue) control.Visible = show.Value;
            int w = r.Width, h = r.Height;
            if (item.SizeConstraintsType == SizeConstraintsType.Custom)
            {
                int extraW = item.Padding.Width + item.Spacing.Width, extraH = item.Padding.Height + item.Spacing.Height;
                if (item.MaxSize.Width > 0) w = Math.Min(w, item.MaxSize.Width - extraW);
                if (item.MaxSize.Height > 0) h = Math.Min(h, item.MaxSize.Height - extraH);
            }
            // A label keeps the width of its text and gets at least one line; a button is no
            // taller than its content needs.
            var label = control as DevExpress.XtraEditors.LabelControl;
            if (label != null && label.AutoSizeMode == DevExpress.XtraEditors.LabelAutoSizeMode.Default) w = control.Width;
            if (label != null) h = Math.Max(h, label.LineHeight);
            if (control is DevExpress.XtraEditors.SimpleButton) h = Math.Min(h, control.GetPreferredSize(Size.Empty).Height);
            int x = r.X;
            string align = item.ControlAlignment.ToString();
            if (align.EndsWith("Right")) x = r.Right - w;
            else if (align.EndsWith("Center")) x = r.X + (r.Width - w) / 2;
            control.SetBounds(x, r.Y, Math.Max(0, w), Math.Max(0, h));
        }

        /// <summary>The root group's AppearanceGroup.Image, when it is used, fills the control behind
        /// the items (stretched); transparent labels and links paint it too.</summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (root == null || !root.AppearanceGroup.Options.UseImage || root.AppearanceGroup.Image == null) return;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.DrawImage(root.AppearanceGroup.Image, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (BaseLayoutItem item in painted)
            {
                Rectangle r = item.Bounds;
                var control = item as LayoutControlItem;
                if (control != null)
                {
                    Color color = control.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : control.AppearanceItemCaption.ForeColor;
                    TextRenderer.DrawText(e.Graphics, item.Text, control.AppearanceItemCaption.Font ?? Font, r, color,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    continue;
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                var tabs = item as TabbedControlGroup;
                if (tabs != null)
                {
                    for (int i = 0; i < tabs.Headers.Count; i++)
                    {
                        Rectangle h = tabs.Headers[i];
                        e.Graphics.FillRectangle(i == tabs.SelectedTabPageIndex ? SystemBrushes.Window : SystemBrushes.Control, h);
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, h);
                        TextRenderer.DrawText(e.Graphics, tabs.TabPages[i].Text, Font, h, ForeColor,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                    }
                }
                else if (item.TextVisible)
                {
                    Rectangle caption = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight - 1);
                    e.Graphics.FillRectangle(SystemBrushes.Control, caption);
                    caption.X += 4;
                    TextRenderer.DrawText(e.Graphics, item.Text, Font, caption, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (TabbedControlGroup tabs in painted.OfType<TabbedControlGroup>())
                for (int i = 0; i < tabs.Headers.Count; i++)
                    if (tabs.Headers[i].Contains(e.Location))
                    {
                        tabs.SelectedTabPageIndex = i;
                        return;
                    }
        }
    }
}
