/*
 * Handles the main form's toolbar and menu commands. These include marker toggles that mirror
 * their state into configdata slots, an undo/redo history for TextBox1, a clipboard-capture mode,
 * and Twitter authorization, tweeting and timeline fetching through CoreTweet. They also include
 * RSS headline collection and the column ruler and line-number gutter beside the editor. Timeline,
 * date, phrase and RSS output is handed to Form2 by setting its phrasei field and then calling
 * phraseInsert. The undo history lives in UndoTable, indexed by TextPossition (the entry shown)
 * and UndoPossition (the newest entry), and TextchangeFlag tells TextBox1_TextChanged to skip the
 * change that Undo or Redo makes itself. PreSetColNo must fill colNo, memori and textZahyo before
 * SetColNo can cut a ruler out of them.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using WTE.My;

namespace WTE
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Menu toggles here keep their state in the item's own text (■ on, □ off) and store 1 or 0
		/// in a configdata slot. Giving a sub-window this form as Owner keeps it above the main
		/// form, and clearing Owner releases it. Owner changes only for a sub-window whose flag
		/// text is "1": template for Form3, phrase for Form2.
		/// </summary>
		private void サブウィンドウを全面表示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
			{
				if (Operators.CompareString(this.template.Text, "1", false) == 0)
				{
					MyProject.Forms.Form3.Owner = null;
				}
				if (Operators.CompareString(this.phrase.Text, "1", false) == 0)
				{
					MyProject.Forms.Form2.Owner = null;
				}
				this.サブウィンドウを全面表示ToolStripMenuItem.Text = "□サブウィンドウを前面表示";
				this.configdata[12] = 0;
			}
			else
			{
				if (Operators.CompareString(this.template.Text, "1", false) == 0)
				{
					MyProject.Forms.Form3.Owner = this;
				}
				if (Operators.CompareString(this.phrase.Text, "1", false) == 0)
				{
					MyProject.Forms.Form2.Owner = this;
				}
				this.サブウィンドウを全面表示ToolStripMenuItem.Text = "■サブウィンドウを前面表示";
				this.configdata[12] = 1;
			}
		}

		private void 挿入後メインフォームにフォーカスを移すToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text, "■挿入後メインフォームにフォーカスを移す", false) == 0)
			{
				this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text = "□挿入後メインフォームにフォーカスを移す";
				this.configdata[13] = 0;
			}
			else
			{
				this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text = "■挿入後メインフォームにフォーカスを移す";
				this.configdata[13] = 1;
			}
		}

		private void ToolStripButton18_Click(object sender, EventArgs e)
		{
			this.ronbunOnOff(0);
		}

		/// <summary>
		/// The button's text is the mode flag: while it shows the "turn on" label the mode is off,
		/// and OnClipBoardChanged tests the same text. Passing 0 shows the explanation box; any
		/// other value skips it.
		/// </summary>
		public void ronbunOnOff(int infoDasu)
		{
			if (Operators.CompareString(this.ToolStripButton18.Text, "論文王モードをオンにします(CTRL+R)", false) == 0)
			{
				if (infoDasu == 0)
				{
					MessageBox.Show("論文王モードをオンにします。\r\nこれ以降、コピーしたテキストが、カーソルの位置に自動で挿入されていきます\r\n(終了時はもう一度このアイコンをクリックして下さい)\r\n(CTRL+Rだと、この説明は出ません)", "説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
				this.ToolStripButton18.Image = My.Resources.Resources.wtt20a;
				this.ToolStripButton18.Text = "論文王モードをオフにします(CTRL+R)";
				// Text already on the clipboard is discarded when the mode starts.
				if (Clipboard.ContainsText())
				{
					Clipboard.Clear();
				}
			}
			else
			{
				this.ToolStripButton18.Image = My.Resources.Resources.wtt20b;
				this.ToolStripButton18.Text = "論文王モードをオンにします(CTRL+R)";
			}
		}

		private void OnClipBoardChanged(object sender, ClipboardEventArgs args)
		{
			if (Operators.CompareString(this.ToolStripButton18.Text, "論文王モードをオンにします(CTRL+R)", false) != 0)
			{
				// Paste inserts at the caret, replacing any selection, and the added CRLF puts
				// each captured piece on its own line.
				this.TextBox1.Paste(args.Text + "\r\n");
			}
		}

		private void ToolStripButton19_Click(object sender, EventArgs e)
		{
			this.ReplaceWindowOpen();
		}

		private void ReplaceWindowOpen()
		{
			// With nothing selected, saishomoji keeps its earlier value.
			if (this.TextBox1.SelectedText.Length > 0)
			{
				this.saishomoji = this.TextBox1.SelectedText;
			}

            var form = new Form7();
            form.txtTaisho.Select();
            // ShowDialog blocks until Form7 closes, and a form shown modally is not disposed on
            // closing, so it is disposed here.
            form.ShowDialog();
            form.Dispose();
        }

		/// <summary>
		/// Steps back one snapshot; at position 0 nothing happens. Setting TextchangeFlag first
		/// makes the TextChanged raised by the Text assignment consume the flag instead of
		/// recording a new entry, so the history stays as it is.
		/// </summary>
		private void Undo()
		{
			checked
			{
				if (this.TextPossition != 0L)
				{
					this.TextchangeFlag = true;
					this.TextPossition -= 1L;
					this.TextBox1.Text = this.UndoTable[(int)this.TextPossition].uText;
					this.TextBox1.SelectionStart = (int)this.UndoTable[(int)this.TextPossition].uSelstart;
					this.TextBox1.SelectionLength = (int)this.UndoTable[(int)this.TextPossition].uSellength;
					this.TextBox1.ScrollToCaret();
				}
			}
		}

		/// <summary>
		/// Steps forward while TextPossition is below UndoPossition, using the same flag handshake
		/// as Undo.
		/// </summary>
		private void Redo()
		{
			checked
			{
				if (this.TextPossition < this.UndoPossition)
				{
					this.TextchangeFlag = true;
					this.TextPossition += 1L;
					this.TextBox1.Text = this.UndoTable[(int)this.TextPossition].uText;
					this.TextBox1.SelectionStart = (int)this.UndoTable[(int)this.TextPossition].uSelstart;
					this.TextBox1.SelectionLength = (int)this.UndoTable[(int)this.TextPossition].uSellength;
					this.TextBox1.ScrollToCaret();
				}
			}
		}

		/// <summary>
		/// Records a snapshot after each edit. Resizing to TextPossition + 1 slots keeps entries up
		/// to the new position and drops any redo entries beyond it. Example: at position 3 with
		/// UndoPossition 5, an edit moves to 4, the array shrinks to slots 0-4 and UndoPossition
		/// becomes 4, so Redo has nothing left.
		/// </summary>
		private void TextBox1_TextChanged(object sender, EventArgs e)
		{
			if (!this.TextchangeFlag)
			{
				checked
				{
					this.TextPossition += 1L;
					this.UndoTable = (Form1.UnDn[])Utils.CopyArray(this.UndoTable, new Form1.UnDn[(int)(this.TextPossition + 1L)]);
					this.UndoPossition = this.TextPossition;
					this.UndoTable[(int)this.TextPossition].uSellength = this.TextBox1.SelectionLength;
					this.UndoTable[(int)this.TextPossition].uSelstart = this.TextBox1.SelectionStart;
					this.UndoTable[(int)this.TextPossition].uText = this.TextBox1.Text;
				}
			}
			else
			{
				// Clearing the flag here lets the next user edit be recorded.
				this.TextchangeFlag = false;
			}
		}

		private void ReUndoReset()
		{
			checked
			{
				// Keeps only slot 0, holding the current text and selection, and puts both
				// positions back to 0, which empties the undo and redo history.
				this.UndoTable = (Form1.UnDn[])Utils.CopyArray(this.UndoTable, new Form1.UnDn[1]);
				this.UndoTable[0].uText = this.TextBox1.Text;
				this.UndoTable[0].uSelstart = this.TextBox1.SelectionStart;
				this.UndoTable[0].uSellength = this.TextBox1.SelectionLength;
				this.TextPossition = 0L;
				this.UndoPossition = 0L;
			}
		}

		private void ToolStripButton20_Click(object sender, EventArgs e)
		{
			this.Undo();
		}

		private void ToolStripButton21_Click(object sender, EventArgs e)
		{
			this.Redo();
		}

		private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void 現在日時を挿入ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// DateTime.ToString with no format uses the current culture's default pattern.
			DateTime now = DateTime.Now;
			// The text reaches Form2 only through phrasei, so it is set before phraseInsert runs.
			MyProject.Forms.Form2.phrasei = now.ToString();
			MyProject.Forms.Form2.phraseInsert();
		}

		private void フレーズをクイック挿入ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyProject.Forms.Form2.phrasei = this.ToolStripTextBox2.Text;
			MyProject.Forms.Form2.phraseInsert();
		}

		private void テンプレートを再挿入ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyProject.Forms.Form2.phrasei = this.ToolStripTextBox3.Text;
			MyProject.Forms.Form2.phraseInsert();
		}

		private void ToolStripButton22_Click(object sender, EventArgs e)
		{
			this.ChangeScreenColor();
		}

		public void ChangeScreenColor()
		{
			// 0 means the system window colors are in use; the toggle switches to black with green
			// text and stores 1.
			if (Operators.ConditionalCompareObjectEqual(this.configdata[15], 0, false))
			{
				this.configdata[15] = 1;
				this.TextBox1.BackColor = Color.Black;
				this.TextBox1.ForeColor = Color.FromArgb(0, 192, 0);
			}
			else
			{
				this.configdata[15] = 0;
				this.TextBox1.BackColor = Color.FromKnownColor(KnownColor.Window);
				this.TextBox1.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
			}
		}

		private void ToolStripButton23_Click_1(object sender, EventArgs e)
		{
			// Tokens count as stored when both configdata[16] and [17] differ from "NOTHING".
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[16], "NOTHING", false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[17], "NOTHING", false)))))
			{
				DialogResult dialogResult = MessageBox.Show("既に認証は済んでいるようです。再度認証を行いますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				// Only Yes goes on to authorize again; No and Cancel return.
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
			}
			// The "oob" callback selects the PIN flow: after the user approves in the browser a
			// PIN is shown, and GetTokens exchanges it for access tokens.
			CoreTweet.OAuth.OAuthSession oAuthSession = CoreTweet.OAuth.Authorize("YOUR_CONSUMER_KEY", "YOUR_CONSUMER_SECRET", "oob");
			// Process.Start with a URL hands it to the shell, which opens it in the default
			// browser.
			Process.Start(oAuthSession.AuthorizeUri.ToString());
			string pin = Interaction.InputBox("Twitterで認証後、表示される7ケタのPINコードを入力して下さい", "PINコード入力", "", 200, 100);
			try
			{
				// If the exchange throws, the message below appears and the earlier tokens and
				// configdata stay unchanged.
				this.tokens = CoreTweet.OAuth.GetTokens(oAuthSession, pin);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show("PINコードが異なるようです。再度試してみてください。", "こっそりTweet");
				ProjectData.ClearProjectError();
				return;
			}
			this.Label1.Text = "認証成功";
			// These two slots are what the check at the top reads next time; the unlink menu
			// resets both to "NOTHING".
			this.configdata[16] = this.tokens.AccessToken.ToString();
			this.configdata[17] = this.tokens.AccessTokenSecret.ToString();
		}

		private void Twitterの連携を解除するToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Twitterの認証情報をクリアします。\rツイートやタイムラインを見ることが出来なくなりますがよろしいですか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			if (dialogResult == DialogResult.Yes)
			{
				this.configdata[16] = "NOTHING";
				this.configdata[17] = "NOTHING";
			}
		}

		private void ToolStripButton24_Click_1(object sender, EventArgs e)
		{
			this.Label1.Text = "送信中…";
			// The length is counted with CR and LF removed, so line breaks in the selection don't
			// count toward 140, though the tweet sends the selection unchanged. The checks run in
			// order: too long, empty, then the same as sakkinoTweet.
			string text = this.TextBox1.SelectedText.Replace("\r", "").Replace("\n", "");
			checked
			{
				if (text.Length <= 140)
				{
					if (Operators.CompareString(this.TextBox1.SelectedText, "", false) == 0)
					{
						MessageBox.Show("ツイート内容が選択されていません。\r\nツイートしたい部分をドラッグしてボタンを押して下さい。", "こっそりTweet");
						this.Label1.Text = wabiTxtDefo;
					}
					else
					{
						if (Operators.CompareString(this.TextBox1.SelectedText, this.sakkinoTweet, false) != 0)
						{
							try
							{
								// CoreTweet uses the lambda's parameter name (status) as the API
								// parameter and the body's value as its value.
								this.tokens.Statuses.Update(new Expression<Func<string, object>>[]
								{
									status => this.TextBox1.SelectedText
								});
								this.Label1.Text = "Tweetしました。";
								// sakkinoTweet is set only after a successful send, so a failed
								// tweet can be retried with the same text.
								this.sakkinoTweet = this.TextBox1.SelectedText;
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								MessageBox.Show("ツイートに失敗しました。以下の原因が考えられます。\r\n・インターネットに接続されていない\r\n・Twitterの認証が済んでいない(左の人のアイコンから行えます)", "こっそりTweet");
								this.Label1.Text = wabiTxtDefo;
								ProjectData.ClearProjectError();
							}
							return;
						}
						MessageBox.Show("さっきと同じツイートです。\r\nTwitterの仕様上、同じ内容を連続でツイートできません。", "こっそりTweet");
						this.Label1.Text = wabiTxtDefo;
					}
				}
				else
				{
					MessageBox.Show("選択している文字数が140字をオーバーしています(" + text.Length.ToString() + "字)\r\n140字以内を選択して再度ボタンを押して下さい。", "こっそりTweet");
					this.Label1.Text = wabiTxtDefo;
				}
			}
		}

		private void ToolStripButton25_Click(object sender, EventArgs e)
		{
			string text = "";
			this.Label1.Text = "取得中…";
			int num = 1;
			DateTime newestTweet = default(DateTime);
			checked
			{
				try
				{
					// The count parameter comes from the combo box's selected item, and HasText
					// filters the statuses before they are read.
					using (IEnumerator<CoreTweet.Status> enumerator = this.tokens.Statuses.HomeTimeline(new Expression<Func<string, object>>[]
					{
						count => this.ToolStripComboBox2.SelectedItem
					}).Where(HasText).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							CoreTweet.Status current = enumerator.Current;
							Console.WriteLine("long tweet by {0}: {1}", current.User.ScreenName, current.Text);
							DateTime dateTime = current.CreatedAt.DateTime;
							// Each timestamp is shifted by nine hours before it is formatted and
							// compared with mostNewTweet.
							dateTime = dateTime.AddHours(9.0);
							string createdAt = dateTime.ToString();
							// The home timeline returns the newest status first, so the first one
							// read becomes newestTweet, even if the check below stops the loop at
							// once.
							if (num == 1)
							{
								newestTweet = dateTime;
							}
							num++;
							// Visual Basic comparison converts "1" to a number, so the integer 1
							// stored by the menu toggle also matches. With that new-only option,
							// a status no newer than the newest fetched before ends the list.
							if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectEqual(this.configdata[22], "1", false), DateTime.Compare(dateTime, this.mostNewTweet) <= 0)))
							{
								break;
							}
							// With configdata[21] equal to "1", each status is prepended, so the
							// text runs oldest to newest; otherwise each is appended in the API's
							// newest-first order.
							if (Operators.ConditionalCompareObjectEqual(this.configdata[21], "1", false))
							{
								text = string.Concat(new string[]
								{
									"【@",
									current.User.ScreenName,
									"】",
									current.Text,
									"(",
									createdAt,
									")\r\n\r\n",
									text
								});
							}
							else
							{
								text = string.Concat(new string[]
								{
									text,
									"\r\n\r\n【@",
									current.User.ScreenName,
									"】",
									current.Text,
									"(",
									createdAt,
									")"
								});
							}
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MessageBox.Show("ツイートに失敗しました。以下の原因が考えられます。\r\n・インターネットに接続されていない\r\n・Twitter側の規定回数を超えて、一定時間に何度もTL取得をした(しばらく置くと直ります)\r\n・Twitterの認証が済んでいない(左の人のアイコンから行えます)", "こっそりTweet");
					ProjectData.ClearProjectError();
					return;
				}
				// Ascending entries end with CRLF CRLF and descending ones begin with it, so these
				// four characters are the extra separator at the end or the start. Text shorter
				// than four characters, such as an empty result, is left alone.
				if (text.Length >= 4)
				{
					if (Operators.ConditionalCompareObjectEqual(this.configdata[21], "0", false))
					{
						text = text.Remove(0, 4);
					}
					else
					{
						text = text.Remove(text.Length - 4, 4);
					}
				}
				MyProject.Forms.Form2.phrasei = text;
				MyProject.Forms.Form2.phraseInsert();
				// mostNewTweet changes only after a successful fetch. If no status came back it
				// becomes default(DateTime), so the next new-only fetch keeps every status.
				this.mostNewTweet = newestTweet;
				this.Label1.Text = wabiTxtDefo;
			}
		}

		public void PreSetColNo()
		{
			checked
			{
				// Appends round(250 + memoriIkutsuMade / 10) ten-character blocks to both colNo
				// and memori; with memoriIkutsuMade 100 that is 260 blocks, 2600 characters each.
				// The padding keeps each block ten wide: i * 10 has two digits below i = 10 (eight
				// spaces), three below 100 (seven) and four below 1000 (six).
				for (int i = 1; i <= (int)Math.Round(unchecked(250.0 + (double)this.memoriIkutsuMade / 10.0)); i++)
				{
					this.colNo += (i * 10).ToString();
					if (i < 10)
					{
						this.kuuhaku = "        ";
					}
					else if (i < 100)
					{
						this.kuuhaku = "       ";
					}
					else if (i < 1000)
					{
						this.kuuhaku = "      ";
					}
					this.colNo += this.kuuhaku;
					this.memori += "....l....|";
				}
				// Fills rows 0-15 of textZahyo: column 0 is the row index and column 1 comes from
				// texthairetsu. SetColNo reads the textsize row, using column 2 as a threshold and
				// column 3 as a step, so textsize must be between 0 and 15.
				int num2 = 0;
				do
				{
					this.textZahyo[num2, 0] = num2;
					num2++;
				}
				while (num2 <= 15);
				int num3 = 0;
				do
				{
					this.textZahyo[num3, 1] = this.texthairetsu[num3];
					num3++;
				}
				while (num3 <= 15);
				this.textZahyo[0, 2] = 4;
				this.textZahyo[1, 2] = 4;
				this.textZahyo[2, 2] = 4;
				this.textZahyo[3, 2] = 5;
				this.textZahyo[4, 2] = 5;
				this.textZahyo[5, 2] = 6;
				this.textZahyo[6, 2] = 6;
				this.textZahyo[7, 2] = 7;
				this.textZahyo[8, 2] = 8;
				this.textZahyo[9, 2] = 8;
				this.textZahyo[10, 2] = 9;
				this.textZahyo[11, 2] = 10;
				this.textZahyo[12, 2] = 10;
				this.textZahyo[13, 2] = 13;
				this.textZahyo[14, 2] = 17;
				this.textZahyo[15, 2] = 25;
				this.textZahyo[0, 3] = 6;
				this.textZahyo[1, 3] = 6;
				this.textZahyo[2, 3] = 7;
				this.textZahyo[3, 3] = 8;
				this.textZahyo[4, 3] = 8;
				this.textZahyo[5, 3] = 10;
				this.textZahyo[6, 3] = 11;
				this.textZahyo[7, 3] = 12;
				this.textZahyo[8, 3] = 14;
				this.textZahyo[9, 3] = 15;
				this.textZahyo[10, 3] = 16;
				this.textZahyo[11, 3] = 18;
				this.textZahyo[12, 3] = 19;
				this.textZahyo[13, 3] = 24;
				this.textZahyo[14, 3] = 32;
				this.textZahyo[15, 3] = 48;
			}
		}

		private void SetColNo()
		{
			Form1.POINTAPI caretPoint = default(Form1.POINTAPI);
			try
			{
				checked
				{
					// With -1, EM_LINEFROMCHAR returns the line holding the caret, made 1-based by
					// the + 1. EM_LINEINDEX returns that line's first character index, so num3 is
					// the caret's 1-based column in characters.
					int num = Form1.SendMessage(this.TextBox1.Handle, EM_LINEFROMCHAR, -1, 0) + 1;
					int num2 = Form1.SendMessage(this.TextBox1.Handle, EM_LINEINDEX, -1, 0);
					int num3 = this.TextBox1.SelectionStart - num2 + 1;
					string text = this.TextBox1.Text;
					// Removes the num - 1 lines before the caret's line one CRLF at a time, then
					// cuts at the next CRLF, leaving only the current line.
					num--;
					while (num > 0)
					{
						text = text.Remove(0, text.IndexOf("\r\n", StringComparison.OrdinalIgnoreCase) + 2);
						num--;
					}
					if (text.IndexOf("\r\n", StringComparison.OrdinalIgnoreCase) != -1)
					{
						text = text.Remove(text.IndexOf("\r\n", StringComparison.OrdinalIgnoreCase));
					}
					GetCaretPos(ref caretPoint);
					// GetCaretPos gives client coordinates; a negative x shows a hint instead of a
					// ruler.
					if (caretPoint.x < 0)
					{
						this.TextBox3.Text = "（´-`）.｡oO(カーソルが画面外かも...)";
					}
					else
					{
						// Counts how many steps fit in the caret's x. Example for row 0 (threshold
						// 4, step 6) with x = 40: 34, 28, 22, 16, 10, 4, so num4 = 6.
						int i = caretPoint.x;
						int num4 = 0;
						while (i > this.textZahyo[this.textsize, 2])
						{
							i -= this.textZahyo[this.textsize, 3];
							num4++;
						}
						int num5;
						// Counts bytes in code page 932, not characters, for the line up to the
						// caret; when the caret sits at the line end the whole line is counted.
						if (num3 - 1 != text.Length)
						{
							num5 = Encoding.GetEncoding(932).GetByteCount(text.Remove(num3 - 1));
						}
						else
						{
							num5 = Encoding.GetEncoding(932).GetByteCount(text);
						}
						// The ruler starts at num5 - num4 and is cut to memoriIkutsuMade
						// characters; with num5 = 10 and num4 = 6 it starts at index 4. A negative
						// start or a remainder that is too short throws and ends in the catch.
						string colText = this.colNo.Remove(0, num5 - num4);
						string memoriText = this.memori.Remove(0, num5 - num4);
						colText = colText.Remove(this.memoriIkutsuMade);
						memoriText = memoriText.Remove(this.memoriIkutsuMade);
						this.TextBox3.Text = colText + "\r\n" + memoriText;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Console.WriteLine("ERROR!!");
				this.TextBox3.Text = "´ω｀)ノ";
				ProjectData.ClearProjectError();
			}
		}

		private void SetLineNo()
		{
			checked
			{
				// EM_GETFIRSTVISIBLELINE is 0-based, so the + 1 makes the gutter start at the
				// 1-based top visible line and list 120 numbers from there.
				int num = Form1.SendMessage(this.TextBox1.Handle, EM_GETFIRSTVISIBLELINE, 0, 0) + 1;
				string text = "";
				int num2 = 0;
				while (num2 != 120)
				{
					if (Operators.CompareString(text, "", false) == 0)
					{
						text = this.GetFormat(num2 + num);
					}
					else
					{
						text = text + "\r\n" + this.GetFormat(num2 + num);
					}
					num2++;
				}
				this.ScTextBox1.Text = text;
			}
		}

		/// <summary>
		/// Right-aligns to three characters: 7 becomes "  7" and 42 becomes " 42". Numbers of four
		/// or more digits are returned unpadded.
		/// </summary>
		private string GetFormat(int row)
		{
			checked
			{
				int num = Strings.Len(row.ToString());
				if (num == 1)
				{
					return "  " + row.ToString();
				}
				if (num == 2)
				{
					return " " + row.ToString();
				}
				return row.ToString();
			}
		}

		private void 昇順でTLを取得するToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.昇順でTLを取得するToolStripMenuItem.Text, "■昇順でTLを取得する", false) == 0)
			{
				this.昇順でTLを取得するToolStripMenuItem.Text = "□昇順でTLを取得する";
				// The timeline fetch compares this slot with "1" and "0", which Visual Basic
				// comparison matches against these integers.
				this.configdata[21] = 0;
			}
			else
			{
				this.昇順でTLを取得するToolStripMenuItem.Text = "■昇順でTLを取得する";
				this.configdata[21] = 1;
			}
		}

		private void 取得したTLの内新規のもののみ表示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text, "■取得したTLの内新規のもののみ表示", false) == 0)
			{
				this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text = "□取得したTLの内新規のもののみ表示";
				this.configdata[22] = 0;
			}
			else
			{
				this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text = "■取得したTLの内新規のもののみ表示";
				this.configdata[22] = 1;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void 前回終了時点のテキストを開くToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Process.Start with a file path hands it to the shell, which opens it with the
			// program associated with its type.
			Process.Start(MyProject.Application.Info.DirectoryPath + "\\data\\backup1.txt");
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void ドラッグアンドドロップ前の内容を開くToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start(MyProject.Application.Info.DirectoryPath + "\\data\\backup2.txt");
		}

		private void フレーズ挿入ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Form2Hiraku();
		}

		private void テンプレート挿入ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Form3Hiraku();
		}

		private void テンプレフレーズの内容を更新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.labelrenewal = 1;
			this.labelname();
			this.labelrenewal = 2;
			this.labelname();
		}

		private void ToolStripButton26_Click(object sender, EventArgs e)
		{
			// The button text describes what the next click will do; configdata[24] holds the
			// current state.
			if (Operators.ConditionalCompareObjectEqual(this.configdata[24], 0, false))
			{
				this.ToolStripButton26.Image = My.Resources.Resources.wtt29;
				this.ToolStripButton26.Text = "クリック：挿入しても改行しません";
				this.configdata[24] = 1;
			}
			else
			{
				this.ToolStripButton26.Image = My.Resources.Resources.wtt29b;
				this.ToolStripButton26.Text = "クリック：挿入して改行します";
				this.configdata[24] = 0;
			}
		}

		private void Form1_SizeChanged(object sender, EventArgs e)
		{
			// Size is saved only in the Normal state, so a maximized or minimized size never
			// replaces the restored one; any exception while storing it is discarded.
			if (base.WindowState == FormWindowState.Normal)
			{
				try
				{
					this.configdata[4] = base.Width;
					this.configdata[5] = base.Height;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
		}

		private void ToolStripButton27_Click(object sender, EventArgs e)
		{
			// For each URL in rssNews, downloads the feed and decodes it as UTF-8. The first
			// <title> becomes the feed heading in brackets. Each item adds a ◆ line with its
			// title, the link when configdata[26] is 0, and then its pubDate. Every feed ends with
			// a CRLF, even one that failed.
			WebClient webClient = new WebClient();
			string form2i = null;
			checked
			{
				int num2 = this.rssNews.Count - 1;
				for (int i = 0; i <= num2; i++)
				{
					try
					{
						// A feed that can't be downloaded throws here; the catch below skips it.
						byte[] array3 = webClient.DownloadData(Conversions.ToString(this.rssNews[i]));
						string text = Encoding.GetEncoding("UTF-8").GetString(array3);
						string text2 = text.Remove(0, text.IndexOf("<title>", StringComparison.OrdinalIgnoreCase) + "<title>".Length);
						text2 = text2.Remove(text2.IndexOf("</title>", StringComparison.OrdinalIgnoreCase));
						text2 = "【" + text2 + "】";
						form2i += "\r\n" + text2;
						// The loop has no exit test: it runs until a tag search fails and a Remove
						// call throws. The catch then absorbs the exception and keeps the items
						// already appended.
						for (;;)
						{
							text = text.Remove(0, text.IndexOf("<item>", StringComparison.OrdinalIgnoreCase) + "<item>".Length);
							// This cut keeps "<title>" at the front, and the Replace below strips
							// it from the extracted title.
							text = text.Remove(0, text.IndexOf("<title>", StringComparison.OrdinalIgnoreCase));
							string text3 = text.Remove(text.IndexOf("</title>", StringComparison.OrdinalIgnoreCase));
							form2i = form2i + "\r\n◆" + text3.Replace("<title>", "");
							text = text.Remove(0, text.IndexOf("<link>", StringComparison.OrdinalIgnoreCase) + "<link>".Length);
							text3 = text.Remove(text.IndexOf("</link>", StringComparison.OrdinalIgnoreCase));
							if (Operators.ConditionalCompareObjectEqual(this.configdata[26], 0, false))
							{
								form2i = form2i + " (" + text3 + ")";
							}
							text = text.Remove(0, text.IndexOf("<pubDate>", StringComparison.OrdinalIgnoreCase) + "<pubDate>".Length);
							text3 = text.Remove(text.IndexOf("</pubDate>", StringComparison.OrdinalIgnoreCase));
							form2i = form2i + " (" + text3 + ")";
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					form2i = form2i + "\r\n";
				}
				webClient.Dispose();
				// Drops the CRLF placed before the first feed's title; with no feeds form2i stays
				// null.
				if (form2i != null)
				{
					form2i = form2i.Remove(0, 2);
				}
				MyProject.Forms.Form2.phrasei = form2i;
				MyProject.Forms.Form2.phraseInsert();
			}
		}
	}
}
