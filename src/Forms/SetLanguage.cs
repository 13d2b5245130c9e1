/*
 * Lets the user pick a UI culture from a list of flags and preselects the saved one. On OK it
 * stores the choice in the "Language" setting and restarts the application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalteLio.Common.Classes;

namespace JalteLio.Common.Forms
{
    public partial class SetLanguage : Form
    {
        /// <summary>
        /// Index i must match list view item i from the resources, since both selecting and saving
        /// go by position.
        /// </summary>
        List<string> languages = new List<string>()
        {
            "da-DK","nl-NL","en-GB","fi-FI","fr-FR","de-DE","it-IT","nn-NO","pl-PL","pt-PT","ru-RU","es-ES","sv-SE"
        };

        public SetLanguage()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ChangeLanguage();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SetLanguage_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            GetCurrentLanguage();
        }
        private void GetCurrentLanguage()
        {
            // Falls back to the current culture's name; a name not in the list, for example
            // "en-US", leaves nothing selected.
            string language = RegUtils.GetCustomSetting<string>("Language" , System.Globalization.CultureInfo.CurrentCulture.Name);

            int index = languages.FindIndex(x => x == language);
            if (index >= 0)
            {
                lstLanguages.Items[index].Selected = true;
            }

        }

        private void ChangeLanguage()
        {
            // Needs a selected item; lstLanguages_SelectedIndexChanged enables OK only when the
            // selection count is above zero.
            if (Question.YesNo("Change language to " + lstLanguages.SelectedItems[0].Text))
            {
                try
                {
                    // The setting is written before the new process starts; a failure shows an
                    // error dialog and the application keeps running.
                    RegUtils.SetCustomSetting<string>("Language" , languages[lstLanguages.SelectedIndices[0]]);

                    System.Diagnostics.Process.Start(Application.ExecutablePath);
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    ErrorDialog.Show(ex , "SetDefaultLanguage");
                }
            }
        }
        private void lstLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = lstLanguages.SelectedIndices.Count > 0;
        }
    }
}
