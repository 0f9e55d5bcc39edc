using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading;

namespace printtest
{
	/// <summary>
	/// Form1 のクラスの概要説明です。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		public System.Windows.Forms.Timer timer1;
		public System.Windows.Forms.Timer timer2;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem FileOpenMenuItem;
		private ToolStripMenuItem FileSaveMenuItem;
		private ToolStripMenuItem SetUpMenuItem;
		private ToolStripMenuItem UndoMenuItem;
		private ToolStripMenuItem RedoMenuItem;
		private ToolStripMenuItem ZoomMenuItem;
		private ToolStripMenuItem EraserMenuItem;
		private ToolStripMenuItem DrawMenuItem;
		private ToolStripMenuItem ArrowMenuItem;
		private ToolStripMenuItem LineMenuItem;
		private ToolStripMenuItem SquareMenuItem;
		private ToolStripMenuItem CircleMenuItem;
		private ToolStripMenuItem TextMenuItem;
		private ToolStripMenuItem ColorBlackMenuItem;
		private ToolStripMenuItem ColorRedMenuItem;
		private ToolStripMenuItem ColorBlueMenuItem;
		private ToolStripMenuItem ColorYellowMenuItem;
		private ToolStripMenuItem ColorGreenMenuItem;
		private ToolStripMenuItem SizeUpMenuItem;
		private ToolStripMenuItem SizeDownMenuItem;
		private ToolStripMenuItem Help_MenuItem;
		private ToolStripMenuItem MinimizeMenuItem;
		private ToolStripMenuItem CloseMenuItem;
		private ToolStrip toolStrip1;
		private ToolStripButton FileSaveButton;
		private ToolStripButton FileOpenButton;
		private ToolStripButton SetUpButton;
		private ToolStripButton UndoButton;
		private ToolStripButton RedoButton;
		private ToolStripButton ZoomButton;
		private ToolStripButton EraserButton;
		private ToolStripButton DrawButton;
		private ToolStripButton ArrowButton;
		private ToolStripButton LineButton;
		private ToolStripButton SquareButton;
		private ToolStripButton CircleButton;
		private ToolStripButton TextButton;
		private ToolStripButton ColorBlackButton;
		private ToolStripButton ColorRedButton;
		private ToolStripButton ColorBlueButton;
		private ToolStripButton ColorYellowButton;
		private ToolStripButton ColorGreenButton;
		private ToolStripButton SizeUpButton;
		private ToolStripTextBox SizeTextBox;
		private ToolStripButton SizeDownButton;
		private ToolStripButton Help_Button;
		private ToolStripButton MinimizeButton;
		private ToolStripButton CloseButton;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripPanel BottomToolStripPanel;
		private ToolStripPanel TopToolStripPanel;
		private ToolStripPanel RightToolStripPanel;
		private ToolStripPanel LeftToolStripPanel;
		private ToolStripContentPanel ContentPanel;
		private PictureBox pictureBox1;
		public static int    size = 4;
		public static string element;
		private string element_bk;
		public static string color_name;
		private bool drawflag;
		private Point start;
		private int Esize = 64;
		public static Image[] undoImage = new Image[6];
		public static int undo = 0;
		private int limit = 5, un, re, first = 0, uncount = 0;
		private int mag = 2;
		public static int mode = 0;
		private ToolStripMenuItem ClearMenuItem;
		private ToolStripButton MarkerButton;
		private ToolStripMenuItem MarkerMenuItem;
		public static int closeChk = 0;
		private Point ptstart;
		private Point ptend;
		private Point ptCurrent;
		public  static Pen p;
		public  static Pen arrowPen;
		public  static Brush b;
		public  static Point st;
		public static string sttext;
		public static int    sts;
		public static int drawText = 0;
		private Image captureImage;
		private Image firstImage;
		private Rectangle[] rec = new Rectangle[2];
		public  static string text;
		public	static Rectangle main_display;
		private Rectangle action_display;
		private Point ac_d;
		public static string[] attribute = new string[7];
		public static bool unChk;
		public static int setClose = 0;
		public static int setFlg = 0;
		public static int ck = 0;

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FileSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SetUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UndoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RedoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EraserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MarkerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DrawMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ArrowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SquareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CircleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ColorBlackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ColorRedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ColorBlueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ColorYellowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ColorGreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SizeUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SizeDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Help_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MinimizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CloseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FileSaveButton = new System.Windows.Forms.ToolStripButton();
			this.FileOpenButton = new System.Windows.Forms.ToolStripButton();
			this.SizeUpButton = new System.Windows.Forms.ToolStripButton();
			this.SizeDownButton = new System.Windows.Forms.ToolStripButton();
			this.UndoButton = new System.Windows.Forms.ToolStripButton();
			this.RedoButton = new System.Windows.Forms.ToolStripButton();
			this.DrawButton = new System.Windows.Forms.ToolStripButton();
			this.EraserButton = new System.Windows.Forms.ToolStripButton();
			this.LineButton = new System.Windows.Forms.ToolStripButton();
			this.SquareButton = new System.Windows.Forms.ToolStripButton();
			this.CircleButton = new System.Windows.Forms.ToolStripButton();
			this.TextButton = new System.Windows.Forms.ToolStripButton();
			this.ColorBlackButton = new System.Windows.Forms.ToolStripButton();
			this.ColorRedButton = new System.Windows.Forms.ToolStripButton();
			this.ColorBlueButton = new System.Windows.Forms.ToolStripButton();
			this.ColorYellowButton = new System.Windows.Forms.ToolStripButton();
			this.ColorGreenButton = new System.Windows.Forms.ToolStripButton();
			this.Help_Button = new System.Windows.Forms.ToolStripButton();
			this.MinimizeButton = new System.Windows.Forms.ToolStripButton();
			this.CloseButton = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SetUpButton = new System.Windows.Forms.ToolStripButton();
			this.ZoomButton = new System.Windows.Forms.ToolStripButton();
			this.MarkerButton = new System.Windows.Forms.ToolStripButton();
			this.ArrowButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SizeTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BottomToolStripPanel
			// 
			this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.BottomToolStripPanel.Name = "BottomToolStripPanel";
			this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// TopToolStripPanel
			// 
			this.TopToolStripPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.TopToolStripPanel.Name = "TopToolStripPanel";
			this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// RightToolStripPanel
			// 
			this.RightToolStripPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.RightToolStripPanel.Name = "RightToolStripPanel";
			this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// LeftToolStripPanel
			// 
			this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
			this.LeftToolStripPanel.Name = "LeftToolStripPanel";
			this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
			// 
			// ContentPanel
			// 
			this.ContentPanel.AutoScroll = true;
			this.ContentPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ContentPanel.Size = new System.Drawing.Size(450, 190);
			this.ContentPanel.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Location = new Point(0,0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(100, 50);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
			this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);			
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.FileOpenMenuItem,
            this.FileSaveMenuItem,
            this.SetUpMenuItem,
            this.UndoMenuItem,
            this.RedoMenuItem,
            this.ZoomMenuItem,
            this.ClearMenuItem,
            this.EraserMenuItem,
            this.MarkerMenuItem,
            this.DrawMenuItem,
            this.ArrowMenuItem,
            this.LineMenuItem,
            this.SquareMenuItem,
            this.CircleMenuItem,
            this.TextMenuItem,
            this.ColorBlackMenuItem,
            this.ColorRedMenuItem,
            this.ColorBlueMenuItem,
            this.ColorYellowMenuItem,
            this.ColorGreenMenuItem,
            this.SizeUpMenuItem,
            this.SizeDownMenuItem,
            this.Help_MenuItem,
            this.MinimizeMenuItem,
            this.CloseMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(680, 24);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// FileOpenMenuItem
			// 
			this.FileOpenMenuItem.Name = "FileOpenMenuItem";
			this.FileOpenMenuItem.ShortcutKeyDisplayString = "";
			this.FileOpenMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.FileOpenMenuItem.Size = new System.Drawing.Size(78, 20);
			this.FileOpenMenuItem.Text = "ファイルを開く";
			this.FileOpenMenuItem.Click += new System.EventHandler(this.FileOpenMenuItem_Click);
			// 
			// FileSaveMenuItem
			// 
			this.FileSaveMenuItem.Name = "FileSaveMenuItem";
			this.FileSaveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.FileSaveMenuItem.Size = new System.Drawing.Size(84, 20);
			this.FileSaveMenuItem.Text = "ファイルを保存";
			this.FileSaveMenuItem.Click += new System.EventHandler(this.FileSaveMenuItem_Click);
			// 
			// SetUpMenuItem
			// 
			this.SetUpMenuItem.Name = "SetUpMenuItem";
			this.SetUpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
			this.SetUpMenuItem.Size = new System.Drawing.Size(87, 20);
			this.SetUpMenuItem.Text = "初期値の設定";
			this.SetUpMenuItem.Click += new System.EventHandler(this.SetUpMenuItem_Click);
			// 
			// UndoMenuItem
			// 
			this.UndoMenuItem.Name = "UndoMenuItem";
			this.UndoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.UndoMenuItem.Size = new System.Drawing.Size(38, 20);
			this.UndoMenuItem.Text = "戻る";
			this.UndoMenuItem.Click += new System.EventHandler(this.UndoMenuItem_Click);
			// 
			// RedoMenuItem
			// 
			this.RedoMenuItem.Name = "RedoMenuItem";
			this.RedoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.RedoMenuItem.Size = new System.Drawing.Size(39, 20);
			this.RedoMenuItem.Text = "進む";
			this.RedoMenuItem.Click += new System.EventHandler(this.RedoMenuItem_Click);
			// 
			// ZoomMenuItem
			// 
			this.ZoomMenuItem.Name = "ZoomMenuItem";
			this.ZoomMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
			this.ZoomMenuItem.Size = new System.Drawing.Size(41, 20);
			this.ZoomMenuItem.Text = "拡大";
			this.ZoomMenuItem.Click += new System.EventHandler(this.ZoomMenuItem_Click);
			// 
			// ClearMenuItem
			// 
			this.ClearMenuItem.Name = "ClearMenuItem";
			this.ClearMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift)));
			this.ClearMenuItem.Size = new System.Drawing.Size(93, 20);
			this.ClearMenuItem.Text = "描画をクリアする";
			this.ClearMenuItem.Click += new System.EventHandler(this.ClearMenuItem_Click);
			// 
			// EraserMenuItem
			// 
			this.EraserMenuItem.Name = "EraserMenuItem";
			this.EraserMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.EraserMenuItem.Size = new System.Drawing.Size(57, 20);
			this.EraserMenuItem.Text = "消しゴム";
			this.EraserMenuItem.Click += new System.EventHandler(this.EraserMenuItem_Click);
			// 
			// MarkerMenuItem
			// 
			this.MarkerMenuItem.Name = "MarkerMenuItem";
			this.MarkerMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.MarkerMenuItem.Size = new System.Drawing.Size(55, 20);
			this.MarkerMenuItem.Text = "マーカー";
			this.MarkerMenuItem.Click += new System.EventHandler(this.MarkerMenuItem_Click);
			// 
			// DrawMenuItem
			// 
			this.DrawMenuItem.Name = "DrawMenuItem";
			this.DrawMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.DrawMenuItem.Size = new System.Drawing.Size(65, 20);
			this.DrawMenuItem.Text = "自由曲線";
			this.DrawMenuItem.Click += new System.EventHandler(this.DrawMenuItem_Click);
			// 
			// ArrowMenuItem
			// 
			this.ArrowMenuItem.Name = "ArrowMenuItem";
			this.ArrowMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.ArrowMenuItem.Size = new System.Drawing.Size(41, 20);
			this.ArrowMenuItem.Text = "矢印";
			this.ArrowMenuItem.Click += new System.EventHandler(this.ArrowMenuItem_Click);
			// 
			// LineMenuItem
			// 
			this.LineMenuItem.Name = "LineMenuItem";
			this.LineMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.LineMenuItem.Size = new System.Drawing.Size(41, 20);
			this.LineMenuItem.Text = "直線";
			this.LineMenuItem.Click += new System.EventHandler(this.LineMenuItem_Click);
			// 
			// SquareMenuItem
			// 
			this.SquareMenuItem.Name = "SquareMenuItem";
			this.SquareMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.SquareMenuItem.Size = new System.Drawing.Size(41, 20);
			this.SquareMenuItem.Text = "矩形";
			this.SquareMenuItem.Click += new System.EventHandler(this.SquareMenuItem_Click);
			// 
			// CircleMenuItem
			// 
			this.CircleMenuItem.Name = "CircleMenuItem";
			this.CircleMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.CircleMenuItem.Size = new System.Drawing.Size(41, 20);
			this.CircleMenuItem.Text = "楕円";
			this.CircleMenuItem.Click += new System.EventHandler(this.CircleMenuItem_Click);
			// 
			// TextMenuItem
			// 
			this.TextMenuItem.Name = "TextMenuItem";
			this.TextMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
			this.TextMenuItem.Size = new System.Drawing.Size(77, 20);
			this.TextMenuItem.Text = "テキスト描画";
			this.TextMenuItem.Click += new System.EventHandler(this.TextMenuItem_Click);
			// 
			// ColorBlackMenuItem
			// 
			this.ColorBlackMenuItem.Name = "ColorBlackMenuItem";
			this.ColorBlackMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
			this.ColorBlackMenuItem.Size = new System.Drawing.Size(29, 20);
			this.ColorBlackMenuItem.Text = "黒";
			this.ColorBlackMenuItem.Click += new System.EventHandler(this.ColorBlackMenuItem_Click);
			// 
			// ColorRedMenuItem
			// 
			this.ColorRedMenuItem.Name = "ColorRedMenuItem";
			this.ColorRedMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
			this.ColorRedMenuItem.Size = new System.Drawing.Size(29, 20);
			this.ColorRedMenuItem.Text = "赤";
			this.ColorRedMenuItem.Click += new System.EventHandler(this.ColorRedMenuItem_Click);
			// 
			// ColorBlueMenuItem
			// 
			this.ColorBlueMenuItem.Name = "ColorBlueMenuItem";
			this.ColorBlueMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
			this.ColorBlueMenuItem.Size = new System.Drawing.Size(29, 20);
			this.ColorBlueMenuItem.Text = "青";
			this.ColorBlueMenuItem.Click += new System.EventHandler(this.ColorBlueMenuItem_Click);
			// 
			// ColorYellowMenuItem
			// 
			this.ColorYellowMenuItem.Name = "ColorYellowMenuItem";
			this.ColorYellowMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Y)));
			this.ColorYellowMenuItem.Size = new System.Drawing.Size(29, 20);
			this.ColorYellowMenuItem.Text = "黄";
			this.ColorYellowMenuItem.Click += new System.EventHandler(this.ColorYellowMenuItem_Click);
			// 
			// ColorGreenMenuItem
			// 
			this.ColorGreenMenuItem.Name = "ColorGreenMenuItem";
			this.ColorGreenMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G)));
			this.ColorGreenMenuItem.Size = new System.Drawing.Size(29, 20);
			this.ColorGreenMenuItem.Text = "緑";
			this.ColorGreenMenuItem.Click += new System.EventHandler(this.ColorGreenMenuItem_Click);
			// 
			// SizeUpMenuItem
			// 
			this.SizeUpMenuItem.Name = "SizeUpMenuItem";
			this.SizeUpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
			this.SizeUpMenuItem.Size = new System.Drawing.Size(71, 20);
			this.SizeUpMenuItem.Text = "サイズアップ";
			this.SizeUpMenuItem.Click += new System.EventHandler(this.SizeUpMenuItem_Click);
			// 
			// SizeDownMenuItem
			// 
			this.SizeDownMenuItem.Name = "SizeDownMenuItem";
			this.SizeDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control)));
			this.SizeDownMenuItem.Size = new System.Drawing.Size(73, 20);
			this.SizeDownMenuItem.Text = "サイズダウン";
			this.SizeDownMenuItem.Click += new System.EventHandler(this.SizeDownMenuItem_Click);
			// 
			// Help_MenuItem
			// 
			this.Help_MenuItem.Name = "Help_MenuItem";
			this.Help_MenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.Help_MenuItem.Size = new System.Drawing.Size(46, 20);
			this.Help_MenuItem.Text = "ヘルプ";
			this.Help_MenuItem.Click += new System.EventHandler(this.HelpButton_Click);
			// 
			// MinimizeMenuItem
			// 
			this.MinimizeMenuItem.Name = "MinimizeMenuItem";
			this.MinimizeMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
			this.MinimizeMenuItem.Size = new System.Drawing.Size(53, 20);
			this.MinimizeMenuItem.Text = "最小化";
			this.MinimizeMenuItem.Click += new System.EventHandler(this.MinimizeMenuItem_Click);
			// 
			// CloseMenuItem
			// 
			this.CloseMenuItem.Name = "CloseMenuItem";
			this.CloseMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.CloseMenuItem.Size = new System.Drawing.Size(41, 20);
			this.CloseMenuItem.Text = "終了";
			this.CloseMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
			// 
			// FileSaveButton
			// 
			this.FileSaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.FileSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.FileSaveButton.Image = ((System.Drawing.Image)(resources.GetObject("FileSaveButton.Image")));
			this.FileSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.FileSaveButton.Margin = new System.Windows.Forms.Padding(0);
			this.FileSaveButton.Name = "FileSaveButton";
			this.FileSaveButton.Size = new System.Drawing.Size(27, 30);
			this.FileSaveButton.Text = "保存";
			this.FileSaveButton.Click += new System.EventHandler(this.FileSaveButton_Click);
			// 
			// FileOpenButton
			// 
			this.FileOpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.FileOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("FileOpenButton.Image")));
			this.FileOpenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.FileOpenButton.Name = "FileOpenButton";
			this.FileOpenButton.Size = new System.Drawing.Size(27, 27);
			this.FileOpenButton.Text = "開く";
			this.FileOpenButton.Click += new System.EventHandler(this.FileOpenButton_Click);
			// 
			// SizeUpButton
			// 
			this.SizeUpButton.BackColor = System.Drawing.SystemColors.Desktop;
			this.SizeUpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.SizeUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SizeUpButton.Image = ((System.Drawing.Image)(resources.GetObject("SizeUpButton.Image")));
			this.SizeUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SizeUpButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.SizeUpButton.MergeIndex = 1;
			this.SizeUpButton.Name = "SizeUpButton";
			this.SizeUpButton.Size = new System.Drawing.Size(27, 29);
			this.SizeUpButton.Text = "サイズアップ";
			this.SizeUpButton.Click += new System.EventHandler(this.SizeUpButton_Click);
			// 
			// SizeDownButton
			// 
			this.SizeDownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.SizeDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SizeDownButton.Image = ((System.Drawing.Image)(resources.GetObject("SizeDownButton.Image")));
			this.SizeDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SizeDownButton.Name = "SizeDownButton";
			this.SizeDownButton.Size = new System.Drawing.Size(27, 27);
			this.SizeDownButton.Text = "サイズダウン";
			this.SizeDownButton.Click += new System.EventHandler(this.SizeDownButton_Click);
			// 
			// UndoButton
			// 
			this.UndoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.UndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.UndoButton.Image = ((System.Drawing.Image)(resources.GetObject("UndoButton.Image")));
			this.UndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.UndoButton.Name = "UndoButton";
			this.UndoButton.Size = new System.Drawing.Size(27, 27);
			this.UndoButton.Text = "戻る";
			this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
			// 
			// RedoButton
			// 
			this.RedoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.RedoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.RedoButton.Image = ((System.Drawing.Image)(resources.GetObject("RedoButton.Image")));
			this.RedoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RedoButton.Name = "RedoButton";
			this.RedoButton.Size = new System.Drawing.Size(27, 27);
			this.RedoButton.Text = "進む";
			this.RedoButton.Click += new System.EventHandler(this.RedoButton_Click);
			// 
			// DrawButton
			// 
			this.DrawButton.BackColor = System.Drawing.Color.White;
			this.DrawButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DrawButton.Image = ((System.Drawing.Image)(resources.GetObject("DrawButton.Image")));
			this.DrawButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DrawButton.Name = "DrawButton";
			this.DrawButton.Size = new System.Drawing.Size(27, 27);
			this.DrawButton.Text = "自由曲線";
			this.DrawButton.Click += new System.EventHandler(this.DrawButton_Click);
			// 
			// EraserButton
			// 
			this.EraserButton.BackColor = System.Drawing.Color.White;
			this.EraserButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.EraserButton.Image = ((System.Drawing.Image)(resources.GetObject("EraserButton.Image")));
			this.EraserButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.EraserButton.Name = "EraserButton";
			this.EraserButton.Size = new System.Drawing.Size(27, 27);
			this.EraserButton.Text = "消しゴム(Shiftキー併用：全描画クリア)";
			this.EraserButton.Click += new System.EventHandler(this.EraserButton_Click);
			// 
			// LineButton
			// 
			this.LineButton.BackColor = System.Drawing.Color.White;
			this.LineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.LineButton.Image = ((System.Drawing.Image)(resources.GetObject("LineButton.Image")));
			this.LineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.LineButton.Name = "LineButton";
			this.LineButton.Size = new System.Drawing.Size(27, 27);
			this.LineButton.Text = "直線";
			this.LineButton.Click += new System.EventHandler(this.LineButton_Click);
			// 
			// SquareButton
			// 
			this.SquareButton.BackColor = System.Drawing.Color.White;
			this.SquareButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SquareButton.Image = ((System.Drawing.Image)(resources.GetObject("SquareButton.Image")));
			this.SquareButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SquareButton.Name = "SquareButton";
			this.SquareButton.Size = new System.Drawing.Size(27, 27);
			this.SquareButton.Text = "矩形";
			this.SquareButton.Click += new System.EventHandler(this.SquareButton_Click);
			// 
			// CircleButton
			// 
			this.CircleButton.BackColor = System.Drawing.Color.White;
			this.CircleButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CircleButton.Image = ((System.Drawing.Image)(resources.GetObject("CircleButton.Image")));
			this.CircleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CircleButton.Name = "CircleButton";
			this.CircleButton.Size = new System.Drawing.Size(27, 27);
			this.CircleButton.Text = "楕円";
			this.CircleButton.Click += new System.EventHandler(this.CircleButton_Click);
			// 
			// TextButton
			// 
			this.TextButton.BackColor = System.Drawing.Color.White;
			this.TextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.TextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TextButton.Image = ((System.Drawing.Image)(resources.GetObject("TextButton.Image")));
			this.TextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TextButton.Name = "TextButton";
			this.TextButton.Size = new System.Drawing.Size(27, 27);
			this.TextButton.Text = "テキスト描画";
			this.TextButton.Click += new System.EventHandler(this.TextButton_Click);
			// 
			// ColorBlackButton
			// 
			this.ColorBlackButton.BackColor = System.Drawing.Color.White;
			this.ColorBlackButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ColorBlackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ColorBlackButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorBlackButton.Image")));
			this.ColorBlackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColorBlackButton.Name = "ColorBlackButton";
			this.ColorBlackButton.Size = new System.Drawing.Size(27, 27);
			this.ColorBlackButton.Text = "黒";
			this.ColorBlackButton.Click += new System.EventHandler(this.ColorBlackButton_Click);
			// 
			// ColorRedButton
			// 
			this.ColorRedButton.BackColor = System.Drawing.Color.White;
			this.ColorRedButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ColorRedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ColorRedButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorRedButton.Image")));
			this.ColorRedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColorRedButton.Name = "ColorRedButton";
			this.ColorRedButton.Size = new System.Drawing.Size(27, 27);
			this.ColorRedButton.Text = "赤";
			this.ColorRedButton.Click += new System.EventHandler(this.ColorRedButton_Click);
			// 
			// ColorBlueButton
			// 
			this.ColorBlueButton.BackColor = System.Drawing.Color.White;
			this.ColorBlueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ColorBlueButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ColorBlueButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorBlueButton.Image")));
			this.ColorBlueButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColorBlueButton.Name = "ColorBlueButton";
			this.ColorBlueButton.Size = new System.Drawing.Size(27, 27);
			this.ColorBlueButton.Text = "青";
			this.ColorBlueButton.Click += new System.EventHandler(this.ColorBlueButton_Click);
			// 
			// ColorYellowButton
			// 
			this.ColorYellowButton.BackColor = System.Drawing.Color.White;
			this.ColorYellowButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ColorYellowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ColorYellowButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorYellowButton.Image")));
			this.ColorYellowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColorYellowButton.Name = "ColorYellowButton";
			this.ColorYellowButton.Size = new System.Drawing.Size(27, 27);
			this.ColorYellowButton.Text = "黄";
			this.ColorYellowButton.Click += new System.EventHandler(this.ColorYellowButton_Click);
			// 
			// ColorGreenButton
			// 
			this.ColorGreenButton.BackColor = System.Drawing.Color.White;
			this.ColorGreenButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ColorGreenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ColorGreenButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorGreenButton.Image")));
			this.ColorGreenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColorGreenButton.Name = "ColorGreenButton";
			this.ColorGreenButton.Size = new System.Drawing.Size(27, 27);
			this.ColorGreenButton.Text = "緑";
			this.ColorGreenButton.Click += new System.EventHandler(this.ColorGreenButton_Click);
			// 
			// Help_Button
			// 
			this.Help_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Help_Button.Image = ((System.Drawing.Image)(resources.GetObject("Help_Button.Image")));
			this.Help_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Help_Button.Name = "Help_Button";
			this.Help_Button.Size = new System.Drawing.Size(27, 27);
			this.Help_Button.Text = "ヘルプ";
			this.Help_Button.Click += new System.EventHandler(this.HelpButton_Click);
			// 
			// MinimizeButton
			// 
			this.MinimizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MinimizeButton.Image = ((System.Drawing.Image)(resources.GetObject("MinimizeButton.Image")));
			this.MinimizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MinimizeButton.Name = "MinimizeButton";
			this.MinimizeButton.Size = new System.Drawing.Size(27, 27);
			this.MinimizeButton.Text = "最小化";
			this.MinimizeButton.Click += new System.EventHandler(this.MinimizeButton_Click);
			// 
			// CloseButton
			// 
			this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.CloseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
			this.CloseButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.CloseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CloseButton.Margin = new System.Windows.Forms.Padding(0);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(27, 30);
			this.CloseButton.Text = "終了";
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip1.BackColor = System.Drawing.SystemColors.Desktop;
			this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(23, 23);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileOpenButton,
            this.FileSaveButton,
            this.SetUpButton,
            this.UndoButton,
            this.RedoButton,
            this.ZoomButton,
            this.EraserButton,
            this.MarkerButton,
            this.DrawButton,
            this.ArrowButton,
            this.LineButton,
            this.SquareButton,
            this.CircleButton,
            this.TextButton,
            this.ColorBlackButton,
            this.ColorRedButton,
            this.ColorBlueButton,
            this.ColorYellowButton,
            this.ColorGreenButton,
            this.toolStripSeparator1,
            this.SizeUpButton,
            this.SizeTextBox,
            this.SizeDownButton,
            this.toolStripSeparator2,
            this.Help_Button,
            this.MinimizeButton,
            this.CloseButton});
			this.toolStrip1.Location = new System.Drawing.Point(-19, -3);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(698, 30);
			this.toolStrip1.Stretch = true;
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.TabStop = true;
			this.toolStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			this.toolStrip1.MouseLeave += new System.EventHandler(this.toolStrip1_MouseLeave);
			// 
			// SetUpButton
			// 
			this.SetUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SetUpButton.Image = ((System.Drawing.Image)(resources.GetObject("SetUpButton.Image")));
			this.SetUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SetUpButton.Name = "SetUpButton";
			this.SetUpButton.Size = new System.Drawing.Size(27, 27);
			this.SetUpButton.Text = "初期値の設定";
			this.SetUpButton.Click += new System.EventHandler(this.SetUpButton_Click);
			// 
			// ZoomButton
			// 
			this.ZoomButton.BackColor = System.Drawing.Color.White;
			this.ZoomButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ZoomButton.Image = ((System.Drawing.Image)(resources.GetObject("ZoomButton.Image")));
			this.ZoomButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ZoomButton.Name = "ZoomButton";
			this.ZoomButton.Size = new System.Drawing.Size(27, 27);
			this.ZoomButton.Text = "拡大";
			this.ZoomButton.Click += new System.EventHandler(this.ZoomButton_Click);
			// 
			// MarkerButton
			// 
			this.MarkerButton.BackColor = System.Drawing.Color.White;
			this.MarkerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MarkerButton.Image = ((System.Drawing.Image)(resources.GetObject("MarkerButton.Image")));
			this.MarkerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MarkerButton.Name = "MarkerButton";
			this.MarkerButton.Size = new System.Drawing.Size(27, 27);
			this.MarkerButton.Text = "マーカー";
			this.MarkerButton.Click += new System.EventHandler(this.MarkerButton_Click);
			// 
			// ArrowButton
			// 
			this.ArrowButton.BackColor = System.Drawing.Color.White;
			this.ArrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ArrowButton.Image = ((System.Drawing.Image)(resources.GetObject("ArrowButton.Image")));
			this.ArrowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ArrowButton.Name = "ArrowButton";
			this.ArrowButton.Size = new System.Drawing.Size(27, 27);
			this.ArrowButton.Text = "矢印";
			this.ArrowButton.ToolTipText = "矢印";
			this.ArrowButton.Click += new System.EventHandler(this.ArrowButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
			this.toolStripSeparator1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			// 
			// SizeTextBox
			// 
			this.SizeTextBox.BackColor = System.Drawing.Color.White;
			this.SizeTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SizeTextBox.Name = "SizeTextBox";
			this.SizeTextBox.ReadOnly = true;
			this.SizeTextBox.Size = new System.Drawing.Size(29, 30);
			this.SizeTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.SizeTextBox.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
			this.toolStripSeparator2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ClientSize = new System.Drawing.Size(680, 298);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.menuStrip1);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "capture paint";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void Form1_Load(object sender, System.EventArgs e)
		{
			string user;
			string path;
			//設定ファイルを読み込む
			user = Environment.UserName;
			path = user + "\\draw.ini";
			if (Directory.Exists(user) == false)
			{
				attribute[0] = "自由曲線";
				attribute[1] = "4";
				attribute[2] = "赤";
				attribute[3] = "20";
				attribute[4] = "毎回選択";
				attribute[5] = "毎回選択";
				unChk = true;
			}
			else
			{
				using (var sr = new StreamReader(path))
				{
					string stringBuffer;
					int count = 0;
					while ((stringBuffer = sr.ReadLine()) != null)
					{
						attribute[count++] = stringBuffer;
					}
				}
				unChk = Boolean.Parse(attribute[6]);
			}

			//描画要素を指定する
			if (attribute[0] == "自由曲線")
			{
				element = "FREE";
				DrawButton.BackColor = Color.LightGray;
			}
			else if (attribute[0] == "矢印")
			{
				element = "ARROW";
				ArrowButton.BackColor = Color.LightGray;
			}
			else if (attribute[0] == "直線")
			{
				element = "LINE";
				LineButton.BackColor = Color.LightGray;
			}
			else if (attribute[0] == "矩形")
			{
				element = "SQUARE";
				SquareButton.BackColor = Color.LightGray;
			}
			else if (attribute[0] == "円形")
			{
				element = "CIRCLE";
				CircleButton.BackColor = Color.LightGray;
			}
			else
			{
				element = "MARKER";
				MarkerButton.BackColor = Color.LightGray;
			}

			//線の太さを指定する
			size = Int32.Parse(attribute[1]);

			//描画色を指定する
			if (attribute[2] == "黒")
			{
				color_name = "Black";
				b = new SolidBrush(Color.Black);
				arrowPen = new Pen(Color.Black, size);
				if (element == "MARKER")
				{
					p = new Pen(Color.FromArgb(100, Color.Black), size);
				}
				else
				{
					p = new Pen(Color.Black, size);
				}
				ColorBlackButton.BackColor = Color.LightGray;
			}
			else if (attribute[2] == "赤")
			{
				color_name = "Red";
				b = new SolidBrush(Color.Red);
				arrowPen = new Pen(Color.Red, size);
				if (element == "MARKER")
				{
					p = new Pen(Color.FromArgb(100, Color.Red), size);
				}
				else
				{
					p = new Pen(Color.Red, size);
				}
				ColorRedButton.BackColor = Color.LightGray;
			}
			else if (attribute[2] == "青")
			{
				color_name = "Blue";
				b = new SolidBrush(Color.Blue);
				arrowPen = new Pen(Color.Blue, size);
				if (element == "MARKER")
				{
					p = new Pen(Color.FromArgb(100, Color.Blue), size);
				}
				else
				{
					p = new Pen(Color.Blue, size);
				}
				ColorBlueButton.BackColor = Color.LightGray;
			}
			else if (attribute[2] == "黄")
			{
				color_name = "Yellow";
				b = new SolidBrush(Color.Yellow);
				arrowPen = new Pen(Color.Yellow, size);
				if (element == "MARKER")
				{
					p = new Pen(Color.FromArgb(100, Color.Yellow), size);
				}
				else
				{
					p = new Pen(Color.Yellow, size);
				}
				ColorYellowButton.BackColor = Color.LightGray;
			}
			else
			{
				color_name = "Green";
				b = new SolidBrush(Color.Green);
				arrowPen = new Pen(Color.Green, size);
				if (element == "MARKER")
				{
					p = new Pen(Color.FromArgb(100, Color.Green), size);
				}
				else
				{
					p = new Pen(Color.Green, size);
				}
				ColorGreenButton.BackColor = Color.LightGray;
			}

			SizeTextBox.Text = size.ToString();

			//スクリーンサイズから、２台構成の取込時、ウィンドウを開く画面を指定する。
			int scCnt = 0;

			foreach (Screen sc in Screen.AllScreens)
			{
				rec[scCnt].X = sc.Bounds.X;
				rec[scCnt].Y = sc.Bounds.Y;
				rec[scCnt].Width = sc.Bounds.Width;
				rec[scCnt].Height = sc.Bounds.Height;
				rec[scCnt].Size = sc.Bounds.Size;
				scCnt++;
				if (scCnt >= 2)
				{
					break;
				}
			}
			
			ac_d.X = rec[1].X;
			ac_d.Y = rec[1].Y;
			if (attribute[4] == "1")
			{
				if (scCnt >= 2)
				{
					this.Location = new System.Drawing.Point(-rec[1].X, rec[0].Y);
				}
			}
			else if (attribute[4] == "2")
			{
				if (scCnt >= 2)
				{
					this.Location = new System.Drawing.Point(ac_d.X, ac_d.Y);
				}
			}
			else if (attribute[4] == "毎回選択")
			{
				if (scCnt >= 2)
				{
					DialogResult result = MessageBox.Show("セカンドディスプレイで実行しますか？",
                               "実行ディスプレイの確認",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Asterisk);

					if (result == DialogResult.Yes)
					{
						this.Location = new System.Drawing.Point(rec[1].X, rec[1].Y);
					}
				}
			}

			main_display = rec[0];//プライマリ画面

			//取込画面を指定する
			if (attribute[5] == "2")
			{
				main_display = rec[1];//セカンド画面
				if (scCnt == 1)
				{
					main_display = rec[0];//プライマリー画面
				}
			}
			else if (attribute[5] == "毎回選択")
			{
				if (scCnt >= 2)
				{
					DialogResult result = MessageBox.Show("セカンドディスプレイをキャプチャーしますか？",
                               "キャプチャーディスプレイの確認",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Asterisk);

					if (result == DialogResult.Yes)
					{
						main_display = rec[1];//セカンド画面
					}
				}
			}

			firstImage = new Bitmap(main_display.Width, main_display.Height, PixelFormat.Format32bppArgb);
			Graphics g1 = Graphics.FromImage(firstImage);
			g1.CopyFromScreen(main_display.X, main_display.Y, 0, 0, main_display.Size, CopyPixelOperation.SourceCopy);

			g1.Dispose();

			captureImage = new Bitmap(main_display.Width, main_display.Height, PixelFormat.Format32bppArgb);
			Graphics g = Graphics.FromImage(captureImage);
			g.CopyFromScreen(main_display.X, main_display.Y, 0, 0, main_display.Size, CopyPixelOperation.SourceCopy);

			//画面のキャプチャを取り、今表示している画面がどちらに居るか確認する。
			start = pictureBox1.PointToScreen(new Point(0, 0));
			if (scCnt < 2)
			{
				action_display = rec[0];
			}
			else
			{
				if (start.X < rec[1].X)
				{
					action_display = rec[0];
				}
				else
				{
					action_display = rec[1];
				}
			}

			//アンドゥ用画像
			for (int i = 0; i < 6; i++)
			{
				undoImage[i] = new Bitmap(main_display.Width, main_display.Height);
			}
			
			Graphics undoGraphic;
			if (unChk == true)
			{
				undoGraphic = Graphics.FromImage(undoImage[undo]);
				undoGraphic.CopyFromScreen(main_display.X, main_display.Y, 0, 0, main_display.Size);
				undoGraphic.Dispose();//undo開始時のキャプチャー
			}
			
			this.WindowState = FormWindowState.Maximized;
			pictureBox1.Image = captureImage;
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{

			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				TextButton.BackColor = Color.LightGray;
				Point p = Control.MousePosition;//現在値を求める
				if (mode != 2)
				{
					timer1.Enabled = true;
					F2 f2 = new F2();
					f2.Location = new System.Drawing.Point(p.X, p.Y);
					f2.Show();
					f2.BringToFront();
				}
				mode = 2;
			}

			p.Width = size;
			arrowPen.Width = size;
			Graphics g = Graphics.FromImage(pictureBox1.Image);
			if (drawflag == false)
			{
				ptstart.X = e.X;
				ptstart.Y = e.Y;
				drawflag = true;
				ptend.X = -1;
				ptend.Y = -1;
			}
			else
			{
				ptend.X = e.X;
				ptend.Y = e.Y;
				if (e.Button != System.Windows.Forms.MouseButtons.Right)
				{
					switch (element)
					{
						case "MARKER":
						case "LINE":
							if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
							{
								ptend.X = ptCurrent.X;
								ptend.Y = ptCurrent.Y;
							}
							g.DrawLine(p, ptstart, ptend);
							drawflag = false;
							break;
						case "POLYLINE":
							if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
							{
								ptend.X = ptCurrent.X;
								ptend.Y = ptCurrent.Y;
							}
							g.DrawLine(p, ptstart, ptend);
							ptstart.X = ptend.X;
							ptstart.Y = ptend.Y; break;
						case "ARROW":
							if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
							{
								ptend.X = ptCurrent.X;
								ptend.Y = ptCurrent.Y;
							}
							arrowPen.CustomEndCap = new AdjustableArrowCap(4f, 4f);
							g.DrawLine(arrowPen, ptstart, ptend);
							drawflag = false;
							break;
						case "FREE":
							g.Dispose();
							g = Graphics.FromImage(pictureBox1.Image);
							g.FillEllipse(b, ptstart.X - size / 2, ptstart.Y - size / 2, size, size);
							g.Dispose();
							pictureBox1.Refresh();
							break;
						case "ERASE":
							g.Dispose();
							g = Graphics.FromImage(pictureBox1.Image);
							Rectangle r = new Rectangle(ptstart.X - Esize / 2, ptstart.Y - Esize / 2, Esize, Esize);
							g.DrawImage(firstImage, r, r, GraphicsUnit.Pixel);
							g.Dispose();
							pictureBox1.Refresh();
							break;
						case "SQUARE":
							{
								int x, y, width, height;
								if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
								{
									ptend.X = ptCurrent.X;
									ptend.Y = ptCurrent.Y;
								}
								if (ptstart.X < ptend.X)
								{
									x = ptstart.X;
								}
								else
								{
									x = ptend.X;
								}
								if (ptstart.Y < ptend.Y)
								{
									y = ptstart.Y;
								}
								else
								{
									y = ptend.Y;
								}
								width = Math.Abs(ptend.X - ptstart.X);
								height = Math.Abs(ptend.Y - ptstart.Y);
								g.DrawRectangle(p, x, y, width, height);
								drawflag = false;
							}
							break;
						case "CIRCLE":
							{
								int x, y, width, height;
								if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
								{
									ptend.X = ptCurrent.X;
									ptend.Y = ptCurrent.Y;
								}
								if (ptstart.X < ptend.X)
								{
									x = ptstart.X;
								}
								else
								{
									x = ptend.X;
								}
								if (ptstart.Y < ptend.Y)
								{
									y = ptstart.Y;
								}
								else
								{
									y = ptend.Y;
								}
								width = Math.Abs(ptend.X - ptstart.X);
								height = Math.Abs(ptend.Y - ptstart.Y);
								g.DrawEllipse(p, x, y, width, height);
								drawflag = false;
							}
							break;
						case "ZOOM":
							{
								int x, y, width, height;
								Point mp = Control.MousePosition;//現在値を求める
								if (ptstart.X < ptend.X)
								{
									x = ptstart.X;
								}
								else
								{
									x = ptend.X;
								}
								if (ptstart.Y < ptend.Y)
								{
									y = ptstart.Y;
								}
								else
								{
									y = ptend.Y;
								}
								width = Math.Abs(ptend.X - ptstart.X);
								height = Math.Abs(ptend.Y - ptstart.Y);
								if (width == 0 || height == 0)
								{
									g.Dispose();
									return;
								}

								Image zimage = new Bitmap(width, height);//拡大画像格納用
								Graphics zg = Graphics.FromImage(zimage);
								if (mp.X >= ac_d.X)
								{
									x += ac_d.X;
									y += ac_d.Y;
								}
								zg.CopyFromScreen(x, y, 0, 0, zimage.Size);

								F3 form3 = new F3();
								form3.BringToFront();
								form3.ZoomFormSetMaximumSize((int)(main_display.Width * 0.9), (int)(main_display.Height * 0.9));//最大ウィンドウサイズ
								if (mp.X >= ac_d.X)
								{
									form3.Location = new Point(ac_d.X + 30, ac_d.Y + 30);//ウィンドウ表示位置
								}
								form3.ZoomPictureBoxSetWidth(width * mag);//picturebox表示サイズを倍率まで広げる
								form3.ZoomPictureBoxSetHeight(height * mag);
								form3.ZoomPictureBoxSetImage(zimage);
								drawflag = false;
								form3.ShowDialog();
								ZoomButton.BackColor = Color.White;
								switch (element_bk)
								{
									case "ERASE":
										EraserButton.BackColor = Color.LightGray; break;
									case "FREE":
										DrawButton.BackColor = Color.LightGray; break;
									case "ARROW":
										ArrowButton.BackColor = Color.LightGray; break;
									case "LINE":
										LineButton.BackColor = Color.LightGray; break;
									case "SQUARE":
										SquareButton.BackColor = Color.LightGray; break;
									case "CIRCLE":
										CircleButton.BackColor = Color.LightGray; break;
									default:
										break;
								}
								element = element_bk;
								element_bk = "ZOOM";

								SizeTextBox.Text = size.ToString();
								zg.Dispose();
							}
							break;
						default:
							break;
					}
				}
			}
			g.Dispose();
			pictureBox1.Refresh();
		}

		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{

			if (!drawflag)
			{
				return;
			}

			if (element == "ERASE")
			{
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
			ptCurrent = new Point();

			ptCurrent.X = e.X;
			ptCurrent.Y = e.Y;

			int x = ptCurrent.X - ptstart.X;
			int y = ptCurrent.Y - ptstart.Y;
			double r = Math.Sqrt(x * x + y * y);
			double theta = x / r;
			if (e.Button != System.Windows.Forms.MouseButtons.Right)
			{
				Graphics g;
				switch (element)
				{
					case "MARKER":
					case "LINE":
					case "ARROW":
					case "POLYLINE":
						if (ptend.X != -1) DrawRubberLine(ptstart, ptend);
						if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
						{
							if (0.6 < theta && theta < 0.8 && ptstart.Y >= ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(45 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y - r * Math.Cos(45 * Math.PI / 180));
							}
							else if (-0.8 < theta && theta < -0.6 && ptstart.Y >= ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(135 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y + r * Math.Cos(135 * Math.PI / 180));
							}
							else if (-0.8 < theta && theta < -0.6 && ptstart.Y < ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(225 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y - r * Math.Cos(225 * Math.PI / 180));
							}
							else if (0.6 < theta && theta < 0.8 && ptstart.Y < ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(315 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y + r * Math.Cos(315 * Math.PI / 180));
							}
							else
							{
								if (Math.Abs(ptstart.X - ptCurrent.X) >= Math.Abs(ptstart.Y - ptCurrent.Y))
								{
									ptCurrent.Y = ptstart.Y;
								}
								else
								{
									ptCurrent.X = ptstart.X;
								}
							}
						}

						//set the drawline EndPoint to the currentpoint
						ptend = ptCurrent;
						DrawRubberLine(ptstart, ptCurrent);
						break;
					case "FREE":
						ptend.X = e.X;
						ptend.Y = e.Y;
						g = Graphics.FromImage(pictureBox1.Image);
						g.DrawLine(p, ptstart, ptend);
						g.FillEllipse(b, ptstart.X - size / 2, ptstart.Y - size / 2, size, size);
						g.Dispose();
						pictureBox1.Refresh();
						ptstart.X = ptend.X;
						ptstart.Y = ptend.Y;
						break;
					case "ERASE":
						g = Graphics.FromImage(pictureBox1.Image);
						Rectangle rect = new Rectangle(ptCurrent.X - Esize / 2, ptCurrent.Y - Esize / 2, Esize, Esize);
						g.DrawImage(firstImage, rect, rect, GraphicsUnit.Pixel);
						g.Dispose();
						pictureBox1.Refresh();
						break;
					case "SQUARE":
					case "CIRCLE":
					case "ZOOM":
						if (ptend.X != -1)
						{
							DrawRubberRectangle(ptstart, ptend);
						}
						if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
						{
							if (0 <= theta && theta <= 1 && ptstart.Y >= ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(45 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y - r * Math.Cos(45 * Math.PI / 180));
							}
							else if (-1 <= theta && theta < 0 && ptstart.Y >= ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(135 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y + r * Math.Cos(135 * Math.PI / 180));
							}
							else if (-1 <= theta && theta < 0 && ptstart.Y < ptCurrent.Y)
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(225 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y - r * Math.Cos(225 * Math.PI / 180));
							}
							else
							{
								ptCurrent.X = (int)(ptstart.X + r * Math.Cos(315 * Math.PI / 180));
								ptCurrent.Y = (int)(ptstart.Y + r * Math.Cos(315 * Math.PI / 180));
							}
						}

						//set the drawline EndPoint to the currentpoint
						ptend = ptCurrent;
						DrawRubberRectangle(ptstart, ptCurrent);
						break;
					default:
						break;
				}
			}
		}
		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{

			if (e.Button != System.Windows.Forms.MouseButtons.Right)
			{
				if (unChk == true)
				{
					if (undo == limit)
					{
						undo = 0;
					}
					else
					{
						undo++;
					}
					Graphics g = Graphics.FromImage(undoImage[undo]);
					g.CopyFromScreen(action_display.X, action_display.Y, 0, 0, action_display.Size);
					g.Dispose();

					re = undo;
					if (first == 0 && re < limit)
					{
						un = 0;
					}
					else
					{
						first = 1;
						if (uncount == 0)
						{
							un = re - limit;
						}
						if (un < 0)
						{
							un = un + limit + 1;
						}
					}

					uncount--;
					if (uncount < 0)
					{
						uncount = 0;
					}
				}
			}
			drawflag = false;
		}

		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		///ラバーバンドで線を引く
		/// </summary>
		/// <param name="p1">線の始点 viewの座標系で</param>
		/// <param name="p2">線の終点 viewの座標系で</param>
		private void DrawRubberLine(Point p1, Point p2)
		{
			//viewポートの座標系からスクリーン座標系へ変換
			p1 = pictureBox1.PointToScreen(p1);
			p2 = pictureBox1.PointToScreen(p2);

			ControlPaint.DrawReversibleLine(p1, p2, Color.White);
		}
		private void DrawRubberRectangle(Point p1, Point p2)
		{
			//viewポートの座標系からスクリーン座標系へ変換
			p1 = pictureBox1.PointToScreen(p1);
			p2 = pictureBox1.PointToScreen(p2);

			//ラバーバンド用矩形を作る
			Rectangle rect = new Rectangle();
			if (p1.X < p2.X) rect.X = p1.X; else rect.X = p2.X;
			if (p1.Y < p2.Y) rect.Y = p1.Y; else rect.Y = p2.Y;
			rect.Width = Math.Abs(p2.X - p1.X);
			rect.Height = Math.Abs(p2.Y - p1.Y);
			//矩形を描画
			ControlPaint.DrawReversibleFrame(rect, Color.White, System.Windows.Forms.FrameStyle.Dashed);
		}

		private void FileOpenButton_Click(object sender, System.EventArgs e)
		{
			//[ファイルの種類]に表示される選択肢を指定する
			//指定しないとすべてのファイルが表示される
			openFileDialog1.Filter =
					"JPEG(*.jpeg,*.jpg)|*.jpeg;*.jpg|ﾋﾞｯﾄﾏｯﾌﾟ(*.bmp)|*.bmp|GIF(*.gif)|*.gif";
			//ファイル名をクリア
			openFileDialog1.FileName = "";

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				//Imageを表示
				Image image = Image.FromFile(openFileDialog1.FileName);
				Bitmap bmp = new Bitmap(image.Width, image.Height);
				pictureBox1.Image = bmp;
				Graphics g = Graphics.FromImage(pictureBox1.Image);
				g.DrawImage(image, 0, 0, image.Width, image.Height);
				g.Dispose();
				image.Dispose();
				pictureBox1.Refresh();
				this.Text = Path.GetFileName(openFileDialog1.FileName);
				pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			}
		}

		private void FileSaveButton_Click(object sender, System.EventArgs e)
		{
			//フォームファイル名
			string sName = Path.GetFileNameWithoutExtension(this.Text);
			string sExt = Path.GetExtension(this.Text).ToUpper();

			saveFileDialog1.FileName = sName;
			saveFileDialog1.Filter =
					"ﾋﾞｯﾄﾏｯﾌﾟ(*.bmp)|*.bmp|JPEG(*.jpeg,*.jpg)|*.jpeg;*.jpg|GIF(*.gif)|*.gif";

			switch (sExt)
			{
				case ".BMP":     // ビットマップ
					saveFileDialog1.FilterIndex = 1;
					break;
				case ".JPG":
				case ".JPEG":    // JPEG
					saveFileDialog1.FilterIndex = 2;
					break;
				case ".GIF":     // GIF
					saveFileDialog1.FilterIndex = 3;
					break;
				default:
					saveFileDialog1.FilterIndex = 1;
					break;
			}
			//ダイアログボックスを表示する
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				switch (saveFileDialog1.FilterIndex)
				{
					case 1:          // ビットマップ
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
						break;
					case 2:          // JPEG
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
						break;
					case 3:          // GIF
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Gif);
						break;
				}
				this.Text = Path.GetFileName(saveFileDialog1.FileName);

				if (drawText == 1)
				{
					string tText = Path.ChangeExtension(saveFileDialog1.FileName, null);
					tText = tText + ".txt";
					StreamWriter sw = File.CreateText(tText);
					try
					{
						foreach (string s in text.Split('\n'))
						{
							sw.WriteLine(s);
						}

						sw.Close();
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}
		}
		private void SetUpButton_Click(object sender, System.EventArgs e)
		{
			timer2.Enabled = true;
			Point p = Control.MousePosition;//現在値を求める
			Set set = new Set();
			if (p.X >= ac_d.X)
			{
				set.Location = new System.Drawing.Point(ac_d.X + 300, ac_d.Y + 200);
			}
			set.ShowDialog();
		}

		private void UndoButton_Click(object sender, System.EventArgs e)
		{
			if (unChk == true)
			{
				if (undo == un)
				{
					return;
				}
				if (first == 0 && undo == 0)
				{
					return;
				}
				undo--;
				uncount++;
				if (undo < 0)
				{
					undo = limit;
				}
				Clipboard.SetDataObject(undoImage[undo]);
				pictureBox1.Image = new Bitmap(undoImage[undo]);
			}
		}

		private void RedoButton_Click(object sender, System.EventArgs e)
		{
			if (unChk == true)
			{
				if (undo == re)
				{
					return;
				}
				if (first == 0 && uncount == 0)
				{
					return;
				}
				undo++;
				uncount--;
				if (undo > limit)
				{
					undo = 0;
				}
				Clipboard.SetDataObject(undoImage[undo]);
				pictureBox1.Image = new Bitmap(undoImage[undo]);
			}
		}

		private void ZoomButton_Click(object sender, System.EventArgs e)
		{
			element_bk = element;
			element = "ZOOM";
			SizeTextBox.Text = mag.ToString();
			pictureBox1.Cursor = Cursors.Hand;

			ZoomButton.BackColor = Color.LightGray;
			EraserButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void EraserButton_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				Graphics g = Graphics.FromImage(pictureBox1.Image);
				Rectangle ri = new Rectangle(0, 0, main_display.Width, main_display.Height);
				g.DrawImage(firstImage, ri, ri, GraphicsUnit.Pixel);
				g.Dispose();
				pictureBox1.Refresh();
				if (unChk == true)
				{
					if (undo == limit)
					{
						undo = 0;
					}
					else
					{
						undo++;
					}
					Graphics gu = Graphics.FromImage(undoImage[undo]);
					gu.CopyFromScreen(action_display.X, action_display.Y, 0, 0, action_display.Size);
					gu.Dispose();



					re = undo;
					if (first == 0 && re < limit)
					{
						un = 0;
					}
					else
					{
						first = 1;
						if (uncount == 0)
						{
							un = re - limit;
						}
						if (un < 0)
						{
							un = un + limit + 1;
						}
					}
					uncount--;
					if (uncount < 0)
					{
						uncount = 0;
					}
				}
			}
			else
			{
				element = "ERASE";
				SizeTextBox.Text = Esize.ToString();
				pictureBox1.Cursor = Cursors.Hand;
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;

				//消しゴムボタン押下時色
				EraserButton.BackColor = Color.LightGray;
				ZoomButton.BackColor = Color.White;
				MarkerButton.BackColor = Color.White;
				DrawButton.BackColor = Color.White;
				ArrowButton.BackColor = Color.White;
				LineButton.BackColor = Color.White;
				SquareButton.BackColor = Color.White;
				CircleButton.BackColor = Color.White;
			}
		}

		private void MarkerButton_Click(object sender, System.EventArgs e)
		{
			element = "MARKER";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.FromArgb(100, Color.Black));
					break;
				case "Red":
					p = new Pen(Color.FromArgb(100, Color.Red));
					break;
				case "Blue":
					p = new Pen(Color.FromArgb(100, Color.Blue));
					break;
				case "Yellow":
					p = new Pen(Color.FromArgb(100, Color.Yellow));
					break;
				case "Green":
					p = new Pen(Color.FromArgb(100, Color.Green));
					break;
				default:
					break;
			}

			MarkerButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void DrawButton_Click(object sender, System.EventArgs e)
		{
			element = "FREE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			DrawButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void ArrowButton_Click(object sender, System.EventArgs e)
		{
			element = "ARROW";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			ArrowButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void LineButton_Click(object sender, System.EventArgs e)
		{
			element = "LINE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			LineButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void SquareButton_Click(object sender, System.EventArgs e)
		{
			element = "SQUARE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			SquareButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void CircleButton_Click(object sender, System.EventArgs e)
		{
			element = "CIRCLE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			CircleButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
		}

		private void TextButton_Click(object sender, System.EventArgs e)
		{
			TextButton.BackColor = Color.LightGray;
			if (mode != 2)
			{
				timer1.Enabled = true;
				Point p = Control.MousePosition;//現在値を求める
				F2 f2 = new F2();
				if (p.X >= ac_d.X)
				{
					f2.Location = new System.Drawing.Point(ac_d.X + 100, ac_d.Y + 100);
				}
				f2.Show();
			}
			mode = 2;
		}

		private void ColorBlackButton_Click(object sender, System.EventArgs e)
		{
			color_name = "Black";
			b = new SolidBrush(Color.Black);
			arrowPen = new Pen(Color.Black);
			if (element != "MARKER")
			{
				p = new Pen(Color.Black);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Black));
			}
			ColorBlackButton.BackColor = Color.LightGray;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorRedButton_Click(object sender, System.EventArgs e)
		{
			color_name = "Red";
			b = new SolidBrush(Color.Red);
			arrowPen = new Pen(Color.Red);
			if (element != "MARKER")
			{
				p = new Pen(Color.Red);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Red));
			}
			ColorRedButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorBlueButton_Click(object sender, System.EventArgs e)
		{
			color_name = "Blue";
			b = new SolidBrush(Color.Blue);
			arrowPen = new Pen(Color.Blue);
			if (element != "MARKER")
			{
				p = new Pen(Color.Blue);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Blue));
			}
			ColorBlueButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorYellowButton_Click(object sender, System.EventArgs e)
		{
			color_name = "Yellow";
			b = new SolidBrush(Color.Yellow);
			arrowPen = new Pen(Color.Yellow);
			if (element != "MARKER")
			{
				p = new Pen(Color.Yellow);
			}
			else
			{
				p = new Pen(Color.FromArgb(135, Color.Yellow));
			}
			ColorYellowButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorGreenButton_Click(object sender, System.EventArgs e)
		{
			color_name = "Green";
			b = new SolidBrush(Color.Green);
			arrowPen = new Pen(Color.Green);
			if (element != "MARKER")
			{
				p = new Pen(Color.Green);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Green));
			}
			ColorGreenButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
		}

		private void SizeUpButton_Click(object sender, System.EventArgs e)
		{
			if (element == "ZOOM")
			{
				if (mag < 8)
				{
					mag++;
				}
				SizeTextBox.Text = mag.ToString();
			}
			else if (element == "ERASE")
			{
				if (Esize < 130)
				{
					Esize = Esize * 2;
				}
				SizeTextBox.Text = Esize.ToString();
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
			else
			{
				if (size < 130)
				{
					size = size * 2;
				}
				SizeTextBox.Text = size.ToString();
			}
		}

		private void SizeDownButton_Click(object sender, System.EventArgs e)
		{
			if (element == "ZOOM")
			{
				if (mag > 2)
				{
					mag--;
				}
				SizeTextBox.Text = mag.ToString();
			}
			else if (element == "ERASE")
			{
				if (Esize > 1)
				{
					Esize = Esize / 2;
				}
				SizeTextBox.Text = Esize.ToString();
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
			else
			{
				if (size > 1)
				{
					size = size / 2;
				}
				SizeTextBox.Text = size.ToString();
			}
		}

		private void HelpButton_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "CapturePaintHelp.chm");//ヘルプ画面起動
		}

		private void MinimizeButton_Click(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void pictureBox1_Click_1(object sender, EventArgs e)
		{
		}

		private void FileOpenMenuItem_Click(object sender, EventArgs e)
		{
			//[ファイルの種類]に表示される選択肢を指定する
			//指定しないとすべてのファイルが表示される
			openFileDialog1.Filter =
					"JPEG(*.jpeg,*.jpg)|*.jpeg;*.jpg|ﾋﾞｯﾄﾏｯﾌﾟ(*.bmp)|*.bmp|GIF(*.gif)|*.gif";
			//ファイル名をクリア
			openFileDialog1.FileName = "";

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				//Imageを表示
				Image image = Image.FromFile(openFileDialog1.FileName);
				Bitmap bmp = new Bitmap(image.Width, image.Height);
				pictureBox1.Image = bmp;
				Graphics g = Graphics.FromImage(pictureBox1.Image);
				g.DrawImage(image, 0, 0, image.Width, image.Height);
				g.Dispose();
				image.Dispose();
				pictureBox1.Refresh();
				this.Text = Path.GetFileName(openFileDialog1.FileName);
				pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			}
		}

		private void FileSaveMenuItem_Click(object sender, EventArgs e)
		{
			//フォームファイル名
			string sName = Path.GetFileNameWithoutExtension(this.Text);
			string sExt = Path.GetExtension(this.Text).ToUpper();

			saveFileDialog1.FileName = sName;
			saveFileDialog1.Filter =
					"ﾋﾞｯﾄﾏｯﾌﾟ(*.bmp)|*.bmp|JPEG(*.jpeg,*.jpg)|*.jpeg;*.jpg|GIF(*.gif)|*.gif";

			switch (sExt)
			{
				case ".BMP":     // ビットマップ
					saveFileDialog1.FilterIndex = 1;
					break;
				case ".JPG":
				case ".JPEG":    // JPEG
					saveFileDialog1.FilterIndex = 2;
					break;
				case ".GIF":     // GIF
					saveFileDialog1.FilterIndex = 3;
					break;
				default:
					saveFileDialog1.FilterIndex = 1;
					break;
			}
			//ダイアログボックスを表示する
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				switch (saveFileDialog1.FilterIndex)
				{
					case 1:          // ビットマップ
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
						break;
					case 2:          // JPEG
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
						break;
					case 3:          // GIF
						pictureBox1.Image.Save(saveFileDialog1.FileName, ImageFormat.Gif);
						break;
				}
				this.Text = Path.GetFileName(saveFileDialog1.FileName);

				if (drawText == 1)
				{
					string tText = saveFileDialog1.FileName;
					tText = tText + ".txt";
					StreamWriter sw = File.CreateText(tText);
					try
					{
						foreach (string s in text.Split('\n'))
						{
							sw.WriteLine(s);
						}

						sw.Close();
					}
					finally
					{
						if (sw != null)
						{
							sw.Dispose();
						}
					}
				}
			}
		}

		private void SetUpMenuItem_Click(object sender, EventArgs e)
		{
			timer2.Enabled = true;
			Point p = Control.MousePosition;//現在値を求める
			Set set = new Set();
			if (p.X >= ac_d.X)
			{
				set.Location = new System.Drawing.Point(ac_d.X + 300, ac_d.Y + 200);
			}
			set.ShowDialog();
		}

		private void UndoMenuItem_Click(object sender, EventArgs e)
		{
			if (unChk == true)
			{
				if (undo == un)
				{
					return;
				}
				if (first == 0 && undo == 0)
				{
					return;
				}
				undo--;
				uncount++;
				if (undo < 0)
				{
					undo = limit;
				}
				Clipboard.SetDataObject(undoImage[undo]);
				pictureBox1.Image = new Bitmap(undoImage[undo]);
			}
		}

		private void RedoMenuItem_Click(object sender, EventArgs e)
		{
			if (unChk == true)
			{
				if (undo == re)
				{
					return;
				}
				if (first == 0 && uncount == 0)
				{
					return;
				}
				undo++;
				uncount--;
				if (undo > limit)
				{
					undo = 0;
				}
				Clipboard.SetDataObject(undoImage[undo]);
				pictureBox1.Image = new Bitmap(undoImage[undo]);
			}
		}

		private void ZoomMenuItem_Click(object sender, EventArgs e)
		{
			element_bk = element;
			element = "ZOOM";
			SizeTextBox.Text = mag.ToString();
			pictureBox1.Cursor = Cursors.Hand;

			ZoomButton.BackColor = Color.LightGray;
			EraserButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void ClearMenuItem_Click(object sender, EventArgs e)
		{
			Graphics g = Graphics.FromImage(pictureBox1.Image);
			Rectangle ri = new Rectangle(0, 0, main_display.Width, main_display.Height);
			g.DrawImage(firstImage, ri, ri, GraphicsUnit.Pixel);
			g.Dispose();
			pictureBox1.Refresh();
			if (unChk == true)
			{
				if (undo == limit)
				{
					undo = 0;
				}
				else
				{
					undo++;
				}
				Graphics gu = Graphics.FromImage(undoImage[undo]);
				gu.CopyFromScreen(action_display.X, action_display.Y, 0, 0, action_display.Size);
				gu.Dispose();



				re = undo;
				if (first == 0 && re < limit)
				{
					un = 0;
				}
				else
				{
					first = 1;
					if (uncount == 0)
					{
						un = re - limit;
					}
					if (un < 0)
					{
						un = un + limit + 1;
					}
				}
				uncount--;
				if (uncount < 0)
				{
					uncount = 0;
				}
			}
		}

		private void EraserMenuItem_Click(object sender, EventArgs e)
		{
			element = "ERASE";
			SizeTextBox.Text = Esize.ToString();
			string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
			Icon icon = new Icon(cursorpath);
			Cursor c = new Cursor(icon.Handle);
			pictureBox1.Cursor = c;

			//消しゴムボタン押下時色
			EraserButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void MarkerMenuItem_Click(object sender, EventArgs e)
		{
			element = "MARKER";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.FromArgb(100, Color.Black));
					break;
				case "Red":
					p = new Pen(Color.FromArgb(100, Color.Red));
					break;
				case "Blue":
					p = new Pen(Color.FromArgb(100, Color.Blue));
					break;
				case "Yellow":
					p = new Pen(Color.FromArgb(100, Color.Yellow));
					break;
				case "Green":
					p = new Pen(Color.FromArgb(100, Color.Green));
					break;
				default:
					break;
			}

			MarkerButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void DrawMenuItem_Click(object sender, EventArgs e)
		{
			element = "FREE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			DrawButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void ArrowMenuItem_Click(object sender, EventArgs e)
		{
			element = "ARROW";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			ArrowButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void LineMenuItem_Click(object sender, EventArgs e)
		{
			element = "LINE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			LineButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void SquareMenuItem_Click(object sender, EventArgs e)
		{
			element = "SQUARE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			SquareButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			CircleButton.BackColor = Color.White;
		}

		private void CircleMenuItem_Click(object sender, EventArgs e)
		{
			element = "CIRCLE";
			SizeTextBox.Text = size.ToString();
			pictureBox1.Cursor = Cursors.Hand;
			switch (color_name)
			{
				case "Black":
					p = new Pen(Color.Black);
					break;
				case "Red":
					p = new Pen(Color.Red);
					break;
				case "Blue":
					p = new Pen(Color.Blue);
					break;
				case "Yellow":
					p = new Pen(Color.Yellow);
					break;
				case "Green":
					p = new Pen(Color.Green);
					break;
				default:
					break;
			}

			CircleButton.BackColor = Color.LightGray;
			ZoomButton.BackColor = Color.White;
			EraserButton.BackColor = Color.White;
			MarkerButton.BackColor = Color.White;
			DrawButton.BackColor = Color.White;
			ArrowButton.BackColor = Color.White;
			LineButton.BackColor = Color.White;
			SquareButton.BackColor = Color.White;
		}

		private void TextMenuItem_Click(object sender, EventArgs e)
		{
			TextButton.BackColor = Color.LightGray;
			Point p = Control.MousePosition;//現在値を求める
			if (mode != 2)
			{
				timer1.Enabled = true;
				F2 f2 = new F2();
				f2.Location = new System.Drawing.Point(p.X, p.Y);
				f2.Show();
				f2.BringToFront();
			}
			mode = 2;
		}

		private void ColorBlackMenuItem_Click(object sender, EventArgs e)
		{
			color_name = "Black";
			b = new SolidBrush(Color.Black);
			arrowPen = new Pen(Color.Black);
			if (element != "MARKER")
			{
				p = new Pen(Color.Black);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Black));
			}
			ColorBlackButton.BackColor = Color.LightGray;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorRedMenuItem_Click(object sender, EventArgs e)
		{
			color_name = "Red";
			b = new SolidBrush(Color.Red);
			arrowPen = new Pen(Color.Red);
			if (element != "MARKER")
			{
				p = new Pen(Color.Red);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Red));
			}
			ColorRedButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorBlueMenuItem_Click(object sender, EventArgs e)
		{
			color_name = "Blue";
			b = new SolidBrush(Color.Blue);
			arrowPen = new Pen(Color.Blue);
			if (element != "MARKER")
			{
				p = new Pen(Color.Blue);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Blue));
			}
			ColorBlueButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorYellowMenuItem_Click(object sender, EventArgs e)
		{
			color_name = "Yellow";
			b = new SolidBrush(Color.Yellow);
			arrowPen = new Pen(Color.Yellow);
			if (element != "MARKER")
			{
				p = new Pen(Color.Yellow);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Yellow));
			}
			ColorYellowButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
			ColorGreenButton.BackColor = Color.White;
		}

		private void ColorGreenMenuItem_Click(object sender, EventArgs e)
		{
			color_name = "Green";
			b = new SolidBrush(Color.Green);
			arrowPen = new Pen(Color.Green);
			if (element != "MARKER")
			{
				p = new Pen(Color.Green);
			}
			else
			{
				p = new Pen(Color.FromArgb(100, Color.Green));
			}
			ColorGreenButton.BackColor = Color.LightGray;
			ColorBlackButton.BackColor = Color.White;
			ColorRedButton.BackColor = Color.White;
			ColorYellowButton.BackColor = Color.White;
			ColorBlueButton.BackColor = Color.White;
		}

		private void SizeUpMenuItem_Click(object sender, EventArgs e)
		{
			if (element == "ZOOM")
			{
				if (mag < 8)
				{
					mag++;
				}
				SizeTextBox.Text = mag.ToString();
			}
			else if (element == "ERASE")
			{
				if (Esize < 130)
				{
					Esize = Esize * 2;
				}
				SizeTextBox.Text = Esize.ToString();
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
			else
			{
				if (size < 130)
				{
					size = size * 2;
				}
				SizeTextBox.Text = size.ToString();
			}
		}

		private void SizeDownMenuItem_Click(object sender, EventArgs e)
		{
			if (element == "ZOOM")
			{
				if (mag > 2)
				{
					mag--;
				}
				SizeTextBox.Text = mag.ToString();
			}
			else if (element == "ERASE")
			{
				if (Esize > 1)
				{
					Esize = Esize / 2;
				}
				SizeTextBox.Text = Esize.ToString();
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
			else
			{
				if (size > 1)
				{
					size = size / 2;
				}
				SizeTextBox.Text = size.ToString();
			}
		}

		private void MinimizeMenuItem_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}



		//TEXT起動タイマー
		public void timer1_Tick(object sender, EventArgs e)
		{
			if (closeChk == 1)
			{
				TextButton.BackColor = Color.White;
				closeChk = 0;
			}
			if (mode == 1)
			{
				Graphics g = Graphics.FromImage(pictureBox1.Image);
				System.Drawing.Font font = new System.Drawing.Font("ＭＳ ゴシック", sts);
				if (st.X >= rec[1].X)
				{
					g.DrawString(sttext, font, b, st.X - rec[1].X, st.Y - rec[1].Y);
				}
				else
				{
					g.DrawString(sttext, font, b, st.X, st.Y);
				}
				font.Dispose();
				g.Dispose();
				pictureBox1.Refresh();
				mode = 0;
				timer1.Enabled = false;

				if (unChk == true)
				{
					if (undo == limit)
					{
						undo = 0;
					}
					else
					{
						undo++;
					}
					Graphics gu = Graphics.FromImage(undoImage[undo]);
					gu.CopyFromScreen(action_display.X, action_display.Y, 0, 0, action_display.Size);
					gu.Dispose();



					re = undo;
					if (first == 0 && re < limit)
					{
						un = 0;
					}
					else
					{
						first = 1;
						if (uncount == 0)
						{
							un = re - limit;
						}
						if (un < 0)
						{
							un = un + limit + 1;
						}
					}
					uncount--;
					if (uncount < 0)
					{
						uncount = 0;
					}
				}
			}
		}

		//描画種別メニューカラー制御
		private void timer2_Tick(object sender, EventArgs e)
		{
			if (setClose == 1)
			{
				if (setFlg == 1)
				{
					if (attribute[0] == "自由曲線")
					{
						DrawButton.BackColor = Color.LightGray;
						EraserButton.BackColor = Color.White;
						ArrowButton.BackColor = Color.White;
						LineButton.BackColor = Color.White;
						SquareButton.BackColor = Color.White;
						CircleButton.BackColor = Color.White;
					}
					else if (attribute[0] == "矢印")
					{
						ArrowButton.BackColor = Color.LightGray;
						DrawButton.BackColor = Color.White;
						EraserButton.BackColor = Color.White;
						LineButton.BackColor = Color.White;
						SquareButton.BackColor = Color.White;
						CircleButton.BackColor = Color.White;
					}
					else if (attribute[0] == "直線")
					{
						LineButton.BackColor = Color.LightGray;
						DrawButton.BackColor = Color.White;
						EraserButton.BackColor = Color.White;
						ArrowButton.BackColor = Color.White;
						SquareButton.BackColor = Color.White;
						CircleButton.BackColor = Color.White;
					}
					else if (attribute[0] == "矩形")
					{
						SquareButton.BackColor = Color.LightGray;
						DrawButton.BackColor = Color.White;
						EraserButton.BackColor = Color.White;
						ArrowButton.BackColor = Color.White;
						LineButton.BackColor = Color.White;
						CircleButton.BackColor = Color.White;
					}
					else
					{
						CircleButton.BackColor = Color.LightGray;
						DrawButton.BackColor = Color.White;
						EraserButton.BackColor = Color.White;
						ArrowButton.BackColor = Color.White;
						LineButton.BackColor = Color.White;
						SquareButton.BackColor = Color.White;
					}

					if (attribute[2] == "黒")
					{
						ColorBlackButton.BackColor = Color.LightGray;
						ColorRedButton.BackColor = Color.White;
						ColorYellowButton.BackColor = Color.White;
						ColorBlueButton.BackColor = Color.White;
						ColorGreenButton.BackColor = Color.White;
					}
					else if (attribute[2] == "赤")
					{
						ColorRedButton.BackColor = Color.LightGray;
						ColorBlackButton.BackColor = Color.White;
						ColorYellowButton.BackColor = Color.White;
						ColorBlueButton.BackColor = Color.White;
						ColorGreenButton.BackColor = Color.White;
					}
					else if (attribute[2] == "青")
					{
						ColorBlueButton.BackColor = Color.LightGray;
						ColorBlackButton.BackColor = Color.White;
						ColorRedButton.BackColor = Color.White;
						ColorYellowButton.BackColor = Color.White;
						ColorGreenButton.BackColor = Color.White;
					}
					else if (attribute[2] == "黄")
					{
						ColorYellowButton.BackColor = Color.LightGray;
						ColorBlackButton.BackColor = Color.White;
						ColorRedButton.BackColor = Color.White;
						ColorBlueButton.BackColor = Color.White;
						ColorGreenButton.BackColor = Color.White;
					}
					else
					{
						ColorGreenButton.BackColor = Color.LightGray;
						ColorBlackButton.BackColor = Color.White;
						ColorRedButton.BackColor = Color.White;
						ColorYellowButton.BackColor = Color.White;
						ColorBlueButton.BackColor = Color.White;
					}

					if (ck == 1)
					{
						if (unChk == true)
						{
							undo = 0;
							un = 0;
							re = 0;
							first = 0;
							uncount = 0;
							Graphics gu = Graphics.FromImage(undoImage[undo]);
							gu.CopyFromScreen(action_display.X, action_display.Y, 0, 0, action_display.Size);
							gu.Dispose();
							ck = 0;
						}

					}

					setFlg = 0;
				}

				setClose = 0;
				timer2.Enabled = false;
			}
		}

		private void toolStrip1_MouseLeave(object sender, EventArgs e)
		{
			if (element == "ERASE")
			{
				string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
				Icon icon = new Icon(cursorpath);
				Cursor c = new Cursor(icon.Handle);
				pictureBox1.Cursor = c;
			}
		}

		private void Form1_MouseWheel(object sender, MouseEventArgs e)
		{
			int colorcnt = 0;
			int d = e.Delta / 120;

			//カラーメニュー色変更
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{

				switch (color_name)
				{
					case "Black":
						colorcnt = 0;
						break;
					case "Red":
						colorcnt = 1;
						break;
					case "Blue":
						colorcnt = 2;
						break;
					case "Yellow":
						colorcnt = 3;
						break;
					case "Green":
						colorcnt = 4;
						break;
					default:
						break;
				}

				if (d > 0)
				{
					if (colorcnt < 5)
					{
						colorcnt++;
					}
					switch (colorcnt)
					{
						case 0:
							color_name = "Black";
							b = new SolidBrush(Color.Black);
							arrowPen = new Pen(Color.Black);
							if (element != "MARKER")
							{
								p = new Pen(Color.Black);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Black));
							}
							ColorBlackButton.BackColor = Color.LightGray;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 1:
							color_name = "Red";
							b = new SolidBrush(Color.Red);
							arrowPen = new Pen(Color.Red);
							if (element != "MARKER")
							{
								p = new Pen(Color.Red);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Red));
							}
							ColorRedButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 2:
							color_name = "Blue";
							b = new SolidBrush(Color.Blue);
							arrowPen = new Pen(Color.Blue);
							if (element != "MARKER")
							{
								p = new Pen(Color.Blue);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Blue));
							}
							ColorBlueButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 3:
							color_name = "Yellow";
							b = new SolidBrush(Color.Yellow);
							arrowPen = new Pen(Color.Yellow);
							if (element != "MARKER")
							{
								p = new Pen(Color.Yellow);
							}
							else
							{
								p = new Pen(Color.FromArgb(135, Color.Yellow));
							}
							ColorYellowButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 4:
							color_name = "Green";
							b = new SolidBrush(Color.Green);
							arrowPen = new Pen(Color.Green);
							if (element != "MARKER")
							{
								p = new Pen(Color.Green);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Green));
							}
							ColorGreenButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							break;
						default:
							break;
					}
				}
				else if (d < 0)
				{
					if (colorcnt > 0)
					{
						colorcnt--;
					}
					switch (colorcnt)
					{
						case 0:
							color_name = "Black";
							b = new SolidBrush(Color.Black);
							arrowPen = new Pen(Color.Black);
							if (element != "MARKER")
							{
								p = new Pen(Color.Black);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Black));
							}
							ColorBlackButton.BackColor = Color.LightGray;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 1:
							color_name = "Red";
							b = new SolidBrush(Color.Red);
							arrowPen = new Pen(Color.Red);
							if (element != "MARKER")
							{
								p = new Pen(Color.Red);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Red));
							}
							ColorRedButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 2:
							color_name = "Blue";
							b = new SolidBrush(Color.Blue);
							arrowPen = new Pen(Color.Blue);
							if (element != "MARKER")
							{
								p = new Pen(Color.Blue);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Blue));
							}
							ColorBlueButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 3:
							color_name = "Yellow";
							b = new SolidBrush(Color.Yellow);
							arrowPen = new Pen(Color.Yellow);
							if (element != "MARKER")
							{
								p = new Pen(Color.Yellow);
							}
							else
							{
								p = new Pen(Color.FromArgb(135, Color.Yellow));
							}
							ColorYellowButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							ColorGreenButton.BackColor = Color.White;
							break;
						case 4:
							color_name = "Green";
							b = new SolidBrush(Color.Green);
							arrowPen = new Pen(Color.Green);
							if (element != "MARKER")
							{
								p = new Pen(Color.Green);
							}
							else
							{
								p = new Pen(Color.FromArgb(100, Color.Green));
							}
							ColorGreenButton.BackColor = Color.LightGray;
							ColorBlackButton.BackColor = Color.White;
							ColorRedButton.BackColor = Color.White;
							ColorYellowButton.BackColor = Color.White;
							ColorBlueButton.BackColor = Color.White;
							break;
						default:
							break;
					}
				}
				return;

			}

			if (d > 0)
			{
				if (element == "ZOOM")
				{
					if (mag < 8)
					{
						mag++;
					}
					SizeTextBox.Text = mag.ToString();
				}
				else if (element == "ERASE")
				{
					if (Esize < 130)
					{
						Esize = Esize * 2;
					}
					SizeTextBox.Text = Esize.ToString();
					string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
					Icon icon = new Icon(cursorpath);
					Cursor c = new Cursor(icon.Handle);
					pictureBox1.Cursor = c;
				}
				else
				{
					if (size < 130)
					{
						size = size * 2;
					}
					SizeTextBox.Text = size.ToString();
				}
			}
			else if (d < 0)
			{
				if (element == "ZOOM")
				{
					if (mag > 2)
					{
						mag--;
					}
					SizeTextBox.Text = mag.ToString();
				}
				else if (element == "ERASE")
				{
					if (Esize > 1)
					{
						Esize = Esize / 2;
					}
					SizeTextBox.Text = Esize.ToString();
					string cursorpath = "cursor\\Eraser" + Esize.ToString() + ".ico";
					Icon icon = new Icon(cursorpath);
					Cursor c = new Cursor(icon.Handle);
					pictureBox1.Cursor = c;
				}
				else
				{
					if (size > 1)
					{
						size = size / 2;
					}
					SizeTextBox.Text = size.ToString();
				}
			}
		}
	}
}
