using Ion.Sdk.Console;
using Ion.Sdk.Ici;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests.IonSdkConsole
{
	public class CommandTests
	{
		[Fact]
		public async Task InstrumentCommandLoadsOpensAndSaves()
		{
			// The JSON is there before the context is built, and the next line expects Port to
			// come from it.
			var settings = new MemorySettings { InstrumentContextJson = "{\"Port\":\"COM3\",\"BaudRate\":9600}" };
			var command = new OpenCommand<InstrumentContext>(new InstrumentContext(settings));
			Assert.Equal("COM3", command.Context.Port);

			// The speed is changed after loading, so the saved JSON checked below must carry
			// 57600, not the loaded 9600.
			command.Context.BaudRate = 57600;
			Assert.Equal(0, await command.Execute());

			// The text follows the stub Serial.Open's format, so it shows the port, speed and
			// transfer mode that reached the open call.
			Assert.Equal("serial COM3 at 57600 baud (Standard)", command.Channel.ToString());
			Assert.Equal(TransferMode.Standard, Settings.DataTransferMode);
			Assert.Equal("{\"Port\":\"COM3\",\"BaudRate\":57600}", settings.InstrumentContextJson);
			// Exactly one Save call is expected for one Execute.
			Assert.Equal(1, settings.Saves);
		}

		[Fact]
		public void InstrumentContextRules()
		{
			var context = new InstrumentContext(new MemorySettings());
			Assert.Equal(115200, context.BaudRate);
			Assert.Equal(TransferMode.Standard, context.Mode);
			// 19200 is refused, while 9600, 57600 and 115200 are accepted elsewhere in these
			// tests.
			Assert.Throws<ArgumentException>(() => context.BaudRate = 19200);
			// No port is set on fresh settings, so opening is expected to fail rather than open an
			// empty port.
			Assert.Throws<InvalidOperationException>(() => context.OpenChannel());
		}

		[Fact]
		public void PortAndSpeedRemembered()
		{
			var settings = new MemorySettings { InstrumentContextJson = "{\"Port\":\"COM1\",\"BaudRate\":9600}" };
			var context = new InstrumentContext(settings);

			// No port: the earlier saved state stays.
			context.Port = "";
			context.SaveState();
			Assert.Equal("{\"Port\":\"COM1\",\"BaudRate\":9600}", settings.InstrumentContextJson);
			Assert.Equal(0, settings.Saves);

			// A saved empty port keeps the current one; the speed is taken.
			context.Port = "COM7";
			settings.InstrumentContextJson = "{\"Port\":\"\",\"BaudRate\":57600}";
			context.LoadState();
			Assert.Equal("COM7", context.Port);
			Assert.Equal(57600, context.BaudRate);

			settings.InstrumentContextJson = "{\"Port\":\"COM2\",\"BaudRate\":1200}";
			// A refused speed coming from saved state throws just as it does when set directly.
			Assert.Throws<ArgumentException>(() => context.LoadState());
		}

		[Fact]
		public async Task FileContextOpensChannel()
		{
			Assert.Throws<InvalidOperationException>(() => new FileContext().OpenChannel());

			var missing = Path.Combine(Path.GetTempPath(), "no-such-file.padfx");
			// The exception must name the missing path, as the next line checks.
			var notFound = Assert.Throws<FileNotFoundException>(() => new FileContext { File = missing }.OpenChannel());
			Assert.Equal(missing, notFound.FileName);

			// GetTempFileName creates an empty file, so the path exists for OpenChannel.
			var file = Path.GetTempFileName();
			var command = new OpenCommand<FileContext>(new FileContext { File = file });
			await command.Execute();
			Assert.Equal("data file " + file, command.Channel.ToString());
		}

		[Fact]
		public void OptionsListContextFirst()
		{
			var command = new OpenCommand<FileContext>(new FileContext { File = "a.padfx" });
			command.Workspace = "lab";

			// The context's options come before the command's own Workspace. Each name is padded
			// to one column and each value quoted.
			Assert.Equal(new[]
			{
				"--file                 - \"a.padfx\"",
				"--workspace            - \"lab\"",
			}, command.OptionTexts().ToArray());
			// The property is Workspace, so finding "WORKSPACE" shows the lookup ignores case.
			Assert.True(command.IsSet("WORKSPACE"));
		}

		[Fact]
		public void WriteParametersOfBothContexts()
		{
			var output = new LinesOutput();
			new InstrumentContext(new MemorySettings()) { Port = "COM4" }.WriteParameters(output);
			new FileContext { File = "b.padfx" }.WriteParameters(output);

			// Each context pads its names to its own width. The port and numbers are unquoted; the
			// file is quoted.
			Assert.Equal(new[]
			{
				"--port          - COM4",
				"--speed         - 115200",
				"--mode          - Standard",
				"--file       - \"b.padfx\"",
			}, output.Lines.ToArray());
		}

		[Fact]
		public void StringExtensions()
		{
			// Whole copies of "xy" are added while the length stays within 7: "ab" becomes "abxy"
			// (4), then "abxyxy" (6); another copy would make 8.
			Assert.Equal("abxyxy", "ab".Repeat("xy", 7));
			// A text already at or past the length comes back unchanged.
			Assert.Equal("abcdef", "abcdef".Repeat("-", 3));
			// An empty filler returns the text as it is.
			Assert.Equal("ab", "ab".Repeat("", 5));
			// Both the first invalid file-name character and '/' become '_'.
			Assert.Equal("a_b_c", ("a" + Path.GetInvalidFileNameChars()[0] + "b/c").ReplaceInvalidFileNameChars());
		}
	}
}
