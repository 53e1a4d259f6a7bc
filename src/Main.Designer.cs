namespace WindowsApplication1
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Main : global::System.Windows.Forms.Form
	{
		internal virtual global::System.Windows.Forms.TextBox txtOriginalHash
		{
			get
			{
				return this._txtOriginalHash;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj = new global::System.EventHandler(this.txtOriginalHash_TextChanged);
				if (this._txtOriginalHash != null)
				{
					this._txtOriginalHash.TextChanged -= obj;
				}
				this._txtOriginalHash = value;
				if (this._txtOriginalHash != null)
				{
					this._txtOriginalHash.TextChanged += obj;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label lblOriginalHash
		{
			get
			{
				return this._lblOriginalHash;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._lblOriginalHash = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lblFileHash
		{
			get
			{
				return this._lblFileHash;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._lblFileHash = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox txtFileHash
		{
			get
			{
				return this._txtFileHash;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._txtFileHash = value;
			}
		}

		internal virtual global::System.Windows.Forms.Button btnCompare
		{
			get
			{
				return this._btnCompare;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler obj = new global::System.EventHandler(this.btnCompare_Click);
				if (this._btnCompare != null)
				{
					this._btnCompare.Click -= obj;
				}
				this._btnCompare = value;
				if (this._btnCompare != null)
				{
					this._btnCompare.Click += obj;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label lblStatus
		{
			get
			{
				return this._lblStatus;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._lblStatus = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lblResponse
		{
			get
			{
				return this._lblResponse;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._lblResponse = value;
			}
		}

		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.TextBox _txtOriginalHash;
		private global::System.Windows.Forms.Label _lblOriginalHash;
		private global::System.Windows.Forms.Label _lblFileHash;
		private global::System.Windows.Forms.TextBox _txtFileHash;
		private global::System.Windows.Forms.Button _btnCompare;
		private global::System.Windows.Forms.Label _lblStatus;
		private global::System.Windows.Forms.Label _lblResponse;
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::WindowsApplication1.Main));
			this.txtOriginalHash = new global::System.Windows.Forms.TextBox();
			this.lblOriginalHash = new global::System.Windows.Forms.Label();
			this.lblFileHash = new global::System.Windows.Forms.Label();
			this.txtFileHash = new global::System.Windows.Forms.TextBox();
			this.btnCompare = new global::System.Windows.Forms.Button();
			this.lblStatus = new global::System.Windows.Forms.Label();
			this.lblResponse = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			this.txtOriginalHash.Location = new global::System.Drawing.Point(15, 25);
			this.txtOriginalHash.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
			this.txtOriginalHash.MaxLength = 32;
			this.txtOriginalHash.Name = "txtOriginalHash";
			this.txtOriginalHash.Size = new global::System.Drawing.Size(231, 20);
			this.txtOriginalHash.TabIndex = 1;
			this.lblOriginalHash.AutoSize = true;
			this.lblOriginalHash.Location = new global::System.Drawing.Point(12, 9);
			this.lblOriginalHash.Name = "lblOriginalHash";
			this.lblOriginalHash.Size = new global::System.Drawing.Size(99, 13);
			this.lblOriginalHash.TabIndex = 0;
			this.lblOriginalHash.Text = "Original MD5 Hash:";
			this.lblFileHash.AutoSize = true;
			this.lblFileHash.Location = new global::System.Drawing.Point(12, 61);
			this.lblFileHash.Name = "lblFileHash";
			this.lblFileHash.Size = new global::System.Drawing.Size(100, 13);
			this.lblFileHash.TabIndex = 0;
			this.lblFileHash.Text = "Scanned File Hash:";
			this.txtFileHash.Location = new global::System.Drawing.Point(15, 77);
			this.txtFileHash.MaxLength = 32;
			this.txtFileHash.Name = "txtFileHash";
			this.txtFileHash.ReadOnly = true;
			this.txtFileHash.Size = new global::System.Drawing.Size(231, 20);
			this.txtFileHash.TabIndex = 2;
			this.btnCompare.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnCompare.Image");
			this.btnCompare.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCompare.Location = new global::System.Drawing.Point(171, 103);
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.Size = new global::System.Drawing.Size(75, 23);
			this.btnCompare.TabIndex = 3;
			this.btnCompare.Text = "Compare";
			this.btnCompare.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.btnCompare.UseVisualStyleBackColor = true;
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new global::System.Drawing.Point(12, 108);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new global::System.Drawing.Size(40, 13);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "Status:";
			this.lblResponse.AutoSize = true;
			this.lblResponse.Location = new global::System.Drawing.Point(49, 108);
			this.lblResponse.Name = "lblResponse";
			this.lblResponse.Size = new global::System.Drawing.Size(24, 13);
			this.lblResponse.TabIndex = 0;
			this.lblResponse.Text = "Idle";
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(259, 133);
			this.Controls.Add(this.lblResponse);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.btnCompare);
			this.Controls.Add(this.lblFileHash);
			this.Controls.Add(this.lblOriginalHash);
			this.Controls.Add(this.txtFileHash);
			this.Controls.Add(this.txtOriginalHash);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "Main";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Quick Check";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
