using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class EditTests : Ui
    {
        [Fact]
        public void CopyAllAndCheckCopiesAndWarnsOfSquaresLeft()
        {
            SetConfig(1, "1");
            Open();
            F1.TextBox1.Text = "";
            Answer(() => Call(F1, "ToolStripButton3_Click"), "OK");
            Assert.Equal("まだ何も入力されていません！", Shown.Last());

            F1.TextBox1.Text = "宛先：■";
            // F10 copies all the same as the button, even while ■ is left.
            Answer(() => Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F10)), "OK");
            Assert.Contains("しかし■が残ったままです！", Shown.Last());
            Assert.Equal("宛先：■", Clipboard.GetText());

            F1.TextBox1.Text = "宛先：田中様";
            Answer(() => Call(F1, "Button3_Click_1"), "OK");
            Assert.Contains("■も残っていません", Shown.Last());
            Assert.Equal("宛先：田中様", Clipboard.GetText());
        }

        [Fact]
        public void ClearUndoAndRedoWalkTheProgramsOwnTable()
        {
            Open();
            F1.TextBox1.Text = "一";
            // Each assignment is one entry in the program's own undo table, not the TextBox's
            // undo.
            F1.TextBox1.Text = "一二";
            F1.TextBox1.Text = "一二三";
            Call(F1, "ToolStripButton20_Click");
            Assert.Equal("一二", F1.TextBox1.Text);
            Call(F1, "戻るToolStripMenuItem_Click");
            Assert.Equal("一", F1.TextBox1.Text);
            // Two undos from 一二三 reach 一; one redo gives back 一二.
            Call(F1, "ToolStripButton21_Click");
            Assert.Equal("一二", F1.TextBox1.Text);

            // A new edit after undoing drops what redo could reach.
            F1.TextBox1.Text = "別";
            Call(F1, "進むToolStripMenuItem_Click");
            Assert.Equal("別", F1.TextBox1.Text);

            Call(F1, "ToolStripButton5_Click");
            Assert.Equal("", F1.TextBox1.Text);
            F1.TextBox1.Text = "消す";
            // Escape clears the text the same way ToolStripButton5 does.
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Escape));
            Assert.Equal("", F1.TextBox1.Text);
        }

        [Fact]
        public void LineBreaksAreRemovedFromTheTextOrTheSelection()
        {
            Open();
            F1.TextBox1.Text = "あ\r\nい\r\nう";
            F1.TextBox1.Select(0, 0);
            Call(F1, "改行を全て解除するToolStripMenuItem_Click");
            Assert.Equal("あいう", F1.TextBox1.Text);

            F1.TextBox1.Text = "一\r\n二\r\n三\r\n四";
            // The selection covers 二\r\n三, so only that break is removed.
            F1.TextBox1.Select(3, 4);
            Call(F1, "改行を全て解除するToolStripMenuItem_Click");
            Assert.Equal("一\r\n二三\r\n四", F1.TextBox1.Text);
        }

        [Fact]
        public void WrapsCountShiftJisBytes()
        {
            Open();
            F1.TextBox1.Text = new string('a', 130) + "\r\n" + new string('b', 10);
            Call(F1, "バイト毎に改行ToolStripMenuItem_Click");
            // Existing breaks go first. The 2 leftover a's join the b's, making a 12-byte line.
            Assert.Equal(new string('a', 128) + "\r\naabbbbbbbbbb", F1.TextBox1.Text);

            F1.TextBox1.Text = new string('a', 255) + "漢字" + new string('b', 300);
            Call(F1, "バイト毎に改行ToolStripMenuItem1_Click");
            string[] lines = F1.TextBox1.Text.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            // A 2-byte character is never split: 255 a's plus 漢 make 257 bytes, 字 plus 254 b's
            // make 256, and 46 b's are left.
            Assert.Equal(new[] { 257, 256, 46 }, lines.Select(l => Sjis.GetByteCount(l)));

            // Form9 breaks at the number it is given and remembers it on config line 28.
            F1.TextBox1.Text = "あいうえお";
            Answer(() => Call(F1, "指定したバイト毎に改行ToolStripMenuItem_Click"), (System.Action<Form>)(form =>
            {
                ((Form9)form).NumericUpDown1.Value = 4;
                ((Form9)form).Button1.PerformClick();
            }));
            // Each kana is 2 bytes in Shift JIS, so 4 bytes hold two.
            Assert.Equal("あい\r\nうえ\r\nお", F1.TextBox1.Text);
            F1.Close();
            Assert.Equal("4", Config(28));
        }

        [Fact]
        public void ToggledSettingsChangeTheEditorAndAreWrittenOnClose()
        {
            SetConfig(0, "15");
            SetConfig(1, "0");
            SetConfig(2, "0");
            SetConfig(15, "0");
            Open();
            Call(F1, "ToolStripButton6_Click");
            Assert.Equal(72f, F1.TextBox1.Font.Size);
            Call(F1, "ToolStripButton7_Click");
            Call(F1, "ToolStripButton7_Click");
            Assert.Equal(36f, F1.TextBox1.Font.Size);
            F1.ToolStripComboBox1.SelectedIndex = 1;
            // Picking a combo item applies its size at once.
            Assert.Equal(9f, F1.TextBox1.Font.Size);

            Call(F1, "テキストを右端で折り返すToolStripMenuItem_Click");
            Assert.True(F1.TextBox1.WordWrap);
            Call(F1, "入力チェックを行うToolStripMenuItem_Click");
            Assert.Equal("■入力チェックを行う", F1.入力チェックを行うToolStripMenuItem.Text);
            Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.Control | Keys.B));
            Assert.Equal(System.Drawing.Color.Black, F1.TextBox1.BackColor);
            Call(F1, "ToolStripButton26_Click");
            Assert.Equal("クリック：挿入しても改行しません", F1.ToolStripButton26.Text);
            Assert.Equal(1, F1.configdata[24]);

            F1.Close();
            // Each toggle is stored as "1" only when the form closes.
            Assert.Equal(new[] { "1", "1", "1", "1", "1" }, new[] { Config(0), Config(1), Config(2), Config(15), Config(24) });
            Open();
            Assert.Equal("クリック：挿入しても改行しません", F1.ToolStripButton26.Text);
        }

        [Fact]
        public void StatusShowsCountsLineColumnCaretFirstVisibleLineAndRuler()
        {
            Open();
            F1.TextBox1.Focus();
            F1.TextBox1.Text = "■あ\r\nい■\r\nう";
            F1.TextBox1.Select(6, 0);
            Call(F1, "Timer1_Tick");
            // Line breaks are not counted: ■あい■う is 5 characters, and two of them are ■.
            Assert.Equal("5文字", F1.ToolStripLabel4.Text);
            Assert.Equal("■x2", F1.Label3.Text);
            Assert.Equal("行:2 列:2", F1.ToolStripLabel2.Text);

            F1.TextBox1.Text = string.Concat(Enumerable.Range(1, 60).Select(n => "line " + n + "\r\n"));
            F1.TextBox1.Select(F1.TextBox1.Text.IndexOf("line 40") + 5, 0);
            F1.TextBox1.ScrollToCaret();
            Call(F1, "Timer1_Tick");
            Assert.Equal("行:40 列:5", F1.ToolStripLabel2.Text);
            int[] at = Caret();
            int first = int.Parse(F1.ScTextBox1.Text.Split('\r')[0]);
            Assert.InRange(first, 2, 40);
            Assert.Contains("....l....|", F1.TextBox3.Text);

            F1.TextBox1.Select(F1.TextBox1.SelectionStart - 9, 0);
            Call(F1, "Timer1_Tick");
            Assert.Equal("行:39 列:5", F1.ToolStripLabel2.Text);
            int[] above = Caret();
            Assert.Equal(at[0], above[0]);
            Assert.InRange(at[1] - (40 - first) * (at[1] - above[1]), 0, 3);
            F1.TextBox1.Select(F1.TextBox1.SelectionStart + 1, 0);
            Call(F1, "Timer1_Tick");
            Assert.True(Caret()[0] > at[0]);
        }

        private int[] Caret()
        {
            // Label3 reads "X:n Y:m".
            return F1.ToolStripLabel3.Text.Replace("X:", "").Split(new[] { " Y:" }, System.StringSplitOptions.None).Select(int.Parse).ToArray();
        }
    }
}
