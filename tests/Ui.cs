using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WTE.My;

namespace WTE.Tests
{
    /// <summary>
    /// Starts each test from the shipped data, opens Form1 as the program does, calls the
    /// forms' own handlers and answers the modal windows they open.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// The data and text files are read and written as Shift_JIS.
        /// </summary>
        protected static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        protected static readonly string Dir = MyProject.Application.Info.DirectoryPath;
        protected Form1 F1;

        /// <summary>What the answered windows said, in order.</summary>
        protected readonly List<string> Shown = new List<string>();
        private readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>
        /// Deletes the .txt and .html files in the program directory and the data/backup files,
        /// then copies the shipped tree over it. Every test then starts from the same data whatever
        /// the previous test wrote. The current directory is set so that the program's relative
        /// paths resolve here.
        /// </summary>
        protected Ui()
        {
            Environment.CurrentDirectory = Dir;
            foreach (string made in Directory.GetFiles(Dir, "*.txt").Concat(Directory.GetFiles(Dir, "*.html")).Concat(Directory.GetFiles(Path.Combine(Dir, "data"), "backup*.txt")))
            {
                File.Delete(made);
            }
            foreach (string file in Directory.GetFiles(Path.Combine(Dir, "shipped"), "*", SearchOption.AllDirectories))
            {
                // For example, shipped/data/config1.txt is copied to data/config1.txt.
                string target = Path.Combine(Dir, file.Substring(Path.Combine(Dir, "shipped").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        /// <summary>Sets one value of data/config1.txt before Form1 reads it.</summary>
        protected static void SetConfig(int line, string value)
        {
            string path = Path.Combine(Dir, "data", "config1.txt");
            string[] lines = File.ReadAllLines(path, Sjis);
            // A line reads value◆label, and only the part before ◆ is replaced. A line without ◆
            // makes Substring throw.
            lines[line] = value + lines[line].Substring(lines[line].IndexOf('◆'));
            // Lines are joined with CRLF and have no trailing line break.
            File.WriteAllText(path, string.Join("\r\n", lines), Sjis);
        }

        protected static string Config(int line)
        {
            string text = File.ReadAllLines(Path.Combine(Dir, "data", "config1.txt"), Sjis)[line];
            return text.Substring(0, text.IndexOf('◆'));
        }

        protected static string Read(string relative)
        {
            return File.ReadAllText(Path.Combine(Dir, relative), Sjis);
        }

        protected static void Write(string relative, string text)
        {
            File.WriteAllText(Path.Combine(Dir, relative), text, Sjis);
        }

        protected Form1 Open()
        {
            // A default instance is created on first access. Dispose sets it to null so that the
            // next test gets a new Form1.
            F1 = MyProject.Forms.Form1;
            F1.Show();
            // Lets the load and show events run before the test goes on.
            Application.DoEvents();
            return F1;
        }

        /// <summary>Calls a form's own handler by name.</summary>
        protected static object Call(object form, string method, params object[] args)
        {
            MethodInfo info = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // A handler called with no arguments and taking two parameters gets (form,
            // EventArgs.Empty). A missing method leaves info null.
            if (args.Length == 0 && info.GetParameters().Length == 2)
            {
                args = new object[] { form, EventArgs.Empty };
            }
            try
            {
                return info.Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack trace, so failures point
                // into the form. The throw after it is never reached but is needed for the
                // compiler.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        protected static T Field<T>(object form, string name)
        {
            Type type = form.GetType();
            // GetField does not return private fields declared on base types, so this walks up the
            // hierarchy. A name that is never found ends in a null type.
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Runs action; each modal window it opens takes the next reply: a message box the
        /// name of its button (its text goes to Shown), an input box its text, a file dialog
        /// the file's path; any other window an Action that answers it.
        /// </summary>
        protected void Answer(Action action, params object[] replies)
        {
            var queue = new Queue<object>(replies);
            // A WinForms timer ticks on the UI thread, including inside the message loop of a
            // modal ShowDialog, so windows opened by action are answered while it blocks.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // handled stops a window still closing on a later tick from being answered twice.
                // ToList copies the list because answering closes forms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
                {
                    handled.Add(form);
                    // When the replies run out, windows are answered with Cancel.
                    object next = queue.Count > 0 ? queue.Dequeue() : "Cancel";
                    string reply = next as string;
                    if (next is Action<Form> answer)
                    {
                        answer(form);
                        continue;
                    }
                    // A form with a private msgbox_text field is treated as a message box, and one
                    // whose owner field holds a FileDialog as a file dialog.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Shown.Add((string)text.GetValue(form));
                        // The reply must be the name of a DialogResult value, such as "OK" or
                        // "No".
                        form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), reply);
                    }
                    else if (owner != null && owner.GetValue(form) is FileDialog dialog)
                    {
                        Shown.Add(dialog.Title);
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = reply;
                        Field<Button>(dialog, reply == "Cancel" ? "cancelButton" : "openSaveButton").PerformClick();
                    }
                    else if (reply == "Cancel")
                    {
                        Shown.Add(form.Text);
                        form.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        Shown.Add(form.Text);
                        form.Controls.OfType<TextBox>().First().Text = reply;
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // No window opened after action returns is answered.
                timer.Dispose();
            }
        }

        public virtual void Dispose()
        {
            // Closes every form still open, so that windows left by the test do not carry over
            // into the next one.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
            // Form1 is disposed even if it is not among the open forms. The default instances are
            // then set to null so that the next test creates new ones.
            MyProject.Forms.Form1?.Dispose();
            MyProject.Forms.Form1 = null;
            MyProject.Forms.Form2 = null;
            MyProject.Forms.Form3 = null;
            MyProject.Forms.Form5 = null;
            MyProject.Forms.Form7 = null;
            Application.DoEvents();
        }
    }
}
