using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// The netto, VAT rate, VAT amount and brutto fields of a dialog, recalculating one another as
    /// DlgFaktura's do: VAT = rate × netto / 100 and brutto = netto + VAT, each left as it is when
    /// its inputs do not parse; bad netto input is cleared; Enter acts as leaving a field; a VAT
    /// amount typed by hand no longer matches a single rate, so the rate becomes "różne stawki".
    /// </summary>
    public class VatFields
    {
        private readonly TextBox txtNetto;
        private readonly ComboBox cboVAT;
        private readonly TextBox txtVAT;
        private readonly TextBox txtBrutto;
        private bool preventEventLoop;
        private string sOldTaxValue;

        public VatFields(TextBox netto, ComboBox rate, TextBox vat, TextBox brutto)
        {
            txtNetto = netto;
            cboVAT = rate;
            txtVAT = vat;
            txtBrutto = brutto;
            txtNetto.Leave += delegate { NettoLeave(); };
            txtNetto.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) NettoLeave(); };
            cboVAT.SelectedIndexChanged += delegate { if (!preventEventLoop) Recalculate(); };
            cboVAT.Leave += delegate { Recalculate(); };
            txtVAT.Enter += delegate { VatEnter(); };
            txtVAT.Leave += delegate { VatLeave(); };
            txtVAT.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) VatLeave(); };
        }

        /// <summary>
        /// "zwolnione" gives 0, "8%" gives 8 and "5,5%" gives 5.5; text that does not parse, such
        /// as "różne stawki", gives null. A missing rate is shown as 23%.
        /// </summary>
        public decimal? Rate
        {
            get
            {
                if (string.Compare(cboVAT.Text, "zwolnione", true) == 0)
                {
                    return 0;
                }
                return Common.GetDecimal(cboVAT.Text.Replace("%", ""));
            }
            set { cboVAT.Text = string.Format("{0}%", value ?? 23); }
        }

        public void Recalculate()
        {
            decimal? netto = Common.GetDecimal(txtNetto.Text);
            decimal? rate = Rate;
            if (netto != null && rate != null)
            {
                txtVAT.Text = Common.FormatMoney(rate.Value * netto.Value / 100);
            }
            decimal? vat = Common.GetDecimal(txtVAT.Text);
            if (netto != null && vat != null)
            {
                txtBrutto.Text = Common.FormatMoney(netto.Value + vat.Value);
            }
        }

        public void NettoLeave()
        {
            decimal? d = Common.GetDecimal(txtNetto.Text);
            txtNetto.Text = d != null ? Common.FormatMoney(d.Value) : "";
            Recalculate();
        }

        public void VatEnter()
        {
            sOldTaxValue = txtVAT.Text;
        }

        /// <summary>
        /// The flag keeps the rate's handler from recomputing the typed amount; with "różne
        /// stawki" Recalculate then only follows brutto.
        /// </summary>
        public void VatLeave()
        {
            if (string.Compare(sOldTaxValue, txtVAT.Text, true) == 0)
            {
                return;
            }
            preventEventLoop = true;
            cboVAT.Text = "różne stawki";
            preventEventLoop = false;
            Recalculate();
        }
    }
}
