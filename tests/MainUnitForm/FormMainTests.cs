/*
 * Shows FormMain in a temporary working folder of its own per test. Start writes MainUnit.ini with
 * the chosen HwType and, for lastRun tests, copies the program and its library next to it, then
 * builds the form. Input is raised on controls through Ui's reflection. Results are read from
 * pixels of the instrumentScreen bitmap and from files the form leaves in the folder. The last
 * test runs the program under mono instead.
 */
using MainUnitForm;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests.MainUnitForm
{
	/// <summary>
	/// Each test starts FormMain in a working folder of its own holding MainUnit.ini, as Program
	/// does, on the stand-in of mainUnit.dll, which draws the last key and the touches.
	/// </summary>
	[Collection("windows")]
	public class FormMainTests : IDisposable
	{
		static readonly string binFolder = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
		static readonly Color keyLast = Color.FromArgb(unchecked((int)0xFFFFD000));
		/// <summary>
		/// Start changes the process-wide current directory, so the folder it had is kept and put
		/// back in Dispose.
		/// </summary>
		readonly string startFolder = Environment.CurrentDirectory;
		/// <summary>
		/// A Guid-named folder keeps each test's ini, EEPROM.bin and lastRun copies apart from
		/// other tests.
		/// </summary>
		readonly string workFolder = Path.Combine(Path.GetTempPath(), "mainunit-" + Guid.NewGuid().ToString("N"));
		FormMain form;

		FormMain Start(int hwType, bool withLastRun = false)
		{
			Directory.CreateDirectory(workFolder);
			File.WriteAllText(Path.Combine(workFolder, "MainUnit.ini"), "HwType=" + hwType + "\n");
			if (withLastRun)
			{
				Directory.CreateDirectory(Path.Combine(workFolder, "lastRun"));
				// Only the lastRun tests need the program and library in the working folder;
				// LastRunCopyByModel expects copies of them under lastRun.
				File.Copy(Path.Combine(binFolder, "MainUnitForm.exe"), Path.Combine(workFolder, "MainUnitForm.exe"));
				File.Copy(Path.Combine(binFolder, "MainUnit.dll"), Path.Combine(workFolder, "MainUnit.dll"));
			}
			// Set before FormMain is built, so the ini it reads and the EEPROM.bin it writes are
			// in this folder.
			Environment.CurrentDirectory = workFolder;
			form = new FormMain();
			form.Show();
			return form;
		}

		T Field<T>(string name) => Ui.Field<T>(form, name);

		static void Raise(Control control, string method, EventArgs args) => Ui.Raise(control, method, args);

		/// <summary>
		/// The screen image is read as a Bitmap so single pixels can be sampled.
		/// </summary>
		Color ScreenPixel(int x, int y) => ((Bitmap)Field<PictureBox>("instrumentScreen").Image).GetPixel(x, y);

		// The stand-in lights the cell of the last pressed key: cell id starts at x = 4 + id * 24.
		Color KeyCell(int buttonId) => ScreenPixel(14 + buttonId * 24, 14);

		/// <summary>
		/// The form is disposed first. The directory is restored before deleting, since Windows
		/// will not delete a folder that is still the current directory.
		/// </summary>
		public void Dispose()
		{
			form?.Dispose();
			Environment.CurrentDirectory = startFolder;
			if (Directory.Exists(workFolder)) Directory.Delete(workFolder, true);
		}

		[Fact]
		public void StartTakesModelLayoutAndShowsLibraryScreen()
		{
			Start(6);

			// HwType 6 gives this client size and screen position.
			Assert.Equal(new Size(641, 766), form.ClientSize);
			Assert.Equal(new Point(81, 81), Field<PictureBox>("instrumentScreen").Location);
			// No key has been pressed yet, so cell 14 must not show the last-key colour.
			Assert.NotEqual(keyLast, KeyCell(14));
			Assert.True(File.Exists(Path.Combine(workFolder, "EEPROM.bin")));
		}

		[Fact]
		public void KeyPressedByMouse()
		{
			Start(6);
			var ok = Field<Label>("button_ok");

			// OnMouseDown is raised by reflection, as a real click would. The label turns gray,
			// and the library lights cell 14 for the ok key.
			Raise(ok, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Assert.Equal(Color.Gray, ok.BackColor);
			Assert.Equal(keyLast, KeyCell(14));

			Raise(ok, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Assert.Equal(Color.Transparent, ok.BackColor);
		}

		[Fact]
		public void KeyboardPressesTheSameLabels()
		{
			Start(6);
			var hwStart = Field<Label>("button_hwStart");

			// The keyboard goes through the same label: S is expected to press hwStart, whose cell
			// is 18.
			Raise(form, "OnKeyDown", new KeyEventArgs(Keys.S));
			Assert.Equal(Color.Gray, hwStart.BackColor);
			Assert.Equal(keyLast, KeyCell(18));
			Raise(form, "OnKeyUp", new KeyEventArgs(Keys.S));
			Assert.Equal(Color.Transparent, hwStart.BackColor);

			// A key with no button sends nothing.
			Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F5));
			// F5 has no button, so cell 18 stays lit from the S press.
			Assert.Equal(keyLast, KeyCell(18));
		}

		[Fact]
		public void TouchPressDragRelease()
		{
			Start(6);
			var screen = Field<PictureBox>("instrumentScreen");

			// A move with no button pressed is not a touch, so its point is checked below to stay
			// non-white.
			Raise(screen, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 60, 200, 0));
			// Press and drag points are expected to be painted white, and the release point in
			// another colour.
			Raise(screen, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 150, 0));
			Raise(screen, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 120, 150, 0));
			Raise(screen, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 130, 160, 0));

			Assert.NotEqual(Color.White.ToArgb(), ScreenPixel(60, 200).ToArgb());
			Assert.Equal(Color.White.ToArgb(), ScreenPixel(100, 150).ToArgb());
			Assert.Equal(Color.White.ToArgb(), ScreenPixel(120, 150).ToArgb());
			Assert.Equal(unchecked((int)0xFFFF4040), ScreenPixel(130, 160).ToArgb());
		}

		/// <summary>
		/// Models 5, 7 and 34 each have a layout and a lastRun folder name. 99 has neither; width 0
		/// marks that case, and its copy goes to "last".
		/// </summary>
		[Theory]
		[InlineData(5, 1231, 555, "MI3152XC")]
		[InlineData(7, 1231, 555, "MI3152HXC")]
		[InlineData(34, 581, 736, "MI6601")]
		[InlineData(99, 0, 0, "last")]
		public void LastRunCopyByModel(int hwType, int width, int height, string folder)
		{
			Start(hwType, withLastRun: true);

			// Any other number keeps the designer layout, whose panel has no picture.
			Assert.Equal(width > 0, Field<Panel>("panelSimulator").BackgroundImage != null);
			// Only a known model changes the client size.
			if (width > 0) Assert.Equal(new Size(width, height), form.ClientSize);
			foreach (var file in new[] { folder + ".exe", "MainUnit.dll", "EEPROM.bin", "MainUnit.ini" })
			{
				// The file name is the message, so a failure names the missing copy.
				Assert.True(File.Exists(Path.Combine(workFolder, "lastRun", folder, file)), file);
			}
		}

		[Fact]
		public void VerifyModeExitsWithOneAndNoWindow()
		{
			// The built program is run under mono in the bin folder. With --verify it is expected
			// to print one word and exit with code 1 without showing a window.
			var mono = Process.Start(new ProcessStartInfo("mono", "MainUnitForm.exe --verify")
			{
				WorkingDirectory = binFolder,
				UseShellExecute = false,
				RedirectStandardOutput = true,
			});
			// Standard output is read to the end before waiting, so the child cannot block on a
			// full pipe.
			string output = mono.StandardOutput.ReadToEnd();
			mono.WaitForExit();

			Assert.Equal(1, mono.ExitCode);
			Assert.Equal("checkForValidPCSIM", output.Trim());
		}
	}
}
