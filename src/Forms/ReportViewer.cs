/*
 * Shows a PrintDocument in a maximized print-preview form with the given caption; ShowReport
 * blocks until the form closes.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
namespace JalteLio.Common.Forms
{
	public partial class ReportViewer : Form
	{
		#region Ctor
		public ReportViewer()
		{
			InitializeComponent();
		}
		#endregion

		#region Methods
		public void ShowReport(string Caption , PrintDocument document)
		{
			this.Text = Caption;
			Viewer.Document = document;
			this.ShowDialog();
		}
		#endregion
	}
}
