/*
 * Saves and restores the main form's working state, opens and saves the edited text, and toggles
 * two sub-windows whose grids it fills from text files. On closing, a non-empty editor is backed
 * up, then configkakikomi writes the settings and up to five history entries under the
 * application's data folder. File reads and writes use Shift_JIS when ToolStripLabel1 shows
 * exactly "Shift_JIS", and UTF-8 otherwise. Form2Hiraku and Form3Hiraku use the "0"/"1" text of
 * phrase and template as open flags. Each sets labelrenewal before calling labelname, which reads
 * that field to pick which grids to rebuild. shinkibefore compares hozonText, set by uwagakihozon,
 * with the editor text to decide whether to ask before clearing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE;

public partial class Form1 : Form
{
	[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		// An empty editor writes no backup; settings are written on every close either way.
		if (Operators.CompareString(TextBox1.Text, "", false) != 0)
		{
			txtNiHozon(My.MyProject.Application.Info.DirectoryPath + "\\data\\backup1", TextBox1.Text);
		}
		configkakikomi();
	}

	[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
	public void configkakikomi()
	{
		int num;
		int num2;
		// A minimized window reports a large negative position (-32000), so the last stored
		// position is written back instead, or 0 where it was blank.
		if (Left < 0)
		{
			num = Conversions.ToInteger(Conversion.Val(configdata[6]));
			num2 = Conversions.ToInteger(Conversion.Val(configdata[7]));
		}
		else
		{
			num = Left;
			num2 = Top;
		}
		int num3;
		int num4;
		// A maximized window saves the stored normal size and sets index 23 to 1. A normal window
		// saves its actual size and clears it. The minimized branch leaves index 23 as it was.
		// Unlike the position lines, these size lines convert without Val, so the stored value
		// must already be numeric.
		if (WindowState == FormWindowState.Maximized)
		{
			num3 = Conversions.ToInteger(configdata[4]);
			num4 = Conversions.ToInteger(configdata[5]);
			configdata[23] = 1;
		}
		else if (WindowState == FormWindowState.Minimized)
		{
			// A minimized window keeps the stored normal size and maximized state too.
			num3 = Conversions.ToInteger(configdata[4]);
			num4 = Conversions.ToInteger(configdata[5]);
		}
		else
		{
			num3 = Width;
			num4 = Height;
			configdata[23] = 0;
		}
		string text;
		string text2;
		try
		{
			// If either stored token slot holds the text "NOTHING", both tokens are saved as
			// "NOTHING". Any exception while reading tokens, for example when tokens is unset,
			// gives the same result.
			if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(configdata[16], "NOTHING", false), Operators.CompareObjectEqual(configdata[17], "NOTHING", false))))
			{
				text = "NOTHING";
				text2 = "NOTHING";
			}
			else
			{
				text = tokens.AccessToken.ToString();
				text2 = tokens.AccessTokenSecret.ToString();
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			text = "NOTHING";
			text2 = "NOTHING";
			ProjectData.ClearProjectError();
		}
		// Each line is a value, then "◆" and a label, and line n holds setting n. Line 0 is the
		// font size, lines 4–7 size and position, 16–17 the tokens and 23 the maximized flag.
		string text3 = textsize.ToString() + "◆フォントサイズ\r\n" + configdata[1].ToString() + "◆文字チェックしない　　　　=0 する=1\r\n" + configdata[2].ToString() + "◆テキスト右端で折り返さない=0 する=1\r\n" + configdata[3].ToString() + "◆読み込んだり保存したりするときの文字コード\r\n" + num3.ToString() + "◆フォームXサイズ\r\n" + num4.ToString() + "◆フォームYサイズ\r\n" + num.ToString() + "◆フォームX座標\r\n" + num2.ToString() + "◆フォームY座標\r\n" + tenpuresuu.Text + "◆テンプレの最大数\r\n" + ToolStripTextBox2.Text + "◆ショートカットフレーズ\r\n" + phraseTab.Text + "◆FORM2の選択タブ\r\n" + cbKeiyudeInsert.Text + "◆クリップボード経由で挿入\r\n" + configdata[12].ToString() + "◆サブウィンドウを前面表示？(1:する)\r\n" + configdata[13].ToString() + "◆挿入後フォーカスをメインウィンドウへ(1:あてる)\r\n" + configdata[14].ToString() + "◆テキストボックス類のフォント\r\n" + configdata[15].ToString() + "◆画面の色(1:反転)\r\n" + text + "◆tokens.AccessToken\r\n" + text2 + "◆tokens.AccessTokenSecret\r\n" + ToolStripComboBox2.SelectedIndex.ToString() + "◆タイムライン取得件数\r\n" + configdata[19].ToString() + "◆認証コード\r\n" + configdata[20].ToString() + "◆検索一致件数をカウント(1:する)\r\n" + configdata[21].ToString() + "◆昇順でTL取得(1:する)\r\n" + configdata[22].ToString() + "◆新規のみ表示(1:する)\r\n" + configdata[23].ToString() + "◆前回最大化していた？(1:いた)\r\n" + configdata[24].ToString() + "◆挿入して改行(1:する)\r\n" + configdata[25].ToString() + "◆昇順でRSS取得(1:する)\r\n" + configdata[26].ToString() + "◆URL非表示(1:非表示)\r\n" + configdata[27].ToString() + "◆初回起動フラグ(0:初回)\r\n" + configdata[28].ToString() + "◆何バイト目で改行？";
		// The entry at index 18 saves ToolStripComboBox2.SelectedIndex, which is -1 when nothing
		// is selected.
		txtNiHozon(My.MyProject.Application.Info.DirectoryPath + "\\data\\config1", text3);
		text3 = "";
		// Visits indexes 0 to 4 and puts "\r\n" before each entry. An entry that throws, such as a
		// missing element, is skipped by the empty catch, so the file can hold fewer than five
		// lines.
		int num5 = 0;
		do
		{
			try
			{
				text3 = text3 + "\r\n" + fileOpenHistory[num5].ToString();
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				ProjectData.ClearProjectError();
			}
			checked
			{
				num5++;
			}
		}
		while (num5 <= 4);
		// Drops the "\r\n" that was added in front of the first entry.
		text3 = text3.Remove(0, 2);
		txtNiHozon(My.MyProject.Application.Info.DirectoryPath + "\\data\\history", text3);
	}

	/// <summary>
	/// Clicking this button toggles the phrase sub-window.
	/// </summary>
	private void ToolStripButton1_Click(object sender, EventArgs e)
	{
		Form2Hiraku();
	}

	/// <summary>
	/// Opens Form2 when phrase.Text is "0" and closes it otherwise, storing the new state back in
	/// phrase.Text. When the menu item shows the marked text, the main form becomes Form2's owner,
	/// and WinForms then keeps an owned form above its owner. labelrenewal is set to 1 before
	/// labelname so the phrase grids are filled before Show.
	/// </summary>
	public void Form2Hiraku()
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
			My.MyProject.Forms.Form2.Close();
			phrase.Text = "0";
		}
	}

	private void ToolStripButton2_Click(object sender, EventArgs e)
	{
		Form3Hiraku();
	}

	/// <summary>
	/// Works the same way as Form2Hiraku, for Form3 with the template flag. labelrenewal 2 makes
	/// labelname rebuild the template grid.
	/// </summary>
	public void Form3Hiraku()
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
			My.MyProject.Forms.Form3.Close();
			template.Text = "0";
		}
	}

	private void ToolStripButton3_Click(object sender, EventArgs e)
	{
		CopyRuZoh();
	}

	public void CopyRuZoh()
	{
		// Clipboard.SetText throws on an empty string, so empty text only shows a notice and
		// copies nothing.
		if (string.IsNullOrEmpty(TextBox1.Text))
		{
			Label1.Text = "まだなにも入力されていません！";
			MessageBox.Show("まだ何も入力されていません！", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			// The button's label is switched only while the copy runs and then put back, so its
			// final text is unchanged.
			if (Operators.CompareString(ToolStripButton18.Text, "論文王モードをオフにします(CTRL+R)", false) == 0)
			{
				ToolStripButton18.Text = "論文王モードをオンにします(CTRL+R)";
				Clipboard.SetText(TextBox1.Text);
				ToolStripButton18.Text = "論文王モードをオフにします(CTRL+R)";
			}
			else
			{
				Clipboard.SetText(TextBox1.Text);
			}
			// Text is searched for ■ only when setting index 1 equals 1. Otherwise the message is
			// the same one shown when no ■ remains.
			if (Operators.ConditionalCompareObjectEqual(configdata[1], 1, false))
			{
				if (TextBox1.Text.Contains("■"))
				{
					MessageBox.Show("テキストをクリップボードにコピーしました。\r\nしかし■が残ったままです！", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					MessageBox.Show("テキストをクリップボードにコピーしました。\r\n(テキスト内に■も残っていません)", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show("テキストをクリップボードにコピーしました。\r\n(テキスト内に■も残っていません)", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Stores the text that was just copied in closecheck.
			closecheck = TextBox1.Text;
		}
	}

	/// <summary>
	/// Runs labelname once in each mode, so both sub-windows' grids are refreshed; labelrenewal is
	/// left at 2 afterward.
	/// </summary>
	private void ToolStripButton4_Click(object sender, EventArgs e)
	{
		labelrenewal = 1;
		labelname();
		labelrenewal = 2;
		labelname();
	}

	private void ToolStripButton5_Click(object sender, EventArgs e)
	{
		TextBox1.Clear();
	}

	private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
	{
		shinkibefore();
	}

	/// <summary>
	/// Clears the editor through shinkisakusei unless there are edits not matching hozonText. In
	/// that case Yes saves without clearing, No clears and discards them, and Cancel does nothing.
	/// </summary>
	public void shinkibefore()
	{
		// An empty openedfilepath means the text has no file path yet. An empty editor then needs
		// no question.
		if (Operators.CompareString(openedfilepath, "", false) == 0)
		{
			if (Operators.CompareString(TextBox1.Text, "", false) == 0)
			{
				shinkisakusei();
			}
			else if (Operators.CompareString(hozonText, TextBox1.Text, false) != 0)
			{
				DialogResult dialogResult = MessageBox.Show("現在の編集をファイルに保存しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				switch (dialogResult)
				{
					case DialogResult.Yes:
						uwagakihozon();
						break;
					case DialogResult.No:
						shinkisakusei();
						break;
					case DialogResult.Cancel:
						break;
				}
			}
		}
		else if (Operators.CompareString(hozonText, TextBox1.Text, false) != 0)
		{
			DialogResult dialogResult2 = MessageBox.Show("現在開いているファイルは内容が更新されています。\r\n内容を保存しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			switch (dialogResult2)
			{
				case DialogResult.Yes:
					uwagakihozon();
					break;
				case DialogResult.No:
					shinkisakusei();
					break;
				case DialogResult.Cancel:
					break;
			}
		}
		else
		{
			// A file whose text is unchanged since it was saved is cleared without asking.
			shinkisakusei();
		}
	}

	/// <summary>
	/// Resets the form to a new, untitled document: default title, no path, empty baselines and a
	/// cleared undo history.
	/// </summary>
	public void shinkisakusei()
	{
		Text = defoname;
		TextBox1.Clear();
		TextBox1.SelectionStart = 0;
		TextBox1.SelectionLength = 0;
		openedfilepath = "";
		ichibansaisho = "";
		henkoCheck = "";
		ReUndoReset();
		Label1.Text = wabiTxtDefo;
	}

	/// <summary>
	/// Clicking this menu item shows the open-file dialog.
	/// </summary>
	private void 開くToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		filehiraku();
	}

	public void filehiraku()
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "HTMLファイル(*.html;*.htm)|*.html;*.htm|すべてのファイル(*.*)|*.*";
		// FilterIndex is 1-based, so 2 starts the dialog on the all-files filter.
		openFileDialog.FilterIndex = 2;
		openFileDialog.Title = "開くファイルを選択してください";
		openFileDialog.RestoreDirectory = true;
		openFileDialog.CheckFileExists = true;
		openFileDialog.CheckPathExists = true;
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			Console.WriteLine(openFileDialog.FileName);
			// The title, path and history are updated before the file is read.
			Text = openFileDialog.FileName;
			openedfilepath = openFileDialog.FileName;
			rirekiKoushin(openedfilepath);
			Stream stream = openFileDialog.OpenFile();
			if (stream != null)
			{
				if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
				{
					StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.GetEncoding("shift_jis"));
					TextBox1.Text = streamReader.ReadToEnd();
					// All three baselines take the loaded text, so the freshly opened file starts
					// with no pending changes.
					ichibansaisho = TextBox1.Text;
					ichibansaigo = TextBox1.Text;
					henkoCheck = TextBox1.Text;
					streamReader.Close();
				}
				else
				{
					StreamReader streamReader2 = new StreamReader(stream, System.Text.Encoding.GetEncoding("UTF-8"));
					TextBox1.Text = streamReader2.ReadToEnd();
					ichibansaisho = TextBox1.Text;
					ichibansaigo = TextBox1.Text;
					henkoCheck = TextBox1.Text;
					streamReader2.Close();
				}
				stream.Close();
				// The caret moves to the start, and the undo history is reset so the load itself
				// cannot be undone.
				TextBox1.SelectionStart = 0;
				TextBox1.SelectionLength = 0;
				ReUndoReset();
			}
		}
	}

	/// <summary>
	/// This handler calls uwagakihozon, which overwrites the open file or, when there is no path,
	/// goes to namaetsukehozon.
	/// </summary>
	private void 名前をつけて保存ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		uwagakihozon();
	}

	public void uwagakihozon()
	{
		// With no file path there is nothing to overwrite, so namaetsukehozon handles the save.
		if (Operators.CompareString(openedfilepath, "", false) == 0)
		{
			namaetsukehozon();
		}
		else
		{
			if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
			{
				// append false replaces the whole file with the editor text.
				StreamWriter streamWriter = new StreamWriter(openedfilepath, append: false, System.Text.Encoding.GetEncoding("shift_jis"));
				streamWriter.Write(TextBox1.Text);
				streamWriter.Close();
			}
			else
			{
				StreamWriter streamWriter2 = new StreamWriter(openedfilepath, append: false, System.Text.Encoding.GetEncoding("UTF-8"));
				streamWriter2.Write(TextBox1.Text);
				streamWriter2.Close();
			}
			hozonNichiji = DateTime.Now;
			Label1.Text = "上書き保存(" + hozonNichiji.ToString() + ")";
			// hozonText is what shinkibefore compares against when deciding whether to ask about
			// saving.
			hozonText = TextBox1.Text;
			ichibansaigo = TextBox1.Text;
			henkoCheck = TextBox1.Text;
		}
	}

	/// <summary>
	/// This handler calls namaetsukehozon.
	/// </summary>
	private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
	{
		namaetsukehozon();
	}

	/// <summary>
	/// Does nothing unless labelrenewal is 1 or 2. Mode 1 fills Form2's two grids from phrase1.txt
	/// and phrase2.txt. Mode 2 fills Form3's grid from tp1.txt through tpN.txt, where N is
	/// tenpuresuu. The paths are relative to the current directory. The phrase-file reads are not
	/// inside a try, so a missing file throws out of this method.
	/// </summary>
	public void labelname()
	{
		string value = "";
		ArrayList arrayList = new ArrayList();
		ArrayList arrayList2 = new ArrayList();
		if (labelrenewal == 1)
		{
			if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
			{
				StreamReader streamReader = new StreamReader("text\\phrase1.txt", System.Text.Encoding.GetEncoding("Shift_JIS"));
				try
				{
					while ((value = streamReader.ReadLine()) != null)
					{
						arrayList.Add(value);
					}
				}
				finally
				{
					if (streamReader != null)
					{
						streamReader.Dispose();
					}
				}
			}
			else
			{
				StreamReader streamReader2 = new StreamReader("text\\phrase1.txt", System.Text.Encoding.GetEncoding("UTF-8"));
				try
				{
					while ((value = streamReader2.ReadLine()) != null)
					{
						arrayList.Add(value);
					}
				}
				finally
				{
					if (streamReader2 != null)
					{
						streamReader2.Dispose();
					}
				}
			}
			int num = 0;
			checked
			{
				// Echoes each line to the console; num ends equal to the number of lines read.
				int num2 = arrayList.Count - 1;
				for (int i = 0; i <= num2; i++)
				{
					Console.WriteLine(RuntimeHelpers.GetObjectValue(arrayList[i]));
					num++;
				}
				int num3 = 0;
				// The grid is cleared first so that a refresh replaces the rows instead of adding
				// to them.
				My.MyProject.Forms.Form2.DataGridView1.Rows.Clear();
				int num4 = num - 1;
				for (int num5 = 0; num5 <= num4; num5++)
				{
					string line = Conversions.ToString(arrayList[num5]);
					// A line without "◆" fills only the first column. Otherwise it is split at the
					// first "◆", which is dropped: "挨拶◆こんにちは" gives "挨拶" and "こんにちは".
					if (!line.Contains("◆"))
					{
						My.MyProject.Forms.Form2.DataGridView1.Rows.Add(line);
					}
					else
					{
						num3 = line.IndexOf("◆");
						My.MyProject.Forms.Form2.DataGridView1.Rows.Add(line.Substring(0, num3), line.Substring(num3 + 1));
					}
					// Remove(1) keeps only the first character. A row whose first cell starts with
					// 【 and also contains 】 is drawn white on black. An empty first cell makes
					// Remove throw, and the catch leaves that row unstyled.
					try
					{
						string cell = Conversions.ToString(My.MyProject.Forms.Form2.DataGridView1[0, num5].Value);
						if (cell.Remove(1).Contains("【"))
						{
							if (cell.Contains("】"))
							{
								My.MyProject.Forms.Form2.DataGridView1.Rows[num5].DefaultCellStyle.BackColor = Color.Black;
								My.MyProject.Forms.Form2.DataGridView1.Rows[num5].DefaultCellStyle.ForeColor = Color.White;
							}
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
				{
					StreamReader streamReader3 = new StreamReader("text\\phrase2.txt", System.Text.Encoding.GetEncoding("Shift_JIS"));
					try
					{
						while ((value = streamReader3.ReadLine()) != null)
						{
							arrayList2.Add(value);
						}
					}
					finally
					{
						if (streamReader3 != null)
						{
							streamReader3.Dispose();
						}
					}
				}
				else
				{
					StreamReader streamReader4 = new StreamReader("text\\phrase2.txt", System.Text.Encoding.GetEncoding("UTF-8"));
					try
					{
						while ((value = streamReader4.ReadLine()) != null)
						{
							arrayList2.Add(value);
						}
					}
					finally
					{
						if (streamReader4 != null)
						{
							streamReader4.Dispose();
						}
					}
				}
				int num6 = 0;
				for (int num9 = 0; num9 <= arrayList2.Count - 1; num9++)
				{
					Console.WriteLine(RuntimeHelpers.GetObjectValue(arrayList2[num9]));
					num6++;
				}
				int num10 = 0;
				My.MyProject.Forms.Form2.DataGridView2.Rows.Clear();
				int num12 = num6 - 1;
				for (int index = 0; index <= num12; index++)
				{
					string line = Conversions.ToString(arrayList2[index]);
					// phrase2 lines are split at the first ◆ just like phrase1, with the branches
					// in the opposite order.
					if (line.Contains("◆"))
					{
						num10 = line.IndexOf("◆");
						My.MyProject.Forms.Form2.DataGridView2.Rows.Add(line.Substring(0, num10), line.Substring(num10 + 1));
					}
					else
					{
						My.MyProject.Forms.Form2.DataGridView2.Rows.Add(line);
					}
					try
					{
						string cell = Conversions.ToString(My.MyProject.Forms.Form2.DataGridView2[0, index].Value);
						if (cell.Remove(1).Contains("【"))
						{
							if (cell.Contains("】"))
							{
								My.MyProject.Forms.Form2.DataGridView2.Rows[index].DefaultCellStyle.BackColor = Color.Black;
								My.MyProject.Forms.Form2.DataGridView2.Rows[index].DefaultCellStyle.ForeColor = Color.White;
							}
						}
					}
					catch (Exception ex3)
					{
						ProjectData.SetProjectError(ex3);
						ProjectData.ClearProjectError();
					}
				}
				// Columns are auto-sized only after every row has been added.
				My.MyProject.Forms.Form2.DataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
				My.MyProject.Forms.Form2.DataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			}
		}
		if (labelrenewal == 2)
		{
			ArrayList arrayList3 = new ArrayList();
			ArrayList arrayList4 = new ArrayList();
			// int.Parse throws if tenpuresuu is not a whole number. A value of 3 reads tp1.txt,
			// tp2.txt and tp3.txt, and 0 or less reads nothing.
			int num13 = int.Parse(tenpuresuu.Text);
			for (int j = 1; j <= num13; j++)
			{
				fileurl = "text\\tp" + j.ToString() + ".txt";
				value = "";
				// A file that cannot be read is caught, leaving value empty, so that template
				// still gets a row.
				try
				{
					if (Operators.CompareString(ToolStripLabel1.Text, "Shift_JIS", false) == 0)
					{
						StreamReader streamReader5 = new StreamReader(fileurl, System.Text.Encoding.GetEncoding("Shift_JIS"));
						try
						{
							value = streamReader5.ReadToEnd();
						}
						finally
						{
							if (streamReader5 != null)
							{
								streamReader5.Dispose();
							}
						}
					}
					else
					{
						StreamReader streamReader6 = new StreamReader(fileurl, System.Text.Encoding.GetEncoding("UTF-8"));
						try
						{
							value = streamReader6.ReadToEnd();
						}
						finally
						{
							if (streamReader6 != null)
							{
								streamReader6.Dispose();
							}
						}
					}
				}
				catch (Exception ex5)
				{
					ProjectData.SetProjectError(ex5);
					ProjectData.ClearProjectError();
				}
				try
				{
					// A template that starts with 【 and contains 】 is named by the text between
					// them. For "【挨拶】本文", 】 is at index 3 and Substring(1, 2) gives "挨拶". Every
					// other case, including empty text whose Remove throws, gets "テンプレ" plus its
					// number.
					if (value.Remove(1).Contains("【"))
					{
						if (value.Contains("】"))
						{
							int num16 = value.IndexOf("】");
							arrayList3.Add(value.Substring(1, checked(num16 - 1)));
						}
						else
						{
							arrayList3.Add("テンプレ" + j);
						}
					}
					else
					{
						arrayList3.Add("テンプレ" + j);
					}
				}
				catch (Exception ex7)
				{
					ProjectData.SetProjectError(ex7);
					arrayList3.Add("テンプレ" + j);
					ProjectData.ClearProjectError();
				}
				// arrayList4 runs parallel to arrayList3, with "1" marking an empty template. Both
				// lists gain exactly one entry per template, which keeps the indexes below in
				// range.
				if (Operators.CompareString(value, "", false) == 0)
				{
					arrayList4.Add("1");
				}
				else
				{
					arrayList4.Add("0");
				}
			}
			My.MyProject.Forms.Form3.DataGridView1.Rows.Clear();
			int num18 = checked(num13 - 1);
			// Each row holds the name and two button labels. An empty template's name cell is
			// shaded grey.
			for (int k = 0; k <= num18; k++)
			{
				My.MyProject.Forms.Form3.DataGridView1.Rows.Add(RuntimeHelpers.GetObjectValue(arrayList3[k]), "編集", "入れ替え");
				if (Operators.ConditionalCompareObjectEqual(arrayList4[k], "1", false))
				{
					My.MyProject.Forms.Form3.DataGridView1[0, k].Style.BackColor = Color.FromArgb(208, 208, 208);
				}
			}
		}
	}
}
