namespace JalteLio.Common.Forms
{
	partial class ReportViewer
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.Viewer = new System.Windows.Forms.PrintPreviewControl();
			this.SuspendLayout();
			// 
			// Viewer
			// 
			this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Viewer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Viewer.Location = new System.Drawing.Point(0, 0);
			this.Viewer.Name = "Viewer";
			this.Viewer.Size = new System.Drawing.Size(584, 525);
			this.Viewer.TabIndex = 0;
			// 
			// ReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 525);
			this.Controls.Add(this.Viewer);
			this.Name = "ReportViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ReportViewer";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PrintPreviewControl Viewer;
	}
}
