namespace Ion.Sdk.Console
{
	/// <summary>
	/// Defines debug capabilities for the platform running the console app.
	/// </summary>
	public interface IDebugger
	{
		/// <summary>
		/// Enables debugging log on platform console.
		/// </summary>
		void Enable();
	}
}
