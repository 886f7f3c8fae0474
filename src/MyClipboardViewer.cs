using System;
using System.Windows.Forms;

namespace WTE
{
    public delegate void cbEventHandler(object sender, ClipboardEventArgs e);

    /// <summary>
    /// Watches the clipboard from the owner's UI thread and raises ClipboardHandler with the
    /// clipboard's new text each time its text changes, while the owner lives.
    /// </summary>
    public class MyClipboardViewer
    {
        public event cbEventHandler ClipboardHandler;

        private readonly Timer timer = new Timer();
        private string lastText;

        public MyClipboardViewer(Form owner)
        {
            lastText = ReadText();
            timer.Interval = 200;
            timer.Tick += (sender, e) => OnTick(owner);
            owner.FormClosed += (sender, e) => timer.Dispose();
            timer.Start();
        }

        private static string ReadText()
        {
            try
            {
                return Clipboard.ContainsText() ? Clipboard.GetText() : "";
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void OnTick(Form owner)
        {
            string text = ReadText();
            if (text == null || text == lastText)
            {
                return;
            }
            lastText = text;
            if (text.Length > 0 && ClipboardHandler != null)
            {
                ClipboardHandler(owner, new ClipboardEventArgs(text));
            }
        }
    }
}
