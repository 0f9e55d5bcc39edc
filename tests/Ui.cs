/*
 * Base class for the xUnit UI tests: each test gets a new, shown Form1 after Form1's static state
 * is reset, and Dispose closes every open form. Helpers reach Form1's private fields and the
 * controls' protected event methods by reflection, and pump the message loop after each action so
 * timers and redraws run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using printtest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives Form1 as a user would: its buttons and shortcut items, the picture box's mouse events
// in the order Windows Forms raises them, real Shift key presses (xdotool), and dialogs answered while open.
public abstract class Ui : IDisposable
{
	protected static readonly Color Red = Color.FromArgb(255, 0, 0);
	protected static readonly Color Black = Color.FromArgb(0, 0, 0);
	protected Form1 f;

	protected Ui()
	{
		// Form1 keeps its state in statics, which outlive any one form, so each test resets the
		// flags before starting.
		Form1.undo = 0;
		Form1.mode = 0;
		Form1.closeChk = 0;
		Form1.drawText = 0;
		Form1.text = null;
		Form1.setClose = 0;
		Form1.setFlg = 0;
		Form1.ck = 0;
		f = Start();
	}

	public void Dispose()
	{
		foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
		{
			form.Dispose();
		}
		Pump(50);
	}

	protected static Form1 Start()
	{
		Form1 form = new Form1();
		form.Show();
		// Gives the new form 300 ms of message pumping before use.
		Pump(300);
		return form;
	}

	protected T Get<T>(string name)
	{
		// A misspelt name makes GetField return null and this call throw.
		return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
	}

	protected void Click(string item)
	{
		Get<ToolStripItem>(item).PerformClick();
		Pump(150);
	}

	protected PictureBox Picture
	{
		get { return Get<PictureBox>("pictureBox1"); }
	}

	protected Color Pixel(int x, int y)
	{
		return ((Bitmap)Picture.Image).GetPixel(x, y);
	}

	protected Color Highlight(string button)
	{
		return Get<ToolStripItem>(button).BackColor;
	}

	// ボタンを押したまま pts を辿り、最後の点で離す
	protected void Drag(params Point[] pts)
	{
		Drag(MouseButtons.Left, pts);
	}

	protected void Drag(MouseButtons button, params Point[] pts)
	{
		Point end = pts[pts.Length - 1];
		Raise(Picture, "OnMouseDown", new MouseEventArgs(button, 1, pts[0].X, pts[0].Y, 0));
		for (int i = 1; i < pts.Length; i++)
		{
			Raise(Picture, "OnMouseMove", new MouseEventArgs(button, 0, pts[i].X, pts[i].Y, 0));
		}
		// For a single point, press and release fall on the same spot; with (a, b, c) the moves go
		// to b and then c, and the release is at c.
		Raise(Picture, "OnClick", new MouseEventArgs(button, 1, end.X, end.Y, 0));
		Raise(Picture, "OnMouseClick", new MouseEventArgs(button, 1, end.X, end.Y, 0));
		Raise(Picture, "OnMouseUp", new MouseEventArgs(button, 1, end.X, end.Y, 0));
		Pump(100);
	}

	protected void Wheel(int delta)
	{
		Raise(f, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 600, 500, delta));
	}

	protected static void Raise(Control control, string method, EventArgs e)
	{
		// Calls the protected On method so handlers run as for real input, without needing a
		// window under the pointer.
		typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}

	protected static void Shift(bool down)
	{
		Process.Start("xdotool", "mousemove 600 500 " + (down ? "keydown" : "keyup") + " shift").WaitForExit();
		Pump(200);
		// Fails at once if the X server did not register the key, rather than letting a drawing
		// check fail later.
		Assert.Equal(down, Control.ModifierKeys == Keys.Shift);
	}

	protected static void Pump(int ms)
	{
		Stopwatch sw = Stopwatch.StartNew();
		// Runs at least once, even for 0 ms.
		do
		{
			Application.DoEvents();
			Thread.Sleep(10);
		} while (sw.ElapsedMilliseconds < ms);
	}

	// 表示中のダイアログ (T の画面) に、開いている間に answer で答える
	protected static IDisposable Answer<T>(Action<T> answer) where T : Form
	{
		return Answer(form => form is T, form => answer((T)form));
	}

	private static IDisposable Answer(Func<Form, bool> match, Action<Form> answer)
	{
		// A Windows Forms timer ticks on the UI thread, so it can answer a modal dialog while the
		// test's Click has not yet returned.
		System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
		t.Interval = 100;
		t.Tick += (s, e) =>
		{
			Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
			if (form != null)
			{
				// The timer is disposed before answering, so a dialog is answered only once;
				// disposing the returned timer stops the wait if no dialog appears.
				t.Dispose();
				answer(form);
			}
		};
		t.Start();
		return t;
	}

	protected static Control Find(Form form, string name)
	{
		return form.Controls.Find(name, true).Single();
	}

	// Mono のファイルダイアログに、種類とファイル名を選んで答える
	// (画像のあるフォルダーでは縮小版を作る Mono のスレッドが閉じる処理とデッドロックするので、空のフォルダーから)
	protected static void AnswerFile(FileDialog dialog, string type, string path)
	{
		dialog.InitialDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CapturePaintEmpty")).FullName;
		Answer(form => form.GetType().Name == "DialogForm", form =>
		{
			Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
			ComboBox types = (ComboBox)field("fileTypeComboBox");
			// The first file type whose text contains type is chosen; with no match FindIndex
			// gives -1, which clears the selection.
			types.SelectedIndex = types.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(type));
			((ComboBox)field("fileNameComboBox")).Text = path;
			((Button)field("openSaveButton")).PerformClick();
		});
	}
}
