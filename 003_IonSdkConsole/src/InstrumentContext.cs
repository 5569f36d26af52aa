/*
 * Holds serial settings, opens a serial channel from them, and persists the port and baud rate as
 * JSON in the app settings; the mode is not persisted.
 */
using Ion.Sdk.Ici;
using Ion.Sdk.Ici.Channel;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Ion.Sdk.Console
{
	public sealed class InstrumentContext : CommandOption, ICommandContext, IPersistedContext
	{
		private static readonly int[] availableBaudRates = new[] { 9600, 57600, 115200 };

		private readonly IAppSettings settings;

		public string Port {
			get => Get<string>();
			set => Set(value);
		}

		public int BaudRate {
			get => Get<int>();
			set
			{
				// Only 9600, 57600 or 115200 are accepted, so a stored rate outside this set makes
				// LoadState throw.
				if (!availableBaudRates.Contains(value))
				{
					throw new ArgumentException(string.Format("Invalid transfer speed ({0}).", value));
				}

				Set(value);
			}
		}

		public TransferMode Mode {
			get => Get<TransferMode>();
			set => Set(value);
		}


		public InstrumentContext(IAppSettings settings)
		{
			this.settings = settings;

			// The constructor sets the defaults of 115200 baud and standard mode, and state that
			// is loaded later overrides them.
			BaudRate = availableBaudRates.Last();
			Mode = TransferMode.Standard;
		}

		public void WriteParameters(ITextOutput output)
		{
			output.WriteLine("--port          - " + Port, ConsoleColor.Cyan);
			output.WriteLine($"--speed         - {BaudRate}", ConsoleColor.Cyan);
			output.WriteLine($"--mode          - {Mode}", ConsoleColor.Cyan);
		}

		public InstrumentChannelTaskSource OpenChannel()
		{
			string port = Port;
			int speed = BaudRate;

			if (string.IsNullOrEmpty(port))
			{
				throw new InvalidOperationException("InstrumentContext.OpenChannel: Port not set.");
			}

			Settings.DataTransferMode = Mode;

			return Serial.Open(port, speed, 10000, 10000, 3);
		}

		public void SaveState()
		{
			// Without a port nothing is written, and any JSON stored earlier stays in place.
			if (string.IsNullOrEmpty(Port))
			{
				return;
			}

			var state = new { Port, BaudRate };

			settings.InstrumentContextJson = JsonConvert.SerializeObject(state);
			settings.Save();
		}

		public void LoadState()
		{
			string state = settings.InstrumentContextJson;

			if (string.IsNullOrEmpty(state))
			{
				return;
			}

			// The current values only give the anonymous type that the JSON is deserialized into.
			var instance = new { Port, BaudRate };

			instance = JsonConvert.DeserializeAnonymousType(state, instance);

			// An empty saved port keeps the current one, while the saved baud rate is always
			// applied and checked by its setter.
			if (!string.IsNullOrEmpty(instance.Port))
			{
				Port = instance.Port;
			}

			BaudRate = instance.BaudRate;
		}
	}
}
