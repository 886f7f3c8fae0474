/*
 * Shows a window that lists numbered template text files text\tp1.txt, tp2.txt and so on, one grid
 * row per file, with a read-only preview of the current row below. Double-clicking or pressing
 * Enter on the name column reads the file and hands its body to Form2 through Form2.phrasei and
 * Form2.phraseInsert. The second column opens the file in the shell, and the third swaps two files
 * over two clicks, tracked in irekaeFlg and the fields after it. The constructor restores size and
 * position from data\config3.txt, closing writes them back and stores the current row in
 * Form1.selectedCellNoTP, and the Shown handler scrolls back to that row. Function keys pressed in
 * the grid forward to Form1 and Form2.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WTE.My;
using WTE.My.Resources;

namespace WTE
{
	/// <summary>
	/// Form state lives in the grid, in the configdata list read at construction and in the swap
	/// fields below. Other forms are reached through the MyProject.Forms default instances rather
	/// than through passed references.
	/// </summary>
	[DesignerGenerated]
	public class Form3 : Form
	{
		/// <summary>
		/// Container that owns the ToolTip and Timer created in InitializeComponent; Dispose
		/// releases it together with them.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Each control field is paired with a same-named property, which this attribute names.
		/// Code reaches the controls through those properties, and the setters of DataGridView1 and
		/// Button1 are where event handlers get attached.
		/// </summary>
		[AccessedThroughProperty("henshu10")]
		private Button _henshu10;

		[AccessedThroughProperty("henshu9")]
		private Button _henshu9;

		[AccessedThroughProperty("henshu8")]
		private Button _henshu8;

		[AccessedThroughProperty("henshu7")]
		private Button _henshu7;

		[AccessedThroughProperty("henshu6")]
		private Button _henshu6;

		[AccessedThroughProperty("hina10")]
		private Button _hina10;

		[AccessedThroughProperty("henshu5")]
		private Button _henshu5;

		[AccessedThroughProperty("hina1")]
		private Button _hina1;

		[AccessedThroughProperty("henshu4")]
		private Button _henshu4;

		[AccessedThroughProperty("hina2")]
		private Button _hina2;

		[AccessedThroughProperty("henshu3")]
		private Button _henshu3;

		[AccessedThroughProperty("hina3")]
		private Button _hina3;

		[AccessedThroughProperty("henshu2")]
		private Button _henshu2;

		[AccessedThroughProperty("hina4")]
		private Button _hina4;

		[AccessedThroughProperty("henshu1")]
		private Button _henshu1;

		[AccessedThroughProperty("hina5")]
		private Button _hina5;

		[AccessedThroughProperty("hina6")]
		private Button _hina6;

		[AccessedThroughProperty("hina9")]
		private Button _hina9;

		[AccessedThroughProperty("hina7")]
		private Button _hina7;

		[AccessedThroughProperty("hina8")]
		private Button _hina8;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("henshu20")]
		private Button _henshu20;

		[AccessedThroughProperty("henshu19")]
		private Button _henshu19;

		[AccessedThroughProperty("henshu18")]
		private Button _henshu18;

		[AccessedThroughProperty("henshu17")]
		private Button _henshu17;

		[AccessedThroughProperty("henshu16")]
		private Button _henshu16;

		[AccessedThroughProperty("hina20")]
		private Button _hina20;

		[AccessedThroughProperty("henshu15")]
		private Button _henshu15;

		[AccessedThroughProperty("hina11")]
		private Button _hina11;

		[AccessedThroughProperty("henshu14")]
		private Button _henshu14;

		[AccessedThroughProperty("hina12")]
		private Button _hina12;

		[AccessedThroughProperty("henshu13")]
		private Button _henshu13;

		[AccessedThroughProperty("hina13")]
		private Button _hina13;

		[AccessedThroughProperty("henshu12")]
		private Button _henshu12;

		[AccessedThroughProperty("hina14")]
		private Button _hina14;

		[AccessedThroughProperty("henshu11")]
		private Button _henshu11;

		[AccessedThroughProperty("hina15")]
		private Button _hina15;

		[AccessedThroughProperty("hina16")]
		private Button _hina16;

		[AccessedThroughProperty("hina19")]
		private Button _hina19;

		[AccessedThroughProperty("hina17")]
		private Button _hina17;

		[AccessedThroughProperty("hina18")]
		private Button _hina18;

		[AccessedThroughProperty("tabcon")]
		private TabControl _tabcon;

		[AccessedThroughProperty("TabPage1")]
		private TabPage _TabPage1;

		[AccessedThroughProperty("TabPage2")]
		private TabPage _TabPage2;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("henshu40")]
		private Button _henshu40;

		[AccessedThroughProperty("hina28")]
		private Button _hina28;

		[AccessedThroughProperty("henshu39")]
		private Button _henshu39;

		[AccessedThroughProperty("hina27")]
		private Button _hina27;

		[AccessedThroughProperty("henshu38")]
		private Button _henshu38;

		[AccessedThroughProperty("hina29")]
		private Button _hina29;

		[AccessedThroughProperty("henshu37")]
		private Button _henshu37;

		[AccessedThroughProperty("hina26")]
		private Button _hina26;

		[AccessedThroughProperty("henshu36")]
		private Button _henshu36;

		[AccessedThroughProperty("hina25")]
		private Button _hina25;

		[AccessedThroughProperty("hina40")]
		private Button _hina40;

		[AccessedThroughProperty("henshu21")]
		private Button _henshu21;

		[AccessedThroughProperty("henshu35")]
		private Button _henshu35;

		[AccessedThroughProperty("hina24")]
		private Button _hina24;

		[AccessedThroughProperty("hina31")]
		private Button _hina31;

		[AccessedThroughProperty("henshu22")]
		private Button _henshu22;

		[AccessedThroughProperty("henshu34")]
		private Button _henshu34;

		[AccessedThroughProperty("hina23")]
		private Button _hina23;

		[AccessedThroughProperty("hina32")]
		private Button _hina32;

		[AccessedThroughProperty("henshu23")]
		private Button _henshu23;

		[AccessedThroughProperty("henshu33")]
		private Button _henshu33;

		[AccessedThroughProperty("hina22")]
		private Button _hina22;

		[AccessedThroughProperty("hina33")]
		private Button _hina33;

		[AccessedThroughProperty("henshu24")]
		private Button _henshu24;

		[AccessedThroughProperty("henshu32")]
		private Button _henshu32;

		[AccessedThroughProperty("hina21")]
		private Button _hina21;

		[AccessedThroughProperty("hina34")]
		private Button _hina34;

		[AccessedThroughProperty("henshu25")]
		private Button _henshu25;

		[AccessedThroughProperty("henshu31")]
		private Button _henshu31;

		[AccessedThroughProperty("hina30")]
		private Button _hina30;

		[AccessedThroughProperty("hina35")]
		private Button _hina35;

		[AccessedThroughProperty("henshu26")]
		private Button _henshu26;

		[AccessedThroughProperty("hina36")]
		private Button _hina36;

		[AccessedThroughProperty("henshu27")]
		private Button _henshu27;

		[AccessedThroughProperty("hina39")]
		private Button _hina39;

		[AccessedThroughProperty("henshu28")]
		private Button _henshu28;

		[AccessedThroughProperty("hina37")]
		private Button _hina37;

		[AccessedThroughProperty("henshu29")]
		private Button _henshu29;

		[AccessedThroughProperty("hina38")]
		private Button _hina38;

		[AccessedThroughProperty("henshu30")]
		private Button _henshu30;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;

		[AccessedThroughProperty("Label5")]
		private Label _Label5;

		[AccessedThroughProperty("DataGridView1")]
		private DataGridView _DataGridView1;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;

		[AccessedThroughProperty("Column1")]
		private DataGridViewTextBoxColumn _Column1;

		[AccessedThroughProperty("Column2")]
		private DataGridViewButtonColumn _Column2;

		[AccessedThroughProperty("Column3")]
		private DataGridViewButtonColumn _Column3;

		[AccessedThroughProperty("Label6")]
		private Label _Label6;

		[AccessedThroughProperty("PictureBox2")]
		private PictureBox _PictureBox2;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		/// <summary>
		/// Path of the file that phraseInsert reads. It is public so that a caller can set it
		/// before calling yomikomi.
		/// </summary>
		public string fileurl;

		/// <summary>
		/// Lines of config3.txt, each cut at its first ◆. Entries 0 to 3 are width, height, X and
		/// Y, in the order configkakikomi writes them.
		/// </summary>
		private ArrayList configdata;

		private int tenpuresuu = 20;

		/// <summary>
		/// Name cell text of the row picked by the first swap click, kept so it can be written into
		/// the second row.
		/// </summary>
		private string henkousuruTenpureMei;

		/// <summary>
		/// 1-based number of the first swap row: it names file tpN.txt, and N-1 is its grid row
		/// index.
		/// </summary>
		private int henkousuruTenpureNo;

		/// <summary>
		/// Swap state: 0 waits for the first pick and 1 waits for the second; the second click
		/// resets it to 0.
		/// </summary>
		private int irekaeFlg = 0;

		/// <summary>
		/// 1 if the first swap template had text when picked and 0 if it was empty; it decides the
		/// shade of the row that receives it.
		/// </summary>
		private int ikkaimeCell = 0;

		/// <summary>
		/// Same flag for the second swap template, which decides the shade of the first row after
		/// the exchange.
		/// </summary>
		private int nikaimeCell = 0;

		/// <summary>
		/// Character length of the text GetPreviewText last loaded; the swap handler only tests it
		/// for 0.
		/// </summary>
		private int SelectedTP_Length = 0;

		internal virtual Button henshu10
		{
			get
			{
				return _henshu10;
			}
			// These setters lock the form instance through MethodImplOptions.Synchronized; plain
			// ones like this only store the field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu10 = value;
			}
		}

		internal virtual Button henshu9
		{
			get
			{
				return _henshu9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu9 = value;
			}
		}

		internal virtual Button henshu8
		{
			get
			{
				return _henshu8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu8 = value;
			}
		}

		internal virtual Button henshu7
		{
			get
			{
				return _henshu7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu7 = value;
			}
		}

		internal virtual Button henshu6
		{
			get
			{
				return _henshu6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu6 = value;
			}
		}

		internal virtual Button hina10
		{
			get
			{
				return _hina10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina10 = value;
			}
		}

		internal virtual Button henshu5
		{
			get
			{
				return _henshu5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu5 = value;
			}
		}

		internal virtual Button hina1
		{
			get
			{
				return _hina1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina1 = value;
			}
		}

		internal virtual Button henshu4
		{
			get
			{
				return _henshu4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu4 = value;
			}
		}

		internal virtual Button hina2
		{
			get
			{
				return _hina2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina2 = value;
			}
		}

		internal virtual Button henshu3
		{
			get
			{
				return _henshu3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu3 = value;
			}
		}

		internal virtual Button hina3
		{
			get
			{
				return _hina3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina3 = value;
			}
		}

		internal virtual Button henshu2
		{
			get
			{
				return _henshu2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu2 = value;
			}
		}

		internal virtual Button hina4
		{
			get
			{
				return _hina4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina4 = value;
			}
		}

		internal virtual Button henshu1
		{
			get
			{
				return _henshu1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu1 = value;
			}
		}

		internal virtual Button hina5
		{
			get
			{
				return _hina5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina5 = value;
			}
		}

		internal virtual Button hina6
		{
			get
			{
				return _hina6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina6 = value;
			}
		}

		internal virtual Button hina9
		{
			get
			{
				return _hina9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina9 = value;
			}
		}

		internal virtual Button hina7
		{
			get
			{
				return _hina7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina7 = value;
			}
		}

		internal virtual Button hina8
		{
			get
			{
				return _hina8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina8 = value;
			}
		}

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

		internal virtual Button henshu20
		{
			get
			{
				return _henshu20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu20 = value;
			}
		}

		internal virtual Button henshu19
		{
			get
			{
				return _henshu19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu19 = value;
			}
		}

		internal virtual Button henshu18
		{
			get
			{
				return _henshu18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu18 = value;
			}
		}

		internal virtual Button henshu17
		{
			get
			{
				return _henshu17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu17 = value;
			}
		}

		internal virtual Button henshu16
		{
			get
			{
				return _henshu16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu16 = value;
			}
		}

		internal virtual Button hina20
		{
			get
			{
				return _hina20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina20 = value;
			}
		}

		internal virtual Button henshu15
		{
			get
			{
				return _henshu15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu15 = value;
			}
		}

		internal virtual Button hina11
		{
			get
			{
				return _hina11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina11 = value;
			}
		}

		internal virtual Button henshu14
		{
			get
			{
				return _henshu14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu14 = value;
			}
		}

		internal virtual Button hina12
		{
			get
			{
				return _hina12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina12 = value;
			}
		}

		internal virtual Button henshu13
		{
			get
			{
				return _henshu13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu13 = value;
			}
		}

		internal virtual Button hina13
		{
			get
			{
				return _hina13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina13 = value;
			}
		}

		internal virtual Button henshu12
		{
			get
			{
				return _henshu12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu12 = value;
			}
		}

		internal virtual Button hina14
		{
			get
			{
				return _hina14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina14 = value;
			}
		}

		internal virtual Button henshu11
		{
			get
			{
				return _henshu11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu11 = value;
			}
		}

		internal virtual Button hina15
		{
			get
			{
				return _hina15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina15 = value;
			}
		}

		internal virtual Button hina16
		{
			get
			{
				return _hina16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina16 = value;
			}
		}

		internal virtual Button hina19
		{
			get
			{
				return _hina19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina19 = value;
			}
		}

		internal virtual Button hina17
		{
			get
			{
				return _hina17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina17 = value;
			}
		}

		internal virtual Button hina18
		{
			get
			{
				return _hina18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina18 = value;
			}
		}

		internal virtual TabControl tabcon
		{
			get
			{
				return _tabcon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabcon = value;
			}
		}

		internal virtual TabPage TabPage1
		{
			get
			{
				return _TabPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage1 = value;
			}
		}

		internal virtual TabPage TabPage2
		{
			get
			{
				return _TabPage2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TabPage2 = value;
			}
		}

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

		internal virtual Button henshu40
		{
			get
			{
				return _henshu40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu40 = value;
			}
		}

		internal virtual Button hina28
		{
			get
			{
				return _hina28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina28 = value;
			}
		}

		internal virtual Button henshu39
		{
			get
			{
				return _henshu39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu39 = value;
			}
		}

		internal virtual Button hina27
		{
			get
			{
				return _hina27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina27 = value;
			}
		}

		internal virtual Button henshu38
		{
			get
			{
				return _henshu38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu38 = value;
			}
		}

		internal virtual Button hina29
		{
			get
			{
				return _hina29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina29 = value;
			}
		}

		internal virtual Button henshu37
		{
			get
			{
				return _henshu37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu37 = value;
			}
		}

		internal virtual Button hina26
		{
			get
			{
				return _hina26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina26 = value;
			}
		}

		internal virtual Button henshu36
		{
			get
			{
				return _henshu36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu36 = value;
			}
		}

		internal virtual Button hina25
		{
			get
			{
				return _hina25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina25 = value;
			}
		}

		internal virtual Button hina40
		{
			get
			{
				return _hina40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina40 = value;
			}
		}

		internal virtual Button henshu21
		{
			get
			{
				return _henshu21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu21 = value;
			}
		}

		internal virtual Button henshu35
		{
			get
			{
				return _henshu35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu35 = value;
			}
		}

		internal virtual Button hina24
		{
			get
			{
				return _hina24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina24 = value;
			}
		}

		internal virtual Button hina31
		{
			get
			{
				return _hina31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina31 = value;
			}
		}

		internal virtual Button henshu22
		{
			get
			{
				return _henshu22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu22 = value;
			}
		}

		internal virtual Button henshu34
		{
			get
			{
				return _henshu34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu34 = value;
			}
		}

		internal virtual Button hina23
		{
			get
			{
				return _hina23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina23 = value;
			}
		}

		internal virtual Button hina32
		{
			get
			{
				return _hina32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina32 = value;
			}
		}

		internal virtual Button henshu23
		{
			get
			{
				return _henshu23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu23 = value;
			}
		}

		internal virtual Button henshu33
		{
			get
			{
				return _henshu33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu33 = value;
			}
		}

		internal virtual Button hina22
		{
			get
			{
				return _hina22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina22 = value;
			}
		}

		internal virtual Button hina33
		{
			get
			{
				return _hina33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina33 = value;
			}
		}

		internal virtual Button henshu24
		{
			get
			{
				return _henshu24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu24 = value;
			}
		}

		internal virtual Button henshu32
		{
			get
			{
				return _henshu32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu32 = value;
			}
		}

		internal virtual Button hina21
		{
			get
			{
				return _hina21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina21 = value;
			}
		}

		internal virtual Button hina34
		{
			get
			{
				return _hina34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina34 = value;
			}
		}

		internal virtual Button henshu25
		{
			get
			{
				return _henshu25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu25 = value;
			}
		}

		internal virtual Button henshu31
		{
			get
			{
				return _henshu31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu31 = value;
			}
		}

		internal virtual Button hina30
		{
			get
			{
				return _hina30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina30 = value;
			}
		}

		internal virtual Button hina35
		{
			get
			{
				return _hina35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina35 = value;
			}
		}

		internal virtual Button henshu26
		{
			get
			{
				return _henshu26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu26 = value;
			}
		}

		internal virtual Button hina36
		{
			get
			{
				return _hina36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina36 = value;
			}
		}

		internal virtual Button henshu27
		{
			get
			{
				return _henshu27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu27 = value;
			}
		}

		internal virtual Button hina39
		{
			get
			{
				return _hina39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina39 = value;
			}
		}

		internal virtual Button henshu28
		{
			get
			{
				return _henshu28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu28 = value;
			}
		}

		internal virtual Button hina37
		{
			get
			{
				return _hina37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina37 = value;
			}
		}

		internal virtual Button henshu29
		{
			get
			{
				return _henshu29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu29 = value;
			}
		}

		internal virtual Button hina38
		{
			get
			{
				return _hina38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_hina38 = value;
			}
		}

		internal virtual Button henshu30
		{
			get
			{
				return _henshu30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_henshu30 = value;
			}
		}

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

		internal virtual ToolTip ToolTip1
		{
			get
			{
				return _ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolTip1 = value;
			}
		}

		internal virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual DataGridView DataGridView1
		{
			get
			{
				return _DataGridView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaches the five handlers from the previous grid before storing the new one,
				// then attaches them to the new grid, so replacing the grid never leaves handlers
				// on two grids. Assigning null only detaches. The delegates are rebuilt on each
				// call, but delegate equality on target and method lets -= remove the ones added
				// before. InitializeComponent's assignment is what first wires Click, KeyDown,
				// CurrentCellChanged, DoubleClick and RowPostPaint.
				EventHandler eventHandler = DataGridView1_Click;
				KeyEventHandler value2 = KeyEnter;
				EventHandler value3 = DataGridView1_CurrentCellChanged;
				EventHandler value4 = DataGridView1_DoubleClick;
				DataGridViewRowPostPaintEventHandler value5 = DataGridView1_RowPostPaint;
				if (_DataGridView1 != null)
				{
					_DataGridView1.Click -= eventHandler;
					_DataGridView1.KeyDown -= value2;
					_DataGridView1.CurrentCellChanged -= value3;
					_DataGridView1.DoubleClick -= value4;
					_DataGridView1.RowPostPaint -= value5;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null)
				{
					_DataGridView1.Click += eventHandler;
					_DataGridView1.KeyDown += value2;
					_DataGridView1.CurrentCellChanged += value3;
					_DataGridView1.DoubleClick += value4;
					_DataGridView1.RowPostPaint += value5;
				}
			}
		}

		internal virtual TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same detach-then-attach pattern as the grid, for the single Click handler that
				// opens Form6.
				EventHandler value2 = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= value2;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += value2;
				}
			}
		}

		internal virtual Timer Timer1
		{
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Timer1 = value;
			}
		}

		internal virtual DataGridViewTextBoxColumn Column1
		{
			get
			{
				return _Column1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Column1 = value;
			}
		}

		internal virtual DataGridViewButtonColumn Column2
		{
			get
			{
				return _Column2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Column2 = value;
			}
		}

		internal virtual DataGridViewButtonColumn Column3
		{
			get
			{
				return _Column3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Column3 = value;
			}
		}

		internal virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual PictureBox PictureBox2
		{
			get
			{
				return _PictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Disposes the components container, and with it the tooltip and timer, only on an
			// explicit dispose. The base form is disposed in finally, so that step runs even if
			// this one throws.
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

		/// <summary>
		/// Builds the grid with three columns whose indexes the handlers rely on: 0 is the
		/// read-only template name, 1 the edit button and 2 the swap button, whose header text the
		/// swap handler changes. Users cannot add or delete rows, and MultiSelect is off, so
		/// CurrentCell names the single row acted on. The fonts set here are replaced in the
		/// constructor from Form1's settings. BeginInit/EndInit and SuspendLayout/ResumeLayout
		/// bracket the setup so the properties apply together.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form3));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label6 = new System.Windows.Forms.Label();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			base.SuspendLayout();
			this.DataGridView1.AllowUserToAddRows = false;
			this.DataGridView1.AllowUserToDeleteRows = false;
			this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Top));
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[3]
			{
				this.Column1,
				this.Column2,
				this.Column3
			});
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DataGridView1.DefaultCellStyle = dataGridViewCellStyle;
			this.DataGridView1.Location = new System.Drawing.Point(2, 37);
			this.DataGridView1.MultiSelect = false;
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.RowTemplate.Height = 21;
			this.DataGridView1.Size = new System.Drawing.Size(340, 395);
			this.DataGridView1.TabIndex = 67;
			this.Column1.HeaderText = "テンプレ名";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column2.HeaderText = "編集";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Text = "";
			this.Column3.HeaderText = "入れ替え";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TextBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Bottom);
			this.TextBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.TextBox1.Location = new System.Drawing.Point(2, 450);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TextBox1.Size = new System.Drawing.Size(340, 179);
			this.TextBox1.TabIndex = 68;
			this.Label5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(9, 435);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(49, 12);
			this.Label5.TabIndex = 69;
			this.Label5.Text = "プレビュー";
			this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			this.Button1.Image = (System.Drawing.Image)Resources.wtt2;
			this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button1.Location = new System.Drawing.Point(212, 5);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(130, 23);
			this.Button1.TabIndex = 70;
			this.Button1.Text = "最大数の変更(&E)";
			this.Button1.UseVisualStyleBackColor = true;
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(38, 10);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(115, 12);
			this.Label6.TabIndex = 82;
			this.Label6.Text = "【F5】更新/【F9】閉じる";
			this.PictureBox2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.PictureBox2.Location = new System.Drawing.Point(4, 4);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(26, 26);
			this.PictureBox2.TabIndex = 81;
			this.PictureBox2.TabStop = false;
			this.PictureBox2.Visible = false;
			this.PictureBox1.Image = (System.Drawing.Image)Resources.wtt5;
			this.PictureBox1.Location = new System.Drawing.Point(9, 9);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(16, 16);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 84;
			this.PictureBox1.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 631);
			base.Controls.Add(this.PictureBox1);
			base.Controls.Add(this.Label6);
			base.Controls.Add(this.PictureBox2);
			base.Controls.Add(this.Button1);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.TextBox1);
			base.Controls.Add(this.DataGridView1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "Form3";
			this.Text = "テンプレート挿入";
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void Form3_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public Form3()
		{
			// Form events are attached first. InitializeComponent then creates the controls, and
			// the grid and Button1 handlers are attached from inside their property setters.
			base.Load += Form3_Load;
			base.Shown += Form3_Shown;
			base.FormClosed += Form3_FormClosed;
			base.FormClosing += Form3_FormClosing;
			this.configdata = new ArrayList();
			this.tenpuresuu = 20;
			this.irekaeFlg = 0;
			this.ikkaimeCell = 0;
			this.nikaimeCell = 0;
			this.SelectedTP_Length = 0;
			// Must run before the font and size code below, which uses TextBox1 and DataGridView1.
			this.InitializeComponent();
			string text = "";
			ArrayList arrayList = new ArrayList();
			// Reads the config file as Shift_JIS from data under the application directory. A
			// missing file throws out of the constructor, so the form cannot be created without
			// it.
			StreamReader streamReader = new StreamReader(MyProject.Application.Info.DirectoryPath + "\\data\\config3.txt", Encoding.GetEncoding("Shift_JIS"));
			try
			{
				for (text = streamReader.ReadLine(); text != null; text = streamReader.ReadLine())
				{
					arrayList.Add(text);
				}
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Dispose();
				}
			}
			// Each line is cut at its first ◆, so "400◆サブフォームXサイズ" becomes "400", and lines
			// without ◆ are kept whole. The code below reads entries 0 to 3 directly, so the file
			// needs at least four lines.
			for (int i = 0; i < arrayList.Count; i++)
			{
				string line = Conversions.ToString(arrayList[i]);
				if (line.Contains("◆"))
				{
					this.configdata.Add(line.Substring(0, line.IndexOf("◆")));
				}
				else
				{
					this.configdata.Add(RuntimeHelpers.GetObjectValue(arrayList[i]));
				}
			}
			// Both fonts use the family named in entry 14 of Form1's configdata: 8.25 pt for the
			// preview and 9 pt for the grid.
			this.TextBox1.Font = new Font(Conversions.ToString(MyProject.Forms.Form1.configdata[14]), 8.25f);
			this.DataGridView1.Font = new Font(Conversions.ToString(MyProject.Forms.Form1.configdata[14]), 9f);
			// Size is applied only when width and height are both non-empty strings;
			// Conversions.ToInteger throws on non-numeric text.
			if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[0], "", TextCompare: false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[1], "", TextCompare: false))))))
			{
				this.Size = new Size(Conversions.ToInteger(this.configdata[0]), Conversions.ToInteger(this.configdata[1]));
			}
			if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(this.configdata[2], "", TextCompare: false)), Operators.NotObject(Operators.CompareObjectEqual(this.configdata[3], "", TextCompare: false))))))
			{
				// Sums the widths and the heights of all screens as a bound for the saved
				// position. With two 1920x1080 screens the limits are 3840 and 2160, so a saved X
				// of 2000 and Y of 500 are used. The comparison converts the saved strings to
				// numbers.
				int num8 = 0;
				int num9 = 0;
				Screen[] allScreens = Screen.AllScreens;
				foreach (Screen screen in allScreens)
				{
					num8 = unchecked(num8 + screen.Bounds.Width);
					num9 = unchecked(num9 + screen.Bounds.Height);
				}
				if (!Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.OrObject(Operators.CompareObjectGreater(this.configdata[2], num8, TextCompare: false), Operators.CompareObjectGreater(this.configdata[3], num9, TextCompare: false)))))
				{
					// StartPosition has to be Manual, or the form's default placement replaces
					// Location when the form is shown.
					base.StartPosition = FormStartPosition.Manual;
					this.Location = new Point(Conversions.ToInteger(this.configdata[2]), Conversions.ToInteger(this.configdata[3]));
				}
			}
		}

		/// <summary>
		/// Focuses the grid and scrolls so that the row saved in Form1.selectedCellNoTP is the
		/// first one shown, then makes its name cell current, which updates the preview through
		/// CurrentCellChanged. A stored 0 means there is nothing to restore, so the method returns
		/// after focusing. If scrolling throws, for example because the saved index is past the
		/// last row, the number is reset to 0 and the next pass of the loop returns, so the loop
		/// runs at most twice.
		/// </summary>
		public void RestoreSelectedRow()
		{
			this.DataGridView1.Select();
			while (true)
			{
				if (MyProject.Forms.Form1.selectedCellNoTP == 0)
				{
					return;
				}
				try
				{
					this.DataGridView1.FirstDisplayedScrollingRowIndex = MyProject.Forms.Form1.selectedCellNoTP;
					break;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					MyProject.Forms.Form1.selectedCellNoTP = 0;
					ProjectData.ClearProjectError();
				}
			}
			// Clearing the selection first leaves only the restored cell highlighted.
			this.DataGridView1.ClearSelection();
			this.DataGridView1.CurrentCell = this.DataGridView1.Rows[MyProject.Forms.Form1.selectedCellNoTP].Cells[0];
		}

		/// <summary>
		/// Public entry to phraseInsert, which inserts the file at fileurl; fileurl must be set
		/// before the call.
		/// </summary>
		public void yomikomi()
		{
			this.phraseInsert();
		}

		/// <summary>
		/// Reads the file named by fileurl as Shift_JIS, strips a leading 【…】 header line and hands
		/// the rest to Form2. An empty file is still handed over: Remove(1) throws on an empty
		/// string, the catch swallows the exception, and the empty text goes on to Form2.
		/// </summary>
		private void phraseInsert()
		{
			unchecked
			{
				int selectionStart = MyProject.Forms.Form1.TextBox1.SelectionStart;
				string text = MyProject.Forms.Form1.TextBox1.Text.Substring(0, selectionStart);
				// The try/finally disposes the reader even when reading or the handoff to Form2
				// throws.
				StreamReader streamReader = new StreamReader(this.fileurl, Encoding.GetEncoding("Shift_JIS"));
				try
				{
					string text2 = streamReader.ReadToEnd();
					// Remove(1) keeps only the first character, so the header is stripped only
					// when the text begins with 【 and a 】 follows. If the removal count runs past
					// the end, as for a file that is only "【a】", Remove throws and the catch keeps
					// the text whole.
					try
					{
						if (text2.Remove(1).Contains("【"))
						{
							if (text2.Contains("】"))
							{
								int num = text2.IndexOf("】");
								// Removes through three characters past the first "】", the
								// closing bracket and the line break after it, as InsertTemplate
								// does.
								text2 = text2.Remove(0, num + 3);
							}
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					// The text goes over by setting Form2's phrasei field and then calling its
					// phraseInsert with no arguments.
					MyProject.Forms.Form2.phrasei = text2;
					MyProject.Forms.Form2.phraseInsert();
				}
				finally
				{
					if (streamReader != null)
					{
						streamReader.Dispose();
					}
				}
			}
		}

		private void Form3_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Resets Form1's template label to "0". KeyEnter uses the same text-flag style on
			// Form1's phrase label, where "0" leads F2 to show Form2 and then set "1".
			MyProject.Forms.Form1.template.Text = "0";
		}

		private void Form3_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Saves the geometry and the current row while the form and grid still exist.
			// FormClosing runs before FormClosed, including when F9 calls Close.
			this.configkakikomi();
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public void configkakikomi()
		{
			int num;
			int num2;
			// A negative Left is not saved, and the previously loaded coordinates are kept
			// instead; blank ones are saved as 0.
			if (this.Left < 0)
			{
				num = Conversions.ToInteger(Conversion.Val(this.configdata[2]));
				num2 = Conversions.ToInteger(Conversion.Val(this.configdata[3]));
			}
			else
			{
				num = this.Left;
				num2 = this.Top;
			}
			// Writes four lines in the "value◆label" form the constructor parses, in the order
			// width, height, X, Y that it reads back as entries 0 to 3. The last line has no
			// trailing line break.
			string text = this.Width.ToString() + "◆サブフォームXサイズ\r\n" + this.Height.ToString() + "◆サブフォームYサイズ\r\n" + num.ToString() + "◆サブフォームX座標\r\n" + num2.ToString() + "◆サブフォームY座標";
			// The path is passed without .txt, as in the swap handler's calls to txtNiHozon, while
			// the constructor reads config3.txt.
			MyProject.Forms.Form1.txtNiHozon(MyProject.Application.Info.DirectoryPath + "\\data\\config3", text);
			// The current row is saved for RestoreSelectedRow to scroll back to on the next open;
			// with no current cell (no rows), none is taken.
			if (this.DataGridView1.CurrentCell != null)
			{
				MyProject.Forms.Form1.selectedCellNoTP = this.DataGridView1.CurrentCell.RowIndex;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void DataGridView1_Click(object sender, EventArgs e)
		{
			// Acts on the cell the click made current: column 1 opens the template file and column
			// 2 runs the two-click swap. Both map row index r to text\tp(r+1).txt, so the first
			// row is tp1.txt. The null-conditional comparisons are false when there is no current
			// cell.
			if (this.DataGridView1.CurrentCell?.ColumnIndex == 1)
			{
				// Builds an absolute path under the application directory and passes it to
				// Process.Start, which opens the text file with the program associated with it.
				// The form does not wait for that program.
				Process.Start(MyProject.Application.Info.DirectoryPath + "\\text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString() + ".txt");
			}
			if (this.DataGridView1.CurrentCell?.ColumnIndex != 2)
			{
				return;
			}
			// With irekaeFlg at 0 this click picks the first row; with 1 it picks the second and
			// performs the swap. The column header reads どれと？ between the two clicks.
			switch (this.irekaeFlg)
			{
			case 0:
				// The DataGridView indexer is [column, row], so this is the name cell of the
				// clicked row. The number is stored 1-based to match the file name.
				this.henkousuruTenpureMei = Conversions.ToString(this.DataGridView1[0, this.DataGridView1.CurrentCell.RowIndex].Value);
				this.henkousuruTenpureNo = unchecked(this.DataGridView1.CurrentCell.RowIndex + 1);
				// Loads the picked file into the preview and sets SelectedTP_Length. The flag
				// below then records whether this template is empty (0) or has text (1).
				this.GetPreviewText();
				if (this.SelectedTP_Length == 0)
				{
					this.ikkaimeCell = 0;
				}
				else
				{
					this.ikkaimeCell = 1;
				}
				this.DataGridView1.Columns[2].HeaderText = "どれと？";
				this.irekaeFlg = 1;
				break;
			case 1:
			{
				this.GetPreviewText();
				if (this.SelectedTP_Length == 0)
				{
					this.nikaimeCell = 0;
				}
				else
				{
					this.nikaimeCell = 1;
				}
				// Both files are read before either is written, so their contents are exchanged
				// rather than one overwriting the other. Example: a first click on row index 2
				// (tp3.txt) and a second on row index 4 send tp3's text to tp5 and tp5's text to
				// tp3. These paths are relative to the current directory, while the edit column
				// uses the application directory.
				string path = "text\\tp" + this.henkousuruTenpureNo + ".txt";
				StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("Shift-JIS"));
				string text = streamReader.ReadToEnd();
				streamReader.Close();
				path = "text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString() + ".txt";
				streamReader = new StreamReader(path, Encoding.GetEncoding("Shift-JIS"));
				string data = streamReader.ReadToEnd();
				streamReader.Close();
				MyProject.Forms.Form1.txtNiHozon("text\\tp" + this.henkousuruTenpureNo, data);
				MyProject.Forms.Form1.txtNiHozon("text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString(), text);
				// Swaps the names in column 0 the same way: the first row takes the current row's
				// name, and the current row takes the saved name.
				this.DataGridView1[0, unchecked(this.henkousuruTenpureNo - 1)].Value = RuntimeHelpers.GetObjectValue(this.DataGridView1[0, this.DataGridView1.CurrentCell.RowIndex].Value);
				this.DataGridView1[0, this.DataGridView1.CurrentCell.RowIndex].Value = this.henkousuruTenpureMei;
				// A name cell is shaded grey (208, 208, 208) when the file it now holds is empty,
				// and gets the highlight-text colour otherwise. The current row received the first
				// template, so its shade follows ikkaimeCell; the first row received the current
				// one, so its shade follows nikaimeCell.
				if (this.ikkaimeCell == 0)
				{
					this.DataGridView1[0, this.DataGridView1.CurrentCell.RowIndex].Style.BackColor = Color.FromArgb(208, 208, 208);
				}
				else
				{
					this.DataGridView1[0, this.DataGridView1.CurrentCell.RowIndex].Style.BackColor = SystemColors.HighlightText;
				}
				if (this.nikaimeCell == 0)
				{
					this.DataGridView1[0, unchecked(this.henkousuruTenpureNo - 1)].Style.BackColor = Color.FromArgb(208, 208, 208);
				}
				else
				{
					this.DataGridView1[0, unchecked(this.henkousuruTenpureNo - 1)].Style.BackColor = SystemColors.HighlightText;
				}
				// Restores the header and goes back to waiting for a first pick. Picking the same
				// row twice reads and rewrites one file with its own content.
				this.DataGridView1.Columns[2].HeaderText = "入れ替え";
				this.irekaeFlg = 0;
				break;
			}
			}
		}

		/// <summary>
		/// Loads text\tp(row+1).txt for the current row into the preview box and records its
		/// length. With no current cell the path expression throws and the catch returns early, so
		/// the preview and SelectedTP_Length keep their old values. The encoding follows Form1's
		/// ToolStripLabel1: exactly "Shift_JIS" reads as Shift_JIS, and any other text reads as
		/// UTF-8.
		/// </summary>
		public void GetPreviewText()
		{
			string path;
			try
			{
				path = "text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString() + ".txt";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return;
			}
			string text;
			if (Operators.CompareString(MyProject.Forms.Form1.ToolStripLabel1.Text, "Shift_JIS", TextCompare: false) == 0)
			{
				StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
				text = (this.TextBox1.Text = streamReader.ReadToEnd());
				streamReader.Close();
			}
			else
			{
				StreamReader streamReader2 = new StreamReader(path, Encoding.GetEncoding("UTF-8"));
				text = (this.TextBox1.Text = streamReader2.ReadToEnd());
				streamReader2.Close();
			}
			// A length of 0 is what the swap handler turns into a grey shade.
			this.SelectedTP_Length = text.Length;
		}

		private void DataGridView1_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking inserts the current row; InsertTemplate ignores the double-click
			// unless the current cell is in the name column.
			this.InsertTemplate();
		}

		private void InsertTemplate()
		{
			// Reads the current row's file as Shift_JIS, strips a leading header and hands the
			// rest to Form2. This happens only when the current cell is in column 0 and the
			// remaining text is non-empty.
			if (this.DataGridView1.CurrentCell?.ColumnIndex == 0)
			{
				int selectionStart = MyProject.Forms.Form1.TextBox1.SelectionStart;
				string text = MyProject.Forms.Form1.TextBox1.Text.Substring(0, selectionStart);
				string path = "text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString() + ".txt";
				StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("Shift_JIS"));
				try
				{
					string text2 = streamReader.ReadToEnd();
					try
					{
						// Header example: "【a】\r\nbody" has 】 at index 2, so Remove(0, 5) leaves
						// "body". An empty file makes Remove(1) throw, the catch leaves text2
						// empty, and the check below skips the insertion.
						if (text2.Remove(1).Contains("【"))
						{
							if (text2.Contains("】"))
							{
								int num = text2.IndexOf("】");
								text2 = text2.Remove(0, num + 3);
							}
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
					// Skips the handoff for an empty result, so Form2 is not called with empty
					// text.
					if (!string.IsNullOrEmpty(text2))
					{
						MyProject.Forms.Form2.phrasei = text2;
						MyProject.Forms.Form2.phraseInsert();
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
		}

		/// <summary>
		/// Refreshes the preview whenever the current cell moves, whether by mouse, keyboard or
		/// RestoreSelectedRow. It uses the same path and encoding rule as GetPreviewText but leaves
		/// SelectedTP_Length alone. With no current cell the path expression throws, and the catch
		/// returns without touching the preview.
		/// </summary>
		private void DataGridView1_CurrentCellChanged(object sender, EventArgs e)
		{
			string path;
			try
			{
				path = "text\\tp" + unchecked(this.DataGridView1.CurrentCell.RowIndex + 1).ToString() + ".txt";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return;
			}
			if (Operators.CompareString(MyProject.Forms.Form1.ToolStripLabel1.Text, "Shift_JIS", TextCompare: false) == 0)
			{
				StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
				this.TextBox1.Text = streamReader.ReadToEnd();
				streamReader.Close();
			}
			else
			{
				StreamReader streamReader2 = new StreamReader(path, Encoding.GetEncoding("UTF-8"));
				this.TextBox1.Text = streamReader2.ReadToEnd();
				streamReader2.Close();
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Shows Form6 modally and disposes it after it closes, since a form shown with
			// ShowDialog is not disposed on close. Focus then returns to the grid so its key
			// handler receives keys again.
			Form6 form = new Form6();
			form.ShowDialog();
			form.Dispose();
			this.DataGridView1.Select();
		}

		private void KeyEnter(object sender, KeyEventArgs e)
		{
			// Handles keys pressed while the grid has focus. The checks are separate ifs on one
			// key code, so at most one branch acts.
			if (e.KeyCode == Keys.Return)
			{
				this.InsertTemplate();
				// Handled stops the grid's own Enter behaviour of moving to the next row, so the
				// inserted row stays current.
				e.Handled = true;
			}
			if (e.KeyCode == Keys.F5)
			{
				// labelrenewal is set before labelname is called; it is 2 here and 1 in the F2
				// branch.
				MyProject.Forms.Form1.labelrenewal = 2;
				MyProject.Forms.Form1.labelname();
			}
			if (e.KeyCode == Keys.F9)
			{
				// Close raises FormClosing, which saves the geometry and the current row.
				this.Close();
			}
			if (e.KeyCode == Keys.F1)
			{
				if (MyProject.Forms.Form1.WindowState == FormWindowState.Minimized)
				{
					MyProject.Forms.Form1.WindowState = FormWindowState.Normal;
				}
				MyProject.Forms.Form1.TextBox1.Focus();
			}
			if (e.KeyCode != Keys.F2)
			{
				return;
			}
			// Form1's phrase label holds "0" until this branch shows Form2; it then sets Form2's
			// owner, shows it and records "1". Later F2 presses restore Form2 if it is minimized
			// and focus the grid that matches Form1's phraseTab text.
			if (Operators.CompareString(MyProject.Forms.Form1.phrase.Text, "0", TextCompare: false) == 0)
			{
				MyProject.Forms.Form2.Owner = MyProject.Forms.Form1;
				MyProject.Forms.Form1.labelrenewal = 1;
				MyProject.Forms.Form1.labelname();
				MyProject.Forms.Form2.Show();
				MyProject.Forms.Form1.phrase.Text = "1";
				return;
			}
			if (MyProject.Forms.Form2.WindowState == FormWindowState.Minimized)
			{
				MyProject.Forms.Form2.WindowState = FormWindowState.Normal;
			}
			// phraseTab's text must parse as an integer, because int.Parse throws otherwise. Tab 0
			// focuses Form2's first grid, and any other value focuses its second.
			MyProject.Forms.Form2.TabControl1.SelectedIndex = int.Parse(MyProject.Forms.Form1.phraseTab.Text);
			if (int.Parse(MyProject.Forms.Form1.phraseTab.Text) == 0)
			{
				MyProject.Forms.Form2.DataGridView1.Focus();
				MyProject.Forms.Form2.DataGridView1.Select();
			}
			else
			{
				MyProject.Forms.Form2.DataGridView2.Focus();
				MyProject.Forms.Form2.DataGridView2.Select();
			}
		}

		private void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Draws the 1-based row number into each row header after the row paints, so row index
			// 0 shows 1, matching tp1.txt. The rectangle starts at the row's top-left and is the
			// header width minus 4 pixels wide. The text is right-aligned and vertically centred,
			// leaving a small gap before the first column.
			Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, unchecked(this.DataGridView1.RowHeadersWidth - 4), this.DataGridView1.Rows[e.RowIndex].Height);
			TextRenderer.DrawText(e.Graphics, unchecked(e.RowIndex + 1).ToString(), this.DataGridView1.RowHeadersDefaultCellStyle.Font, rectangle, this.DataGridView1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}

		/// <summary>
		/// Restores the saved row once the form has been displayed, after the constructor has
		/// finished and the grid is on screen.
		/// </summary>
		[DebuggerStepThrough]
		private void Form3_Shown(object sender, EventArgs e)
		{
			this.RestoreSelectedRow();
		}
	}
}
