/*
 * Event arguments that carry one string, fixed by the constructor and read back through the
 * read-only Text property.
 */
using System;
using WTE;

namespace WTE
{
    public class ClipboardEventArgs : EventArgs
    {
        private string m_text;

        public string Text
        {
            get
            {
                return m_text;
            }
        }

        public ClipboardEventArgs(string str)
        {
            m_text = str;
        }
    }
}
