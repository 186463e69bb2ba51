using System;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych {
    /// <summary>
    /// One invoice line. Netto, the VAT rate, the VAT amount and brutto behave as the same fields
    /// of DlgFaktura.
    /// </summary>
    public partial class DlgPozycjaFaktury : Form {
        public DlgPozycjaFaktury() {
            InitializeComponent();
            vatFields = new VatFields(txtNetto, cboVAT, txtVAT, txtBrutto);
        }

        private readonly VatFields vatFields;

        /// <summary>
        /// The line being edited; null makes Load create a new one. It is changed only on OK.
        /// </summary>
        public FakturaPozycjaData PozycjaFaktury { get; set; }

        #region Events
        private void DlgPozycjaFaktury_Load(object sender, EventArgs e) {
            if (PozycjaFaktury == null) {
                PozycjaFaktury = new FakturaPozycjaData();
            }
            txtNazwaPozycji.Text = PozycjaFaktury.NazwaPozycji;
            txtCPV.Text = PozycjaFaktury.CPV;
            if (PozycjaFaktury.Netto != null) {
                txtNetto.Text = Common.FormatMoney(PozycjaFaktury.Netto.Value);
            }
            vatFields.Rate = PozycjaFaktury.VATStawka;
            if (PozycjaFaktury.VATValue != null) {
                txtVAT.Text = Common.FormatMoney(PozycjaFaktury.VATValue.Value);
            }
            if (PozycjaFaktury.Brutto != null) {
                txtBrutto.Text = Common.FormatMoney(PozycjaFaktury.Brutto.Value);
            }
        }

        private void btnChooseCPV_Click(object sender, EventArgs e) {
            try {
                DlgChooseCPV dlg = new DlgChooseCPV();
                if (dlg.ShowDialog() == DialogResult.OK) {
                    txtCPV.Text = dlg.SelectedCPV;
                }
            } catch (Exception ex) {
                ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this copies the fields into
        /// PozycjaFaktury.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            PozycjaFaktury.NazwaPozycji = txtNazwaPozycji.Text;
            PozycjaFaktury.CPV = txtCPV.Text;
            PozycjaFaktury.Netto = Common.GetDecimal(txtNetto.Text);
            PozycjaFaktury.VATStawka = vatFields.Rate;
            PozycjaFaktury.VATValue = Common.GetDecimal(txtVAT.Text);
            PozycjaFaktury.Brutto = Common.GetDecimal(txtBrutto.Text);
        }
        #endregion
    }
}
