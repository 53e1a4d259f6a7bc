using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace WindowsApplication1.AlreRel
{
	public sealed class DTHasher
	{
		private DTHasher()
		{
		}

		private static byte[] ConvertStringToByteArray(string data)
		{
			return new UnicodeEncoding().GetBytes(data);
		}

		private static FileStream GetFileStream(string pathName)
		{
			// ReadWrite sharing lets a file be hashed while another process still has it open for
			// writing.
			return new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		}

		public static string GetSHA1Hash(string pathName)
		{
			byte[] bytes;
			FileStream fileStream = null;
			SHA1CryptoServiceProvider sHA1CryptoServiceProvider = new SHA1CryptoServiceProvider();
			string result = "";
			string hex = "";
			try
			{
				fileStream = DTHasher.GetFileStream(pathName);
				bytes = sHA1CryptoServiceProvider.ComputeHash(fileStream);
				// BitConverter yields uppercase pairs such as "9E-10-7D". Dropping the dashes
				// leaves 40 hex characters for SHA-1's 20 bytes, or 32 for MD5's 16.
				hex = BitConverter.ToString(bytes);
				hex = hex.Replace("-", "");
				result = hex;
			}
			catch (Exception ex)
			{
				// Any failure is shown in a message box and the method returns an empty string,
				// which callers must treat as no hash.
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				MessageBox.Show(ex2.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			return result;
		}

		public static string GetMD5Hash(string pathName)
		{
			byte[] bytes;
			FileStream fileStream = null;
			MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
			string result = "";
			string hex = "";
			try
			{
				fileStream = DTHasher.GetFileStream(pathName);
				bytes = mD5CryptoServiceProvider.ComputeHash(fileStream);
				hex = BitConverter.ToString(bytes);
				hex = hex.Replace("-", "");
				result = hex;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				MessageBox.Show(ex2.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			return result;
		}
	}
}
