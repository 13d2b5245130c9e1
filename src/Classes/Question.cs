/*
 * Asks yes/no or yes/no/cancel questions in a standard message box, with "Confirm" as the default
 * caption.
 */
using System.Windows.Forms;

namespace JalteLio.Common.Classes
{
	/// <summary>
	/// Common class for showing a messagebox class task dialog with Yes and No buttons
	/// </summary>
	public static class Question
	{
		#region Methods
		public static bool YesNo(string Prompt)
		{
			return YesNo(Prompt, "Confirm");
		}

		public static bool YesNo(string Prompt, string Caption)

		{
			// Button2 makes No the default, so pressing Enter declines; the result is true only
			// when Yes is chosen.
			bool t = MessageBox.Show(Prompt, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
			// Handles queued window messages before the caller continues after the box closes.
			Application.DoEvents();
			return t;
		}

		public static DialogResult YesNoCancel(string Prompt)
		{
			return YesNoCancel(Prompt, "Confirm");
		}

		public static DialogResult YesNoCancel(string Prompt, string Caption)
		{
			DialogResult t = MessageBox.Show(Prompt, Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			Application.DoEvents();
			return t;
		}
		#endregion
	}
}
