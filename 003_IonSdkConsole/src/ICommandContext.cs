using Ion.Sdk.Ici;

namespace Ion.Sdk.Console
{
	/// <summary>
	/// Interface to create interface instrument channel instances.
	/// </summary>
	public interface ICommandContext
	{
		/// <summary>
		/// Creates a new interface instrument channel instance.
		/// </summary>
		InstrumentChannelTaskSource OpenChannel();
	}
}
