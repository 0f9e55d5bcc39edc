/*
 * xUnit tests of Form1's drawing tools on a new Form1 from the Ui constructor, starting with the
 * default red pen of width 4, each checked by reading pixels, highlights or Form1's statics after
 * simulated clicks and drags.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using printtest;
using Xunit;

// Form1 の描画の操作のテスト
public class DrawingTests : Ui
{
	[Fact]
	public void StartShowsTheCaptureWithTheDefaults()
	{
		Assert.False(Directory.Exists(System.Environment.UserName));
		Assert.Equal("FREE", Form1.element);
		Assert.Equal(4, Form1.size);
		Assert.Equal("Red", Form1.color_name);
		Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Picture.Image.Size);
		Assert.True(f.Bounds.Contains(Screen.PrimaryScreen.Bounds));
		Assert.Equal(Color.LightGray, Highlight("DrawButton"));
		Assert.Equal(Color.LightGray, Highlight("ColorRedButton"));
		Assert.Equal("4", Get<ToolStripTextBox>("SizeTextBox").Text);
	}

	[Fact]
	public void UndoAndRedoStepThroughTheStrokes()
	{
		Image before = Picture.Image;
		Click("UndoButton");
		// Undo with nothing drawn keeps the very same image object.
		Assert.Same(before, Picture.Image);

		Click("LineButton");
		Drag(new Point(100, 300), new Point(300, 300));
		Drag(new Point(100, 400), new Point(300, 400));
		Click("UndoButton");
		Assert.Equal(Red, Pixel(200, 300));
		Assert.Equal(Black, Pixel(200, 400));
		Click("RedoMenuItem");
		Assert.Equal(Red, Pixel(200, 400));
	}

	[Fact]
	public void UndoGoesBackFiveStepsAtMost()
	{
		Click("LineButton");
		for (int i = 0; i < 7; i++)
		{
			Drag(new Point(100, 200 + i * 50), new Point(300, 200 + i * 50));
		}
		for (int i = 0; i < 6; i++)
		{
			Click("UndoMenuItem");
		}
		// Lines were drawn at y 200 to 500 in steps of 50; six undos remove only the five from 300
		// to 500, so the line at 250 stays, and six redos then bring back the last line at 500.
		Assert.Equal(Red, Pixel(200, 250));
		Assert.Equal(Black, Pixel(200, 300));
		for (int i = 0; i < 6; i++)
		{
			Click("RedoButton");
		}
		Assert.Equal(Red, Pixel(200, 500));
	}

	[Fact]
	public void ClearGivesBackTheStartCapture()
	{
		Click("LineButton");
		Drag(new Point(100, 300), new Point(300, 300));
		Click("ClearMenuItem");
		Assert.Equal(Black, Pixel(200, 300));
	}

	[Fact]
	public void EraserRestoresASquareOfItsSize()
	{
		Click("LineButton");
		Drag(new Point(100, 300), new Point(400, 300));
		Click("EraserMenuItem");
		Assert.Equal("64", Get<ToolStripTextBox>("SizeTextBox").Text);
		Drag(new Point(250, 300), new Point(251, 300));
		// The eraser starts at 64; a click at x 250 restores the capture 30 pixels away but not 40
		// pixels away.
		Assert.Equal(Black, Pixel(250, 300));
		Assert.Equal(Black, Pixel(220, 300));
		Assert.Equal(Red, Pixel(210, 300));
	}

	[Fact]
	public void MarkerDrawsATranslucentLine()
	{
		Click("MarkerButton");
		Drag(new Point(100, 300), new Point(200, 300), new Point(300, 300));
		Color c = Pixel(200, 300);
		// A translucent red stroke gives a red channel between 50 and 150 and no green.
		Assert.InRange(c.R, 50, 150);
		Assert.Equal(0, c.G);
	}

	[Fact]
	public void FreeCurveFollowsTheMouse()
	{
		Click("DrawMenuItem");
		Drag(new Point(100, 300), new Point(150, 350), new Point(200, 300));
		Assert.Equal(Red, Pixel(125, 325));
		Assert.Equal(Red, Pixel(175, 325));
		// Both segments are red while the point between the ends is not, so the curve follows each
		// move rather than joining start and end.
		Assert.Equal(Black, Pixel(150, 300));
	}

	[Fact]
	public void ArrowHasAHead()
	{
		Click("ArrowButton");
		Drag(new Point(100, 300), new Point(200, 300), new Point(300, 300));
		Assert.Equal(Red, Pixel(200, 300));
		Assert.Equal(Black, Pixel(200, 306));
		// The shaft is black 6 pixels below its middle but red at that height near the tip at x
		// 285, where the head spreads out.
		Assert.Equal(Red, Pixel(285, 306));
	}

	[Fact]
	public void LineSnapsWithShift()
	{
		Click("LineMenuItem");
		Drag(new Point(100, 300), new Point(300, 330));
		Assert.Equal(Red, Pixel(200, 315));
		Shift(true);
		try
		{
			Drag(new Point(100, 500), new Point(300, 530));
		}
		finally
		{
			Shift(false);
		}
		// Without Shift the slanted line passes (200,315); with Shift it stays level at y 500
		// instead of reaching y 530.
		Assert.Equal(Red, Pixel(290, 500));
		Assert.Equal(Black, Pixel(290, 528));
	}

	[Fact]
	public void RectangleAndEllipseDrawTheirOutline()
	{
		Click("SquareButton");
		Drag(new Point(100, 300), new Point(300, 400));
		Assert.Equal(Red, Pixel(200, 300));
		Assert.Equal(Red, Pixel(100, 350));
		Assert.Equal(Black, Pixel(200, 350));
		Click("CircleMenuItem");
		Drag(new Point(500, 300), new Point(700, 500));
		Assert.Equal(Red, Pixel(600, 301));
		// The ellipse touches the top middle of its box but leaves the corner region and the
		// centre untouched.
		Assert.Equal(Black, Pixel(502, 302));
		Assert.Equal(Black, Pixel(600, 400));
	}

	[Fact]
	public void ColourButtonAndShiftWheelChooseTheColour()
	{
		Click("ColorBlueButton");
		Assert.Equal(Color.LightGray, Highlight("ColorBlueButton"));
		Assert.Equal(Color.White, Highlight("ColorRedButton"));
		Shift(true);
		try
		{
			Wheel(120);
			Assert.Equal("Yellow", Form1.color_name);
			Wheel(-120);
		}
		finally
		{
			Shift(false);
		}
		Click("LineButton");
		Drag(new Point(100, 300), new Point(300, 300));
		Assert.Equal(Color.FromArgb(0, 0, 255), Pixel(200, 300));
		Assert.Equal(Color.LightGray, Highlight("ColorBlueButton"));
	}

	[Fact]
	public void SizeDoublesAndHalvesWithinItsBounds()
	{
		ToolStripTextBox box = Get<ToolStripTextBox>("SizeTextBox");
		for (int i = 0; i < 7; i++)
		{
			Click("SizeUpButton");
		}
		// Six doublings take 4 to 256 and the seventh click leaves it there; eight halvings take
		// it to 1 and the ninth wheel step stays at 1.
		Assert.Equal("256", box.Text);
		for (int i = 0; i < 9; i++)
		{
			Wheel(-120);
		}
		Assert.Equal(1, Form1.size);
		Click("EraserButton");
		Click("SizeUpMenuItem");
		Click("SizeUpMenuItem");
		Click("SizeUpMenuItem");
		// The eraser starts at 64 and reaches 256 in two clicks; the third changes nothing.
		Assert.Equal("256", box.Text);
		Click("ZoomButton");
		Click("SizeDownButton");
		Assert.Equal("2", box.Text);
		Click("SizeUpButton");
		// In zoom mode the box steps by one: down shows 2, up then 3.
		Assert.Equal("3", box.Text);
		Form1.size = 4;
	}

	[Fact]
	public void MinimizeAndClose()
	{
		Click("MinimizeMenuItem");
		Assert.Equal(FormWindowState.Minimized, f.WindowState);
		Click("CloseButton");
		Assert.True(f.IsDisposed);
	}
}
