using System;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Edits the contract passed in Umowa, in place, on Zapisz. Without one, Load makes a new one.
    /// ParentMainForm feeds the procedure and contractor pickers.
    /// </summary>
    public partial class DlgUmowa : Form
    {
        public DlgUmowa()
        {
            InitializeComponent();
        }

        public MainForm ParentMainForm { get; set; }
        public Umowa Umowa { get; set; }

        /// <summary>
        /// Kept apart from the text boxes so the procedure picker can set it; written back on save.
        /// </summary>
        private Guid postepowanieUniqueID;

        #region Events

        private void DlgUmowa_Load(object sender, EventArgs e)
        {
            cboRodzajZadania.DataSource = EnumHelper.ToList(typeof(Enums.TaskTypes));
            cboRodzajZadania.DisplayMember = "Value";
            cboRodzajZadania.ValueMember = "Key";

            cboStatusUmowy.DataSource = EnumHelper.ToList(typeof(Enums.DealStatuses));
            cboStatusUmowy.DisplayMember = "Value";
            cboStatusUmowy.ValueMember = "Key";

            if (Umowa == null)
            {
                Umowa = new Umowa();
            }
            txtLP.Text = Umowa.LP.ToString();
            txtNrUmowy.Text = Umowa.NrUmowy;
            txtNrSprawy.Text = Umowa.NrSprawy;
            txtNazwaZadania.Text = Umowa.NazwaZadania;
            txtWykonawca.Text = Umowa.Wykonawca;
            setDate(dtDataPodpisaniaUmowy, Umowa.DataPodpisaniaUmowy);
            setDate(dtTerminZamowienia, Umowa.TerminZamowienia);
            if (Umowa.RodzajZadania != null)
            {
                cboRodzajZadania.SelectedValue = Umowa.RodzajZadania;
            }
            if (Umowa.StatusUmowy != null)
            {
                cboStatusUmowy.SelectedValue = Umowa.StatusUmowy;
            }
            txtNetto.Text = Umowa.NettoStr;
            setVAT(Umowa.VAT);
            txtVAT.Text = Umowa.VATValueStr;
            txtBrutto.Text = Umowa.BruttoStr;
            txtUwagi.Text = Umowa.Uwagi;
            postepowanieUniqueID = Umowa.PostepowanieUniqueID;
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after the fields are copied.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Umowa.NrUmowy = txtNrUmowy.Text;
            Umowa.NrSprawy = txtNrSprawy.Text;
            Umowa.NazwaZadania = txtNazwaZadania.Text;
            Umowa.Wykonawca = txtWykonawca.Text;
            Umowa.DataPodpisaniaUmowy = getDate(dtDataPodpisaniaUmowy);
            Umowa.TerminZamowienia = getDate(dtTerminZamowienia);
            Umowa.RodzajZadania = (Enums.TaskTypes?)cboRodzajZadania.SelectedValue;
            Umowa.StatusUmowy = (Enums.DealStatuses?)cboStatusUmowy.SelectedValue;
            Umowa.Netto = Common.GetDecimal(txtNetto.Text);
            Umowa.VAT = getVATRate();
            Umowa.VATValue = Common.GetDecimal(txtVAT.Text);
            Umowa.Brutto = Common.GetDecimal(txtBrutto.Text);
            Umowa.Uwagi = txtUwagi.Text;
            Umowa.PostepowanieUniqueID = postepowanieUniqueID;
        }

        private void btnChoosePostepowanie_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmPostepowania();
                frm.Init(ParentMainForm, true, postepowanieUniqueID);
                if (frm.ShowDialog() == DialogResult.OK && frm.Selected != null)
                {
                    postepowanieUniqueID = frm.Selected.UniqueID;
                    txtNrSprawy.Text = frm.Selected.NrSprawy;
                    txtNazwaZadania.Text = frm.Selected.NazwaZadania;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnChooseWykonawca_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmWykonawcy();
                frm.Init(ParentMainForm, true, null);
                if (frm.ShowDialog() == DialogResult.OK && frm.Selected != null)
                {
                    txtWykonawca.Text = frm.Selected.Nazwa;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        #endregion

        #region Dates

        /// <summary>
        /// An unchecked date stands for a missing one.
        /// </summary>
        private static void setDate(DateTimePicker dt, DateTime? value)
        {
            if (value != null)
            {
                dt.Value = value.Value;
            }
            dt.Checked = value != null;
        }

        private static DateTime? getDate(DateTimePicker dt)
        {
            if (dt.Checked)
            {
                return dt.Value;
            }
            return null;
        }

        #endregion

        #region VAT (as DlgFaktura)

        private bool preventEventLoop;
        private string sOldTaxValue;

        /// <summary>
        /// A missing rate defaults to 23%.
        /// </summary>
        private void setVAT(decimal? vat)
        {
            if (vat == null)
            {
                vat = 23;
            }
            cboVAT.Text = string.Format("{0}%", vat);
        }

        /// <summary>
        /// "zwolnione" gives 0, "8%" gives 8 and "5,5%" gives 5.5; "różne stawki" gives null.
        /// </summary>
        private decimal? getVATRate()
        {
            try
            {
                if (string.Compare(cboVAT.Text, "zwolnione", true) == 0)
                {
                    return 0;
                }
                string rate = cboVAT.Text.Replace("%", "").Replace(",", ".").Trim();
                return Convert.ToDecimal(rate, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// VAT = rate × net / 100, then gross = net + VAT amount. Each step leaves its field as it
        /// is when its inputs do not parse.
        /// </summary>
        private void recalculate()
        {
            try
            {
                decimal? vatRate = getVATRate();
                decimal? dNetto = Common.GetDecimal(txtNetto.Text);
                if (vatRate != null && dNetto != null)
                {
                    txtVAT.Text = Common.FormatMoney(vatRate.Value * dNetto.Value / 100);
                }
                decimal? dVAT = Common.GetDecimal(txtVAT.Text);
                if (dNetto != null && dVAT != null)
                {
                    txtBrutto.Text = Common.FormatMoney(dNetto.Value + dVAT.Value);
                }
            }
            catch
            {
            }
        }

        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (preventEventLoop)
            {
                return;
            }
            recalculate();
        }

        private void cboVAT_Leave(object sender, EventArgs e)
        {
            recalculate();
        }

        /// <summary>
        /// Bad input is cleared rather than kept.
        /// </summary>
        private void txtNetto_Leave(object sender, EventArgs e)
        {
            decimal? d = Common.GetDecimal(txtNetto.Text);
            txtNetto.Text = d != null ? Common.FormatMoney(d.Value) : "";
            recalculate();
        }

        private void txtVAT_Enter(object sender, EventArgs e)
        {
            sOldTaxValue = txtVAT.Text;
        }

        /// <summary>
        /// A VAT amount typed by hand no longer matches a single rate, so the rate becomes "różne
        /// stawki" (set under preventEventLoop, so the typed amount is not recomputed) and only
        /// gross follows it.
        /// </summary>
        private void txtVAT_Leave(object sender, EventArgs e)
        {
            if (string.Compare(sOldTaxValue, txtVAT.Text, true) == 0)
            {
                return;
            }
            preventEventLoop = true;
            cboVAT.Text = "różne stawki";
            preventEventLoop = false;
            recalculate();
        }

        /// <summary>
        /// Enter applies the same as leaving the field.
        /// </summary>
        private void txtNetto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNetto_Leave(sender, e);
            }
        }

        private void txtVAT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtVAT_Leave(sender, e);
            }
        }

        #endregion
    }
}
