/*
 * Contexts that Command<TContext> loads on construction and saves after execution.
 */
namespace Ion.Sdk.Console
{
	public interface IPersistedContext : ICommandContext
	{
		void SaveState();
		void LoadState();
	}
}
