/*
 * Runs a modal editor for one procurement plan item. Load binds the enum combos, copies the item
 * into the controls, derives the value band and the legal-basis list, and then restores the stored
 * mode and basis. btnSave_Click copies the controls back into the same instance. Amount fields
 * reformat on Leave or Enter, and a PLN entry also recomputes the EUR value from ParentMainForm
 * settings. The new/continued radio buttons switch the procedure group between a mode-and-basis
 * pair and a contract link. Handlers also run through control events, so the order of assignments
 * in Load decides which values survive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;
using EwidencjaZamowienPublicznych.Enums;

namespace EwidencjaZamowienPublicznych
{
    /// <summary>
    /// Modal editor for one procurement plan item. The caller sets ParentMainForm and optionally
    /// Zamowienie, shows the dialog, and on OK reads the filled Zamowienie back.
    /// </summary>
    public class DlgPlanZamowien : Form
    {
        /// <summary>
        /// Contract picked for a continued order. Guid.Empty means no link, and refreshRadioButtons
        /// resets it to that whenever the new-order option is checked.
        /// </summary>
        private Guid umowaUniqueID;

        /// <summary>
        /// Owns toolTip1, and Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnChooseCPV;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Disabled in the designer, so LP is display-only, and btnSave_Click does not write it
        /// back.
        /// </summary>
        private System.Windows.Forms.TextBox txtLP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNazwaZadania;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only, so only recalculateWartoscSzacunkowaProg or Load changes it, and
        /// btnSave_Click saves its text as it stands.
        /// </summary>
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaProg;
        private System.Windows.Forms.TextBox txtWartoscZadaniaBrutto;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The button has DialogResult Cancel and no Click handler. The dialog closes without
        /// copying the controls, so the item keeps the values it had when loaded.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// The button has DialogResult OK, so the form closes with OK right after btnSave_Click has
        /// filled Zamowienie.
        /// </summary>
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtKodCPV;
        private System.Windows.Forms.ComboBox cboTypZamowienia;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboRodzajZamowienia;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaNettoPLN;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtWartoscSzacunkowaNettoEURO;
        private System.Windows.Forms.RadioButton rdoZamowienieNowe;
        private System.Windows.Forms.RadioButton rdoZamowienieKontynuowane;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNrDecyzjiUmowy;
        private System.Windows.Forms.Button btnWybierzUmowe;
        /// <summary>
        /// A DropDownList that starts disabled. Its items come only from recalculatePodstawaPrawna
        /// or from the single stored entry that Load puts in.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPodstawaPrawna;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboTrybPostepowania;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtDataWszczecia;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Not a DropDownList, so the user can type any text, including a year outside the listed
        /// range.
        /// </summary>
        private System.Windows.Forms.ComboBox cboZadanieZaplanowaneNaRok;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtDataWprowadzeniaDoPlanu;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// A DropDownList with four fixed status texts from the designer. btnSave_Click saves the
        /// selected text, or empty text when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cboStatusZadania;

        public DlgPlanZamowien()
        {
            // Creates the controls and wires their events. No data is loaded until the Load event
            // runs.
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Must be set before the dialog is used. The PLN conversion and the threshold lookup both
        /// read settings and the EU threshold through it.
        /// </summary>
        public MainForm ParentMainForm { get; set; }
        /// <summary>
        /// In: the item to edit, or null to create one. Load replaces null with a new instance, so
        /// after Load this property is non-null, and on OK it holds the edited values.
        /// </summary>
        public Zamowienie Zamowienie { get; set; }

        #endregion

        #region Form General Actions Implementation

        /// <summary>
        /// Zatwierdź zmiany wykonane w formularzu
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Covers a caller that never ran Load. After Load, Zamowienie is already non-null, so
            // the edited instance is filled in place.
            if (Zamowienie == null)
            {
                Zamowienie = new Zamowienie();
            }

            Zamowienie.NazwaZadania = txtNazwaZadania.Text;
            // Saved from the picker even when the loaded item had no date. In that case the picker
            // still holds the value it had when created.
            Zamowienie.DataWszczecia = dtDataWszczecia.Value;
            Zamowienie.KodCPV = txtKodCPV.Text;
            // The text of the selected basis entry. After Load on an edit this is the single
            // stored entry, unless the user changed the mode.
            Zamowienie.PodstawaPrawna = cboPodstawaPrawna.Text;
            // While the dialog is in continued-order mode, the mode combo has no data source. Its
            // SelectedValue is then null, so TrybPostepowania is saved as null and PodstawaPrawna
            // as empty text.
            Zamowienie.RodzajZamowienia = (Enums.DealTypes?)cboRodzajZamowienia.SelectedValue;
            Zamowienie.TrybPostepowania = (Enums.ProcedureTypes?)cboTrybPostepowania.SelectedValue;
            // A boxed enum value unboxes to its nullable form, so each of these casts gives null
            // only when SelectedValue is null.
            Zamowienie.TypZamowienia = (Enums.TaskTypes?)cboTypZamowienia.SelectedValue;
            // The band is stored as the display text calculated on screen. It is not recomputed
            // here from the saved amounts.
            Zamowienie.WartoscSzacunkowaProg = txtWartoscSzacunkowaProg.Text;
            // GetDecimal gives no value for text it cannot parse. Such an amount is saved as null
            // instead of failing.
            Zamowienie.WartoscSzacunkowaNettoEuro = Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);
            Zamowienie.WartoscSzacunkowaNettoPLN = Common.GetDecimal(txtWartoscSzacunkowaNettoPLN.Text);
            Zamowienie.WartoscZadaniaBrutto = Common.GetDecimal(txtWartoscZadaniaBrutto.Text);

            // The year combo is editable; empty or non-numeric text saves no year, which the next
            // load shows as the next calendar year.
            int rok;
            Zamowienie.ZadanieZaplanowaneNaRok = int.TryParse(cboZadanieZaplanowaneNaRok.Text, out rok) ? rok : (int?)null;
            // Always saved from the picker, as with DataWszczecia above.
            Zamowienie.DataWprowadzeniaDoPlanu = dtDataWprowadzeniaDoPlanu.Value;

            Zamowienie.StatusZadania = cboStatusZadania.Text;

            Zamowienie.NrDecyzjiUmowy = txtNrDecyzjiUmowy.Text;
            // Guid.Empty for a new order, because refreshRadioButtons reset the link when that
            // option was checked.
            Zamowienie.UmowaUniqueID = this.umowaUniqueID;
            // False when neither option is checked, which is the case for a dialog opened without
            // an item and left untouched.
            Zamowienie.NoweZamowienie = rdoZamowienieNowe.Checked;
        }

        #endregion

        /// <summary>
        /// Wczytaj dane z obiektu Zamowienie do formularza
        /// </summary>
        private void DlgPlanZamowien_Load(object sender, EventArgs e)
        {
            // Cleared first, so loading the form again does not duplicate the year entries.
            cboZadanieZaplanowaneNaRok.Items.Clear();
            // Offers the years from 2017 up to ten years past the current year, e.g. 2017..2035 in
            // 2025.
            for (int i = 2017; i <= DateTime.Today.Year + 10; i++)
                cboZadanieZaplanowaneNaRok.Items.Add(i.ToString());

            // Key holds the enum value and Value holds its display text. This is why SelectedValue
            // can be cast straight to the enum elsewhere.
            cboTypZamowienia.DataSource = Helper.EnumHelper.ToList(typeof(Enums.TaskTypes));
            cboTypZamowienia.DisplayMember = "Value";
            cboTypZamowienia.ValueMember = "Key";
            

            // Setting DataSource can raise SelectedIndexChanged. At this point the EUR text is
            // still empty, so the band recalculation it triggers stops early.
            cboRodzajZamowienia.DataSource = Helper.EnumHelper.ToList(typeof(Enums.DealTypes));
            cboRodzajZamowienia.DisplayMember = "Value";
            cboRodzajZamowienia.ValueMember = "Key";

            // Binding this combo can raise SelectedIndexChanged, which rebuilds the legal-basis
            // list for the first mode. Both handlers swallow exceptions, and the explicit calls
            // further down settle the final state.
            cboTrybPostepowania.DataSource = Helper.EnumHelper.ToList(typeof(Enums.ProcedureTypes));
            cboTrybPostepowania.DisplayMember = "Value";
            cboTrybPostepowania.ValueMember = "Key";

            if (Zamowienie != null)
            {
                // Shown only. The field is disabled, and btnSave_Click leaves LP untouched.
                txtLP.Text = Zamowienie.LP.ToString();
                txtNazwaZadania.Text = Zamowienie.NazwaZadania;
                // Without a stored start date, the picker keeps its current value. btnSave_Click
                // then saves that value as the start date.
                if (Zamowienie.DataWszczecia != null)
                {
                    dtDataWszczecia.Value = Zamowienie.DataWszczecia.Value;
                }
                txtKodCPV.Text = Zamowienie.KodCPV;
                // Without a stored kind, the combo keeps the first entry selected by binding.
                if (Zamowienie.RodzajZamowienia.HasValue)
                {
                    // This raises SelectedIndexChanged and a band recalculation. The EUR text is
                    // not filled yet, so that call leaves the band unchanged.
                    cboRodzajZamowienia.SelectedValue = Zamowienie.RodzajZamowienia;
                }

                if (Zamowienie.TypZamowienia.HasValue)
                {
                    cboTypZamowienia.SelectedValue = Zamowienie.TypZamowienia;
                }

                // Shown first as stored. The recalculation below replaces it whenever the EUR text
                // parses.
                txtWartoscSzacunkowaProg.Text = Zamowienie.WartoscSzacunkowaProg;
                if (Zamowienie.WartoscSzacunkowaNettoEuro != null)
                {
                    // Reformatted through FormatMoney, which is the same display form the Leave
                    // handlers produce.
                    txtWartoscSzacunkowaNettoEURO.Text = Common.FormatMoney(Zamowienie.WartoscSzacunkowaNettoEuro.Value);
                }

                if (Zamowienie.WartoscSzacunkowaNettoPLN != null)
                {
                    txtWartoscSzacunkowaNettoPLN.Text = Common.FormatMoney(Zamowienie.WartoscSzacunkowaNettoPLN.Value);
                }
                if (Zamowienie.WartoscZadaniaBrutto != null)
                {
                    txtWartoscZadaniaBrutto.Text = Common.FormatMoney(Zamowienie.WartoscZadaniaBrutto.Value);
                }
                // When a gross value is stored, the field ends up showing WartoscZadaniaBruttoStr,
                // which replaces the FormatMoney text set just above.
                if (Zamowienie.WartoscZadaniaBrutto != null)
                {
                    txtWartoscZadaniaBrutto.Text = Zamowienie.WartoscZadaniaBruttoStr;
                }

                if (Zamowienie.ZadanieZaplanowaneNaRok != null)
                {
                    // A stored year outside the listed range still shows, because the combo
                    // accepts free text.
                    cboZadanieZaplanowaneNaRok.Text = Zamowienie.ZadanieZaplanowaneNaRok.Value.ToString();
                }
                else
                {
                    // An item with no stored year defaults to the next calendar year.
                    cboZadanieZaplanowaneNaRok.Text = (DateTime.Today.Year + 1).ToString();
                }

                // Without a stored date, the picker keeps its current value, and that value is
                // saved on OK.
                if (Zamowienie.DataWprowadzeniaDoPlanu != null)
                {
                    dtDataWprowadzeniaDoPlanu.Value = Zamowienie.DataWprowadzeniaDoPlanu.Value;
                }

                // On this DropDownList, text that matches one of the four designer entries selects
                // that entry.
                cboStatusZadania.Text = Zamowienie.StatusZadania;

                // Runs after the combos and the EUR text are filled, so the band is derived from
                // the loaded values. If the EUR text parses, this overwrites the stored band text
                // from above.
                recalculateWartoscSzacunkowaProg();
                // Rebuilds the basis list for the mode selected at this point. That is the first
                // mode from binding, because the stored mode is applied only near the end of Load.
                recalculatePodstawaPrawna();

                txtNrDecyzjiUmowy.Text = Zamowienie.NrDecyzjiUmowy;
                // Setting Checked raises CheckedChanged, so refreshRadioButtons already runs here.
                // For a new order it clears the contract number assigned on the line above.
                rdoZamowienieNowe.Checked = Zamowienie.NoweZamowienie;
                // Setting only the first button to false would leave neither option checked.
                // Setting the second one keeps exactly one checked.
                rdoZamowienieKontynuowane.Checked = !rdoZamowienieNowe.Checked;
                // Assigned after the radio buttons change, so that handler cannot reset the stored
                // link of a continued order.
                this.umowaUniqueID = Zamowienie.UmowaUniqueID;
            }
            else
            {
                // With no item passed in, neither radio button is checked. refreshRadioButtons
                // below therefore puts the dialog into the continued-order state.
                recalculateWartoscSzacunkowaProg();
                recalculatePodstawaPrawna();
            }

            if (Zamowienie == null)
            {
                // Guarantees a non-null item for the lines below and for btnSave_Click.
                Zamowienie = new Zamowienie();
            }

            // Final sync of which controls are enabled. It runs on both the edit and the create
            // path.
            refreshRadioButtons();

            // The stored mode and legal basis are put in last, since refreshRadioButtons and
            // recalculatePodstawaPrawna put the combos back on the first mode and its basis.
            if (Zamowienie.TrybPostepowania.HasValue)
            {
                // Setting the stored mode raises SelectedIndexChanged, so
                // recalculatePodstawaPrawna rebuilds the basis list for this mode before the
                // stored basis is applied below.
                cboTrybPostepowania.SelectedValue = Zamowienie.TrybPostepowania;
            }

            if (!string.IsNullOrEmpty(Zamowienie.PodstawaPrawna))
            {
                // The list is cut down to the stored basis alone, so the saved text is what is
                // shown and saved again. Picking another mode rebuilds the full list for that
                // mode.
                cboPodstawaPrawna.Items.Clear();
                cboPodstawaPrawna.Items.Add(Zamowienie.PodstawaPrawna);
                cboPodstawaPrawna.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only this button's event is handled. Radio buttons in the same group raise
        /// CheckedChanged on both check and uncheck, so this one handler also covers a switch to
        /// the continued order.
        /// </summary>
        private void rdoZamowienieNowe_CheckedChanged(object sender, EventArgs e)
        {
            refreshRadioButtons();
        }

        /// <summary>
        /// Switches the procedure group between the two modes. A new order gets a procedure mode
        /// and a legal basis. A continued order gets a contract number and the contract picker
        /// instead.
        /// </summary>
        private void refreshRadioButtons()
        {
            if (rdoZamowienieNowe.Checked)
            {
                // Switching to a new order drops any contract number and link chosen before, so
                // they are not saved with a new order.
                txtNrDecyzjiUmowy.Text = string.Empty;
                this.umowaUniqueID = Guid.Empty;

                // Rebinding puts the selection back on the first procedure mode. The legal-basis
                // list is then rebuilt to match that mode.
                cboTrybPostepowania.DataSource = Helper.EnumHelper.ToList(typeof(Enums.ProcedureTypes));
                cboTrybPostepowania.DisplayMember = "Value";
                cboTrybPostepowania.ValueMember = "Key";
                recalculatePodstawaPrawna();
            }
            else
            {
                // Unbinding makes SelectedValue null. That is what btnSave_Click saves as the
                // procedure mode of a continued order.
                cboTrybPostepowania.DataSource = null;
                // The basis list is emptied, so the Text saved for a continued order is empty.
                cboPodstawaPrawna.Items.Clear();
            }

            // Runs after recalculatePodstawaPrawna, which enables the legal-basis combo on its
            // own. This line decides the final Enabled state.
            cboTrybPostepowania.Enabled = cboPodstawaPrawna.Enabled = rdoZamowienieNowe.Checked;
            txtNrDecyzjiUmowy.Enabled = btnWybierzUmowe.Enabled = !rdoZamowienieNowe.Checked;
        }

        /// <summary>
        /// Does nothing. Mode switching runs through rdoZamowienieNowe_CheckedChanged, which fires
        /// for both transitions.
        /// </summary>
        private void rdoZamowienieKontynuowane_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtWartoscSzacunkowaNettoPLN_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the same parsing and formatting as leaving the field.
            if (e.KeyCode == Keys.Return)
            {
                // KeyEventArgs derives from EventArgs, so it can be passed straight to the Leave
                // handler.
                txtWartoscSzacunkowaNettoPLN_Leave(sender, e);
            }
        }

        /// <summary>
        /// Text that does not parse is left as typed, and the EUR field stays unchanged.
        /// </summary>
        private void txtWartoscSzacunkowaNettoPLN_Leave(object sender, EventArgs e)
        {
            decimal? valuePLN = EwidencjaZamowienPublicznych.Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoPLN.Text);
            if (valuePLN.HasValue)
            {
                // The text is replaced with the FormatMoney form of the parsed value.
                txtWartoscSzacunkowaNettoPLN.Text = EwidencjaZamowienPublicznych.Helper.Common.FormatMoney(valuePLN.Value);
                // With a zero EURO setting, the PLN text is still formatted, but the EUR value and
                // the band are not updated.
                if (this.ParentMainForm.Settings.EURO != 0)
                {
                    // Example: 430000 PLN with a EURO setting of 43000 gives 430000 * 10000 /
                    // 43000 = 100000.
                    decimal euro = (valuePLN.Value * 10000)/this.ParentMainForm.Settings.EURO;
                    // The EUR field is overwritten even if the user typed an EUR value earlier.
                    // The PLN entry always wins here.
                    txtWartoscSzacunkowaNettoEURO.Text = EwidencjaZamowienPublicznych.Helper.Common.FormatMoney(euro);
                    recalculateWartoscSzacunkowaProg();
                }
            }
        }

        private void txtWartoscSzacunkowaNettoEURO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter applies the same parsing and recalculation as leaving the field.
                txtWartoscSzacunkowaNettoEURO_Leave(sender, e);
            }
        }

        /// <summary>
        /// Editing EUR directly does not update the PLN field. Only the band is recalculated.
        /// </summary>
        private void txtWartoscSzacunkowaNettoEURO_Leave(object sender, EventArgs e)
        {
            decimal? valueEURO = EwidencjaZamowienPublicznych.Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);
            if (valueEURO.HasValue)
            {
                txtWartoscSzacunkowaNettoEURO.Text = EwidencjaZamowienPublicznych.Helper.Common.FormatMoney(valueEURO.Value);
            }
            else
            {
                // Unparseable EUR input is cleared. The band then keeps its previous text, because
                // recalculation stops early when the EUR text is empty.
                txtWartoscSzacunkowaNettoEURO.Text = "";
            }

            recalculateWartoscSzacunkowaProg();
        }

        private void btnWybierzUmowe_Click(object sender, EventArgs e)
        {
            // The using block disposes the contract list form once it has been closed.
            using (FrmUmowy umowy = new FrmUmowy())
            {
                // The current link is passed in. Cancelling or closing without a selection keeps
                // both the link and the number unchanged.
                umowy.Init(this.ParentMainForm, true, this.umowaUniqueID);
                // Only an OK result with a non-null Selected changes the link. The number text is
                // taken from that same contract.
                if (umowy.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (umowy.Selected != null)
                    {
                        this.umowaUniqueID = umowy.Selected.UniqueID;
                        txtNrDecyzjiUmowy.Text = umowy.Selected.NrUmowy;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the CPV picker. On OK, the chosen code replaces the text of the CPV field.
        /// </summary>
        private void btnChooseCPV_Click(object sender, EventArgs e)
        {
            try
            {
                using (DlgChooseCPV dlg = new DlgChooseCPV())
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Replaces whatever was typed. Any other dialog result leaves the field
                        // unchanged.
                        txtKodCPV.Text = dlg.SelectedCPV;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the CPV picker are shown to the user instead of being passed on to
                // the caller.
                ExceptionDialog.ShowMe(ex, null);
            }
        }

        private void txtWartoscZadaniaBrutto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter applies the same formatting as leaving the field.
                this.txtWartoscZadaniaBrutto_Leave(sender, e);
            }
        }

        /// <summary>
        /// Only reformats. The gross amount does not take part in the EUR value or the band.
        /// </summary>
        private void txtWartoscZadaniaBrutto_Leave(object sender, EventArgs e)
        {
            decimal? valueBrutto = EwidencjaZamowienPublicznych.Helper.Common.GetDecimal(txtWartoscZadaniaBrutto.Text);
            if (valueBrutto.HasValue)
            {
                txtWartoscZadaniaBrutto.Text = EwidencjaZamowienPublicznych.Helper.Common.FormatMoney(valueBrutto.Value);
            }
        }

        /// <summary>
        /// Sets the band text from the EUR value, the order type, the order kind and the start
        /// year. An empty or unparseable EUR value leaves the existing text unchanged. Any
        /// exception is swallowed, including a null ParentMainForm.
        /// </summary>
        private void recalculateWartoscSzacunkowaProg()
        {
            try
            {
                // When nothing is selected, the enum's default value is used for the threshold
                // lookup.
                Enums.DealTypes dealType = default(Enums.DealTypes);
                // SelectedValue is null only when nothing is bound or selected. That happens for
                // the kind and type combos before Load binds them.
                if (cboRodzajZamowienia.SelectedValue != null)
                {
                    dealType = (Enums.DealTypes)cboRodzajZamowienia.SelectedValue;
                }

                Enums.TaskTypes taskType = default(Enums.TaskTypes);
                if (cboTypZamowienia.SelectedValue != null)
                {
                    taskType = (Enums.TaskTypes)cboTypZamowienia.SelectedValue;
                }

                // The band is driven only by the EUR text. The PLN value matters only through the
                // EUR value it produced.
                decimal? valueEURO = EwidencjaZamowienPublicznych.Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);
                if (!valueEURO.HasValue)
                {
                    return;
                }

                // EUR values below 30000 never need the threshold lookup.
                if (valueEURO.Value < 30000)
                {
                    // A value of exactly 30000 does not match here and goes on to the threshold
                    // lookup.
                    txtWartoscSzacunkowaProg.Text = "poniżej 30.000";
                    return;
                }

                // The threshold depends on the year of the planned start date. No threshold for
                // that combination means the band is shown as empty.
                decimal? progUE = this.ParentMainForm.getProgUnijny(taskType, dealType, dtDataWszczecia.Value.Year);
                if (!progUE.HasValue)
                {
                    txtWartoscSzacunkowaProg.Text = "";
                    return;
                }

                // Example: 100000 EUR against a threshold of 200000 lands in this band, while
                // 250000 EUR goes on to the size checks below.
                if (valueEURO.Value < progUE.Value)
                {
                    txtWartoscSzacunkowaProg.Text = "od 30.000 do progów UE";
                    return;
                }

                // At or above the EU threshold: construction works stay in this band below
                // 20000000, and other types stay in it below 10000000. Example: works at 15000000
                // fall here, while supplies at 15000000 fall into the next band.
                if ((taskType == Enums.TaskTypes.RobotyBudowlane && (valueEURO.Value < 20000000)) || ((valueEURO.Value < 10000000)))
                {
                    txtWartoscSzacunkowaProg.Text = "powyżej progów UE do najwyższych progów";
                    return;
                }

                // Reached only with values of at least 10000000, once the check above has failed
                // for them.
                if ((taskType == Enums.TaskTypes.RobotyBudowlane && (valueEURO.Value >= 20000000)) || ((valueEURO.Value >= 10000000)))
                {
                    txtWartoscSzacunkowaProg.Text = "powyżej najwyższych wartości";
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A new mode replaces the basis list and preselects its first entry.
        /// </summary>
        private void cboTrybPostepowania_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculatePodstawaPrawna();
        }

        /// <summary>
        /// Type and kind both feed the threshold lookup, so a change to either one recalculates the
        /// band.
        /// </summary>
        private void cboTypZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateWartoscSzacunkowaProg();
        }

        private void cboRodzajZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateWartoscSzacunkowaProg();
        }

        /// <summary>
        /// Refills the legal-basis list for the selected procedure mode and preselects its first
        /// entry. Any exception is swallowed.
        /// </summary>
        private void recalculatePodstawaPrawna()
        {
            try
            {
                // Clears any tooltips registered on toolTip1 before the list is rebuilt.
                toolTip1.RemoveAll();

                // Clearing the text first means a mode that fails inside the try leaves no old
                // basis text showing.
                cboPodstawaPrawna.Text = string.Empty;
                // Every listed mode enables the combo again. An unlisted mode falls through to
                // default, which leaves the combo disabled with its earlier items.
                cboPodstawaPrawna.Enabled = false;

                // With no selection, either because the combo is unbound or the value is null, the
                // list for the unrestricted tender is shown.
                ProcedureTypes? tryb = ProcedureTypes.Nieograniczony;
                if (cboTrybPostepowania.SelectedValue != null)
                {
                    // In continued-order mode the combo is unbound. SelectedValue is then null,
                    // this branch is skipped, and the unrestricted tender list is built.
                    // refreshRadioButtons clears that list right after.
                    tryb = (ProcedureTypes?)cboTrybPostepowania.SelectedValue;
                }
                if (!tryb.HasValue)
                {
                    tryb = ProcedureTypes.Nieograniczony;
                }

                // Each case clears the list, adds the bases for that mode, and selects index 0.
                // The first entry is therefore what gets saved unless the user picks another.
                switch (tryb.Value)
                {
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.Ponizej30euro:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 4 pkt. 8)");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.WylaczoneSpodUstawy:
                        cboPodstawaPrawna.Items.Clear();
                        // This mode gets only the placeholder entry, so the placeholder text is
                        // what btnSave_Click saves as the basis.
                        cboPodstawaPrawna.Items.Add("--wybierz--");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.Uproszczone:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 5a");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    // This is also the list used whenever no mode is selected.
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.Nieograniczony:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 39 - przetarg nieograniczony");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 39 - przetarg nieograniczony");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.Ograniczony:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 47 - przetarg ograniczony");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 47 - przetarg ograniczony - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.NegocjacjeZOgloszeniem:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 54, 55 ust. 1 pkt. 1) - negocjacje z ogłoszeniem – po przetargu");
                        cboPodstawaPrawna.Items.Add("art. 54, 55 ust. 1 pkt. 2) - negocjacje z ogłoszeniem – wyjątkowy charakter zamówienia");
                        cboPodstawaPrawna.Items.Add("art. 54, 55 ust. 1 pkt. 3) - negocjacje z ogłoszeniem – niemożność określenia cech");
                        cboPodstawaPrawna.Items.Add("art. 54, 55 ust. 1 pkt. 4) - negocjacje z ogłoszeniem – rob. bud. w celach badawczych");
                        cboPodstawaPrawna.Items.Add("art. 54, 55 ust. 1 pkt. 5) - negocjacje z ogłoszeniem – wartość poniżej progów UE");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 54 - negocjacje z ogłoszeniem - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.DialogKonkurencyjny:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 60a");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 60a - dialog konkurencyjny - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.NegocjacjeBezOgloszenia:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 61art. 61, 62 ust. 1 pkt. 1) - negocjacje bez ogłoszenia – po przetargu");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 2) - negocjacje bez ogłoszenia – po konkursie");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 3) - negocjacje bez ogłoszenia – rzeczy wytwarzane w celach badawczych");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 4) - negocjacje bez ogłoszenia – pilna potrzeba udzielenia zamówienia");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 61 - negocjacje bez ogłoszenia - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.ZamowienieWolnaReka:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 1) lit a) - zamówienie z wolnej ręki – przyczyny techniczne o obiektywnym charakterze");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 1) lit b) - zamówienie z wolnej ręki – ochrona praw wyłącznych");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 1) lit c) - zamówienie z wolnej ręki – działalność twórcza lub artystyczna");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 1a) - zamówienie z wolnej ręki – rzeczy wytwarzane w celach badawczych");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 2) - zamówienie z wolnej ręki – po konkursie");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 3) - zamówienie z wolnej ręki – wymagane natychmiastowe wykonanie zamówienia");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 4) - zamówienie z wolnej ręki – po przetargach");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 5) - zamówienie z wolnej ręki – zamówienie dodatkowe");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 6) - zamówienie z wolnej ręki – zamówienie uzupełniające w usługach i rob. bud.");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 7) - zamówienie z wolnej ręki – zamówienie uzupełniające w dostawach");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 8) - zamówienie z wolnej ręki – likwidacja, postępowanie egzekucyjne/upadłościowe");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 9) - zamówienie z wolnej ręki – giełda towarowa");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 10) - zamówienie z wolnej ręki – zamówienie udzielane przez placówkę zagraniczną");
                        cboPodstawaPrawna.Items.Add("art. 66, 67 ust. 1 pkt. 11) - zamówienie z wolnej ręki – potrzeby własne jednostki wojskowej");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 66 - zamówienie z wolnej ręki - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.ZapytanieOCene:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 69");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.LiczytacjaElektroniczna:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 74");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.DynamicznySystemZakupow:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 102");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    case EwidencjaZamowienPublicznych.Enums.ProcedureTypes.PartnerstwoInnowacyjne:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 73a");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 73a - partnerstwo innowacyjne - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                    // A mode with no case keeps the earlier list and leaves the combo disabled, as
                    // set above.
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to the group box's Enter event, and it does nothing.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes components, which owns toolTip1, before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, sets its layout, and wires the event handlers used above. Among
        /// them are the Leave and KeyDown handlers of the three amount fields, the two
        /// SelectedIndexChanged handlers that recalculate the band, and the Load handler that fills
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChooseCPV = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLP = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNazwaZadania = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaProg = new System.Windows.Forms.TextBox();
            this.txtWartoscZadaniaBrutto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtKodCPV = new System.Windows.Forms.TextBox();
            this.cboTypZamowienia = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboRodzajZamowienia = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaNettoPLN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtWartoscSzacunkowaNettoEURO = new System.Windows.Forms.TextBox();
            this.rdoZamowienieNowe = new System.Windows.Forms.RadioButton();
            this.rdoZamowienieKontynuowane = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNrDecyzjiUmowy = new System.Windows.Forms.TextBox();
            this.btnWybierzUmowe = new System.Windows.Forms.Button();
            this.cboPodstawaPrawna = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTrybPostepowania = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtDataWszczecia = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboZadanieZaplanowaneNaRok = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtDataWprowadzeniaDoPlanu = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cboStatusZadania = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChooseCPV
            // 
            this.btnChooseCPV.Location = new System.Drawing.Point(643, 62);
            this.btnChooseCPV.Name = "btnChooseCPV";
            this.btnChooseCPV.Size = new System.Drawing.Size(50, 20);
            this.btnChooseCPV.TabIndex = 3;
            this.btnChooseCPV.Text = "wybierz";
            this.btnChooseCPV.UseVisualStyleBackColor = true;
            this.btnChooseCPV.Click += new System.EventHandler(this.btnChooseCPV_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 62;
            this.label1.Text = "Kod CPV:";
            // 
            // txtLP
            // 
            this.txtLP.Enabled = false;
            this.txtLP.Location = new System.Drawing.Point(250, 9);
            this.txtLP.Name = "txtLP";
            this.txtLP.Size = new System.Drawing.Size(100, 20);
            this.txtLP.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "LP:";
            // 
            // txtNazwaZadania
            // 
            this.txtNazwaZadania.Location = new System.Drawing.Point(250, 36);
            this.txtNazwaZadania.Name = "txtNazwaZadania";
            this.txtNazwaZadania.Size = new System.Drawing.Size(443, 20);
            this.txtNazwaZadania.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Nazwa zadania:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 252);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Wartość szacunkowa próg:";
            // 
            // txtWartoscSzacunkowaProg
            // 
            this.txtWartoscSzacunkowaProg.Location = new System.Drawing.Point(250, 249);
            this.txtWartoscSzacunkowaProg.Name = "txtWartoscSzacunkowaProg";
            this.txtWartoscSzacunkowaProg.ReadOnly = true;
            this.txtWartoscSzacunkowaProg.Size = new System.Drawing.Size(443, 20);
            this.txtWartoscSzacunkowaProg.TabIndex = 10;
            // 
            // txtWartoscZadaniaBrutto
            // 
            this.txtWartoscZadaniaBrutto.Location = new System.Drawing.Point(250, 223);
            this.txtWartoscZadaniaBrutto.Name = "txtWartoscZadaniaBrutto";
            this.txtWartoscZadaniaBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscZadaniaBrutto.TabIndex = 9;
            this.txtWartoscZadaniaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscZadaniaBrutto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscZadaniaBrutto_KeyDown);
            this.txtWartoscZadaniaBrutto.Leave += new System.EventHandler(this.txtWartoscZadaniaBrutto_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 92);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 13);
            this.label15.TabIndex = 64;
            this.label15.Text = "Typ zamówienia:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(618, 503);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(537, 503);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(173, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "Planowana wartość zadania brutto:";
            // 
            // txtKodCPV
            // 
            this.txtKodCPV.Location = new System.Drawing.Point(250, 63);
            this.txtKodCPV.Name = "txtKodCPV";
            this.txtKodCPV.Size = new System.Drawing.Size(387, 20);
            this.txtKodCPV.TabIndex = 2;
            // 
            // cboTypZamowienia
            // 
            this.cboTypZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypZamowienia.FormattingEnabled = true;
            this.cboTypZamowienia.Location = new System.Drawing.Point(250, 89);
            this.cboTypZamowienia.Name = "cboTypZamowienia";
            this.cboTypZamowienia.Size = new System.Drawing.Size(443, 21);
            this.cboTypZamowienia.TabIndex = 4;
            this.cboTypZamowienia.SelectedIndexChanged += new System.EventHandler(this.cboTypZamowienia_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 66;
            this.label16.Text = "Rodzaj zamówienia:";
            // 
            // cboRodzajZamowienia
            // 
            this.cboRodzajZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRodzajZamowienia.FormattingEnabled = true;
            this.cboRodzajZamowienia.Location = new System.Drawing.Point(250, 116);
            this.cboRodzajZamowienia.Name = "cboRodzajZamowienia";
            this.cboRodzajZamowienia.Size = new System.Drawing.Size(443, 21);
            this.cboRodzajZamowienia.TabIndex = 5;
            this.cboRodzajZamowienia.SelectedIndexChanged += new System.EventHandler(this.cboRodzajZamowienia_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 175);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(217, 13);
            this.label17.TabIndex = 68;
            this.label17.Text = "Planowana wartość szacunkowa netto PLN:";
            // 
            // txtWartoscSzacunkowaNettoPLN
            // 
            this.txtWartoscSzacunkowaNettoPLN.Location = new System.Drawing.Point(250, 172);
            this.txtWartoscSzacunkowaNettoPLN.Name = "txtWartoscSzacunkowaNettoPLN";
            this.txtWartoscSzacunkowaNettoPLN.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscSzacunkowaNettoPLN.TabIndex = 7;
            this.txtWartoscSzacunkowaNettoPLN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscSzacunkowaNettoPLN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscSzacunkowaNettoPLN_KeyDown);
            this.txtWartoscSzacunkowaNettoPLN.Leave += new System.EventHandler(this.txtWartoscSzacunkowaNettoPLN_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 201);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(227, 13);
            this.label18.TabIndex = 70;
            this.label18.Text = "Planowana wartość szacunkowa netto EURO:";
            // 
            // txtWartoscSzacunkowaNettoEURO
            // 
            this.txtWartoscSzacunkowaNettoEURO.Location = new System.Drawing.Point(250, 198);
            this.txtWartoscSzacunkowaNettoEURO.Name = "txtWartoscSzacunkowaNettoEURO";
            this.txtWartoscSzacunkowaNettoEURO.Size = new System.Drawing.Size(100, 20);
            this.txtWartoscSzacunkowaNettoEURO.TabIndex = 8;
            this.txtWartoscSzacunkowaNettoEURO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWartoscSzacunkowaNettoEURO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWartoscSzacunkowaNettoEURO_KeyDown);
            this.txtWartoscSzacunkowaNettoEURO.Leave += new System.EventHandler(this.txtWartoscSzacunkowaNettoEURO_Leave);
            // 
            // rdoZamowienieNowe
            // 
            this.rdoZamowienieNowe.AutoSize = true;
            this.rdoZamowienieNowe.Location = new System.Drawing.Point(13, 12);
            this.rdoZamowienieNowe.Name = "rdoZamowienieNowe";
            this.rdoZamowienieNowe.Size = new System.Drawing.Size(111, 17);
            this.rdoZamowienieNowe.TabIndex = 0;
            this.rdoZamowienieNowe.TabStop = true;
            this.rdoZamowienieNowe.Text = "Zamówienie nowe";
            this.rdoZamowienieNowe.UseVisualStyleBackColor = true;
            this.rdoZamowienieNowe.CheckedChanged += new System.EventHandler(this.rdoZamowienieNowe_CheckedChanged);
            // 
            // rdoZamowienieKontynuowane
            // 
            this.rdoZamowienieKontynuowane.AutoSize = true;
            this.rdoZamowienieKontynuowane.Location = new System.Drawing.Point(13, 84);
            this.rdoZamowienieKontynuowane.Name = "rdoZamowienieKontynuowane";
            this.rdoZamowienieKontynuowane.Size = new System.Drawing.Size(155, 17);
            this.rdoZamowienieKontynuowane.TabIndex = 3;
            this.rdoZamowienieKontynuowane.TabStop = true;
            this.rdoZamowienieKontynuowane.Text = "Zamówienie kontynuowane";
            this.rdoZamowienieKontynuowane.UseVisualStyleBackColor = true;
            this.rdoZamowienieKontynuowane.CheckedChanged += new System.EventHandler(this.rdoZamowienieKontynuowane_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Numer decyzji/umowy:";
            // 
            // txtNrDecyzjiUmowy
            // 
            this.txtNrDecyzjiUmowy.Location = new System.Drawing.Point(229, 104);
            this.txtNrDecyzjiUmowy.Name = "txtNrDecyzjiUmowy";
            this.txtNrDecyzjiUmowy.Size = new System.Drawing.Size(370, 20);
            this.txtNrDecyzjiUmowy.TabIndex = 4;
            // 
            // btnWybierzUmowe
            // 
            this.btnWybierzUmowe.Location = new System.Drawing.Point(605, 103);
            this.btnWybierzUmowe.Name = "btnWybierzUmowe";
            this.btnWybierzUmowe.Size = new System.Drawing.Size(50, 20);
            this.btnWybierzUmowe.TabIndex = 5;
            this.btnWybierzUmowe.Text = "wybierz";
            this.btnWybierzUmowe.UseVisualStyleBackColor = true;
            this.btnWybierzUmowe.Click += new System.EventHandler(this.btnWybierzUmowe_Click);
            // 
            // cboPodstawaPrawna
            // 
            this.cboPodstawaPrawna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPodstawaPrawna.Enabled = false;
            this.cboPodstawaPrawna.FormattingEnabled = true;
            this.cboPodstawaPrawna.Location = new System.Drawing.Point(229, 59);
            this.cboPodstawaPrawna.Name = "cboPodstawaPrawna";
            this.cboPodstawaPrawna.Size = new System.Drawing.Size(426, 21);
            this.cboPodstawaPrawna.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 79;
            this.label10.Text = "Tryb postępowania:";
            // 
            // cboTrybPostepowania
            // 
            this.cboTrybPostepowania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrybPostepowania.FormattingEnabled = true;
            this.cboTrybPostepowania.Location = new System.Drawing.Point(229, 32);
            this.cboTrybPostepowania.Name = "cboTrybPostepowania";
            this.cboTrybPostepowania.Size = new System.Drawing.Size(426, 21);
            this.cboTrybPostepowania.TabIndex = 1;
            this.cboTrybPostepowania.SelectedIndexChanged += new System.EventHandler(this.cboTrybPostepowania_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 418);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(197, 13);
            this.label11.TabIndex = 80;
            this.label11.Text = "Planowana data rozpoczęcia procedury:";
            // 
            // dtDataWszczecia
            // 
            this.dtDataWszczecia.CustomFormat = "yyyy-MM-dd";
            this.dtDataWszczecia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataWszczecia.Location = new System.Drawing.Point(250, 415);
            this.dtDataWszczecia.Name = "dtDataWszczecia";
            this.dtDataWszczecia.Size = new System.Drawing.Size(115, 20);
            this.dtDataWszczecia.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 62);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "Podstawa prawna:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoZamowienieNowe);
            this.groupBox1.Controls.Add(this.cboPodstawaPrawna);
            this.groupBox1.Controls.Add(this.rdoZamowienieKontynuowane);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboTrybPostepowania);
            this.groupBox1.Controls.Add(this.txtNrDecyzjiUmowy);
            this.groupBox1.Controls.Add(this.btnWybierzUmowe);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Location = new System.Drawing.Point(21, 271);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(672, 138);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Zadanie zaplanowane na rok:";
            // 
            // cboZadanieZaplanowaneNaRok
            // 
            this.cboZadanieZaplanowaneNaRok.FormattingEnabled = true;
            this.cboZadanieZaplanowaneNaRok.Location = new System.Drawing.Point(250, 144);
            this.cboZadanieZaplanowaneNaRok.Name = "cboZadanieZaplanowaneNaRok";
            this.cboZadanieZaplanowaneNaRok.Size = new System.Drawing.Size(100, 21);
            this.cboZadanieZaplanowaneNaRok.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 444);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 13);
            this.label8.TabIndex = 86;
            this.label8.Text = "Data wprowadzenia do planu:";
            // 
            // dtDataWprowadzeniaDoPlanu
            // 
            this.dtDataWprowadzeniaDoPlanu.CustomFormat = "yyyy-MM-dd";
            this.dtDataWprowadzeniaDoPlanu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDataWprowadzeniaDoPlanu.Location = new System.Drawing.Point(249, 441);
            this.dtDataWprowadzeniaDoPlanu.Name = "dtDataWprowadzeniaDoPlanu";
            this.dtDataWprowadzeniaDoPlanu.Size = new System.Drawing.Size(115, 20);
            this.dtDataWprowadzeniaDoPlanu.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 474);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Status zadania:";
            // 
            // cboStatusZadania
            // 
            this.cboStatusZadania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusZadania.FormattingEnabled = true;
            this.cboStatusZadania.Items.AddRange(new object[] {
            "Zaplanowane / niezrealizowane",
            "Zrealizowane",
            "Sukcesywnie realizowane",
            "Anulowane"});
            this.cboStatusZadania.Location = new System.Drawing.Point(249, 467);
            this.cboStatusZadania.Name = "cboStatusZadania";
            this.cboStatusZadania.Size = new System.Drawing.Size(242, 21);
            this.cboStatusZadania.TabIndex = 13;
            // 
            // DlgPlanZamowien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 540);
            this.Controls.Add(this.cboStatusZadania);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtDataWprowadzeniaDoPlanu);
            this.Controls.Add(this.cboZadanieZaplanowaneNaRok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtDataWszczecia);
            this.Controls.Add(this.btnChooseCPV);
            this.Controls.Add(this.txtLP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNazwaZadania);
            this.Controls.Add(this.txtWartoscSzacunkowaProg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtWartoscZadaniaBrutto);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtWartoscSzacunkowaNettoEURO);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtKodCPV);
            this.Controls.Add(this.txtWartoscSzacunkowaNettoPLN);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboRodzajZamowienia);
            this.Controls.Add(this.cboTypZamowienia);
            this.Controls.Add(this.label16);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPlanZamowien";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plan zamówień";
            this.Load += new System.EventHandler(this.DlgPlanZamowien_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
