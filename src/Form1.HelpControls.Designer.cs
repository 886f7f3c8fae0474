using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace WTE
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		internal virtual ToolStripTextBox ToolStripTextBox3
		{
			get
			{
				return this._ToolStripTextBox3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(ToolStripTextBox3_Click);
				if (this._ToolStripTextBox3 != null)
				{
					this._ToolStripTextBox3.Click -= value2;
				}
				this._ToolStripTextBox3 = value;
				if (this._ToolStripTextBox3 != null)
				{
					this._ToolStripTextBox3.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem テンプレートを再挿入ToolStripMenuItem
		{
			get
			{
				return this._テンプレートを再挿入ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(テンプレートを再挿入ToolStripMenuItem_Click);
				if (this._テンプレートを再挿入ToolStripMenuItem != null)
				{
					this._テンプレートを再挿入ToolStripMenuItem.Click -= value2;
				}
				this._テンプレートを再挿入ToolStripMenuItem = value;
				if (this._テンプレートを再挿入ToolStripMenuItem != null)
				{
					this._テンプレートを再挿入ToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripSeparator ToolStripSeparator16
		{
			get
			{
				return this._ToolStripSeparator16;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator16 = value;
			}
		}

		internal virtual ToolStripMenuItem マニュアルを見る作者サイトへToolStripMenuItem
		{
			get
			{
				return this._マニュアルを見る作者サイトへToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(マニュアルを見る作者サイトへToolStripMenuItem_Click);
				if (this._マニュアルを見る作者サイトへToolStripMenuItem != null)
				{
					this._マニュアルを見る作者サイトへToolStripMenuItem.Click -= value2;
				}
				this._マニュアルを見る作者サイトへToolStripMenuItem = value;
				if (this._マニュアルを見る作者サイトへToolStripMenuItem != null)
				{
					this._マニュアルを見る作者サイトへToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem ショートカットキー一覧SToolStripMenuItem
		{
			get
			{
				return this._ショートカットキー一覧SToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ショートカットキー一覧SToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F1メインウィンドウにフォーカスを移すToolStripMenuItem
		{
			get
			{
				return this._F1メインウィンドウにフォーカスを移すToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F1メインウィンドウにフォーカスを移すToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F2フレーズ挿入ウィンドウを開くToolStripMenuItem
		{
			get
			{
				return this._F2フレーズ挿入ウィンドウを開くToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F2フレーズ挿入ウィンドウを開くToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F3テンプレート挿入ウィンドウを開くToolStripMenuItem
		{
			get
			{
				return this._F3テンプレート挿入ウィンドウを開くToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F3テンプレート挿入ウィンドウを開くToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem
		{
			get
			{
				return this._F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F7F8前後のまでジャンプToolStripMenuItem
		{
			get
			{
				return this._F7F8前後のまでジャンプToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F7F8前後のまでジャンプToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem
		{
			get
			{
				return this._F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F10テキスト一括コピーToolStripMenuItem
		{
			get
			{
				return this._F10テキスト一括コピーToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F10テキスト一括コピーToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F11カーソルを最初に移動ToolStripMenuItem
		{
			get
			{
				return this._F11カーソルを最初に移動ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F11カーソルを最初に移動ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem
		{
			get
			{
				return this._F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem ESCクリアToolStripMenuItem
		{
			get
			{
				return this._ESCクリアToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ESCクリアToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem
		{
			get
			{
				return this._CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLENTERクイック挿入ToolStripMenuItem
		{
			get
			{
				return this._CTRLENTERクイック挿入ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLENTERクイック挿入ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem
		{
			get
			{
				return this._CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLSPACE現在日時を挿入ToolStripMenuItem
		{
			get
			{
				return this._CTRLSPACE現在日時を挿入ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLSPACE現在日時を挿入ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLF検索ToolStripMenuItem
		{
			get
			{
				return this._CTRLF検索ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLF検索ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLT置換ToolStripMenuItem
		{
			get
			{
				return this._CTRLT置換ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLT置換ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLR論文王モード起動ToolStripMenuItem
		{
			get
			{
				return this._CTRLR論文王モード起動ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLR論文王モード起動ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLB画面の色変更ToolStripMenuItem
		{
			get
			{
				return this._CTRLB画面の色変更ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLB画面の色変更ToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripSeparator ToolStripSeparator17
		{
			get
			{
				return this._ToolStripSeparator17;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator17 = value;
			}
		}

		internal virtual ToolStripSeparator ToolStripSeparator18
		{
			get
			{
				return this._ToolStripSeparator18;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator18 = value;
			}
		}

		internal virtual ToolStripSeparator ToolStripSeparator19
		{
			get
			{
				return this._ToolStripSeparator19;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripSeparator19 = value;
			}
		}

		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return this._StatusStrip1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._StatusStrip1 = value;
			}
		}

		internal virtual ToolStripStatusLabel Label3
		{
			get
			{
				return this._Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel2
		{
			get
			{
				return this._ToolStripStatusLabel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._ToolStripStatusLabel2 = value;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Button1_Click);
				if (this._Button1 != null)
				{
					this._Button1.Click -= value2;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += value2;
				}
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return this._Button2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Button2_Click);
				if (this._Button2 != null)
				{
					this._Button2.Click -= value2;
				}
				this._Button2 = value;
				if (this._Button2 != null)
				{
					this._Button2.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 指定したバイト毎に改行ToolStripMenuItem
		{
			get
			{
				return this._指定したバイト毎に改行ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(指定したバイト毎に改行ToolStripMenuItem_Click);
				if (this._指定したバイト毎に改行ToolStripMenuItem != null)
				{
					this._指定したバイト毎に改行ToolStripMenuItem.Click -= value2;
				}
				this._指定したバイト毎に改行ToolStripMenuItem = value;
				if (this._指定したバイト毎に改行ToolStripMenuItem != null)
				{
					this._指定したバイト毎に改行ToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return this._Button3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(Button3_Click_1);
				if (this._Button3 != null)
				{
					this._Button3.Click -= value2;
				}
				this._Button3 = value;
				if (this._Button3 != null)
				{
					this._Button3.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 詫太郎2をもう一個開くToolStripMenuItem
		{
			get
			{
				return this._詫太郎2をもう一個開くToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(詫太郎2をもう一個開くToolStripMenuItem_Click);
				if (this._詫太郎2をもう一個開くToolStripMenuItem != null)
				{
					this._詫太郎2をもう一個開くToolStripMenuItem.Click -= value2;
				}
				this._詫太郎2をもう一個開くToolStripMenuItem = value;
				if (this._詫太郎2をもう一個開くToolStripMenuItem != null)
				{
					this._詫太郎2をもう一個開くToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem どこかに保存ToolStripMenuItem
		{
			get
			{
				return this._どこかに保存ToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(どこかに保存ToolStripMenuItem_Click);
				if (this._どこかに保存ToolStripMenuItem != null)
				{
					this._どこかに保存ToolStripMenuItem.Click -= value2;
				}
				this._どこかに保存ToolStripMenuItem = value;
				if (this._どこかに保存ToolStripMenuItem != null)
				{
					this._どこかに保存ToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem どこかに保存した内容を見るToolStripMenuItem
		{
			get
			{
				return this._どこかに保存した内容を見るToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(どこかに保存した内容を見るToolStripMenuItem_Click);
				if (this._どこかに保存した内容を見るToolStripMenuItem != null)
				{
					this._どこかに保存した内容を見るToolStripMenuItem.Click -= value2;
				}
				this._どこかに保存した内容を見るToolStripMenuItem = value;
				if (this._どこかに保存した内容を見るToolStripMenuItem != null)
				{
					this._どこかに保存した内容を見るToolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem CTRLIToolStripMenuItem
		{
			get
			{
				return this._CTRLIToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLIToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem CTRLOでどこかに保存した内容を見るToolStripMenuItem
		{
			get
			{
				return this._CTRLOでどこかに保存した内容を見るToolStripMenuItem;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._CTRLOでどこかに保存した内容を見るToolStripMenuItem = value;
			}
		}

		private void TextBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.A && e.Control)
			{
				((TextBox)sender).SelectAll();
			}
		}

		private void TextBox1_KeyDown2(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.S && e.Control)
			{
				this.uwagakihozon();
			}
		}

		private void StartWSE(object sender, EventArgs e)
		{
			this.TextBox1.Focus();
		}
	}
}
