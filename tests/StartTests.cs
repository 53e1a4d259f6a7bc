/*
 * Covers program start-up and the default-instance property that hands out the Main form.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class StartTests
	{
		[Fact]
		public void ProgramStartsWithMainFormAndItsResources()
		{
			Ui.Run(() =>
			{
				Main shown = null;
				// MyApplication.Main returns only after its form closes, so this timer on the same
				// thread captures the form and closes it.
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
				timer.Tick += (sender, e) =>
				{
					timer.Stop();
					shown = My.MyProject.Forms.Main;
					shown.Close();
				};
				timer.Start();
				My.MyApplication.Main(new string[0]);
				Assert.NotNull(shown);
				Assert.Equal("Quick Check", shown.Text);
				Assert.Equal("Idle", shown.lblResponse.Text);
				Assert.NotNull(shown.btnCompare.Image);
			});
		}

		[Fact]
		public void DefaultFormIsReplacedWhenDisposedAndOnlyNullCanBeSet()
		{
			Ui.Run(() =>
			{
				// A disposed default form is replaced on the next read.
				Main first = My.MyProject.Forms.Main;
				first.Dispose();
				Main second = My.MyProject.Forms.Main;
				Assert.NotSame(first, second);
				Assert.False(second.IsDisposed);

				using (Main other = new Main())
				{
					// Assigning any other instance throws and leaves the current form in place,
					// while assigning null disposes it.
					Assert.Throws<ArgumentException>(() => My.MyProject.Forms.Main = other);
				}
				Assert.Same(second, My.MyProject.Forms.Main);

				My.MyProject.Forms.Main = null;
				Assert.True(second.IsDisposed);
			});
		}
	}
}
