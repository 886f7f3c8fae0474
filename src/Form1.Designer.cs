namespace WTE
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.phrase = new System.Windows.Forms.Label();
			this.template = new System.Windows.Forms.Label();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.開くToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.名前をつけて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.詫太郎2をもう一個開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.サブウィンドウWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.フレーズ挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.テンプレート挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.テンプレフレーズの内容を更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.機能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.進むToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.テキストを右端で折り返すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.入力チェックを行うToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.クリップボード経由で挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.サブウィンドウを全面表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.挿入後メインフォームにフォーカスを移すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.フレーズをクイック挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.テンプレートを再挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.現在日時を挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.改行を全て解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バイト毎に改行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バイト毎に改行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.指定したバイト毎に改行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.昇順でTLを取得するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取得したTLの内新規のもののみ表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Twitterの連携を解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.RSSを追加削除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.昇順でRSSを取得するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.URLを表示しないToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.フレーズテンプレートを全消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.どこかに保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.どこかに保存した内容を見るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バックアップToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.前回終了時点のテキストを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.その他ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.マニュアルを見る作者サイトへToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.その他OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.他のツールを見るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ゲームで遊ぶToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ショートカットキー一覧SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F1メインウィンドウにフォーカスを移すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F2フレーズ挿入ウィンドウを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F3テンプレート挿入ウィンドウを開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F11カーソルを最初に移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F7F8前後のまでジャンプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F10テキスト一括コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.ESCクリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLENTERクイック挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLSPACE現在日時を挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLF検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLT置換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLR論文王モード起動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLB画面の色変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.ToolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton26 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton11 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton12 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton30 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton33 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton31 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripButton32 = new System.Windows.Forms.ToolStripButton();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label2 = new System.Windows.Forms.Label();
			this.colorwin = new System.Windows.Forms.Label();
			this.tenpuresuu = new System.Windows.Forms.Label();
			this.phraseTab = new System.Windows.Forms.Label();
			this.cbKeiyudeInsert = new System.Windows.Forms.Label();
			this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
			this.ToolStripButton14 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton20 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton21 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton13 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripButton29 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton17 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton16 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripButton19 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton15 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripButton18 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton22 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton23 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton24 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton25 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
			this.ToolStripButton27 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton28 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
			this.ScTextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.Label3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.tatesen = new System.Windows.Forms.PictureBox();
			this.shitasen = new System.Windows.Forms.PictureBox();
			this.Button3 = new System.Windows.Forms.Button();
			this.CTRLIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CTRLOでどこかに保存した内容を見るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip1.SuspendLayout();
			this.ToolStrip1.SuspendLayout();
			this.ToolStrip2.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tatesen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.shitasen).BeginInit();
			this.SuspendLayout();
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			// 
			// TextBox1
			// 
			this.TextBox1.AcceptsReturn = true;
			this.TextBox1.AcceptsTab = true;
			this.TextBox1.AllowDrop = true;
			this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.TextBox1.Location = new System.Drawing.Point(50, 77);
			this.TextBox1.MaxLength = 0;
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBox1.Size = new System.Drawing.Size(873, 317);
			this.TextBox1.TabIndex = 0;
			this.TextBox1.TabStop = false;
			this.TextBox1.WordWrap = false;
			// 
			// Label1
			// 
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 421);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(38, 12);
			this.Label1.TabIndex = 30;
			this.Label1.Text = "Label1";
			this.Label1.Visible = false;
			// 
			// phrase
			// 
			this.phrase.AutoSize = true;
			this.phrase.Location = new System.Drawing.Point(351, 420);
			this.phrase.Name = "phrase";
			this.phrase.Size = new System.Drawing.Size(11, 12);
			this.phrase.TabIndex = 31;
			this.phrase.Text = "0";
			this.phrase.Visible = false;
			// 
			// template
			// 
			this.template.AutoSize = true;
			this.template.Location = new System.Drawing.Point(387, 420);
			this.template.Name = "template";
			this.template.Size = new System.Drawing.Size(11, 12);
			this.template.TabIndex = 32;
			this.template.Text = "0";
			this.template.Visible = false;
			// 
			// MenuStrip1
			// 
			this.MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メニューToolStripMenuItem,
            this.サブウィンドウWToolStripMenuItem,
            this.機能ToolStripMenuItem,
            this.バックアップToolStripMenuItem,
            this.その他ToolStripMenuItem,
            this.その他OToolStripMenuItem,
            this.ショートカットキー一覧SToolStripMenuItem});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(924, 24);
			this.MenuStrip1.TabIndex = 33;
			this.MenuStrip1.Text = "MenuStrip1";
			// 
			// メニューToolStripMenuItem
			// 
			this.メニューToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くToolStripMenuItem,
            this.開くToolStripMenuItem1,
            this.名前をつけて保存ToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.ToolStripMenuItem1,
            this.詫太郎2をもう一個開くToolStripMenuItem,
            this.終了ToolStripMenuItem});
			this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
			this.メニューToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
			this.メニューToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// 開くToolStripMenuItem
			// 
			this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
			this.開くToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.開くToolStripMenuItem.Text = "新規作成(&N)";
			// 
			// 開くToolStripMenuItem1
			// 
			this.開くToolStripMenuItem1.Name = "開くToolStripMenuItem1";
			this.開くToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
			this.開くToolStripMenuItem1.Text = "開く(&O)...";
			// 
			// 名前をつけて保存ToolStripMenuItem
			// 
			this.名前をつけて保存ToolStripMenuItem.Name = "名前をつけて保存ToolStripMenuItem";
			this.名前をつけて保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.名前をつけて保存ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.名前をつけて保存ToolStripMenuItem.Text = "上書き保存(&S)";
			// 
			// 上書き保存ToolStripMenuItem
			// 
			this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
			this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.上書き保存ToolStripMenuItem.Text = "名前をつけて保存(&A)...";
			// 
			// ToolStripMenuItem1
			// 
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(204, 6);
			// 
			// 詫太郎2をもう一個開くToolStripMenuItem
			// 
			this.詫太郎2をもう一個開くToolStripMenuItem.Name = "詫太郎2をもう一個開くToolStripMenuItem";
			this.詫太郎2をもう一個開くToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.詫太郎2をもう一個開くToolStripMenuItem.Text = "詫太郎2をもう一個開く(&W)";
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.終了ToolStripMenuItem.Text = "終了(&X)";
			// 
			// サブウィンドウWToolStripMenuItem
			// 
			this.サブウィンドウWToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フレーズ挿入ToolStripMenuItem,
            this.テンプレート挿入ToolStripMenuItem,
            this.ToolStripSeparator13,
            this.テンプレフレーズの内容を更新ToolStripMenuItem});
			this.サブウィンドウWToolStripMenuItem.Name = "サブウィンドウWToolStripMenuItem";
			this.サブウィンドウWToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
			this.サブウィンドウWToolStripMenuItem.Text = "サブウィンドウ(&W)";
			// 
			// フレーズ挿入ToolStripMenuItem
			// 
			this.フレーズ挿入ToolStripMenuItem.Name = "フレーズ挿入ToolStripMenuItem";
			this.フレーズ挿入ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.フレーズ挿入ToolStripMenuItem.Text = "フレーズ挿入";
			// 
			// テンプレート挿入ToolStripMenuItem
			// 
			this.テンプレート挿入ToolStripMenuItem.Name = "テンプレート挿入ToolStripMenuItem";
			this.テンプレート挿入ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.テンプレート挿入ToolStripMenuItem.Text = "テンプレート挿入";
			// 
			// ToolStripSeparator13
			// 
			this.ToolStripSeparator13.Name = "ToolStripSeparator13";
			this.ToolStripSeparator13.Size = new System.Drawing.Size(217, 6);
			// 
			// テンプレフレーズの内容を更新ToolStripMenuItem
			// 
			this.テンプレフレーズの内容を更新ToolStripMenuItem.Name = "テンプレフレーズの内容を更新ToolStripMenuItem";
			this.テンプレフレーズの内容を更新ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.テンプレフレーズの内容を更新ToolStripMenuItem.Text = "フレーズ・テンプレのリストを更新";
			// 
			// 機能ToolStripMenuItem
			// 
			this.機能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem,
            this.進むToolStripMenuItem,
            this.ToolStripSeparator17,
            this.テキストを右端で折り返すToolStripMenuItem,
            this.入力チェックを行うToolStripMenuItem,
            this.クリップボード経由で挿入ToolStripMenuItem,
            this.サブウィンドウを全面表示ToolStripMenuItem,
            this.挿入後メインフォームにフォーカスを移すToolStripMenuItem,
            this.ToolStripSeparator12,
            this.フレーズをクイック挿入ToolStripMenuItem,
            this.テンプレートを再挿入ToolStripMenuItem,
            this.現在日時を挿入ToolStripMenuItem,
            this.ToolStripSeparator16,
            this.改行を全て解除するToolStripMenuItem,
            this.バイト毎に改行ToolStripMenuItem,
            this.バイト毎に改行ToolStripMenuItem1,
            this.指定したバイト毎に改行ToolStripMenuItem,
            this.ToolStripSeparator11,
            this.昇順でTLを取得するToolStripMenuItem,
            this.取得したTLの内新規のもののみ表示ToolStripMenuItem,
            this.Twitterの連携を解除するToolStripMenuItem,
            this.ToolStripSeparator14,
            this.RSSを追加削除するToolStripMenuItem,
            this.昇順でRSSを取得するToolStripMenuItem,
            this.URLを表示しないToolStripMenuItem,
            this.ToolStripSeparator15,
            this.フレーズテンプレートを全消去ToolStripMenuItem,
            this.どこかに保存ToolStripMenuItem,
            this.どこかに保存した内容を見るToolStripMenuItem});
			this.機能ToolStripMenuItem.Name = "機能ToolStripMenuItem";
			this.機能ToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.機能ToolStripMenuItem.Text = "機能(&T)";
			// 
			// 戻るToolStripMenuItem
			// 
			this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
			this.戻るToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.戻るToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.戻るToolStripMenuItem.Text = "戻る";
			// 
			// 進むToolStripMenuItem
			// 
			this.進むToolStripMenuItem.Name = "進むToolStripMenuItem";
			this.進むToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.進むToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.進むToolStripMenuItem.Text = "進む";
			// 
			// ToolStripSeparator17
			// 
			this.ToolStripSeparator17.Name = "ToolStripSeparator17";
			this.ToolStripSeparator17.Size = new System.Drawing.Size(277, 6);
			// 
			// テキストを右端で折り返すToolStripMenuItem
			// 
			this.テキストを右端で折り返すToolStripMenuItem.Name = "テキストを右端で折り返すToolStripMenuItem";
			this.テキストを右端で折り返すToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.テキストを右端で折り返すToolStripMenuItem.Text = "■テキストを右端で折り返す";
			// 
			// 入力チェックを行うToolStripMenuItem
			// 
			this.入力チェックを行うToolStripMenuItem.Name = "入力チェックを行うToolStripMenuItem";
			this.入力チェックを行うToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.入力チェックを行うToolStripMenuItem.Text = "■入力チェックを行う";
			// 
			// クリップボード経由で挿入ToolStripMenuItem
			// 
			this.クリップボード経由で挿入ToolStripMenuItem.Name = "クリップボード経由で挿入ToolStripMenuItem";
			this.クリップボード経由で挿入ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.クリップボード経由で挿入ToolStripMenuItem.Text = "■クリップボード経由で挿入";
			// 
			// サブウィンドウを全面表示ToolStripMenuItem
			// 
			this.サブウィンドウを全面表示ToolStripMenuItem.Name = "サブウィンドウを全面表示ToolStripMenuItem";
			this.サブウィンドウを全面表示ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.サブウィンドウを全面表示ToolStripMenuItem.Text = "■サブウィンドウを前面表示";
			// 
			// 挿入後メインフォームにフォーカスを移すToolStripMenuItem
			// 
			this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Name = "挿入後メインフォームにフォーカスを移すToolStripMenuItem";
			this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.挿入後メインフォームにフォーカスを移すToolStripMenuItem.Text = "■挿入後メインフォームにフォーカスを移す";
			// 
			// ToolStripSeparator12
			// 
			this.ToolStripSeparator12.Name = "ToolStripSeparator12";
			this.ToolStripSeparator12.Size = new System.Drawing.Size(277, 6);
			// 
			// フレーズをクイック挿入ToolStripMenuItem
			// 
			this.フレーズをクイック挿入ToolStripMenuItem.Name = "フレーズをクイック挿入ToolStripMenuItem";
			this.フレーズをクイック挿入ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)));
			this.フレーズをクイック挿入ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.フレーズをクイック挿入ToolStripMenuItem.Text = "フレーズをクイック挿入";
			// 
			// テンプレートを再挿入ToolStripMenuItem
			// 
			this.テンプレートを再挿入ToolStripMenuItem.Name = "テンプレートを再挿入ToolStripMenuItem";
			this.テンプレートを再挿入ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
			this.テンプレートを再挿入ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.テンプレートを再挿入ToolStripMenuItem.Text = "テンプートを再挿入";
			// 
			// 現在日時を挿入ToolStripMenuItem
			// 
			this.現在日時を挿入ToolStripMenuItem.Name = "現在日時を挿入ToolStripMenuItem";
			this.現在日時を挿入ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control)));
			this.現在日時を挿入ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.現在日時を挿入ToolStripMenuItem.Text = "現在日時を挿入";
			// 
			// ToolStripSeparator16
			// 
			this.ToolStripSeparator16.Name = "ToolStripSeparator16";
			this.ToolStripSeparator16.Size = new System.Drawing.Size(277, 6);
			// 
			// 改行を全て解除するToolStripMenuItem
			// 
			this.改行を全て解除するToolStripMenuItem.Name = "改行を全て解除するToolStripMenuItem";
			this.改行を全て解除するToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.改行を全て解除するToolStripMenuItem.Text = "改行を全て解除する";
			// 
			// バイト毎に改行ToolStripMenuItem
			// 
			this.バイト毎に改行ToolStripMenuItem.Name = "バイト毎に改行ToolStripMenuItem";
			this.バイト毎に改行ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.バイト毎に改行ToolStripMenuItem.Text = "128バイト毎に改行";
			// 
			// バイト毎に改行ToolStripMenuItem1
			// 
			this.バイト毎に改行ToolStripMenuItem1.Name = "バイト毎に改行ToolStripMenuItem1";
			this.バイト毎に改行ToolStripMenuItem1.Size = new System.Drawing.Size(280, 22);
			this.バイト毎に改行ToolStripMenuItem1.Text = "256バイト毎に改行";
			// 
			// 指定したバイト毎に改行ToolStripMenuItem
			// 
			this.指定したバイト毎に改行ToolStripMenuItem.Name = "指定したバイト毎に改行ToolStripMenuItem";
			this.指定したバイト毎に改行ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.指定したバイト毎に改行ToolStripMenuItem.Text = "指定したバイト毎に改行";
			// 
			// ToolStripSeparator11
			// 
			this.ToolStripSeparator11.Name = "ToolStripSeparator11";
			this.ToolStripSeparator11.Size = new System.Drawing.Size(277, 6);
			// 
			// 昇順でTLを取得するToolStripMenuItem
			// 
			this.昇順でTLを取得するToolStripMenuItem.Name = "昇順でTLを取得するToolStripMenuItem";
			this.昇順でTLを取得するToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.昇順でTLを取得するToolStripMenuItem.Text = "■昇順でTLを取得する";
			// 
			// 取得したTLの内新規のもののみ表示ToolStripMenuItem
			// 
			this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Name = "取得したTLの内新規のもののみ表示ToolStripMenuItem";
			this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.取得したTLの内新規のもののみ表示ToolStripMenuItem.Text = "■取得したTLの内、新規のTWTのみ表示";
			// 
			// Twitterの連携を解除するToolStripMenuItem
			// 
			this.Twitterの連携を解除するToolStripMenuItem.Name = "Twitterの連携を解除するToolStripMenuItem";
			this.Twitterの連携を解除するToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.Twitterの連携を解除するToolStripMenuItem.Text = "Twitterの連携を解除する";
			// 
			// ToolStripSeparator14
			// 
			this.ToolStripSeparator14.Name = "ToolStripSeparator14";
			this.ToolStripSeparator14.Size = new System.Drawing.Size(277, 6);
			// 
			// RSSを追加削除するToolStripMenuItem
			// 
			this.RSSを追加削除するToolStripMenuItem.Name = "RSSを追加削除するToolStripMenuItem";
			this.RSSを追加削除するToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.RSSを追加削除するToolStripMenuItem.Text = "RSSを追加・削除する";
			// 
			// 昇順でRSSを取得するToolStripMenuItem
			// 
			this.昇順でRSSを取得するToolStripMenuItem.Name = "昇順でRSSを取得するToolStripMenuItem";
			this.昇順でRSSを取得するToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.昇順でRSSを取得するToolStripMenuItem.Text = "■昇順でRSSを取得する";
			// 
			// URLを表示しないToolStripMenuItem
			// 
			this.URLを表示しないToolStripMenuItem.Name = "URLを表示しないToolStripMenuItem";
			this.URLを表示しないToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.URLを表示しないToolStripMenuItem.Text = "■記事のURLを表示しない";
			// 
			// ToolStripSeparator15
			// 
			this.ToolStripSeparator15.Name = "ToolStripSeparator15";
			this.ToolStripSeparator15.Size = new System.Drawing.Size(277, 6);
			// 
			// フレーズテンプレートを全消去ToolStripMenuItem
			// 
			this.フレーズテンプレートを全消去ToolStripMenuItem.Name = "フレーズテンプレートを全消去ToolStripMenuItem";
			this.フレーズテンプレートを全消去ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.フレーズテンプレートを全消去ToolStripMenuItem.Text = "フレーズ・テンプレートを全消去";
			// 
			// どこかに保存ToolStripMenuItem
			// 
			this.どこかに保存ToolStripMenuItem.Name = "どこかに保存ToolStripMenuItem";
			this.どこかに保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.どこかに保存ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.どこかに保存ToolStripMenuItem.Text = "どこかに保存";
			// 
			// どこかに保存した内容を見るToolStripMenuItem
			// 
			this.どこかに保存した内容を見るToolStripMenuItem.Name = "どこかに保存した内容を見るToolStripMenuItem";
			this.どこかに保存した内容を見るToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.どこかに保存した内容を見るToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.どこかに保存した内容を見るToolStripMenuItem.Text = "どこかに保存した内容を見る";
			// 
			// バックアップToolStripMenuItem
			// 
			this.バックアップToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.前回終了時点のテキストを開くToolStripMenuItem,
            this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem});
			this.バックアップToolStripMenuItem.Name = "バックアップToolStripMenuItem";
			this.バックアップToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
			this.バックアップToolStripMenuItem.Text = "バックアップ(&B)";
			// 
			// 前回終了時点のテキストを開くToolStripMenuItem
			// 
			this.前回終了時点のテキストを開くToolStripMenuItem.Name = "前回終了時点のテキストを開くToolStripMenuItem";
			this.前回終了時点のテキストを開くToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.前回終了時点のテキストを開くToolStripMenuItem.Text = "前回終了時点の内容を開く";
			// 
			// ドラッグアンドドロップ前の内容を開くToolStripMenuItem
			// 
			this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem.Name = "ドラッグアンドドロップ前の内容を開くToolStripMenuItem";
			this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.ドラッグアンドドロップ前の内容を開くToolStripMenuItem.Text = "ドラッグアンドドロップ前の内容を開く";
			// 
			// その他ToolStripMenuItem
			// 
			this.その他ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem,
            this.マニュアルを見る作者サイトへToolStripMenuItem});
			this.その他ToolStripMenuItem.Name = "その他ToolStripMenuItem";
			this.その他ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.その他ToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			// 
			// マニュアルを見る作者サイトへToolStripMenuItem
			// 
			this.マニュアルを見る作者サイトへToolStripMenuItem.Name = "マニュアルを見る作者サイトへToolStripMenuItem";
			this.マニュアルを見る作者サイトへToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.マニュアルを見る作者サイトへToolStripMenuItem.Text = "マニュアルを見る(作者サイトへ)";
			// 
			// その他OToolStripMenuItem
			// 
			this.その他OToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.他のツールを見るToolStripMenuItem,
            this.ゲームで遊ぶToolStripMenuItem});
			this.その他OToolStripMenuItem.Name = "その他OToolStripMenuItem";
			this.その他OToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.その他OToolStripMenuItem.Text = "その他(&O)";
			// 
			// 他のツールを見るToolStripMenuItem
			// 
			this.他のツールを見るToolStripMenuItem.Name = "他のツールを見るToolStripMenuItem";
			this.他のツールを見るToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.他のツールを見るToolStripMenuItem.Text = "他のツールを見る(作者サイトへ)";
			// 
			// ゲームで遊ぶToolStripMenuItem
			// 
			this.ゲームで遊ぶToolStripMenuItem.Name = "ゲームで遊ぶToolStripMenuItem";
			this.ゲームで遊ぶToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.ゲームで遊ぶToolStripMenuItem.Text = "ゲームで遊ぶ(作者サイトへ)";
			// 
			// ショートカットキー一覧SToolStripMenuItem
			// 
			this.ショートカットキー一覧SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F1メインウィンドウにフォーカスを移すToolStripMenuItem,
            this.F2フレーズ挿入ウィンドウを開くToolStripMenuItem,
            this.F3テンプレート挿入ウィンドウを開くToolStripMenuItem,
            this.F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem,
            this.F11カーソルを最初に移動ToolStripMenuItem,
            this.F7F8前後のまでジャンプToolStripMenuItem,
            this.F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem,
            this.F10テキスト一括コピーToolStripMenuItem,
            this.F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem,
            this.ToolStripSeparator18,
            this.ESCクリアToolStripMenuItem,
            this.ToolStripSeparator19,
            this.CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem,
            this.CTRLENTERクイック挿入ToolStripMenuItem,
            this.CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem,
            this.CTRLSPACE現在日時を挿入ToolStripMenuItem,
            this.CTRLF検索ToolStripMenuItem,
            this.CTRLT置換ToolStripMenuItem,
            this.CTRLR論文王モード起動ToolStripMenuItem,
            this.CTRLB画面の色変更ToolStripMenuItem,
            this.CTRLIToolStripMenuItem,
            this.CTRLOでどこかに保存した内容を見るToolStripMenuItem});
			this.ショートカットキー一覧SToolStripMenuItem.Name = "ショートカットキー一覧SToolStripMenuItem";
			this.ショートカットキー一覧SToolStripMenuItem.Size = new System.Drawing.Size(139, 20);
			this.ショートカットキー一覧SToolStripMenuItem.Text = "ショートカットキー一覧(&S)";
			// 
			// F1メインウィンドウにフォーカスを移すToolStripMenuItem
			// 
			this.F1メインウィンドウにフォーカスを移すToolStripMenuItem.Name = "F1メインウィンドウにフォーカスを移すToolStripMenuItem";
			this.F1メインウィンドウにフォーカスを移すToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F1メインウィンドウにフォーカスを移すToolStripMenuItem.Text = "【F1】メインウィンドウにフォーカスを移す";
			// 
			// F2フレーズ挿入ウィンドウを開くToolStripMenuItem
			// 
			this.F2フレーズ挿入ウィンドウを開くToolStripMenuItem.Name = "F2フレーズ挿入ウィンドウを開くToolStripMenuItem";
			this.F2フレーズ挿入ウィンドウを開くToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F2フレーズ挿入ウィンドウを開くToolStripMenuItem.Text = "【F2】フレーズ挿入ウィンドウを開く";
			// 
			// F3テンプレート挿入ウィンドウを開くToolStripMenuItem
			// 
			this.F3テンプレート挿入ウィンドウを開くToolStripMenuItem.Name = "F3テンプレート挿入ウィンドウを開くToolStripMenuItem";
			this.F3テンプレート挿入ウィンドウを開くToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F3テンプレート挿入ウィンドウを開くToolStripMenuItem.Text = "【F3】テンプレート挿入ウィンドウを開く";
			// 
			// F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem
			// 
			this.F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem.Name = "F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem";
			this.F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F5サブウィンドウ上セルでテンプレートフレーズを更新ToolStripMenuItem.Text = "【F5】ブラウザで開く(サブウィンドウ上セルで)テンプレート・フレーズを更新";
			// 
			// F11カーソルを最初に移動ToolStripMenuItem
			// 
			this.F11カーソルを最初に移動ToolStripMenuItem.Name = "F11カーソルを最初に移動ToolStripMenuItem";
			this.F11カーソルを最初に移動ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F11カーソルを最初に移動ToolStripMenuItem.Text = "【F6】カーソルを最初に移動";
			// 
			// F7F8前後のまでジャンプToolStripMenuItem
			// 
			this.F7F8前後のまでジャンプToolStripMenuItem.Name = "F7F8前後のまでジャンプToolStripMenuItem";
			this.F7F8前後のまでジャンプToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F7F8前後のまでジャンプToolStripMenuItem.Text = "【F7】【F8】前後の「■」までジャンプ";
			// 
			// F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem
			// 
			this.F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem.Name = "F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem";
			this.F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F9新規作成メインウィンドウ上サブウィンドウを閉じるサブウィンドウ上ToolStripMenuItem.Text = "【F9】新規作成(メインウィンドウ上)/サブウィンドウを閉じる(サブウィンドウ上)";
			// 
			// F10テキスト一括コピーToolStripMenuItem
			// 
			this.F10テキスト一括コピーToolStripMenuItem.Name = "F10テキスト一括コピーToolStripMenuItem";
			this.F10テキスト一括コピーToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F10テキスト一括コピーToolStripMenuItem.Text = "【F10】テキスト一括コピー";
			// 
			// F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem
			// 
			this.F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem.Name = "F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem";
			this.F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.F12カーソルが一番上になるようテキストボックスをスクロールToolStripMenuItem.Text = "【F12】カーソルが一番上になるようテキストボックスをスクロール";
			// 
			// ToolStripSeparator18
			// 
			this.ToolStripSeparator18.Name = "ToolStripSeparator18";
			this.ToolStripSeparator18.Size = new System.Drawing.Size(423, 6);
			// 
			// ESCクリアToolStripMenuItem
			// 
			this.ESCクリアToolStripMenuItem.Name = "ESCクリアToolStripMenuItem";
			this.ESCクリアToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.ESCクリアToolStripMenuItem.Text = "【ESC】クリア";
			// 
			// ToolStripSeparator19
			// 
			this.ToolStripSeparator19.Name = "ToolStripSeparator19";
			this.ToolStripSeparator19.Size = new System.Drawing.Size(423, 6);
			// 
			// CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem
			// 
			this.CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem.Name = "CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem";
			this.CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLCTRL次の行の一番後ろへカーソルを移動ToolStripMenuItem.Text = "【CTRL+↑】【CTRL+↓】次の行の一番後ろへカーソルを移動";
			// 
			// CTRLENTERクイック挿入ToolStripMenuItem
			// 
			this.CTRLENTERクイック挿入ToolStripMenuItem.Name = "CTRLENTERクイック挿入ToolStripMenuItem";
			this.CTRLENTERクイック挿入ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLENTERクイック挿入ToolStripMenuItem.Text = "【CTRL+ENTER】クイック挿入";
			// 
			// CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem
			// 
			this.CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem.Name = "CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem";
			this.CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLALTENTER最後に挿入したテンプレートフレーズを挿入ToolStripMenuItem.Text = "【CTRL+ALT+ENTER】最後に挿入したテンプレート・フレーズを挿入";
			// 
			// CTRLSPACE現在日時を挿入ToolStripMenuItem
			// 
			this.CTRLSPACE現在日時を挿入ToolStripMenuItem.Name = "CTRLSPACE現在日時を挿入ToolStripMenuItem";
			this.CTRLSPACE現在日時を挿入ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLSPACE現在日時を挿入ToolStripMenuItem.Text = "【CTRL+SPACE】現在日時を挿入";
			// 
			// CTRLF検索ToolStripMenuItem
			// 
			this.CTRLF検索ToolStripMenuItem.Name = "CTRLF検索ToolStripMenuItem";
			this.CTRLF検索ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLF検索ToolStripMenuItem.Text = "【CTRL+F】検索";
			// 
			// CTRLT置換ToolStripMenuItem
			// 
			this.CTRLT置換ToolStripMenuItem.Name = "CTRLT置換ToolStripMenuItem";
			this.CTRLT置換ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLT置換ToolStripMenuItem.Text = "【CTRL+T】置換";
			// 
			// CTRLR論文王モード起動ToolStripMenuItem
			// 
			this.CTRLR論文王モード起動ToolStripMenuItem.Name = "CTRLR論文王モード起動ToolStripMenuItem";
			this.CTRLR論文王モード起動ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLR論文王モード起動ToolStripMenuItem.Text = "【CTRL+R】論文王モード起動";
			// 
			// CTRLB画面の色変更ToolStripMenuItem
			// 
			this.CTRLB画面の色変更ToolStripMenuItem.Name = "CTRLB画面の色変更ToolStripMenuItem";
			this.CTRLB画面の色変更ToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLB画面の色変更ToolStripMenuItem.Text = "【CTRL+B】画面の色変更";
			// 
			// ToolStrip1
			// 
			this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton8,
            this.ToolStripButton10,
            this.ToolStripButton9,
            this.ToolStripSeparator3,
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.ToolStripButton26,
            this.ToolStripSeparator1,
            this.ToolStripButton3,
            this.ToolStripButton4,
            this.ToolStripButton5,
            this.ToolStripSeparator2,
            this.ToolStripButton11,
            this.ToolStripButton12,
            this.ToolStripButton30,
            this.ToolStripButton33,
            this.ToolStripButton31,
            this.ToolStripSeparator6,
            this.ToolStripButton7,
            this.ToolStripButton6,
            this.ToolStripComboBox1,
            this.ToolStripLabel1,
            this.ToolStripSeparator4,
            this.ToolStripLabel2,
            this.ToolStripSeparator5,
            this.ToolStripLabel3,
            this.ToolStripSeparator7,
            this.ToolStripLabel4,
            this.ToolStripButton32});
			this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.Size = new System.Drawing.Size(924, 25);
			this.ToolStrip1.TabIndex = 34;
			this.ToolStrip1.Text = "ToolStrip1";
			// 
			// ToolStripButton8
			// 
			this.ToolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton8.Image = global::WTE.My.Resources.Resources.wtt8;
			this.ToolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton8.Name = "ToolStripButton8";
			this.ToolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton8.Text = "新規作成";
			// 
			// ToolStripButton10
			// 
			this.ToolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton10.Image = global::WTE.My.Resources.Resources.wtt9;
			this.ToolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton10.Name = "ToolStripButton10";
			this.ToolStripButton10.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton10.Text = "ファイルを開く";
			// 
			// ToolStripButton9
			// 
			this.ToolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton9.Image = global::WTE.My.Resources.Resources.wtt10;
			this.ToolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton9.Name = "ToolStripButton9";
			this.ToolStripButton9.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton9.Text = "上書き保存(CTRL+S)";
			// 
			// ToolStripSeparator3
			// 
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton1
			// 
			this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton1.Image = global::WTE.My.Resources.Resources.wtt6;
			this.ToolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton1.Text = "フレーズを挿入します(F2)";
			this.ToolStripButton1.ToolTipText = "フレーズを挿入します(F2)";
			// 
			// ToolStripButton2
			// 
			this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton2.Image = global::WTE.My.Resources.Resources.wtt5;
			this.ToolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton2.Name = "ToolStripButton2";
			this.ToolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton2.Text = "テンプレートを挿入します(F3)";
			this.ToolStripButton2.ToolTipText = "テンプレートを挿入します(F3)";
			// 
			// ToolStripButton26
			// 
			this.ToolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton26.Image = global::WTE.My.Resources.Resources.wtt29b;
			this.ToolStripButton26.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton26.Name = "ToolStripButton26";
			this.ToolStripButton26.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton26.Text = "クリック：挿入して改行します";
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton3
			// 
			this.ToolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton3.Image = global::WTE.My.Resources.Resources.wtt1;
			this.ToolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton3.Name = "ToolStripButton3";
			this.ToolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton3.Text = "テキストをクリップボードにコピーします(F10)";
			// 
			// ToolStripButton4
			// 
			this.ToolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton4.Image = global::WTE.My.Resources.Resources.wtt3;
			this.ToolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton4.Name = "ToolStripButton4";
			this.ToolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton4.Text = "フレーズ・テンプレのリストを更新して、編集を反映させます";
			// 
			// ToolStripButton5
			// 
			this.ToolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton5.Image = global::WTE.My.Resources.Resources.wtt4;
			this.ToolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton5.Name = "ToolStripButton5";
			this.ToolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton5.Text = "テキストを全消去します(ESC)";
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton11
			// 
			this.ToolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton11.Image = global::WTE.My.Resources.Resources.wtt13;
			this.ToolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton11.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton11.Name = "ToolStripButton11";
			this.ToolStripButton11.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton11.Text = "色を作成します";
			// 
			// ToolStripButton12
			// 
			this.ToolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton12.Image = global::WTE.My.Resources.Resources.wtt14;
			this.ToolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton12.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton12.Name = "ToolStripButton12";
			this.ToolStripButton12.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton12.Text = "ファイルをブラウザで開きます";
			// 
			// ToolStripButton30
			// 
			this.ToolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton30.Image = global::WTE.My.Resources.Resources.wtt33;
			this.ToolStripButton30.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton30.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton30.Name = "ToolStripButton30";
			this.ToolStripButton30.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton30.Text = "ファイルをサクラエディタ(偉大！)で開きます";
			// 
			// ToolStripButton33
			// 
			this.ToolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton33.Image = global::WTE.My.Resources.Resources.wtt36;
			this.ToolStripButton33.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton33.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton33.Name = "ToolStripButton33";
			this.ToolStripButton33.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton33.Text = "ファイルを開き直します";
			// 
			// ToolStripButton31
			// 
			this.ToolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton31.Image = global::WTE.My.Resources.Resources.wtt34;
			this.ToolStripButton31.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton31.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton31.Name = "ToolStripButton31";
			this.ToolStripButton31.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton31.Text = "ファイルを、ファイルに関連付けられたプログラムで開きます";
			// 
			// ToolStripSeparator6
			// 
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			this.ToolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton7
			// 
			this.ToolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton7.Image = global::WTE.My.Resources.Resources.wtt7b1;
			this.ToolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton7.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton7.Name = "ToolStripButton7";
			this.ToolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton7.Text = "文字を縮小します";
			// 
			// ToolStripButton6
			// 
			this.ToolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton6.Image = global::WTE.My.Resources.Resources.wtt7a;
			this.ToolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton6.Name = "ToolStripButton6";
			this.ToolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton6.Text = "文字を拡大します";
			// 
			// ToolStripComboBox1
			// 
			this.ToolStripComboBox1.AutoSize = false;
			this.ToolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToolStripComboBox1.DropDownWidth = 75;
			this.ToolStripComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.ToolStripComboBox1.Name = "ToolStripComboBox1";
			this.ToolStripComboBox1.Size = new System.Drawing.Size(45, 20);
			this.ToolStripComboBox1.ToolTipText = "編集時の文字の大きさを変更しっます";
			// 
			// ToolStripLabel1
			// 
			this.ToolStripLabel1.Name = "ToolStripLabel1";
			this.ToolStripLabel1.Size = new System.Drawing.Size(59, 22);
			this.ToolStripLabel1.Text = "Shift_JIS";
			this.ToolStripLabel1.ToolTipText = "この文字コードで編集しています";
			// 
			// ToolStripSeparator4
			// 
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripLabel2
			// 
			this.ToolStripLabel2.Name = "ToolStripLabel2";
			this.ToolStripLabel2.Size = new System.Drawing.Size(59, 22);
			this.ToolStripLabel2.Text = "行:0 列:0";
			this.ToolStripLabel2.ToolTipText = "カーソルのある行と列です(画面内にあるときのみ有効)";
			// 
			// ToolStripSeparator5
			// 
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripLabel3
			// 
			this.ToolStripLabel3.Name = "ToolStripLabel3";
			this.ToolStripLabel3.Size = new System.Drawing.Size(97, 22);
			this.ToolStripLabel3.Text = "ToolStripLabel3";
			this.ToolStripLabel3.ToolTipText = "カーソルの座標です(自分用)";
			// 
			// ToolStripSeparator7
			// 
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripLabel4
			// 
			this.ToolStripLabel4.Name = "ToolStripLabel4";
			this.ToolStripLabel4.Size = new System.Drawing.Size(97, 22);
			this.ToolStripLabel4.Text = "ToolStripLabel4";
			this.ToolStripLabel4.ToolTipText = "現在の文字数です(スペース含む)";
			// 
			// ToolStripButton32
			// 
			this.ToolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton32.Image = global::WTE.My.Resources.Resources.wtt35;
			this.ToolStripButton32.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton32.ImageTransparentColor = System.Drawing.Color.DarkOrchid;
			this.ToolStripButton32.Name = "ToolStripButton32";
			this.ToolStripButton32.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton32.Text = "ウィンドウを全部開いて、かつ大きさを揃えます";
			// 
			// TextBox2
			// 
			this.TextBox2.Location = new System.Drawing.Point(204, 218);
			this.TextBox2.Margin = new System.Windows.Forms.Padding(2);
			this.TextBox2.Multiline = true;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(146, 122);
			this.TextBox2.TabIndex = 35;
			this.TextBox2.Visible = false;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(687, 9);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(38, 12);
			this.Label2.TabIndex = 37;
			this.Label2.Text = "Label2";
			this.Label2.Visible = false;
			// 
			// colorwin
			// 
			this.colorwin.AutoSize = true;
			this.colorwin.Location = new System.Drawing.Point(435, 420);
			this.colorwin.Name = "colorwin";
			this.colorwin.Size = new System.Drawing.Size(11, 12);
			this.colorwin.TabIndex = 39;
			this.colorwin.Text = "0";
			this.colorwin.Visible = false;
			// 
			// tenpuresuu
			// 
			this.tenpuresuu.AutoSize = true;
			this.tenpuresuu.Location = new System.Drawing.Point(468, 421);
			this.tenpuresuu.Name = "tenpuresuu";
			this.tenpuresuu.Size = new System.Drawing.Size(17, 12);
			this.tenpuresuu.TabIndex = 40;
			this.tenpuresuu.Text = "40";
			this.tenpuresuu.Visible = false;
			// 
			// phraseTab
			// 
			this.phraseTab.AutoSize = true;
			this.phraseTab.Location = new System.Drawing.Point(397, 420);
			this.phraseTab.Name = "phraseTab";
			this.phraseTab.Size = new System.Drawing.Size(11, 12);
			this.phraseTab.TabIndex = 41;
			this.phraseTab.Text = "0";
			this.phraseTab.Visible = false;
			// 
			// cbKeiyudeInsert
			// 
			this.cbKeiyudeInsert.AutoSize = true;
			this.cbKeiyudeInsert.Location = new System.Drawing.Point(468, 370);
			this.cbKeiyudeInsert.Name = "cbKeiyudeInsert";
			this.cbKeiyudeInsert.Size = new System.Drawing.Size(11, 12);
			this.cbKeiyudeInsert.TabIndex = 42;
			this.cbKeiyudeInsert.Text = "0";
			this.cbKeiyudeInsert.Visible = false;
			// 
			// ToolStrip2
			// 
			this.ToolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton14,
            this.ToolStripButton20,
            this.ToolStripButton21,
            this.ToolStripButton13,
            this.ToolStripSeparator8,
            this.ToolStripTextBox1,
            this.ToolStripButton29,
            this.ToolStripButton17,
            this.ToolStripButton16,
            this.ToolStripLabel5,
            this.ToolStripButton19,
            this.ToolStripButton15,
            this.ToolStripSeparator9,
            this.ToolStripTextBox2,
            this.ToolStripButton18,
            this.ToolStripButton22,
            this.ToolStripSeparator10,
            this.ToolStripButton23,
            this.ToolStripButton24,
            this.ToolStripButton25,
            this.ToolStripComboBox2,
            this.ToolStripButton27,
            this.ToolStripButton28,
            this.ToolStripTextBox3});
			this.ToolStrip2.Location = new System.Drawing.Point(0, 49);
			this.ToolStrip2.Name = "ToolStrip2";
			this.ToolStrip2.Size = new System.Drawing.Size(924, 25);
			this.ToolStrip2.TabIndex = 43;
			this.ToolStrip2.Text = "ToolStrip2";
			// 
			// ToolStripButton14
			// 
			this.ToolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton14.Image = global::WTE.My.Resources.Resources.wtt15;
			this.ToolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton14.Name = "ToolStripButton14";
			this.ToolStripButton14.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton14.Text = "はじめにファイルを開いた状態まで戻します";
			// 
			// ToolStripButton20
			// 
			this.ToolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton20.Image = global::WTE.My.Resources.Resources.wtt22;
			this.ToolStripButton20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton20.Name = "ToolStripButton20";
			this.ToolStripButton20.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton20.Text = "一つ前の状態に戻します";
			// 
			// ToolStripButton21
			// 
			this.ToolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton21.Image = global::WTE.My.Resources.Resources.wtt23;
			this.ToolStripButton21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton21.Name = "ToolStripButton21";
			this.ToolStripButton21.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton21.Text = "一つ前の状態に戻したのを戻します";
			// 
			// ToolStripButton13
			// 
			this.ToolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton13.Image = global::WTE.My.Resources.Resources.wtt16;
			this.ToolStripButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton13.Name = "ToolStripButton13";
			this.ToolStripButton13.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton13.Text = "一番最後に保存した状態まで進めます";
			// 
			// ToolStripSeparator8
			// 
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			this.ToolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripTextBox1
			// 
			this.ToolStripTextBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.ToolStripTextBox1.Name = "ToolStripTextBox1";
			this.ToolStripTextBox1.Size = new System.Drawing.Size(100, 25);
			this.ToolStripTextBox1.ToolTipText = "検索する文字列を入れます";
			// 
			// ToolStripButton29
			// 
			this.ToolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton29.Image = global::WTE.My.Resources.Resources.wtt32;
			this.ToolStripButton29.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton29.Name = "ToolStripButton29";
			this.ToolStripButton29.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton29.Text = "カーソルを一番始めに持っていきます(F11)";
			this.ToolStripButton29.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			// 
			// ToolStripButton17
			// 
			this.ToolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton17.Image = global::WTE.My.Resources.Resources.wtt19b;
			this.ToolStripButton17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton17.Name = "ToolStripButton17";
			this.ToolStripButton17.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton17.Text = "←に入れたテキストで上方向に検索します";
			// 
			// ToolStripButton16
			// 
			this.ToolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton16.Image = global::WTE.My.Resources.Resources.wtt19a;
			this.ToolStripButton16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton16.Name = "ToolStripButton16";
			this.ToolStripButton16.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton16.Text = "←に入れたテキストで下方向に検索します";
			// 
			// ToolStripLabel5
			// 
			this.ToolStripLabel5.Name = "ToolStripLabel5";
			this.ToolStripLabel5.Size = new System.Drawing.Size(50, 22);
			this.ToolStripLabel5.Text = "0件一致";
			this.ToolStripLabel5.ToolTipText = "テキスト全体からの一致件数です";
			// 
			// ToolStripButton19
			// 
			this.ToolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton19.Image = global::WTE.My.Resources.Resources.wtt21;
			this.ToolStripButton19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton19.Name = "ToolStripButton19";
			this.ToolStripButton19.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton19.Text = "テキストの置換を行います";
			this.ToolStripButton19.ToolTipText = "テキストの置換を行います(CTRL+T)";
			// 
			// ToolStripButton15
			// 
			this.ToolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton15.Image = global::WTE.My.Resources.Resources.wtt18b;
			this.ToolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton15.Name = "ToolStripButton15";
			this.ToolStripButton15.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton15.Text = "クリック：大文字と小文字を区別して、検索します";
			// 
			// ToolStripSeparator9
			// 
			this.ToolStripSeparator9.Name = "ToolStripSeparator9";
			this.ToolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripTextBox2
			// 
			this.ToolStripTextBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripTextBox2.Name = "ToolStripTextBox2";
			this.ToolStripTextBox2.Size = new System.Drawing.Size(100, 25);
			this.ToolStripTextBox2.ToolTipText = "CTRL+ENTERでクイック挿入できる文字です";
			// 
			// ToolStripButton18
			// 
			this.ToolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton18.Image = global::WTE.My.Resources.Resources.wtt20b;
			this.ToolStripButton18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton18.Name = "ToolStripButton18";
			this.ToolStripButton18.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton18.Text = "論文王モードをオンにします(CTRL+R)";
			// 
			// ToolStripButton22
			// 
			this.ToolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton22.Image = global::WTE.My.Resources.Resources.wtt24;
			this.ToolStripButton22.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton22.Name = "ToolStripButton22";
			this.ToolStripButton22.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton22.Text = "入力欄の色を反転します(CTRL+B)";
			// 
			// ToolStripSeparator10
			// 
			this.ToolStripSeparator10.Name = "ToolStripSeparator10";
			this.ToolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripButton23
			// 
			this.ToolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton23.Image = global::WTE.My.Resources.Resources.wtt25;
			this.ToolStripButton23.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton23.Name = "ToolStripButton23";
			this.ToolStripButton23.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton23.Text = "【こっそりTweet】アプリ認証を行います(一回やればOK)";
			// 
			// ToolStripButton24
			// 
			this.ToolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton24.Image = global::WTE.My.Resources.Resources.wtt26;
			this.ToolStripButton24.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton24.Name = "ToolStripButton24";
			this.ToolStripButton24.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton24.Text = "【こっそりTweet】ドラッグしている内容をツイートします";
			// 
			// ToolStripButton25
			// 
			this.ToolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton25.Image = global::WTE.My.Resources.Resources.wtt27;
			this.ToolStripButton25.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton25.Name = "ToolStripButton25";
			this.ToolStripButton25.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton25.Text = "【こっそりTweet】タイムラインを取得します";
			// 
			// ToolStripComboBox2
			// 
			this.ToolStripComboBox2.AutoSize = false;
			this.ToolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ToolStripComboBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F);
			this.ToolStripComboBox2.Name = "ToolStripComboBox2";
			this.ToolStripComboBox2.Size = new System.Drawing.Size(45, 20);
			this.ToolStripComboBox2.ToolTipText = "【こっそりTweet】タイムラインの一回あたり取得件数です";
			// 
			// ToolStripButton27
			// 
			this.ToolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton27.Image = global::WTE.My.Resources.Resources.wtt30;
			this.ToolStripButton27.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton27.Name = "ToolStripButton27";
			this.ToolStripButton27.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton27.Text = "【こっそりRSS】最新のニュースを取得します(各サイトごと)";
			// 
			// ToolStripButton28
			// 
			this.ToolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolStripButton28.Image = global::WTE.My.Resources.Resources.wtt31;
			this.ToolStripButton28.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton28.Name = "ToolStripButton28";
			this.ToolStripButton28.Size = new System.Drawing.Size(23, 22);
			this.ToolStripButton28.Text = "【こっそりRSS】最新のニュースを取得します(時系列順)";
			// 
			// ToolStripTextBox3
			// 
			this.ToolStripTextBox3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripTextBox3.Name = "ToolStripTextBox3";
			this.ToolStripTextBox3.Size = new System.Drawing.Size(100, 25);
			this.ToolStripTextBox3.ToolTipText = "最後に挿入した文字列です";
			// 
			// ScTextBox1
			// 
			this.ScTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.ScTextBox1.Location = new System.Drawing.Point(0, 77);
			this.ScTextBox1.Multiline = true;
			this.ScTextBox1.Name = "ScTextBox1";
			this.ScTextBox1.ReadOnly = true;
			this.ScTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.ScTextBox1.Size = new System.Drawing.Size(50, 317);
			this.ScTextBox1.TabIndex = 44;
			this.ScTextBox1.WordWrap = false;
			// 
			// TextBox3
			// 
			this.TextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextBox3.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F);
			this.TextBox3.Location = new System.Drawing.Point(50, 77);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.ReadOnly = true;
			this.TextBox3.Size = new System.Drawing.Size(873, 39);
			this.TextBox3.TabIndex = 45;
			this.TextBox3.Visible = false;
			this.TextBox3.WordWrap = false;
			// 
			// StatusStrip1
			// 
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Label3,
            this.ToolStripStatusLabel2});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 419);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(924, 22);
			this.StatusStrip1.TabIndex = 47;
			this.StatusStrip1.Text = "StatusStrip1";
			// 
			// Label3
			// 
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(33, 17);
			this.Label3.Text = "■x0";
			// 
			// ToolStripStatusLabel2
			// 
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Size = new System.Drawing.Size(617, 17);
			this.ToolStripStatusLabel2.Text = "【F2】【F3】サブウィンドウ表示/【F7】【F8】■の位置へジャンプ/【F6】カーソルを先頭に/【F12】カーソルが一番上になるようスクロール";
			// 
			// Button2
			// 
			this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Button2.Image = global::WTE.My.Resources.Resources.wtt5;
			this.Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button2.Location = new System.Drawing.Point(129, 395);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(130, 23);
			this.Button2.TabIndex = 49;
			this.Button2.Text = "複数行挿入(F3)";
			this.Button2.UseVisualStyleBackColor = true;
			// 
			// Button1
			// 
			this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Button1.Image = global::WTE.My.Resources.Resources.wtt6;
			this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button1.Location = new System.Drawing.Point(0, 395);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(130, 23);
			this.Button1.TabIndex = 48;
			this.Button1.Text = "一行挿入(F2)";
			this.Button1.UseVisualStyleBackColor = true;
			// 
			// tatesen
			// 
			this.tatesen.Image = global::WTE.My.Resources.Resources.wtt12;
			this.tatesen.Location = new System.Drawing.Point(298, 93);
			this.tatesen.Name = "tatesen";
			this.tatesen.Size = new System.Drawing.Size(1, 100);
			this.tatesen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.tatesen.TabIndex = 38;
			this.tatesen.TabStop = false;
			this.tatesen.Visible = false;
			// 
			// shitasen
			// 
			this.shitasen.Image = global::WTE.My.Resources.Resources.wtt11;
			this.shitasen.Location = new System.Drawing.Point(87, 161);
			this.shitasen.Name = "shitasen";
			this.shitasen.Size = new System.Drawing.Size(100, 1);
			this.shitasen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.shitasen.TabIndex = 36;
			this.shitasen.TabStop = false;
			this.shitasen.Visible = false;
			// 
			// Button3
			// 
			this.Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Button3.Image = global::WTE.My.Resources.Resources.wtt1;
			this.Button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button3.Location = new System.Drawing.Point(258, 395);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(130, 23);
			this.Button3.TabIndex = 50;
			this.Button3.Text = "ｺﾋﾟｰ＆ﾁｪｯｸ(F10)";
			this.Button3.UseVisualStyleBackColor = true;
			// 
			// CTRLIToolStripMenuItem
			// 
			this.CTRLIToolStripMenuItem.Name = "CTRLIToolStripMenuItem";
			this.CTRLIToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLIToolStripMenuItem.Text = "【CTRL＋I】選択したテキストをとりあえずどこかに保存";
			// 
			// CTRLOでどこかに保存した内容を見るToolStripMenuItem
			// 
			this.CTRLOでどこかに保存した内容を見るToolStripMenuItem.Name = "CTRLOでどこかに保存した内容を見るToolStripMenuItem";
			this.CTRLOでどこかに保存した内容を見るToolStripMenuItem.Size = new System.Drawing.Size(426, 22);
			this.CTRLOでどこかに保存した内容を見るToolStripMenuItem.Text = "【CTRL＋O】↑でどこかに保存した内容を見る";
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(924, 441);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.ScTextBox1);
			this.Controls.Add(this.ToolStrip2);
			this.Controls.Add(this.cbKeiyudeInsert);
			this.Controls.Add(this.phraseTab);
			this.Controls.Add(this.tenpuresuu);
			this.Controls.Add(this.colorwin);
			this.Controls.Add(this.tatesen);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.shitasen);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.ToolStrip1);
			this.Controls.Add(this.template);
			this.Controls.Add(this.phrase);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(100, 100);
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "詫太郎2";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.ToolStrip2.ResumeLayout(false);
			this.ToolStrip2.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.tatesen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.shitasen).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
