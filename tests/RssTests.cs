using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace WTE.Tests
{
    public class RssTests : Ui
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;

        private static string Feed(string title, params string[] items)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><rss version=\"2.0\"><channel><title>" + title + "</title><link>http://feeds.test/</link>" + string.Concat(items) + "</channel></rss>";
        }

        private static string Item(string title, string link, string date)
        {
            return "<item><title>" + title + "</title><link>" + link + "</link><pubDate>" + date + "</pubDate></item>";
        }

        public RssTests()
        {
            // Port 0 makes the OS choose a free port. That port is read and released, and then the
            // HttpListener takes it.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            prefix = "http://localhost:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            // The dates interleave the two feeds once they are in one timeline. In UTC, j2 is 12
            // Dec 23:30, g2 is 11 Dec 03:00, j1 is 9 Dec 03:00 and g1 is 7 Dec 03:00.
            string gmt = Feed("世界ニュース", Item("GMTの古い記事", "http://feeds.test/g1", "Mon, 07 Dec 2026 03:00:00 GMT"), Item("GMTの新しい記事", "http://feeds.test/g2", "Fri, 11 Dec 2026 03:00:00 GMT"));
            string jst = Feed("国内ニュース", Item("JSTの記事", "http://feeds.test/j1", "Wed, 09 Dec 2026 12:00:00 +0900"), Item("JSTの最新記事", "http://feeds.test/j2", "Sun, 13 Dec 2026 08:30:00 +0900"));
            new Thread(() =>
            {
                // Serves at most 20 requests. Any path other than /gmt.xml gets the JST feed.
                for (int served = 0; served < 20 && listener.IsListening; served++)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, and the thread then
                    // ends.
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/gmt.xml" ? gmt : jst);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            Write("data/rss.txt", prefix + "gmt.xml\r\n" + prefix + "jst.xml");
        }

        [Fact]
        public void TimelineSortsAllItemsByDateAndTheTogglesApply()
        {
            Open();
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton28_Click");
            string[] lines = F1.TextBox1.Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
            // Each line's title ends at a space, or directly at '(' when URLs are hidden, so the
            // cut works for both formats.
            Assert.Equal(new[] { "◆JSTの最新記事", "◆GMTの新しい記事", "◆JSTの記事", "◆GMTの古い記事" }, Array.ConvertAll(lines, l => l.Substring(0, l.IndexOfAny(new[] { ' ', '(' }))));
            Assert.Equal("◆JSTの最新記事 (http://feeds.test/j2) (Sun, 13 Dec 2026 08:30:00 +0900)", lines[0]);
            // A GMT date is rewritten in +0900 with no commas and no space before it. The hour
            // depends on the local zone, so it is matched by pattern.
            Assert.Matches(@"^◆GMTの新しい記事 \(http://feeds.test/g2\)\(Fri 11 Dec 2026 \d\d:00:00 \+0900\)$", lines[1]);

            Call(F1, "昇順でRSSを取得するToolStripMenuItem_Click");
            Call(F1, "URLを表示しないToolStripMenuItem_Click");
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton28_Click");
            Assert.StartsWith("◆GMTの古い記事(Mon 07 Dec 2026", F1.TextBox1.Text);
            Assert.DoesNotContain("http://", F1.TextBox1.Text);
            F1.Close();
            Assert.Equal("1", Config(25));
            Assert.Equal("1", Config(26));
        }

        [Fact]
        public void FeedByFeedListsEachTitleThenItsItems()
        {
            Open();
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton27_Click");
            Assert.Equal("【世界ニュース】\r\n◆GMTの古い記事 (http://feeds.test/g1) (Mon, 07 Dec 2026 03:00:00 GMT)\r\n◆GMTの新しい記事 (http://feeds.test/g2) (Fri, 11 Dec 2026 03:00:00 GMT)\r\n\r\n"
                + "【国内ニュース】\r\n◆JSTの記事 (http://feeds.test/j1) (Wed, 09 Dec 2026 12:00:00 +0900)\r\n◆JSTの最新記事 (http://feeds.test/j2) (Sun, 13 Dec 2026 08:30:00 +0900)\r\n", F1.TextBox1.Text);
        }

        [Fact]
        public void AFeedThatCantBeReachedIsSkippedAndNoFeedsInsertNothing()
        {
            // Nothing listens on port 1, so this feed fails and only the JST feed contributes.
            Write("data/rss.txt", "http://localhost:1/closed.xml\r\n" + prefix + "jst.xml");
            Open();
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton28_Click");
            Assert.StartsWith("◆JSTの最新記事", F1.TextBox1.Text);
            F1.TextBox1.Text = "";
            Call(F1, "ToolStripButton27_Click");
            Assert.Contains("【国内ニュース】\r\n◆JSTの記事", F1.TextBox1.Text);
            F1.Close();

            // With no feeds listed, both buttons leave the text as it was.
            Write("data/rss.txt", "");
            Open();
            F1.TextBox1.Text = "元の文";
            Call(F1, "ToolStripButton28_Click");
            Call(F1, "ToolStripButton27_Click");
            Assert.Equal("元の文", F1.TextBox1.Text);
        }

        public override void Dispose()
        {
            // Forms are closed first so that no fetch is running when the listener closes.
            base.Dispose();
            listener.Close();
        }
    }
}
