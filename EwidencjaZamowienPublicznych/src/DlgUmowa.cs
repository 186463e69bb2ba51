/*
 * Loads a contract into the dialog's controls on Load and copies them back onto the same Umowa
 * object on Zapisz, so the caller sees the edits through the property rather than a return value.
 * The procedure and contractor buttons open picker forms built from ParentMainForm and fill text
 * boxes from the chosen row. The chosen procedure's id is held in a field until save. Optional
 * dates round-trip through each picker's check box, and the net, rate, VAT and gross controls are
 * tied together by a VatFields helper built in the constructor.
 */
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
            // The helper is built after InitializeComponent because it needs the net, rate, VAT
            // and gross controls to exist first.
            vatFields = new VatFields(txtNetto, cboVAT, txtVAT, txtBrutto);
        }

        public MainForm ParentMainForm { get; set; }
        public Umowa Umowa { get; set; }

        /// <summary>
        /// Kept apart from the text boxes so the procedure picker can set it; written back on save.
        /// </summary>
        private Guid postepowanieUniqueID;

        private readonly VatFields vatFields;

        #region Events

        private void DlgUmowa_Load(object sender, EventArgs e)
        {
            // The combos list key/value pairs made from the enums, so SelectedValue holds the enum
            // key that Load assigns and Save casts back.
            cboRodzajZadania.DataSource = EnumHelper.ToList(typeof(Enums.TaskTypes));
            cboRodzajZadania.DisplayMember = "Value";
            cboRodzajZadania.ValueMember = "Key";

            cboStatusUmowy.DataSource = EnumHelper.ToList(typeof(Enums.DealStatuses));
            cboStatusUmowy.DisplayMember = "Value";
            cboStatusUmowy.ValueMember = "Key";

            // A blank contract is created when none was passed, so Save and the caller both have
            // an object to fill.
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
            // A null kind or status leaves the combo's selection as data binding set it.
            if (Umowa.RodzajZadania != null)
            {
                cboRodzajZadania.SelectedValue = Umowa.RodzajZadania;
            }
            if (Umowa.StatusUmowy != null)
            {
                cboStatusUmowy.SelectedValue = Umowa.StatusUmowy;
            }
            txtNetto.Text = Umowa.NettoStr;
            vatFields.Rate = Umowa.VAT;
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
            // With no selection, SelectedValue is null and the cast gives null; otherwise it is
            // the enum key bound as ValueMember.
            Umowa.RodzajZadania = (Enums.TaskTypes?)cboRodzajZadania.SelectedValue;
            Umowa.StatusUmowy = (Enums.DealStatuses?)cboStatusUmowy.SelectedValue;
            Umowa.Netto = Common.GetDecimal(txtNetto.Text);
            Umowa.VAT = vatFields.Rate;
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
                // The current procedure id is passed to the picker. On OK with a row chosen, that
                // row's case number and task name overwrite the two text boxes, and its id is kept
                // for Save.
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
                // An error from the picker is shown in a dialog and this dialog stays open.
                ExceptionDialog.ShowMe(ex);
            }
        }

        private void btnChooseWykonawca_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new FrmWykonawcy();
                // Only the contractor's name is copied. No id is kept, so the contract stores
                // plain text.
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
            // A picker cannot hold null, so its value is set only when one exists, and Checked
            // records whether a date is present. For example, a null date gives an unchecked
            // picker, which getDate turns back into null.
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
    }
}
