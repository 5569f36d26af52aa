using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// Reaches a form's designer fields and raises control events as a user's input would.
	/// </summary>
	static class Ui
	{
		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static void Raise(Control control, string method, EventArgs args)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
		}
	}
}
