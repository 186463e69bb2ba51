using System;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Edits one contractor's entry for one criterion: the value (price, term, guarantee) or, for
    /// an "inne" criterion, the points. OK writes it into the object passed to Init; an empty
    /// field clears it.
    /// </summary>
    public partial class DlgKryteriumWartoscData : Form
    {
        private KryteriumDefinicjaData definicja;
        private KryteriumWartoscData wartosc;

        public DlgKryteriumWartoscData()
        {
            InitializeComponent();
        }

        public void Init(KryteriumDefinicjaData definicja, KryteriumWartoscData wartosc, string wykonawca)
        {
            this.definicja = definicja;
            this.wartosc = wartosc;

            lblWykonawcaValue.Text = wykonawca;
            lblKryteriumValue.Text = string.Format("{0} (waga {1}%)", definicja.Nazwa, definicja.Waga);

            decimal? value = definicja.IsInne ? wartosc.LiczbaPunktow : wartosc.Wartosc;
            lblWartosc.Text = definicja.IsInne ? "Liczba punktów:" : "Wartość:";
            txtWartosc.Text = value == null ? string.Empty : value.Value.ToString();
        }

        #region Events

        private void txtWartosc_TextChanged(object sender, EventArgs e)
        {
            // OK only for an empty field or a number.
            btnOK.Enabled = txtWartosc.Text.Trim().Length == 0 || Common.GetDecimal(txtWartosc.Text) != null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal? value = Common.GetDecimal(txtWartosc.Text);
            if (definicja.IsInne)
                wartosc.LiczbaPunktow = value;
            else
                wartosc.Wartosc = value;

            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
