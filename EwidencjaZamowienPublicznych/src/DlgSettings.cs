/*
 * Load reads the stored settings into the settings field and copies them into the controls. Save
 * copies the controls back into that same object and writes it with MainForm.SaveSettings. Load
 * must therefore run before Save. Both folder buttons share one chooser that writes the picked
 * path into the matching text box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Edits the settings kept in the registry. The caller re-reads them on OK.
    /// </summary>
    public partial class DlgSettings : Form
    {
        /// <summary>
        /// Set only in DlgSettings_Load; btnSave_Click changes this object in place before saving
        /// it.
        /// </summary>
        private SettingsDTO settings;

        public DlgSettings()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// EURO is kept as PLN per euro multiplied by 10000, so 42249 is shown as "4,2249".
        /// </summary>
        private void DlgSettings_Load(object sender, EventArgs e)
        {
            try
            {
                settings = MainForm.ReadSettings();
                txtWorkingDirectory.Text = settings.WorkingDirectory;
                txtEURO.Text = (settings.EURO / 10000m).ToString("N4", new CultureInfo("pl-PL"));
                chkProgiUnijne134.Checked = settings.ProgiUnijne134;
                cboPrzedmiotDzialalnosci.Items.AddRange(MainForm.PRZEDMIOTY_DZIALALNOSCI);
                // IndexOf gives -1 when the stored value is not in the list, so Math.Max falls
                // back to the first item.
                cboPrzedmiotDzialalnosci.SelectedIndex = Math.Max(0, Array.IndexOf(MainForm.PRZEDMIOTY_DZIALALNOSCI, settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego));
                txtTemporaryDirectory.Text = settings.TemporaryDirectory;
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK. A rate that does not parse keeps the stored one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                settings.WorkingDirectory = txtWorkingDirectory.Text;
                decimal? euro = Common.GetDecimal(txtEURO.Text);
                if (euro != null)
                {
                    // Math.Round uses banker's rounding here, so "4,22495" gives 42249.5, which
                    // becomes 42250. A value too large for int makes the cast throw
                    // OverflowException; the catch shows it and nothing is saved.
                    settings.EURO = (int)Math.Round(euro.Value * 10000);
                }
                settings.ProgiUnijne134 = chkProgiUnijne134.Checked;
                // With DropDownList, Text is the selected item's text.
                settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego = cboPrzedmiotDzialalnosci.Text;
                settings.TemporaryDirectory = txtTemporaryDirectory.Text;
                MainForm.SaveSettings(settings);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnWorkingDirectory_Click(object sender, EventArgs e)
        {
            chooseFolder(txtWorkingDirectory);
        }

        private void btnTemporaryDirectory_Click(object sender, EventArgs e)
        {
            chooseFolder(txtTemporaryDirectory);
        }

        #endregion

        private void chooseFolder(TextBox txt)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                // Opens at the folder already typed; Cancel leaves the text box unchanged.
                dlg.SelectedPath = txt.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt.Text = dlg.SelectedPath;
                }
            }
        }
    }
}
