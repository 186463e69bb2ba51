using System;
using System.Windows.Forms;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Picks the legal basis of a procedure excluded from the Act (WylaczoneSpodUstawy) from
    /// Res/PodstawaPrawna.txt (years up to 2015) or Res/PodstawaPrawna2016.txt (later years).
    /// Lines are "n|article|help"; the article is what Postepowanie.PodstawaPrawna stores and what
    /// DlgSprawozdanieRoczne matches.
    /// </summary>
    public partial class DlgPodstawaPrawna : Form
    {
        /// <summary>
        /// Field 1 of the chosen line, e.g. "art. 4 pkt 3 lit. a"; set on OK.
        /// </summary>
        public string SelectedArticle { get; set; }

        /// <summary>
        /// Field 2 of the chosen line: the short description shown as the tooltip.
        /// </summary>
        public string SelectedHelp { get; set; }

        private int currentRow = -1;

        public DlgPodstawaPrawna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the bases in force in the given year; the row whose article equals current is
        /// selected when the dialog opens.
        /// </summary>
        public void Init(MainForm parent, int year, string current)
        {
            string[] lines = year <= 2015 ? parent.LoadPodstawaPrawna2015() : parent.LoadPodstawaPrawna2016();

            dgPodstawaPrawna.Rows.Clear();
            foreach (var line in lines)
            {
                // MainForm splits on CR and LF separately, so every CRLF leaves a blank entry.
                if (string.IsNullOrEmpty(line.Trim()))
                    continue;

                var fields = line.Trim().Split('|');
                int row = dgPodstawaPrawna.Rows.Add(fields[1], fields.Length > 2 ? fields[2] : string.Empty);
                if (fields[1] == current)
                    currentRow = row;
            }
        }

        #region Events

        private void DlgPodstawaPrawna_Load(object sender, EventArgs e)
        {
            if (currentRow >= 0)
            {
                dgPodstawaPrawna.CurrentCell = dgPodstawaPrawna.Rows[currentRow].Cells[0];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgPodstawaPrawna.CurrentRow == null)
                return;

            SelectedArticle = (string)dgPodstawaPrawna.CurrentRow.Cells[0].Value;
            SelectedHelp = (string)dgPodstawaPrawna.CurrentRow.Cells[1].Value;
            DialogResult = DialogResult.OK;
        }

        private void dgPodstawaPrawna_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnOK_Click(sender, e);
        }

        #endregion
    }
}
