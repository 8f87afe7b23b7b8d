/*
 * Builds a list of audio file paths, reads the chosen direction and bitrate, and runs one
 * conversion per file in list order. Progress goes to the read-only console box and the progress
 * bar. The four buttons are disabled for the run and re-enabled afterwards.
 */
using System;
using System.Windows.Forms;

namespace MultiXwm
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void BtAddClick(object sender, EventArgs e)
		{
			// Multiselect is on, and duplicates are not filtered, so a file added twice is
			// converted twice.
			DialogResult dr = openFileDialog1.ShowDialog();
			if (dr == DialogResult.OK) {
				foreach(string fname in openFileDialog1.FileNames) {
					lboxFiles.Items.Add(fname);
				}
			}
		}
		
		/// <summary>
		/// Only the four buttons are switched; the radio buttons stay enabled during a run.
		/// </summary>
		void enableGuiElements(bool enabled)
		{
			if (enabled == false) {
				btAdd.Enabled = false;
				btClear.Enabled = false;
				btRemove.Enabled = false;
				btStart.Enabled = false;
			} else if (enabled == true) {
				btAdd.Enabled = true;
				btClear.Enabled = true;
				btRemove.Enabled = true;
				btStart.Enabled = true;
			}
		}
		
		void BtRemoveClick(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so the click then does nothing.
			if (lboxFiles.SelectedIndex > -1) {
				lboxFiles.Items.RemoveAt(lboxFiles.SelectedIndex);
			}
		}
		
		void addConsoleText(string s) {
			rtboxConsole.AppendText(s + "\n");
			rtboxConsole.SelectionStart = rtboxConsole.Text.Length;
			rtboxConsole.ScrollToCaret();
		}
		
		void BtStartClick(object sender, EventArgs e)
		{
			enableGuiElements(false);
			// An empty list re-enables the buttons and returns before the progress bar or console
			// are touched.
			if (lboxFiles.Items.Count == 0) {
				enableGuiElements(true);
				return;
			}
			progressBar1.Value = 0;
			// Each finished job adds 1, so three files show 1/3, 2/3, then 3/3.
			progressBar1.Maximum = lboxFiles.Items.Count;
			rtboxConsole.Clear();
			
			// Job type
			short jobType;
			// MultiXwmJob treats 0 as audio to xwm and 1 as xwm to wav.
			if (radioWavXmw.Checked)
				jobType = 0;
			else 
				jobType = 1;
			
			int bitRate;
			// If none of the earlier options is checked, the bitrate falls through to 192000.
			if (radioBit32.Checked)
				bitRate = 32000;
			else if(radioBit48.Checked)
				bitRate = 48000;
			else if(radioBit64.Checked)
				bitRate = 64000;
			else if(radioBit96.Checked)
				bitRate = 96000;
			else if(radioBit160.Checked)
				bitRate = 160000;
			else
				bitRate = 192000;
			
			int jobid = 1;
			// Each job finishes inside its constructor before "finished" is logged.
			foreach(string fname in lboxFiles.Items) {
				addConsoleText("====================================");
				addConsoleText("- Job " + jobid + " started");
				// Start the job
				new MultiXwmJob(fname,jobType,bitRate,rtboxConsole);
				// Job finished
				addConsoleText("- Job " + jobid + " finished");
				jobid++;
				GC.Collect();
				progressBar1.Value += 1;
			}
			enableGuiElements(true);
		}
		
		void BtClearClick(object sender, EventArgs e)
		{
			lboxFiles.Items.Clear();
		}
		
		void MainFormLoad(object sender, EventArgs e)
		{
			addConsoleText("MultiXwm 2.3");
			addConsoleText("Hosted at nexusmods : http://www.nexusmods.com/skyrim/mods/3159/");
			addConsoleText("Files supported : xwm | wav | mp3 | flac");
			addConsoleText("Credits :");
			addConsoleText("- Lame team : http://lame.sourceforge.net/");
			addConsoleText("- Flac team : http://xiph.org/flac/");
		}
	}
}
