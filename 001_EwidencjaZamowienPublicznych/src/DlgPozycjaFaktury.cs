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
        }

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
            // A missing rate defaults to 23%, as on the invoice.
            cboVAT.Text = string.Format("{0}%", PozycjaFaktury.VATStawka ?? 23);
            if (PozycjaFaktury.VATValue != null) {
                txtVAT.Text = Common.FormatMoney(PozycjaFaktury.VATValue.Value);
            }
            if (PozycjaFaktury.Brutto != null) {
                txtBrutto.Text = Common.FormatMoney(PozycjaFaktury.Brutto.Value);
            }
        }

        /// <summary>
        /// As DlgFaktura: "zwolnione" gives 0, "8%" gives 8, "5,5%" gives 5.5 and text that does
        /// not parse, such as "różne stawki", gives null.
        /// </summary>
        private decimal? getVATRate() {
            if (string.Compare(cboVAT.Text, "zwolnione", true) == 0) {
                return 0;
            }
            return Common.GetDecimal(cboVAT.Text.Replace("%", ""));
        }

        /// <summary>
        /// VAT = rate × netto / 100 (left as it is when either does not parse), then brutto =
        /// netto + VAT (left as it is when either does not parse).
        /// </summary>
        private void recalculate(bool vatValue) {
            decimal? netto = Common.GetDecimal(txtNetto.Text);
            decimal? rate = getVATRate();
            if (vatValue && netto != null && rate != null) {
                txtVAT.Text = Common.FormatMoney(rate.Value * netto.Value / 100);
            }
            decimal? vat = Common.GetDecimal(txtVAT.Text);
            if (netto != null && vat != null) {
                txtBrutto.Text = Common.FormatMoney(netto.Value + vat.Value);
            }
        }

        private bool preventEventLoop;
        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e) {
            if (preventEventLoop) {
                return;
            }
            recalculate(true);
        }

        private void cboVAT_Leave(object sender, EventArgs e) {
            recalculate(true);
        }

        /// <summary>
        /// Bad input is cleared rather than kept.
        /// </summary>
        private void txtNetto_Leave(object sender, EventArgs e) {
            decimal? d = Common.GetDecimal(txtNetto.Text);
            txtNetto.Text = d != null ? Common.FormatMoney(d.Value) : "";
            recalculate(true);
        }

        private void txtNetto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtNetto_Leave(sender, e);
            }
        }

        string sOldTaxValue;
        private void txtVAT_Enter(object sender, EventArgs e) {
            sOldTaxValue = txtVAT.Text;
        }

        /// <summary>
        /// A VAT amount typed by hand no longer matches a single rate, so the rate becomes "różne
        /// stawki" (the flag keeps the combo's handler from overwriting the typed amount).
        /// </summary>
        private void txtVAT_Leave(object sender, EventArgs e) {
            if (string.Compare(sOldTaxValue, txtVAT.Text, true) == 0) {
                return;
            }
            preventEventLoop = true;
            cboVAT.Text = "różne stawki";
            preventEventLoop = false;
            recalculate(false);
        }

        private void txtVAT_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtVAT_Leave(sender, e);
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
            PozycjaFaktury.VATStawka = getVATRate();
            PozycjaFaktury.VATValue = Common.GetDecimal(txtVAT.Text);
            PozycjaFaktury.Brutto = Common.GetDecimal(txtBrutto.Text);
        }
        #endregion
    }
}
