using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class FileTests : Ui
    {
        private string Sample(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text, Sjis);
            return path;
        }

        [Fact]
        public void NewClearsEmptyAtOnceAndAsksForChangedText()
        {
            Open();
            F1.TextBox1.Text = "";
            Answer(() => Call(F1, "ToolStripButton8_Click"));
            // Empty text clears without asking anything.
            Assert.Empty(Shown);

            F1.TextBox1.Text = "下書き";
            // Cancel keeps the text; No discards it unsaved.
            Answer(() => Call(F1, "ToolStripButton8_Click"), "Cancel");
            Assert.Equal("下書き", F1.TextBox1.Text);
            Answer(() => Call(F1, "ToolStripButton8_Click"), "No");
            Assert.Equal("", F1.TextBox1.Text);
            Assert.Equal(2, Shown.Count(s => s == "現在の編集をファイルに保存しますか？"));

            string path = Path.Combine(Dir, "new.txt");
            F1.TextBox1.Text = "保存する";
            // Yes saves to the given path in Shift JIS, and that file becomes the open file.
            Answer(() => Call(F1, "ToolStripButton8_Click"), "Yes", path);
            Assert.Equal("保存する", File.ReadAllText(path, Sjis));
            Assert.Equal(path, F1.openedfilepath);

            // Saved and unchanged, the text clears at once.
            int asked = Shown.Count;
            Answer(() => Call(F1, "ToolStripButton8_Click"));
            Assert.Equal("", F1.TextBox1.Text);
            Assert.Equal(asked, Shown.Count);
        }

        [Fact]
        public void OpenReadsInLabelEncodingAndHeadsTheHistory()
        {
            string first = Sample("first.txt", "一つ目");
            File.WriteAllText(Path.Combine(Dir, "second.txt"), "二つ目", System.Text.Encoding.UTF8);
            Open();
            Answer(() => Call(F1, "ToolStripButton10_Click"), first);
            Assert.Equal("一つ目", F1.TextBox1.Text);
            Assert.Equal(first, F1.Text);

            // The file is read in the encoding named by this label; second.txt is UTF-8.
            F1.ToolStripLabel1.Text = "UTF-8";
            Answer(() => Call(F1, "開くToolStripMenuItem1_Click"), Path.Combine(Dir, "second.txt"));
            Assert.Equal("二つ目", F1.TextBox1.Text);
            // Undo right after opening leaves the opened text.
            Call(F1, "ToolStripButton20_Click");
            Assert.Equal("二つ目", F1.TextBox1.Text);
            var history = F1.開くToolStripMenuItem1.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
            // The history is newest first.
            Assert.Equal(new[] { Path.Combine(Dir, "second.txt"), first }, history);

            // Opening from the history reads the file again and backs up the text it replaces.
            F1.開くToolStripMenuItem1.DropDownItems[1].PerformClick();
            Assert.Equal("一つ目", F1.TextBox1.Text);
            Assert.Equal("二つ目", Read("data/backup2.txt"));
            // Reopening moves the entry back to the top.
            Assert.Equal(first, F1.開くToolStripMenuItem1.DropDownItems[0].Text);
            // Undo stops at the text the file was opened with.
            F1.TextBox1.Text = "一つ目XY";
            Call(F1, "ToolStripButton20_Click");
            Call(F1, "ToolStripButton20_Click");
            Assert.Equal("一つ目", F1.TextBox1.Text);
            F1.Close();
            // history.txt is written on close, newest first.
            Assert.StartsWith(first + "\r\n" + Path.Combine(Dir, "second.txt"), Read("data/history.txt"));
        }

        [Fact]
        public void HistoryEntryOfAMissingFileShowsItsMessage()
        {
            Write("data/history.txt", Path.Combine(Dir, "gone.txt"));
            Open();
            F1.TextBox1.Text = "そのまま";
            Answer(() => F1.開くToolStripMenuItem1.DropDownItems[0].PerformClick(), "OK");
            Assert.StartsWith("ファイルを開けませんでした。", Shown.Single());
            // A failed open leaves the current text as it was.
            Assert.Equal("そのまま", F1.TextBox1.Text);
        }

        [Fact]
        public void DroppedFileOpensAfterTheOldTextIsBackedUp()
        {
            string path = Sample("dropped.txt", "落とした");
            Open();
            F1.TextBox1.Text = "前の文";
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(F1, "TextBox1_DragDrop", F1.TextBox1, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(path, F1.Text);
            // Undo stops at the dropped text.
            Call(F1, "ToolStripButton20_Click");
            Assert.Equal("落とした", F1.TextBox1.Text);
            Assert.Equal("前の文", Read("data/backup2.txt"));
        }

        [Fact]
        public void SaveOverwritesTheOpenFileAndTheTitleTracksChanges()
        {
            string path = Sample("kept.txt", "元の文");
            Open();
            Answer(() => Call(F1, "ToolStripButton10_Click"), path);
            F1.TextBox1.Focus();
            F1.TextBox1.Text = "直した文";
            Call(F1, "Timer1_Tick");
            // Timer1_Tick refreshes the title, which carries 【*更新】 while the text differs from the
            // file.
            Assert.Equal("【*更新】" + path, F1.Text);

            Call(F1, "ToolStripButton9_Click");
            Assert.Equal("直した文", File.ReadAllText(path, Sjis));
            Assert.StartsWith("上書き保存(", F1.Label1.Text);
            Call(F1, "Timer1_Tick");
            Assert.EndsWith(" 保存)" + path, F1.Text);
            Assert.DoesNotContain("【*更新】", F1.Text);

            // Save as always asks for a name.
            string other = Path.Combine(Dir, "other.txt");
            Answer(() => Call(F1, "上書き保存ToolStripMenuItem_Click"), other);
            Assert.Equal("直した文", File.ReadAllText(other, Sjis));
            Assert.Equal(other, F1.openedfilepath);
        }

        [Fact]
        public void ReloadAndBackToOpenedOrSavedText()
        {
            string path = Sample("reload.txt", "開いた時");
            Open();
            Answer(() => Call(F1, "ToolStripButton10_Click"), path);
            F1.TextBox1.Text = "保存した時";
            Call(F1, "ToolStripButton9_Click");
            F1.TextBox1.Text = "編集中";
            // 14 returns to the text as opened and 13 to the text as last saved. 33 reads the file
            // again from disk.
            Call(F1, "ToolStripButton14_Click");
            Assert.Equal("開いた時", F1.TextBox1.Text);
            Call(F1, "ToolStripButton13_Click");
            Assert.Equal("保存した時", F1.TextBox1.Text);
            File.WriteAllText(path, "外で変えた", Sjis);
            Call(F1, "ToolStripButton33_Click");
            Assert.Equal("外で変えた", F1.TextBox1.Text);
        }

        [Fact]
        public void SaveSelectionSomewherePrependsTimeAndSelection()
        {
            Write("text/dokoka.txt", "古いメモ");
            Open();
            F1.TextBox1.Text = "メモの中身";
            F1.TextBox1.Select(0, 0);
            Answer(() => Call(F1, "どこかに保存ToolStripMenuItem_Click"), "OK");
            Assert.StartsWith("保存したいテキストが選択されていません。", Shown.Single());

            F1.TextBox1.Select(0, 3);
            Call(F1, "どこかに保存ToolStripMenuItem_Click");
            string saved = Read("text/dokoka.txt");
            // The new entry goes on top: a bracketed time line, the selection, a blank line, then
            // the old content.
            Assert.Matches(@"^\(.+\)\r\nメモの\r\n\r\n古いメモ$", saved);
        }
    }
}
