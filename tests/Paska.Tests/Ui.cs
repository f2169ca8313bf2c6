using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Paska.Tests
{
	/// <summary>
	/// Reaches the windows' controls by name, and answers the modal dialogs they open.
	/// </summary>
	static class Ui
	{
		public static string[] Lines(Control window, string box)
		{
			return window.Controls[box].Text.Split(new[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Runs the action that opens a dialog; a timer hands the dialog to answer, which closes it.
		/// </summary>
		public static void Answer(Action open, Action<System.Windows.Forms.Form> answer)
		{
			var timer = new Timer {Interval = 200};
			timer.Tick += (s, e) => {
				var dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>()
					.FirstOrDefault(f => f.Modal);
				if (dialog == null) return;
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
			open();
			timer.Dispose();
		}

		/// <summary>
		/// The text of the message box that the action shows: Mono draws it, so it is no control's.
		/// </summary>
		public static string Message(Action open)
		{
			string text = null;
			Answer(open, box => {
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				box.Close();
			});
			return text;
		}
	}
}
