using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WTE.My;
using Xunit;

namespace WTE.Tests
{
    public class OpenerTests : Ui
    {
        /// <summary>
        /// The desktop opener must be set up to write what it was asked to open into this file.
        /// </summary>
        private static readonly string Log = Environment.GetEnvironmentVariable("WTE_OPENER_LOG");

        /// <summary>Runs action and returns what the desktop's opener was asked to open.</summary>
        private static string Opened(Action action)
        {
            // Deleted first so that an earlier record is never read.
            File.Delete(Log);
            action();
            // Waits up to 5 s (100 × 50 ms) for the log, then 100 ms more so the write can finish.
            for (int i = 0; i < 100 && !File.Exists(Log); i++)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(100);
            return File.ReadAllText(Log).TrimEnd('\n');
        }

        private static string InDir(string relative)
        {
            return Path.Combine(Dir, relative);
        }

        [Fact]
        public void FilesAndPagesGoToTheDesktopOpener()
        {
            Open();
            Write("data/backup1.txt", "前回");
            Write("data/backup2.txt", "落とす前");
            Assert.Equal(InDir("data/backup1.txt"), Opened(() => Call(F1, "前回終了時点のテキストを開くToolStripMenuItem_Click")));
            Assert.Equal(InDir("data/backup2.txt"), Opened(() => Call(F1, "ドラッグアンドドロップ前の内容を開くToolStripMenuItem_Click")));
            Assert.Equal(InDir("data/rss.txt"), Opened(() => Call(F1, "RSSを追加削除するToolStripMenuItem_Click")));
            Assert.Equal(InDir("text/dokoka.txt"), Opened(() => Call(F1, "どこかに保存した内容を見るToolStripMenuItem_Click")));

            Call(F1, "ToolStripButton1_Click");
            Assert.Equal(InDir("text/phrase1.txt"), Opened(() => Call(MyProject.Forms.Form2, "Button1_Click")));
            Assert.Equal(InDir("text/phrase2.txt"), Opened(() => Call(MyProject.Forms.Form2, "Button2_Click")));
            Call(F1, "ToolStripButton2_Click");
            Form3 f3 = MyProject.Forms.Form3;
            // The indexer is [column, row], so row 1 maps to tp2.txt.
            f3.DataGridView1.CurrentCell = f3.DataGridView1[1, 1];
            Assert.Equal(InDir("text/tp2.txt"), Opened(() => Call(f3, "DataGridView1_Click")));
        }

        [Fact]
        public void WebButtonsSaveFirstThenOpenTheFile()
        {
            Open();
            F1.TextBox1.Text = "<p>頁</p>";
            string page = InDir("page.html");
            // The first click asks for a path, saves there, then opens the file.
            Assert.Equal(page, Opened(() => Answer(() => Call(F1, "ToolStripButton12_Click"), page)));
            Assert.Equal("<p>頁</p>", File.ReadAllText(page, Sjis));
            // With the path now known, both save and open without asking.
            Assert.Equal(page, Opened(() => Call(F1, "ToolStripButton31_Click")));
            Assert.Equal(page, Opened(() => Call(F1, "KeyEnter", F1.TextBox1, new KeyEventArgs(Keys.F5))));

            // Cancelling the save opens nothing.
            F1.openedfilepath = "";
            File.Delete(Log);
            Answer(() => Call(F1, "ToolStripButton31_Click"), "Cancel");
            // An absence cannot be awaited, so the test waits a fixed 300 ms.
            Thread.Sleep(300);
            Assert.False(File.Exists(Log));
        }

        [Fact]
        public void SakuraEditorMissingShowsItsMessage()
        {
            Open();
            F1.openedfilepath = InDir("data/rss.txt");
            Answer(() => Call(F1, "ToolStripButton30_Click"), "OK");
            Assert.StartsWith("サクラエディタで起動できませんでした。", Shown.Single());
        }

        [Fact]
        public void RestrictedFeaturesOnlySayTheyAreRestricted()
        {
            Open();
            File.Delete(Log);
            foreach (string handler in new[] { "バージョン情報ToolStripMenuItem_Click", "マニュアルを見る作者サイトへToolStripMenuItem_Click", "他のツールを見るToolStripMenuItem_Click", "ゲームで遊ぶToolStripMenuItem_Click" })
            {
                Answer(() => Call(F1, handler), "OK");
            }
            Assert.Equal(Enumerable.Repeat("この機能は制限されています。", 4), Shown);
            Thread.Sleep(300);
            Assert.False(File.Exists(Log));
        }

        [Fact]
        public void AFileGivenOnTheCommandLineOpensAtStart()
        {
            string path = InDir("given.txt");
            File.WriteAllText(path, "引数の文", Sjis);
            // The paths are quoted so that spaces in them stay one argument.
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + InDir("WTE.exe") + "\" \"" + path + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var program = System.Diagnostics.Process.Start(start))
            {
                string window = "";
                // Messages are pumped meanwhile: the new program asks this one for the clipboard.
                for (int i = 0; i < 100 && window == ""; i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    // The pattern is anchored, so only a window titled exactly with the file's
                    // path counts.
                    var search = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", "search --name \"^" + path + "$\"") { UseShellExecute = false, RedirectStandardOutput = true });
                    window = search.StandardOutput.ReadToEnd().Trim();
                    search.WaitForExit();
                }
                program.Kill();
                // Reading after Kill still yields what the program had already written.
                Assert.Equal("次のファイルがドロップされました", program.StandardOutput.ReadLine());
                Assert.NotEqual("", window);
            }
        }

        [Fact]
        public void AnotherWindowStartsASecondProgram()
        {
            Open();
            // /proc entries that cannot be read count as empty.
            Func<string[]> others = () => Directory.GetDirectories("/proc").Select(d => Path.Combine(d, "cmdline"))
                .Where(File.Exists).Select(f => { try { return File.ReadAllText(f); } catch (Exception) { return ""; } })
                .Where(c => c.Contains(InDir("WTE.exe"))).ToArray();
            Assert.Empty(others());
            Call(F1, "詫太郎2をもう一個開くToolStripMenuItem_Click");
            for (int i = 0; i < 50 && others().Length == 0; i++)
            {
                Thread.Sleep(100);
            }
            Assert.Single(others());
            // Every process started from WTE.exe is killed so none outlives the test.
            foreach (var process in System.Diagnostics.Process.GetProcesses().Where(p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(InDir("WTE.exe")); } catch (Exception) { return false; } }))
            {
                process.Kill();
            }
        }
    }
}
