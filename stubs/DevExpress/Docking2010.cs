// Stand-in for DevExpress.XtraBars.Docking2010, written from the callers in src/; not the
// vendor's code. WindowsUIButtonPanel draws its visible buttons in a row and handles clicks.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }

    public class WindowsUIButtonImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class WindowsUIButton : BaseButton
    {
        /// <summary>Takes caption, image options, style, tool tip and tag; the other arguments are
        /// the designer's defaults and are not used.</summary>
        public WindowsUIButton(string caption, bool a2, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int a6, bool a7, object a8, bool a9, bool a10, bool a11, object tag, int a13, bool a14)
        {
            Caption = caption;
            ImageOptions = imageOptions;
            Style = style;
            ToolTip = toolTip;
            Tag = tag;
        }

        public WindowsUIButtonImageOptions ImageOptions { get; }
        public bool IsChecked { get { return Checked; } }
    }

    /// <summary>A gap between buttons.</summary>
    public class WindowsUISeparator : BaseButton { }

    /// <summary>A click on a button raises ButtonClick; on a check button it first toggles Checked,
    /// which raises ButtonChecked or ButtonUnchecked (as does setting Checked from code).</summary>
    public class WindowsUIButtonPanel : Control
    {
        const int SeparatorWidth = 10, MaxButtonWidth = 90;

        public WindowsUIButtonPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            Buttons = new ItemCollection<IBaseButton>(b =>
            {
                ((BaseButton)b).Panel = this;
                Invalidate();
            });
        }

        public ItemCollection<IBaseButton> Buttons { get; }
        public ContentAlignment ContentAlignment { get; set; }

        public event ButtonEventHandler ButtonClick;
        public event ButtonEventHandler ButtonChecked;
        public event ButtonEventHandler ButtonUnchecked;

        internal void RaiseCheck(BaseButton button)
        {
            (button.Checked ? ButtonChecked : ButtonUnchecked)?.Invoke(this, new ButtonEventArgs(button));
        }

        /// <summary>The visible buttons with their cells, left to right.</summary>
        List<KeyValuePair<BaseButton, Rectangle>> Cells()
        {
            var shown = Buttons.Cast<BaseButton>().Where(b => b.Properties.Visible).ToList();
            int separators = shown.Count(b => b is WindowsUISeparator);
            int count = shown.Count - separators;
            int width = count == 0 ? 0 : Math.Min(MaxButtonWidth, (Width - separators * SeparatorWidth) / count);
            int x = 0;
            var cells = new List<KeyValuePair<BaseButton, Rectangle>>();
            foreach (BaseButton b in shown)
            {
                int w = b is WindowsUISeparator ? SeparatorWidth : width;
                cells.Add(new KeyValuePair<BaseButton, Rectangle>(b, new Rectangle(x, 0, w, Height)));
                x += w;
            }
            return cells;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var cell in Cells())
            {
                Rectangle r = cell.Value;
                if (cell.Key is WindowsUISeparator)
                {
                    e.Graphics.DrawLine(SystemPens.ControlDark, r.X + r.Width / 2, r.Y + 4, r.X + r.Width / 2, r.Bottom - 4);
                    continue;
                }
                r.Inflate(-2, -2);
                bool on = cell.Key.Checked;
                using (Brush back = new SolidBrush(on ? SystemColors.Highlight : SystemColors.ControlLight))
                    e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(e.Graphics, cell.Key.Caption, Font, r, on ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var cell in Cells())
                if (cell.Value.Contains(e.Location) && !(cell.Key is WindowsUISeparator))
                {
                    if (cell.Key.Style == ButtonStyle.CheckButton) cell.Key.Checked = !cell.Key.Checked;
                    ButtonClick?.Invoke(this, new ButtonEventArgs(cell.Key));
                    return;
                }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum RibbonAndBarsMergeStyle { Never }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : Component, ISupportInitialize
    {
        public TabbedView(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
