/*
 * Shows errors through a new ErrorDialogForm on each call, and formats an exception into a
 * plain-text report with machine and user details.
 */
using System;

using System.Windows.Forms;
using System.Text;

namespace JalteLio.Common.Classes
{
	/// <summary>
	/// Common class for messagebox like dialog with extended inforamtion and support for logging
	/// </summary>
	public static class ErrorDialog
	{
		#region Methods
		public static void Show(Exception Ex)
		{
			// Each overload builds its own form and hands the exception or message, plus the
			// caption when given, to the matching ShowError.
			Forms.ErrorDialogForm dlg = new Forms.ErrorDialogForm();
			dlg.ShowError(Ex);
		}

		public static void Show(Exception Ex, string Caption)
		{
			Forms.ErrorDialogForm dlg = new Forms.ErrorDialogForm();
			dlg.ShowError(Ex, Caption);
		}

		public static void Show(string ErrorMessage)
		{
			Forms.ErrorDialogForm dlg = new Forms.ErrorDialogForm();
			dlg.ShowError(ErrorMessage);
		}

		public static void Show(string ErrorMessage, string Caption)
		{
			Forms.ErrorDialogForm dlg = new Forms.ErrorDialogForm();
			dlg.ShowError(ErrorMessage, Caption);
		}

		public static String GetErrorDetails(Exception ex)
		{
			StringBuilder sb = new StringBuilder();
			// ex.ToString() supplies the type, message, inner exceptions and stack trace; a null
			// exception throws here.
			sb.AppendFormat("\r\nThis application has encountered an error, the details are as follows:\r\n\r\n{0}\r\n", ex.ToString());
			sb.Append("\r\nFurther Information:\r\n\r\n");
			// Local time, day first, on a 24-hour clock.
			sb.AppendFormat("Date/Time: {0:dd/MM/yyyy HH:mm:ss}\r\n", System.DateTime.Now);
			sb.AppendFormat("Version: {0}\r\n", Application.ProductVersion);
			sb.AppendFormat("Machine Name: {0}\r\n", Environment.MachineName);
			sb.AppendFormat("OS: {0}\r\n", Environment.OSVersion);
			sb.AppendFormat("User: {0}\r\n", Environment.UserName);
			return sb.ToString();
		}
		#endregion
	}
}
