using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display, so no two GUI tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	/// <summary>Runs a test on its own UI thread and answers the dialogs that the program opens.</summary>
	internal static class Ui
	{
		public static void Run(Action body)
		{
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				try { body(); }
				catch (Exception ex) { error = ex; }
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (error != null)
			{
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}

		/// <summary>
		/// Answers each form other than the main window, once, while body runs, and returns the
		/// type names of the forms it answered.
		/// </summary>
		public static List<string> Answering(Action<Form> answer, Action body)
		{
			List<string> seen = new List<string>();
			HashSet<Form> answered = new HashSet<Form>();
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Main) && f.Visible && !answered.Contains(f));
					if (dialog != null)
					{
						answered.Add(dialog);
						seen.Add(dialog.GetType().Name);
						answer(dialog);
					}
				};
				timer.Start();
				body();
			}
			return seen;
		}

		public static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		public static void Click(Form dialog, string text)
		{
			All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		/// <summary>Types a path into the file dialog's file-name box and opens it.</summary>
		public static Action<Form> Choose(string path)
		{
			return dialog =>
			{
				All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Click(dialog, "Open");
			};
		}

		public static void Close(Form dialog)
		{
			All(dialog).OfType<Button>().First().PerformClick();
		}
	}
}
