/*
 * Opens a 400 by 300 graphics window, asks the user's name in a dialog, then shows that name with
 * a click instruction twice, waiting each time for a mouse button, before drawing a circle. Every
 * literal is wrapped as a numbers value and turned back with integer_of or string_of before
 * reaching a graphics call. Main runs adainit before any numbers, dialog or graphics call.
 */
using System;
using numbers;

class MyType
{
	internal static Random random_generator;

	public static void Main ()
	{
		// random_generator is assigned here but not read in this file.
		random_generator = new Random ();
		ada_interpreter_pkg.adainit ();
		// { Results are stored in these variables... }
		numbers.value user_response = new numbers.value ();

		// { ****************************** }
		// { * Graphics intro program     * }
		// { ****************************** }
		dotnetgraphlibrary.dotnetgraph.Open_Graph_Window (numbers_pkg.integer_of (numbers_pkg.make_value__2 (400.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (300.0d)));

		dotnetgraphlibrary.dotnetgraph.Set_Window_Title ("RAPTORGraph\0");
		dotnetgraphlibrary.dotnetgraph.Set_Window_Title (numbers_pkg.string_of (numbers_pkg.make_string_value (" Lanvatix Commerce ")));
		// { we set the following value before we ask the question }

		user_response = numbers_pkg.make_string_value ("")._deep_clone ();
		string message_string = numbers_pkg.string_of (numbers_pkg.make_string_value (" ¿Cuál es tu nombre? "));
		// The dialog's answer replaces the empty value set just above, so the display calls below
		// use whatever the user typed.
		user_response = ada_runtime_pkg.prompt_dialog (message_string, false)._deep_clone ();

		// { Now we display the user's name }
		dotnetgraphlibrary.dotnetgraph.Display_Text (numbers_pkg.integer_of (numbers_pkg.make_value__2 (90.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (20.0d)), numbers_pkg.string_of (numbers_pkg.Oadd (user_response, numbers_pkg.make_string_value (" Haz clic izquierdo "))), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of (numbers_pkg.make_value__2 (0.0d)));
		// { ...and Press Left Mouse to Advance to the next demonstration of graphics capability. }
		dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button ((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of (numbers_pkg.make_value__2 (0.0d)));
		// Clearing is needed because the next text is drawn at the same spot, 90 by 20, and would
		// otherwise overlap the first message.
		dotnetgraphlibrary.dotnetgraph.Clear_Window ((dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of (numbers_pkg.make_value__2 (0.0d)));
		dotnetgraphlibrary.dotnetgraph.Display_Text (numbers_pkg.integer_of (numbers_pkg.make_value__2 (90.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (20.0d)), numbers_pkg.string_of (numbers_pkg.Oadd (user_response, numbers_pkg.make_string_value (" Haz clic derecho "))), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of (numbers_pkg.make_value__2 (14.0d)));
		// Waits on button value 1, the one the text just shown asks the user to press, before the
		// circle is drawn.
		dotnetgraphlibrary.dotnetgraph.Wait_For_Mouse_Button ((dotnetgraphlibrary.Mouse_Button)numbers_pkg.integer_of (numbers_pkg.make_value__2 (1.0d)));
		// { Let's draw a circle }
		dotnetgraphlibrary.dotnetgraph.Draw_Circle (numbers_pkg.integer_of (numbers_pkg.make_value__2 (200.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (90.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (200.0d)), (dotnetgraphlibrary.Color_Type)numbers_pkg.integer_of (numbers_pkg.make_value__2 (4.0d)), numbers_pkg.integer_of (numbers_pkg.make_value__2 (1.0d)) != 0);
	}
}
