// Stand-in for Ion.Sdk.Ici.Channel, the serial and data-file channels of the instrument-connection
// library: nothing is opened, the returned channel records the port and speed or the file.
namespace Ion.Sdk.Ici.Channel
{
	public static class Serial
	{
		public static InstrumentChannelTaskSource Open(string port, int speed, int readTimeout, int writeTimeout, int retries)
		{
			return new InstrumentChannelTaskSource($"serial {port} at {speed} baud ({Settings.DataTransferMode})");
		}
	}

	public static class Padfx
	{
		public static InstrumentChannelTaskSource Open(string fileName)
		{
			return new InstrumentChannelTaskSource($"data file {fileName}");
		}
	}
}
