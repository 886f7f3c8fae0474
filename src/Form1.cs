using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO.Compression;
using CoreTweet;
using System.Runtime.CompilerServices;

namespace WTE
{
	[DesignerGenerated]

	public partial class Form1 : Form
	{

		/// <summary>
		/// Holds the non-visual components the designer creates for this form.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Each control field carries AccessedThroughProperty naming the property that wraps it.
		/// The string must match that property's name, so renaming a field or its property means
		/// editing the attribute too.
		/// </summary>
		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("phrase")]
		private Label _phrase;

		[AccessedThroughProperty("template")]
		private Label _template;

		[AccessedThroughProperty("MenuStrip1")]
		private MenuStrip _MenuStrip1;

		[AccessedThroughProperty("メニューToolStripMenuItem")]
		private ToolStripMenuItem _メニューToolStripMenuItem;

		[AccessedThroughProperty("開くToolStripMenuItem")]
		private ToolStripMenuItem _開くToolStripMenuItem;

		[AccessedThroughProperty("開くToolStripMenuItem1")]
		private ToolStripMenuItem _開くToolStripMenuItem1;

		[AccessedThroughProperty("名前をつけて保存ToolStripMenuItem")]
		private ToolStripMenuItem _名前をつけて保存ToolStripMenuItem;

		[AccessedThroughProperty("上書き保存ToolStripMenuItem")]
		private ToolStripMenuItem _上書き保存ToolStripMenuItem;

		[AccessedThroughProperty("機能ToolStripMenuItem")]
		private ToolStripMenuItem _機能ToolStripMenuItem;

		[AccessedThroughProperty("その他ToolStripMenuItem")]
		private ToolStripMenuItem _その他ToolStripMenuItem;

		[AccessedThroughProperty("バージョン情報ToolStripMenuItem")]
		private ToolStripMenuItem _バージョン情報ToolStripMenuItem;

		[AccessedThroughProperty("ToolStrip1")]
		private ToolStrip _ToolStrip1;

		[AccessedThroughProperty("ToolStripButton1")]
		private ToolStripButton _ToolStripButton1;

		[AccessedThroughProperty("ToolStripButton2")]
		private ToolStripButton _ToolStripButton2;

		[AccessedThroughProperty("ToolStripButton3")]
		private ToolStripButton _ToolStripButton3;

		[AccessedThroughProperty("ToolStripButton4")]
		private ToolStripButton _ToolStripButton4;

		[AccessedThroughProperty("ToolStripButton5")]
		private ToolStripButton _ToolStripButton5;

		/// <summary>
		/// Declared as a ToolStripSeparator despite its menu-item name.
		/// </summary>
		[AccessedThroughProperty("ToolStripMenuItem1")]
		private ToolStripSeparator _ToolStripMenuItem1;

		[AccessedThroughProperty("終了ToolStripMenuItem")]
		private ToolStripMenuItem _終了ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripSeparator1")]
		private ToolStripSeparator _ToolStripSeparator1;

		[AccessedThroughProperty("ToolStripSeparator2")]
		private ToolStripSeparator _ToolStripSeparator2;

		[AccessedThroughProperty("ToolStripButton6")]
		private ToolStripButton _ToolStripButton6;

		[AccessedThroughProperty("ToolStripButton7")]
		private ToolStripButton _ToolStripButton7;

		[AccessedThroughProperty("テキストを右端で折り返すToolStripMenuItem")]
		private ToolStripMenuItem _テキストを右端で折り返すToolStripMenuItem;

		[AccessedThroughProperty("入力チェックを行うToolStripMenuItem")]
		private ToolStripMenuItem _入力チェックを行うToolStripMenuItem;

		[AccessedThroughProperty("TextBox2")]
		private TextBox _TextBox2;

		[AccessedThroughProperty("ToolStripLabel1")]
		private ToolStripLabel _ToolStripLabel1;

