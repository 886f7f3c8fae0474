using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WTE
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        internal virtual System.Windows.Forms.ToolStripMenuItem サブウィンドウを全面表示ToolStripMenuItem { get { return _サブウィンドウを全面表示ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.サブウィンドウを全面表示ToolStripMenuItem_Click);
                if (_サブウィンドウを全面表示ToolStripMenuItem != null)
                {
                    _サブウィンドウを全面表示ToolStripMenuItem.Click -= value_Click;
                }

                _サブウィンドウを全面表示ToolStripMenuItem = value;
                if (_サブウィンドウを全面表示ToolStripMenuItem != null)
                {
                    _サブウィンドウを全面表示ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton17 { get { return _ToolStripButton17; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton17_Click);
                if (_ToolStripButton17 != null)
                {
                    _ToolStripButton17.Click -= value_Click;
                }

                _ToolStripButton17 = value;
                if (_ToolStripButton17 != null)
                {
                    _ToolStripButton17.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator9 { get { return _ToolStripSeparator9; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator9 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripTextBox ToolStripTextBox2 { get { return _ToolStripTextBox2; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripTextBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton18 { get { return _ToolStripButton18; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton18_Click);
                if (_ToolStripButton18 != null)
                {
                    _ToolStripButton18.Click -= value_Click;
                }

                _ToolStripButton18 = value;
                if (_ToolStripButton18 != null)
                {
                    _ToolStripButton18.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton19 { get { return _ToolStripButton19; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton19_Click);
                if (_ToolStripButton19 != null)
                {
                    _ToolStripButton19.Click -= value_Click;
                }

                _ToolStripButton19 = value;
                if (_ToolStripButton19 != null)
                {
                    _ToolStripButton19.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 挿入後メインフォームにフォーカスを移すToolStripMenuItem { get { return _挿入後メインフォームにフォーカスを移すToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.挿入後メインフォームにフォーカスを移すToolStripMenuItem_Click);
                if (_挿入後メインフォームにフォーカスを移すToolStripMenuItem != null)
                {
                    _挿入後メインフォームにフォーカスを移すToolStripMenuItem.Click -= value_Click;
                }

                _挿入後メインフォームにフォーカスを移すToolStripMenuItem = value;
                if (_挿入後メインフォームにフォーカスを移すToolStripMenuItem != null)
                {
                    _挿入後メインフォームにフォーカスを移すToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton20 { get { return _ToolStripButton20; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton20_Click);
                if (_ToolStripButton20 != null)
                {
                    _ToolStripButton20.Click -= value_Click;
                }

                _ToolStripButton20 = value;
                if (_ToolStripButton20 != null)
                {
                    _ToolStripButton20.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton21 { get { return _ToolStripButton21; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton21_Click);
                if (_ToolStripButton21 != null)
                {
                    _ToolStripButton21.Click -= value_Click;
                }

                _ToolStripButton21 = value;
                if (_ToolStripButton21 != null)
                {
                    _ToolStripButton21.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 現在日時を挿入ToolStripMenuItem { get { return _現在日時を挿入ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.現在日時を挿入ToolStripMenuItem_Click);
                if (_現在日時を挿入ToolStripMenuItem != null)
                {
                    _現在日時を挿入ToolStripMenuItem.Click -= value_Click;
                }

                _現在日時を挿入ToolStripMenuItem = value;
                if (_現在日時を挿入ToolStripMenuItem != null)
                {
                    _現在日時を挿入ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton22 { get { return _ToolStripButton22; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton22_Click);
                if (_ToolStripButton22 != null)
                {
                    _ToolStripButton22.Click -= value_Click;
                }

                _ToolStripButton22 = value;
                if (_ToolStripButton22 != null)
                {
                    _ToolStripButton22.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator10 { get { return _ToolStripSeparator10; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator10 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton23 { get { return _ToolStripButton23; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton23_Click_1);
                if (_ToolStripButton23 != null)
                {
                    _ToolStripButton23.Click -= value_Click;
                }

                _ToolStripButton23 = value;
                if (_ToolStripButton23 != null)
                {
                    _ToolStripButton23.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton24 { get { return _ToolStripButton24; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton24_Click_1);
                if (_ToolStripButton24 != null)
                {
                    _ToolStripButton24.Click -= value_Click;
                }

                _ToolStripButton24 = value;
                if (_ToolStripButton24 != null)
                {
                    _ToolStripButton24.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripComboBox ToolStripComboBox2 { get { return _ToolStripComboBox2; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripComboBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton25 { get { return _ToolStripButton25; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton25_Click);
                if (_ToolStripButton25 != null)
                {
                    _ToolStripButton25.Click -= value_Click;
                }

                _ToolStripButton25 = value;
                if (_ToolStripButton25 != null)
                {
                    _ToolStripButton25.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox ScTextBox1 { get { return _ScTextBox1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ScTextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel5 { get { return _ToolStripLabel5; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripLabel5 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator12 { get { return _ToolStripSeparator12; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator12 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator11 { get { return _ToolStripSeparator11; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator11 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 昇順でTLを取得するToolStripMenuItem { get { return _昇順でTLを取得するToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.昇順でTLを取得するToolStripMenuItem_Click);
                if (_昇順でTLを取得するToolStripMenuItem != null)
                {
                    _昇順でTLを取得するToolStripMenuItem.Click -= value_Click;
                }

                _昇順でTLを取得するToolStripMenuItem = value;
                if (_昇順でTLを取得するToolStripMenuItem != null)
                {
                    _昇順でTLを取得するToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 取得したTLの内新規のもののみ表示ToolStripMenuItem { get { return _取得したTLの内新規のもののみ表示ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.取得したTLの内新規のもののみ表示ToolStripMenuItem_Click);
                if (_取得したTLの内新規のもののみ表示ToolStripMenuItem != null)
                {
                    _取得したTLの内新規のもののみ表示ToolStripMenuItem.Click -= value_Click;
                }

                _取得したTLの内新規のもののみ表示ToolStripMenuItem = value;
                if (_取得したTLの内新規のもののみ表示ToolStripMenuItem != null)
                {
                    _取得したTLの内新規のもののみ表示ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem バックアップToolStripMenuItem { get { return _バックアップToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _バックアップToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 前回終了時点のテキストを開くToolStripMenuItem { get { return _前回終了時点のテキストを開くToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.前回終了時点のテキストを開くToolStripMenuItem_Click);
                if (_前回終了時点のテキストを開くToolStripMenuItem != null)
                {
                    _前回終了時点のテキストを開くToolStripMenuItem.Click -= value_Click;
                }

                _前回終了時点のテキストを開くToolStripMenuItem = value;
                if (_前回終了時点のテキストを開くToolStripMenuItem != null)
                {
                    _前回終了時点のテキストを開くToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ドラッグアンドドロップ前の内容を開くToolStripMenuItem { get { return _ドラッグアンドドロップ前の内容を開くToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem_Click);
                if (_ドラッグアンドドロップ前の内容を開くToolStripMenuItem != null)
                {
                    _ドラッグアンドドロップ前の内容を開くToolStripMenuItem.Click -= value_Click;
                }

                _ドラッグアンドドロップ前の内容を開くToolStripMenuItem = value;
                if (_ドラッグアンドドロップ前の内容を開くToolStripMenuItem != null)
                {
                    _ドラッグアンドドロップ前の内容を開くToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem サブウィンドウWToolStripMenuItem { get { return _サブウィンドウWToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _サブウィンドウWToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem フレーズ挿入ToolStripMenuItem { get { return _フレーズ挿入ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.フレーズ挿入ToolStripMenuItem_Click);
                if (_フレーズ挿入ToolStripMenuItem != null)
                {
                    _フレーズ挿入ToolStripMenuItem.Click -= value_Click;
                }

                _フレーズ挿入ToolStripMenuItem = value;
                if (_フレーズ挿入ToolStripMenuItem != null)
                {
                    _フレーズ挿入ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem テンプレート挿入ToolStripMenuItem { get { return _テンプレート挿入ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.テンプレート挿入ToolStripMenuItem_Click);
                if (_テンプレート挿入ToolStripMenuItem != null)
                {
                    _テンプレート挿入ToolStripMenuItem.Click -= value_Click;
                }

                _テンプレート挿入ToolStripMenuItem = value;
                if (_テンプレート挿入ToolStripMenuItem != null)
                {
                    _テンプレート挿入ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator13 { get { return _ToolStripSeparator13; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator13 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem テンプレフレーズの内容を更新ToolStripMenuItem { get { return _テンプレフレーズの内容を更新ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.テンプレフレーズの内容を更新ToolStripMenuItem_Click);
                if (_テンプレフレーズの内容を更新ToolStripMenuItem != null)
                {
                    _テンプレフレーズの内容を更新ToolStripMenuItem.Click -= value_Click;
                }

                _テンプレフレーズの内容を更新ToolStripMenuItem = value;
                if (_テンプレフレーズの内容を更新ToolStripMenuItem != null)
                {
                    _テンプレフレーズの内容を更新ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton26 { get { return _ToolStripButton26; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton26_Click);
                if (_ToolStripButton26 != null)
                {
                    _ToolStripButton26.Click -= value_Click;
                }

                _ToolStripButton26 = value;
                if (_ToolStripButton26 != null)
                {
                    _ToolStripButton26.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton27 { get { return _ToolStripButton27; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton27_Click);
                if (_ToolStripButton27 != null)
                {
                    _ToolStripButton27.Click -= value_Click;
                }

                _ToolStripButton27 = value;
                if (_ToolStripButton27 != null)
                {
                    _ToolStripButton27.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 改行を全て解除するToolStripMenuItem { get { return _改行を全て解除するToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.改行を全て解除するToolStripMenuItem_Click);
                if (_改行を全て解除するToolStripMenuItem != null)
                {
                    _改行を全て解除するToolStripMenuItem.Click -= value_Click;
                }

                _改行を全て解除するToolStripMenuItem = value;
                if (_改行を全て解除するToolStripMenuItem != null)
                {
                    _改行を全て解除するToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem バイト毎に改行ToolStripMenuItem { get { return _バイト毎に改行ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.バイト毎に改行ToolStripMenuItem_Click);
                if (_バイト毎に改行ToolStripMenuItem != null)
                {
                    _バイト毎に改行ToolStripMenuItem.Click -= value_Click;
                }

                _バイト毎に改行ToolStripMenuItem = value;
                if (_バイト毎に改行ToolStripMenuItem != null)
                {
                    _バイト毎に改行ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem バイト毎に改行ToolStripMenuItem1 { get { return _バイト毎に改行ToolStripMenuItem1; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.バイト毎に改行ToolStripMenuItem1_Click);
                if (_バイト毎に改行ToolStripMenuItem1 != null)
                {
                    _バイト毎に改行ToolStripMenuItem1.Click -= value_Click;
                }

                _バイト毎に改行ToolStripMenuItem1 = value;
                if (_バイト毎に改行ToolStripMenuItem1 != null)
                {
                    _バイト毎に改行ToolStripMenuItem1.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton28 { get { return _ToolStripButton28; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton28_Click);
                if (_ToolStripButton28 != null)
                {
                    _ToolStripButton28.Click -= value_Click;
                }

                _ToolStripButton28 = value;
                if (_ToolStripButton28 != null)
                {
                    _ToolStripButton28.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton29 { get { return _ToolStripButton29; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton29_Click);
                if (_ToolStripButton29 != null)
                {
                    _ToolStripButton29.Click -= value_Click;
                }

                _ToolStripButton29 = value;
                if (_ToolStripButton29 != null)
                {
                    _ToolStripButton29.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton30 { get { return _ToolStripButton30; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton30_Click);
                if (_ToolStripButton30 != null)
                {
                    _ToolStripButton30.Click -= value_Click;
                }

                _ToolStripButton30 = value;
                if (_ToolStripButton30 != null)
                {
                    _ToolStripButton30.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox3 { get { return _TextBox3; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _TextBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator14 { get { return _ToolStripSeparator14; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator14 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem RSSを追加削除するToolStripMenuItem { get { return _RSSを追加削除するToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.RSSを追加削除するToolStripMenuItem_Click);
                if (_RSSを追加削除するToolStripMenuItem != null)
                {
                    _RSSを追加削除するToolStripMenuItem.Click -= value_Click;
                }

                _RSSを追加削除するToolStripMenuItem = value;
                if (_RSSを追加削除するToolStripMenuItem != null)
                {
                    _RSSを追加削除するToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 昇順でRSSを取得するToolStripMenuItem { get { return _昇順でRSSを取得するToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.昇順でRSSを取得するToolStripMenuItem_Click);
                if (_昇順でRSSを取得するToolStripMenuItem != null)
                {
                    _昇順でRSSを取得するToolStripMenuItem.Click -= value_Click;
                }

                _昇順でRSSを取得するToolStripMenuItem = value;
                if (_昇順でRSSを取得するToolStripMenuItem != null)
                {
                    _昇順でRSSを取得するToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem URLを表示しないToolStripMenuItem { get { return _URLを表示しないToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.URLを表示しないToolStripMenuItem_Click);
                if (_URLを表示しないToolStripMenuItem != null)
                {
                    _URLを表示しないToolStripMenuItem.Click -= value_Click;
                }

                _URLを表示しないToolStripMenuItem = value;
                if (_URLを表示しないToolStripMenuItem != null)
                {
                    _URLを表示しないToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator15 { get { return _ToolStripSeparator15; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _ToolStripSeparator15 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem フレーズテンプレートを全消去ToolStripMenuItem { get { return _フレーズテンプレートを全消去ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.フレーズテンプレートを全消去ToolStripMenuItem_Click);
                if (_フレーズテンプレートを全消去ToolStripMenuItem != null)
                {
                    _フレーズテンプレートを全消去ToolStripMenuItem.Click -= value_Click;
                }

                _フレーズテンプレートを全消去ToolStripMenuItem = value;
                if (_フレーズテンプレートを全消去ToolStripMenuItem != null)
                {
                    _フレーズテンプレートを全消去ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton31 { get { return _ToolStripButton31; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton31_Click);
                if (_ToolStripButton31 != null)
                {
                    _ToolStripButton31.Click -= value_Click;
                }

                _ToolStripButton31 = value;
                if (_ToolStripButton31 != null)
                {
                    _ToolStripButton31.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem { get { return _戻るToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.戻るToolStripMenuItem_Click);
                if (_戻るToolStripMenuItem != null)
                {
                    _戻るToolStripMenuItem.Click -= value_Click;
                }

                _戻るToolStripMenuItem = value;
                if (_戻るToolStripMenuItem != null)
                {
                    _戻るToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem 進むToolStripMenuItem { get { return _進むToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.進むToolStripMenuItem_Click);
                if (_進むToolStripMenuItem != null)
                {
                    _進むToolStripMenuItem.Click -= value_Click;
                }

                _進むToolStripMenuItem = value;
                if (_進むToolStripMenuItem != null)
                {
                    _進むToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton32 { get { return _ToolStripButton32; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton32_Click);
                if (_ToolStripButton32 != null)
                {
                    _ToolStripButton32.Click -= value_Click;
                }

                _ToolStripButton32 = value;
                if (_ToolStripButton32 != null)
                {
                    _ToolStripButton32.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton ToolStripButton33 { get { return _ToolStripButton33; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.ToolStripButton33_Click);
                if (_ToolStripButton33 != null)
                {
                    _ToolStripButton33.Click -= value_Click;
                }

                _ToolStripButton33 = value;
                if (_ToolStripButton33 != null)
                {
                    _ToolStripButton33.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem フレーズをクイック挿入ToolStripMenuItem { get { return _フレーズをクイック挿入ToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.フレーズをクイック挿入ToolStripMenuItem_Click);
                if (_フレーズをクイック挿入ToolStripMenuItem != null)
                {
                    _フレーズをクイック挿入ToolStripMenuItem.Click -= value_Click;
                }

                _フレーズをクイック挿入ToolStripMenuItem = value;
                if (_フレーズをクイック挿入ToolStripMenuItem != null)
                {
                    _フレーズをクイック挿入ToolStripMenuItem.Click += value_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem Twitterの連携を解除するToolStripMenuItem { get { return _Twitterの連携を解除するToolStripMenuItem; } [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = new EventHandler(this.Twitterの連携を解除するToolStripMenuItem_Click);
                if (_Twitterの連携を解除するToolStripMenuItem != null)
                {
                    _Twitterの連携を解除するToolStripMenuItem.Click -= value_Click;
                }

                _Twitterの連携を解除するToolStripMenuItem = value;
                if (_Twitterの連携を解除するToolStripMenuItem != null)
                {
                    _Twitterの連携を解除するToolStripMenuItem.Click += value_Click;
                }
            }
        }
    }
}
