using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class SearchTests : Ui
    {
        [Fact]
        public void SearchForwardAndBackwardCountsMatchesAndFollowsTheCaseToggle()
        {
            // Set before Open because Form1 reads config1.txt only when it starts.
            SetConfig(20, "1");
            Open();
            F1.TextBox1.Text = "Abc abc ABC";
            F1.TextBox1.Select(0, 0);
            F1.ToolStripTextBox1.Text = "abc";
            Call(F1, "ToolStripButton16_Click");
            Assert.Equal(0, F1.TextBox1.SelectionStart);
            Assert.Equal("3件一致", F1.ToolStripLabel5.Text);
            Call(F1, "ToolStripTextBox1_KeyDown", F1.ToolStripTextBox1, new KeyEventArgs(Keys.Return));
            // Enter in the search box searches forward from the current match, so the search moves
            // from 0 to 4.
            Assert.Equal(4, F1.TextBox1.SelectionStart);

            // Case-sensitive after the toggle: backward from the end finds only "abc".
            Call(F1, "ToolStripButton15_Click");
            F1.TextBox1.Select(F1.TextBox1.Text.Length, 0);
            Call(F1, "ToolStripButton17_Click");
            Assert.Equal(4, F1.TextBox1.SelectionStart);
            Assert.Equal("1件一致", F1.ToolStripLabel5.Text);
            // A second backward search from 4 finds nothing, and its message box is answered OK.
            Answer(() => Call(F1, "ToolStripButton17_Click"), "OK");
            Assert.Equal("検索文字列は見つかりませんでした。", Shown.Single());

            // After a miss, a hit at the very start is found again.
            F1.ToolStripTextBox1.Text = "Abc";
            F1.TextBox1.Select(0, 0);
            Call(F1, "ToolStripButton16_Click");
            // With case on, the only "Abc" is at 0. This search misses and shows a message. The
            // next one wraps to 0 with no message, so Shown stays at 2.
            Answer(() => Call(F1, "ToolStripButton16_Click"), "OK");
            Answer(() => Call(F1, "ToolStripButton16_Click"));
            Assert.Equal(2, Shown.Count);
            Assert.Equal(3, F1.TextBox1.SelectionLength);

            F1.ToolStripTextBox1.Text = "";
            // An empty search string shows its own message and resets the count to 0.
            Answer(() => Call(F1, "ToolStripButton16_Click"), "OK");
            Assert.Equal("検索する文字が入力されていません。", Shown.Last());
            Assert.Equal("0件一致", F1.ToolStripLabel5.Text);
        }

        [Fact]
        public void KeysJumpToSquaresLineBreaksAndTheStart()
        {
            Open();
            // Indices: ■ sits at 4 and 10, and CRLFs start at 2 and 6. The length is 11.
            F1.TextBox1.Text = "ab\r\n■d\r\nef■";
            F1.TextBox1.Select(0, 0);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F8));
            Assert.Equal(4, F1.TextBox1.SelectionStart);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F8));
            Assert.Equal(10, F1.TextBox1.SelectionStart);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F7));
            Assert.Equal(4, F1.TextBox1.SelectionStart);

            F1.TextBox1.Select(0, 0);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Control | Keys.Down));
            Assert.Equal(2, F1.TextBox1.SelectionStart);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Control | Keys.Down));
            Assert.Equal(6, F1.TextBox1.SelectionStart);
            // Keys go to the active window, as typed: the last line break leads to the end, and
            // Ctrl+Up stays where the program puts it.
            System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + F1.Handle).WaitForExit();
            Application.DoEvents();
            F1.TextBox1.Focus();
            SendKeys.SendWait("^{DOWN}");
            // There is no CRLF after 6, so Ctrl+Down goes to the end, 11.
            Assert.Equal(11, F1.TextBox1.SelectionStart);
            F1.TextBox1.Select(9, 0);
            SendKeys.SendWait("^{UP}");
            Assert.Equal(6, F1.TextBox1.SelectionStart);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F6));
            Assert.Equal(0, F1.TextBox1.SelectionStart);
            F1.TextBox1.Select(5, 0);
            Call(F1, "ToolStripButton29_Click");
            Assert.Equal(0, F1.TextBox1.SelectionStart);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F12));
            Assert.Equal(0, F1.TextBox1.SelectionStart);
        }

        [Fact]
        public void TileSetsTheThreeWindowsSideBySide()
        {
            Open();
            Call(F1, "ToolStripButton32_Click");
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // For a 1920-wide area: Form1 spans 0–960, Form3 starts at 960, and Form2 starts at
            // 1440 and is 480 wide.
            Assert.Equal(new Rectangle(0, 0, area.Width / 2, area.Height), F1.Bounds);
            Assert.Equal(new Point(area.Width / 2, 0), WTE.My.MyProject.Forms.Form3.Location);
            Assert.Equal(new Point(area.Width * 3 / 4, 0), WTE.My.MyProject.Forms.Form2.Location);
            Assert.Equal(area.Width / 4, WTE.My.MyProject.Forms.Form2.Width);
        }
    }
}