		[AccessedThroughProperty("ToolStripComboBox1")]
		private ToolStripComboBox _ToolStripComboBox1;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("ToolStripButton8")]
		private ToolStripButton _ToolStripButton8;

		[AccessedThroughProperty("ToolStripButton10")]
		private ToolStripButton _ToolStripButton10;

		[AccessedThroughProperty("ToolStripButton9")]
		private ToolStripButton _ToolStripButton9;

		[AccessedThroughProperty("ToolStripSeparator3")]
		private ToolStripSeparator _ToolStripSeparator3;

		/// <summary>
		/// Timer resolves to System.Windows.Forms.Timer, because neither System.Threading nor
		/// System.Timers is imported. Its Tick handler therefore runs on the UI thread and can
		/// touch the controls directly.
		/// </summary>
		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;

		[AccessedThroughProperty("ToolStripLabel2")]
		private ToolStripLabel _ToolStripLabel2;

		[AccessedThroughProperty("ToolStripSeparator4")]
		private ToolStripSeparator _ToolStripSeparator4;

		[AccessedThroughProperty("ToolStripSeparator5")]
		private ToolStripSeparator _ToolStripSeparator5;

		[AccessedThroughProperty("ToolStripLabel3")]
		private ToolStripLabel _ToolStripLabel3;

		[AccessedThroughProperty("shitasen")]
		private PictureBox _shitasen;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("tatesen")]
		private PictureBox _tatesen;

		[AccessedThroughProperty("その他OToolStripMenuItem")]
		private ToolStripMenuItem _その他OToolStripMenuItem;

		[AccessedThroughProperty("他のツールを見るToolStripMenuItem")]
		private ToolStripMenuItem _他のツールを見るToolStripMenuItem;

		[AccessedThroughProperty("ゲームで遊ぶToolStripMenuItem")]
		private ToolStripMenuItem _ゲームで遊ぶToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton11")]
		private ToolStripButton _ToolStripButton11;

		[AccessedThroughProperty("ToolStripSeparator6")]
		private ToolStripSeparator _ToolStripSeparator6;

		[AccessedThroughProperty("colorwin")]
		private Label _colorwin;

		[AccessedThroughProperty("tenpuresuu")]
		private Label _tenpuresuu;

		[AccessedThroughProperty("ToolStripButton12")]
		private ToolStripButton _ToolStripButton12;

		[AccessedThroughProperty("phraseTab")]
		private Label _phraseTab;

		[AccessedThroughProperty("クリップボード経由で挿入ToolStripMenuItem")]
		private ToolStripMenuItem _クリップボード経由で挿入ToolStripMenuItem;

		[AccessedThroughProperty("cbKeiyudeInsert")]
		private Label _cbKeiyudeInsert;

		[AccessedThroughProperty("ToolStrip2")]
		private ToolStrip _ToolStrip2;

		[AccessedThroughProperty("ToolStripButton13")]
		private ToolStripButton _ToolStripButton13;

		[AccessedThroughProperty("ToolStripButton14")]
		private ToolStripButton _ToolStripButton14;

		[AccessedThroughProperty("ToolStripSeparator7")]
		private ToolStripSeparator _ToolStripSeparator7;

		[AccessedThroughProperty("ToolStripLabel4")]
		private ToolStripLabel _ToolStripLabel4;

		[AccessedThroughProperty("ToolStripSeparator8")]
		private ToolStripSeparator _ToolStripSeparator8;

		[AccessedThroughProperty("ToolStripTextBox1")]
		private ToolStripTextBox _ToolStripTextBox1;

		[AccessedThroughProperty("ToolStripButton15")]
		private ToolStripButton _ToolStripButton15;

		[AccessedThroughProperty("ToolStripButton16")]
		private ToolStripButton _ToolStripButton16;

		[AccessedThroughProperty("サブウィンドウを全面表示ToolStripMenuItem")]
		private ToolStripMenuItem _サブウィンドウを全面表示ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton17")]
		private ToolStripButton _ToolStripButton17;

		[AccessedThroughProperty("ToolStripSeparator9")]
		private ToolStripSeparator _ToolStripSeparator9;

		[AccessedThroughProperty("ToolStripTextBox2")]
		private ToolStripTextBox _ToolStripTextBox2;

		[AccessedThroughProperty("ToolStripButton18")]
		private ToolStripButton _ToolStripButton18;

		[AccessedThroughProperty("ToolStripButton19")]
		private ToolStripButton _ToolStripButton19;

		[AccessedThroughProperty("挿入後メインフォームにフォーカスを移すToolStripMenuItem")]
		private ToolStripMenuItem _挿入後メインフォームにフォーカスを移すToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton20")]
		private ToolStripButton _ToolStripButton20;

		[AccessedThroughProperty("ToolStripButton21")]
		private ToolStripButton _ToolStripButton21;

		[AccessedThroughProperty("現在日時を挿入ToolStripMenuItem")]
		private ToolStripMenuItem _現在日時を挿入ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton22")]
		private ToolStripButton _ToolStripButton22;

		[AccessedThroughProperty("ToolStripSeparator10")]
		private ToolStripSeparator _ToolStripSeparator10;

		[AccessedThroughProperty("ToolStripButton23")]
		private ToolStripButton _ToolStripButton23;

		[AccessedThroughProperty("ToolStripButton24")]
		private ToolStripButton _ToolStripButton24;

		[AccessedThroughProperty("ToolStripComboBox2")]
		private ToolStripComboBox _ToolStripComboBox2;

		[AccessedThroughProperty("ToolStripButton25")]
		private ToolStripButton _ToolStripButton25;

		[AccessedThroughProperty("ScTextBox1")]
		private TextBox _ScTextBox1;

		[AccessedThroughProperty("ToolStripLabel5")]
		private ToolStripLabel _ToolStripLabel5;

		[AccessedThroughProperty("ToolStripSeparator12")]
		private ToolStripSeparator _ToolStripSeparator12;

		[AccessedThroughProperty("ToolStripSeparator11")]
		private ToolStripSeparator _ToolStripSeparator11;

		[AccessedThroughProperty("昇順でTLを取得するToolStripMenuItem")]
		private ToolStripMenuItem _昇順でTLを取得するToolStripMenuItem;

		[AccessedThroughProperty("取得したTLの内新規のもののみ表示ToolStripMenuItem")]
		private ToolStripMenuItem _取得したTLの内新規のもののみ表示ToolStripMenuItem;

		[AccessedThroughProperty("バックアップToolStripMenuItem")]
		private ToolStripMenuItem _バックアップToolStripMenuItem;

		[AccessedThroughProperty("前回終了時点のテキストを開くToolStripMenuItem")]
		private ToolStripMenuItem _前回終了時点のテキストを開くToolStripMenuItem;

		[AccessedThroughProperty("ドラッグアンドドロップ前の内容を開くToolStripMenuItem")]
		private ToolStripMenuItem _ドラッグアンドドロップ前の内容を開くToolStripMenuItem;

		[AccessedThroughProperty("サブウィンドウWToolStripMenuItem")]
		private ToolStripMenuItem _サブウィンドウWToolStripMenuItem;

		[AccessedThroughProperty("フレーズ挿入ToolStripMenuItem")]
		private ToolStripMenuItem _フレーズ挿入ToolStripMenuItem;

		[AccessedThroughProperty("テンプレート挿入ToolStripMenuItem")]
		private ToolStripMenuItem _テンプレート挿入ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripSeparator13")]
		private ToolStripSeparator _ToolStripSeparator13;

		[AccessedThroughProperty("テンプレフレーズの内容を更新ToolStripMenuItem")]
		private ToolStripMenuItem _テンプレフレーズの内容を更新ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton26")]
		private ToolStripButton _ToolStripButton26;

		[AccessedThroughProperty("ToolStripButton27")]
		private ToolStripButton _ToolStripButton27;

		[AccessedThroughProperty("改行を全て解除するToolStripMenuItem")]
		private ToolStripMenuItem _改行を全て解除するToolStripMenuItem;

		[AccessedThroughProperty("バイト毎に改行ToolStripMenuItem")]
		private ToolStripMenuItem _バイト毎に改行ToolStripMenuItem;

		[AccessedThroughProperty("バイト毎に改行ToolStripMenuItem1")]
		private ToolStripMenuItem _バイト毎に改行ToolStripMenuItem1;

		[AccessedThroughProperty("ToolStripButton28")]
		private ToolStripButton _ToolStripButton28;

		[AccessedThroughProperty("ToolStripButton29")]
		private ToolStripButton _ToolStripButton29;

		[AccessedThroughProperty("ToolStripButton30")]
		private ToolStripButton _ToolStripButton30;

		[AccessedThroughProperty("TextBox3")]
		private TextBox _TextBox3;

		[AccessedThroughProperty("ToolStripSeparator14")]
		private ToolStripSeparator _ToolStripSeparator14;

		[AccessedThroughProperty("RSSを追加削除するToolStripMenuItem")]
		private ToolStripMenuItem _RSSを追加削除するToolStripMenuItem;

		[AccessedThroughProperty("昇順でRSSを取得するToolStripMenuItem")]
		private ToolStripMenuItem _昇順でRSSを取得するToolStripMenuItem;

		[AccessedThroughProperty("URLを表示しないToolStripMenuItem")]
		private ToolStripMenuItem _URLを表示しないToolStripMenuItem;

		[AccessedThroughProperty("ToolStripSeparator15")]
		private ToolStripSeparator _ToolStripSeparator15;

		[AccessedThroughProperty("フレーズテンプレートを全消去ToolStripMenuItem")]
		private ToolStripMenuItem _フレーズテンプレートを全消去ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton31")]
		private ToolStripButton _ToolStripButton31;

		[AccessedThroughProperty("戻るToolStripMenuItem")]
		private ToolStripMenuItem _戻るToolStripMenuItem;

		[AccessedThroughProperty("進むToolStripMenuItem")]
		private ToolStripMenuItem _進むToolStripMenuItem;

		[AccessedThroughProperty("ToolStripButton32")]
		private ToolStripButton _ToolStripButton32;

		[AccessedThroughProperty("ToolStripButton33")]
		private ToolStripButton _ToolStripButton33;

		[AccessedThroughProperty("フレーズをクイック挿入ToolStripMenuItem")]
		private ToolStripMenuItem _フレーズをクイック挿入ToolStripMenuItem;

		[AccessedThroughProperty("Twitterの連携を解除するToolStripMenuItem")]
		private ToolStripMenuItem _Twitterの連携を解除するToolStripMenuItem;

		[AccessedThroughProperty("ToolStripTextBox3")]
		private ToolStripTextBox _ToolStripTextBox3;

		[AccessedThroughProperty("テンプレートを再挿入ToolStripMenuItem")]
		private ToolStripMenuItem _テンプレートを再挿入ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripSeparator16")]
		private ToolStripSeparator _ToolStripSeparator16;

		[AccessedThroughProperty("マニュアルを見る作者サイトへToolStripMenuItem")]
		private ToolStripMenuItem _マニュアルを見る作者サイトへToolStripMenuItem;

		[AccessedThroughProperty("ショートカットキー一覧SToolStripMenuItem")]
		private ToolStripMenuItem _ショートカットキー一覧SToolStripMenuItem;

		[AccessedThroughProperty("F1メインウィンドウにフォーカスを移すToolStripMenuItem")]
		private ToolStripMenuItem _F1メインウィンドウにフォーカスを移すToolStripMenuItem;

		[AccessedThroughProperty("F2フレーズ挿入ウィンドウを開くToolStripMenuItem")]
		private ToolStripMenuItem _F2フレーズ挿入ウィンドウを開くToolStripMenuItem;

		[AccessedThroughProperty("F3テンプレート挿入ウィンドウを開くToolStripMenuItem")]
		private ToolStripMenuItem _F3テンプレート挿入ウィンドウを開くToolStripMenuItem;

		[AccessedThroughProperty("F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem")]
		private ToolStripMenuItem _F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem;

		[AccessedThroughProperty("F7F8前後のまでジャンプToolStripMenuItem")]
		private ToolStripMenuItem _F7F8前後のまでジャンプToolStripMenuItem;

		[AccessedThroughProperty("F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem")]
		private ToolStripMenuItem _F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem;

		[AccessedThroughProperty("F10テキスト一括コピーToolStripMenuItem")]
		private ToolStripMenuItem _F10テキスト一括コピーToolStripMenuItem;

		[AccessedThroughProperty("F11カーソルを最初に移動ToolStripMenuItem")]
		private ToolStripMenuItem _F11カーソルを最初に移動ToolStripMenuItem;

		[AccessedThroughProperty("F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem")]
		private ToolStripMenuItem _F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem;

		[AccessedThroughProperty("ESCクリアToolStripMenuItem")]
		private ToolStripMenuItem _ESCクリアToolStripMenuItem;

		[AccessedThroughProperty("CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem;

		[AccessedThroughProperty("CTRLENTERクイック挿入ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLENTERクイック挿入ToolStripMenuItem;

		[AccessedThroughProperty("CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem;

		[AccessedThroughProperty("CTRLSPACE現在日時を挿入ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLSPACE現在日時を挿入ToolStripMenuItem;

		[AccessedThroughProperty("CTRLF検索ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLF検索ToolStripMenuItem;

		[AccessedThroughProperty("CTRLT置換ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLT置換ToolStripMenuItem;

		[AccessedThroughProperty("CTRLR論文王モード起動ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLR論文王モード起動ToolStripMenuItem;

		[AccessedThroughProperty("CTRLB画面の色変更ToolStripMenuItem")]
		private ToolStripMenuItem _CTRLB画面の色変更ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripSeparator17")]
		private ToolStripSeparator _ToolStripSeparator17;

		[AccessedThroughProperty("ToolStripSeparator18")]
		private ToolStripSeparator _ToolStripSeparator18;

		[AccessedThroughProperty("ToolStripSeparator19")]
		private ToolStripSeparator _ToolStripSeparator19;

		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip _StatusStrip1;

		/// <summary>
		/// A ToolStripStatusLabel inside the status strip, not a Label like Label1 and Label2.
		/// </summary>
		[AccessedThroughProperty("Label3")]
		private ToolStripStatusLabel _Label3;

		[AccessedThroughProperty("ToolStripStatusLabel2")]
		private ToolStripStatusLabel _ToolStripStatusLabel2;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("指定したバイト毎に改行ToolStripMenuItem")]
		private ToolStripMenuItem _指定したバイト毎に改行ToolStripMenuItem;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("詫太郎2をもう一個開くToolStripMenuItem")]
		private ToolStripMenuItem _詫太郎2をもう一個開くToolStripMenuItem;

		[AccessedThroughProperty("どこかに保存ToolStripMenuItem")]
		private ToolStripMenuItem _どこかに保存ToolStripMenuItem;

		[AccessedThroughProperty("どこかに保存した内容を見るToolStripMenuItem")]
		private ToolStripMenuItem _どこかに保存した内容を見るToolStripMenuItem;

		[AccessedThroughProperty("CTRLIToolStripMenuItem")]
		private ToolStripMenuItem _CTRLIToolStripMenuItem;

		[AccessedThroughProperty("CTRLOでどこかに保存した内容を見るToolStripMenuItem")]
		private ToolStripMenuItem _CTRLOでどこかに保存した内容を見るToolStripMenuItem;

		/// <summary>
		/// Starts as an empty string rather than null, so members such as Length work before any
		/// file is opened; openedfilepath does the same. defoname, closecheck and the other string
		/// fields without an initializer stay null until assigned.
		/// </summary>
		public string fileurl = "";

		public int labelrenewal;
		public string closecheck;

		/// <summary>
		/// Created with the form, so it is never null at first use, like fileOpenHistory and
		/// rssNews.
		/// </summary>
		public ArrayList configdata = new ArrayList();
		/// <summary>
		/// Holds 9 until something assigns another value.
		/// </summary>
		public int textsize = 9;


		/// <summary>
		/// The constructor replaces it with the sixteen point sizes that ToolStripComboBox1 lists,
		/// indexed by textsize.
		/// </summary>
		public int[] texthairetsu = new int[2];


		/// <summary>
		/// The counts offered for one timeline fetch, in the order of ToolStripComboBox2.
		/// </summary>
		public int[] timelineKensuu = { 10, 20, 50, 100, 150, 200 };


		public string openedfilepath = "";
		public string defoname;
		private string ichibansaisho;
		private string ichibansaigo;
		private MyClipboardViewer viewer;
		/// <summary>
		/// Null until assigned; any member call through it before then throws
		/// NullReferenceException.
		/// </summary>
		public Tokens tokens;
		public string sakkinoTweet;


		public string wabiTxtDefo;


		/// <summary>
		/// Holds DateTime.MinValue until a value is stored, so every real timestamp compares as
		/// later than it.
		/// </summary>
		public DateTime mostNewTweet;



		private ArrayList fileOpenHistory = new ArrayList();
		private string RSSTest;
		private ArrayList rssNews = new ArrayList();
		private string hozonText;
		private string henkoCheck;
		public int selectedCellNoPH;
		public int selectedCellNoTP;
		/// <summary>
		/// Also DateTime.MinValue until first assigned.
		/// </summary>
		private DateTime hozonNichiji;
		private const int EM_LINEINDEX = 0xbb;
		private const int EM_LINEFROMCHAR = 0xc9;

		/// <summary>
		/// zenkaiIcchi and shikakuKensakuFLG start at 0 when the form is constructed.
		/// </summary>
		private int zenkaiIcchi;

		private string zenkaiMoji;
		private int shikakuKensakuFLG;

		public string saishomoji;
		/// <summary>
		/// There is no ExactSpelling here and the charset defaults to Ansi, so the runtime looks
		/// for SendMessage and then SendMessageA. user32 exports only the suffixed names, so this
		/// overload also ends up on SendMessageA.
		/// </summary>
		[DllImport("User32.Dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// The caret position is written into the struct passed by ref, in client coordinates of
		/// the window that owns the caret. POINTAPI must therefore keep the layout of the Win32
		/// POINT: two 32-bit integers, x then y. SetLastError lets Marshal.GetLastWin32Error report
		/// why a call failed.
		/// </summary>
		[DllImport("User32.Dll", EntryPoint = "GetCaretPos", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern long GetCaretPos(ref POINTAPI lpPoint);

		/// <summary>
		/// ExactSpelling with CharSet.Ansi binds to the export named exactly SendMessageA, with no
		/// search for other names. This overload takes the window handle as an int, while the one
		/// above takes IntPtr. At each call the compiler picks between them by the type of the
		/// first argument.
		/// </summary>
		[DllImport("User32.Dll", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int SendMessage(int hWnd, int MSG, int wParam, int lParam);



		/// <summary>
		/// Null until an array is allocated. UndoPossition and TextPossition are long, which C#
		/// accepts directly as an array index; each index used must stay within the table's bounds.
		/// </summary>
		private UnDn[] UndoTable;


		private long UndoPossition;


		private long TextPossition;


		public bool TextchangeFlag;
		/// <summary>
		/// Returns the zero-based index of the topmost visible line of a multiline edit control.
		/// Declared as short, unlike its neighbours; it widens to int implicitly when passed to
		/// SendMessage.
		/// </summary>
		private const short EM_GETFIRSTVISIBLELINE = 0xce;
		private string memori;
		private string kuuhaku;
		private string colNo;
		private int[,] textZahyo = new int[16, 4];
		private int memoriIkutsuMade = 200;
		/// <summary>
		/// EM_GETSCROLLPOS and EM_SETSCROLLPOS are rich edit messages whose lParam is the address
		/// of a POINT holding the scroll position.
		/// </summary>
		private const int EM_GETSCROLLPOS = 0x4DD;
		private const int EM_SETSCROLLPOS = 0x4DE;
	}
}
