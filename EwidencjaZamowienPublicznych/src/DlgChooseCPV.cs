/*
 * Loads the CPV list once when the form opens, and each filter edit rebuilds the grid from that
 * list. OK or a double-click on a row stores the code of the current row and closes the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Picks a CPV code from MainForm.LoadCPV(); the filter keeps the codes whose number or name
    /// contains the typed text, ignoring case.
    /// </summary>
    public partial class DlgChooseCPV : Form
    {
        /// <summary>
        /// The chosen code, e.g. "45000000-7"; set on OK.
        /// </summary>
        public string SelectedCPV { get; set; }

        /// <summary>
        /// Stays null until loading succeeds, and applyFilter does nothing while it is null, so a
        /// failed load leaves the grid empty.
        /// </summary>
        private List<CPVData> cpvList;

        public DlgChooseCPV()
        {
            InitializeComponent();
        }

        #region Events

        private void DlgChooseCPV_Load(object sender, EventArgs e)
        {
            try
            {
                cpvList = MainForm.LoadCPV();
                applyFilter();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            applyFilter();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, so OK just returns and the dialog stays
            // open.
            var cpv = dgCPV.CurrentRow == null ? null : dgCPV.CurrentRow.DataBoundItem as CPVData;
            if (cpv == null)
                return;

            SelectedCPV = cpv.CPV;
            DialogResult = DialogResult.OK;
        }

        private void dgCPV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives index -1, which is skipped.
            if (e.RowIndex >= 0)
                btnOK_Click(sender, e);
        }

        #endregion

        private void applyFilter()
        {
            if (cpvList == null)
                return;

            string filter = txtFilter.Text.Trim();
            // An empty trimmed filter keeps every code; "4500" keeps "45000000-7".
            var filtered = cpvList.Where(c => filter.Length == 0
                || c.CPV.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0
                || c.Name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            dgCPV.DataSource = filtered;
            btnOK.Enabled = filtered.Count > 0;
        }
    }
}
