namespace Ion.Sdk.Console
{
	public interface IAppSettings
	{
		/// <summary>
		/// Holds the JSON written by InstrumentContext.SaveState.
		/// </summary>
		string InstrumentContextJson { get; set; }
		string ExportCommandJson { get; set; }

		// Saves the settings to persistent storage.
		void Save();
	}
}
