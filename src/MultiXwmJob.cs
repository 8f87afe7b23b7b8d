using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;


namespace MultiXwm
{
	/// <summary>
	/// One conversion per instance. The constructor runs the whole job synchronously, so creating
	/// the object does the work and blocks until the encoder exits.
	/// </summary>
	public class MultiXwmJob
	{
		string fname;
		short jobType;
		int bitRate;
		RichTextBox richText;
		public MultiXwmJob(string fname, short jobType, int bitRate, RichTextBox richText)
		{
			// Parameters
			this.fname = fname;
			this.jobType = jobType;
			this.bitRate = bitRate;
			this.richText = richText;
			
			// Do the job
			DoJob();
		}
		
		/// <summary>
		/// Output always goes to output/ under the application folder with the source's base name,
		/// so two inputs sharing a base name write to the same output file.
		/// </summary>
		void DoJob() {
			FileInfo fileInfo = new FileInfo(fname);
			// Make the process
			Process p = new Process();
			// Setup process
			p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "xWMAEncode.exe";
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.Arguments = "";
			bool converted = false;
			// Check for other audio types
			string fileExtension = fileInfo.Extension;
			
			// For audio -> xwm, mp3 and flac inputs are decoded to wav first, since the encoder is fed
			// a wav file in those cases.
			if (jobType == 0 && (fileExtension.ToLower().Equals(".mp3") || fileExtension.ToLower().Equals(".flac"))) {
				// Set Variables
				converted = true;
				// Process conversion
				convertToWav();
			}

			// Check for job type
			switch(jobType) {
				case 0: 
					// audio -> xwm
					if(converted) {
					// An mp3 is decoded to tmp/tmp1.wav under the application folder. A flac is
					// decoded to a wav with the same base name in that tmp/, e.g.
					// C:\a\song.flac gives tmp/song.wav.
					switch (fileExtension.ToLower()) {
						case ".mp3":
							p.StartInfo.Arguments =
								"-b " + bitRate +
								" \"" +
								AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
								"tmp/tmp1.wav\" " +
								"\"" +
								AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
								"output/" +
								Path.GetFileNameWithoutExtension(fileInfo.Name)+
								".xwm\"";
							break;
						case ".flac":
							p.StartInfo.Arguments =
								"-b " + bitRate +
								" \"" +
								AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
								"tmp/" +
								Path.GetFileNameWithoutExtension(fileInfo.FullName) +
								".wav\" " +
								"\"" +
								AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
								"output/" +
								Path.GetFileNameWithoutExtension(fileInfo.Name)+
								".xwm\"";
							break;
						}
					} else {
						// Setup process
						p.StartInfo.Arguments =
							"-b " + bitRate +
							" \"" +
							fileInfo.FullName+
							"\" " +
							"\"" +
							AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
							"output/" +
							Path.GetFileNameWithoutExtension(fileInfo.Name)+
							".xwm\"";
					}
					break;
				case 1:
					// xwm -> wav
					// Setup process
					p.StartInfo.Arguments =
						"\"" +
						fileInfo.FullName+
						"\" " +
						"\"" +
						AppDomain.CurrentDomain.BaseDirectory.Replace("\\","/") +
						"output/" +
						Path.GetFileNameWithoutExtension(fileInfo.Name) +
						".wav\"";
					
					break;
			}
			
			// Start process; one that cannot start logs why, and the next jobs go on
			string procOutput;
			try {
				p.Start();
				// Catch output
				procOutput = p.StandardOutput.ReadToEnd();
				// Wait to finish
				p.WaitForExit();
			} catch (Exception e) {
				procOutput = p.StartInfo.FileName + " : " + e.Message + "\n";
			}
			p.Dispose();
			// Trace
			richText.AppendText("xWMAEncode output : ");
			richText.AppendText(procOutput);
			richText.SelectionStart = richText.Text.Length;
			richText.ScrollToCaret();
			
			// Cleanup tmp files
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "tmp/tmp1.wav")) {
				File.Delete(AppDomain.CurrentDomain.BaseDirectory + "tmp/tmp1.wav");
			}
			// Clean up FLAC output
			if (fileInfo.Extension.ToLower().Equals(".flac")) {
				if (File.Exists(
					AppDomain.CurrentDomain.BaseDirectory +
					"tmp/" +
					Path.GetFileNameWithoutExtension(fileInfo.FullName) +
					".wav")) {
					File.Delete(
						AppDomain.CurrentDomain.BaseDirectory +
						"tmp/" +
						Path.GetFileNameWithoutExtension(fileInfo.FullName) +
						".wav");
				}
			}
		}
		
        /// <summary>
        /// Runs lame or flac and blocks until the decoder exits. The decoder's output is read and
        /// discarded.
        /// </summary>
        void convertToWav()
        {
			FileInfo fileInfo = new FileInfo(fname);
			// Execute the convert process
			Process p = new Process();
			switch(fileInfo.Extension.ToLower()) {
				case ".mp3":
					// Setup process
					p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory +
						"lame.exe";
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.Arguments =
						"--decode " +
						"\"" + fileInfo.FullName + "\" " +
						"\"" + AppDomain.CurrentDomain.BaseDirectory + "tmp/tmp1.wav\"";
					break;
				case ".flac":
					// Setup process
					p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory +
						"flac.exe";
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.Arguments =
						"-d -o " +
						"\"" + AppDomain.CurrentDomain.BaseDirectory + "tmp/" +
						Path.GetFileNameWithoutExtension(fileInfo.FullName) + ".wav\" " +
						"\"" + fileInfo.FullName + "\"";
					break;
			}
            // Start process
            p.Start();
            // Catch output
            p.StandardOutput.ReadToEnd();
            // Wait to finish
            p.WaitForExit();
            p.Dispose();
        }
	}
}
