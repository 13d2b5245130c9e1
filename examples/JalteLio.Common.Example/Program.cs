/*
 * Sets the UI language, loads the sample lens data and runs one window where typed sphere,
 * cylinder and axis values are looked up for lens 1. The stored "Language" setting, falling back
 * to the current UI culture, is applied before any form exists, so the whole window comes up in
 * that language. The static text boxes, the Found label and Lenses are shared by the click
 * handlers. Lenses must be loaded before Application.Run. Preview repeats the search through
 * FindLens and prints whatever FindLens last wrote into Found.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalteLio.Common.Classes;
using JalteLio.Common.Controls;
using JalteLio.Common.DataLayer;
using JalteLio.Common.Forms;

namespace JalteLio.Common.Example
{
	/// <summary>
	/// Example program: finds a lens in the sample LensParameters data and shows the library's dialogs.
	/// </summary>
	static class Program
	{
		const int LensId = 1;
		static readonly TextBox Sphere = new TextBox { Name = "Sphere" };
		static readonly TextBox Cylinder = new TextBox { Name = "Cylinder" };
		static readonly TextBox Axis = new TextBox { Name = "Axis" };
		static readonly Label Found = new Label { AutoSize = true };
		static LensParameters Lenses;

		[STAThread]
		static void Main()
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(RegUtils.GetCustomSetting("Language" , CultureInfo.CurrentUICulture.Name));
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory , "DataLayer");
			// The constructor takes the data first and the schema second. A missing file makes
			// ReadAllText throw here, before any window is shown.
			Lenses = new LensParameters(File.ReadAllText(Path.Combine(folder , "LensParameters.xml")) , File.ReadAllText(Path.Combine(folder , "LensParameters.xsd")));

			Form form = new Form { Text = "JalteLio.Common example (" + Thread.CurrentThread.CurrentUICulture.Name + ")" , ClientSize = new Size(440 , 420) };
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill , FlowDirection = FlowDirection.TopDown , Padding = new Padding(10) };
			Button find = new Button { Text = "Find" };
			Button language = new Button { Text = "Language…" };
			Button preview = new Button { Text = "Preview" };
			find.Click += (s , e) => FindLens();
			language.Click += (s , e) =>
			{
				new SetLanguage().ShowDialog(form);
				// A language change can dispose the form while ShowDialog is still open, so its
				// state is checked only after the dialog returns.
				if (form.IsDisposed)
				{
					Environment.Exit(0); // under Mono the Application.Exit of a new choice, made inside the dialog, leaves this main loop running with no form
				}
			};
			preview.Click += (s , e) => Preview();
			panel.Controls.Add(new PictureBox { Image = Properties.Resources.JalteLioLogo , SizeMode = PictureBoxSizeMode.AutoSize , BorderStyle = BorderStyle.FixedSingle });
			panel.Controls.Add(new SplitLabel { Text = "SAMPLE LENS for ASTIGMATISM" });
			// Each box's Name doubles as the caption of the label placed above it.
			foreach (TextBox field in new[] { Sphere , Cylinder , Axis })
			{
				panel.Controls.Add(new Label { Text = field.Name , AutoSize = true });
				panel.Controls.Add(field);
			}
			panel.Controls.AddRange(new Control[] { find , Found , language , preview });
			form.Controls.Add(panel);
			// Pressing Enter in any field runs the search.
			form.AcceptButton = find;
			Application.Run(form);
		}

		/// <summary>
		/// Returns the matching lens, or null when none matches or a field is not a number.
		/// double.Parse follows CurrentCulture, not the UI culture set in Main, so the decimal
		/// separator depends on the system settings. After a FormatException, Found keeps its
		/// previous text.
		/// </summary>
		static LensParameter FindLens()
		{
			LensParameter lens = null;
			try
			{
				lens = Lenses.GetAvailableLens(LensId , double.Parse(Sphere.Text) , double.Parse(Cylinder.Text) , int.Parse(Axis.Text));
				// UseAvailableLens is read right after the call that sets it, so it describes this
				// result only.
				Found.Text = lens == null ? "No lens found" : string.Format("Lens {0}: sphere {1}, cylinder {2}, axis {3}{4}" , lens.Id , lens.Sphere , lens.Cylinder , lens.Axis , Lenses.UseAvailableLens ? " (available lens)" : "");
			}
			catch (FormatException ex)
			{
				ErrorDialog.Show(ex , "Not a number");
			}
			return lens;
		}

		static void Preview()
		{
			// The page below prints Found.Text, which FindLens has just refreshed. A failed search
			// prints nothing.
			LensParameter lens = FindLens();
			if (lens == null)
			{
				return;
			}
			PrintDocument document = new PrintDocument();
			// HasMorePages is never set, so the document is exactly one page.
			document.PrintPage += (s , e) => e.Graphics.DrawString(Found.Text , SystemFonts.DefaultFont , Brushes.Black , e.MarginBounds.Location);
			new ReportViewer().ShowReport("Lens " + lens.Id , document);
		}
	}
}
