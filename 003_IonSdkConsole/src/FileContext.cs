/*
 * Opens an instrument channel from the file path held in the File option, after checking that the
 * path is set and that the file exists.
 */
using Ion.Sdk.Ici;
using Ion.Sdk.Ici.Channel;
using System;
using System.IO;

namespace Ion.Sdk.Console
{
	public sealed class FileContext : CommandOption, ICommandContext
	{
		public string File {
			get => Get<string>();
			set => Set(value);
		}

		public void WriteParameters(ITextOutput output)
		{
			output.WriteLine("--file       - \"" + File + "\"", ConsoleColor.Cyan);
		}

		public InstrumentChannelTaskSource OpenChannel()
		{
			string fileName = File;

			// The first read of an unassigned File stores and returns null, so that case is
			// rejected here.
			if (string.IsNullOrEmpty(fileName))
			{
				throw new InvalidOperationException("FileContext.OpenChannel: Filename not set.");
			}

			if (!System.IO.File.Exists(fileName))
			{
				throw new FileNotFoundException("File not found (" + fileName + ").", fileName);
			}

			return Padfx.Open(fileName);
		}
	}
}
