using System.Threading.Tasks;

namespace Ion.Sdk.Console
{
	/// <summary>
	/// Base class for commands that can be executed.
	/// </summary>
	public abstract class Command : CommandOption
	{
		/// <summary>
		/// Action executed by this command. Returns the command's return code.
		/// </summary>
		protected abstract Task<int> DoExecute();

		/// <summary>
		/// Executes this command.
		/// </summary>
		public virtual async Task<int> Execute()
		{
			// Overrides may replace this, so DoExecute is the only step every command is sure to
			// run; its result is the process return code.
			return await DoExecute();
		}
	}
}
