/*
 * xUnit tests that drive Form1 through the Ui helpers: opening and saving pictures via the file
 * dialogs, the text dialog F2, the zoom window F3, the Set dialog with draw.ini, and the help
 * viewer. Each check reads back something a user would see, such as pixels, button highlights,
 * file bytes or Form1's statics.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using printtest;
using Xunit;

// Form1 とその画面・ダイアログの操作のテスト
public class DialogTests : Ui
{
	[Fact]
	public void OpenShowsThePictureAndItsName()
	{
		string path = Path.GetFullPath("open.bmp");
		using (Bitmap bmp = new Bitmap(64, 48))
		{
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.Lime);
			}
			bmp.Save(path, ImageFormat.Bmp);
		}
		AnswerFile(Get<OpenFileDialog>("openFileDialog1"), "bmp", path);
		Click("FileOpenButton");
		Assert.Equal("open.bmp", f.Text);
		Assert.Equal(new Size(64, 48), Picture.Image.Size);
		Assert.Equal(Color.Lime.ToArgb(), Pixel(10, 10).ToArgb());
	}

	[Fact]
	public void SaveWritesTheChosenTypeAndTheText()
	{
		// Each save is checked by comparing the first bytes of the file with the signature of the
		// chosen format.
		Assert.Equal("BM", Save("bmp", "save.bmp", 2));
		Assert.Equal("\xFF\xD8", Save("JPEG", "save.jpg", 2));
		Assert.Equal("GIF8", Save("GIF", "save.gif", 4));
		Assert.Equal("BM", Save("bmp", "menu.bmp", 2, "FileSaveMenuItem"));

		Click("TextButton");
		Write("メモ");
		Save("bmp", "memo.bmp", 2);
		// Saving after text was written also writes the collected text to a .txt file with the
		// picture's base name.
		Assert.Equal("メモ", File.ReadAllLines("memo.txt")[0]);
	}

	string Save(string type, string name, int count, string item = "FileSaveButton")
	{
		string path = Path.GetFullPath(name);
		File.Delete(path);
		AnswerFile(Get<SaveFileDialog>("saveFileDialog1"), type, path);
		Click(item);
		byte[] head = new byte[count];
		using (FileStream s = File.OpenRead(path))
		{
			s.Read(head, 0, count);
		}
		return new string(head.Select(x => (char)x).ToArray());
	}

	void Write(string text)
	{
		F2 f2 = Application.OpenForms.OfType<F2>().Single();
		Find(f2, "TextBox1").Text = text;
		((Button)Find(f2, "OK_Button")).PerformClick();
		// Pumps messages so the text is drawn before the caller checks.
		Pump(400);
	}

	[Fact]
	public void TextIsDrawnWhereF2Stands()
	{
		Click("TextButton");
		((Button)Find(Application.OpenForms.OfType<F2>().Single(), "Cancel_Button")).PerformClick();
		Pump(300);
		Click("TextMenuItem");
		Write("");
		// Empty text leaves drawText at 0 and the text tool unhighlighted.
		Assert.Equal(0, Form1.drawText);
		Assert.Equal(Color.White, Highlight("TextButton"));

		Click("TextButton");
		Point at = Application.OpenForms.OfType<F2>().Single().Location;
		// Scans a 120 by 40 area from F2's top-left corner for red: none before, some after, so
		// the text lands where the dialog stood.
		Assert.DoesNotContain(Enumerable.Range(0, 120 * 40), i => Pixel(at.X + i % 120, at.Y + i / 120) == Red);
		Write("テスト abc");
		Assert.Equal("テスト abc\n", Form1.text);
		Assert.Contains(Enumerable.Range(0, 120 * 40), i => Pixel(at.X + i % 120, at.Y + i / 120) == Red);
	}

	[Fact]
	public void ZoomShowsThePartMagnified()
	{
		Click("LineButton");
		Drag(new Point(50, 120), new Point(300, 120));
		Size shown = Size.Empty;
		Color line = Color.Empty, above = Color.Empty;
		using (Answer<F3>(z =>
		{
			PictureBox box = (PictureBox)z.Controls[0];
			shown = box.Size;
			// The image holds the 40 by 30 crop at source scale, so (20,20) is (120,120) on the
			// line and (20,5) is (120,105) above it; the box shows that crop at 80 by 60, double
			// size.
			line = ((Bitmap)box.Image).GetPixel(20, 20);
			above = ((Bitmap)box.Image).GetPixel(20, 5);
			z.Close();
		}))
		{
			Click("ZoomButton");
			Drag(new Point(100, 100), new Point(140, 130));
		}
		Assert.Equal(new Size(80, 60), shown);
		Assert.Equal(Red, line);
		Assert.Equal(Black, above);
		Assert.Equal("LINE", Form1.element);
		Assert.Equal(Color.LightGray, Highlight("LineButton"));

		using (Answer<F3>(z => { shown = z.Controls[0].Size; z.Close(); }))
		{
			Click("ZoomMenuItem");
			Click("SizeUpButton");
			Drag(new Point(100, 100), new Point(140, 130));
		}
		// One SizeUp in zoom mode makes the same 40 by 30 drag show at three times its size, 120
		// by 90.
		Assert.Equal(new Size(120, 90), shown);

		bool opened = false;
		using (Answer<F3>(z => { opened = true; z.Close(); }))
		{
			Click("ZoomButton");
			// A drag of zero width opens no zoom window.
			Drag(new Point(100, 100), new Point(100, 150));
			Pump(300);
		}
		Assert.False(opened);
	}

	[Fact]
	public void SettingsAreWrittenAndPutInForce()
	{
		string user = Environment.UserName;
		try
		{
			Answer<Set>(s => ((Button)Find(s, "Cancel_Button")).PerformClick());
			Click("SetUpButton");
			// Cancel creates no settings folder.
			Assert.False(Directory.Exists(user));

			Answer<Set>(s =>
			{
				((ComboBox)Find(s, "ElementBox")).SelectedItem = "矩形";
				((ComboBox)Find(s, "SizeBox")).SelectedItem = "16";
				((ComboBox)Find(s, "ColorBox")).SelectedItem = "青";
				((Button)Find(s, "OK_Button")).PerformClick();
			});
			Click("SetUpMenuItem");
			Pump(300);
			// The untouched fields keep their defaults: text size 20, both displays set to choose
			// each time, and undo on.
			Assert.Equal(new[] { "矩形", "16", "青", "20", "毎回選択", "毎回選択", "True" }, File.ReadAllLines(Path.Combine(user, "draw.ini")));
			Assert.Equal("SQUARE", Form1.element);
			Assert.Equal(16, Form1.size);
			Assert.Equal("Blue", Form1.color_name);
			Assert.Equal(Color.LightGray, Highlight("SquareButton"));
			Assert.Equal(Color.White, Highlight("DrawButton"));
			Assert.Equal(Color.LightGray, Highlight("ColorBlueButton"));

			f.Dispose();
			// A new Form1 must read the saved file back.
			f = Start();
			Assert.Equal("SQUARE", Form1.element);
			Assert.Equal("16", Get<ToolStripTextBox>("SizeTextBox").Text);
			Assert.Equal(Color.LightGray, Highlight("ColorBlueButton"));
		}
		finally
		{
			if (Directory.Exists(user))
			{
				Directory.Delete(user, true);
			}
			// Form1.size is static, so it is put back for later tests.
			Form1.size = 4;
		}
	}

	[Fact]
	public void HelpOpensTheChmInTheViewer()
	{
		string log = Path.GetFullPath("viewer.log");
		string viewer = Path.GetFullPath("viewer.sh");
		File.Delete(log);
		File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + log + "\n");
		Process.Start("chmod", "+x " + viewer).WaitForExit();
		// A shell script that writes its arguments to viewer.log is set as the help viewer, so the
		// test can see which file was opened.
		Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
		Click("Help_Button");
		// Waits up to about five seconds for the script to run.
		for (int i = 0; i < 50 && !File.Exists(log); i++)
		{
			Pump(100);
		}
		Assert.EndsWith("CapturePaintHelp.chm", File.ReadAllText(log).Trim());
		byte[] head = new byte[4];
		using (FileStream s = File.OpenRead("CapturePaintHelp.chm"))
		{
			s.Read(head, 0, 4);
		}
		Assert.Equal("ITSF", Encoding.ASCII.GetString(head));
	}
}
