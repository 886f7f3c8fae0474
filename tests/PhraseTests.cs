using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WTE.My;
using Xunit;

namespace WTE.Tests
{
    public class PhraseTests : Ui
    {
        /// <summary>
        /// Sets the caret between 前 and 後, so every insert in these tests lands in the middle and
        /// the expected text keeps 前 first and 後 last.
        /// </summary>
        private Form2 OpenPhrases()
        {
            Open();
            F1.TextBox1.Text = "前後";
            F1.TextBox1.Select(1, 0);
            // The same button opens the phrase window and, when pressed again, closes it.
            Call(F1, "ToolStripButton1_Click");
            return MyProject.Forms.Form2;
        }

        /// <summary>
        /// Raises the grid's protected double-click handler, as a real double-click would.
        /// CurrentCell is moved to the row first so that the selection agrees with the row index in
        /// the event.
        /// </summary>
        private static void DoubleClick(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void PhraseWindowListsBothFilesAndRemembersItsPlace()
        {
            Form2 f2 = OpenPhrases();
            Assert.True(f2.Visible);
            // phrase holds "1" while the phrase window is open and "0" once it has closed.
            Assert.Equal("1", F1.phrase.Text);
            // Row 0 is a 【】 heading with a black background, so the first phrase to insert is on
            // row 1.
            Assert.Equal("【あいさつ】", f2.DataGridView1[0, 0].Value);
            Assert.Equal(Color.Black, f2.DataGridView1.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal("お世話になっております。", f2.DataGridView1[0, 1].Value);
            Assert.Equal("挨拶", f2.DataGridView1[1, 1].Value);
            Assert.Equal("■", f2.DataGridView2[0, 1].Value);

            // The tab and the bounds are changed before the window closes, so that closing is what
            // saves them.
            f2.TabControl1.SelectedIndex = 1;
            f2.Bounds = new Rectangle(120, 130, 340, 420);
            Call(F1, "ToolStripButton1_Click");
            Assert.True(f2.IsDisposed);
            Assert.Equal("0", F1.phrase.Text);
            // config2.txt holds width, height, X and Y in that order. Only the start of the file
            // is checked.
            Assert.StartsWith("340◆サブフォームXサイズ\r\n420◆サブフォームYサイズ\r\n120◆サブフォームX座標\r\n130◆", Read("data/config2.txt"));

            Form2 again = OpenPhrases();
            Assert.Equal(new Rectangle(120, 130, 340, 420), again.Bounds);
            Assert.Equal(1, again.TabControl1.SelectedIndex);
            F1.Close();
            Assert.Equal("1", Config(10));
        }

        [Fact]
        public void DoubleClickOrEnterInsertsAtTheCaret()
        {
            Form2 f2 = OpenPhrases();
            DoubleClick(f2.DataGridView1, 1);
            Assert.Equal("前お世話になっております。後", F1.TextBox1.Text);
            Assert.Equal("挿入しました：お世話になっております。", F1.Label1.Text);

            f2.TabControl1.SelectedIndex = 1;
            // The caret sits after the first insert, so the ■ follows it.
            DoubleClick(f2.DataGridView2, 1);
            Assert.Equal("前お世話になっております。■後", F1.TextBox1.Text);

            f2.TabControl1.SelectedIndex = 0;
            f2.DataGridView1.CurrentCell = f2.DataGridView1.Rows[2].Cells[0];
            // Enter on a row inserts that row, the same as a double-click.
            Call(f2, "KeyEnter", f2.DataGridView1, new KeyEventArgs(Keys.Return));
            Assert.Equal("前お世話になっております。■よろしくお願いいたします。後", F1.TextBox1.Text);
        }

        [Fact]
        public void ClipboardPathPutsTheClipboardBackAndTheToggleAddsALineBreak()
        {
            Form2 f2 = OpenPhrases();
            Call(F1, "クリップボード経由で挿入ToolStripMenuItem_Click");
            Call(F1, "ToolStripButton26_Click");
            // The clipboard is set after the toggles, so that this value is the one the insert has
            // to restore.
            Clipboard.SetText("元の中身");
            DoubleClick(f2.DataGridView1, 1);
            // The trailing CRLF comes from the ToolStripButton26 toggle.
            Assert.Equal("前お世話になっております。\r\n後", F1.TextBox1.Text);
            Assert.Equal("元の中身", Clipboard.GetText());
        }

        [Fact]
        public void QuickInsertReinsertAndDateTime()
        {
            Open();
            F1.TextBox1.Text = "";
            Call(F1, "フレーズをクイック挿入ToolStripMenuItem_Click");
            Assert.Equal("よろしくお願いいたします。", F1.TextBox1.Text);
            // Sets phrasei and inserts it, so that the re-insert menu has this text as the last
            // insert.
            MyProject.Forms.Form2.phrasei = "前回の定型";
            MyProject.Forms.Form2.phraseInsert();
            F1.TextBox1.Text = "";
            Call(F1, "テンプレートを再挿入ToolStripMenuItem_Click");
            Assert.Equal("前回の定型", F1.TextBox1.Text);
            F1.TextBox1.Text = "";
            Call(F1, "現在日時を挿入ToolStripMenuItem_Click");
            // The inserted text must parse as a date in the current culture and be within a minute
            // of now.
            Assert.True(DateTime.Now - DateTime.Parse(F1.TextBox1.Text) < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void SubWindowsInFrontSetsAndClearsTheirOwner()
        {
            Form2 f2 = OpenPhrases();
            Assert.Same(F1, f2.Owner);
            Call(F1, "サブウィンドウを全面表示ToolStripMenuItem_Click");
            Assert.Null(f2.Owner);
            // configdata[12] is 0 while the sub-windows have no owner. The second click gives
            // Form1 back as the owner.
            Assert.Equal(0, F1.configdata[12]);
            Call(F1, "サブウィンドウを全面表示ToolStripMenuItem_Click");
            Assert.Same(F1, f2.Owner);
        }

        [Fact]
        public void PhraseWindowKeysReloadSwitchOpenTemplatesAndClose()
        {
            Form2 f2 = OpenPhrases();
            Write("text/phrase1.txt", "新しい句");
            // F5 reloads phrase1.txt, which was rewritten just above.
            Call(f2, "KeyEnter", f2.DataGridView1, new KeyEventArgs(Keys.F5));
            Assert.Equal("新しい句", f2.DataGridView1[0, 0].Value);
            Call(f2, "KeyEnter", f2.DataGridView1, new KeyEventArgs(Keys.F6));
            Assert.Equal("1", F1.phraseTab.Text);
            // F3 from the phrase grid opens the template window, and F9 closes the phrase window.
            Call(f2, "KeyEnter", f2.DataGridView2, new KeyEventArgs(Keys.F3));
            Assert.True(MyProject.Forms.Form3.Visible);
            Call(f2, "KeyEnter", f2.DataGridView2, new KeyEventArgs(Keys.F9));
            Assert.True(f2.IsDisposed);
        }
    }
}
