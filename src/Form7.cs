/*
 * Implements a find-and-replace dialog that works either on the main form's editor text or on
 * files dropped onto its lower box. The constructor reads data\config7.txt as Shift_JIS, keeps
 * each line only up to its ◆ marker, and may restore a saved window position. A run starts in
 * ChikanSuruchika, which splits the source text into okikae and counts the lines in nangyou. It
 * then calls chikan, which rebuilds the text line by line and writes it back to the main editor
 * (mode 0) or to TextBox1 (mode 1); mode 1 also leaves a status string in chikanKekka. For drops,
 * each file is loaded into TextBox1, replaced, and saved over itself; closing the form writes the
 * size and position back through Form1.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WTE.My;

namespace WTE
{
    /// <summary>
    /// Each control is held behind a property; the Button and TextBox1 setters remove the handler
    /// from the old control before adding it to the new one, so InitializeComponent's assignments
    /// are what wire up the click and drag events.
    /// </summary>
    [DesignerGenerated()]
    public class Form7 : Form
    {
#region " Windows フォーム デザイナで生成されたコード "

        // フォームがコンポーネント一覧をクリーンアップするために dispose をオーバーライドします。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Calling base.Dispose in the finally block means the form is still torn down even if
            // disposing the component container throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        // メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使って変更できます。  
        // コード エディタを使って変更しないでください。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form7));
            txtTaisho = new TextBox();
            txtChikango = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            GroupBox1 = new GroupBox();
            Label4 = new Label();
            Label1 = new Label();
            txtShibori2 = new TextBox();
            txtShibori1 = new TextBox();
            Button1 = new Button();
            Button2 = new Button();
            CheckBox1 = new CheckBox();
            TextBox1 = new TextBox();
            Button3 = new Button();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // txtTaisho
            // 
            txtTaisho.Font = new Font("ＭＳ ゴシック", 9f);
            txtTaisho.Location = new Point(107, 6);
            txtTaisho.Name = "txtTaisho";
            txtTaisho.Size = new Size(345, 19);
            txtTaisho.TabIndex = 0;
            // 
            // txtChikango
            // 
            txtChikango.Font = new Font("ＭＳ ゴシック", 9f);
            txtChikango.Location = new Point(107, 31);
            txtChikango.Name = "txtChikango";
            txtChikango.Size = new Size(345, 19);
            txtChikango.TabIndex = 1;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(12, 9);
            Label2.Name = "Label2";
            Label2.Size = new Size(89, 12);
            Label2.TabIndex = 8;
            Label2.Text = "置換対象文字列";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(12, 34);
            Label3.Name = "Label3";
            Label3.Size = new Size(77, 12);
            Label3.TabIndex = 9;
            Label3.Text = "置換後文字列";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(txtShibori2);
            GroupBox1.Controls.Add(txtShibori1);
            GroupBox1.Location = new Point(14, 56);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(438, 74);
            GroupBox1.TabIndex = 2;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "絞り込み条件(省略可)";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(354, 46);
            Label4.Name = "Label4";
            Label4.Size = new Size(78, 12);
            Label4.TabIndex = 3;
            Label4.Text = "を含む行に限る";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(354, 21);
            Label1.Name = "Label1";
            Label1.Size = new Size(13, 12);
            Label1.TabIndex = 2;
            Label1.Text = "と";
            // 
            // txtShibori2
            // 
            txtShibori2.Font = new Font("ＭＳ ゴシック", 9f);
            txtShibori2.Location = new Point(6, 43);
            txtShibori2.Name = "txtShibori2";
            txtShibori2.Size = new Size(342, 19);
            txtShibori2.TabIndex = 1;
            // 
            // txtShibori1
            // 
            txtShibori1.Font = new Font("ＭＳ ゴシック", 9f);
            txtShibori1.Location = new Point(6, 18);
            txtShibori1.Name = "txtShibori1";
            txtShibori1.Size = new Size(342, 19);
            txtShibori1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Location = new Point(146, 159);
            Button1.Name = "Button1";
            Button1.Size = new Size(98, 23);
            Button1.TabIndex = 4;
            Button1.Text = "置換開始(&T)";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(354, 159);
            Button2.Name = "Button2";
            Button2.Size = new Size(98, 23);
            Button2.TabIndex = 6;
            Button2.Text = "閉じる(&C)";
            Button2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(14, 136);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(156, 16);
            CheckBox1.TabIndex = 3;
            CheckBox1.Text = "大文字と小文字を区別する";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.AllowDrop = true;
            TextBox1.Location = new Point(12, 208);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ScrollBars = ScrollBars.Both;
            TextBox1.Size = new Size(440, 121);
            TextBox1.TabIndex = 7;
            TextBox1.Text = defaultMoji;
            TextBox1.TextAlign = HorizontalAlignment.Center;
            TextBox1.WordWrap = false;
            // 
            // Button3
            // 
            Button3.Location = new Point(250, 159);
            Button3.Name = "Button3";
            Button3.Size = new Size(98, 23);
            Button3.TabIndex = 5;
            Button3.Text = "クリア(&K)";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Form7
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(464, 341);
            Controls.Add(Button3);
            Controls.Add(TextBox1);
            Controls.Add(CheckBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(GroupBox1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(txtChikango);
            Controls.Add(txtTaisho);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "Form7";
            Text = "テキスト置換";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private TextBox _txtTaisho;

        internal virtual TextBox txtTaisho
        {
            get
            {
                return _txtTaisho;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtTaisho = value;
            }
        }

        private TextBox _txtChikango;

        internal virtual TextBox txtChikango
        {
            get
            {
                return _txtChikango;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtChikango = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private TextBox _txtShibori2;

        internal virtual TextBox txtShibori2
        {
            get
            {
                return _txtShibori2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtShibori2 = value;
            }
        }

        private TextBox _txtShibori1;

        internal virtual TextBox txtShibori1
        {
            get
            {
                return _txtShibori1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtShibori1 = value;
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old button first keeps Button1_Click from firing twice if the
                // property is assigned again.
                EventHandler obj = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= obj;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += obj;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= obj;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += obj;
                }
            }
        }

        private CheckBox _CheckBox1;

        internal virtual CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // These handlers only receive drops because the designer sets AllowDrop on
                // TextBox1.
                DragEventHandler obj = TextBox1_DragEnter;
                DragEventHandler obj1 = TextBox1_DragDrop;
                if (_TextBox1 != null)
                {
                    _TextBox1.DragEnter -= obj;
                    _TextBox1.DragDrop -= obj1;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.DragEnter += obj;
                    _TextBox1.DragDrop += obj1;
                }
            }
        }

        private Button _Button3;

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= obj;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += obj;
                }
            }
        }
#endregion
        /// <summary>
        /// Holds the lines of the text being processed; ChikanSuruchika fills it and chikan reads
        /// entries 0 to nangyou - 1.
        /// </summary>
        private ArrayList okikae = new ArrayList();
        private int nangyou;
        /// <summary>
        /// The rebuilt text, reset at the start of each chikan call and built up one
        /// CRLF-terminated line at a time.
        /// </summary>
        private string kekkabun;
        private string shorimoji;
        /// <summary>
        /// Lines of config7.txt with everything from ◆ on removed; entries 2 and 3 are the X and Y
        /// position that configkakikomi writes third and fourth.
        /// </summary>
        private ArrayList configdata = new ArrayList();
        public string openedfilepath = "";
        /// <summary>
        /// Outcome of the last mode-1 run: "◇変更対象なし！" when no line changed, otherwise ◆ followed by
        /// the line count; TextBox1_DragDrop reads it after each file.
        /// </summary>
        private string chikanKekka = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this text already exists when
        /// InitializeComponent assigns it to TextBox1; Button3_Click restores it as well.
        /// </summary>
        private string defaultMoji = "\r\n【複数ファイルを一括置換】\r\n\r\nこのスペースにドラッグアンドドロップしたファイルは、\r\n一括で書き換え＆上書き保存されます。\r\n(事前の確認等はありません。即スタートします。)\r\n\r\n※必要に応じてバックアップをとっておくこと！※";

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public Form7()
        {
            // Subscribed before anything else, so every close, including from Button2, saves size
            // and position through configkakikomi.
            FormClosing += Form7_FormClosing;
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            string line = "";
            var lines = new ArrayList();
            // The settings are read as Shift_JIS from the data folder next to the executable; the
            // form can't be built without this file.
            var reader = new StreamReader(My.MyProject.Application.Info.DirectoryPath + @"\data\config7.txt", Encoding.GetEncoding("Shift_JIS"));
            try
            {
                line = reader.ReadLine();
                while (line != null)
                {
                    lines.Add(line);
                    line = reader.ReadLine();
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
            int markPos = 0;
            for (int lineIndex = 0; lineIndex < lines.Count; lineIndex++)
            {
                string setting = Conversions.ToString(lines[lineIndex]);
                // For example, "120◆サブフォームX座標" is stored as "120"; a line with no ◆ is kept whole.
                if (setting.Contains("◆"))
                {
                    markPos = setting.IndexOf("◆");
                    configdata.Add(setting.Substring(0, markPos));
                }
                else
                {
                    configdata.Add(lines[lineIndex]);
                }
            }

            // All four input boxes take their font family from entry 14 of the main form's
            // settings, at a fixed 9 pt size.
            txtChikango.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9f);
            txtShibori1.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9f);
            txtShibori2.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9f);
            txtTaisho.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9f);
            // The position is restored only when both X and Y are non-blank and neither is larger
            // than the summed width or height of all screens. With two 1920x1080 monitors the
            // limits are 3840 and 2160, so a saved X of 4000 leaves the default start position in
            // place.
            if (Operators.ConditionalCompareObjectNotEqual(configdata[2], "", false) && Operators.ConditionalCompareObjectNotEqual(configdata[3], "", false))
            {
                int totalWidth = 0;
                int totalHeight = 0;
                foreach (var screen in Screen.AllScreens)
                {
                    totalWidth += screen.Bounds.Width;
                    totalHeight += screen.Bounds.Height;
                }

                if (Operators.ConditionalCompareObjectGreater(configdata[2], totalWidth, false) || Operators.ConditionalCompareObjectGreater(configdata[3], totalHeight, false))
                {
                }
                else
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = new Point(Conversions.ToInteger(configdata[2]), Conversions.ToInteger(configdata[3]));
                }
            }

            // Starts with the search text pre-filled from the main form's saishomoji.
            txtTaisho.Text = My.MyProject.Forms.Form1.saishomoji;
        }

        // 置換する
        public void chikan(int chikanMode)
        {
            kekkabun = "";
            int chikanKensu = 0;
            try
            {
                int start = 0;
                // With nangyou at 0 the loop body never runs and kekkabun stays empty.
                int last = nangyou - 1;
                for (int index = start; index <= last; index += 1)
                {
                    shorimoji = Conversions.ToString(okikae[index]);
                    // String.Contains("") is true, so an empty filter box matches every line. A
                    // line is rewritten only if it holds both filters and the search text. The
                    // search text matches case-sensitively only while CheckBox1 is checked.
                    // chikanKensu counts lines, not occurrences: a line with three hits adds 1.
                    CompareMethod compare = CheckBox1.Checked ? CompareMethod.Binary : CompareMethod.Text;
                    if (shorimoji.Contains(txtShibori1.Text) & shorimoji.Contains(txtShibori2.Text) && Strings.InStr(shorimoji, txtTaisho.Text, compare) > 0)
                    {
                        shorimoji = Strings.Replace(shorimoji, txtTaisho.Text, txtChikango.Text, Compare: compare);
                        chikanKensu = checked(chikanKensu + 1);
                    }

                    // Every line, changed or not, is appended with CRLF; the last one is taken off
                    // below when the source did not end in a line break.
                    kekkabun = kekkabun + shorimoji + Constants.vbCrLf;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop early and is discarded, keeping the lines built so
                // far.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            // This matches the trailing line break to the source. For a source of "a\r\nb",
            // kekkabun is "a\r\nb\r\n" and is trimmed to "a\r\nb"; "a\r\nb\r\n" ends in LF and
            // keeps its break. In mode 1, TextBox1 still holds the source here because it is only
            // overwritten further down. Since ReadLine splits on CR, LF or CRLF, lone-LF text
            // comes back with CRLF breaks.
            if (!(chikanMode == 0 ? My.MyProject.Forms.Form1.TextBox1.Text : TextBox1.Text).EndsWith(Constants.vbLf) && kekkabun.EndsWith(Constants.vbCrLf))
            {
                kekkabun = kekkabun.Remove(kekkabun.Length - Constants.vbCrLf.Length);
            }

            if (chikanMode == 0)
            {
                My.MyProject.Forms.Form1.TextBox1.Text = kekkabun;
                // Moves the caret to the end of the new text and scrolls to it, then reports the
                // line count, which is 0 when nothing matched.
                My.MyProject.Forms.Form1.TextBox1.Select(My.MyProject.Forms.Form1.TextBox1.Text.Length, 0);
                My.MyProject.Forms.Form1.TextBox1.ScrollToCaret();
                MessageBox.Show(chikanKensu + "行置換しました。", "置換結果");
            }
            else
            {
                TextBox1.Text = kekkabun;
                if (chikanKensu == 0)
                {
                    // DragDrop compares this exact string to decide not to rewrite the file, so it
                    // must stay identical in both places.
                    chikanKekka = "◇変更対象なし！";
                }
                else
                {
                    chikanKekka = "◆" + chikanKensu + "行置換しました。";
                }
            }
        }

        // 置換ボタン
        private void Button1_Click(object sender, EventArgs e)
        {
            ChikanSuruchika(0);
        }

        // 開始の直前処理(1はファイルドロップからここにきてる)
        public void ChikanSuruchika(int chikanMode)
        {
            // okikae and its count nangyou are emptied on each run, so lines are never carried over
            // from the last run.
            okikae.Clear();
            nangyou = 0;
            // okikae is already cleared when an empty search text stops the run here, so no stale
            // lines stay behind; nothing is read and chikan isn't called.
            if (Operators.CompareString(txtTaisho.Text, "", false) == 0)
            {
                MessageBox.Show("置換対象が入力されていません。", "確認");
                return;
            }

            string source;
            if (chikanMode == 0)
            {
                source = My.MyProject.Forms.Form1.TextBox1.Text;
            }
            else
            {
                source = TextBox1.Text;
            }

            // Peek returns -1 at the end of the text, so an empty source gives nangyou 0, and
            // "a\r\n" yields the single line "a" with no empty trailing line.
            var reader = new System.IO.StringReader(source);
            while (reader.Peek() > -1)
            {
                okikae.Add(reader.ReadLine());
                // nangyou is the number of lines, so chikan's loop ends at nangyou - 1.
                nangyou = checked(nangyou + 1);
            }

            reader.Close();

            // 置換
            chikan(chikanMode);
        }

        // 閉じる
        private void Button2_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the window settings.
            Close();
        }

        // 閉じるときの処理
        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            configkakikomi();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void configkakikomi()
        {
            // A negative Left, for example while minimized, keeps the position loaded at startup
            // instead of saving an off-screen one; a blank one is saved as 0.
            int posX;
            int posY;
            if (Left < 0)
            {
                posX = Conversions.ToInteger(Conversion.Val(configdata[2]));
                posY = Conversions.ToInteger(Conversion.Val(configdata[3]));
            }
            else
            {
                posX = Left;
                posY = Top;
            }

            // Produces four lines in the order width, height, X, Y, for example "120◆サブフォームX座標";
            // each value comes before its ◆ label, so the constructor's cut at ◆ reads it back as
            // a number.
            string configshuturyokuMoji = Width + "◆サブフォームXサイズ"
                 + Constants.vbCrLf + Height + "◆サブフォームYサイズ"
                 + Constants.vbCrLf + posX + "◆サブフォームX座標"
                 + Constants.vbCrLf + posY + "◆サブフォームY座標";
            My.MyProject.Forms.Form1.txtNiHozon(My.MyProject.Application.Info.DirectoryPath + @"\data\config7", configshuturyokuMoji);
        }

        // ドラッグドロップ
        private void TextBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-list drops get the Copy effect; for anything else the effect stays None
            // and DragDrop isn't raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void TextBox1_DragDrop(object sender, DragEventArgs e)
        {
            int fileCount = ((string[])e.Data.GetData(DataFormats.FileDrop)).Length;

            string resultList = "";
            // The check comes before the alignment change, so on an empty search text the centered
            // instructions stay as they were.
            if (Operators.CompareString(txtTaisho.Text, "", false) == 0)
            {
                MessageBox.Show("置換対象が入力されていません。", "確認");
                return;
            }

            // Left alignment suits the file contents loaded below and the result list shown at the
            // end; Button3_Click centers the box again.
            TextBox1.TextAlign = HorizontalAlignment.Left;
            for (int fileIndex = 0, loopTo = fileCount - 1; fileIndex <= loopTo; fileIndex += 1)
            {
                string filePath = ((string[])e.Data.GetData(DataFormats.FileDrop))[fileIndex];
                try
                {
                    // Each dropped file is read in the main editor's current encoding, the one it
                    // is written back in.
                    var reader = new StreamReader(filePath, Operators.CompareString(My.MyProject.Forms.Form1.ToolStripLabel1.Text, "Shift_JIS", false) == 0 ? Encoding.GetEncoding("Shift-JIS") : Encoding.GetEncoding("UTF-8"));
                    // TextBox1 serves as the mode-1 source: ChikanSuruchika(1) reads it, chikan
                    // replaces it with the result, and the writers below save that result.
                    TextBox1.Text = reader.ReadToEnd();
                    reader.Close();

                    // 置換する
                    ChikanSuruchika(1);
                    // The output encoding follows the main editor's current encoding label:
                    // Shift_JIS if the label says so, otherwise UTF-8. The file is overwritten
                    // without asking, and only when something matched.
                    if (Operators.CompareString(chikanKekka, "◇変更対象なし！", false) == 0)
                    {
                    }
                    else if (Operators.CompareString(My.MyProject.Forms.Form1.ToolStripLabel1.Text, "Shift_JIS", false) == 0)
                    {
                        // The file is truncated and rewritten with the replaced text from
                        // TextBox1.
                        var sjisWriter = new StreamWriter(filePath, false, Encoding.GetEncoding("shift_jis"));
                        sjisWriter.Write(TextBox1.Text);
                        sjisWriter.Close();
                    }
                    else
                    {
                        // A StreamWriter with this UTF-8 encoding writes a byte order mark at the
                        // start of the file.
                        var utf8Writer = new StreamWriter(filePath, false, Encoding.GetEncoding("UTF-8"));
                        utf8Writer.Write(TextBox1.Text);
                        utf8Writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // A folder or a file that can't be read or written is listed with the reason,
                    // and the files after it are still replaced.
                    chikanKekka = "×" + ex.Message;
                    ProjectData.ClearProjectError();
                }

                // One entry per dropped file: the path directly followed by its status, such as
                // "◆3行置換しました。", "◇変更対象なし！" or "×" with the exception message.
                resultList = resultList + Constants.vbCrLf + filePath + chikanKekka;
            }

            // Each entry was added with a leading CRLF, so only the first one is removed; two
            // files give "\r\nA◆…\r\nB◇…", which becomes "A◆…\r\nB◇…".
            resultList = resultList.Remove(0, Constants.vbCrLf.Length);
            TextBox1.Text = "【置換結果】\r\n" + resultList;
        }

        // クリアボタン
        private void Button3_Click(object sender, EventArgs e)
        {
            // Empties the four input boxes but leaves CheckBox1 as it is, then restores the
            // centered instruction text that a drop replaced.
            txtChikango.Text = "";
            txtShibori1.Text = "";
            txtShibori2.Text = "";
            txtTaisho.Text = "";
            TextBox1.Text = defaultMoji;
            TextBox1.TextAlign = HorizontalAlignment.Center;
        }
    }
}
