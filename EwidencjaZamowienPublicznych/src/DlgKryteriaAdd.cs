using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Adds or edits one scoring criterion: its name (one of the four kinds or typed), weight in
    /// percent and optional min/max of the values. OK stays disabled while the entry is not valid;
    /// the label under the fields tells why.
    /// </summary>
    public partial class DlgKryteriaAdd : Form
    {
        /// <summary>
        /// A new object built from the fields on OK; the caller adds it or puts it in place of
        /// the edited one.
        /// </summary>
        public KryteriumDefinicjaData SelectedData { get; set; }

        /// <summary>
        /// The criteria already defined (add only): a name may not repeat, since values are
        /// matched to criteria by name.
        /// </summary>
        private BindingList<KryteriumDefinicjaData> existing;

        /// <summary>
        /// The weight already given to the other criteria; with this one it may not exceed 100.
        /// </summary>
        private decimal weightOfOthers;

        public DlgKryteriaAdd()
        {
            InitializeComponent();
            cboNazwa.Items.AddRange(new object[] { KryteriumDefinicjaData.Cena, KryteriumDefinicjaData.TerminRealizacji, KryteriumDefinicjaData.Gwarancja, KryteriumDefinicjaData.Inne });
        }

        public void InitForAdd(BindingList<KryteriumDefinicjaData> list, decimal weight)
        {
            existing = list;
            weightOfOthers = weight;
            Text = "Dodaj kryterium";
            validate();
        }

        public void InitForEdit(KryteriumDefinicjaData data, decimal weight)
        {
            weightOfOthers = weight;
            Text = "Edycja kryterium";
            cboNazwa.Text = data.Nazwa;
            txtWaga.Text = data.Waga.ToString();
            txtMin.Text = data.Min == null ? string.Empty : data.Min.Value.ToString();
            txtMax.Text = data.Max == null ? string.Empty : data.Max.Value.ToString();
            validate();
        }

        #region Events

        private void field_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (validate() != null)
                return;

            SelectedData = new KryteriumDefinicjaData()
            {
                Nazwa = cboNazwa.Text.Trim(),
                Waga = Common.GetDecimal(txtWaga.Text).Value,
                Min = Common.GetDecimal(txtMin.Text),
                Max = Common.GetDecimal(txtMax.Text)
            };
            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Returns the first fault of the entry, or null; enables OK and shows the fault or the
        /// weight left to give.
        /// </summary>
        private string validate()
        {
            string nazwa = cboNazwa.Text.Trim();
            decimal? waga = Common.GetDecimal(txtWaga.Text);
            string error = null;

            if (nazwa.Length == 0)
                error = "Podaj nazwę kryterium.";
            else if (existing != null && existing.Any(k => string.Compare(k.Nazwa, nazwa, true) == 0))
                error = "Kryterium o tej nazwie już istnieje.";
            else if (waga == null || waga <= 0)
                error = "Podaj wagę kryterium (liczba większa od zera).";
            else if (waga + weightOfOthers > 100)
                error = string.Format("Suma wag przekracza 100% (pozostałe kryteria: {0}%).", weightOfOthers);
            else if (txtMin.Text.Trim().Length > 0 && Common.GetDecimal(txtMin.Text) == null)
                error = "Nieprawidłowa wartość minimalna.";
            else if (txtMax.Text.Trim().Length > 0 && Common.GetDecimal(txtMax.Text) == null)
                error = "Nieprawidłowa wartość maksymalna.";

            btnOK.Enabled = error == null;
            lblInfo.Text = error ?? string.Format("Pozostało do rozdzielenia: {0}%", 100 - weightOfOthers - waga);
            return error;
        }
    }
}
