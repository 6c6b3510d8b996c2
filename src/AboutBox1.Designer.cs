namespace TextureMapper
{
	partial class AboutBox1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ProductLabel = new System.Windows.Forms.Label();
			this.RegistrationLabel = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ProductLabel
			// 
			this.ProductLabel.AutoSize = true;
			this.ProductLabel.Location = new System.Drawing.Point(16, 16);
			this.ProductLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ProductLabel.Name = "ProductLabel";
			this.ProductLabel.Size = new System.Drawing.Size(101, 17);
			this.ProductLabel.TabIndex = 0;
			this.ProductLabel.Text = "Texture Mapper";
			// 
			// RegistrationLabel
			// 
			this.RegistrationLabel.AutoSize = true;
			this.RegistrationLabel.Location = new System.Drawing.Point(16, 45);
			this.RegistrationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RegistrationLabel.Name = "RegistrationLabel";
			this.RegistrationLabel.Size = new System.Drawing.Size(89, 17);
			this.RegistrationLabel.TabIndex = 1;
			this.RegistrationLabel.Text = "Unregistered";
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(196, 80);
			this.OkButton.Margin = new System.Windows.Forms.Padding(4);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(100, 28);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// AboutBox1
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.OkButton;
			this.ClientSize = new System.Drawing.Size(312, 124);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.RegistrationLabel);
			this.Controls.Add(this.ProductLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Texture Mapper";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label ProductLabel;
		private System.Windows.Forms.Label RegistrationLabel;
		private System.Windows.Forms.Button OkButton;
	}
}
