/*
 * Shows a caption as two adjacent labels, the first bold and the second bold italic. Text is split
 * at its last space, and setting Section1 moves the second label to follow the first.
 */
using System;
using System.Windows.Forms;

namespace JalteLio.Common.Controls
{
    public partial class SplitLabel : UserControl
    {
        public SplitLabel()
        {
            InitializeComponent();
            Clear();
        }

        public void Clear()
        {
            this.Section1 = string.Empty;
            this.Section2 = string.Empty;
        }

        public override string Text
        {
            // After Clear this returns a single space.
            get { return this.Section1 + ' ' + this.Section2; }
            set { SplitString(value); }
        }
        public string Section1
        {
            get { return this.lblSection1.Text; }
            set
            {
                this.lblSection1.Text = value;
                // Only Section1 triggers Redraw, because the second label's position depends only
                // on the first label's width.
                Redraw();
            }
        }

        public string Section2
        {
            get { return this.lblSection2.Text; }
            set { this.lblSection2.Text = value; }
        }

        private void Redraw()
        {
            this.lblSection1.SuspendLayout();
            this.lblSection2.SuspendLayout();
            // The labels overlap by 7 pixels: a first label at Left 0 with Width 192 puts the
            // second at 185.
            this.lblSection2.Left = this.lblSection1.Left + this.lblSection1.Width - 7;
            this.lblSection2.ResumeLayout();
            this.lblSection1.ResumeLayout();
            Application.DoEvents();
        }

        private void SplitString(string expression)
        {
            this.SuspendLayout();
            int spacePos = expression.LastIndexOf(' ');
            // With no space, or only a leading one, the whole text goes to Section1; "SAMPLE LENS
            // for ASTIGMATISM" splits into "SAMPLE LENS for" and "ASTIGMATISM".
            if (spacePos <= 0)
            {
                this.Section1 = expression;
                this.Section2 = string.Empty;
            }
            else
            {
                this.Section1 = expression.Substring(0, spacePos);
                this.Section2 = expression.Substring(spacePos + 1);
            }
            this.ResumeLayout();
        }

    }
}
