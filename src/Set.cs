/*
 * Shows the current Form1.attribute values, and on OK writes all of them back, saves them one per
 * line to draw.ini in a folder named after the user under the working directory, and applies
 * element, width and colour to Form1's static pens and brush at once. Cancel saves nothing, and
 * any close raises setClose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace printtest
{
	/// <summary>
	/// 初期値の設定画面です。OK で draw.ini に保存し、すぐに反映します。
	/// </summary>
	public class Set : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both arrays line up index by index with the items of ElementBox and ColorBox, so a
		/// selected index picks the matching value.
		/// </summary>
		private static readonly string[] elements = { "FREE", "ARROW", "LINE", "SQUARE", "CIRCLE", "MARKER" };
		private static readonly Color[] colors = { Color.Black, Color.Red, Color.Blue, Color.Yellow, Color.Green };
		private System.Windows.Forms.ComboBox ElementBox;
		private System.Windows.Forms.ComboBox SizeBox;
		private System.Windows.Forms.ComboBox ColorBox;
		private System.Windows.Forms.NumericUpDown TextSizeBox;
		private System.Windows.Forms.ComboBox ActionDisplayBox;
		private System.Windows.Forms.ComboBox CaptureDisplayBox;
		private System.Windows.Forms.CheckBox UndoCheckBox;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;

		public Set()
		{
			InitializeComponent();
			//現在の設定値を表示する
			ElementBox.SelectedItem = Form1.attribute[0];
			SizeBox.SelectedItem = Form1.attribute[1];
			ColorBox.SelectedItem = Form1.attribute[2];
			TextSizeBox.Value = Int32.Parse(Form1.attribute[3]);
			ActionDisplayBox.SelectedItem = Form1.attribute[4];
			CaptureDisplayBox.SelectedItem = Form1.attribute[5];
			UndoCheckBox.Checked = Form1.unChk;
		}

		private void InitializeComponent()
		{
			this.ElementBox = NewList("ElementBox", "自由曲線", "矢印", "直線", "矩形", "円形", "マーカー");
			this.SizeBox = NewList("SizeBox", "1", "2", "4", "8", "16", "32", "64", "128", "256");
			this.ColorBox = NewList("ColorBox", "黒", "赤", "青", "黄", "緑");
			this.TextSizeBox = new System.Windows.Forms.NumericUpDown();
			this.ActionDisplayBox = NewList("ActionDisplayBox", "1", "2", "毎回選択");
			this.CaptureDisplayBox = NewList("CaptureDisplayBox", "1", "2", "毎回選択");
			this.UndoCheckBox = new System.Windows.Forms.CheckBox();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TextSizeBox
			// 
			this.TextSizeBox.Minimum = 1;
			this.TextSizeBox.Maximum = 999;
			this.TextSizeBox.Name = "TextSizeBox";
			// 
			// UndoCheckBox
			// 
			this.UndoCheckBox.Name = "UndoCheckBox";
			this.UndoCheckBox.Text = "使う";
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(104, 226);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 24);
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(185, 226);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 24);
			this.Cancel_Button.Text = "キャンセル";
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Set
			// 
			AddRow(0, "描画要素", this.ElementBox);
			AddRow(1, "線の太さ", this.SizeBox);
			AddRow(2, "描画色", this.ColorBox);
			AddRow(3, "文字サイズ", this.TextSizeBox);
			AddRow(4, "実行ディスプレイ", this.ActionDisplayBox);
			AddRow(5, "取込ディスプレイ", this.CaptureDisplayBox);
			AddRow(6, "戻る・進む", this.UndoCheckBox);
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(270, 258);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Set";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "初期値の設定";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Set_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private static ComboBox NewList(string name, params string[] items)
		{
			ComboBox box = new ComboBox();
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			box.Name = name;
			box.Items.AddRange(items);
			return box;
		}

		private void AddRow(int row, string text, Control field)
		{
			Label label = new Label();
			// Rows are 30 pixels apart; row 6 puts its label at y 192 and its field at y 190.
			label.Location = new Point(8, 12 + row * 30);
			label.Size = new Size(110, 20);
			label.Text = text;
			field.Location = new Point(120, 10 + row * 30);
			field.Size = new Size(140, 20);
			this.Controls.Add(label);
			this.Controls.Add(field);
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			string user = Environment.UserName;
			Form1.attribute[0] = (string)ElementBox.SelectedItem;
			Form1.attribute[1] = (string)SizeBox.SelectedItem;
			Form1.attribute[2] = (string)ColorBox.SelectedItem;
			// The text size is stored as its decimal text, such as 20.
			Form1.attribute[3] = TextSizeBox.Value.ToString();
			Form1.attribute[4] = (string)ActionDisplayBox.SelectedItem;
			Form1.attribute[5] = (string)CaptureDisplayBox.SelectedItem;
			// attribute[6] holds True or False as text, while unChk below keeps the bool.
			Form1.attribute[6] = UndoCheckBox.Checked.ToString();

			//設定ファイルに書き込む
			Directory.CreateDirectory(user);
			using (var sw = new StreamWriter(user + "\\draw.ini"))
			{
				foreach (string s in Form1.attribute)
				{
					sw.WriteLine(s);
				}
			}

			//描画要素・線の太さ・描画色をすぐに反映する
			Form1.element = elements[ElementBox.SelectedIndex];
			// The width is parsed from the chosen list text, so choosing 16 gives size 16.
			Form1.size = Int32.Parse(Form1.attribute[1]);
			Color c = colors[ColorBox.SelectedIndex];
			Form1.color_name = c.Name;
			Form1.b = new SolidBrush(c);
			Form1.arrowPen = new Pen(c, Form1.size);
			if (Form1.element == "MARKER")
			{
				// Marker strokes use alpha 100 of 255, so what lies beneath shows through.
				Form1.p = new Pen(Color.FromArgb(100, c), Form1.size);
			}
			else
			{
				Form1.p = new Pen(c, Form1.size);
			}

			// ck is raised only when the undo choice actually changes.
			if (Form1.unChk != UndoCheckBox.Checked)
			{
				Form1.unChk = UndoCheckBox.Checked;
				Form1.ck = 1;
			}
			Form1.setFlg = 1;
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Set_FormClosed(object sender, FormClosedEventArgs e)
		{
			Form1.setClose = 1;
		}
	}
}
