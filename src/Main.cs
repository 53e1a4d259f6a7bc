/*
 * Checks a file against an MD5 hash typed by the user. The compare button validates the typed
 * hash, asks for a file, hashes it with DTHasher.GetMD5Hash and reports the outcome as colored
 * text in lblResponse. Both hashes are kept uppercase, so the case-sensitive comparison depends
 * only on the digits.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
namespace WindowsApplication1
{
	public partial class Main : System.Windows.Forms.Form
	{
		public Main()
		{
			this.InitializeComponent();
		}
		private void btnCompare_Click(object sender, EventArgs e)
		{
			try
			{
				if (Operators.CompareString(this.txtOriginalHash.Text, "", false) == 0)
				{
					Interaction.MsgBox("Please enter a hash in the first textbox.", MsgBoxStyle.Critical, null);
				}
				else
				{
					// A length of 32 matches the hex form of an MD5 digest. For example, a
					// 31-character entry stops here before any dialog opens.
					if (this.txtOriginalHash.TextLength != 32)
					{
						Interaction.MsgBox("Hash has to be 32 characters in length.", MsgBoxStyle.Critical, null);
					}
					else
					{
						OpenFileDialog openFileDialog = new OpenFileDialog();
						openFileDialog.Title = "Select a file to compare hashes.";
						DialogResult dialogResult = openFileDialog.ShowDialog();
						if (dialogResult == DialogResult.OK)
						{
							// If hashing fails, GetMD5Hash has already shown the error and returns
							// an empty string. The box is then cleared and the comparison below
							// reports a mismatch.
							this.txtFileHash.Text = AlreRel.DTHasher.GetMD5Hash(openFileDialog.FileName).ToUpper();
						}
						if (dialogResult != DialogResult.OK)
						{
							this.lblResponse.ForeColor = System.Drawing.Color.Aqua;
							this.lblResponse.Text = "No File Chosen";
						}
						else
						{
							// Passing false makes this a binary, case-sensitive comparison, which
							// works because both sides are uppercase.
							if (Operators.CompareString(this.txtFileHash.Text, this.txtOriginalHash.Text, false) != 0)
							{
								this.lblResponse.ForeColor = System.Drawing.Color.Red;
								this.lblResponse.Text = "Doesn't Match!";
							}
							else
							{
								if (Operators.CompareString(this.txtFileHash.Text, this.txtOriginalHash.Text, false) == 0)
								{
									this.lblResponse.ForeColor = System.Drawing.Color.Green;
									this.lblResponse.Text = "Hashes Match!";
								}
								else
								{
									this.lblResponse.ForeColor = System.Drawing.Color.AliceBlue;
									this.lblResponse.Text = "Error #2...";
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				this.lblResponse.ForeColor = System.Drawing.Color.AliceBlue;
				this.lblResponse.Text = "Error #1...";
				ProjectData.ClearProjectError();
			}
		}
		private void txtOriginalHash_TextChanged(object sender, EventArgs e)
		{
			this.txtOriginalHash.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			// Removes leading and trailing spaces, such as those picked up when pasting a hash, so
			// the length check does not count them.
			this.txtOriginalHash.Text = this.txtOriginalHash.Text.Trim();
		}
	}
}
