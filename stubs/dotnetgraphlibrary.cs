// Stand-in for the graphics window library that MyType.cs calls, built on Windows Forms.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace dotnetgraphlibrary
{
	public enum Color_Type { Black, Red = 4, Yellow = 14, White }

	public enum Mouse_Button { Left_Button, Right_Button }

	public static class dotnetgraph
	{
		static Form window;
		static MouseButtons wanted;
		// Set when the window shows, then by each press of the wanted button.
		static ManualResetEvent pressed = new ManualResetEvent (false);

		public static void Open_Graph_Window (int width, int height)
		{
			new Thread (() => {
				window = new Form { ClientSize = new Size (width, height), BackgroundImage = new Bitmap (width, height) };
				window.MouseDown += (sender, press) => { if (press.Button == wanted) pressed.Set (); };
				window.Shown += delegate { pressed.Set (); };
				Application.Run (window);
			}).Start ();
			pressed.WaitOne ();
			Clear_Window (Color_Type.White);
		}

		public static void Set_Window_Title (string title) => window.Invoke ((Action)(() => window.Text = title));

		public static void Display_Text (int x, int y, string text, Color_Type color) => draw (color, (graphics, pen) => graphics.DrawString (text, window.Font, pen.Brush, x, y));

		public static void Clear_Window (Color_Type color) => draw (color, (graphics, pen) => graphics.Clear (pen.Color));

		public static void Wait_For_Mouse_Button (Mouse_Button button)
		{
			wanted = button == Mouse_Button.Left_Button ? MouseButtons.Left : MouseButtons.Right;
			pressed.Reset ();
			pressed.WaitOne ();
		}

		public static void Draw_Circle (int x, int y, int radius, Color_Type color, bool filled) => draw (color, (graphics, pen) => {
			// An unfilled circle draws nothing in this stub, unlike the graphics library, which
			// draws its outline.
			if (filled)
				graphics.FillEllipse (pen.Brush, x - radius, y - radius, 2 * radius, 2 * radius);
		});

		static void draw (Color_Type color, Action<Graphics, Pen> paint)
		{
			window.Invoke ((MethodInvoker)delegate {
				using (var graphics = Graphics.FromImage (window.BackgroundImage))
				using (var pen = new Pen (Color.FromName (color.ToString ())))
					paint (graphics, pen);
				window.Invalidate ();
			});
		}
	}
}
