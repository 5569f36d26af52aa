using System.Threading.Tasks;

namespace Ion.Sdk.Console
{
	/// <summary>
	/// Defines a command to for PADFX environment initialization and use.
	/// </summary>
	public interface ICommand
	{
		/// <summary>
		/// Executes this command.
		/// </summary>
		Task<int> Execute();
	}
}
