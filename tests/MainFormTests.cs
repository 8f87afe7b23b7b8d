/*
 * Exercises MainForm end to end. Each test gets a freshly shown form and its own temporary input
 * folder, fills the file list and picks a direction by checking a radio button. It then presses
 * btStart and checks the files in output/ under the application's base directory, the console log
 * and the progress bar. MakeAudio makes the input by running ffmpeg, which must be on the path.
 * Teardown closes the form, restores the working directory and deletes the input folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace MultiXwm.Tests
{
	/// <summary>
	/// Drives the real MainForm as a user would: controls found by their Name, buttons pressed.
	/// Runs from the program's folder, where the outside tools, output/ and tmp/ are.
	/// </summary>
	[TestFixture]
	public class MainFormTests
	{
		MainForm form;
		string inputDir;
		/// <summary>
		/// Both are read when the fixture object is built, before any test runs. Close uses
		/// currentDir to undo a test that changes the working directory.
		/// </summary>
		string appDir = AppDomain.CurrentDomain.BaseDirectory;
		string currentDir = Directory.GetCurrentDirectory();
		
		[SetUp]
		public void Open()
		{
			// A Guid in "N" form is 32 hex digits with no dashes, so each test gets a folder of
			// its own and leftovers cannot cross between tests.
			inputDir = Path.Combine(Path.GetTempPath(), "multixwm-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(inputDir);
			form = new MainForm();
			form.Show();
		}
		
		[TearDown]
		public void Close()
		{
			form.Close();
			// This runs before the delete because Mp3ToXwmLeavesNoTemporaryWav makes inputDir the
			// current directory.
			Directory.SetCurrentDirectory(currentDir);
			Directory.Delete(inputDir, true);
		}
		
		T Find<T>(string name) where T : Control
		{
			// The search goes into nested containers too. Index [0] throws
			// IndexOutOfRangeException when no control has that name, and the cast throws when the
			// type differs.
			return (T)form.Controls.Find(name, true)[0];
		}
		
		string Log {
			get { return Find<RichTextBox>("rtboxConsole").Text; }
		}
		
		ListBox Files {
			get { return Find<ListBox>("lboxFiles"); }
		}
		
		/// <summary>
		/// Makes a second of sine wave with ffmpeg, and removes what an earlier run left in output/.
		/// </summary>
		string MakeAudio(string fileName)
		{
			string path = Path.Combine(inputDir, fileName);
			// The path is quoted so spaces in the temp path survive. -nostdin keeps ffmpeg from
			// reading console input, lavfi sine makes a one-second tone, and the output format
			// follows the file's extension.
			Process p = Process.Start("ffmpeg", "-nostdin -v error -f lavfi -i sine=duration=1 \"" + path + "\"");
			p.WaitForExit();
			Assert.AreEqual(0, p.ExitCode, "ffmpeg could not make " + fileName);
			// For "wavjob1.wav" the pattern is "wavjob1.*", which removes an older wavjob1.xwm, so
			// the File.Exists checks see only this run's output.
			foreach (string made in Directory.GetFiles(OutputFolder, Path.GetFileNameWithoutExtension(fileName) + ".*")) {
				File.Delete(made);
			}
			return path;
		}
		
		string OutputFolder {
			get { return Path.Combine(appDir, "output"); }
		}
		
		void Start(string direction, params string[] fileNames)
		{
			// Checking one radio button in a group unchecks its siblings. PerformClick raises
			// Click on this thread before it returns.
			Find<RadioButton>(direction).Checked = true;
			Files.Items.AddRange(fileNames);
			Find<Button>("btStart").PerformClick();
		}
		
		[Test]
		public void OpensWithTitleAndLoadLines()
		{
			Assert.AreEqual("MultiXwm 2.3", form.Text);
			StringAssert.StartsWith("MultiXwm 2.3\n", Log);
			StringAssert.Contains("Files supported : xwm | wav | mp3 | flac\n", Log);
			StringAssert.Contains("- Flac team : http://xiph.org/flac/\n", Log);
		}
		
		[Test]
		public void RemoveTakesOnlyTheSelectedEntryAndClearEmptiesTheList()
		{
			Files.Items.AddRange(new object[] { "a.wav", "b.mp3", "c.flac" });
			Find<Button>("btRemove").PerformClick();
			// With nothing selected, Remove leaves all three entries in place.
			Assert.AreEqual(new object[] { "a.wav", "b.mp3", "c.flac" }, Files.Items);
			Files.SelectedIndex = 1;
			Find<Button>("btRemove").PerformClick();
			Assert.AreEqual(new object[] { "a.wav", "c.flac" }, Files.Items);
			Find<Button>("btClear").PerformClick();
			Assert.AreEqual(0, Files.Items.Count);
		}
		
		[Test]
		public void StartOnAnEmptyListOnlyEnablesTheButtons()
		{
			string log = Log;
			Find<Button>("btStart").PerformClick();
			// Besides an unchanged log, the progress bar keeps its default values of 0 and 100.
			Assert.AreEqual(log, Log);
			Assert.AreEqual(0, Find<ProgressBar>("progressBar1").Value);
			Assert.AreEqual(100, Find<ProgressBar>("progressBar1").Maximum);
			foreach (string button in new string[] { "btAdd", "btRemove", "btClear", "btStart" }) {
				Assert.IsTrue(Find<Button>(button).Enabled, button);
			}
		}
		
		[Test]
		public void WavFilesToXwmAtTheChosenBitrate()
		{
			// This is set before Start, which touches only the direction radio, so this bitrate
			// stays chosen. It is logged as "64000 b/s".
			Find<RadioButton>("radioBit64").Checked = true;
			Start("radioWavXmw", MakeAudio("wavjob1.wav"), MakeAudio("wavjob2.wav"));
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "wavjob1.xwm")));
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "wavjob2.xwm")));
			StringAssert.Contains("64000 b/s", Log);
			foreach (string line in new string[] { "- Job 1 started", "- Job 1 finished", "- Job 2 started", "- Job 2 finished" }) {
				StringAssert.Contains(line + "\n", Log);
			}
			// Value and Maximum are both 2, one step for each queued file.
			Assert.AreEqual(2, Find<ProgressBar>("progressBar1").Value);
			Assert.AreEqual(2, Find<ProgressBar>("progressBar1").Maximum);
		}
		
		[Test]
		public void Mp3ToXwmLeavesNoTemporaryWav()
		{
			string mp3 = MakeAudio("mp3job.mp3");
			// Away from the program's folder, where a file dialog may leave the current directory.
			Directory.SetCurrentDirectory(inputDir);
			Start("radioWavXmw", mp3);
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "mp3job.xwm")), Log);
			Assert.IsFalse(File.Exists(Path.Combine(appDir, "tmp/tmp1.wav")));
		}
		
		[Test]
		public void FlacToXwmLeavesNoWavBesideTheFlac()
		{
			Start("radioWavXmw", MakeAudio("flacjob.flac"));
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "flacjob.xwm")), Log);
			// These are the two places where a wav decoded from the flac could be left behind.
			Assert.IsFalse(File.Exists(Path.Combine(inputDir, "flacjob.wav")));
			Assert.IsFalse(File.Exists(Path.Combine(appDir, "tmp/flacjob.wav")));
		}
		
		[Test]
		public void FlacToXwmKeepsTheWavOfTheSameNameBesideIt()
		{
			string wav = MakeAudio("flacown.wav");
			byte[] own = File.ReadAllBytes(wav);
			Start("radioWavXmw", MakeAudio("flacown.flac"));
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "flacown.xwm")), Log);
			Assert.IsTrue(File.Exists(wav), "the wav beside the flac was deleted");
			// A byte-for-byte compare shows that the existing wav was not overwritten.
			Assert.AreEqual(own, File.ReadAllBytes(wav));
		}
		
		[Test]
		public void AnEncoderThatCannotStartIsLoggedAndTheNextJobsRun()
		{
			string encoder = Path.Combine(appDir, "xWMAEncode.exe");
			// The rename makes the encoder fail to start. The finally block puts it back even if
			// Start throws, so later tests keep a working encoder.
			File.Move(encoder, encoder + ".away");
			try {
				Start("radioWavXmw", MakeAudio("noencoder1.wav"), MakeAudio("noencoder2.wav"));
			} finally {
				File.Move(encoder + ".away", encoder);
			}
			// The logged error carries the encoder's full path, followed by the error text.
			StringAssert.Contains("xWMAEncode output : " + encoder + " : ", Log);
			StringAssert.Contains("- Job 2 finished\n", Log);
			Assert.AreEqual(2, Find<ProgressBar>("progressBar1").Value);
		}
		
		[Test]
		public void XwmToWav()
		{
			Start("radioWavXmw", MakeAudio("xwmjob.wav"));
			string xwm = Path.Combine(inputDir, "xwmjob.xwm");
			// The xwm made by the first run is moved into inputDir to serve as the second run's
			// input.
			File.Move(Path.Combine(OutputFolder, "xwmjob.xwm"), xwm);
			// Clearing the list keeps the second Start from converting the wav again.
			Files.Items.Clear();
			Start("radioXmwWav", xwm);
			Assert.IsTrue(File.Exists(Path.Combine(OutputFolder, "xwmjob.wav")), Log);
		}
	}
}
