using System;

namespace Ion.Sdk.Console
{
	/// <summary>
	/// Provides methods to write messages to a given text output.
	/// </summary>
	public interface ITextOutput
	{
		/// <summary>
		/// Repeats a text message a number of times.
		/// </summary>
		/// <param name="text">The message to write.</param>
		/// <param name="color">Color for the messages.</param>
		void Repeat(string text, ConsoleColor? color = null);

		/// <summary>
		/// Writes a repeating sequence of characters in console.
		/// </summary>
		/// <param name="sequence">The sequence to repeat.</param>
		/// <param name="color">Color for the messages.</param>
		void RepeatSequence(char[] sequence = null, ConsoleColor? color = null);

		/// <summary>
		/// Writes a message to text output.
		/// </summary>
		/// <param name="text">The message to write.</param>
		/// <param name="color">Color for the messages.</param>
		ITextOutput Write(string text, ConsoleColor? color = null);

		/// <summary>
		/// Writes a message to text output.
		/// </summary>
		/// <param name="text">The message to write.</param>
		/// <param name="color">Color for the messages.</param>
		ITextOutput WriteLine(string text = "", ConsoleColor? color = null);

		/// <summary>
		/// Writes a message to the text output.
		/// </summary>
		/// <remarks>Does not advance the text cursor to the next line upon writing the text. The next write will continue from the point where this message was written.</remarks>
		/// <param name="text">The message to write</param>
		/// <param name="color">Color for the messages.</param>
		ITextOutput ReWrite(string text, ConsoleColor? color = null);
	}
}
