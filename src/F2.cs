/*
 * Asks for one line of text and a size and hands them to Form1 through its static fields, using
 * this window's own location as the drawing position; drawText and mode are raised only on OK with
 * text, and any close raises closeChk.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace printtest
{
	/// <summary>
	/// テキスト描画の入力画面です。OK で Form1 の timer1 が文字を描画します。
	/// </summary>
	public class F2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label TextLabel;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.Label SizeLabel;
		private System.Windows.Forms.NumericUpDown SizeBox;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;

		public F2()
		{
			InitializeComponent();
			SizeBox.Value = Int32.Parse(Form1.attribute[3]);
		}

		private void InitializeComponent()
		{
			this.TextLabel = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.SizeLabel = new System.Windows.Forms.Label();
			this.SizeBox = new System.Windows.Forms.NumericUpDown();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TextLabel
			// 
			this.TextLabel.Location = new System.Drawing.Point(8, 10);
			this.TextLabel.Size = new System.Drawing.Size(70, 20);
			this.TextLabel.Text = "テキスト";
			// 
			// TextBox1
			// 
			this.TextBox1.Location = new System.Drawing.Point(80, 8);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(220, 20);
			// 
			// SizeLabel
			// 
			this.SizeLabel.Location = new System.Drawing.Point(8, 40);
			this.SizeLabel.Size = new System.Drawing.Size(70, 20);
			this.SizeLabel.Text = "文字サイズ";
			// 
			// SizeBox
			// 
			this.SizeBox.Location = new System.Drawing.Point(80, 38);
			this.SizeBox.Minimum = 1;
			this.SizeBox.Maximum = 999;
			this.SizeBox.Name = "SizeBox";
			this.SizeBox.Size = new System.Drawing.Size(60, 20);
			// 
			// OK_Button
			// 
			this.OK_Button.Location = new System.Drawing.Point(144, 70);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 24);
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Location = new System.Drawing.Point(225, 70);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 24);
			this.Cancel_Button.Text = "キャンセル";
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// F2
			// 
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(310, 102);
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.SizeLabel);
			this.Controls.Add(this.SizeBox);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "F2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "テキスト描画";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F2_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			// With empty text nothing is handed over, so the close handler below resets mode to 0.
			if (TextBox1.Text != "")
			{
				Form1.sttext = TextBox1.Text;
				Form1.sts = (int)SizeBox.Value;
				Form1.st = this.Location;//描画位置
				Form1.text = Form1.text + TextBox1.Text + "\n";//保存用テキスト
				Form1.drawText = 1;
				Form1.mode = 1;
			}
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void F2_FormClosed(object sender, FormClosedEventArgs e)
		{
			Form1.closeChk = 1;
			if (Form1.mode != 1)
			{
				Form1.mode = 0;
			}
		}
	}
}
