namespace JalteLio.Common.Forms
{
    partial class SetLanguage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetLanguage));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lstLanguages = new System.Windows.Forms.ListView();
            this.CountryFlags = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lstLanguages
            // 
            resources.ApplyResources(this.lstLanguages, "lstLanguages");
            this.lstLanguages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstLanguages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstLanguages.HideSelection = false;
            this.lstLanguages.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items7"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items8"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items9"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items10"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items11"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstLanguages.Items12")))});
            this.lstLanguages.LargeImageList = this.CountryFlags;
            this.lstLanguages.MultiSelect = false;
            this.lstLanguages.Name = "lstLanguages";
            this.lstLanguages.SmallImageList = this.CountryFlags;
            this.lstLanguages.UseCompatibleStateImageBehavior = false;
            this.lstLanguages.SelectedIndexChanged += new System.EventHandler(this.lstLanguages_SelectedIndexChanged);
            // 
            // CountryFlags
            // 
            this.CountryFlags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CountryFlags.ImageStream")));
            this.CountryFlags.TransparentColor = System.Drawing.Color.Transparent;
            this.CountryFlags.Images.SetKeyName(0, "FLGDEN.ICO");
            this.CountryFlags.Images.SetKeyName(1, "FLGNETH.ICO");
            this.CountryFlags.Images.SetKeyName(2, "FLGUK.ICO");
            this.CountryFlags.Images.SetKeyName(3, "FLGFIN.ICO");
            this.CountryFlags.Images.SetKeyName(4, "FLGFRAN.ICO");
            this.CountryFlags.Images.SetKeyName(5, "FLGGERM.ICO");
            this.CountryFlags.Images.SetKeyName(6, "FLGITALY.ICO");
            this.CountryFlags.Images.SetKeyName(7, "FLGNORW.ICO");
            this.CountryFlags.Images.SetKeyName(8, "FLGPORT.ICO");
            this.CountryFlags.Images.SetKeyName(9, "FLGSPAIN.ICO");
            this.CountryFlags.Images.SetKeyName(10, "FLGSWED.ICO");
            this.CountryFlags.Images.SetKeyName(11, "FLGRUS.ICO");
            this.CountryFlags.Images.SetKeyName(12, "FLGPOLAND.ICO");
            // 
            // SetLanguage
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lstLanguages);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLanguage";
            this.Shown += new System.EventHandler(this.SetLanguage_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ListView lstLanguages;
        private System.Windows.Forms.ImageList CountryFlags;
    }
}
