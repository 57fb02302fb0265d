// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel, written from the callers in src/;
// not the vendor's code. Appearance objects store their values and tell their owner on change.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum Locations { Default, Left, Top, Bottom }
    public enum Trimming { Default, EllipsisCharacter }
    public enum ToolTipIconType { None, Error, Information }

    /// <summary>A collection with AddRange that tells its owner about each added item.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T> Added;

        public ItemCollection() { }
        internal ItemCollection(Action<T> added) { Added = added; }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseDisabledColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor;
        Image image;
        internal event Action Changed;

        public Font Font { get { return font; } set { font = value; Changed?.Invoke(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(); } }
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Copies the set font and colours onto a control, now and on every change.</summary>
        internal void Bind(Control control)
        {
            Changed += () =>
            {
                if (font != null) control.Font = font;
                if (!foreColor.IsEmpty) control.ForeColor = foreColor;
                if (!backColor.IsEmpty) control.BackColor = backColor;
            };
        }
    }

    /// <summary>Appearances of an element by state; only the normal state is used.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Vector image from the resources; kept but not drawn.</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions { Dissolve }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Style3D }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
