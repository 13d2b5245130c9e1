/*
 * Shows an error in a modal dialog. Every overload ends in ShowError(string, string), which sets
 * the caption and the message. The exception overloads first fill the details box with the
 * exception report.
 */
using System;
using System.Windows.Forms;
using JalteLio.Common.Classes;
namespace JalteLio.Common.Forms
{
	public partial class ErrorDialogForm : Form
	{
		#region Ctor
		public ErrorDialogForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Methods
		public void ShowError(Exception Ex)
		{
			ShowError(Ex , this.Text);
		}

		public void ShowError(Exception Ex , string Caption)
		{
			txtDetails.Text = ErrorDialog.GetErrorDetails(Ex);
			ShowError(Ex.Message , Caption);
		}

		public void ShowError(string ErrorMessage)
		{
			ShowError(ErrorMessage , this.Text);
		}

		public void ShowError(string ErrorMessage , string Caption)
		{
			this.Text = Caption;
			lblMessage.Text = ErrorMessage;
			// The details box appears only when it has text. A string-only call therefore shows
			// just the message.
			txtDetails.Visible = txtDetails.TextLength > 0;
			this.ShowDialog();
		}
		#endregion
	}
}
