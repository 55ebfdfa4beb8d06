// Checks each job of MyType.Main on what its window shows.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

class Tests
{
	static int passed, failed;
	static Form window;

	/// <summary>
	/// Polls the condition 100 ms apart, up to 51 times (about five seconds); tries passes 50 only
	/// when every poll failed, so a condition that first holds on the last poll still passes.
	/// </summary>
	static void check (string job, Func<bool> holds)
	{
		int tries = 0;
		while (!holds () && tries++ < 50)
			Thread.Sleep (100);
		bool ok = tries <= 50;
		Console.WriteLine ((ok ? "pass: " : "FAIL: ") + job);
		if (ok) passed++; else failed++;
	}

	/// <summary>
	/// True if any pixel in the width-by-height box from (x, y) has the colour, read on the
	/// window's thread; with width 150 and height 20 it scans 3000 pixels, column x + i % 150, row
	/// y + i / 150.
	/// </summary>
	static bool shows (int x, int y, Color color, int width = 1, int height = 1) => (bool)window.Invoke ((Func<bool>)(() => Enumerable.Range (0, width * height).Any (i => ((Bitmap)window.BackgroundImage).GetPixel (x + i % width, y + i / width).ToArgb () == color.ToArgb ())));

	static void press (MouseButtons button)
	{
		window.Invoke ((MethodInvoker)delegate {
			// OnMouseDown is protected, so it is called by reflection to run the form's MouseDown
			// handlers as a click at (50, 50) would.
			typeof (Control).GetMethod ("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (window, new[] { new MouseEventArgs (button, 1, 50, 50, 0) });
		});
		// Gives the program time to react before the next check.
		Thread.Sleep (500);
	}

	static void Main ()
	{
		var program = new Thread (MyType.Main);
		program.Start ();
		var forms = Application.OpenForms;
		// Treats the first open form as the graphics window and the second as the name dialog, so
		// the window must open first.
		check ("start", () => forms.Count > 1 && (window = forms[0]).Text == " Lanvatix Commerce " && window.ClientSize == new Size (400, 300));
		var dialog = forms[1];
		check ("name", () => dialog.Text == " ¿Cuál es tu nombre? ");
		dialog.Invoke ((MethodInvoker)delegate {
			dialog.ActiveControl.Text = "MMMMMMMMMMMMMMMMMMMM";
			dialog.AcceptButton.PerformClick ();
		});
		// The long name pushes the greeting past x = 250.
		check ("first greeting", () => shows (250, 20, Color.Black, 150, 20) && shows (5, 290, Color.White));
		press (MouseButtons.Right);
		check ("first greeting waits for a left click", () => shows (5, 290, Color.White));
		press (MouseButtons.Left);
		check ("second greeting", () => shows (250, 20, Color.Yellow, 150, 20) && shows (5, 290, Color.Black));
		press (MouseButtons.Right);
		// The program thread must have ended while its window stays shown.
		check ("circle", () => shows (200, 90, Color.Red) && shows (200, 285, Color.Red) && shows (399, 299, Color.Black) && !program.IsAlive && window.Visible);
		Console.WriteLine (passed + " passed, " + failed + " failed");
		// The exit code is the count of failed checks, zero when all pass.
		Environment.Exit (failed);
	}
}
