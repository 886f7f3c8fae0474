/*
 * Handles the editor form's save-as, font sizing, option toggles, status refresh, drag-and-drop
 * loading, external launching, keyboard shortcuts and text search. Saving writes TextBox1 in the
 * encoding named by ToolStripLabel1 and records text snapshots that Timer1_Tick compares against
 * to mark the title as modified and that two toolbar buttons restore. Every font change goes
 * through textsize, an index into texthairetsu that is kept in step with ToolStripComboBox1.
 * Search reads ToolStripTextBox1, or the ■ mark when shikakuKensakuFLG is 1, and forward search
 * keeps zenkaiIcchi and zenkaiMoji between calls so that a repeated press steps past the current
 * hit. Several toggles keep their state as "0"/"1" text in hidden controls or as values in
 * configdata slots.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using WTE.My;

namespace WTE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Save-as: asks for a path, writes TextBox1 to it and makes that path the current file; a
        /// cancelled dialog leaves openedfilepath unchanged, which is how WebdeHiraku and the
        /// launch buttons detect that nothing was saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void namaetsukehozon()
        {
            var sd = new SaveFileDialog();
            {
                // The suggested name gets ".txt" appended, while FilterIndex 1 selects the
                // all-files entry, so the extension is not forced by the filter.
                sd.FileName = "まったく新しいファイル" + ".txt";
                sd.InitialDirectory = My.MyProject.Application.Info.DirectoryPath;
                sd.Filter = "すべてのファイル(*.*)|*.*|HTMLファイル(*.HTML)|*.html|テキストファイル(*.txt)|*.txt";
                sd.FilterIndex = 1;
                sd.Title = "保存先のファイルを選択してください";
                sd.RestoreDirectory = true;
                // OverwritePrompt asks before an existing file is replaced, and CheckPathExists
                // rejects a folder that does not exist before the dialog returns OK.
                sd.OverwritePrompt = true;
                sd.CheckPathExists = true;
            }

            if (sd.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(sd.FileName);
                Text = sd.FileName;
                openedfilepath = sd.FileName;
                // SaveFileDialog.OpenFile creates the file or truncates an existing one, so no
                // tail of older, longer content survives the write.
                Stream mystr = sd.OpenFile();
                if (mystr is object)
                {
                    // Exact, case-sensitive match on the label text: only "Shift_JIS" selects
                    // Shift_JIS, and any other label falls back to UTF-8.
                    if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
                    {
                        var sw = new StreamWriter(mystr, Encoding.GetEncoding("shift_jis"));
                        sw.Write(TextBox1.Text);
                        sw.Close();
                        mystr.Close();
                    }
                    else
                    {
                        var sw = new StreamWriter(mystr, Encoding.GetEncoding("UTF-8"));
                        sw.Write(TextBox1.Text);
                        sw.Close();
                        mystr.Close();
                    }

                    // After a successful write: hozonNichiji feeds the saved-time part of the
                    // title, henkoCheck is the baseline Timer1_Tick compares against for the
                    // modified mark, and ichibansaigo is what ToolStripButton13 restores.
                    hozonNichiji = DateAndTime.Now;
                    hozonText = TextBox1.Text;
                    ichibansaigo = TextBox1.Text;
                    henkoCheck = TextBox1.Text;
                }
            }
        }

        /// <summary>
        /// Steps textsize up by one and stops at 15, so texthairetsu is read at indexes up to 15;
        /// all three text boxes get the new size but keep TextBox1's font family.
        /// </summary>
        private void ToolStripButton6_Click(object sender, EventArgs e)
        {
            if (textsize != 15)
                textsize += 1;
            TextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            ScTextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            TextBox3.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            // Setting SelectedIndex raises ToolStripComboBox1_SelectedIndexChanged when the index
            // actually changes, which applies the same fonts again and moves focus to TextBox1; at
            // the cap the index is unchanged and no event fires.
            ToolStripComboBox1.SelectedIndex = textsize;
        }

        /// <summary>
        /// Mirror of the enlarge button: steps textsize down by one and stops at 0.
        /// </summary>
        private void ToolStripButton7_Click(object sender, EventArgs e)
        {
            if (textsize != 0)
                textsize -= 1;
            TextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            ScTextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            TextBox3.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            ToolStripComboBox1.SelectedIndex = textsize;
        }

        /// <summary>
        /// configdata[2] holds the wrap flag compared as an object against 0; any other value
        /// counts as on, so a click then turns wrap off and writes 0. The menu text prefix ■ shows
        /// on and □ shows off.
        /// </summary>
        private void テキストを右端で折り返すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(configdata[2], 0, false))
            {
                テキストを右端で折り返すToolStripMenuItem.Text = "■テキストを右端で折り返す";
                TextBox1.WordWrap = true;
                configdata[2] = 1;
            }
            else
            {
                テキストを右端で折り返すToolStripMenuItem.Text = "□テキストを右端で折り返す";
                TextBox1.WordWrap = false;
                configdata[2] = 0;
            }
        }

        /// <summary>
        /// Only the menu text and configdata[1] change here; the flag follows the same 0-means-off
        /// rule as the wrap toggle.
        /// </summary>
        private void 入力チェックを行うToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(configdata[1], 0, false))
            {
                入力チェックを行うToolStripMenuItem.Text = "■入力チェックを行う";
                configdata[1] = 1;
            }
            else
            {
                入力チェックを行うToolStripMenuItem.Text = "□入力チェックを行う";
                configdata[1] = 0;
            }
        }

        /// <summary>
        /// The state lives as text in cbKeiyudeInsert: exactly "0" means off, and any other text is
        /// treated as on, so the click writes "0".
        /// </summary>
        private void クリップボード経由で挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(cbKeiyudeInsert.Text, "0", false) == 0)
            {
                クリップボード経由で挿入ToolStripMenuItem.Text = "■クリップボード経由で挿入";
                cbKeiyudeInsert.Text = "1";
            }
            else
            {
                クリップボード経由で挿入ToolStripMenuItem.Text = "□クリップボード経由で挿入";
                cbKeiyudeInsert.Text = "0";
            }
        }

        /// <summary>
        /// The selected index becomes textsize directly, so the combo's items must line up one to
        /// one with texthairetsu.
        /// </summary>
        private void ToolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textsize = ToolStripComboBox1.SelectedIndex;
            TextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            ScTextBox1.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            TextBox3.Font = new Font(TextBox1.Font.FontFamily.Name, texthairetsu[textsize]);
            TextBox1.Focus();
        }

        /// <summary>
        /// The dialog opens only when configdata[19] equals the string compared here; any other
        /// value shows a restriction message and returns. Form4 is modal and disposed once closed.
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(configdata[19], "2521", false))))
            {
                MessageBox.Show("この機能は制限されています。", "確認");
                return;
            }

            var fe = new Form4();
            fe.ShowDialog();
            fe.Dispose();
        }

        private void ToolStripButton8_Click(object sender, EventArgs e)
        {
            shinkibefore();
        }

        private void ToolStripButton10_Click(object sender, EventArgs e)
        {
            filehiraku();
        }

        private void ToolStripButton9_Click(object sender, EventArgs e)
        {
            uwagakihozon();
        }

        /// <summary>
        /// Polled refresh: while TextBox1 has focus it updates line and column, character count,
        /// caret guide lines and the window title; Label3's ■ count is refreshed on every tick
        /// whatever has focus.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (TextBox1.Focused)
            {
                // EM_LINEFROMCHAR with -1 returns the zero-based line holding the caret, made
                // 1-based here; EM_LINEINDEX with -1 returns the character index where that line
                // starts.
                int tagyousuu = checked(SendMessage(TextBox1.Handle, EM_LINEFROMCHAR, -1, 0) + 1);
                int iL = SendMessage(TextBox1.Handle, EM_LINEINDEX, -1, 0);
                // Column is derived as caret index minus line start; for a caret at index 7 on a
                // line starting at 5, tagretsu is 3 and the label shows 列:2, a zero-based column.
                int tagretsu = checked(TextBox1.SelectionStart - iL + 1);
                ToolStripLabel2.Text = "行:" + tagyousuu.ToString() + " 列:" + (checked(tagretsu - 1)).ToString();
                // CR and LF are stripped before counting, so line breaks don't count as
                // characters: "ab\r\ncd" shows 4文字.
                string hensu = TextBox1.Text;
                hensu = hensu.Replace("\r", "");
                string henchan = hensu.Replace("\n", "");
                ToolStripLabel4.Text = henchan.Length.ToString() + "文字";
                GetCaretLocation();
                SetLineNo();
                SetColNo();
                // Conversions.ToString formats the save time with the current culture.
                string nichiji = "(" + Conversions.ToString(hozonNichiji) + " 保存)";
                // An unsaved hozonNichiji keeps the DateTime default; in that case the saved-time
                // part of the title is left out, whatever the culture renders it as.
                if (hozonNichiji == default(DateTime))
                    nichiji = "";
                // タイトルバー表示してみよう
                if (Operators.CompareString(henkoCheck, TextBox1.Text, false) != 0)
                {
                    // The modified mark appears whenever the text differs from henkoCheck, the
                    // snapshot from the last save or load; an untitled document with typed text
                    // gets it with an empty path.
                    Text = "【*更新】" + nichiji + openedfilepath;
                }
                else if (Operators.CompareString(openedfilepath, "", false) != 0)
                {
                    // Unmodified text only rewrites the title when a path exists, so an untitled,
                    // unchanged document keeps whatever title it already had.
                    Text = nichiji + openedfilepath;
                }
            }

            Label3.Text = "■x" + CountSquare().ToString();
        }

        /// <summary>
        /// Draws two guide lines at the caret: GetCaretPos gives the caret's client coordinates in
        /// pixels, shitasen is placed below the caret line and tatesen at the caret column.
        /// </summary>
        private void GetCaretLocation()
        {
            POINTAPI p = default;
            GetCaretPos(ref p);
            ToolStripLabel3.Text = "X:" + p.x.ToString() + " Y:" + p.y.ToString();
            int tatehabaprus = 13;
            // Maps textsize 1..15 to cases 0..14; textsize 0 or any value outside that range keeps
            // 13. Example: textsize 5 hits case 4, so 21, and with p.y of 40 the line's Top
            // becomes 40 + 52 + 25 + 21 = 138.
            switch (textsize - 1)
            {
                case 0:
                    {
                        tatehabaprus = 14;
                        break;
                    }
                case 1:
                    {
                        tatehabaprus = 15;
                        break;
                    }
                case 2:
                    {
                        tatehabaprus = 17;
                        break;
                    }
                case 3:
                    {
                        tatehabaprus = 18;
                        break;
                    }
                case 4:
                    {
                        tatehabaprus = 21;
                        break;
                    }
                case 5:
                    {
                        tatehabaprus = 23;
                        break;
                    }
                case 6:
                    {
                        tatehabaprus = 25;
                        break;
                    }
                case 7:
                    {
                        tatehabaprus = 29;
                        break;
                    }
                case 8:
                    {
                        tatehabaprus = 31;
                        break;
                    }
                case 9:
                    {
                        tatehabaprus = 35;
                        break;
                    }
                case 10:
                    {
                        tatehabaprus = 37;
                        break;
                    }
                case 11:
                    {
                        tatehabaprus = 39;
                        break;
                    }
                case 12:
                    {
                        tatehabaprus = 50;
                        break;
                    }
                case 13:
                    {
                        tatehabaprus = 66;
                        break;
                    }
                case 14:
                    {
                        tatehabaprus = 99;
                        break;
                    }
            }

            // A caret on the first visible row (y of 0) pushes the line down by one more pixel.
            if (p.y == 0)
            {
                tatehabaprus = checked(tatehabaprus + 1);
            }

            // A negative coordinate leaves that guide line where it was; 55, 52 + 25, 3 + 50 and
            // 79 are hard-coded pixel offsets tied to the form's current layout.
            if (p.y >= 0)
            {
                shitasen.Left = 55;
                shitasen.Top = checked(p.y + 52 + 25 + tatehabaprus);
                shitasen.Width = checked(TextBox1.Width - 5);
            }

            if (p.x >= 0)
            {
                tatesen.Left = checked(p.x + 3 + 50);
            }

            tatesen.Top = 79;
            tatesen.Height = checked(TextBox1.Height - 4);
            // Label2 shows the raw textsize index, not the point size from texthairetsu.
            Label2.Text = textsize.ToString();
            shitasen.Visible = true;
            tatesen.Visible = true;
        }

        /// <summary>
        /// Only file drops get the Copy effect; other data keeps the default None effect, so
        /// DragDrop is not raised for it.
        /// </summary>
        private void TextBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Writes naiyou to filename + ".txt", replacing any existing file; the text passes through
        /// TextBox2, which keeps the content afterwards, and the encoding rule is the same as in
        /// namaetsukehozon.
        /// </summary>
        public void txtNiHozon(string filename, string naiyou)
        {
            // 変数のキーをテキストファイル名として、データを書き出します。
            TextBox2.Text = naiyou;
            string hozontignamae = filename + ".txt";
            if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
            {
                var sw = new StreamWriter(hozontignamae, false, Encoding.GetEncoding("shift_jis"));
                sw.Write(TextBox2.Text);
                sw.Close();
            }
            else
            {
                var sw = new StreamWriter(hozontignamae, false, Encoding.GetEncoding("UTF-8"));
                sw.Write(TextBox2.Text);
                sw.Close();
            }
        }

        /// <summary>
        /// Loads a dropped file: only the first path of the drop is used, and non-empty current
        /// text is first written as data\backup2.txt under the application folder, overwriting the
        /// previous backup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void TextBox1_DragDrop(object sender, DragEventArgs e)
        {
            // ファイルがテキストボックスの中にドロップされた時
            var s = (string[])e.Data.GetData(DataFormats.FileDrop);
            string path = Conversions.ToString(s[0]);
            if (Operators.CompareString(TextBox1.Text, "", false) != 0)
            {
                txtNiHozon(My.MyProject.Application.Info.DirectoryPath + @"\data\backup2", TextBox1.Text);
            }

            openedfilepath = path;
            Text = path;
            // rirekiKoushin receives the path before the file is read, so it runs even if the read
            // below throws.
            rirekiKoushin(openedfilepath);
            {
                // Decoding is fixed to Shift-JIS here, unlike saving, which follows
                // ToolStripLabel1.
                var reader = new StreamReader(path, Encoding.GetEncoding("Shift-JIS"));
                TextBox1.Text = reader.ReadToEnd();
                TextBox1.SelectionStart = 0;
                TextBox1.SelectionLength = 0;
                // ichibansaisho is what ToolStripButton14 restores; henkoCheck clears the modified
                // mark, and ReUndoReset runs only after the new text is in place.
                ichibansaisho = TextBox1.Text;
                henkoCheck = TextBox1.Text;
                reader.Close();
                ReUndoReset();
            }
        }

        /// <summary>
        /// Same configdata[19] gate as the version dialog; when it passes, a web page is handed to
        /// Process.Start.
        /// </summary>
        private void 他のツールを見るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(configdata[19], "2521", false))))
            {
                MessageBox.Show("この機能は制限されています。", "確認");
                return;
            }

            Process.Start("http://tools.example/tool.html");
        }

        /// <summary>
        /// Same gate and the same hand-off of a web page to Process.Start.
        /// </summary>
        private void ゲームで遊ぶToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(configdata[19], "2521", false))))
            {
                MessageBox.Show("この機能は制限されています。", "確認");
                return;
            }

            Process.Start("http://tools.example/game.html");
        }

        /// <summary>
        /// colorwin text tracks whether Form5 is open; with this form as Owner, Form5 stays in
        /// front of it. Any text other than "0" makes the click close Form5.
        /// </summary>
        private void ToolStripButton11_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(colorwin.Text, "0", false) == 0)
            {
                My.MyProject.Forms.Form5.Owner = this;
                My.MyProject.Forms.Form5.Show();
                colorwin.Text = "1";
            }
            else
            {
                My.MyProject.Forms.Form5.Close();
                colorwin.Text = "0";
            }
        }

        private void ToolStripButton12_Click(object sender, EventArgs e)
        {
            WebdeHiraku();
        }

        /// <summary>
        /// An unsaved document first goes through save-as; if the path is still empty afterwards
        /// the dialog was cancelled and nothing opens. Otherwise the path goes to Process.Start,
        /// which opens it through the shell's file association.
        /// </summary>
        private void WebdeHiraku()
        {
            if (Operators.CompareString(openedfilepath, "", false) == 0)
            {
                Label1.Text = "その前にまずファイルを保存しよう！";
                namaetsukehozon();
                if (Operators.CompareString(openedfilepath, "", false) == 0)
                {
                    return;
                }
            }

            Process.Start(openedfilepath);
        }

        /// <summary>
        /// Same save guard as WebdeHiraku, then starts an external program with the current file as
        /// its argument.
        /// </summary>
        private void ToolStripButton30_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(openedfilepath, "", false) == 0)
            {
                Label1.Text = "その前にまずファイルを保存しよう！";
                namaetsukehozon();
                if (Operators.CompareString(openedfilepath, "", false) == 0)
                {
                    return;
                }
            }

            try
            {
                // On a 64-bit OS the fixed path under Program Files (x86) is tried, otherwise
                // Program Files; the path is not checked first, so a missing program surfaces as
                // the exception caught below.
                if (Environment.Is64BitOperatingSystem)
                {
                    Process.Start(@"C:\Program Files (x86)\sakura\sakura.exe", openedfilepath);
                }
                else
                {
                    Process.Start(@"C:\Program Files\sakura\sakura.exe", openedfilepath);
                }
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic runtime's Err state
                // in step around the handler.
                ProjectData.SetProjectError(ex);
                string meset = "サクラエディタで起動できませんでした。以下の原因が考えられます。" + "\r\n" + "・サクラエディタがインストールされていない" + "\r\n" + "・インストールパスが通常と異なる";
                MessageBox.Show(meset, "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reloads openedfilepath as Shift-JIS, discarding edits, and resets henkoCheck so the
        /// modified mark goes away; with an empty path the StreamReader constructor throws
        /// ArgumentException, which lands in the same message.
        /// </summary>
        private void ToolStripButton33_Click(object sender, EventArgs e)
        {
            string brws = openedfilepath;
            try
            {
                var reader = new StreamReader(brws, Encoding.GetEncoding("Shift-JIS"));
                TextBox1.Text = reader.ReadToEnd();
                reader.Close();
                henkoCheck = TextBox1.Text;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string meset = "ファイルを開けませんでした。" + "\r\n" + "以下の原因が考えられます。" + "\r\n" + "・ファイル名を変更した" + "\r\n" + "・ファイルを別のところに移動した";
                MessageBox.Show(meset, brws, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same save guard and shell hand-off as WebdeHiraku.
        /// </summary>
        private void ToolStripButton31_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(openedfilepath, "", false) == 0)
            {
                Label1.Text = "その前にまずファイルを保存しよう！";
                namaetsukehozon();
                if (Operators.CompareString(openedfilepath, "", false) == 0)
                {
                    return;
                }
            }

            Process.Start(openedfilepath);
        }

        /// <summary>
        /// Key dispatcher: the Ctrl combinations are tested first, then each plain key in turn. The
        /// Ctrl test masks Modifiers, so Ctrl+Shift+F still matches.
        /// </summary>
        private void KeyEnter(object sender, KeyEventArgs e)
        {
            // もし押されたキーが「Ctrl + F」なら
            if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    ToolStripTextBox1.Focus();
                    ToolStripTextBox1.SelectAll();
                }

                // メソッドを実行する
                if (e.KeyCode == Keys.R)
                {
                    ronbunOnOff(1);
                }

                if (e.KeyCode == Keys.T)
                {
                    ReplaceWindowOpen();
                }

                if (e.KeyCode == Keys.B)
                {
                    ChangeScreenColor();
                }

                if (e.KeyCode == Keys.N)
                {
                    shinkibefore();
                }

                // Ctrl+Down moves the caret to the next CR LF. Example "ab\r\ncd\r\nef", caret 1:
                // the rest starts "b\r\n", the hit is at 1, and the caret goes to 2, the end of
                // the current line. IndexOf results travel as strings and are compared with "0"
                // and "-1", then parsed back by int.Parse.
                if (e.KeyCode == Keys.Down)
                {
                    TextBox1.SelectionLength = 0;

                    int isn = TextBox1.SelectionStart;
                    string buntougo = TextBox1.Text.Substring(isn);
                    string testkaigyono = "";
                    testkaigyono = Conversions.ToString(buntougo.IndexOf("\r\n", StringComparison.OrdinalIgnoreCase));

                    if (Operators.CompareString(testkaigyono, "0", false) != 0)
                    {
                        // 当該ポイントは改行記号じゃないので、次の記号まで進む
                        if (Operators.CompareString(testkaigyono, "-1", false) == 0)
                        {
                            // その前に改行記号がない場合
                            // 改行記号：つまり文末まで進める
                            System.Windows.Forms.SendKeys.SendWait("{END}");
                        }
                        else
                        {
                            // 改行が見当たった場合、改行位置に移動して、終了
                            TextBox1.SelectionStart = checked(isn + int.Parse(testkaigyono));
                        }
                    }
                    // カーソルをひとつ横に進めて、改行記号チェックする
                    else
                    {
                        // Caret already on a CR LF: +2 steps over the pair to look for the next
                        // break. From caret 2 above, isn is 4, the rest "cd\r\nef" has its hit at
                        // 2, so the caret goes to 6. Keeping isn at or below Length keeps
                        // Substring in range; at exactly Length the rest is empty and End is sent.
                        isn = checked(isn + 2);
                        if (isn <= TextBox1.Text.Length)
                        {
                            buntougo = TextBox1.Text.Substring(isn);
                            testkaigyono = Conversions.ToString(buntougo.IndexOf("\r\n", StringComparison.OrdinalIgnoreCase));
                            if (Operators.CompareString(testkaigyono, "-1", false) == 0)
                            {
                                // 改行記号：つまり文末まで進める
                                TextBox1.SelectionStart = isn;
                                // SendWait sends the End key to the focused control, which places
                                // the caret at the end of its line.
                                System.Windows.Forms.SendKeys.SendWait("{END}");
                            }
                            else
                            {
                                TextBox1.SelectionStart = checked(isn + int.Parse(testkaigyono));
                            }
                        }
                    }

                    TextBox1.Focus();
                    TextBox1.ScrollToCaret();
                }

                if (e.KeyCode == Keys.Up)
                {
                    // Handled, so that the text box's own Ctrl+Up does not move the caret again.
                    e.Handled = true;
                    // Ctrl+Up moves the caret to the CR LF before it, that is, the end of the
                    // previous line. Example "ab\r\ncd", caret 5: the text before is "ab\r\nc",
                    // LastIndexOf gives 2, so the caret goes to 2. With no break before the caret
                    // it returns, and the caret stays put.
                    TextBox1.SelectionLength = 0;
                    // もし押されたキーが「Ctrl + ↑」なら　←ここで指定
                    // 今の場所の前の改行記号が何番目か探し、そこにカーソルを移動させます。
                    int isz = TextBox1.SelectionStart;
                    string maeNoText = TextBox1.Text.Substring(0, isz);
                    string buntougo = "";
                    buntougo = Conversions.ToString(maeNoText.LastIndexOf("\r\n", StringComparison.OrdinalIgnoreCase));
                    if (Operators.CompareString(buntougo, "-1", false) == 0)
                    {
                        return;
                    }

                    TextBox1.SelectionStart = int.Parse(buntougo);
                    TextBox1.Focus();
                    TextBox1.ScrollToCaret();
                }
            }

            // もし押されたキーが「ESC」なら
            if (e.KeyCode == Keys.Escape)
            {
                // Esc empties TextBox1; ichibansaisho and ichibansaigo are untouched, so
                // ToolStripButton14 and 13 can still bring text back.
                TextBox1.Clear();
                TextBox1.SelectionStart = 0;
                TextBox1.SelectionLength = 0;
            }

            // もし押されたキーが「F10」なら
            if (e.KeyCode == Keys.F10)
            {
                // Marked handled before CopyRuZoh runs, so the key goes no further.
                e.Handled = true;
                CopyRuZoh();
            }

            // もし押されたキーが「F9」なら
            if (e.KeyCode == Keys.F9)
            {
                shinkibefore();
            }

            // もし押されたキーが「F1」なら
            if (e.KeyCode == Keys.F1)
            {
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Normal;
                TextBox1.Focus();
            }

            // もし押されたキーが「F2」なら
            if (e.KeyCode == Keys.F2)
            {
                f2();
            }

            // もし押されたキーが「F3」なら
            if (e.KeyCode == Keys.F3)
            {
                f3();
            }

            // もし押されたキーが「F5」なら
            if (e.KeyCode == Keys.F5)
            {
                WebdeHiraku();
            }

            // もし押されたキーが「F7」なら
            if (e.KeyCode == Keys.F7)
            {
                // F7 and F8 set shikakuKensakuFLG so the search looks for ■ instead of the search
                // box text; both search routines reset it to 0 on every path that gets past the
                // empty-term check.
                shikakuKensakuFLG = 1;
                KensakuKensakuUeVer();
            }

            // もし押されたキーが「F8」なら
            if (e.KeyCode == Keys.F8)
            {
                shikakuKensakuFLG = 1;
                KensakuKensaku();
            }

            // もし押されたキーが「F6」なら
            if (e.KeyCode == Keys.F6)
            {
                kaasoruWoSaishoni();
            }

            // F12 scrolls to the end and then back to the saved caret index; the caret returns to
            // where it was, while the part of the text shown around it can change.
            if (e.KeyCode == Keys.F12)
            {
                int isz = TextBox1.SelectionStart;
                TextBox1.SelectionStart = TextBox1.Text.Length;
                TextBox1.ScrollToCaret();
                TextBox1.SelectionStart = isz;
                TextBox1.ScrollToCaret();
            }
        }

        /// <summary>
        /// phrase text "0" means Form2 is not yet shown: its Owner follows the ■ state of the
        /// front-display menu item, labelrenewal is set to 1 before labelname runs, and phrase
        /// becomes "1". Otherwise Form2 is restored if minimized and the tab named by phraseTab is
        /// selected, its grid focused: 0 picks DataGridView1, any other number DataGridView2.
        /// phraseTab must hold an integer or int.Parse throws.
        /// </summary>
        private void f2()
        {
            if (Operators.CompareString(phrase.Text, "0", false) == 0)
            {
                if (Operators.CompareString(サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
                {
                    My.MyProject.Forms.Form2.Owner = this;
                }
                else
                {
                    My.MyProject.Forms.Form2.Owner = null;
                }

                labelrenewal = 1;
                labelname();
                My.MyProject.Forms.Form2.Show();
                phrase.Text = "1";
            }
            else
            {
                if (My.MyProject.Forms.Form2.WindowState == FormWindowState.Minimized)
                    My.MyProject.Forms.Form2.WindowState = FormWindowState.Normal;
                My.MyProject.Forms.Form2.TabControl1.SelectedIndex = int.Parse(phraseTab.Text);
                if (int.Parse(phraseTab.Text) == 0)
                {
                    My.MyProject.Forms.Form2.DataGridView1.Focus();
                    My.MyProject.Forms.Form2.DataGridView1.Select();
                }
                else
                {
                    My.MyProject.Forms.Form2.DataGridView2.Focus();
                    My.MyProject.Forms.Form2.DataGridView2.Select();
                }
            }
        }

        /// <summary>
        /// Same pattern as f2 for Form3, tracked by template text and with labelrenewal set to 2;
        /// Form3 has a single grid, so there is no tab choice.
        /// </summary>
        private void f3()
        {
            if (Operators.CompareString(template.Text, "0", false) == 0)
            {
                if (Operators.CompareString(サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
                {
                    My.MyProject.Forms.Form3.Owner = this;
                }
                else
                {
                    My.MyProject.Forms.Form3.Owner = null;
                }

                labelrenewal = 2;
                labelname();
                My.MyProject.Forms.Form3.Show();
                template.Text = "1";
            }
            else
            {
                if (My.MyProject.Forms.Form3.WindowState == FormWindowState.Minimized)
                    My.MyProject.Forms.Form3.WindowState = FormWindowState.Normal;
                My.MyProject.Forms.Form3.DataGridView1.Focus();
                My.MyProject.Forms.Form3.DataGridView1.Select();
            }
        }

        /// <summary>
        /// Restores the text captured when a file was dropped in.
        /// </summary>
        private void ToolStripButton14_Click(object sender, EventArgs e)
        {
            TextBox1.Text = ichibansaisho;
        }

        /// <summary>
        /// Restores the text captured at the last save-as.
        /// </summary>
        private void ToolStripButton13_Click(object sender, EventArgs e)
        {
            TextBox1.Text = ichibansaigo;
        }

        /// <summary>
        /// Counts non-overlapping hits by finding the term and cutting the text just past each hit.
        /// Example: "aaaa" with "aa" hits at 0, leaving "aa", hits at 0 again, leaving "", so the
        /// result is 2. The shown search routines call it only after rejecting an empty term.
        /// </summary>
        public int ittiKensuu()
        {
            string buntougo = TextBox1.Text;
            string kensuufu = ToolStripTextBox1.Text;
            string testkaigyono = "";
            int kensuu = 0;
            while (Operators.CompareString(testkaigyono, "-1", false) != 0)
            {
                // ToolStripButton15's text says what the next click will do, so this text means
                // the current mode ignores case (OrdinalIgnoreCase); the other mode uses
                // IndexOf(string), a culture-sensitive comparison.
                if (Operators.CompareString(ToolStripButton15.Text, "クリック：大文字と小文字を区別して、検索します", false) == 0)
                {
                    testkaigyono = Conversions.ToString(buntougo.IndexOf(kensuufu, StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    testkaigyono = Conversions.ToString(buntougo.IndexOf(kensuufu));
                }

                if (Operators.CompareString(testkaigyono, "-1", false) == 0)
                {
                }
                else
                {
                    buntougo = buntougo.Remove(0, checked(int.Parse(testkaigyono) + kensuufu.Length));
                    kensuu = checked(kensuu + 1);
                }
            }

            return kensuu;
        }

        /// <summary>
        /// Length difference after removing every ■ gives their count: "■a■" is 3 - 1 = 2.
        /// </summary>
        public int CountSquare()
        {
            return checked((TextBox1.Text.Length) - (TextBox1.Text.Replace("■", "").Length));
        }

        private void ToolStripButton17_Click(object sender, EventArgs e)
        {
            KensakuKensakuUeVer();
        }

        private void ToolStripButton16_Click(object sender, EventArgs e)
        {
            KensakuKensaku();
        }

        /// <summary>
        /// Backward search: only the text before the caret is searched with LastIndexOf, so a hit
        /// must end at or before the caret. Example "abcabc", caret 6, term "bc": the hit is at 4;
        /// the next press starts from 4, sees "abca" and finds 1.
        /// </summary>
        public void KensakuKensakuUeVer()
        {
            string kensuufu;
            if (shikakuKensakuFLG == 1)
            {
                kensuufu = "■";
            }
            else
            {
                kensuufu = ToolStripTextBox1.Text;
            }

            if (Operators.CompareString(kensuufu, "", false) == 0)
            {
                MessageBox.Show("検索する文字が入力されていません。");
                ToolStripLabel5.Text = "0件一致";
            }
            else
            {
                int isn = TextBox1.SelectionStart;
                string buntougo = TextBox1.Text.Substring(0, isn);
                string testkaigyono = "";
                if (Operators.CompareString(ToolStripButton15.Text, "クリック：大文字と小文字を区別して、検索します", false) == 0)
                {
                    testkaigyono = Conversions.ToString(buntougo.LastIndexOf(kensuufu, StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    testkaigyono = Conversions.ToString(buntougo.LastIndexOf(kensuufu));
                }

                // When nothing is found the caret goes to the end of the text, so the next
                // backward search covers the whole text.
                if (Operators.CompareString(testkaigyono, "-1", false) == 0)
                {
                    MessageBox.Show("検索文字列は見つかりませんでした。");
                    TextBox1.SelectionStart = TextBox1.Text.Length;
                    TextBox1.Select(TextBox1.SelectionStart, 0);
                    ToolStripLabel5.Text = "0件一致";
                    TextBox1.Focus();
                    TextBox1.ScrollToCaret();
                    shikakuKensakuFLG = 0;
                    return;
                }

                TextBox1.SelectionStart = int.Parse(testkaigyono);
                TextBox1.Select(TextBox1.SelectionStart, kensuufu.Length);
                TextBox1.Focus();
                TextBox1.ScrollToCaret();
                // The match count is shown only when configdata[20] equals "1" and the search was
                // not for ■.
                if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(configdata[20], "1", false), (shikakuKensakuFLG == 0) ? 1 : 0)))
                {
                    ToolStripLabel5.Text = ittiKensuu().ToString() + "件一致";
                }

                shikakuKensakuFLG = 0;
            }
        }

        /// <summary>
        /// Forward search: starts at the caret, or just past the current hit when the previous call
        /// left the caret on it with the same term.
        /// </summary>
        public void KensakuKensaku()
        {
            string kensuufu;
            if (shikakuKensakuFLG == 1)
            {
                kensuufu = "■";
            }
            else
            {
                kensuufu = ToolStripTextBox1.Text;
            }

            if (Operators.CompareString(kensuufu, "", false) == 0)
            {
                MessageBox.Show("検索する文字が入力されていません。");
                ToolStripLabel5.Text = "0件一致";
            }
            else
            {
                int isn = TextBox1.SelectionStart;

                int syoriha = 0;
                // & evaluates both sides; a moved caret or a changed term makes syoriha 1, a fresh
                // search that can match at the caret itself.
                if (zenkaiIcchi == TextBox1.SelectionStart & Operators.CompareString(zenkaiMoji, kensuufu, false) == 0)
                {
                }
                else
                {
                    syoriha = 1;
                }

                string buntougo;
                if (syoriha == 1)
                {
                    // Fresh search: the text from the caret on, so a hit starting exactly at the
                    // caret counts.
                    buntougo = TextBox1.Text.Substring(isn);
                }
                else
                {
                    // For a repeat, text is cut at isn + kensuufu.Length. Example: "abcabc"
                    // searching "bc" first selects 1. On the next press the caret is 1 and the remainder is
                    // "abc", where the hit is at 1, so the new start is 1 + 1 + 2 = 4.
                    buntougo = TextBox1.Text.Substring(checked(isn + kensuufu.Length));
                }

                string testkaigyono = "";
                if (Operators.CompareString(ToolStripButton15.Text, "クリック：大文字と小文字を区別して、検索します", false) == 0)
                {
                    testkaigyono = Conversions.ToString(buntougo.IndexOf(kensuufu, StringComparison.OrdinalIgnoreCase));
                }
                else
                {
                    testkaigyono = Conversions.ToString(buntougo.IndexOf(kensuufu));
                }

                if (Operators.CompareString(testkaigyono, "-1", false) == 0)
                {
                    // When nothing is found, the caret goes to the start of the text and no hit is
                    // recorded, so the next press searches afresh from there.
                    MessageBox.Show("検索文字列は見つかりませんでした。");
                    TextBox1.SelectionStart = 0;
                    TextBox1.Select(TextBox1.SelectionStart, 0);
                    ToolStripLabel5.Text = "0件一致";
                    zenkaiIcchi = -1;
                    zenkaiMoji = kensuufu;
                    TextBox1.Focus();
                    TextBox1.ScrollToCaret();
                    shikakuKensakuFLG = 0;
                    return;
                }

                // 検索した文字数分を移動したあとから、文字選択するように調整
                if (syoriha == 1)
                {
                    // The offset within the cut text is added back to the cut point: isn for a
                    // fresh search, isn plus the term length for a repeat.
                    TextBox1.SelectionStart = checked(isn + int.Parse(testkaigyono));
                    TextBox1.Select(TextBox1.SelectionStart, kensuufu.Length);
                }
                else
                {
                    TextBox1.SelectionStart = checked(isn + int.Parse(testkaigyono) + kensuufu.Length);
                    TextBox1.Select(TextBox1.SelectionStart, kensuufu.Length);
                }
                // 前回地点と前回文字数を調整
                zenkaiIcchi = TextBox1.SelectionStart;
                // zenkaiMoji is also set on a miss, but zenkaiIcchi is -1 there, which never
                // matches a caret position, so the next call is fresh.
                zenkaiMoji = kensuufu;
                TextBox1.Focus();
                TextBox1.ScrollToCaret();
                // Same condition as the backward search for showing the match count.
                if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(configdata[20], "1", false), (shikakuKensakuFLG == 0) ? 1 : 0)))
                {
                    ToolStripLabel5.Text = ittiKensuu().ToString() + "件一致";
                }

                shikakuKensakuFLG = 0;
            }
        }

        /// <summary>
        /// Toggles case sensitivity by swapping the icon and the button text; the search routines
        /// read the mode from that text, so both strings must stay identical to the ones compared
        /// there.
        /// </summary>
        private void ToolStripButton15_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(ToolStripButton15.Text, "クリック：大文字と小文字を区別して、検索します", false) == 0)
            {
                ToolStripButton15.Image = My.Resources.Resources.wtt18;
                ToolStripButton15.Text = "クリック：大文字と小文字を区別せずに、検索します";
            }
            else
            {
                ToolStripButton15.Image = My.Resources.Resources.wtt18b;
                ToolStripButton15.Text = "クリック：大文字と小文字を区別して、検索します";
            }
        }

        /// <summary>
        /// Enter in the search box runs the forward search, so pressing it repeatedly steps through
        /// the hits.
        /// </summary>
        private void ToolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                KensakuKensaku();
            }
        }
    }
}
