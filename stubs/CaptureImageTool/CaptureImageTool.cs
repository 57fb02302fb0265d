// Stand-in for CSharpWin_JD.CaptureImage.CaptureImageTool (a screen-zone picker), written from
// the callers in src/; not the vendor's code. A borderless full-screen form over a screenshot
// where the user drags a rectangle; Escape or right-click cancels.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin_JD.CaptureImage
{
    public class CaptureImageTool : Form
    {
        Bitmap _shot;
        Point _start;
        Rectangle _drag;
        bool _dragging;

        public CaptureImageTool()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = SystemInformation.VirtualScreen;
            TopMost = true;
            ShowInTaskbar = false;
            DoubleBuffered = true;
            KeyPreview = true;
            Cursor = Cursors.Cross;
            BackColor = Color.FromArgb(48, 48, 48);
            try
            {
                _shot = new Bitmap(Bounds.Width, Bounds.Height);
                using (Graphics g = Graphics.FromImage(_shot))
                    g.CopyFromScreen(Bounds.Location, Point.Empty, Bounds.Size);
            }
            catch (Exception)
            {
                _shot?.Dispose();
                _shot = null;
            }
        }

        // The picked rectangle in screen coordinates (set when the dialog ends with OK).
        public Rectangle SelectImageRect { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_shot != null) e.Graphics.DrawImageUnscaled(_shot, 0, 0);
            if (_dragging && _drag.Width > 0 && _drag.Height > 0)
                using (var pen = new Pen(Color.Red, 2))
                    e.Graphics.DrawRectangle(pen, _drag);
            base.OnPaint(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Finish(DialogResult.Cancel);
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) Finish(DialogResult.Cancel);
            else if (e.Button == MouseButtons.Left)
            {
                _start = e.Location;
                _drag = Rectangle.Empty;
                _dragging = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging) Track(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_dragging && e.Button == MouseButtons.Left)
            {
                Track(e.Location);
                _dragging = false;
                if (_drag.Width > 0 && _drag.Height > 0)
                {
                    SelectImageRect = new Rectangle(PointToScreen(_drag.Location), _drag.Size);
                    Finish(DialogResult.OK);
                }
            }
            base.OnMouseUp(e);
        }

        void Track(Point p)
        {
            _drag = Rectangle.FromLTRB(Math.Min(_start.X, p.X), Math.Min(_start.Y, p.Y), Math.Max(_start.X, p.X), Math.Max(_start.Y, p.Y));
            Invalidate();
        }

        void Finish(DialogResult result)
        {
            DialogResult = result;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _shot?.Dispose();
            base.Dispose(disposing);
        }
    }
}
