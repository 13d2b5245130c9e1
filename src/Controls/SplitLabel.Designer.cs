namespace JalteLio.Common.Controls
{
    partial class SplitLabel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblSection1 = new System.Windows.Forms.Label();
            this.lblSection2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSection1
            // 
            this.lblSection1.AutoSize = true;
            this.lblSection1.BackColor = System.Drawing.Color.Transparent;
            this.lblSection1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection1.Location = new System.Drawing.Point(0, 0);
            this.lblSection1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSection1.Name = "lblSection1";
            this.lblSection1.Size = new System.Drawing.Size(192, 22);
            this.lblSection1.TabIndex = 0;
            this.lblSection1.Text = "SAMPLE LENS for";
            this.lblSection1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSection2
            // 
            this.lblSection2.AutoSize = true;
            this.lblSection2.BackColor = System.Drawing.Color.Transparent;
            this.lblSection2.Font = new System.Drawing.Font("Arial", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSection2.Location = new System.Drawing.Point(185, 0);
            this.lblSection2.Margin = new System.Windows.Forms.Padding(0);
            this.lblSection2.Name = "lblSection2";
            this.lblSection2.Size = new System.Drawing.Size(147, 23);
            this.lblSection2.TabIndex = 1;
            this.lblSection2.Text = "ASTIGMATISM";
            this.lblSection2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SplitLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblSection2);
            this.Controls.Add(this.lblSection1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SplitLabel";
            this.Size = new System.Drawing.Size(332, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSection1;
        private System.Windows.Forms.Label lblSection2;
    }
}
