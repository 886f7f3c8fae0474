using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WTE.Tests
{
    public class TwitterTests : Ui
    {
        /// <summary>Answers the PIN box with the PIN of the page the opener was last given.</summary>
        private static Action<Form> PinFromOpenedPage(string suffix)
        {
            return form =>
            {
                string log = Environment.GetEnvironmentVariable("WTE_OPENER_LOG");
                string pin = null;
                for (int i = 0; i < 100 && pin == null; i++)
                {
                    Thread.Sleep(50);
                    Match match = Regex.Match(File.Exists(log) ? File.ReadAllLines(log).LastOrDefault() ?? "" : "", @"^http://localhost/oauth/authorize\?.*pin=(\d{7})$");
                    pin = match.Success ? match.Groups[1].Value : null;
                }
                form.Controls.OfType<TextBox>().First().Text = pin + suffix;
                form.DialogResult = DialogResult.OK;
            };
        }

        private void Select(string text)
        {
            F1.TextBox1.Text = text;
            F1.TextBox1.SelectAll();
        }

        [Fact]
        public void AuthorizeTweetFetchAndUnlink()
        {
            Open();
            Select("未認証");
            // Tweeting before authorizing shows a failure message.
            Answer(() => Call(F1, "ToolStripButton24_Click_1"), "OK");
            Assert.StartsWith("ツイートに失敗しました。", Shown.Last());

            Answer(() => Call(F1, "ToolStripButton23_Click_1"), PinFromOpenedPage("0"), "OK");
            Assert.Equal("PINコードが異なるようです。再度試してみてください。", Shown.Last());
            Answer(() => Call(F1, "ToolStripButton23_Click_1"), PinFromOpenedPage(""));
            Assert.Equal("認証成功", F1.Label1.Text);
            // Authorizing again asks first. Cancel keeps the existing tokens.
            Answer(() => Call(F1, "ToolStripButton23_Click_1"), "Cancel");
            Assert.Equal("既に認証は済んでいるようです。再度認証を行いますか？", Shown.Last());

            // 141 characters, one over the 140 limit.
            Select(new string('長', 141));
            Answer(() => Call(F1, "ToolStripButton24_Click_1"), "OK");
            Assert.StartsWith("選択している文字数が140字をオーバーしています(141字)", Shown.Last());
            F1.TextBox1.Select(0, 0);
            Answer(() => Call(F1, "ToolStripButton24_Click_1"), "OK");
            Assert.StartsWith("ツイート内容が選択されていません。", Shown.Last());
            Select("最初のつぶやき");
            Call(F1, "ToolStripButton24_Click_1");
            Assert.Equal("Tweetしました。", F1.Label1.Text);
            Answer(() => Call(F1, "ToolStripButton24_Click_1"), "OK");
            // Tweeting the same text twice in a row is refused.
            Assert.StartsWith("さっきと同じツイートです。", Shown.Last());
            // Waits just over a second so that the next tweet has a later time than the previous
            // one.
            Thread.Sleep(1100);
            Select("次のつぶやき");
            Call(F1, "ToolStripButton24_Click_1");

            // Newest first by default, at most the count chosen in the toolbar list.
            F1.ToolStripComboBox2.SelectedIndex = 0;
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton25_Click");
            Assert.Matches(@"^【@you】次のつぶやき\(.+\)\r\n\r\n【@you】最初のつぶやき\(.+\)$", F1.TextBox1.Text);

            // Oldest first, and only what is newer than the newest fetched before.
            Call(F1, "昇順でTLを取得するToolStripMenuItem_Click");
            Call(F1, "取得したTLの内新規のもののみ表示ToolStripMenuItem_Click");
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton25_Click");
            // Straight after a fetch, the new-only filter has nothing newer to show.
            Assert.Equal("", F1.TextBox1.Text);
            Thread.Sleep(1100);
            Select("三つ目のつぶやき");
            Call(F1, "ToolStripButton24_Click_1");
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton25_Click");
            Assert.Matches(@"^【@you】三つ目のつぶやき\(.+\)$", F1.TextBox1.Text);

            F1.Close();
            Assert.StartsWith("at-", Config(16));
            Assert.StartsWith("ats-", Config(17));
        }

        [Fact]
        public void StoredTokensAreUsedAtStartAndUnlinkClearsThem()
        {
            SetConfig(16, "at-saved");
            SetConfig(17, "ats-saved");
            Open();
            Assert.Equal("at-saved", F1.tokens.AccessToken);
            Answer(() => Call(F1, "Twitterの連携を解除するToolStripMenuItem_Click"), "No");
            Assert.Equal("at-saved", F1.configdata[16]);
            Answer(() => Call(F1, "Twitterの連携を解除するToolStripMenuItem_Click"), "Yes");
            F1.Close();
            // Unlinking stores NOTHING in both token lines.
            Assert.Equal("NOTHING", Config(16));
            Assert.Equal("NOTHING", Config(17));
        }
    }
}
