namespace WTE
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 { get; set; }
		internal virtual System.Windows.Forms.ToolTip ToolTip1 { get; set; }
		internal virtual System.Windows.Forms.Label Label1 { get; set; }
		internal virtual System.Windows.Forms.Label phrase { get; set; }
		internal virtual System.Windows.Forms.Label template { get; set; }
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem メニューToolStripMenuItem { get; set; }

		internal virtual System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem
		{
			get
			{
				return _開くToolStripMenuItem;
			}

			set
			{
				if (_開くToolStripMenuItem != null)
					_開くToolStripMenuItem.Click -= 開くToolStripMenuItem_Click;
				_開くToolStripMenuItem = value;
				if (_開くToolStripMenuItem != null)
					_開くToolStripMenuItem.Click += 開くToolStripMenuItem_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem1
		{
			get
			{
				return _開くToolStripMenuItem1;
			}

			set
			{
				if (_開くToolStripMenuItem1 != null)
					_開くToolStripMenuItem1.Click -= 開くToolStripMenuItem1_Click;
				_開くToolStripMenuItem1 = value;
				if (_開くToolStripMenuItem1 != null)
					_開くToolStripMenuItem1.Click += 開くToolStripMenuItem1_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem 名前をつけて保存ToolStripMenuItem
		{
			get
			{
				return _名前をつけて保存ToolStripMenuItem;
			}

			set
			{
				if (_名前をつけて保存ToolStripMenuItem != null)
					_名前をつけて保存ToolStripMenuItem.Click -= 名前をつけて保存ToolStripMenuItem_Click;
				_名前をつけて保存ToolStripMenuItem = value;
				if (_名前をつけて保存ToolStripMenuItem != null)
					_名前をつけて保存ToolStripMenuItem.Click += 名前をつけて保存ToolStripMenuItem_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem
		{
			get
			{
				return _上書き保存ToolStripMenuItem;
			}

			set
			{
				if (_上書き保存ToolStripMenuItem != null)
					_上書き保存ToolStripMenuItem.Click -= 上書き保存ToolStripMenuItem_Click;
				_上書き保存ToolStripMenuItem = value;
				if (_上書き保存ToolStripMenuItem != null)
					_上書き保存ToolStripMenuItem.Click += 上書き保存ToolStripMenuItem_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem 機能ToolStripMenuItem { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem その他ToolStripMenuItem { get; set; }

		internal virtual System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem
		{
			get
			{
				return _バージョン情報ToolStripMenuItem;
			}

			set
			{
				if (_バージョン情報ToolStripMenuItem != null)
					_バージョン情報ToolStripMenuItem.Click -= バージョン情報ToolStripMenuItem_Click;
				_バージョン情報ToolStripMenuItem = value;
				if (_バージョン情報ToolStripMenuItem != null)
					_バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStrip ToolStrip1 { get; set; }

		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton1
		{
			get
			{
				return _ToolStripButton1;
			}

			set
			{
				if (_ToolStripButton1 != null)
					_ToolStripButton1.Click -= ToolStripButton1_Click;
				_ToolStripButton1 = value;
				if (_ToolStripButton1 != null)
					_ToolStripButton1.Click += ToolStripButton1_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton2
		{
			get
			{
				return _ToolStripButton2;
			}

			set
			{
				if (_ToolStripButton2 != null)
					_ToolStripButton2.Click -= ToolStripButton2_Click;
				_ToolStripButton2 = value;
				if (_ToolStripButton2 != null)
					_ToolStripButton2.Click += ToolStripButton2_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton3
		{
			get
			{
				return _ToolStripButton3;
			}

			set
			{
				if (_ToolStripButton3 != null)
					_ToolStripButton3.Click -= ToolStripButton3_Click;
				_ToolStripButton3 = value;
				if (_ToolStripButton3 != null)
					_ToolStripButton3.Click += ToolStripButton3_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton4
		{
			get
			{
				return _ToolStripButton4;
			}

			set
			{
				if (_ToolStripButton4 != null)
					_ToolStripButton4.Click -= ToolStripButton4_Click;
				_ToolStripButton4 = value;
				if (_ToolStripButton4 != null)
					_ToolStripButton4.Click += ToolStripButton4_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton5
		{
			get
			{
				return _ToolStripButton5;
			}

			set
			{
				if (_ToolStripButton5 != null)
					_ToolStripButton5.Click -= ToolStripButton5_Click;
				_ToolStripButton5 = value;
				if (_ToolStripButton5 != null)
					_ToolStripButton5.Click += ToolStripButton5_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1 { get; set; }

		internal virtual System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem
		{
			get
			{
				return _終了ToolStripMenuItem;
			}

			set
			{
				if (_終了ToolStripMenuItem != null)
					_終了ToolStripMenuItem.Click -= 終了ToolStripMenuItem_Click;
				_終了ToolStripMenuItem = value;
				if (_終了ToolStripMenuItem != null)
					_終了ToolStripMenuItem.Click += 終了ToolStripMenuItem_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 { get; set; }
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 { get; set; }

		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton6
		{
			get
			{
				return _ToolStripButton6;
			}

			set
			{
				if (_ToolStripButton6 != null)
					_ToolStripButton6.Click -= ToolStripButton6_Click;
				_ToolStripButton6 = value;
				if (_ToolStripButton6 != null)
					_ToolStripButton6.Click += ToolStripButton6_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton7
		{
			get
			{
				return _ToolStripButton7;
			}

			set
			{
				if (_ToolStripButton7 != null)
					_ToolStripButton7.Click -= ToolStripButton7_Click;
				_ToolStripButton7 = value;
				if (_ToolStripButton7 != null)
					_ToolStripButton7.Click += ToolStripButton7_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem テキストを右端で折り返すToolStripMenuItem
		{
			get
			{
				return _テキストを右端で折り返すToolStripMenuItem;
			}

			set
			{
				if (_テキストを右端で折り返すToolStripMenuItem != null)
					_テキストを右端で折り返すToolStripMenuItem.Click -= テキストを右端で折り返すToolStripMenuItem_Click;
				_テキストを右端で折り返すToolStripMenuItem = value;
				if (_テキストを右端で折り返すToolStripMenuItem != null)
					_テキストを右端で折り返すToolStripMenuItem.Click += テキストを右端で折り返すToolStripMenuItem_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem 入力チェックを行うToolStripMenuItem
		{
			get
			{
				return _入力チェックを行うToolStripMenuItem;
			}

			set
			{
				if (_入力チェックを行うToolStripMenuItem != null)
					_入力チェックを行うToolStripMenuItem.Click -= 入力チェックを行うToolStripMenuItem_Click;
				_入力チェックを行うToolStripMenuItem = value;
				if (_入力チェックを行うToolStripMenuItem != null)
					_入力チェックを行うToolStripMenuItem.Click += 入力チェックを行うToolStripMenuItem_Click;
			}
		}

		internal virtual System.Windows.Forms.TextBox TextBox2 { get; set; }
		internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel1 { get; set; }

		internal virtual System.Windows.Forms.ToolStripComboBox ToolStripComboBox1
		{
			get
			{
				return _ToolStripComboBox1;
			}

			set
			{
				if (_ToolStripComboBox1 != null)
					_ToolStripComboBox1.SelectedIndexChanged -= ToolStripComboBox1_SelectedIndexChanged;
				_ToolStripComboBox1 = value;
				if (_ToolStripComboBox1 != null)
					_ToolStripComboBox1.SelectedIndexChanged += ToolStripComboBox1_SelectedIndexChanged;
			}
		}


		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}

			set
			{
				if (_TextBox1 != null)
				{
					_TextBox1.DragDrop -= TextBox1_DragDrop;
					_TextBox1.DragEnter -= TextBox1_DragEnter;
					_TextBox1.KeyDown -= KeyEnter;
					_TextBox1.KeyDown -= TextBox1_KeyDown2;
					_TextBox1.KeyDown -= TextBox1_KeyDown;
					_TextBox1.TextChanged -= TextBox1_TextChanged;
				}

				_TextBox1 = value;
				if (_TextBox1 != null)
				{
					_TextBox1.DragDrop += TextBox1_DragDrop;
					_TextBox1.DragEnter += TextBox1_DragEnter;
					_TextBox1.KeyDown += KeyEnter;
					_TextBox1.KeyDown += TextBox1_KeyDown2;
					_TextBox1.KeyDown += TextBox1_KeyDown;
					_TextBox1.TextChanged += TextBox1_TextChanged;
				}
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton8
		{
			get
			{
				return _ToolStripButton8;
			}

			set
			{
				if (_ToolStripButton8 != null)
					_ToolStripButton8.Click -= ToolStripButton8_Click;
				_ToolStripButton8 = value;
				if (_ToolStripButton8 != null)
					_ToolStripButton8.Click += ToolStripButton8_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton10
		{
			get
			{
				return _ToolStripButton10;
			}

			set
			{
				if (_ToolStripButton10 != null)
					_ToolStripButton10.Click -= ToolStripButton10_Click;
				_ToolStripButton10 = value;
				if (_ToolStripButton10 != null)
					_ToolStripButton10.Click += ToolStripButton10_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton9
		{
			get
			{
				return _ToolStripButton9;
			}

			set
			{
				if (_ToolStripButton9 != null)
					_ToolStripButton9.Click -= ToolStripButton9_Click;
				_ToolStripButton9 = value;
				if (_ToolStripButton9 != null)
					_ToolStripButton9.Click += ToolStripButton9_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 { get; set; }

		internal virtual System.Windows.Forms.Timer Timer1
		{
			get
			{
				return _Timer1;
			}

			set
			{
				if (_Timer1 != null)
					_Timer1.Tick -= Timer1_Tick;
				_Timer1 = value;
				if (_Timer1 != null)
					_Timer1.Tick += Timer1_Tick;
			}
		}

		internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel2 { get; set; }
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator4 { get; set; }
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator5 { get; set; }
		internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel3 { get; set; }
		internal virtual System.Windows.Forms.PictureBox shitasen { get; set; }
		internal virtual System.Windows.Forms.Label Label2 { get; set; }
		internal virtual System.Windows.Forms.PictureBox tatesen { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem その他OToolStripMenuItem { get; set; }

		internal virtual System.Windows.Forms.ToolStripMenuItem 他のツールを見るToolStripMenuItem
		{
			get
			{
				return _他のツールを見るToolStripMenuItem;
			}

			set
			{
				if (_他のツールを見るToolStripMenuItem != null)
					_他のツールを見るToolStripMenuItem.Click -= 他のツールを見るToolStripMenuItem_Click;
				_他のツールを見るToolStripMenuItem = value;
				if (_他のツールを見るToolStripMenuItem != null)
					_他のツールを見るToolStripMenuItem.Click += 他のツールを見るToolStripMenuItem_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripMenuItem ゲームで遊ぶToolStripMenuItem
		{
			get
			{
				return _ゲームで遊ぶToolStripMenuItem;
			}

			set
			{
				if (_ゲームで遊ぶToolStripMenuItem != null)
					_ゲームで遊ぶToolStripMenuItem.Click -= ゲームで遊ぶToolStripMenuItem_Click;
				_ゲームで遊ぶToolStripMenuItem = value;
				if (_ゲームで遊ぶToolStripMenuItem != null)
					_ゲームで遊ぶToolStripMenuItem.Click += ゲームで遊ぶToolStripMenuItem_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton11
		{
			get
			{
				return _ToolStripButton11;
			}

			set
			{
				if (_ToolStripButton11 != null)
					_ToolStripButton11.Click -= ToolStripButton11_Click;
				_ToolStripButton11 = value;
				if (_ToolStripButton11 != null)
					_ToolStripButton11.Click += ToolStripButton11_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator6 { get; set; }
		internal virtual System.Windows.Forms.Label colorwin { get; set; }
		internal virtual System.Windows.Forms.Label tenpuresuu { get; set; }

		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton12
		{
			get
			{
				return _ToolStripButton12;
			}

			set
			{
				if (_ToolStripButton12 != null)
					_ToolStripButton12.Click -= ToolStripButton12_Click;
				_ToolStripButton12 = value;
				if (_ToolStripButton12 != null)
					_ToolStripButton12.Click += ToolStripButton12_Click;
			}
		}

		internal virtual System.Windows.Forms.Label phraseTab { get; set; }

		internal virtual System.Windows.Forms.ToolStripMenuItem クリップボード経由で挿入ToolStripMenuItem
		{
			get
			{
				return _クリップボード経由で挿入ToolStripMenuItem;
			}

			set
			{
				if (_クリップボード経由で挿入ToolStripMenuItem != null)
					_クリップボード経由で挿入ToolStripMenuItem.Click -= クリップボード経由で挿入ToolStripMenuItem_Click;
				_クリップボード経由で挿入ToolStripMenuItem = value;
				if (_クリップボード経由で挿入ToolStripMenuItem != null)
					_クリップボード経由で挿入ToolStripMenuItem.Click += クリップボード経由で挿入ToolStripMenuItem_Click;
			}
		}

		internal virtual System.Windows.Forms.Label cbKeiyudeInsert { get; set; }
		internal virtual System.Windows.Forms.ToolStrip ToolStrip2 { get; set; }

		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton13
		{
			get
			{
				return _ToolStripButton13;
			}

			set
			{
				if (_ToolStripButton13 != null)
					_ToolStripButton13.Click -= ToolStripButton13_Click;
				_ToolStripButton13 = value;
				if (_ToolStripButton13 != null)
					_ToolStripButton13.Click += ToolStripButton13_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton14
		{
			get
			{
				return _ToolStripButton14;
			}

			set
			{
				if (_ToolStripButton14 != null)
					_ToolStripButton14.Click -= ToolStripButton14_Click;
				_ToolStripButton14 = value;
				if (_ToolStripButton14 != null)
					_ToolStripButton14.Click += ToolStripButton14_Click;
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator7 { get; set; }
		internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel4 { get; set; }
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator8 { get; set; }

		internal virtual System.Windows.Forms.ToolStripTextBox ToolStripTextBox1
		{
			get
			{
				return _ToolStripTextBox1;
			}

			set
			{
				if (_ToolStripTextBox1 != null)
					_ToolStripTextBox1.KeyDown -= ToolStripTextBox1_KeyDown;
				_ToolStripTextBox1 = value;
				if (_ToolStripTextBox1 != null)
					_ToolStripTextBox1.KeyDown += ToolStripTextBox1_KeyDown;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton15
		{
			get
			{
				return _ToolStripButton15;
			}

			set
			{
				if (_ToolStripButton15 != null)
					_ToolStripButton15.Click -= ToolStripButton15_Click;
				_ToolStripButton15 = value;
				if (_ToolStripButton15 != null)
					_ToolStripButton15.Click += ToolStripButton15_Click;
			}
		}


		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton16
		{
			get
			{
				return _ToolStripButton16;
			}

			set
			{
				if (_ToolStripButton16 != null)
					_ToolStripButton16.Click -= ToolStripButton16_Click;
				_ToolStripButton16 = value;
				if (_ToolStripButton16 != null)
					_ToolStripButton16.Click += ToolStripButton16_Click;
			}
		}
	}
}
