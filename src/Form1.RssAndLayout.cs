/*
 * Partial Form1 code holding menu and toolbar handlers that build an RSS news listing, reflow the
 * main text box and tile the sub windows. newsTimeLine downloads every URL in rssNews, turns each
 * item into one line, sorts the lines by a numeric date key and gives the joined result to Form2
 * by setting phrasei and then calling phraseInsert. The two RSS menu toggles only flip their ■/□
 * label and store 0 or 1 in configdata[25] and configdata[26], which newsTimeLine reads for sort
 * direction and link display. Other handlers rewrite TextBox1 or small files under the application
 * directory, and the template and phrase text boxes hold "0"/"1" flags for whether a sub window
 * has been shown.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using CoreTweet;
using Microsoft.VisualBasic.CompilerServices;
using WTE;
using WTE.My;

namespace WTE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Value type with two int fields, x then y; a C# struct gets sequential field layout by
        /// default.
        /// </summary>
        public struct POINTAPI
        {
            public int x;

            public int y;
        }

        private void ToolStripButton28_Click(object sender, EventArgs e)
        {
            newsTimeLine();
        }

        /// <summary>
        /// Builds one line per RSS item across all feeds, sorts the lines by date, and inserts them
        /// through Form2. Download and parsing errors are swallowed per feed, but the date and sort
        /// pass below has no catch, so an entry whose tail isn't a date in the expected shape
        /// throws out of this method.
        /// </summary>
        public void newsTimeLine()
        {
            WebClient webClient = new WebClient();
            string str1 = "";
            ArrayList alist = new ArrayList();
            // With an empty rssNews, num1 is -1, the loop is skipped and an empty string is
            // inserted.
            int num1 = checked(rssNews.Count - 1);
            for (int i = 0; i <= num1; i++)
            {
                try
                {
                    // A feed that can't be downloaded throws here; the catch below skips it.
                    byte[] bytes = webClient.DownloadData(Conversions.ToString(rssNews[i]));
                    string str2 = Encoding.GetEncoding("UTF-8").GetString(bytes);
                    // The loop has no break: it ends when an IndexOf returns -1 and a Remove or a
                    // Remove(0, 5) chain throws, and the catch then moves on to the next feed
                    // while keeping the items already added.
                    while (true)
                    {
                        // Each pass consumes the text through the next "<item>", so the title,
                        // link and pubDate searches below start inside that item.
                        str2 = str2.Remove(0, checked(str2.IndexOf("<item>", StringComparison.OrdinalIgnoreCase) + "<item>".Length));
                        str2 = str2.Remove(0, str2.IndexOf("<title>", StringComparison.OrdinalIgnoreCase));
                        // str3 runs from "<title>" up to "</title>"; the Replace then strips the
                        // opening tag, leaving the bare title.
                        string str3 = str2.Remove(str2.IndexOf("</title>", StringComparison.OrdinalIgnoreCase));
                        str1 = str3.Replace("<title>", "");
                        str2 = str2.Remove(0, checked(str2.IndexOf("<link>", StringComparison.OrdinalIgnoreCase) + "<link>".Length));
                        str3 = str2.Remove(str2.IndexOf("</link>", StringComparison.OrdinalIgnoreCase));
                        // configdata[26] is 0 when the URL toggle shows □, and only then is the
                        // link added after the title.
                        if (Operators.ConditionalCompareObjectEqual(configdata[26], 0, false))
                        {
                            str1 = str1 + " (" + str3 + ")";
                        }
                        str2 = str2.Remove(0, checked(str2.IndexOf("<pubDate>", StringComparison.OrdinalIgnoreCase) + "<pubDate>".Length));
                        str3 = str2.Remove(str2.IndexOf("</pubDate>", StringComparison.OrdinalIgnoreCase));
                        // Entries end as "◆title (link) (pubDate)" or "◆title (pubDate)"; the code
                        // below relies on the date being the last parenthesised part.
                        str1 = "◆" + str1 + " (" + str3 + ")";
                        alist.Add(str1);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            webClient.Dispose();
            checked
            {
                // Column i holds row 0 the entry's original index as text, row 1 its numeric date
                // key, row 2 the entry text.
                string[,] strArray = new string[3, alist.Count];
                for (int i = 0; i < alist.Count; i++)
                {
                    // A 29-character GMT date such as "Mon, 02 Jan 2006 15:04:05 GMT" sits at
                    // Length-30; it is parsed, converted to local time and, after the 32-character
                    // " (…)" tail is cut off, rewritten as "(ddd dd MMM yyyy HH:mm:ss +0900)".
                    if (alist[i].ToString().IndexOf("GMT)") > 0)
                    {
                        DateTimeOffset dateTimeOffset = DateTimeOffset.Parse(alist[i].ToString().Substring(alist[i].ToString().Length - 30, 29)).ToLocalTime();
                        alist[i] = alist[i].ToString().Substring(0, alist[i].ToString().Length - 32) + "(" + dateTimeOffset.ToString("ddd dd MMM yyyy HH:mm:ss", new CultureInfo("en-US")) + " +0900)";
                    }
                    // Both the rewritten tail and a "+hhmm"-style pubDate end in " HH:mm:ss
                    // +zzzz)", so the 20 characters starting 27 from the end are "dd MMM yyyy
                    // HH:mm:ss".
                    string date1 = alist[i].ToString().Substring(alist[i].ToString().Length - 27, 20);
                    Console.WriteLine(date1);
                    string date2 = date1.Replace(" ", "");
                    string date3 = date2.Replace(":", "");
                    string date4 = date3.Replace("Jan", "01");
                    string date5 = date4.Replace("Feb", "02");
                    string date6 = date5.Replace("Mar", "03");
                    string date7 = date6.Replace("Apr", "04");
                    string date8 = date7.Replace("May", "05");
                    string date9 = date8.Replace("Jun", "06");
                    string date10 = date9.Replace("Jul", "07");
                    string date11 = date10.Replace("Aug", "08");
                    string date12 = date11.Replace("Sep", "09");
                    string date13 = date12.Replace("Oct", "10");
                    string date14 = date13.Replace("Nov", "11");
                    string date15 = date14.Replace("Dec", "12");
                    // Example: "02 Jan 2006 15:04:05" becomes "02012006150405" after the replaces,
                    // and the substrings 4..7, 2..5, 0..1 and 8.. give "2006012002150405".
                    string date16 = date15.Substring(4, 4) + date15.Substring(2, 4) + date15.Substring(0, 2) + date15.Substring(8);
                    Console.WriteLine(date16);
                    strArray[0, i] = Conversions.ToString(i);
                    strArray[1, i] = date16;
                    strArray[2, i] = Conversions.ToString(alist[i]);
                }
                long[] numArray1 = new long[alist.Count];
                for (int i = 0; i < alist.Count; i++)
                {
                    // long.Parse throws for a key that is not all digits, for example a month name
                    // the replaces did not cover.
                    numArray1[i] = long.Parse(strArray[1, i]);
                }
                Array.Sort(numArray1);
                // The keys are sorted ascending; configdata[25] is 0 when the ascending toggle
                // shows □, and then the order is reversed so the newest comes first.
                if (Operators.ConditionalCompareObjectEqual(configdata[25], 0, false))
                    Array.Reverse(numArray1);
                ArrayList alist1 = new ArrayList();
                for (int i = 0; i < alist.Count; i++)
                {
                    for (int j = 0; j < alist.Count; j++)
                    {
                        // Entries with equal keys are all added on the first matching i, and the
                        // IndexOf check stops later equal keys from adding them again, so alist1
                        // ends with each index exactly once.
                        if (numArray1[i] == Conversions.ToDouble(strArray[1, j]) & alist1.IndexOf(strArray[0, j]) == -1)
                            alist1.Add(strArray[0, j]);
                    }
                }
                str1 = "";
                for (int i = 0; i < alist.Count; i++)
                {
                    // alist1 holds original indices in sorted key order, so the text rows are
                    // joined in that order.
                    str1 = str1 + "\r\n" + strArray[2, int.Parse(Conversions.ToString(alist1[i]))];
                }
                // Drops the "\r\n" put before the first line; with no entries str1 is left empty.
                if (str1.Length >= 2)
                {
                    str1 = str1.Remove(0, 2);
                }
                // phrasei must be set before phraseInsert is called, as it is the only way the
                // text reaches Form2 here.
                MyProject.Forms.Form2.phrasei = str1;
                MyProject.Forms.Form2.phraseInsert();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void RSSを追加削除するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(MyProject.Application.Info.DirectoryPath + "\\data\\rss.txt");
        }

        /// <summary>
        /// Flips the menu label between ■ and □ and stores 1 or 0 in configdata[25], which sets the
        /// sort direction of newsTimeLine.
        /// </summary>
        private void 昇順でRSSを取得するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(昇順でRSSを取得するToolStripMenuItem.Text, "■昇順でRSSを取得する", false) == 0)
            {
                昇順でRSSを取得するToolStripMenuItem.Text = "□昇順でRSSを取得する";
                configdata[25] = 0;
            }
            else
            {
                昇順でRSSを取得するToolStripMenuItem.Text = "■昇順でRSSを取得する";
                configdata[25] = 1;
            }
        }

        /// <summary>
        /// Flips the menu label between ■ and □ and stores 1 or 0 in configdata[26]; 0 makes
        /// newsTimeLine include each item's link.
        /// </summary>
        private void URLを表示しないToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(URLを表示しないToolStripMenuItem.Text, "■記事のURLを表示しない", false) == 0)
            {
                URLを表示しないToolStripMenuItem.Text = "□記事のURLを表示しない";
                configdata[26] = 0;
            }
            else
            {
                URLを表示しないToolStripMenuItem.Text = "■記事のURLを表示しない";
                configdata[26] = 1;
            }
        }

        private void 改行を全て解除するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selection, every CRLF in the whole text is removed in place; with a
            // selection, only the selected text is joined and sent through Form2.
            if (TextBox1.SelectedText.Length == 0)
            {
                TextBox1.Text = TextBox1.Text.Replace("\r\n", "");
            }
            else
            {
                MyProject.Forms.Form2.phrasei = TextBox1.SelectedText.Replace("\r\n", "");
                // When cbKeiyudeInsert reads "0", the selection is cleared before phraseInsert
                // runs.
                if (Operators.CompareString(cbKeiyudeInsert.Text, "0", false) == 0)
                {
                    TextBox1.SelectedText = "";
                }
                MyProject.Forms.Form2.phraseInsert();
            }
        }

        private void バイト毎に改行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            byteGotoNiKaigyo(128);
        }

        private void バイト毎に改行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            byteGotoNiKaigyo(256);
        }

        /// <summary>
        /// Joins all lines, then rebuilds the text character by character, breaking a line once its
        /// Shift_JIS (code page 932) byte count reaches nanByte.
        /// </summary>
        public void byteGotoNiKaigyo(int nanByte)
        {
            Label1.Text = "レイアウトを、" + nanByte + "バイト毎に改行したものに変更します。" + nanByte + "バイト目に2バイト文字がある場合はレイアウトが若干崩れます。";
            string text = TextBox1.Text.Replace("\r\n", "");
            int num = 0;
            string str = "";
            try
            {
                while (text.Length > 0)
                {
                    string text2 = text.Substring(0, 1);
                    text = text.Remove(0, 1);
                    // A character counted as neither 1 nor 2 bytes adds nothing to num.
                    int byteCount = Encoding.GetEncoding(932).GetByteCount(text2);
                    if (byteCount == 1)
                    {
                        num = checked(num + 1);
                    }
                    else if (byteCount == 2)
                    {
                        num = checked(num + 2);
                    }
                    str += text2;
                    // The check is ">=" because a 2-byte character can step past the limit: with
                    // nanByte 128, 127 single-byte characters then one 2-byte character give 129
                    // and the break comes after it.
                    if (num >= nanByte)
                    {
                        str += "\r\n";
                        num = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // If anything throws mid-loop, the partial str built so far still replaces
                // TextBox1.Text.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            TextBox1.Text = str;
        }

        private void ToolStripButton29_Click(object sender, EventArgs e)
        {
            kaasoruWoSaishoni();
        }

        public void kaasoruWoSaishoni()
        {
            // Puts the caret at position 0 and scrolls it into view, without changing the text.
            TextBox1.SelectionStart = 0;
            TextBox1.ScrollToCaret();
        }

        private void フレーズテンプレートを全消去ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Yes proceeds; the default button is the second one, so pressing Enter does not
            // erase.
            if (MessageBox.Show("フレーズおよびテンプレートを全て消去し、まっさらな状態にします。\r\n復元はできません。本当によろしいですか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                txtNiHozon("text\\phrase1", "");
                txtNiHozon("text\\phrase2", "");
                // tenpuresuu.Text is the number of template files, named tp1 to tpN.
                int num1 = Conversions.ToInteger(tenpuresuu.Text);
                for (int i = 1; i <= num1; i++)
                {
                    txtNiHozon("text\\tp" + i, "");
                }
                // labelrenewal is set to 1 and then 2, each followed by labelname, so both
                // windows' labels are refreshed.
                labelrenewal = 1;
                labelname();
                labelrenewal = 2;
                labelname();
            }
        }

        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void 進むToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void ToolStripButton32_Click(object sender, EventArgs e)
        {
            // The tiling uses the primary screen's working area, so sizes exclude the taskbar.
            int num1 = Screen.PrimaryScreen.WorkingArea.Height;
            int num2 = Screen.PrimaryScreen.WorkingArea.Width;
            // template.Text and phrase.Text act as flags: "0" means the window has not been shown
            // yet, and they become "1" after Show.
            if (Operators.CompareString(template.Text, "0", false) == 0)
            {
                // When the front-display menu item shows ■, the sub window is owned by this form
                // and so stays above it.
                if (Operators.CompareString(サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
                    MyProject.Forms.Form3.Owner = this;
                else
                    MyProject.Forms.Form3.Owner = null;
                labelrenewal = 2;
                labelname();
                MyProject.Forms.Form3.Show();
                template.Text = "1";
            }
            else if (MyProject.Forms.Form3.WindowState == FormWindowState.Minimized)
            {
                MyProject.Forms.Form3.WindowState = FormWindowState.Normal;
            }
            if (Operators.CompareString(phrase.Text, "0", false) == 0)
            {
                if (Operators.CompareString(サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
                    MyProject.Forms.Form2.Owner = this;
                else
                    MyProject.Forms.Form2.Owner = null;
                labelrenewal = 1;
                labelname();
                MyProject.Forms.Form2.Show();
                phrase.Text = "1";
            }
            else
            {
                if (MyProject.Forms.Form2.WindowState == FormWindowState.Minimized)
                {
                    MyProject.Forms.Form2.WindowState = FormWindowState.Normal;
                }
                // An already open Form2 is switched to the tab whose index is stored in
                // phraseTab.Text.
                MyProject.Forms.Form2.TabControl1.SelectedIndex = int.Parse(phraseTab.Text);
            }
            checked
            {
                // Example with a working area 1920 wide: this form gets x 0 and width 960, Form3 x
                // 960 and width 480, Form2 x 1440 and width 480, all at full working-area height.
                this.Size = new Size((int)Math.Round(num2 / 2.0), num1);
                MyProject.Forms.Form2.Size = new Size((int)Math.Round(num2 / 4.0), num1);
                MyProject.Forms.Form3.Size = new Size((int)Math.Round(num2 / 4.0), num1);
                this.Location = new Point(0, 0);
                MyProject.Forms.Form3.Location = new Point((int)Math.Round(num2 / 2.0), 0);
                MyProject.Forms.Form2.Location = new Point((int)Math.Round(num2 * 0.75), 0);
                TextBox1.Focus();
            }
        }

        private void マニュアルを見る作者サイトへToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The web page opens only when configdata[19] equals the string "2521"; otherwise a
            // restriction message is shown.
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(RuntimeHelpers.GetObjectValue(configdata[19]), "2521", false))))
            {
                MessageBox.Show("この機能は制限されています。", "確認");
            }
            else
            {
                Process process = Process.Start("http://author.example/wabi/index.html");
            }
        }

        private void ToolStripTextBox3_Click(object sender, EventArgs e)
        {
            ToolStripTextBox3.SelectAll();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            f2();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            f3();
        }

        private void 指定したバイト毎に改行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until Form9 closes, then the form is disposed.
            Form9 form9 = new Form9();
            form9.ShowDialog();
            form9.Dispose();
        }

        private void Button3_Click_1(object sender, EventArgs e)
        {
            CopyRuZoh();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void 詫太郎2をもう一個開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(MyProject.Application.Info.DirectoryPath + "\\WTE.exe");
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void どこかに保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(TextBox1.SelectedText, "", false) == 0)
            {
                MessageBox.Show("保存したいテキストが選択されていません。\r\n保存したい部分をドラッグしてボタンを押して下さい。", "確認");
            }
            else
            {
                // The old contents are read and the reader closed first, because the writer below
                // opens the same file with append false and truncates it.
                StreamReader streamReader = new StreamReader(MyProject.Application.Info.DirectoryPath + "\\text\\dokoka.txt", Encoding.GetEncoding("shift_jis"));
                string str = streamReader.ReadToEnd();
                streamReader.Close();
                StreamWriter streamWriter = new StreamWriter(MyProject.Application.Info.DirectoryPath + "\\text\\dokoka.txt", false, Encoding.GetEncoding("shift_jis"));
                // New entries are written before the old contents, so the file reads newest first,
                // each entry headed by a timestamp line and followed by a blank line.
                streamWriter.Write("(" + DateTime.Now.ToString() + ")\r\n" + TextBox1.SelectedText + "\r\n\r\n" + str);
                streamWriter.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void どこかに保存した内容を見るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(MyProject.Application.Info.DirectoryPath + "\\text\\dokoka.txt");
        }

        /// <summary>
        /// Returns true when the status text is non-empty; a null Status or a null Text throws.
        /// </summary>
        private static bool HasText(Status x)
        {
            return x.Text.Length > 0;
        }

        /// <summary>
        /// Value type holding two longs and a string; assigning it copies all three fields.
        /// </summary>
        private struct UnDn
        {
            public long uSellength;

            public long uSelstart;

            public string uText;
        }
    }
}
