using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The dialogs are modal and WinForms keeps one message loop: no two tests at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Lets a test act on a modal window the library opens: when a visible form with the title shows up,
/// act runs on it, then every form still open is closed, so that none that act left open blocks the test.
/// </summary>
static class Dialogs
{
	public static void OnOpen(string title , Action<Form> act)
	{
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s , e) =>
		{
			Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
			if (form == null)
			{
				return;
			}
			timer.Dispose();
			act(form);
			foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
			{
				open.Close();
			}
		};
		timer.Start();
	}

	public static Control Find(Control parent , string name)
	{
		return parent.Controls.Find(name , true).Single();
	}

	public static void Click(Form form , string buttonText)
	{
		form.Controls.OfType<Button>().Single(b => b.Text.Replace("&" , "") == buttonText).PerformClick();
	}
}
