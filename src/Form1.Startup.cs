using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WTE{
	public partial class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			//フォームイベント配線
			this.Shown += StartWSE;
			this.FormClosing += Form1_FormClosing;
			this.SizeChanged += Form1_SizeChanged;
			InitializeComponent();
			// Index order must match the ToolStripComboBox1 items below, because configdata[0]
			// serves as an index into both.
			texthairetsu = new int[] {
				8,
				9,
				10,
				11,
				12,
				14,
				16,
				18,
				20,
				22,
				24,
				26,
				28,
				36,
				48,
				72
			};
			this.ToolStripComboBox1.Items.Add("8");
			this.ToolStripComboBox1.Items.Add("9");
			this.ToolStripComboBox1.Items.Add("10");
			this.ToolStripComboBox1.Items.Add("11");
			this.ToolStripComboBox1.Items.Add("12");
			this.ToolStripComboBox1.Items.Add("14");
			this.ToolStripComboBox1.Items.Add("16");
			this.ToolStripComboBox1.Items.Add("18");
			this.ToolStripComboBox1.Items.Add("20");
			this.ToolStripComboBox1.Items.Add("22");
			this.ToolStripComboBox1.Items.Add("24");
			this.ToolStripComboBox1.Items.Add("26");
			this.ToolStripComboBox1.Items.Add("28");
			this.ToolStripComboBox1.Items.Add("36");
			this.ToolStripComboBox1.Items.Add("48");
			this.ToolStripComboBox1.Items.Add("72");
			// ToolStripComboBox2 gets six entries, and configdata[18] must be an index from 0 to 5
			// into them.
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[0] + "");
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[1] + "");
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[2] + "");
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[3] + "");
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[4] + "");
			this.ToolStripComboBox2.Items.Add(this.timelineKensuu[5] + "");
			string reader = "";
			ArrayList config1temp = new ArrayList();
			// ToolStripLabel1 still holds its designer text here, because configdata[3] is only
			// copied into it further down, so that text decides the encoding of all three data
			// files.
			if(ToolStripLabel1.Text == "Shift_JIS"){
				StreamReader data = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\config1.txt", System.Text.Encoding.GetEncoding("Shift_JIS"));
				reader = data.ReadLine();
				while(reader != null){
					config1temp.Add(reader);
					reader = data.ReadLine();
				}
				data.Dispose();
			}else{
				StreamReader data = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\config1.txt", System.Text.Encoding.GetEncoding("UTF-8"));
				reader = data.ReadLine();
				while(reader != null){
					config1temp.Add(reader);
					reader = data.ReadLine();
				}
				data.Dispose();
			}
			for(int config1 = 0; config1 < config1temp.Count; config1++) {
				string line = Conversions.ToString(config1temp[config1]);
				// Anything from the first ◆ onward is dropped, so "3◆note" is stored as "3". Lines
				// without ◆ are kept whole.
				if(line.Contains("◆")) {
					configdata.Add(line.Substring(0, line.IndexOf("◆")));
				}else{
					configdata.Add(RuntimeHelpers.GetObjectValue(config1temp[config1]));
				}
			}
			var rssreader = "";
			if(ToolStripLabel1.Text == "Shift_JIS"){
				StreamReader data = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\rss.txt", System.Text.Encoding.GetEncoding("Shift_JIS"));
				rssreader = data.ReadLine();
				while(rssreader != null){
					rssNews.Add(rssreader);
					rssreader = data.ReadLine();
				}
				data.Dispose();
			}else{
				StreamReader data = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\rss.txt", System.Text.Encoding.GetEncoding("UTF-8"));
				rssreader = data.ReadLine();
				while(rssreader != null){
					rssNews.Add(rssreader);
					rssreader = data.ReadLine();
				}
				data.Dispose();
			}
			var history = "";
			if(ToolStripLabel1.Text == "Shift_JIS"){
				StreamReader datahistory = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\history.txt", System.Text.Encoding.GetEncoding("Shift_JIS"));
				history = datahistory.ReadLine();
				while(history != null){
					fileOpenHistory.Add(history);
					history = datahistory.ReadLine();
				}
				datahistory.Dispose();
			}else{
				StreamReader datahistory = new StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\history.txt", System.Text.Encoding.GetEncoding("UTF-8"));
				history = datahistory.ReadLine();
				while(history != null){
					fileOpenHistory.Add(history);
					history = datahistory.ReadLine();
				}
				datahistory.Dispose();
			}
			// rirekiTsukuru reads entries 0 to 4, so the history is padded to five with empty
			// strings.
			if (fileOpenHistory.Count < 5) {
				while (fileOpenHistory.Count < 5) {
					fileOpenHistory.Add("");
				}
			}
			rirekiTsukuru();
			// textsize must be between 0 and 15. For example, "4" gives 12 pt and selects the "12"
			// item.
			textsize = Conversions.ToInteger(this.configdata[0]);
			TextBox1.Font = new Font(this.configdata[14].ToString(), this.texthairetsu[textsize]);
			ScTextBox1.Font = new Font(this.TextBox1.Font.FontFamily.Name, this.texthairetsu[textsize]);
			TextBox3.Font = new Font(this.TextBox1.Font.FontFamily.Name, this.texthairetsu[textsize]);
			ToolStripComboBox1.SelectedIndex = textsize;
			ToolStripComboBox2.SelectedIndex = Conversions.ToInteger(this.configdata[18]);
			if (Operators.ConditionalCompareObjectEqual(this.configdata[23], 1, false)) {
				WindowState = FormWindowState.Maximized;
			}
			this.ToolStripTextBox1.Font = new Font(this.configdata[14].ToString(), 9f);
			this.ToolStripComboBox1.Font = new Font(this.configdata[14].ToString(), 9f);
			this.ToolStripTextBox2.Font = new Font(this.configdata[14].ToString(), 9f);
			ScTextBox1.TextAlign = HorizontalAlignment.Right;
			if (Operators.ConditionalCompareObjectEqual(this.configdata[1], 1, false)) {
				this.入力チェックを行うToolStripMenuItem.Text = "■入力チェックを行う";
			}
			else {
				this.入力チェックを行うToolStripMenuItem.Text = "□入力チェックを行う";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[2], 1, false)) {
				this.テキストを右端で折り返すToolStripMenuItem.Text = "■テキストを右端で折り返す";
				this.TextBox1.WordWrap = true;
			}
			else {
				this.テキストを右端で折り返すToolStripMenuItem.Text = "□テキストを右端で折り返す";
				this.TextBox1.WordWrap = false;
			}
			this.cbKeiyudeInsert.Text = Conversions.ToString(this.configdata[11]);
			if (Operators.ConditionalCompareObjectEqual(this.configdata[11], 1, false)) {
				this.クリップボード経由で挿入ToolStripMenuItem.Text = "■クリップボード経由で挿入";
			}
			else {
				this.クリップボード経由で挿入ToolStripMenuItem.Text = "□クリップボード経由で挿入";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[13], 1, false)) {
				this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text = "■挿入後メインフォームにフォーカスを移す";
			}
			else {
				this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text = "□挿入後メインフォームにフォーカスを移す";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[21], 1, false)) {
				this.昇順でTLを取得するToolStripMenuItem.Text = "■昇順でTLを取得する";
			}
			else {
				this.昇順でTLを取得するToolStripMenuItem.Text = "□昇順でTLを取得する";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[22], 1, false)) {
				this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text = "■取得したTLの内新規のもののみ表示";
			}
			else {
				this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text = "□取得したTLの内新規のもののみ表示";
			}
			this.ToolStripLabel1.Text = Conversions.ToString(this.configdata[3]);
			// The window size is restored only when both width and height are non-empty.
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[4], "", false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[5], "", false))))) {
				this.Size = new Size(Conversions.ToInteger(this.configdata[4]), Conversions.ToInteger(this.configdata[5]));
			}
			// The saved position is applied only if x and y do not exceed the summed widths and
			// heights of all screens. For example, two 1920x1080 screens give limits of 3840 and
			// 2160.
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[6], "", false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[7], "", false))))) {
				int num = 0;
				int num2 = 0;
				foreach (Screen screen in Screen.AllScreens) {
					num += screen.Bounds.Width;
					num2 += screen.Bounds.Height;
				}
				if (!Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(this.configdata[6], num, false), Operators.CompareObjectGreater(this.configdata[7], num2, false)))) {
					this.StartPosition = FormStartPosition.Manual;
					this.Location = new Point(Conversions.ToInteger(this.configdata[6]), Conversions.ToInteger(this.configdata[7]));
				}
			}
			this.tenpuresuu.Text = Conversions.ToString(this.configdata[8]);
			this.phraseTab.Text = Conversions.ToString(this.configdata[10]);
			this.ToolStripTextBox2.Text = Conversions.ToString(this.configdata[9]);
			if (Operators.ConditionalCompareObjectEqual(this.configdata[12], 0, false)) {
				this.サブウィンドウを全面表示ToolStripMenuItem.Text = "□サブウィンドウを前面表示";
			}
			else {
				this.サブウィンドウを全面表示ToolStripMenuItem.Text = "■サブウィンドウを前面表示";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[15], 1, false)) {
				this.TextBox1.BackColor = Color.Black;
				this.TextBox1.ForeColor = Color.FromArgb(0, 192, 0);
			}
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[16], "NOTHING", false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[17], "NOTHING", false))))) {
				this.tokens = CoreTweet.Tokens.Create("YOUR_CONSUMER_KEY", "YOUR_CONSUMER_SECRET", Conversions.ToString(this.configdata[16]), Conversions.ToString(this.configdata[17]), 0L, null);
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[25], 0, false)) {
				this.昇順でRSSを取得するToolStripMenuItem.Text = "□昇順でRSSを取得する";
			}
			else {
				this.昇順でRSSを取得するToolStripMenuItem.Text = "■昇順でRSSを取得する";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[26], 0, false)) {
				this.URLを表示しないToolStripMenuItem.Text = "□記事のURLを表示しない";
			}else {
				this.URLを表示しないToolStripMenuItem.Text = "■記事のURLを表示しない";
			}
			if (Operators.ConditionalCompareObjectEqual(this.configdata[24], 1, false)) {
				this.ToolStripButton26.Image = My.Resources.Resources.wtt29;
				this.ToolStripButton26.Text = "クリック：挿入しても改行しません";
			}
			this.Label1.Text = wabiTxtDefo;
			this.defoname = this.Text;
			this.Timer1.Interval = 20;
			this.Timer1.Start();
			// Element 0 is the program path, so element 1 is a file passed on launch, such as one
			// dropped on the executable. That file is always read as Shift_JIS.
			string[] commandLineArgs = Environment.GetCommandLineArgs();
			if (commandLineArgs.Length > 1) {
				Console.WriteLine("次のファイルがドロップされました");
				StreamReader streamReader = new StreamReader(commandLineArgs[1], System.Text.Encoding.GetEncoding("shift_jis"));
				this.TextBox1.Text = streamReader.ReadToEnd();
				this.TextBox1.SelectionStart = 0;
				this.TextBox1.SelectionLength = 0;
				streamReader.Close();
				// All three baselines take the loaded text, so the file starts out as unchanged.
				this.ReUndoReset();
				this.ichibansaisho = this.TextBox1.Text;
				this.ichibansaigo = this.TextBox1.Text;
				this.henkoCheck = this.TextBox1.Text;
				this.Text = commandLineArgs[1];
				this.openedfilepath = commandLineArgs[1];
			}else{
				Console.WriteLine("ドロップされたファイルはありませんでした");
			}
			this.viewer = new MyClipboardViewer(this);
			this.viewer.ClipboardHandler += new cbEventHandler(this.OnClipBoardChanged);
			PreSetColNo();
			// The welcome text appears only while configdata[27] is 0, and that entry is then set
			// to 1.
			if (Operators.ConditionalCompareObjectEqual(this.configdata[27], 0, false)) {
				this.TextBox1.Text = "◆詫太郎2へようこそ！\r\n\r\n\r\n◆[サブウィンドウ(W)]→[フレーズ挿入]or[テンプレート挿入]から、\r\n登録してあるテンプレートを、ここのカーソルがある位置に挿入できます。\r\n\r\n◆その他の細かい操作説明等は、\r\n[ヘルプ(H)]→[マニュアルを見る(作者サイトへ)]\r\nもしくは\r\n[ショートカットキー一覧(S)]\r\nからご確認下さい。\r\n\r\n\r\n(この文章は次回以降二度と表示されません)";
				this.TextBox1.SelectionStart = 0;
				this.TextBox1.SelectionLength = 0;
				this.configdata[27] = 1;
			}
			// An index of 28 exists only if the config had at least 29 lines. If that entry exists
			// but is empty, it becomes 1 without any notice. If it is missing, 1 is appended and
			// the update notice is shown.
			if (checked(this.configdata.Count - 1) >= 28) {
				if (this.configdata[28] == null || string.IsNullOrEmpty(this.configdata[28].ToString())) {
					this.configdata[28] = 1;
				}
			}else{
				this.configdata.Add(1);
				DlgK kakunin = new DlgK();
				kakunin.Label1.Text = "ソフトのアップデートがされました。\r\nバージョン：" + WTE.My.MyProject.Application.Info.Version + "\r\nこのバージョンはバグが発生しています。";
				kakunin.Label2.Text = "そのバグとは、\r\n現在日本時間の4時以前に詫ツイートを開始した場合、\r\nソフトが落ちるバグです。";
				kakunin.Label3.Text = "以下のような条件で発生します。\r\n●最終詫ツイート日時とパソコンの時間の日をまたぐ場合\r\n●最終詫ツイート日時とパソコンの時間が3日以上空いた場合\r\n●初めて詫ツイートを行う場合";
				kakunin.Label4.Text = "回避して使うには、\r\n最終詫ツイート日時と、パソコンの日を確認し、\r\n上記の●にあてはまらないようにして、\r\n日本時間の4時以降に詫ツイートを開始してください。";
				kakunin.Script = "";
				kakunin.ShowDialog();
			}
		}
		/// <summary>
		/// Rebuilds the recent-files submenu from history entries 0 to 4, skipping empty ones. Any
		/// exception is swallowed, and the items added before it remain.
		/// </summary>
		public void rirekiTsukuru()
		{
			this.開くToolStripMenuItem1.DropDownItems.Clear();
			try {
				checked {
					int num = 0;
					do {
						if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(this.fileOpenHistory[num], "", false)))) {
							this.開くToolStripMenuItem1.DropDownItems.Add(this.fileOpenHistory[num].ToString(), null, new EventHandler(this.RirekiKaraHistory));
						}
						num++;
					} while (num <= 4);
				}
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Moves filename to the front and removes its other occurrences, keeping the list length.
		/// For example, [a,b,c,d,e] opening c gives [c,a,b,d,e], and opening f gives [f,a,b,c,d].
		/// </summary>
		public void rirekiKoushin(string filename){
			var newHistory = new ArrayList();
			newHistory.Add(filename);
			checked {
				int last = this.fileOpenHistory.Count - 1;
				for (int i = 0; i <= last; i++) {
					if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(filename, this.fileOpenHistory[i], false)))) {
						newHistory.Add(this.fileOpenHistory[i]);
					}
				}
				for (int i = 0; i <= last; i++) {
					try {
						this.fileOpenHistory[i] = RuntimeHelpers.GetObjectValue(newHistory[i]);
					} catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						this.fileOpenHistory.Add(RuntimeHelpers.GetObjectValue(newHistory[i]));
						ProjectData.ClearProjectError();
					}
				}
				rirekiTsukuru();
			}
		}
		private void RirekiKaraHistory(object sender, EventArgs e)
		{
			// The menu item text is the file path itself.
			ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
			string text = toolStripMenuItem.Text;
			try {
				// The reader is opened first, so a missing file reaches the catch before the
				// current text is backed up or replaced.
				StreamReader streamReader = new StreamReader(text, System.Text.Encoding.GetEncoding("Shift-JIS"));
				// The current text is backed up only if it is non-empty.
				if (Operators.CompareString(this.TextBox1.Text, "", false) != 0) {
					txtNiHozon(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\backup2", this.TextBox1.Text);
				}
				this.TextBox1.Text = streamReader.ReadToEnd();
				this.ichibansaisho = this.TextBox1.Text;
				this.henkoCheck = this.TextBox1.Text;
				streamReader.Close();
				// The history is updated only after a successful read.
				this.rirekiKoushin(text);
				this.openedfilepath = text;
				this.Text = text;
				this.ReUndoReset();
			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				MessageBox.Show("ファイルを開けませんでした。\r\n以下の原因が考えられます。\r\n・ファイル名を変更した\r\n・ファイルを別のところに移動した", text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ProjectData.ClearProjectError();
			}
		}
		private void Button3_Click(object sender, EventArgs e)
		{
			if (this.OpenFileDialog1.ShowDialog() == DialogResult.OK) {
				MessageBox.Show(this.OpenFileDialog1.FileName);
			}
		}
	}
}
