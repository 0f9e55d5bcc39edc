/*
 * Shows an image stretched to whatever size the caller sets, with the window growing to fit up to
 * its maximum size and scrolling beyond it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace printtest
{
	/// <summary>
	/// 拡大表示画面です。
	/// </summary>
	public class F3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;

		public F3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// F3
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.pictureBox1);
			this.Name = "F3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "拡大";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		//最大ウィンドウサイズ
		public void ZoomFormSetMaximumSize(int width, int height)
		{
			this.MaximumSize = new Size(width, height);
		}

		//表示サイズ(最大サイズを超える分はスクロール)
		public void ZoomPictureBoxSetWidth(int width)
		{
			pictureBox1.Width = width;
			// The client area follows the box on each call, so width and height may be set in
			// either order.
			this.ClientSize = pictureBox1.Size;
		}

		public void ZoomPictureBoxSetHeight(int height)
		{
			pictureBox1.Height = height;
			this.ClientSize = pictureBox1.Size;
		}

		public void ZoomPictureBoxSetImage(Image image)
		{
			pictureBox1.Image = image;
		}
	}
}
