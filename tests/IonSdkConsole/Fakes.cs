/*
 * In-memory fakes of the console's settings and text output, plus a small command that opens its
 * context's channel. With these, tests can read what was saved, printed or opened without a file
 * or a console.
 */
using Ion.Sdk.Console;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Tests.IonSdkConsole
{
	class MemorySettings : IAppSettings
	{
		public string InstrumentContextJson { get; set; }
		public string ExportCommandJson { get; set; }
		/// <summary>
		/// Saves counts Save calls, so a test can tell a real save from JSON that was only left
		/// untouched.
		/// </summary>
		public int Saves { get; private set; }

		public void Save()
		{
			Saves++;
		}
	}

	class LinesOutput : ITextOutput
	{
		public List<string> Lines { get; } = new List<string>();

		public void Repeat(string text, ConsoleColor? color = null) { }
		public void RepeatSequence(char[] sequence = null, ConsoleColor? color = null) { }
		/// <summary>
		/// Write and ReWrite go through WriteLine, so each text becomes one list entry; Repeat
		/// output is dropped.
		/// </summary>
		public ITextOutput Write(string text, ConsoleColor? color = null) { return WriteLine(text, color); }
		public ITextOutput ReWrite(string text, ConsoleColor? color = null) { return WriteLine(text, color); }

		public ITextOutput WriteLine(string text = "", ConsoleColor? color = null)
		{
			Lines.Add(text);
			return this;
		}
	}

	/// <summary>
	/// A caller's command: opens the context's channel, and has one option of its own.
	/// </summary>
	class OpenCommand<TContext> : Command<TContext> where TContext : CommandOption, ICommandContext
	{
		public Ion.Sdk.Ici.InstrumentChannelTaskSource Channel { get; private set; }

		public OpenCommand(TContext context) : base(context) { }

		public string Workspace {
			get => Get<string>(defaultValue: "default");
			set => Set(value);
		}

		public IEnumerable<string> OptionTexts() => GetOptionsWithValuesTexts();

		protected override Task<int> DoExecute()
		{
			// The channel is kept for tests to inspect. Returning 0 is the result that Execute is
			// expected to hand back.
			Channel = Context.OpenChannel();
			return Task.FromResult(0);
		}
	}
}
