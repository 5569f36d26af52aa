/*
 * Stores option values in a case-insensitive dictionary keyed by the calling property's name, so
 * derived properties read and write through Get and Set and the values can be listed as text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Ion.Sdk.Console
{
	public abstract class CommandOption
	{
		protected Dictionary<string, object> options = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// The first read of a missing key stores defaultValue, so IsSet returns true for that
		/// option afterwards.
		/// </summary>
		protected T Get<T>([CallerMemberName] string option = null, T defaultValue = default)
		{
			if (!options.ContainsKey(option))
			{
				options[option] = defaultValue;
			}

			return (T)options[option];
		}

		protected void Set<T>(T value, [CallerMemberName] string option = null)
		{
			options[option] = value;
		}

		protected internal virtual IEnumerable<string> GetOptionsWithValuesTexts()
		{
			foreach (var option in options)
			{
				// The lowered key is padded with spaces to 20 characters, for example "port" plus
				// 16 spaces; keys of 20 characters or more get no padding.
				yield return $"--{option.Key.ToLower().Repeat(" ", 20)} - \"{option.Value}\"";
			}
		}

		public bool IsSet(string optionName)
		{
			return options.ContainsKey(optionName);
		}
	}
}
