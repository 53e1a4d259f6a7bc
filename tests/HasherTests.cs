/*
 * Checks the static DTHasher digests against a file holding "abc". Both methods return upper-case
 * hex, even while another stream holds the file open for writing. For a missing path, each call
 * shows one message box and returns an empty string.
 */
using System.Collections.Generic;
using System.IO;
using WindowsApplication1.AlreRel;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class HasherTests
	{
		[Fact]
		public void KnownDigestsAreUpperCaseHex()
		{
			string path = Path.GetTempFileName();
			try
			{
				File.WriteAllText(path, "abc");
				Assert.Equal("900150983CD24FB0D6963F7D28E17F72", DTHasher.GetMD5Hash(path));
				Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", DTHasher.GetSHA1Hash(path));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void FileHeldOpenForWritingIsHashed()
		{
			string path = Path.GetTempFileName();
			try
			{
				// FileShare.ReadWrite lets the hasher open the file while this writer still holds
				// it. Flush puts the bytes on disk before hashing.
				using (FileStream writer = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				{
					writer.Write(new byte[] { 97, 98, 99 }, 0, 3);
					writer.Flush();
					Assert.Equal("900150983CD24FB0D6963F7D28E17F72", DTHasher.GetMD5Hash(path));
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void MissingFileShowsErrorAndGivesEmptyString()
		{
			// A random name in the temp folder that is never created.
			string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string md5 = null, sha1 = null;
			List<string> dialogs = null;
			// Run on an STA thread so the message boxes can be answered; Ui.Close dismisses each
			// one.
			Ui.Run(() => dialogs = Ui.Answering(Ui.Close, () =>
			{
				md5 = DTHasher.GetMD5Hash(missing);
				sha1 = DTHasher.GetSHA1Hash(missing);
			}));
			Assert.Equal("", md5);
			Assert.Equal("", sha1);
			Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, dialogs);
		}
	}
}
