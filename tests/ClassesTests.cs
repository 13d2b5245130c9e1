/*
 * Covers string encryption round trips, the error dialog and its report, the Yes/No questions and
 * stored settings. Before each call that shows a modal dialog, the tests register a handler with
 * Dialogs.OnOpen for that dialog's caption. The handler reads or clicks the form, and the test
 * asserts after the blocking call returns.
 */
using System;
using System.Windows.Forms;
using JalteLio.Common.Classes;
using Xunit;

public class ClassesTests
{
	[Fact]
	public void EncryptString_DecryptsBackInAnotherInstance()
	{
		// Decrypting with a new instance shows that the result does not rely on state kept in the
		// encrypting object. Spaces and a non-ASCII letter are included.
		string secret = new EncryptData().EncryptString("Pass wörd 123");

		Assert.NotEqual("Pass wörd 123" , secret);
		Assert.Equal("Pass wörd 123" , new EncryptData().DecryptString(secret));
	}

	[Fact]
	public void ErrorDialog_ShowsCaptionMessageAndDetailsOnlyForExceptions()
	{
		// These locals are filled inside the handler while the dialog is open, and read only once
		// Show has returned.
		string title = null, message = null, details = null;
		bool detailsShown = false;
		Dialogs.OnOpen("Caption" , f =>
		{
			title = f.Text;
			message = Dialogs.Find(f , "lblMessage").Text;
			details = Dialogs.Find(f , "txtDetails").Text;
			detailsShown = Dialogs.Find(f , "txtDetails").Visible;
		});
		ErrorDialog.Show(new Exception("x") , "Caption");

		Assert.Equal("Caption" , title);
		Assert.Equal("x" , message);
		Assert.True(detailsShown);
		Assert.Contains("System.Exception: x" , details);
		Assert.Contains("Machine Name: " + Environment.MachineName , details);

		// With no caption given, the dialog keeps its designer title "Error".
		Dialogs.OnOpen("Error" , f =>
		{
			message = Dialogs.Find(f , "lblMessage").Text;
			detailsShown = Dialogs.Find(f , "txtDetails").Visible;
		});
		ErrorDialog.Show("Plain message");

		Assert.Equal("Plain message" , message);
		Assert.False(detailsShown);
	}

	[Fact]
	public void GetErrorDetails_ListsExceptionAndEnvironment()
	{
		Exception ex = new InvalidOperationException("broken" , new ArgumentException("inner"));

		string details = ErrorDialog.GetErrorDetails(ex);

		Assert.Contains(ex.ToString() , details);
		// Only the day is compared, so the time written into the report does not matter.
		Assert.Contains("Date/Time: " + DateTime.Now.ToString("dd/MM/yyyy") , details);
		Assert.Contains("Version: " + Application.ProductVersion , details);
		Assert.Contains("Machine Name: " + Environment.MachineName , details);
		Assert.Contains("OS: " + Environment.OSVersion , details);
		Assert.Contains("User: " + Environment.UserName , details);
	}

	[Fact]
	public void Question_ReturnsTheAnswerClicked()
	{
		// YesNo uses the caption "Confirm" by default. In YesNoCancel, Cancel comes back as
		// DialogResult.Cancel.
		Dialogs.OnOpen("Confirm" , f => Dialogs.Click(f , "Yes"));
		Assert.True(Question.YesNo("Go on?"));

		Dialogs.OnOpen("Confirm" , f => Dialogs.Click(f , "No"));
		Assert.False(Question.YesNo("Go on?"));

		Dialogs.OnOpen("Save" , f => Dialogs.Click(f , "Cancel"));
		Assert.Equal(DialogResult.Cancel , Question.YesNoCancel("Save changes?" , "Save"));
	}

	[Fact]
	public void RegUtils_StoresSettingsWithAndWithoutSection()
	{
		// A fresh name per run keeps values stored by earlier runs from satisfying the asserts.
		string name = "Name" + Guid.NewGuid().ToString("N");

		// A backslash puts the name under a section. The other calls store plain names as int,
		// bool and double.
		RegUtils.SetCustomSetting("Section\\" + name , "v");
		RegUtils.SetCustomSetting(name , 42);
		RegUtils.SetCustomSetting(name + "Flag" , true);
		RegUtils.SetCustomSetting(name + "Size" , 1.5);

		Assert.Equal("v" , RegUtils.GetCustomSetting("Section\\" + name , ""));
		Assert.Equal(42 , RegUtils.GetCustomSetting(name , 0));
		Assert.True(RegUtils.GetCustomSetting(name + "Flag" , false));
		Assert.Equal(1.5 , RegUtils.GetCustomSetting(name + "Size" , 0.0));
		// The same name under another section is a separate entry, so the default comes back.
		Assert.Equal("default" , RegUtils.GetCustomSetting("Other\\" + name , "default"));
	}
}
