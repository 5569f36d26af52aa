using System.IO;
using System.Linq;

namespace Ion.Sdk.Console
{
	public static class StringExtensions
	{
		/// <summary>
		/// Repeats a string, to complete a string up to a given length.
		/// </summary>
		/// <param name="text">The string to repeat.</param>
		/// <param name="value">The string to repeat as many times as necessary to fill the text up to the specified size.</param>
		/// <param name="maxLength">The max number of characters to include in the resulting string.</param>
		public static string Repeat(this string text, string value, int maxLength)
		{
			// A null or empty filler returns the text unchanged and avoids dividing by zero.
			if (string.IsNullOrEmpty(value))
			{
				return text;
			}

			// Only whole copies fit: "ab".Repeat("xy", 7) adds 2 copies, giving 6 characters. Text
			// already longer than maxLength gets none.
			int count = System.Math.Max(0, (maxLength - text.Length) / value.Length);

			return text + string.Join("", Enumerable.Repeat(value, count));
		}

		/// <summary>
		/// Replaces all chars that are invalid in file names with the specified value.
		/// </summary>
		/// <param name="text">The string to filter.</param>
		/// <param name="value">String to use to replace invalid chars.</param>
		public static string ReplaceInvalidFileNameChars(this string text, string value = "_")
		{
			// Every invalid character is replaced by value: "a:b" becomes "a_b" where ':' is
			// invalid.
			return string.Join(value, text.Split(Path.GetInvalidFileNameChars()));
		}
	}
}
