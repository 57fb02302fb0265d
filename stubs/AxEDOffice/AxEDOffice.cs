// Stand-in for the AxEDOfficeLib.AxEDOffice office-document ActiveX control, written from the
// callers in src/; not the vendor's code. A plain Control (no COM): it shows the opened file's
// name and, for a text file, its text.
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxEDOfficeLib
{
    public class AxEDOffice : Control, ISupportInitialize
    {
        static readonly string[] TextExts = { ".txt", ".csv", ".log", ".ini", ".xml", ".md", ".json", ".htm", ".html", ".cs", ".c", ".h" };

        readonly Label _name = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24 };
        readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Visible = false };
        string _file;

        public AxEDOffice()
        {
            Controls.Add(_text);
            Controls.Add(_name);
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        // Asks for a file and shows it; false when the user cancels.
        public bool OpenFileDialog()
        {
            using (var dlg = new System.Windows.Forms.OpenFileDialog())
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK || dlg.FileName == "") return false;
                _file = dlg.FileName;
            }
            _name.Text = Path.GetFileName(_file);
            string text = ReadText(_file);
            _text.Text = text ?? "";
            _text.Visible = text != null;
            return true;
        }

        // Clears the view; true when a document was open.
        public bool CloseDoc()
        {
            if (_file == null) return false;
            _file = null;
            _name.Text = _text.Text = "";
            _text.Visible = false;
            return true;
        }

        // The file's text, or null when it is not a text file.
        static string ReadText(string path)
        {
            try
            {
                byte[] data = File.ReadAllBytes(path);
                if (System.Array.IndexOf(TextExts, Path.GetExtension(path).ToLowerInvariant()) >= 0)
                    return Encoding.UTF8.GetString(data);
                if (System.Array.IndexOf(data, (byte)0) >= 0) return null;
                return new UTF8Encoding(false, true).GetString(data);
            }
            catch (System.Exception) { return null; }
        }
    }
}
