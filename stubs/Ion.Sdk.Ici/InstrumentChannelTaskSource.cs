// Stand-in for Ion.Sdk.Ici, the instrument-connection library: a channel talks to no device,
// it only carries what it was opened on.
namespace Ion.Sdk.Ici
{
	public class InstrumentChannelTaskSource
	{
		private readonly string openedOn;

		internal InstrumentChannelTaskSource(string openedOn)
		{
			this.openedOn = openedOn;
		}

		public override string ToString()
		{
			return openedOn;
		}
	}

	public enum TransferMode
	{
		Standard
	}

	public static class Settings
	{
		public static TransferMode DataTransferMode { get; set; }
	}
}
