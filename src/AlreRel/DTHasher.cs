/*
 * Computes SHA-1 or MD5 digests of a file's contents and returns them as uppercase hex strings
 * with no separators. Both public hash methods open the file through GetFileStream, hash the whole
 * stream and close it in a finally block. Any failure is shown in a message box, and the method
 * returns an empty string instead of throwing.
 */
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
			// Opens the file read-only but lets other processes keep reading and writing it, so a
			// file that is already open elsewhere can still be hashed.
			return new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		}

		public static string GetSHA1Hash(string pathName)
		{
			byte[] bytes;
			FileStream fileStream = null;
			SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
			string result = "";
			try
			{
				fileStream = DTHasher.GetFileStream(pathName);
				bytes = sha1.ComputeHash(fileStream);
				// BitConverter produces pairs such as "0A-1F". Removing the dashes leaves two hex
				// digits per byte, so the 20 bytes of SHA-1 give 40 characters.
				result = BitConverter.ToString(bytes).Replace("-", "");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			string result = "";
			try
			{
				fileStream = DTHasher.GetFileStream(pathName);
				bytes = md5.ComputeHash(fileStream);
				// MD5 yields 16 bytes, so this string has 32 characters, the length Main requires
				// of the entered hash.
				result = BitConverter.ToString(bytes).Replace("-", "");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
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
