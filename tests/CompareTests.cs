/*
 * Drives the main form's compare flow from start to end. Each test fills the original-hash box and
 * presses Compare on a UI thread. It then answers whatever opens: it picks a temp file in the file
 * dialog, cancels it, or closes a message box. Finally it checks the response label, the file-hash
 * box and the type names of the dialogs. xUnit builds a new instance per test, so each test gets
 * its own "abc" file, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class CompareTests : IDisposable
	{
		// MD5 of the three bytes "abc", as md5sum prints it in lower case.
		private const string AbcMd5 = "900150983cd24fb0d6963f7d28e17f72";
		/// <summary>
		/// GetTempFileName creates an empty file; the constructor then overwrites it with the three
		/// bytes.
		/// </summary>
		private readonly string abcFile = Path.GetTempFileName();

		public CompareTests()
		{
			File.WriteAllText(abcFile, "abc");
		}

		public void Dispose()
		{
			File.Delete(abcFile);
		}

		/// <summary>Shows the program's form, enters the hash, presses Compare and answers what opens.</summary>
		private static (Main form, List<string> dialogs) Compare(Action<Main> enterHash, Action<System.Windows.Forms.Form> answer)
		{
			// Assigned inside the lambda on the UI thread and read only after Ui.Run has joined
			// that thread.
			Main form = null;
			List<string> dialogs = null;
			Ui.Run(() =>
			{
				form = My.MyProject.Forms.Main;
				form.Show();
				enterHash(form);
				// PerformClick blocks while a modal dialog runs its own message loop, and that
				// loop is what lets the polling timer's ticks reach and answer the dialog.
				dialogs = Ui.Answering(answer, () => form.btnCompare.PerformClick());
				form.Close();
			});
			return (form, dialogs);
		}

		[Fact]
		public void MatchingHashShowsHashesMatch()
		{
			// Typed in upper case because the program shows the file digest in upper case.
			Main form = Compare(f => f.txtOriginalHash.Text = AbcMd5.ToUpper(), Ui.Choose(abcFile)).form;
			Assert.Equal("Hashes Match!", form.lblResponse.Text);
			Assert.Equal(Color.Green, form.lblResponse.ForeColor);
		}

		[Fact]
		public void DifferentHashShowsDoesntMatchAndTheFileHash()
		{
			// Thirty-two characters, like a real digest, so the result depends only on the
			// comparison and not on the length check.
			Main form = Compare(f => f.txtOriginalHash.Text = new string('A', 32), Ui.Choose(abcFile)).form;
			Assert.Equal("Doesn't Match!", form.lblResponse.Text);
			Assert.Equal(AbcMd5.ToUpper(), form.txtFileHash.Text);
		}

		[Fact]
		public void LowerCaseHashStartingWithLetterIsPastedUpperCaseAndMatches()
		{
			string emptyFile = Path.GetTempFileName();
			try
			{
				// Entered through Paste rather than by setting Text; the lower-case value is
				// expected to match the empty temp file.
				Main form = Compare(f => f.txtOriginalHash.Paste("d41d8cd98f00b204e9800998ecf8427e"), Ui.Choose(emptyFile)).form;
				Assert.Equal("Hashes Match!", form.lblResponse.Text);
			}
			finally
			{
				File.Delete(emptyFile);
			}
		}

		[Fact]
		public void CancellingTheFileDialogShowsNoFileChosen()
		{
			var (form, dialogs) = Compare(f => f.txtOriginalHash.Text = AbcMd5, d => Ui.Click(d, "Cancel"));
			Assert.Equal("No File Chosen", form.lblResponse.Text);
			// Exactly one dialog means that no message box follows the cancelled file dialog.
			Assert.Single(dialogs);
		}

		[Theory]
		[InlineData("")]
		[InlineData("900150983CD24FB0D6963F7D28E17F72A")]
		public void EmptyOrTooLongHashShowsMessageAndOpensNoFileDialog(string typed)
		{
			// The second case is one character longer than a digest. Ui.Close presses the message
			// box's first button, and the label stays at its starting "Idle".
			var (form, dialogs) = Compare(f => f.txtOriginalHash.Text = typed, Ui.Close);
			Assert.Equal(new[] { "MessageBoxForm" }, dialogs);
			Assert.Equal("Idle", form.lblResponse.Text);
		}
	}
}
