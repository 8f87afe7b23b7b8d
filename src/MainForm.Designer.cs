namespace MultiXwm
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.lboxFiles = new System.Windows.Forms.ListBox();
			this.rtboxConsole = new System.Windows.Forms.RichTextBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btAdd = new System.Windows.Forms.Button();
			this.btRemove = new System.Windows.Forms.Button();
			this.btClear = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioXmwWav = new System.Windows.Forms.RadioButton();
			this.radioWavXmw = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioBit192 = new System.Windows.Forms.RadioButton();
			this.radioBit160 = new System.Windows.Forms.RadioButton();
			this.radioBit96 = new System.Windows.Forms.RadioButton();
			this.radioBit64 = new System.Windows.Forms.RadioButton();
			this.radioBit48 = new System.Windows.Forms.RadioButton();
			this.radioBit32 = new System.Windows.Forms.RadioButton();
			this.btStart = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lboxFiles
			// 
			this.lboxFiles.FormattingEnabled = true;
			this.lboxFiles.Location = new System.Drawing.Point(12, 12);
			this.lboxFiles.Name = "lboxFiles";
			this.lboxFiles.Size = new System.Drawing.Size(360, 316);
			this.lboxFiles.TabIndex = 0;
			// 
			// rtboxConsole
			// 
			this.rtboxConsole.DetectUrls = false;
			this.rtboxConsole.Location = new System.Drawing.Point(12, 341);
			this.rtboxConsole.Name = "rtboxConsole";
			this.rtboxConsole.ReadOnly = true;
			this.rtboxConsole.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtboxConsole.Size = new System.Drawing.Size(490, 121);
			this.rtboxConsole.TabIndex = 7;
			this.rtboxConsole.Text = "";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 468);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(490, 23);
			this.progressBar1.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Location = new System.Drawing.Point(12, 334);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(490, 1);
			this.panel1.TabIndex = 8;
			// 
			// btAdd
			// 
			this.btAdd.Location = new System.Drawing.Point(378, 12);
			this.btAdd.Name = "btAdd";
			this.btAdd.Size = new System.Drawing.Size(124, 23);
			this.btAdd.TabIndex = 1;
			this.btAdd.Text = "Add File(s) ...";
			this.btAdd.UseVisualStyleBackColor = true;
			this.btAdd.Click += new System.EventHandler(this.BtAddClick);
			// 
			// btRemove
			// 
			this.btRemove.Location = new System.Drawing.Point(378, 41);
			this.btRemove.Name = "btRemove";
			this.btRemove.Size = new System.Drawing.Size(124, 23);
			this.btRemove.TabIndex = 2;
			this.btRemove.Text = "Remove File";
			this.btRemove.UseVisualStyleBackColor = true;
			this.btRemove.Click += new System.EventHandler(this.BtRemoveClick);
			// 
			// btClear
			// 
			this.btClear.Location = new System.Drawing.Point(378, 70);
			this.btClear.Name = "btClear";
			this.btClear.Size = new System.Drawing.Size(124, 23);
			this.btClear.TabIndex = 3;
			this.btClear.Text = "Clear List";
			this.btClear.UseVisualStyleBackColor = true;
			this.btClear.Click += new System.EventHandler(this.BtClearClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioXmwWav);
			this.groupBox1.Controls.Add(this.radioWavXmw);
			this.groupBox1.Location = new System.Drawing.Point(378, 99);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(124, 65);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Type";
			// 
			// radioXmwWav
			// 
			this.radioXmwWav.Location = new System.Drawing.Point(6, 37);
			this.radioXmwWav.Name = "radioXmwWav";
			this.radioXmwWav.Size = new System.Drawing.Size(104, 24);
			this.radioXmwWav.TabIndex = 1;
			this.radioXmwWav.Text = "xwm -> wav";
			this.radioXmwWav.UseVisualStyleBackColor = true;
			// 
			// radioWavXmw
			// 
			this.radioWavXmw.Checked = true;
			this.radioWavXmw.Location = new System.Drawing.Point(6, 19);
			this.radioWavXmw.Name = "radioWavXmw";
			this.radioWavXmw.Size = new System.Drawing.Size(104, 24);
			this.radioWavXmw.TabIndex = 0;
			this.radioWavXmw.TabStop = true;
			this.radioWavXmw.Text = "audio -> xwm";
			this.radioWavXmw.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioBit192);
			this.groupBox2.Controls.Add(this.radioBit160);
			this.groupBox2.Controls.Add(this.radioBit96);
			this.groupBox2.Controls.Add(this.radioBit64);
			this.groupBox2.Controls.Add(this.radioBit48);
			this.groupBox2.Controls.Add(this.radioBit32);
			this.groupBox2.Location = new System.Drawing.Point(378, 166);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(124, 137);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Bitrates";
			// 
			// radioBit192
			// 
			this.radioBit192.Location = new System.Drawing.Point(6, 109);
			this.radioBit192.Name = "radioBit192";
			this.radioBit192.Size = new System.Drawing.Size(104, 24);
			this.radioBit192.TabIndex = 5;
			this.radioBit192.Text = "192 kb/s";
			this.radioBit192.UseVisualStyleBackColor = true;
			// 
			// radioBit160
			// 
			this.radioBit160.Location = new System.Drawing.Point(6, 91);
			this.radioBit160.Name = "radioBit160";
			this.radioBit160.Size = new System.Drawing.Size(104, 24);
			this.radioBit160.TabIndex = 4;
			this.radioBit160.Text = "160 kb/s";
			this.radioBit160.UseVisualStyleBackColor = true;
			// 
			// radioBit96
			// 
			this.radioBit96.Location = new System.Drawing.Point(6, 73);
			this.radioBit96.Name = "radioBit96";
			this.radioBit96.Size = new System.Drawing.Size(104, 24);
			this.radioBit96.TabIndex = 3;
			this.radioBit96.Text = "96 kb/s";
			this.radioBit96.UseVisualStyleBackColor = true;
			// 
			// radioBit64
			// 
			this.radioBit64.Location = new System.Drawing.Point(6, 55);
			this.radioBit64.Name = "radioBit64";
			this.radioBit64.Size = new System.Drawing.Size(104, 24);
			this.radioBit64.TabIndex = 2;
			this.radioBit64.Text = "64 kb/s";
			this.radioBit64.UseVisualStyleBackColor = true;
			// 
			// radioBit48
			// 
			this.radioBit48.Checked = true;
			this.radioBit48.Location = new System.Drawing.Point(6, 37);
			this.radioBit48.Name = "radioBit48";
			this.radioBit48.Size = new System.Drawing.Size(104, 24);
			this.radioBit48.TabIndex = 1;
			this.radioBit48.TabStop = true;
			this.radioBit48.Text = "48 kb/s (def.)";
			this.radioBit48.UseVisualStyleBackColor = true;
			// 
			// radioBit32
			// 
			this.radioBit32.Location = new System.Drawing.Point(6, 19);
			this.radioBit32.Name = "radioBit32";
			this.radioBit32.Size = new System.Drawing.Size(104, 24);
			this.radioBit32.TabIndex = 0;
			this.radioBit32.Text = "32 kb/s";
			this.radioBit32.UseVisualStyleBackColor = true;
			// 
			// btStart
			// 
			this.btStart.Location = new System.Drawing.Point(378, 305);
			this.btStart.Name = "btStart";
			this.btStart.Size = new System.Drawing.Size(124, 23);
			this.btStart.TabIndex = 6;
			this.btStart.Text = "Start";
			this.btStart.UseVisualStyleBackColor = true;
			this.btStart.Click += new System.EventHandler(this.BtStartClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "Audio Files|*.xwm;*.wav;*.mp3;*.flac|XWM|*.xwm|WAV|*.wav|MP3|*.mp3|FLAC|*.flac";
			this.openFileDialog1.Multiselect = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(514, 503);
			this.Controls.Add(this.btStart);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btClear);
			this.Controls.Add(this.btRemove);
			this.Controls.Add(this.btAdd);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.rtboxConsole);
			this.Controls.Add(this.lboxFiles);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MultiXwm 2.3";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioWavXmw;
		private System.Windows.Forms.RadioButton radioXmwWav;
		private System.Windows.Forms.RadioButton radioBit192;
		private System.Windows.Forms.RadioButton radioBit160;
		private System.Windows.Forms.RadioButton radioBit96;
		private System.Windows.Forms.RadioButton radioBit64;
		private System.Windows.Forms.RadioButton radioBit48;
		private System.Windows.Forms.RadioButton radioBit32;
		private System.Windows.Forms.Button btStart;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.RichTextBox rtboxConsole;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button btClear;
		private System.Windows.Forms.Button btRemove;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btAdd;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListBox lboxFiles;
	}
}
