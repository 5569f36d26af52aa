/*
 * An exception that carries the name of the workspace along with its message.
 */
using System;

namespace Ion.Sdk.Console
{
	public class WorkspaceNotFoundException : Exception
	{
		public string WorkspaceName { get; }

		public WorkspaceNotFoundException(string message, string workspaceName) : base(message)
		{
			WorkspaceName = workspaceName;
		}
	}
}
