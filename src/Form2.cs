/*
 * Shows a phrase picker with two tabs, each holding a read-only grid whose first column is the
 * phrase and whose second column, drawn in green, is a comment. Double-clicking a row or pressing
 * Enter copies that row's first cell into phrasei, and phraseInsert writes it into Form1.TextBox1,
 * either by pasting through the clipboard or by splicing the text in at the caret. The constructor
 * reads size and position from data\config2.txt, Shown scrolls back to the remembered row,
 * FormClosing writes size, position and row back, and FormClosed resets Form1.phrase to "0". State
 * shared with Form1 includes phraseTab.Text, which holds the active tab index as a string, and
 * selectedCellNoPH, which holds the row to return to.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WTE
{
	/// <summary>
	/// Each control is held in a private field behind a property whose setter also wires that
	/// control's event handlers, so handlers follow whatever instance is assigned.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form2 : global::System.Windows.Forms.Form
	{
		//フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally makes sure the base form is disposed even when disposing the component
			// container throws.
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
		//Windows フォーム デザイナで必要です。
		private global::System.ComponentModel.IContainer components;

		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。 
		//コード エディタを使って変更しないでください。
		private global::System.Windows.Forms.ToolTip _ToolTip1;

		internal virtual global::System.Windows.Forms.ToolTip ToolTip1
		{
			get
			{
				return _ToolTip1;
			}
			// Synchronized makes the setter lock on this form instance while it runs; every
			// control property below uses the same pattern.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ToolTip1 = value;
			}
		}

		private global::System.Windows.Forms.TabControl _TabControl1;

		internal virtual global::System.Windows.Forms.TabControl TabControl1
		{
			get
			{
				return _TabControl1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handler is removed from the old control before the field changes and added
				// to the new one after it. Assigning null therefore detaches it, and reassigning
				// the same control never subscribes it twice.
				global::System.EventHandler value2 = TabControl1_SelectedIndexChanged;
				if (_TabControl1 != null)
				{
					_TabControl1.SelectedIndexChanged -= value2;
				}
				_TabControl1 = value;
				if (_TabControl1 != null)
				{
					_TabControl1.SelectedIndexChanged += value2;
				}
			}
		}

		private global::System.Windows.Forms.TabPage _TabPage1;

		internal virtual global::System.Windows.Forms.TabPage TabPage1
		{
			get
			{
				return _TabPage1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TabPage1 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button1;

		internal virtual global::System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Both buttons also route KeyDown to KeyEnter, so the function keys still work
				// while a button has focus.
				global::System.EventHandler value2 = Button1_Click;
				global::System.Windows.Forms.KeyEventHandler value3 = KeyEnter;
				if (_Button1 != null)
				{
					_Button1.Click -= value2;
					_Button1.KeyDown -= value3;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += value2;
					_Button1.KeyDown += value3;
				}
			}
		}

		private global::System.Windows.Forms.TabPage _TabPage2;

		internal virtual global::System.Windows.Forms.TabPage TabPage2
		{
			get
			{
				return _TabPage2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TabPage2 = value;
			}
		}

		private global::System.Windows.Forms.DataGridView _DataGridView1;

		internal virtual global::System.Windows.Forms.DataGridView DataGridView1
		{
			get
			{
				return _DataGridView1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The first grid gets three handlers: double-click inserts a phrase, RowPostPaint
				// draws row numbers, and KeyDown runs the shared key handling.
				global::System.Windows.Forms.DataGridViewCellEventHandler value2 = DataGridView1_CellDoubleClick;
				global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler value3 = DataGridView1_RowPostPaint;
				global::System.Windows.Forms.KeyEventHandler value4 = KeyEnter;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellDoubleClick -= value2;
					_DataGridView1.RowPostPaint -= value3;
					_DataGridView1.KeyDown -= value4;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellDoubleClick += value2;
					_DataGridView1.RowPostPaint += value3;
					_DataGridView1.KeyDown += value4;
				}
			}
		}

		private global::System.Windows.Forms.DataGridViewTextBoxColumn _phrase;

		internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn phrase
		{
			get
			{
				return _phrase;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_phrase = value;
			}
		}

		private global::System.Windows.Forms.DataGridViewTextBoxColumn _comment;

		internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn comment
		{
			get
			{
				return _comment;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_comment = value;
			}
		}

		private global::System.Windows.Forms.DataGridView _DataGridView2;

		internal virtual global::System.Windows.Forms.DataGridView DataGridView2
		{
			get
			{
				return _DataGridView2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The second grid is wired the same way as the first, with its own paint and
				// double-click handlers and the shared KeyEnter.
				global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler value2 = DataGridView2_RowPostPaint;
				global::System.Windows.Forms.KeyEventHandler value3 = KeyEnter;
				global::System.Windows.Forms.DataGridViewCellEventHandler value4 = DataGridView2_CellDoubleClick;
				if (_DataGridView2 != null)
				{
					_DataGridView2.RowPostPaint -= value2;
					_DataGridView2.KeyDown -= value3;
					_DataGridView2.CellDoubleClick -= value4;
				}
				_DataGridView2 = value;
				if (_DataGridView2 != null)
				{
					_DataGridView2.RowPostPaint += value2;
					_DataGridView2.KeyDown += value3;
					_DataGridView2.CellDoubleClick += value4;
				}
			}
		}

		private global::System.Windows.Forms.DataGridViewTextBoxColumn _DataGridViewTextBoxColumn1;

		internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1
		{
			get
			{
				return _DataGridViewTextBoxColumn1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn1 = value;
			}
		}

		private global::System.Windows.Forms.DataGridViewTextBoxColumn _DataGridViewTextBoxColumn2;

		internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2
		{
			get
			{
				return _DataGridViewTextBoxColumn2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn2 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button2;

		internal virtual global::System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler value2 = Button2_Click;
				global::System.Windows.Forms.KeyEventHandler value3 = KeyEnter;
				if (_Button2 != null)
				{
					_Button2.Click -= value2;
					_Button2.KeyDown -= value3;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += value2;
					_Button2.KeyDown += value3;
				}
			}
		}

		private global::System.Windows.Forms.PictureBox _PictureBox1;

		internal virtual global::System.Windows.Forms.PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label1;

		internal virtual global::System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private global::System.Windows.Forms.PictureBox _PictureBox2;

		internal virtual global::System.Windows.Forms.PictureBox PictureBox2
		{
			get
			{
				return _PictureBox2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}
		/// <summary>
		/// Controls are assigned through their properties rather than their fields, so creating
		/// them here is also what attaches every event handler. TabControl1's SelectedIndexChanged
		/// is therefore live once this method has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form2));
			var DataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
			var DataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			ToolTip1 = new global::System.Windows.Forms.ToolTip(components);
			TabControl1 = new global::System.Windows.Forms.TabControl();
			TabPage1 = new global::System.Windows.Forms.TabPage();
			DataGridView1 = new global::System.Windows.Forms.DataGridView();
			phrase = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			comment = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			TabPage2 = new global::System.Windows.Forms.TabPage();
			DataGridView2 = new global::System.Windows.Forms.DataGridView();
			DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			Button2 = new global::System.Windows.Forms.Button();
			Button1 = new global::System.Windows.Forms.Button();
			Label1 = new global::System.Windows.Forms.Label();
			PictureBox1 = new global::System.Windows.Forms.PictureBox();
			PictureBox2 = new global::System.Windows.Forms.PictureBox();
			TabControl1.SuspendLayout();
			TabPage1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
			TabPage2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)DataGridView2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
			SuspendLayout();
			//TabControl1
			TabControl1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			TabControl1.Controls.Add(this.TabPage1);
			TabControl1.Controls.Add(this.TabPage2);
			TabControl1.Location = new global::System.Drawing.Point(0, 33);
			TabControl1.Name = "TabControl1";
			TabControl1.SelectedIndex = 0;
			TabControl1.Size = new global::System.Drawing.Size(624, 468);
			TabControl1.TabIndex = 0;
			ToolTip1.SetToolTip(TabControl1, "タブの切り替え(F6)");
			//TabPage1
			TabPage1.Controls.Add(DataGridView1);
			TabPage1.Location = new global::System.Drawing.Point(4, 22);
			TabPage1.Name = "TabPage1";
			TabPage1.Padding = new global::System.Windows.Forms.Padding(3);
			TabPage1.Size = new global::System.Drawing.Size(616, 442);
			TabPage1.TabIndex = 0;
			TabPage1.Text = "TabPage1";
			TabPage1.UseVisualStyleBackColor = true;
			//DataGridView1
			DataGridView1.AllowUserToAddRows = false;
			DataGridView1.AllowUserToDeleteRows = false;
			DataGridViewCellStyle1.BackColor = global::System.Drawing.Color.White;
			DataGridView1.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
			DataGridView1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			DataGridView1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			DataGridView1.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {phrase, comment});
			DataGridView1.Location = new global::System.Drawing.Point(3, 6);
			DataGridView1.MultiSelect = false;
			DataGridView1.Name = "DataGridView1";
			DataGridView1.ReadOnly = true;
			DataGridView1.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			DataGridView1.RowTemplate.Height = 21;
			DataGridView1.Size = new global::System.Drawing.Size(610, 433);
			DataGridView1.TabIndex = 33;
			//phrase
			phrase.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			phrase.HeaderText = "フレーズ";
			phrase.Name = "phrase";
			phrase.ReadOnly = true;
			phrase.Width = 284;
			//comment
			comment.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			comment.HeaderText = "Comment";
			comment.Name = "comment";
			comment.ReadOnly = true;
			comment.Width = 283;
			//TabPage2
			TabPage2.Controls.Add(DataGridView2);
			TabPage2.Location = new global::System.Drawing.Point(4, 22);
			TabPage2.Name = "TabPage2";
			TabPage2.Padding = new global::System.Windows.Forms.Padding(3);
			TabPage2.Size = new global::System.Drawing.Size(616, 442);
			TabPage2.TabIndex = 1;
			TabPage2.Text = "TabPage2";
			TabPage2.UseVisualStyleBackColor = true;
			//DataGridView2
			DataGridView2.AllowUserToAddRows = false;
			DataGridView2.AllowUserToDeleteRows = false;
			DataGridViewCellStyle2.BackColor = global::System.Drawing.Color.White;
			DataGridView2.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle2;
			DataGridView2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			DataGridView2.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			DataGridView2.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {DataGridViewTextBoxColumn1, DataGridViewTextBoxColumn2});
			DataGridView2.Location = new global::System.Drawing.Point(3, 6);
			DataGridView2.MultiSelect = false;
			DataGridView2.Name = "DataGridView2";
			DataGridView2.ReadOnly = true;
			DataGridView2.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			DataGridView2.RowTemplate.Height = 21;
			DataGridView2.Size = new global::System.Drawing.Size(610, 433);
			DataGridView2.TabIndex = 34;
			//DataGridViewTextBoxColumn1
			DataGridViewTextBoxColumn1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			DataGridViewTextBoxColumn1.HeaderText = "フレーズ";
			DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
			DataGridViewTextBoxColumn1.ReadOnly = true;
			DataGridViewTextBoxColumn1.Width = 284;
			//DataGridViewTextBoxColumn2
			DataGridViewTextBoxColumn2.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			DataGridViewTextBoxColumn2.HeaderText = "Comment";
			DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
			DataGridViewTextBoxColumn2.ReadOnly = true;
			DataGridViewTextBoxColumn2.Width = 283;
			//Button2
			Button2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			Button2.Image = global::WTE.My.Resources.Resources.wtt2;
			Button2.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			Button2.Location = new global::System.Drawing.Point(490, 4);
			Button2.Name = "Button2";
			Button2.Size = new global::System.Drawing.Size(130, 23);
			Button2.TabIndex = 78;
			Button2.Text = "Tab2編集(&P)";
			ToolTip1.SetToolTip(Button2, "『フレーズ◆コメント』の形で記述して下さい。コメントは省略できます。");
			Button2.UseVisualStyleBackColor = true;
			//Button1
			Button1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			Button1.Image = global::WTE.My.Resources.Resources.wtt2;
			Button1.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			Button1.Location = new global::System.Drawing.Point(354, 4);
			Button1.Name = "Button1";
			Button1.Size = new global::System.Drawing.Size(130, 23);
			Button1.TabIndex = 31;
			Button1.Text = "Tab1編集(&O)";
			ToolTip1.SetToolTip(Button1, "『フレーズ◆コメント』の形で記述して下さい。コメントは省略できます。");
			Button1.UseVisualStyleBackColor = true;
			//Label1
			Label1.AutoSize = true;
			Label1.Location = new global::System.Drawing.Point(38, 10);
			Label1.Name = "Label1";
			Label1.Size = new global::System.Drawing.Size(115, 12);
			Label1.TabIndex = 82;
			Label1.Text = "【F5】更新/【F9】閉じる";
			//PictureBox1
			PictureBox1.BackColor = global::System.Drawing.SystemColors.ActiveCaption;
			PictureBox1.Location = new global::System.Drawing.Point(4, 4);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new global::System.Drawing.Size(26, 26);
			PictureBox1.TabIndex = 79;
			PictureBox1.TabStop = false;
			PictureBox1.Visible = false;
			//PictureBox2
			PictureBox2.Image = global::WTE.My.Resources.Resources.wtt6;
			PictureBox2.Location = new global::System.Drawing.Point(9, 9);
			PictureBox2.Name = "PictureBox2";
			PictureBox2.Size = new global::System.Drawing.Size(16, 16);
			PictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			PictureBox2.TabIndex = 83;
			PictureBox2.TabStop = false;
			//Form2
			AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new global::System.Drawing.Size(624, 501);
			Controls.Add(PictureBox2);
			Controls.Add(Label1);
			Controls.Add(PictureBox1);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(TabControl1);
			Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "Form2";
			Text = "フレーズ挿入";
			TabControl1.ResumeLayout(false);
			TabPage1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
			TabPage2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)DataGridView2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void Form2_Load(object sender, global::System.EventArgs e)
		{
		}
		global::System.Collections.ArrayList configdata;
		/// <summary>
		/// Holds the phrase about to be inserted. The double-click and Enter handlers fill it from
		/// the current row's first cell, and phraseInsert does nothing while it is empty.
		/// </summary>
		public string phrasei;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining| global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		public Form2()
		{
			Shown += Form2_Shown;
			FormClosed += Form2_FormClosed;
			FormClosing += Form2_FormClosing;
			Load += Form2_Load;
			// Gets one entry per line of config2.txt, holding the text before the first ◆ mark.
			configdata = new global::System.Collections.ArrayList();
			phrasei = "";
			InitializeComponent();
			string fs1;
			var configitem = new global::System.Collections.ArrayList();
			// The file is decoded as Shift_JIS and must exist, because StreamReader throws
			// FileNotFoundException otherwise.
			var tempreader = new global::System.IO.StreamReader(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\config2.txt", global::System.Text.Encoding.GetEncoding("Shift_JIS"));
			try
			{
				fs1 = tempreader.ReadLine();
				while (fs1 != null)
				{
					configitem.Add(fs1);
					fs1 = tempreader.ReadLine();
				}
			}
			finally
			{
				if (tempreader != null)
					tempreader.Dispose();
			}
			int markIndex;
			for (int i1 = 0; i1 < configitem.Count; i1++)
			{
				string line = Conversions.ToString(configitem[i1]);
				if (line.Contains("◆"))
				{
					// Only the text before the first ◆ is kept. For example, "640◆サブフォームXサイズ"
					// becomes "640", and a line with no ◆ is stored whole.
					markIndex = line.IndexOf("◆");
					fs1 = line.Substring(0, markIndex);
					configdata.Add(fs1);
				}
				else
				{
					configdata.Add(configitem[i1]);
				}
			}
			// Form1.configdata[14] is used as a font family name for both grids at 9 points.
			DataGridView1.DefaultCellStyle.Font = new global::System.Drawing.Font(WTE.My.MyProject.Forms.Form1.configdata[14].ToString(), 9.0f);
			DataGridView2.DefaultCellStyle.Font = new global::System.Drawing.Font(WTE.My.MyProject.Forms.Form1.configdata[14].ToString(), 9.0f);
			// The saved width and height are applied only when both entries are non-empty. Entries
			// 0 to 3 are read directly, so config2.txt needs at least four lines or the indexer
			// throws.
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(configdata[0], "", false)), Operators.NotObject(Operators.CompareObjectEqual(configdata[1], "", false)))))
			{
				Size = new global::System.Drawing.Size(Conversions.ToInteger(configdata[0]), Conversions.ToInteger(configdata[1]));
			}
			if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(configdata[2], "", false)), Operators.NotObject(Operators.CompareObjectEqual(configdata[3], "", false)))))
			{
				int i11 = 0;
				int i21 = 0;
				// Adds up the widths and heights of all screens to get a rough bound for the saved
				// position. For example, two 1920×1080 screens give 3840 and 2160.
				foreach (global::System.Windows.Forms.Screen screenitem in global::System.Windows.Forms.Screen.AllScreens)
				{
					i11 += screenitem.Bounds.Width;
					i21 += screenitem.Bounds.Height;
				}
				// A saved X above the total width or a saved Y above the total height leaves the
				// default start position in place. With the bounds above, X = 4000 is ignored and
				// X = 100, Y = 200 is applied.
				if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(configdata[2], i11, false), Operators.CompareObjectGreater(configdata[3], i21, false))))
				{
				}
				else
				{
					// StartPosition must be Manual, or Windows Forms overrides the Location set on
					// the next line when the form is shown.
					StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
					Location = new global::System.Drawing.Point(Conversions.ToInteger(configdata[2]), Conversions.ToInteger(configdata[3]));
				}
			}
			DataGridView1.Columns[1].DefaultCellStyle.ForeColor = global::System.Drawing.Color.FromArgb(0, 128, 0);
			DataGridView2.Columns[1].DefaultCellStyle.ForeColor = global::System.Drawing.Color.FromArgb(0, 128, 0);
			// The opening tab comes from Form1.phraseTab, not from the tab index saved in
			// config2.txt. int.Parse throws if that text is not an integer, and changing the index
			// can raise TabControl1_SelectedIndexChanged.
			TabControl1.SelectedIndex = int.Parse(WTE.My.MyProject.Forms.Form1.phraseTab.Text);
			if (int.Parse(WTE.My.MyProject.Forms.Form1.phraseTab.Text) == 0)
			{
				DataGridView1.Select();
			}
			else
			{
				DataGridView2.Select();
			}
		}

		/// <summary>
		/// Scrolls the active grid to the row index in Form1.selectedCellNoPH and makes that row's
		/// first cell current. An index of 0 means there is nothing to restore.
		/// </summary>
		public void RestoreSelectedRow()
		{
			TabControl1.SelectedIndex = int.Parse(WTE.My.MyProject.Forms.Form1.phraseTab.Text);
			if (int.Parse(WTE.My.MyProject.Forms.Form1.phraseTab.Text) == 0)
			{
				// The loop runs at most twice. If scrolling throws, for example because index 5
				// was saved but the grid now has only 3 rows, the index is reset to 0 and the next
				// pass returns without selecting anything.
				while (true)
				{
					if (WTE.My.MyProject.Forms.Form1.selectedCellNoPH == 0)
						return;
					try
					{
						DataGridView1.FirstDisplayedScrollingRowIndex = WTE.My.MyProject.Forms.Form1.selectedCellNoPH;
						break;
					}
					catch (global::System.Exception ex)
					{
						// Records the exception in the Visual Basic Err state and clears it again,
						// so the failure is swallowed after the reset.
						global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						WTE.My.MyProject.Forms.Form1.selectedCellNoPH = 0;
						global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
				DataGridView1.ClearSelection();
				// After ClearSelection, setting CurrentCell leaves only the restored row's first
				// cell selected.
				DataGridView1.CurrentCell = DataGridView1.Rows[WTE.My.MyProject.Forms.Form1.selectedCellNoPH].Cells[0];
			}
			else
			{
				while (true)
				{
					if (WTE.My.MyProject.Forms.Form1.selectedCellNoPH == 0)
						return;
					try
					{
						DataGridView2.FirstDisplayedScrollingRowIndex = WTE.My.MyProject.Forms.Form1.selectedCellNoPH;
						break;
					}
					catch (global::System.Exception ex)
					{
						global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
						WTE.My.MyProject.Forms.Form1.selectedCellNoPH = 0;
						global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
				DataGridView2.ClearSelection();
				DataGridView2.CurrentCell = DataGridView2.Rows[WTE.My.MyProject.Forms.Form1.selectedCellNoPH].Cells[0];
			}
		}
		/// <summary>
		/// Inserts phrasei into Form1.TextBox1 by one of two paths, chosen by whether
		/// Form1.cbKeiyudeInsert.Text is "1". In both paths a line break is added when
		/// Form1.configdata[24] equals 1. Afterwards it reports the insertion in Form1.Label1 and
		/// may copy the phrase into Form1.ToolStripTextBox3.
		/// </summary>
		public void phraseInsert()
		{
			if (!string.IsNullOrEmpty(phrasei))
			{
				if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.cbKeiyudeInsert.Text, "1", false) == 0)
				{
					string fs;
					// Saves the current clipboard text so it can be put back after the paste.
					// Clipboard.GetText returns an empty string when the clipboard holds no text.
					fs = global::System.Windows.Forms.Clipboard.GetText();
					if (Operators.ConditionalCompareObjectEqual(WTE.My.MyProject.Forms.Form1.configdata[24], 1, false))
					{
						// When ToolStripButton18 shows the "off" wording, its text is switched to
						// the "on" wording while the clipboard is set and then switched back.
						// Otherwise the clipboard is set directly.
						if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text, "論文王モードをオフにします(CTRL+R)", false) == 0)
						{
							WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text = "論文王モードをオンにします(CTRL+R)";
							global::System.Windows.Forms.Clipboard.SetText(phrasei + "\r\n");
							WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text = "論文王モードをオフにします(CTRL+R)";
						}
						else
						{
							global::System.Windows.Forms.Clipboard.SetText(phrasei + "\r\n");
						}
					}
					else if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text, "論文王モードをオフにします(CTRL+R)", false) == 0)
					{
						WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text = "論文王モードをオンにします(CTRL+R)";
						global::System.Windows.Forms.Clipboard.SetText(phrasei);
						WTE.My.MyProject.Forms.Form1.ToolStripButton18.Text = "論文王モードをオフにします(CTRL+R)";
					}
					else
					{
						global::System.Windows.Forms.Clipboard.SetText(phrasei);
					}
					// Pasting replaces any selection in TextBox1 with the clipboard content, like
					// a normal paste.
					WTE.My.MyProject.Forms.Form1.TextBox1.Paste();
					// Puts the saved text back, or clears the clipboard if nothing textual was
					// there before.
					if (! string.IsNullOrEmpty(fs))
					{
						global::System.Windows.Forms.Clipboard.SetText(fs);
					}
					else
					{
						global::System.Windows.Forms.Clipboard.Clear();
					}
					// Focus moves to TextBox1 only when the menu item's text is exactly the
					// ■-marked wording.
					if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text, "■挿入後メインフォームにフォーカスを移す", false) == 0)
						WTE.My.MyProject.Forms.Form1.TextBox1.Focus();
				}
				else
				{
					int startLocation;
					// The splice path builds the new text as the part before SelectionStart, then
					// the phrase, then everything from SelectionStart on, so a selection is kept
					// rather than replaced. For example, "abcd" with caret 2 and phrase "X"
					// becomes "abXcd".
					startLocation = WTE.My.MyProject.Forms.Form1.TextBox1.SelectionStart;
					string t1 = WTE.My.MyProject.Forms.Form1.TextBox1.Text.Substring(0, startLocation);
					if (Operators.ConditionalCompareObjectEqual(WTE.My.MyProject.Forms.Form1.configdata[24], 1, false))
					{
						t1 = t1 + phrasei + "\r\n";
					}
					else
						t1 = t1 + phrasei;
					WTE.My.MyProject.Forms.Form1.TextBox1.Text = t1 + WTE.My.MyProject.Forms.Form1.TextBox1.Text.Substring(startLocation);
					// Puts the caret right after the inserted text. In the example above it moves
					// to 3, or to 5 if "\r\n" was appended.
					WTE.My.MyProject.Forms.Form1.TextBox1.SelectionStart = Strings.Len(t1);
					if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text, "■挿入後メインフォームにフォーカスを移す", false) == 0)
						WTE.My.MyProject.Forms.Form1.TextBox1.Focus();
					WTE.My.MyProject.Forms.Form1.TextBox1.ScrollToCaret();
				}
				string fordisplay = phrasei;
				// A multi-line phrase is shown only up to its first line break, followed by "…".
				// For example, "foo\r\nbar" is shown as "foo…".
				if (phrasei.IndexOf("\r\n") >= 0)
				{
					fordisplay = phrasei.Remove(phrasei.IndexOf("\r\n")) + "…";
				}
				WTE.My.MyProject.Forms.Form1.Label1.Text = "挿入しました：" + fordisplay;
				// ToolStripTextBox3 is updated only when the phrase differs from
				// ToolStripTextBox2's text.
				if (Operators.CompareString(phrasei, WTE.My.MyProject.Forms.Form1.ToolStripTextBox2.Text, false) != 0)
				{
					WTE.My.MyProject.Forms.Form1.ToolStripTextBox3.Text = phrasei;
				}
			}
		}
		private void DataGridView1_CellDoubleClick(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The first cell of the current row is the phrase. The comment column is never
			// inserted.
			phrasei = Conversions.ToString(DataGridView1.CurrentRow.Cells[0].Value);
			phraseInsert();
		}

		private void DataGridView2_CellDoubleClick(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			phrasei = Conversions.ToString(DataGridView2.CurrentRow.Cells[0].Value);
			phraseInsert();
		}

		private void Button1_Click(object sender, global::System.EventArgs e)
		{
			// The path is relative, so it resolves against the process's current directory rather
			// than the application directory used for config2.txt. Process.Start opens the file
			// with its associated program.
			global::System.Diagnostics.Process.Start("text\\phrase1.txt");
		}

		private void Button2_Click(object sender, global::System.EventArgs e)
		{
			global::System.Diagnostics.Process.Start("text\\phrase2.txt");
		}

		private void Form2_FormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
		{
			// FormClosing runs before FormClosed, so the settings are written before Form1.phrase
			// is reset to "0".
			WTE.My.MyProject.Forms.Form1.phrase.Text = "0";
		}

		private void Form2_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			configkakikomi();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining| global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		public void configkakikomi()
		{
			int topop;
			int leftop;
			// A negative Left keeps the position previously loaded instead of saving an off-screen
			// one. If that loaded value was empty, 0 is saved.
			if (Left < 0)
			{
				leftop = Conversions.ToInteger(Conversion.Val(configdata[2]));
				topop = Conversions.ToInteger(Conversion.Val(configdata[3]));
			}
			else
			{
				leftop = Left;
				topop = Top;
			}
			// Writes five lines in the same value◆label layout the constructor parses, in the
			// order width, height, X, Y, tab. Entries 0 to 3 therefore map back to size and
			// position on the next load, and the constructor never reads the fifth line.
			string configwrite = Width.ToString() + "◆サブフォームXサイズ\r\n" + Height.ToString() + "◆サブフォームYサイズ\r\n" + leftop.ToString() + "◆サブフォームX座標\r\n" + topop.ToString() + "◆サブフォームY座標\r\n" + TabControl1.SelectedIndex.ToString() + "◆選択タブ(※廃止)";
			// Form1.txtNiHozon receives the directory-based path without an extension, together
			// with the text built above.
			WTE.My.MyProject.Forms.Form1.txtNiHozon(WTE.My.MyProject.Application.Info.DirectoryPath + "\\data\\config2", configwrite); // テキストを出力
			// The row index is remembered so the next Shown can scroll back to it. CurrentCell is
			// null when the grid has no rows, and then no row is taken.
			if (int.Parse(WTE.My.MyProject.Forms.Form1.phraseTab.Text) == 0)
			{
				if (DataGridView1.CurrentCell != null)
				{
					WTE.My.MyProject.Forms.Form1.selectedCellNoPH = DataGridView1.CurrentCell.RowIndex;
				}
			}
			else if (DataGridView2.CurrentCell != null)
			{
				WTE.My.MyProject.Forms.Form1.selectedCellNoPH = DataGridView2.CurrentCell.RowIndex;
			}
		}

		private void Button3_Click(object sender, global::System.EventArgs e)
		{
		}

		/// <summary>
		/// Focuses the grid on the newly selected tab and stores the index in Form1.phraseTab,
		/// which the constructor, RestoreSelectedRow, configkakikomi and KeyEnter all read.
		/// </summary>
		private void TabControl1_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (TabControl1.SelectedIndex == 0)
			{
				DataGridView1.Select();
			}
			else
			{
				DataGridView2.Select();
			}
			WTE.My.MyProject.Forms.Form1.phraseTab.Text = TabControl1.SelectedIndex.ToString();
		}

		/// <summary>
		/// Shared KeyDown handler for both grids and both buttons. Enter inserts the current row's
		/// phrase, F5 sets Form1.labelrenewal to 1 and calls Form1.labelname, F6 switches tabs, F9
		/// closes the form, F1 restores and focuses Form1's text box, and F3 opens or focuses
		/// Form3.
		/// </summary>
		private void KeyEnter(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == global::System.Windows.Forms.Keys.Return)
			{
				// The grid is chosen from Form1.phraseTab as a string, so only exactly "0" picks
				// the first grid. The chosen grid needs a current row for CurrentRow to be usable.
				if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.phraseTab.Text, "0", false) == 0)
				{
					phrasei = Conversions.ToString(DataGridView1.CurrentRow.Cells[0].Value);
				}
				else
				{
					phrasei = Conversions.ToString(DataGridView2.CurrentRow.Cells[0].Value);
				}
				phraseInsert();
				// Setting Handled keeps the grid from also handling Enter, for example by moving
				// to the next row.
				e.Handled = true;
			}
			if (e.KeyCode == global::System.Windows.Forms.Keys.F5)
			{
				WTE.My.MyProject.Forms.Form1.labelrenewal = 1;
				WTE.My.MyProject.Forms.Form1.labelname();
			}
			if (e.KeyCode == global::System.Windows.Forms.Keys.F6)
			{
				if (TabControl1.SelectedIndex == 0)
				{
					// Changing SelectedIndex already raises SelectedIndexChanged, which selects
					// the grid and updates phraseTab. Focus and Select then make sure the new grid
					// holds the keyboard.
					TabControl1.SelectedIndex = 1;
					DataGridView2.Focus();
					DataGridView2.Select();
				}
				else
				{
					TabControl1.SelectedIndex = 0;
					DataGridView1.Focus();
					DataGridView1.Select();
				}
			}
			if (e.KeyCode == global::System.Windows.Forms.Keys.F9)
			{
				Close();
			}
			if (e.KeyCode == global::System.Windows.Forms.Keys.F1)
			{
				if (WTE.My.MyProject.Forms.Form1.WindowState == global::System.Windows.Forms.FormWindowState.Minimized)
					WTE.My.MyProject.Forms.Form1.WindowState = global::System.Windows.Forms.FormWindowState.Normal;
				WTE.My.MyProject.Forms.Form1.TextBox1.Focus();
			}
			if (e.KeyCode == global::System.Windows.Forms.Keys.F3)
			{
				// Form1.template.Text "0" means Form3 has not been shown from here yet. In that
				// case its owner is set from the ■ menu text, Form1.labelrenewal is set to 2,
				// Form3 is shown, and the flag is set to "1". Otherwise Form3 is restored if
				// minimized and its grid is focused.
				if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.template.Text, "0", false) == 0)
				{
					if (Operators.CompareString(WTE.My.MyProject.Forms.Form1.サブウィンドウを全面表示ToolStripMenuItem.Text, "■サブウィンドウを前面表示", false) == 0)
					{
						WTE.My.MyProject.Forms.Form3.Owner = WTE.My.MyProject.Forms.Form1;
					}
					else
					{
						WTE.My.MyProject.Forms.Form3.Owner = null;
					}
					WTE.My.MyProject.Forms.Form1.labelrenewal = 2;
					WTE.My.MyProject.Forms.Form1.labelname();
					WTE.My.MyProject.Forms.Form3.Show();
					WTE.My.MyProject.Forms.Form1.template.Text = "1";
				}
				else
				{
					if (WTE.My.MyProject.Forms.Form3.WindowState == global::System.Windows.Forms.FormWindowState.Minimized)
						WTE.My.MyProject.Forms.Form3.WindowState = global::System.Windows.Forms.FormWindowState.Normal;
					WTE.My.MyProject.Forms.Form3.DataGridView1.Focus();
					WTE.My.MyProject.Forms.Form3.DataGridView1.Select();
				}
			}
		}

		private void DataGridView1_RowPostPaint(object sender, global::System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
		{
			// 行番号描画先の矩形領域
			var indexRect = new global::System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, DataGridView1.RowHeadersWidth - 4, DataGridView1.Rows[e.RowIndex].Height);
			// 行番号を描画する
			global::System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), DataGridView1.RowHeadersDefaultCellStyle.Font, indexRect, DataGridView1.RowHeadersDefaultCellStyle.ForeColor, global::System.Windows.Forms.TextFormatFlags.Right | global::System.Windows.Forms.TextFormatFlags.VerticalCenter);
		}
		private void DataGridView2_RowPostPaint(object sender, global::System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
		{
			// 行番号描画先の矩形領域
			var indexRect = new global::System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, DataGridView2.RowHeadersWidth - 4, DataGridView2.Rows[e.RowIndex].Height);
			// 行番号を描画する
			global::System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), DataGridView2.RowHeadersDefaultCellStyle.Font, indexRect, DataGridView2.RowHeadersDefaultCellStyle.ForeColor, global::System.Windows.Forms.TextFormatFlags.Right | global::System.Windows.Forms.TextFormatFlags.VerticalCenter);
		}
		/// <summary>
		/// Shown is raised only the first time the form is displayed, so the row is restored once,
		/// after the grids are visible.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void Form2_Shown(object Sender, global::System.EventArgs e)
		{
			RestoreSelectedRow();
		}
	}
}
