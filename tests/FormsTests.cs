/*
 * Checks that ReportViewer previews every page of a document, that SetLanguage preselects the
 * saved language, needs a selection and asks before saving, and that the logo resource loads.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using JalteLio.Common.Classes;
using JalteLio.Common.Forms;
using Xunit;

public class FormsTests
{
	[Fact]
	public void ReportViewer_PreviewsEveryPage()
	{
		int pages = 0;
		PrintDocument document = new PrintDocument();
		document.PrintPage += (s , e) =>
		{
			pages++;
			e.Graphics.DrawString("Page " + pages , SystemFonts.DefaultFont , Brushes.Black , e.MarginBounds.Location);
			// More pages are requested only after the first, so exactly two pages are drawn.
			e.HasMorePages = pages < 2;
		};
		string title = null;
		Dialogs.OnOpen("Report" , f =>
		{
			title = f.Text;
			// Messages are pumped while the preview is open so both pages get rendered. The
			// ten-second deadline keeps the test from hanging if they never are.
			DateTime deadline = DateTime.Now.AddSeconds(10);
			while (pages < 2 && DateTime.Now < deadline)
			{
				Application.DoEvents();
			}
		});

		new ReportViewer().ShowReport("Report" , document);

		Assert.Equal("Report" , title);
		Assert.Equal(2 , pages);
	}

	[Fact]
	public void SetLanguage_SelectsTheSavedLanguageAndAsksBeforeChanging()
	{
		// Saving de-DE first lets the test check that the dialog preselects it, at index 5 of the
		// 13 entries.
		RegUtils.SetCustomSetting("Language" , "de-DE");
		SetLanguage form = new SetLanguage();
		ListView list = (ListView)Dialogs.Find(form , "lstLanguages");
		Control ok = Dialogs.Find(form , "btnOk");
		int count = 0, selected = -1;
		bool okWithoutSelection = true, okWithSelection = false, asked = false;
		form.Shown += (s , e) =>
		{
			count = list.Items.Count;
			selected = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1;
			// Clearing the selection must disable OK, and selecting the first entry must enable it
			// again.
			list.SelectedItems.Clear();
			okWithoutSelection = ok.Enabled;
			list.Items[0].Selected = true;
			okWithSelection = ok.Enabled;
			// Answering No to the confirmation asked by OK leaves the saved language unchanged,
			// and the form is then closed directly.
			Dialogs.OnOpen("Confirm" , f =>
			{
				asked = true;
				Dialogs.Click(f , "No");
			});
			((Button)ok).PerformClick();
			form.Close();
		};

		form.ShowDialog();

		Assert.Equal(13 , count);
		Assert.Equal(5 , selected);
		Assert.False(okWithoutSelection);
		Assert.True(okWithSelection);
		Assert.True(asked);
		Assert.Equal("de-DE" , RegUtils.GetCustomSetting("Language" , ""));
	}

	[Fact]
	public void Resources_HasTheLogo()
	{
		Assert.IsType<Bitmap>(JalteLio.Common.Properties.Resources.JalteLioLogo);
	}
}
