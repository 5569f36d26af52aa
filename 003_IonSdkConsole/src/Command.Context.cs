using Ion.Sdk.Ici;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ion.Sdk.Console
{
	/// <summary>
	/// Abstract command implementation that uses a command context.
	/// </summary>
	/// <typeparam name="TContext">The type of context used by this command.</typeparam>
	public abstract class Command<TContext> : Command where TContext : CommandOption, ICommandContext
	{
		/// <summary>
		/// Gets the context within which this command is executed.
		/// </summary>
		public TContext Context { get; }

		protected Command(TContext context)
		{
			// Context is assigned before LoadState so the saved port and speed override the
			// context's defaults before any option is applied.
			Context = context;

			(Context as IPersistedContext)?.LoadState();
		}

		protected internal override IEnumerable<string> GetOptionsWithValuesTexts()
		{
			// Context options are listed ahead of the command's own, so shared channel settings
			// show first.
			foreach (string s in Context.GetOptionsWithValuesTexts())
			{
				yield return s;
			}

			foreach (string s in base.GetOptionsWithValuesTexts())
			{
				yield return s;
			}
		}

		/// <summary>
		/// Executes this command.
		/// </summary>
		public override async Task<int> Execute()
		{
			// State is saved only after DoExecute completes; if it throws, nothing is saved.
			int returnValue = await DoExecute();

			(Context as IPersistedContext)?.SaveState();

			return returnValue;
		}
	}
}
