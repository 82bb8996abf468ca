using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
	static class Dialogs
	{
		/// <summary>Answers each modal window as it opens: a message box is read and answered Yes or closed, any other is handed to the answer.</summary>
		public static List<string> Answer(Action<Form> answer, Func<bool> run, out bool result)
		{
			List<string> messages = new List<string>();
			HashSet<Form> answered = new HashSet<Form>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				if (Application.OpenForms.Count == 0) return;
				Form top = Application.OpenForms[Application.OpenForms.Count - 1];
				if (!top.Visible || !top.Modal || !answered.Add(top)) return;
				FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
				{
					messages.Add((string)text.GetValue(top));
					Button yes = top.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes);
					if (yes != null) yes.PerformClick(); else top.Close();
				}
				else
					top.BeginInvoke(answer, top);   // after this tick: the answer may open a message box of its own
			};
			timer.Start();
			try { result = run(); }
			finally { timer.Dispose(); }
			return messages;
		}

	}
}
