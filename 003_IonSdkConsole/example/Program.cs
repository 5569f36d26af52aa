/*
 * Reads the options, builds a file context or an instrument context and runs an OpenChannelCommand
 * on it, which prints the context's option texts and then the opened channel. An instrument
 * context gets its saved state through FileSettings, which loads a JSON file when built and writes
 * it back on Save. ConsoleOutput prints coloured text and resets the colour after every write. Any
 * exception ends as a red message and exit code 1.
 */
using Ion.Sdk.Console;
using Ion.Sdk.Ici;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Ion.Sdk.Console.Example
{
	/// <summary>
	/// The caller's part: settings kept in a file, output on the console, one command per context.
	/// Usage: --port NAME [--speed N] [--mode Standard]  or  --file NAME
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			var output = new ConsoleOutput();
			try
			{
				string file = Option(args, "--file");
				if (file != null)
				{
					// With --file present, --port, --speed and --mode are not read. Result blocks
					// until the task ends and wraps a failure in an AggregateException, which is
					// why the catch prints the inner exception's message.
					return new OpenChannelCommand<FileContext>(new FileContext { File = file }, output).Execute().Result;
				}

				var context = new InstrumentContext(new FileSettings("example-settings.json"));
				var command = new OpenChannelCommand<InstrumentContext>(context, output);
				// Options from the command line are applied after the saved state was loaded.
				string port = Option(args, "--port"), speed = Option(args, "--speed"), mode = Option(args, "--mode");
				if (port != null) context.Port = port;
				// A speed that is not a number makes int.Parse throw, which ends in the red
				// message and exit code 1.
				if (speed != null) context.BaudRate = int.Parse(speed);
				// The name must match a TransferMode member with the same case, or Enum.Parse
				// throws.
				if (mode != null) context.Mode = (TransferMode)Enum.Parse(typeof(TransferMode), mode);
				return command.Execute().Result;
			}
			catch (Exception e)
			{
				output.WriteLine((e.InnerException ?? e).Message, ConsoleColor.Red);
				return 1;
			}
		}

		static string Option(string[] args, string name)
		{
			int i = Array.IndexOf(args, name);
			// Gives the word after the first match, or null when the option is missing or is the
			// last word: {"--port", "COM3"} gives "COM3", {"--port"} gives null.
			return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
		}
	}

	class OpenChannelCommand<TContext> : Command<TContext> where TContext : CommandOption, ICommandContext
	{
		private readonly ITextOutput output;

		public OpenChannelCommand(TContext context, ITextOutput output) : base(context)
		{
			this.output = output;
		}

		protected override Task<int> DoExecute()
		{
			foreach (string line in GetOptionsWithValuesTexts())
			{
				output.WriteLine(line);
			}
			output.WriteLine("channel: " + Context.OpenChannel(), ConsoleColor.Green);
			return Task.FromResult(0);
		}
	}

	class FileSettings : IAppSettings
	{
		private readonly string path;

		public FileSettings(string path)
		{
			this.path = path;
			// With no file, the JSON stays null. ExportCommandJson is neither loaded nor saved.
			InstrumentContextJson = File.Exists(path) ? File.ReadAllText(path) : null;
		}

		public string InstrumentContextJson { get; set; }
		public string ExportCommandJson { get; set; }

		public void Save()
		{
			File.WriteAllText(path, InstrumentContextJson);
		}
	}

	class ConsoleOutput : ITextOutput
	{
		public void Repeat(string text, ConsoleColor? color = null)
		{
			Write(text, color);
		}

		public void RepeatSequence(char[] sequence = null, ConsoleColor? color = null)
		{
			// With no sequence, one dash is written.
			Write(new string(sequence ?? new[] { '-' }), color);
		}

		public ITextOutput Write(string text, ConsoleColor? color = null)
		{
			if (color.HasValue) System.Console.ForegroundColor = color.Value;
			System.Console.Write(text);
			System.Console.ResetColor();
			return this;
		}

		public ITextOutput WriteLine(string text = "", ConsoleColor? color = null)
		{
			return Write(text + Environment.NewLine, color);
		}

		public ITextOutput ReWrite(string text, ConsoleColor? color = null)
		{
			// The carriage return moves the cursor back to the start of the line, so the text
			// overwrites it. A shorter text leaves the end of the old one visible.
			return Write("\r" + text, color);
		}
	}
}
