namespace TextureMapper
{
	partial class Form1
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.RepeatsHorizontalUpDown = new System.Windows.Forms.NumericUpDown();
			this.AboutButton = new System.Windows.Forms.Button();
			this.FlipVerticalCheckBox = new System.Windows.Forms.CheckBox();
			this.FlipHorizontalCheckBox = new System.Windows.Forms.CheckBox();
			this.MappingComboBox = new System.Windows.Forms.ComboBox();
			this.MappingLabel = new System.Windows.Forms.Label();
			this.LoadImageButton = new System.Windows.Forms.Button();
			this.OffsetVerticalLabel = new System.Windows.Forms.Label();
			this.RepeatsPerFaceLabel = new System.Windows.Forms.Label();
			this.PreviewLabel = new System.Windows.Forms.Label();
			this.RepeatsHorizontalLabel = new System.Windows.Forms.Label();
			this.RepeatsVerticalLabel = new System.Windows.Forms.Label();
			this.OffsetLabel = new System.Windows.Forms.Label();
			this.OffsetHorizontalLabel = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
			this.OriginalImage = new System.Windows.Forms.PictureBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.RepeatsVerticalUpDown = new System.Windows.Forms.NumericUpDown();
			this.OffsetHorizontalUpDown = new System.Windows.Forms.NumericUpDown();
			this.OffsetVerticalUpDown = new System.Windows.Forms.NumericUpDown();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepeatsHorizontalUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OriginalImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepeatsVerticalUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OffsetHorizontalUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OffsetVerticalUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel1.Controls.Add(this.splitter1);
			this.splitContainer1.Panel1.Controls.Add(this.PreviewPictureBox);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.OriginalImage);
			this.splitContainer1.Size = new System.Drawing.Size(751, 556);
			this.splitContainer1.SplitterDistance = 241;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 18;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.OffsetVerticalUpDown);
			this.panel1.Controls.Add(this.OffsetHorizontalUpDown);
			this.panel1.Controls.Add(this.RepeatsVerticalUpDown);
			this.panel1.Controls.Add(this.RepeatsHorizontalUpDown);
			this.panel1.Controls.Add(this.AboutButton);
			this.panel1.Controls.Add(this.FlipVerticalCheckBox);
			this.panel1.Controls.Add(this.FlipHorizontalCheckBox);
			this.panel1.Controls.Add(this.MappingComboBox);
			this.panel1.Controls.Add(this.MappingLabel);
			this.panel1.Controls.Add(this.LoadImageButton);
			this.panel1.Controls.Add(this.OffsetVerticalLabel);
			this.panel1.Controls.Add(this.RepeatsPerFaceLabel);
			this.panel1.Controls.Add(this.PreviewLabel);
			this.panel1.Controls.Add(this.RepeatsHorizontalLabel);
			this.panel1.Controls.Add(this.RepeatsVerticalLabel);
			this.panel1.Controls.Add(this.OffsetLabel);
			this.panel1.Controls.Add(this.OffsetHorizontalLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(239, 346);
			this.panel1.TabIndex = 13;
			// 
			// RepeatsHorizontalUpDown
			// 
			this.RepeatsHorizontalUpDown.DecimalPlaces = 3;
			this.RepeatsHorizontalUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.RepeatsHorizontalUpDown.Location = new System.Drawing.Point(115, 70);
			this.RepeatsHorizontalUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.RepeatsHorizontalUpDown.Name = "RepeatsHorizontalUpDown";
			this.RepeatsHorizontalUpDown.Size = new System.Drawing.Size(62, 22);
			this.RepeatsHorizontalUpDown.TabIndex = 17;
			this.RepeatsHorizontalUpDown.ValueChanged += new System.EventHandler(this.UI_ValueChanged);
			// 
			// AboutButton
			// 
			this.AboutButton.Location = new System.Drawing.Point(16, 249);
			this.AboutButton.Margin = new System.Windows.Forms.Padding(4);
			this.AboutButton.Name = "AboutButton";
			this.AboutButton.Size = new System.Drawing.Size(171, 28);
			this.AboutButton.TabIndex = 15;
			this.AboutButton.Text = "About";
			this.AboutButton.UseVisualStyleBackColor = true;
			this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
			// 
			// FlipVerticalCheckBox
			// 
			this.FlipVerticalCheckBox.AutoSize = true;
			this.FlipVerticalCheckBox.Location = new System.Drawing.Point(183, 103);
			this.FlipVerticalCheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.FlipVerticalCheckBox.Name = "FlipVerticalCheckBox";
			this.FlipVerticalCheckBox.Size = new System.Drawing.Size(52, 21);
			this.FlipVerticalCheckBox.TabIndex = 8;
			this.FlipVerticalCheckBox.Text = "Flip";
			this.FlipVerticalCheckBox.UseVisualStyleBackColor = true;
			this.FlipVerticalCheckBox.CheckedChanged += new System.EventHandler(this.FlipVerticalCheckBox_CheckedChanged);
			// 
			// FlipHorizontalCheckBox
			// 
			this.FlipHorizontalCheckBox.AutoSize = true;
			this.FlipHorizontalCheckBox.Location = new System.Drawing.Point(184, 71);
			this.FlipHorizontalCheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.FlipHorizontalCheckBox.Name = "FlipHorizontalCheckBox";
			this.FlipHorizontalCheckBox.Size = new System.Drawing.Size(52, 21);
			this.FlipHorizontalCheckBox.TabIndex = 5;
			this.FlipHorizontalCheckBox.Text = "Flip";
			this.FlipHorizontalCheckBox.UseVisualStyleBackColor = true;
			this.FlipHorizontalCheckBox.CheckedChanged += new System.EventHandler(this.FlipHorizontalCheckBox_CheckedChanged);
			// 
			// MappingComboBox
			// 
			this.MappingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MappingComboBox.FormattingEnabled = true;
			this.MappingComboBox.Location = new System.Drawing.Point(16, 20);
			this.MappingComboBox.Margin = new System.Windows.Forms.Padding(4);
			this.MappingComboBox.Name = "MappingComboBox";
			this.MappingComboBox.Size = new System.Drawing.Size(160, 24);
			this.MappingComboBox.TabIndex = 1;
			this.MappingComboBox.SelectedIndexChanged += new System.EventHandler(this.MappingComboBox_SelectedIndexChanged);
			// 
			// MappingLabel
			// 
			this.MappingLabel.AutoSize = true;
			this.MappingLabel.Location = new System.Drawing.Point(4, 0);
			this.MappingLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.MappingLabel.Name = "MappingLabel";
			this.MappingLabel.Size = new System.Drawing.Size(62, 17);
			this.MappingLabel.TabIndex = 0;
			this.MappingLabel.Text = "Mapping";
			// 
			// LoadImageButton
			// 
			this.LoadImageButton.Location = new System.Drawing.Point(16, 213);
			this.LoadImageButton.Margin = new System.Windows.Forms.Padding(4);
			this.LoadImageButton.Name = "LoadImageButton";
			this.LoadImageButton.Size = new System.Drawing.Size(171, 28);
			this.LoadImageButton.TabIndex = 14;
			this.LoadImageButton.Text = "Load Image";
			this.LoadImageButton.UseVisualStyleBackColor = true;
			this.LoadImageButton.Click += new System.EventHandler(this.LoadImageButton_Click);
			// 
			// OffsetVerticalLabel
			// 
			this.OffsetVerticalLabel.AutoSize = true;
			this.OffsetVerticalLabel.Location = new System.Drawing.Point(12, 185);
			this.OffsetVerticalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.OffsetVerticalLabel.Name = "OffsetVerticalLabel";
			this.OffsetVerticalLabel.Size = new System.Drawing.Size(78, 17);
			this.OffsetVerticalLabel.TabIndex = 12;
			this.OffsetVerticalLabel.Text = "Vertical (V)";
			// 
			// RepeatsPerFaceLabel
			// 
			this.RepeatsPerFaceLabel.AutoSize = true;
			this.RepeatsPerFaceLabel.Location = new System.Drawing.Point(4, 49);
			this.RepeatsPerFaceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RepeatsPerFaceLabel.Name = "RepeatsPerFaceLabel";
			this.RepeatsPerFaceLabel.Size = new System.Drawing.Size(122, 17);
			this.RepeatsPerFaceLabel.TabIndex = 2;
			this.RepeatsPerFaceLabel.Text = "Repeats Per Face";
			// 
			// PreviewLabel
			// 
			this.PreviewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PreviewLabel.AutoSize = true;
			this.PreviewLabel.Location = new System.Drawing.Point(16, 327);
			this.PreviewLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.PreviewLabel.Name = "PreviewLabel";
			this.PreviewLabel.Size = new System.Drawing.Size(57, 17);
			this.PreviewLabel.TabIndex = 16;
			this.PreviewLabel.Text = "Preview";
			// 
			// RepeatsHorizontalLabel
			// 
			this.RepeatsHorizontalLabel.AutoSize = true;
			this.RepeatsHorizontalLabel.Location = new System.Drawing.Point(12, 73);
			this.RepeatsHorizontalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RepeatsHorizontalLabel.Name = "RepeatsHorizontalLabel";
			this.RepeatsHorizontalLabel.Size = new System.Drawing.Size(96, 17);
			this.RepeatsHorizontalLabel.TabIndex = 3;
			this.RepeatsHorizontalLabel.Text = "Horizontal (U)";
			// 
			// RepeatsVerticalLabel
			// 
			this.RepeatsVerticalLabel.AutoSize = true;
			this.RepeatsVerticalLabel.Location = new System.Drawing.Point(12, 105);
			this.RepeatsVerticalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RepeatsVerticalLabel.Name = "RepeatsVerticalLabel";
			this.RepeatsVerticalLabel.Size = new System.Drawing.Size(78, 17);
			this.RepeatsVerticalLabel.TabIndex = 6;
			this.RepeatsVerticalLabel.Text = "Vertical (V)";
			// 
			// OffsetLabel
			// 
			this.OffsetLabel.AutoSize = true;
			this.OffsetLabel.Location = new System.Drawing.Point(4, 133);
			this.OffsetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.OffsetLabel.Name = "OffsetLabel";
			this.OffsetLabel.Size = new System.Drawing.Size(46, 17);
			this.OffsetLabel.TabIndex = 9;
			this.OffsetLabel.Text = "Offset";
			// 
			// OffsetHorizontalLabel
			// 
			this.OffsetHorizontalLabel.AutoSize = true;
			this.OffsetHorizontalLabel.Location = new System.Drawing.Point(12, 153);
			this.OffsetHorizontalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.OffsetHorizontalLabel.Name = "OffsetHorizontalLabel";
			this.OffsetHorizontalLabel.Size = new System.Drawing.Size(96, 17);
			this.OffsetHorizontalLabel.TabIndex = 10;
			this.OffsetHorizontalLabel.Text = "Horizontal (U)";
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 346);
			this.splitter1.Margin = new System.Windows.Forms.Padding(4);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(239, 12);
			this.splitter1.TabIndex = 17;
			this.splitter1.TabStop = false;
			// 
			// PreviewPictureBox
			// 
			this.PreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PreviewPictureBox.Location = new System.Drawing.Point(0, 358);
			this.PreviewPictureBox.Margin = new System.Windows.Forms.Padding(4);
			this.PreviewPictureBox.Name = "PreviewPictureBox";
			this.PreviewPictureBox.Size = new System.Drawing.Size(239, 196);
			this.PreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PreviewPictureBox.TabIndex = 10;
			this.PreviewPictureBox.TabStop = false;
			// 
			// OriginalImage
			// 
			this.OriginalImage.BackgroundImage = global::TextureMapper.Properties.Resources.FileBox;
			this.OriginalImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.OriginalImage.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.OriginalImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OriginalImage.Location = new System.Drawing.Point(0, 0);
			this.OriginalImage.Margin = new System.Windows.Forms.Padding(4);
			this.OriginalImage.Name = "OriginalImage";
			this.OriginalImage.Size = new System.Drawing.Size(503, 554);
			this.OriginalImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.OriginalImage.TabIndex = 0;
			this.OriginalImage.TabStop = false;
			this.OriginalImage.DoubleClick += new System.EventHandler(this.OriginalImage_DoubleClick);
			this.OriginalImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OriginalImage_MouseMove);
			this.OriginalImage.Click += new System.EventHandler(this.OriginalImage_Click);
			this.OriginalImage.Resize += new System.EventHandler(this.OriginalImage_Resize);
			this.OriginalImage.Paint += new System.Windows.Forms.PaintEventHandler(this.OriginalImage_Paint);
			this.OriginalImage.SizeChanged += new System.EventHandler(this.OriginalImage_SizeChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 300000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// RepeatsVerticalUpDown
			// 
			this.RepeatsVerticalUpDown.DecimalPlaces = 3;
			this.RepeatsVerticalUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.RepeatsVerticalUpDown.Location = new System.Drawing.Point(114, 105);
			this.RepeatsVerticalUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.RepeatsVerticalUpDown.Name = "RepeatsVerticalUpDown";
			this.RepeatsVerticalUpDown.Size = new System.Drawing.Size(62, 22);
			this.RepeatsVerticalUpDown.TabIndex = 18;
			this.RepeatsVerticalUpDown.ValueChanged += new System.EventHandler(this.UI_ValueChanged);
			// 
			// OffsetHorizontalUpDown
			// 
			this.OffsetHorizontalUpDown.DecimalPlaces = 3;
			this.OffsetHorizontalUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.OffsetHorizontalUpDown.Location = new System.Drawing.Point(115, 151);
			this.OffsetHorizontalUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.OffsetHorizontalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.OffsetHorizontalUpDown.Name = "OffsetHorizontalUpDown";
			this.OffsetHorizontalUpDown.Size = new System.Drawing.Size(62, 22);
			this.OffsetHorizontalUpDown.TabIndex = 19;
			this.OffsetHorizontalUpDown.ValueChanged += new System.EventHandler(this.UI_ValueChanged);
			// 
			// OffsetVerticalUpDown
			// 
			this.OffsetVerticalUpDown.DecimalPlaces = 3;
			this.OffsetVerticalUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.OffsetVerticalUpDown.Location = new System.Drawing.Point(115, 180);
			this.OffsetVerticalUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.OffsetVerticalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.OffsetVerticalUpDown.Name = "OffsetVerticalUpDown";
			this.OffsetVerticalUpDown.Size = new System.Drawing.Size(62, 22);
			this.OffsetVerticalUpDown.TabIndex = 20;
			this.OffsetVerticalUpDown.ValueChanged += new System.EventHandler(this.UI_ValueChanged);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(751, 556);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Form1";
			this.Text = "Texture Mapper";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.RepeatsHorizontalUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OriginalImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepeatsVerticalUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OffsetHorizontalUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OffsetVerticalUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.PictureBox OriginalImage;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label RepeatsVerticalLabel;
		private System.Windows.Forms.Label RepeatsHorizontalLabel;
		private System.Windows.Forms.Label RepeatsPerFaceLabel;
		private System.Windows.Forms.Label OffsetVerticalLabel;
		private System.Windows.Forms.Label OffsetHorizontalLabel;
		private System.Windows.Forms.Label OffsetLabel;
		private System.Windows.Forms.Label PreviewLabel;
		private System.Windows.Forms.PictureBox PreviewPictureBox;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button LoadImageButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ComboBox MappingComboBox;
		private System.Windows.Forms.Label MappingLabel;
		private System.Windows.Forms.CheckBox FlipVerticalCheckBox;
		private System.Windows.Forms.CheckBox FlipHorizontalCheckBox;
		private System.Windows.Forms.Button AboutButton;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.NumericUpDown RepeatsHorizontalUpDown;
		private System.Windows.Forms.NumericUpDown RepeatsVerticalUpDown;
		private System.Windows.Forms.NumericUpDown OffsetHorizontalUpDown;
		private System.Windows.Forms.NumericUpDown OffsetVerticalUpDown;
	}
}
