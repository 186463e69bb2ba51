/*
 * Edits one invoice held in the Faktura property: Load copies its values into the controls, and
 * the Save button writes them back before the form closes with OK. Net, VAT rate, VAT amount and
 * gross are kept consistent by handlers that recompute VAT from net times rate and gross from net
 * plus VAT. When the invoice has non-summary lines, their totals replace the manual amounts and
 * those fields are locked. The contract and contractor IDs picked in other forms are held in
 * fields and copied to the invoice only on save, and Init must supply the main form before those
 * pickers are used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych {
    public partial class DlgFaktura : Form {
        public DlgFaktura() {
            InitializeComponent();
        }

        /// <summary>
        /// Picked contract and contractor IDs, loaded from the invoice and written back only in
        /// btnSave_Click, so cancelling leaves the invoice's IDs unchanged.
        /// </summary>
        private Guid umowaUniqueID;
        private Guid wykonawcaUniqueID;

        /// <summary>
        /// Bold version of the grid font, created in Load and applied to summary rows by the
        /// cell-formatting handler.
        /// </summary>
        private Font bold;

        #region Events
        private void DlgFaktura_Load(object sender, EventArgs e) {
            bold = new Font(dgPozycjeFaktur.Font, FontStyle.Bold);
            // A null Faktura is replaced with a new one so the form can also create an invoice.
            if (Faktura == null) {
                Faktura = new Faktura();
            }
            txtLP.Text = Faktura.LP.ToString();
            txtNrFaktury.Text = Faktura.NrFaktury;
            txtNrUmowy.Text = Faktura.NrUmowy;
            txtWykonawca.Text = Faktura.Wykonawca;
            // A known date hides the picker's checkbox, so it is always saved; a missing date
            // shows the checkbox unchecked, and the date stays null unless the user ticks it.
            if (Faktura.DataFaktury != null) {
                dtDataFaktury.Value = (DateTime)Faktura.DataFaktury;
                dtDataFaktury.Checked = true;
                dtDataFaktury.ShowCheckBox = false;
            } else {
                dtDataFaktury.ShowCheckBox = true;
                dtDataFaktury.Checked = false;
            }
            if (Faktura.Netto != null) {
                txtNetto.Text = Faktura.NettoStr;
            }
            setVAT(Faktura.VAT);
            if (Faktura.VATValue != null) {
                txtVAT.Text = Faktura.VATValueStr;
            }
            if (Faktura.Brutto != null) {
                txtBrutto.Text = Faktura.BruttoStr;
            }

            umowaUniqueID = Faktura.UmowaUniqueID;
            wykonawcaUniqueID = Faktura.WykonawcaUniqueID;

            // Totals are recomputed before binding so the grid and the summed fields start in
            // agreement; the final call sets the initial state of the edit and delete buttons.
            Faktura.Pozycje.RecalculateSum();
            bindingSourceFakturaPozycja.DataSource = Faktura.Pozycje.Items;
            recalculateSum();
            dgPozycjeFaktur_SelectionChanged(sender, e);
        } 

        public void Init(MainForm parent) {
            parentMainForm = parent;
        }

        public Faktura Faktura { get; set; }

        /// <summary>
        /// A null rate shows the default "23%"; otherwise the value is formatted with a percent
        /// sign, e.g. 8 becomes "8%".
        /// </summary>
        private void setVAT(decimal? vat) {
            if (vat == null) {
                vat = 23;
            }
            cboVAT.Text = string.Format("{0}%", vat);
        }

        /// <summary>
        /// "zwolnione" (any letter case) counts as 0. Otherwise the percent sign is removed and a
        /// comma becomes a dot before invariant parsing, so "5,5%" gives 5.5. Text that does not
        /// parse, such as "różne stawki", gives null.
        /// </summary>
        private decimal? getVATRate() {
            try {
                if (string.Compare(cboVAT.Text, "zwolnione", true) == 0) {
                    return 0;
                }
                string rate = cboVAT.Text.Replace("%", "").Replace(",", ".").Trim();
                return Convert.ToDecimal(rate, System.Globalization.CultureInfo.InvariantCulture);
            } catch {
            }
            return null;
        }

        /// <summary>
        /// VAT amount = rate × net / 100, e.g. 23 and 200.00 give 46.00. Nothing changes when
        /// either rate or net is missing, so a manually typed amount survives.
        /// </summary>
        private void recalculateVATValue() {
            try {
                decimal? vatRate = getVATRate();
                if (vatRate == null) return;
                decimal? dNetto = Common.GetDecimal(txtNetto.Text);
                if (dNetto == null) return;
                decimal d = vatRate.Value * dNetto.Value / 100;
                txtVAT.Text = Common.FormatMoney(d);
            } catch {
            }
        }

        /// <summary>
        /// Gross = net + VAT amount; left unchanged unless both fields parse.
        /// </summary>
        private void recalculateBrutto() {
            try {
                decimal? dNetto = Common.GetDecimal(txtNetto.Text);
                if (dNetto == null) return;
                decimal? dVAT = Common.GetDecimal(txtVAT.Text);
                if (dVAT == null) return;
                decimal dBrutto = dNetto.Value + dVAT.Value;
                txtBrutto.Text = Common.FormatMoney(dBrutto);
            } catch {
            }
        }

        /// <summary>
        /// Skipped while txtVAT_Leave switches the combo to "różne stawki", so that switch does not
        /// trigger another round of recomputation.
        /// </summary>
        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e) {
            if (preventEventLoop) {
                return;
            }
            recalculateVATValue();
            recalculateBrutto();
        }

        private void txtBrutto_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// Value of the VAT amount box on entry; leaving with the same text is then treated as no
        /// edit.
        /// </summary>
        string sOldTaxValue;
        private void txtVAT_Leave(object sender, EventArgs e) {
            string sTaxValue = txtVAT.Text;
            if (string.Compare(sOldTaxValue, sTaxValue, true) == 0) {
                return;
            }

            // A manually changed VAT amount no longer matches any single rate, so the combo shows
            // mixed rates and only gross is recomputed from it.
            preventEventLoop = true;
            cboVAT.Text = "różne stawki";
            preventEventLoop = false;

            recalculateBrutto();
        }

        private void txtVAT_Enter(object sender, EventArgs e) {
            sOldTaxValue = txtVAT.Text;
        }

        private bool preventEventLoop;
        /// <summary>
        /// Normalizes the net amount to money format, or clears it when it does not parse, then
        /// recomputes VAT and gross from it.
        /// </summary>
        private void txtNetto_Leave(object sender, EventArgs e) {
            decimal? d = Common.GetDecimal(txtNetto.Text);
            if (d != null) {
                txtNetto.Text = Common.FormatMoney(d.Value);
            } else {
                txtNetto.Text = "";
            }
            recalculateVATValue();
            recalculateBrutto();
        }

        private void cboVAT_Leave(object sender, EventArgs e) {
            recalculateVATValue();
            recalculateBrutto();
        }

        /// <summary>
        /// Return applies the net value at once, the same as leaving the box.
        /// </summary>
        private void txtNetto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtNetto_Leave(sender, e);
            }
        }

        /// <summary>
        /// Return applies the VAT amount at once, the same as leaving the box.
        /// </summary>
        private void txtVAT_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                txtVAT_Leave(sender, e);
            }
        }

        /// <summary>
        /// Set through Init and passed to the contractor and contract pickers.
        /// </summary>
        MainForm parentMainForm;
        /// <summary>
        /// Runs before the dialog closes, because the button's DialogResult is OK. A rate that does
        /// not parse, e.g. "różne stawki", is saved as a null VAT.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (Faktura == null) {
                Faktura = new Faktura();
            }
            Faktura.NrFaktury = txtNrFaktury.Text;
            Faktura.NrUmowy = txtNrUmowy.Text;
            Faktura.Wykonawca = txtWykonawca.Text;
            Faktura.VAT = getVATRate();

            Faktura.DataFaktury = null;
            // The date is saved when the picker has no checkbox (a date was loaded) or when the
            // user ticked it; otherwise it stays null.
            if (dtDataFaktury.ShowCheckBox == false || dtDataFaktury.Checked) {
                Faktura.DataFaktury = dtDataFaktury.Value;
            }
            try {
                Faktura.Netto = Common.GetDecimal(txtNetto.Text);
            } catch { }
            try {
                Faktura.Brutto = Common.GetDecimal(txtBrutto.Text);
            } catch { }
            try {
                Faktura.VATValue = Common.GetDecimal(txtVAT.Text);
            } catch { }

            Faktura.WykonawcaUniqueID = wykonawcaUniqueID;
            Faktura.UmowaUniqueID = umowaUniqueID;
        }

        /// <summary>
        /// Opens the contractor list with the current ID; only an OK result with a selection
        /// replaces the ID and the displayed name.
        /// </summary>
        private void btnChooseWykonawca_Click(object sender, EventArgs e) {
            FrmWykonawcy frm = new FrmWykonawcy();
            frm.Init(parentMainForm, true, wykonawcaUniqueID);
            if (frm.ShowDialog() == DialogResult.OK) {
                if (frm.Selected != null) {
                    wykonawcaUniqueID = frm.Selected.UniqueID;
                    txtWykonawca.Text = frm.Selected.Nazwa;
                }
            }
        }

        /// <summary>
        /// Same flow as the contractor picker, but for the contract ID and number.
        /// </summary>
        private void btnChooseUmowa_Click(object sender, EventArgs e) {
            FrmUmowy frm = new FrmUmowy();
            frm.Init(parentMainForm, true, umowaUniqueID);
            if (frm.ShowDialog() == DialogResult.OK) {
                if (frm.Selected != null) {
                    umowaUniqueID = frm.Selected.UniqueID;
                    txtNrUmowy.Text = frm.Selected.NrUmowy;
                }
            }
        }

        /// <summary>
        /// A new line is appended, then both the collection's totals and the form's summed fields
        /// are recomputed and the grid repainted.
        /// </summary>
        private void btnAddPozycjaFaktury_Click(object sender, EventArgs e) {
            DlgPozycjaFaktury dlgFP = new DlgPozycjaFaktury();
            if (dlgFP.ShowDialog() == DialogResult.OK) {
                FakturaPozycjaData newFP = dlgFP.PozycjaFaktury;
                Faktura.Pozycje.Items.Add(newFP);
                Faktura.Pozycje.RecalculateSum();
                recalculateSum();
                dgPozycjeFaktur.Invalidate();
            }
        }

        /// <summary>
        /// Uses the row of the first selected cell; summary rows cannot be edited, and totals are
        /// refreshed only after OK.
        /// </summary>
        private void btnEditPozycjaFaktury_Click(object sender, EventArgs e) {
            if (dgPozycjeFaktur.SelectedCells.Count > 0) {
                int selected = dgPozycjeFaktur.SelectedCells[0].RowIndex;
                FakturaPozycjaData fp = dgPozycjeFaktur.Rows[selected].DataBoundItem as FakturaPozycjaData;
                if (fp.IsSummary) return;

                DlgPozycjaFaktury dlgFP = new DlgPozycjaFaktury();
                dlgFP.PozycjaFaktury = fp;
                if (dlgFP.ShowDialog() == DialogResult.OK) {
                    Faktura.Pozycje.RecalculateSum();
                    recalculateSum();
                    dgPozycjeFaktur.Invalidate();
                }
            }
        }

        /// <summary>
        /// The grid row index is used as the index into Items, which the grid is bound to; summary
        /// rows cannot be deleted.
        /// </summary>
        private void btnDeletePozycjaFaktury_Click(object sender, EventArgs e) {
            if (dgPozycjeFaktur.SelectedCells.Count > 0) {
                int selected = dgPozycjeFaktur.SelectedCells[0].RowIndex;
                FakturaPozycjaData fp = dgPozycjeFaktur.Rows[selected].DataBoundItem as FakturaPozycjaData;
                if (fp.IsSummary) return;

                Faktura.Pozycje.Items.RemoveAt(selected);
                Faktura.Pozycje.RecalculateSum();
                recalculateSum();
                dgPozycjeFaktur.Invalidate();
            }
        }

        /// <summary>
        /// Totals come from the non-summary lines only. A null line value adds nothing. VATStawka
        /// is set to -1 when two lines have different rates, and once -1 it stays -1. Example:
        /// lines at 23 and 8 give -1, shown as "różne stawki". Lines with no rate leave the
        /// invoice's rate as it is.
        /// </summary>
        private void recalculateSum() {
            bool hasLines = false;
            decimal netto = 0;
            decimal vat = 0;
            decimal brutto = 0;
            decimal? VATStawka;
            VATStawka = null;
            for (int i = 0; i < Faktura.Pozycje.Items.Count; i++) {
                if (Faktura.Pozycje.Items[i].IsSummary == false) {
                    if (Faktura.Pozycje.Items[i].Netto != null) {
                        netto += Faktura.Pozycje.Items[i].Netto.Value;
                    }
                    if (Faktura.Pozycje.Items[i].Brutto != null) {
                        brutto += Faktura.Pozycje.Items[i].Brutto.Value;
                    }
                    if (Faktura.Pozycje.Items[i].VATValue != null) {
                        vat += Faktura.Pozycje.Items[i].VATValue.Value;
                    }
                    if (Faktura.Pozycje.Items[i].VATStawka != null) {
                        if (VATStawka == null) {
                            VATStawka = Faktura.Pozycje.Items[i].VATStawka;
                        } else {
                            if (VATStawka != Faktura.Pozycje.Items[i].VATStawka) {
                                VATStawka = -1;
                            }
                       }
                    }
                    hasLines = true;
                }
            }
            
            // Manual net, VAT and rate are editable only while no non-summary lines exist; with no
            // lines the fields keep their current values.
            txtNetto.Enabled = txtVAT.Enabled = cboVAT.Enabled = !hasLines;
            if (hasLines) {
                txtNetto.Text = Common.FormatMoney(netto);
                txtVAT.Text = Common.FormatMoney(vat);
                txtBrutto.Text = Common.FormatMoney(brutto);
                if (VATStawka < 0) {
                    cboVAT.Text = "różne stawki";
                } else if (VATStawka != null) {
                    cboVAT.Text = string.Format("{0}%", VATStawka);
                }
            }
        }

        /// <summary>
        /// Only summary rows get the bold font; other rows keep the default style.
        /// </summary>
        private void dgPozycjeFaktur_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            FakturaPozycjaData fp = dgPozycjeFaktur.Rows[e.RowIndex].DataBoundItem as FakturaPozycjaData;
            if (fp.IsSummary == false) return;
            e.CellStyle.Font = bold;
        }

        /// <summary>
        /// Edit and delete become available once any cell is selected; with no selection the
        /// buttons are left as they are.
        /// </summary>
        private void dgPozycjeFaktur_SelectionChanged(object sender, EventArgs e) {
            if (dgPozycjeFaktur.SelectedCells.Count < 1) {
                return;
            }
            bool allow = true;

            btnDeletePozycjaFaktury.Enabled = allow;
            btnEditPozycjaFaktury.Enabled = allow;
        }

        /// <summary>
        /// A double-click behaves like the edit button.
        /// </summary>
        private void dgPozycjeFaktur_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            btnEditPozycjaFaktury_Click(sender, e);
        }
        #endregion
    }
}
