// Stand-in for the numbers runtime that MyType.cs calls.
using System.Windows.Forms;

namespace numbers
{
	public class value
	{
		internal object held;

		public value _deep_clone () => (value)MemberwiseClone ();
	}

	public static class numbers_pkg
	{
		public static value make_value__2 (double number) => new value { held = number };
		public static value make_string_value (string text) => new value { held = text };
		public static int integer_of (value number) => (int)(double)number.held;
		public static string string_of (value text) => (string)text.held;
		/// <summary>
		/// Always joins both values as text, even two numbers, unlike the runtime, which adds
		/// numbers.
		/// </summary>
		public static value Oadd (value left, value right) => make_string_value ((string)left.held + right.held);
	}

	public static class ada_interpreter_pkg
	{
		public static void adainit () { }
	}

	public static class ada_runtime_pkg
	{
		public static value prompt_dialog (string prompt, bool option)
		{
			var box = new TextBox ();
			var ok = new Button { Top = 25, Text = "OK", DialogResult = DialogResult.OK };
			new Form { Text = prompt, AcceptButton = ok, Controls = { box, ok } }.ShowDialog ();
			return numbers_pkg.make_string_value (box.Text);
		}
	}
}
