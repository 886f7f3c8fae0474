using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class CopyWatchTests : Ui
    {
        private static void Pump()
        {
            var watch = Stopwatch.StartNew();
            // Runs the message loop for 600 ms so that each clipboard change reaches the form
            // before the test goes on.
            while (watch.ElapsedMilliseconds < 600)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void CopiedTextsLandAtTheCaretOnlyWhileTheModeIsOn()
        {
            Open();
            F1.TextBox1.Text = "";
            Clipboard.SetText("前から");
            Pump();
            Answer(() => Call(F1, "ToolStripButton18_Click"), "OK");
            Assert.StartsWith("論文王モードをオンにします。", Shown.Single());
            // Turning the mode on empties the clipboard, so "前から" is not inserted.
            Assert.False(Clipboard.ContainsText());

            Clipboard.SetText("一つ目");
            Pump();
            Clipboard.SetText("二つ目");
            Pump();
            Assert.Equal("一つ目\r\n二つ目\r\n", F1.TextBox1.Text);

            // Ctrl+R turns the mode off, and "三つ目" stays out.
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Control | Keys.R));
            Clipboard.SetText("三つ目");
            Pump();
            Assert.Equal("一つ目\r\n二つ目\r\n", F1.TextBox1.Text);

            // Ctrl+R turns it on again without the explanation.
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Control | Keys.R));
            Assert.Single(Shown);
            Clipboard.SetText("四つ目");
            Pump();
            Assert.EndsWith("四つ目\r\n", F1.TextBox1.Text);
        }
    }
}
