/*
 * Runs a colour picker window with three trackbars bound to the saved Red, Green and Blue
 * settings, three number boxes, a preview box, and hex and decimal text forms of the colour.
 * Scrolling a trackbar, pressing Enter in a number box or leaving it all end in SetBackColor,
 * which clamps each channel and rewrites every text box and the preview. The two insert buttons
 * hand the hex or decimal text to Form2 and show it on Form1. The constructor reads the saved
 * window position from data\config5.txt into configdata, and closing the window writes size and
 * position back through Form1.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form5 : Form
	{
		private IContainer components;

		/// <summary>
		/// Lines of config5.txt with everything from the first ◆ removed; index 2 and 3 hold the
		/// saved X and Y, so the file needs at least four lines or the constructor throws when it
		/// reads them.
		/// </summary>
		private ArrayList configdata;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base disposal run even if disposing the components throws.
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Each trackbar gets Maximum 255 before its Value is taken from the saved settings, since
		/// a Value above Maximum would throw. Each also gets a binding that writes Value back to
		/// the same setting whenever it changes. Button1 is the form's CancelButton, so Escape also
		/// clicks it and closes the form.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form5));
			this.Button1 = new System.Windows.Forms.Button();
			this.trbBlue = new System.Windows.Forms.TrackBar();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtRed = new System.Windows.Forms.TextBox();
			this.txtGreen = new System.Windows.Forms.TextBox();
			this.txtBlue = new System.Windows.Forms.TextBox();
			this.tbColor16 = new System.Windows.Forms.TextBox();
			this.tbColor10 = new System.Windows.Forms.TextBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.trbGreen = new System.Windows.Forms.TrackBar();
			this.trbRed = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)this.trbBlue).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.trbGreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.trbRed).BeginInit();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button1.Location = new System.Drawing.Point(283, 206);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "閉じる(&C)";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//trbBlue
			//
			this.trbBlue.DataBindings.Add(new Binding("Value", WTE.My.MySettings.Default, "Blue", true, DataSourceUpdateMode.OnPropertyChanged));
			this.trbBlue.Location = new System.Drawing.Point(120, 76);
			this.trbBlue.Maximum = 255;
			this.trbBlue.Name = "trbBlue";
			this.trbBlue.Size = new System.Drawing.Size(238, 45);
			this.trbBlue.TabIndex = 4;
			this.trbBlue.Value = WTE.My.MySettings.Default.Blue;
			//
			//PictureBox1
			//
			this.PictureBox1.Location = new System.Drawing.Point(35, 129);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(100, 100);
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(33, 12);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(15, 12);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "&R:";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(33, 45);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(15, 12);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "&G:";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(33, 76);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(15, 12);
			this.Label3.TabIndex = 7;
			this.Label3.Text = "&B:";
			//
			//txtRed
			//
			this.txtRed.Font = new Font("ＭＳ ゴシック", 9.0f);
			this.txtRed.Location = new System.Drawing.Point(54, 12);
			this.txtRed.Name = "txtRed";
			this.txtRed.Size = new System.Drawing.Size(60, 19);
			this.txtRed.TabIndex = 8;
			//
			//txtGreen
			//
			this.txtGreen.Font = new Font("ＭＳ ゴシック", 9.0f);
			this.txtGreen.Location = new System.Drawing.Point(54, 45);
			this.txtGreen.Name = "txtGreen";
			this.txtGreen.Size = new System.Drawing.Size(60, 19);
			this.txtGreen.TabIndex = 9;
			//
			//txtBlue
			//
			this.txtBlue.Font = new Font("ＭＳ ゴシック", 9.0f);
			this.txtBlue.Location = new System.Drawing.Point(54, 76);
			this.txtBlue.Name = "txtBlue";
			this.txtBlue.Size = new System.Drawing.Size(60, 19);
			this.txtBlue.TabIndex = 10;
			//
			//tbColor16
			//
			this.tbColor16.Font = new Font("ＭＳ ゴシック", 9.0f);
			this.tbColor16.Location = new System.Drawing.Point(141, 116);
			this.tbColor16.Name = "tbColor16";
			this.tbColor16.Size = new System.Drawing.Size(136, 19);
			this.tbColor16.TabIndex = 11;
			//
			//tbColor10
			//
			this.tbColor10.Font = new Font("ＭＳ ゴシック", 9.0f);
			this.tbColor10.Location = new System.Drawing.Point(142, 142);
			this.tbColor10.Name = "tbColor10";
			this.tbColor10.Size = new System.Drawing.Size(135, 19);
			this.tbColor10.TabIndex = 12;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(283, 114);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 13;
			this.Button2.Text = "挿入(&F)";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(283, 140);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 23);
			this.Button3.TabIndex = 14;
			this.Button3.Text = "挿入(&X)";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(202, 206);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(75, 23);
			this.Button4.TabIndex = 15;
			this.Button4.Text = "リセット(&R)";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//trbGreen
			//
			this.trbGreen.DataBindings.Add(new Binding("Value", WTE.My.MySettings.Default, "Green", true, DataSourceUpdateMode.OnPropertyChanged));
			this.trbGreen.Location = new System.Drawing.Point(120, 45);
			this.trbGreen.Maximum = 255;
			this.trbGreen.Name = "trbGreen";
			this.trbGreen.Size = new System.Drawing.Size(238, 45);
			this.trbGreen.TabIndex = 3;
			this.trbGreen.Value = WTE.My.MySettings.Default.Green;
			//
			//trbRed
			//
			this.trbRed.DataBindings.Add(new Binding("Value", WTE.My.MySettings.Default, "Red", true, DataSourceUpdateMode.OnPropertyChanged));
			this.trbRed.Location = new System.Drawing.Point(120, 12);
			this.trbRed.Maximum = 255;
			this.trbRed.Name = "trbRed";
			this.trbRed.Size = new System.Drawing.Size(238, 45);
			this.trbRed.TabIndex = 2;
			this.trbRed.Value = WTE.My.MySettings.Default.Red;
			//
			//Form5
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(384, 241);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.tbColor10);
			this.Controls.Add(this.tbColor16);
			this.Controls.Add(this.txtBlue);
			this.Controls.Add(this.txtGreen);
			this.Controls.Add(this.txtRed);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.trbBlue);
			this.Controls.Add(this.trbGreen);
			this.Controls.Add(this.trbRed);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.PictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form5";
			this.Text = "色情報挿入";
			((System.ComponentModel.ISupportInitialize)this.trbBlue).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.trbGreen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.trbRed).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PictureBox _PictureBox1;

		internal virtual PictureBox PictureBox1 {
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PictureBox1 = value; }
		}

		private Button _Button1;

		internal virtual Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Each control property setter moves its handler from the old control to the new
				// one, so replacing a control never leaves the handler on both.
				EventHandler value_Click = Button1_Click;
				if (_Button1 != null)
					_Button1.Click -= value_Click;
				_Button1 = value;
				if (_Button1 != null)
					_Button1.Click += value_Click;
			}
		}

		private TrackBar _trbRed;

		internal virtual TrackBar trbRed {
			get { return _trbRed; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// All three trackbars share ChangeColor, so scrolling any one redraws from all
				// three values.
				EventHandler value_Scroll = ChangeColor;
				if (_trbRed != null)
					_trbRed.Scroll -= value_Scroll;
				_trbRed = value;
				if (_trbRed != null)
					_trbRed.Scroll += value_Scroll;
			}
		}

		private TrackBar _trbGreen;

		internal virtual TrackBar trbGreen {
			get { return _trbGreen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Scroll = ChangeColor;
				if (_trbGreen != null) {
					_trbGreen.Scroll -= value_Scroll;
				}
				_trbGreen = value;
				if (_trbGreen != null) {
					_trbGreen.Scroll += value_Scroll;
				}
			}
		}

		private TrackBar _trbBlue;

		internal virtual TrackBar trbBlue {
			get { return _trbBlue; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Scroll = ChangeColor;
				if (_trbBlue != null) {
					_trbBlue.Scroll -= value_Scroll;
				}
				_trbBlue = value;
				if (_trbBlue != null) {
					_trbBlue.Scroll += value_Scroll;
				}
			}
		}

		private Label _Label1;

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		private Label _Label2;

		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		private Label _Label3;

		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}

		private TextBox _txtRed;

		internal virtual TextBox txtRed {
			get { return _txtRed; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Pressing Enter and leaving the box both lead to ApplyTypedColor, which checks
				// all three boxes, not only this one.
				KeyEventHandler value_KeyDown = ChangeColorByText;
				EventHandler value_Leave = ChangeColorByText2;
				if (_txtRed != null) {
					_txtRed.KeyDown -= value_KeyDown;
					_txtRed.Leave -= value_Leave;
				}
				_txtRed = value;
				if (_txtRed != null) {
					_txtRed.KeyDown += value_KeyDown;
					_txtRed.Leave += value_Leave;
				}
			}
		}

		private TextBox _txtGreen;

		internal virtual TextBox txtGreen {
			get { return _txtGreen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				KeyEventHandler value_KeyDown = ChangeColorByText;
				EventHandler value_Leave = ChangeColorByText2;
				if (_txtGreen != null) {
					_txtGreen.KeyDown -= value_KeyDown;
					_txtGreen.Leave -= value_Leave;
				}
				_txtGreen = value;
				if (_txtGreen != null) {
					_txtGreen.KeyDown += value_KeyDown;
					_txtGreen.Leave += value_Leave;
				}
			}
		}

		private TextBox _txtBlue;

		internal virtual TextBox txtBlue {
			get { return _txtBlue; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				KeyEventHandler value_KeyDown = ChangeColorByText;
				EventHandler value_Leave = ChangeColorByText2;
				if (_txtBlue != null) {
					_txtBlue.KeyDown -= value_KeyDown;
					_txtBlue.Leave -= value_Leave;
				}
				_txtBlue = value;
				if (_txtBlue != null) {
					_txtBlue.KeyDown += value_KeyDown;
					_txtBlue.Leave += value_Leave;
				}
			}
		}

		private TextBox _tbColor16;

		internal virtual TextBox tbColor16 {
			get { return _tbColor16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tbColor16 = value; }
		}

		private TextBox _tbColor10;

		internal virtual TextBox tbColor10 {
			get { return _tbColor10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _tbColor10 = value; }
		}

		private Button _Button2;

		internal virtual Button Button2 {
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button2_Click;
				if (_Button2 != null)
					_Button2.Click -= value_Click;
				_Button2 = value;
				if (_Button2 != null)
					_Button2.Click += value_Click;
			}
		}

		private Button _Button3;

		internal virtual Button Button3 {
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button3_Click;
				if (_Button3 != null)
					_Button3.Click -= value_Click;
				_Button3 = value;
				if (_Button3 != null)
					_Button3.Click += value_Click;
			}
		}

		private Button _Button4;

		internal virtual Button Button4 {
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button4_Click;
				if (_Button4 != null)
					_Button4.Click -= value_Click;
				_Button4 = value;
				if (_Button4 != null)
					_Button4.Click += value_Click;
			}
		}

		/// <summary>
		/// Runs on Load; the trackbars already hold the saved settings, so the text boxes and
		/// preview show the saved colour before the form appears.
		/// </summary>
		private void InitProc(object sender, EventArgs e)
		{
			//色の設定
			SetBackColor(trbRed.Value, trbGreen.Value, trbBlue.Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public Form5()
		{
			// Handlers are attached and configdata is created before InitializeComponent and
			// before the file is read into configdata.
			Load += InitProc;
			FormClosed += Form5_FormClosed;
			Shown += Form5_Shown;
			FormClosing += Form5_FormClosing;

			configdata = new ArrayList();

			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			//config5.txtから読み込み
			string str = "";
			ArrayList aryStr = new ArrayList();

			// The file is read as Shift_JIS from the data folder under the application directory;
			// if it cannot be opened, the constructor throws and the form is not built.
			using (StreamReader sr = new StreamReader(My.MyProject.Application.Info.DirectoryPath + @"\data\config5.txt", Encoding.GetEncoding("Shift_JIS")))
			{
				str = sr.ReadLine();
				while (str != null) {
					aryStr.Add(str);
					str = sr.ReadLine();
				}
			}

			//ここから読み取り実装
			int k2 = 0;
			// Each line is cut at its first ◆, so "420◆label" is kept as "420"; a line without ◆
			// is kept whole, and line order becomes index order.
			for (int k = 0; k <= aryStr.Count - 1; k++) {
				if (((string)aryStr[k]).Contains("◆")) {
					k2 = ((string)aryStr[k]).IndexOf("◆");
					configdata.Add(((string)aryStr[k]).Substring(0, k2));
				} else {
					configdata.Add(aryStr[k]);
				}
			}

			// The font name comes from index 14 of Form1's config list and replaces the designer
			// font on all five text boxes.
			txtRed.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9);
			txtGreen.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9);
			txtBlue.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9);
			tbColor10.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9);
			tbColor16.Font = new Font(My.MyProject.Forms.Form1.configdata[14].ToString(), 9);

			//画面位置復元
			if (Convert.ToString(configdata[2]) != "" && Convert.ToString(configdata[3]) != "") {
				int x = 0;
				int y = 0;
				// The totals sum the widths and the heights of all screens, giving one bound for X
				// and one for Y whatever the layout; both sides of the check are converted, so
				// non-numeric text in either line throws.
				foreach (Screen scr in Screen.AllScreens) {
					x += scr.Bounds.Width;
					y += scr.Bounds.Height;
				}

				//モニタからはみ出している場合の対処方法
				if (!(Convert.ToInt32(configdata[2]) > x | Convert.ToInt32(configdata[3]) > y)) {
					// With two 1920x1080 screens the bounds are 3840 and 2160, so a saved X of
					// 4000 skips this and the form keeps its default start position.
					StartPosition = FormStartPosition.Manual;
					Location = new Point(Conversions.ToInteger(configdata[2]), Conversions.ToInteger(configdata[3]));
				}
			}
		}

		private void Form5_Shown(object sender, EventArgs e)
		{
			// Focus starts in the red box with its text selected, so typing replaces it.
			txtRed.Focus();
			txtRed.SelectAll();
		}

		private void SetBackColor(int Red, int Green, int Blue)
		{
			// Clamping here lets callers pass any int: 300 becomes 255 and -5 becomes 0.
			Red = Math.Max(0, Math.Min(255, Red));
			Green = Math.Max(0, Math.Min(255, Green));
			Blue = Math.Max(0, Math.Min(255, Blue));
			txtRed.Text = Red.ToString();
			txtGreen.Text = Green.ToString();
			txtBlue.Text = Blue.ToString();

			// X2 gives two upper-case hex digits per channel, so channels 255, 128, 0 give #FF8000
			// here and 255,128,0 below.
			tbColor16.Text = ("#" + Red.ToString("X2")) + Green.ToString("X2") + Blue.ToString("X2");
			tbColor10.Text = Red.ToString() + "," + Green.ToString() + "," + Blue.ToString();
			PictureBox1.BackColor = Color.FromArgb(Red, Green, Blue);
		}

		private void ChangeColor(object sender, EventArgs e)
		{
			//色を変更
			SetBackColor(trbRed.Value, trbGreen.Value, trbBlue.Value);
		}

		private void ChangeColorByText2(object sender, EventArgs e)
		{
			ApplyTypedColor();
		}

		private void ChangeColorByText(object sender, KeyEventArgs e)
		{
			//Enterキーが押されたときは
			if (e.KeyCode == Keys.Return) {
				ApplyTypedColor();
			}
		}

		public void ApplyTypedColor()
		{
			// Channels are checked red, green, blue. On bad text the message appears, that box is
			// focused and the method returns; channels already checked keep their new trackbar
			// values, but the preview is not redrawn.
			int num;
			//色を変更
			if (int.TryParse(txtRed.Text, out num)) {
				//TrackBarにも反映
				trbRed.Value = Math.Max(0, Math.Min(255, num));
				// Writing the clamped value back shows the value actually used; for example, 999
				// becomes 255.
				txtRed.Text = Conversions.ToString(Math.Max(0, Math.Min(255, num)));
			} else {
				MessageBox.Show("0～255の整数を入力して下さい");
				txtRed.Focus();
				txtRed.SelectAll();
				return;
			}
			if (int.TryParse(txtGreen.Text, out num)) {
				//TrackBarにも反映
				trbGreen.Value = Math.Max(0, Math.Min(255, num));
				txtGreen.Text = Conversions.ToString(Math.Max(0, Math.Min(255, num)));
			} else {
				MessageBox.Show("0～255の整数を入力して下さい");
				txtGreen.Focus();
				txtGreen.SelectAll();
				return;
			}
			if (int.TryParse(txtBlue.Text, out num)) {
				//TrackBarにも反映
				trbBlue.Value = Math.Max(0, Math.Min(255, num));
				txtBlue.Text = Conversions.ToString(Math.Max(0, Math.Min(255, num)));
			} else {
				MessageBox.Show("0～255の整数を入力して下さい");
				txtBlue.Focus();
				txtBlue.SelectAll();
				return;
			}
			// Setting Value in code raises no Scroll, so the preview and text boxes are refreshed
			// here.
			SetBackColor(trbRed.Value, trbGreen.Value, trbBlue.Value);
		}

		private void Form5_FormClosed(object sender, FormClosedEventArgs e)
		{
			// FormClosed follows FormClosing, so the position is already saved when this runs.
			My.MyProject.Forms.Form1.colorwin.Text = "0";
		}

		private void Form5_FormClosing(object sender, FormClosingEventArgs e)
		{
			configkakikomi();
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void configkakikomi()
		{
			//config5.txtに書き込み
			int x;
			int y;

			// A window that is partly off the left edge keeps the position loaded at startup
			// instead of saving the negative one; a blank loaded position is saved as 0.
			if (this.Left < 0) {
				x = Conversions.ToInteger(Conversion.Val(configdata[2]));
				y = Conversions.ToInteger(Conversion.Val(configdata[3]));
			} else {
				x = Left;
				y = Top;
			}

			// The values go out in the order width, height, X, Y, each followed by a ◆ label. The
			// constructor cuts the labels off again, so X and Y come back as index 2 and 3.
			string[] str = {
				Width.ToString(),
				"◆サブフォームXサイズ\r\n",
				Height.ToString(),
				"◆サブフォームYサイズ\r\n",
				Conversions.ToString(x),
				"◆サブフォームX座標\r\n",
				Conversions.ToString(y),
				"◆サブフォームY座標"
			};
			string buffstr = string.Concat(str);

			My.MyProject.Forms.Form1.txtNiHozon(My.MyProject.Application.Info.DirectoryPath + @"\data\config5", buffstr);
		}

		private void Button4_Click(object sender, EventArgs e)
		{
			//リセット
			txtRed.Text = "0";
			txtGreen.Text = "0";
			txtBlue.Text = "0";
			trbRed.Value = 0;
			trbGreen.Value = 0;
			trbBlue.Value = 0;
			// Setting Value in code raises no Scroll, so SetBackColor is called to redraw the
			// zeroed colour.
			SetBackColor(trbRed.Value, trbGreen.Value, trbBlue.Value);
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			//16進数で挿入
			phraseInsert(tbColor16.Text);
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			//10進数で挿入
			phraseInsert(tbColor10.Text);
		}

		private void phraseInsert(string phrasei)
		{
			// The field is set first because phraseInsert is called with no argument.
			My.MyProject.Forms.Form2.phrasei = phrasei;
			My.MyProject.Forms.Form2.phraseInsert();
			My.MyProject.Forms.Form1.Label1.Text = "色情報挿入：" + phrasei;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Closing runs FormClosing, which saves the size and position to config5.
			Close();
		}
	}
}
