using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// For the chosen year, per CPV code of the invoice lines, the netto and brutto of the lines of
    /// the invoices dated that year and the netto in EUR. The export button sends the table to Word.
    /// </summary>
    public partial class FrmRaporty : Form, IChildForm
    {
        private MainForm parentMainForm;

        public FrmRaporty()
        {
            InitializeComponent();
        }

        public void Init(MainForm parent)
        {
            parentMainForm = parent;
        }

        public ToolStrip ChildToolStrip
        {
            get { return toolStrip1; }
        }

        #region Events
        /// <summary>
        /// The years offered are those of the dated invoices and the current year, which is chosen.
        /// </summary>
        private void FrmRaporty_Load(object sender, EventArgs e)
        {
            try
            {
                var years = parentMainForm.FakturaCollection.Items
                    .Where(f => f.DataFaktury != null)
                    .Select(f => f.DataFaktury.Value.Year)
                    .Concat(new[] { DateTime.Today.Year })
                    .Distinct()
                    .OrderBy(y => y);
                foreach (int year in years)
                {
                    cboRok.Items.Add(year.ToString());
                }
                cboRok.SelectedItem = DateTime.Today.Year.ToString();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void cboRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshReport();
        }

        /// <summary>
        /// Invoices may have changed in another window since the report was last shown.
        /// </summary>
        private void FrmRaporty_Activated(object sender, EventArgs e)
        {
            refreshReport();
        }

        /// <summary>
        /// The header row and the rows of the grid, tab-separated, go to the clipboard and are
        /// pasted into a new Word document.
        /// </summary>
        private void tbtnEksport_Click(object sender, EventArgs e)
        {
            try
            {
                var sb = new StringBuilder();
                sb.AppendLine(string.Join("\t", dgRaport.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in dgRaport.Rows)
                {
                    sb.AppendLine(string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                }
                Clipboard.SetText(sb.ToString());
                new EZPOffice.SimpleExport().CreateDocumentAndPaste();
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }
        #endregion

        /// <summary>
        /// Summary lines are skipped and a missing amount adds nothing. Lines without a code are
        /// summed under an empty code. EURO is stored ×10000; with no rate the EUR column is empty.
        /// </summary>
        private void refreshReport()
        {
            try
            {
                dgRaport.Rows.Clear();
                if (cboRok.SelectedItem == null)
                {
                    return;
                }
                int year = Convert.ToInt32(cboRok.SelectedItem);
                int euro = parentMainForm.Settings.EURO;
                var groups = parentMainForm.FakturaCollection.Items
                    .Where(f => f.DataFaktury != null && f.DataFaktury.Value.Year == year)
                    .SelectMany(f => f.Pozycje.Items)
                    .Where(p => !p.IsSummary)
                    .GroupBy(p => p.CPV ?? "")
                    .OrderBy(g => g.Key);
                foreach (var g in groups)
                {
                    decimal netto = g.Sum(p => p.Netto ?? 0);
                    decimal brutto = g.Sum(p => p.Brutto ?? 0);
                    dgRaport.Rows.Add(g.Key, Common.FormatMoney(netto), Common.FormatMoney(brutto),
                        euro != 0 ? Common.FormatMoney(netto * 10000 / euro) : "");
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }
    }
}
