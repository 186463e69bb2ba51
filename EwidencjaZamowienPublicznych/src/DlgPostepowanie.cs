/*
 * Edits one public-procurement procedure record in a tabbed dialog. DlgPostepowanie_Load copies
 * the Postepowanie object into the controls, change handlers keep derived fields current while the
 * user works, and btnSave_Click writes the controls back into the same object before the OK result
 * closes the dialog. Net, VAT and gross amounts are linked for the estimated task value and for
 * the decision value. The threshold band follows the EURO estimate, and the legal-basis list
 * follows the procedure mode. The criteria tab keeps definitions, per-contractor values and
 * computed scores inside Postepowanie and recomputes scores after each edit, while three boolean
 * fields stop pairs of handlers from retriggering each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgPostepowanie : Form
    {
        /// <summary>
        /// The record being edited. Load, the contractor add handlers and btnSave_Click create an
        /// empty Postepowanie when it is null. The contractor and criteria buttons change its
        /// collections at once, so those edits stay in the object even if the dialog is then
        /// cancelled.
        /// </summary>
        public Postepowanie Postepowanie { get; set; }

        /// <summary>
        /// Owner form that supplies the contract list, the EURO setting and getProgUnijny, and is
        /// handed to the child pickers. Load reads it whenever Postepowanie is set, so it has to be
        /// assigned before the dialog is shown.
        /// </summary>
        public MainForm ParentMainForm { get; set; }

        public DlgPostepowanie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup combos first, then copies the record into the controls. Several
        /// assignments fire change handlers that recompute VAT, thresholds and legal basis, so the
        /// explicit recalculations come after the inputs they read are set, and the stored legal
        /// basis after its list is rebuilt.
        /// </summary>
        private void DlgPostepowanie_Load(object sender, EventArgs e)
        {
            // Each lookup combo is bound to the list EnumHelper.ToList builds from its enum,
            // showing Value and keyed on Key. SelectedValue then holds the enum value that
            // btnSave_Click and the recalculations cast back.
            cboTypZamowienia.DataSource = Helper.EnumHelper.ToList(typeof(Enums.TaskTypes));
            cboTypZamowienia.DisplayMember = "Value"; 
            cboTypZamowienia.ValueMember = "Key";

            cboRodzajZamowienia.DataSource = Helper.EnumHelper.ToList(typeof(Enums.DealTypes));
            cboRodzajZamowienia.DisplayMember = "Value";
            cboRodzajZamowienia.ValueMember = "Key";

            cboTrybPostepowania.DataSource = Helper.EnumHelper.ToList(typeof(Enums.ProcedureTypes));
            cboTrybPostepowania.DisplayMember = "Value";
            cboTrybPostepowania.ValueMember = "Key";

            cboSposobRozstrzygniecia.DataSource = Helper.EnumHelper.ToList(typeof(Enums.SettlementTypes));
            cboSposobRozstrzygniecia.DisplayMember = "Value";
            cboSposobRozstrzygniecia.ValueMember = "Key";
            // Every record starts as PostepowanieWToku. A stored settlement type replaces it
            // below, and for a new record it stays as the default.
            cboSposobRozstrzygniecia.SelectedValue = Enums.SettlementTypes.PostepowanieWToku;

            // An existing record is copied field by field. The else branch creates an empty record
            // and only derives the band and legal basis from the default selections.
            if (Postepowanie != null)
            {
                // LP is shown in a disabled box and btnSave_Click never writes it back.
                txtLP.Text = Postepowanie.LP.ToString();
                txtNrSprawy.Text = Postepowanie.NrSprawy;
                txtNazwaZadania.Text = Postepowanie.NazwaZadania;

                // Only the picker value is set here. The checkbox is set by
                // cboSposobRozstrzygniecia_SelectedIndexChanged when the stored settlement type is
                // applied below.
                if (Postepowanie.DataRozstrzygnieciaPostepowania != null)
                {
                    dtDataRozstrzygnieciaPostepowania.Value = Postepowanie.DataRozstrzygnieciaPostepowania.Value;
                }

                // Dates without a checkbox keep whatever the picker holds when the stored one is
                // null, and btnSave_Click then saves that value.
                if (Postepowanie.DataSkladaniaOfert != null)
                {
                    dtDataSkladaniaOfert.Value = Postepowanie.DataSkladaniaOfert.Value;
                }

                // The request date is optional. Its checkbox mirrors whether a value is stored,
                // and btnSave_Click reads it back the same way.
                if (Postepowanie.DataSkladaniaWnioskow != null)
                {
                    dtDataSkladaniaWnioskow.Checked = true;
                    dtDataSkladaniaWnioskow.Value = Postepowanie.DataSkladaniaWnioskow.Value;
                }
                else
                {
                    dtDataSkladaniaWnioskow.Checked = false;
                }

                if (Postepowanie.DataWszczecia != null)
                {
                    dtDataWszczecia.Value = Postepowanie.DataWszczecia.Value;
                }

                txtKodCPV.Text = Postepowanie.KodCPV;
                txtNrOgloszeniaOZamowieniu.Text = Postepowanie.NrOgloszeniaOZamowieniu;

                if (Postepowanie.RodzajZamowienia != null)
                {
                    cboRodzajZamowienia.SelectedValue = Postepowanie.RodzajZamowienia;
                }

                // For a settled record this fires cboSposobRozstrzygniecia_SelectedIndexChanged,
                // which checks the still unchecked decision date and underlines its label. The
                // underline is reset to regular further down.
                if (Postepowanie.SposobRozstrzygniecia != null)
                {
                    cboSposobRozstrzygniecia.SelectedValue = Postepowanie.SposobRozstrzygniecia;
                }

                // Changing the mode rebuilds the legal basis through its handler only when the
                // index actually changes. If the stored mode is already the selected first entry,
                // no event fires, which is one reason for the explicit rebuild below.
                if (Postepowanie.TrybPostepowania != null)
                {
                    cboTrybPostepowania.SelectedValue = Postepowanie.TrybPostepowania;
                }

                if (Postepowanie.TypZamowienia != null)
                {
                    cboTypZamowienia.SelectedValue = Postepowanie.TypZamowienia;
                }

                txtUwagi.Text = Postepowanie.Uwagi;

                // The basis list of the loaded mode comes first. The combo is a drop-down list and
                // can only show listed items, so a stored text then replaces it as the single item.
                recalculatePodstawaPrawna();
                if(!String.IsNullOrEmpty(Postepowanie.PodstawaPrawna))
                {
                    cboPodstawaPrawna.Items.Clear();
                    cboPodstawaPrawna.Items.Add(Postepowanie.PodstawaPrawna);
                    cboPodstawaPrawna.SelectedIndex = 0;
                }

                // Decision amounts are copied as stored strings before the rate is set. Any
                // recalculation that setVATWartoscRozstrzygniecia triggers then reads the loaded
                // netto rather than an empty box.
                if (Postepowanie.WartoscRozstrzygnieciaVATValue != null)
                {
                    txtWartoscRozstrzygnieciaVAT.Text = Postepowanie.WartoscRozstrzygnieciaVATValueStr;
                }

                if(Postepowanie.WartoscRozstrzygnieciaBrutto != null)
                {
                    txtWartoscRozstrzygnieciaBrutto.Text = Postepowanie.WartoscRozstrzygnieciaBruttoStr;
                }

                if (Postepowanie.WartoscRozstrzygnieciaNetto != null)
                {
                    txtWartoscRozstrzygnieciaNetto.Text = Postepowanie.WartoscRozstrzygnieciaNettoStr;
                }

                // A null stored rate shows as różne stawki, which getVATRateWartoscRozstrzygniecia
                // turns back into null on save. A mixed rate therefore survives a load and a save
                // unchanged.
                setVATWartoscRozstrzygniecia(Postepowanie.WartoscRozstrzygnieciaVAT);

                // The stored band text is shown as is. recalculateWartoscSzacunkowaProg near the
                // end may replace it once the EURO estimate is in its box.
                txtWartoscSzacunkowaProg.Text = Postepowanie.WartoscSzacunkowaProg;

                if (Postepowanie.WartoscSzacunkowaNettoEuro != null)
                {
                    txtWartoscSzacunkowaNettoEURO.Text = Helper.Common.FormatMoney(Postepowanie.WartoscSzacunkowaNettoEuro.Value);
                }

                if (Postepowanie.WartoscSzacunkowaNettoPLN != null)
                {
                    txtWartoscSzacunkowaNettoPLN.Text = Helper.Common.FormatMoney(Postepowanie.WartoscSzacunkowaNettoPLN.Value);
                }

                // Task amounts are written here with FormatMoney and again below from the record's
                // string properties. The later assignments are the ones that remain.
                if (Postepowanie.WartoscZadaniaBrutto != null)
                {
                    txtWartoscZadaniaBrutto.Text = Helper.Common.FormatMoney(Postepowanie.WartoscZadaniaBrutto.Value);
                }

                if (Postepowanie.WartoscZadaniaNetto != null)
                {
                    txtWartoscZadaniaNetto.Text = Helper.Common.FormatMoney(Postepowanie.WartoscZadaniaNetto.Value);
                }

                setWykonawcy(Postepowanie.WylonionyWykonawca, Postepowanie.WylonieniWykonawcy);

                if (Postepowanie.WartoscZadaniaVATValue != null)
                {
                    txtWartoscZadaniaVAT.Text = Postepowanie.WartoscZadaniaVATValueStr;
                }

                if (Postepowanie.WartoscZadaniaNetto != null)
                {
                    txtWartoscZadaniaNetto.Text = Postepowanie.WartoscZadaniaNettoStr;
                }

                if (Postepowanie.WartoscZadaniaBrutto != null)
                {
                    txtWartoscZadaniaBrutto.Text = Postepowanie.WartoscZadaniaBruttoStr;
                }

                // The rate is applied after netto, VAT and gross are in place. If the change
                // reaches cboWartoscZadaniaVAT_SelectedIndexChanged, it recomputes from the loaded
                // netto.
                setVAT(Postepowanie.WartoscZadaniaVAT);

                // Contracts are linked by PostepowanieUniqueID. A record whose UniqueID is
                // Guid.Empty matches none, so it shows an empty contract grid.
                if (ParentMainForm.UmowaCollection != null && ParentMainForm.UmowaCollection.Items != null)
                {
                    umowaCollectionBindingSource.DataSource = ParentMainForm.UmowaCollection.Items.Where(u => u.PostepowanieUniqueID == Postepowanie.UniqueID && Postepowanie.UniqueID != Guid.Empty).ToList();
                }

                txtNrOgloszeniaOUdzieleniuZamowienia.Text = Postepowanie.NrOgloszeniaOUdzieleniuZamowienia;

                // Setting the EURO text does not raise Leave. The band is therefore derived here,
                // once the amount, type, kind and start date are all loaded.
                recalculateWartoscSzacunkowaProg();

                // Both binding sources point at the record's own collections, so the criteria grid
                // reads the same list the criteria buttons change. The values binding is replaced
                // by reloadWartoscKryteriumWykonawcy below.
                kryteriaBindingSource.DataSource = Postepowanie.Kryteria.Items;
                wartosciKryteriumDlaWykonawcyBindingSource.DataSource = Postepowanie.WartosciKryteriowDlaWykonawcow.Items;

                // The contractor list is filled without selecting anything. The values grid
                // therefore starts empty until the user picks a contractor.
                setWykonawcyKryteria(Postepowanie.WykonawcyKryteria);
            }
            else
            {
                // A new record uses the first entry of each lookup and the default settlement
                // type. The band and basis are derived from those defaults.
                Postepowanie = new Postepowanie();

                recalculateWartoscSzacunkowaProg();
                recalculatePodstawaPrawna();
            }

            if(Postepowanie == null)
            {
                Postepowanie = new Postepowanie();
            }

            // With no contractor selected, this hides the contractor label and binds the values
            // grid to an empty KryteriumWartoscData list.
            reloadWartoscKryteriumWykonawcy();

            // Clears the underline that applying a settled type may have put on the decision-date
            // label during load, so the dialog opens with a regular label.
            Font f = new Font(lblDataRozstrzygniecia.Font, FontStyle.Regular);
            lblDataRozstrzygniecia.Font = f;

            // Null counters and flags show as 0 and unchecked. btnSave_Click always stores the
            // control values back, so after a save these fields are never null.
            numLiczbaZlozonychOfert.Value = Postepowanie.LiczbaZlozonychOfert ?? 0;
            numLiczbaWykonawcowWykluczonychZUdzialu.Value = Postepowanie.LiczbaWykonawcowWykluczonychZUdzialu ?? 0;
            numLiczbaWykrytychPorozumien.Value = Postepowanie.LiczbaWykrytychPorozumien ?? 0;
            numLiczbaPrzypadkowKonfliktInteresow.Value = Postepowanie.LiczbaPrzypadkowKonfliktInteresow ?? 0;
            chkZamowienieUdzieloneWykonawcomWspolnie.Checked = Postepowanie.ZamowienieUdzieloneWykonawcomWspolnie ?? false;
            chkZamowienieUdzieloneWykonawcyMisp.Checked = Postepowanie.ZamowienieUdzieloneWykonawcyMisp ?? false;
            numLiczbaPodwykonawcowCzesciZamowienia.Value = Postepowanie.LiczbaPodwykonawcowCzesciZamowienia ?? 0;
            numLiczbaOfertZlozonychPrzezWykonawcowMisp.Value = Postepowanie.LiczbaOfertZlozonychPrzezWykonawcowMisp ?? 0;
            numLiczbaOdrzuconychOfert.Value = Postepowanie.LiczbaOdrzuconychOfert ?? 0;
        }

        /// <summary>
        /// Rebuilds the list box of chosen contractors. The structured WylonieniWykonawcy list wins
        /// whenever it has entries, and its WykonawcaSelectedData objects are added themselves, so
        /// btnUsunWykonawca_Click can remove them from the record. Only when it is null or empty is
        /// the text form split on CR and LF. Each line is then trimmed and added as a string if
        /// non-empty; for example A\r\n\r\nB gives the two items A and B. btnSave_Click empties
        /// that text form.
        /// </summary>
        private void setWykonawcy(string oldWylonionyWykonawca, BindingList<WykonawcaSelectedData> wylonieniWykonawcy)
        {
            lbxWykonawcy.Items.Clear();

            if (wylonieniWykonawcy != null && wylonieniWykonawcy.Count > 0)
            {
                foreach(var w in wylonieniWykonawcy)
                {
                    lbxWykonawcy.Items.Add(w);
                }
            }
            else if(oldWylonionyWykonawca != null)
            {
                string[] wykonawcy = oldWylonionyWykonawca.Split(new char[] { '\r', '\n' });
                foreach (var w in wykonawcy)
                {
                    string work = w.Trim();
                    if (String.IsNullOrEmpty(work))
                        continue;

                    lbxWykonawcy.Items.Add(work);
                }
            }
        }

        /// <summary>
        /// Fills the criteria tab's contractor list from WykonawcyKryteria, a list kept apart from
        /// WylonieniWykonawcy. Nothing is selected afterwards, so the values grid shows a
        /// contractor again only after the user picks one.
        /// </summary>
        private void setWykonawcyKryteria(BindingList<WykonawcaSelectedData> wylonieniWykonawcy)
        {
            lbxWykonawcyKryteria.Items.Clear();

            if (wylonieniWykonawcy != null && wylonieniWykonawcy.Count > 0)
            {
                foreach (var w in wylonieniWykonawcy)
                {
                    lbxWykonawcyKryteria.Items.Add(w);
                }
            }
        }        

        /// <summary>
        /// Shows the stored rate as percentage text: 23 becomes 23% and null becomes różne stawki.
        /// The combo accepts free text, so a rate with no list entry, such as 7, still appears as
        /// 7%. The number prints in the current culture, and getWartoscZadaniaVATRate turns a comma
        /// into a point, so 8.5 round-trips either way.
        /// </summary>
        private void setVAT(decimal? vat)
        {
            if(vat == null)
            {
                cboWartoscZadaniaVAT.Text = "różne stawki";
                return;
            }

            cboWartoscZadaniaVAT.Text = string.Format("{0}%", vat.Value);
        }        

        /// <summary>
        /// Copies every control back into Postepowanie. The button's DialogResult is OK, so the
        /// dialog closes with OK after this returns. Amounts go through Common.GetDecimal, the same
        /// parser the recalculations use, and the rates come from the combo text. The contractor
        /// and criteria collections are not touched here because their buttons already changed
        /// them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Postepowanie == null)
            {
                Postepowanie = new Postepowanie();
            }

            Postepowanie.NrSprawy = txtNrSprawy.Text;
            Postepowanie.NazwaZadania = txtNazwaZadania.Text;
            // The decision date, like the request date below, is saved only while its checkbox is
            // checked.
            Postepowanie.DataRozstrzygnieciaPostepowania = dtDataRozstrzygnieciaPostepowania.Checked ? dtDataRozstrzygnieciaPostepowania.Value : (DateTime?)null;
            // Offer and start dates have no checkbox and are always saved. A record loaded with
            // null here comes back with the picker's value.
            Postepowanie.DataSkladaniaOfert = dtDataSkladaniaOfert.Value;

            if (dtDataSkladaniaWnioskow.Checked)
            {
                Postepowanie.DataSkladaniaWnioskow = dtDataSkladaniaWnioskow.Value;
            }
            else
            {
                Postepowanie.DataSkladaniaWnioskow = null;
            }

            Postepowanie.DataWszczecia = dtDataWszczecia.Value;
            Postepowanie.KodCPV = txtKodCPV.Text;
            Postepowanie.NrOgloszeniaOZamowieniu = txtNrOgloszeniaOZamowieniu.Text;
            // Saves the text as shown. For WylaczoneSpodUstawy this is the --wybierz-- placeholder
            // until an article is picked in the article dialog.
            Postepowanie.PodstawaPrawna = cboPodstawaPrawna.Text;
            // SelectedValue holds the enum key, so these nullable casts succeed, and with no
            // selection they give null.
            Postepowanie.RodzajZamowienia = (Enums.DealTypes?)cboRodzajZamowienia.SelectedValue;
            Postepowanie.SposobRozstrzygniecia = (Enums.SettlementTypes?)cboSposobRozstrzygniecia.SelectedValue;
            Postepowanie.TrybPostepowania = (Enums.ProcedureTypes?)cboTrybPostepowania.SelectedValue;
            Postepowanie.TypZamowienia = (Enums.TaskTypes?)cboTypZamowienia.SelectedValue;
            Postepowanie.Uwagi = txtUwagi.Text;
            Postepowanie.WartoscRozstrzygnieciaBrutto = Helper.Common.GetDecimal(txtWartoscRozstrzygnieciaBrutto.Text);
            Postepowanie.WartoscRozstrzygnieciaNetto = Helper.Common.GetDecimal(txtWartoscRozstrzygnieciaNetto.Text);
            Postepowanie.WartoscRozstrzygnieciaVATValue = Helper.Common.GetDecimal(txtWartoscRozstrzygnieciaVAT.Text);
            Postepowanie.WartoscRozstrzygnieciaVAT = getVATRateWartoscRozstrzygniecia();
            Postepowanie.WartoscSzacunkowaProg = txtWartoscSzacunkowaProg.Text;
            Postepowanie.WartoscSzacunkowaNettoEuro = Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);
            Postepowanie.WartoscSzacunkowaNettoPLN = Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoPLN.Text);
            Postepowanie.WartoscZadaniaBrutto = Helper.Common.GetDecimal(txtWartoscZadaniaBrutto.Text);
            Postepowanie.WartoscZadaniaNetto = Helper.Common.GetDecimal(txtWartoscZadaniaNetto.Text);
            Postepowanie.WylonionyWykonawca = string.Empty;
            Postepowanie.WartoscZadaniaVATValue = Helper.Common.GetDecimal(txtWartoscZadaniaVAT.Text);
            // różne stawki does not parse, so a mixed rate is stored as null, which setVAT shows
            // as różne stawki again on the next load.
            Postepowanie.WartoscZadaniaVAT = getWartoscZadaniaVATRate();

            Postepowanie.NrOgloszeniaOUdzieleniuZamowienia = txtNrOgloszeniaOUdzieleniuZamowienia.Text;
            // The up-down controls are capped at 1000 by the designer, so the int casts stay in
            // range.
            Postepowanie.LiczbaZlozonychOfert = (int)numLiczbaZlozonychOfert.Value;
            Postepowanie.LiczbaWykonawcowWykluczonychZUdzialu = (int)numLiczbaWykonawcowWykluczonychZUdzialu.Value;
            Postepowanie.LiczbaWykrytychPorozumien = (int)numLiczbaWykrytychPorozumien.Value;
            Postepowanie.LiczbaPrzypadkowKonfliktInteresow = (int)numLiczbaPrzypadkowKonfliktInteresow.Value;
            Postepowanie.ZamowienieUdzieloneWykonawcomWspolnie = chkZamowienieUdzieloneWykonawcomWspolnie.Checked;
            Postepowanie.ZamowienieUdzieloneWykonawcyMisp = chkZamowienieUdzieloneWykonawcyMisp.Checked;
            Postepowanie.LiczbaPodwykonawcowCzesciZamowienia = (int)numLiczbaPodwykonawcowCzesciZamowienia.Value;
            Postepowanie.LiczbaOfertZlozonychPrzezWykonawcowMisp = (int)numLiczbaOfertZlozonychPrzezWykonawcowMisp.Value;
            Postepowanie.LiczbaOdrzuconychOfert = (int)numLiczbaOdrzuconychOfert.Value;
        }        

        private void dgAssignedUmowy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgAssignedUmowy_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }        

        private void dgAssignedUmowy_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }      

        /// <summary>
        /// The kind of order is one input of the threshold band, so each change recomputes the band
        /// label.
        /// </summary>
        private void cboRodzajZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateWartoscSzacunkowaProg();
        }

        /// <summary>
        /// Maps the EURO estimate to a band label. It uses the selected kind and type, falling back
        /// to Klasyczne and Dostawy when nothing is selected, and the EU threshold getProgUnijny
        /// returns for the start-date year. Bands are tested in order: under 30 000, under the
        /// threshold, under the top limit, then everything above. A null from Common.GetDecimal, or
        /// any exception, leaves the label as it was. Example: 100 000 with a threshold of 144 000
        /// gives od 30.000 do progów UE.
        /// </summary>
        private void recalculateWartoscSzacunkowaProg()
        {
            try
            {
                var dealType = Enums.DealTypes.Klasyczne;
                if (cboRodzajZamowienia.SelectedValue != null)
                {
                    dealType = (Enums.DealTypes)cboRodzajZamowienia.SelectedValue;
                }

                var taskType = Enums.TaskTypes.Dostawy;
                if (cboTypZamowienia.SelectedValue != null)
                {
                    taskType = (Enums.TaskTypes)cboTypZamowienia.SelectedValue;
                }

                var wartoscSzacunkowaNetto = Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);

                if (wartoscSzacunkowaNetto == null)
                    return;

                if (wartoscSzacunkowaNetto.Value < 30000M)
                {
                    txtWartoscSzacunkowaProg.Text = "poniżej 30.000";
                    return;
                }

                // The year is read from the start date as it is when this runs. A null threshold
                // blanks the label instead of choosing a band.
                var prog = ParentMainForm.getProgUnijny(taskType, dealType, dtDataWszczecia.Value.Year);
                if (prog == null)
                {
                    txtWartoscSzacunkowaProg.Text = "";
                    return;
                }

                // Any amount reaching this point is already at least 30 000, so only the upper
                // bound decides.
                if (wartoscSzacunkowaNetto.Value >= 30000M && wartoscSzacunkowaNetto.Value < prog)
                {
                    txtWartoscSzacunkowaProg.Text = "od 30.000 do progów UE";
                    return;
                }

                // The top limit is 20 000 000 for RobotyBudowlane and 10 000 000 for everything
                // else. Example: 12 000 000 falls in this band for RobotyBudowlane but in the next
                // one for any other type.
                if ((taskType == Enums.TaskTypes.RobotyBudowlane && wartoscSzacunkowaNetto.Value < 20000000M)
                    || wartoscSzacunkowaNetto.Value < 10000000M)
                {
                    txtWartoscSzacunkowaProg.Text = "powyżej progów UE do najwyższych progów";
                    return;
                }

                // Every amount that reaches here meets this condition, since failing the test
                // above implies at least 10 000 000. No case is left without a label.
                if ((taskType == Enums.TaskTypes.RobotyBudowlane && wartoscSzacunkowaNetto.Value >= 20000000M)
                    || wartoscSzacunkowaNetto.Value >= 10000000M)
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
        /// Reformats the typed PLN estimate and derives the EURO estimate from it. With a setting
        /// of 43 000, 1 000 PLN gives 10 000 000 / 43 000 ≈ 232.56 EUR. A zero setting skips both
        /// the conversion and the band update. Text for which GetDecimal returns null is left as
        /// typed.
        /// </summary>
        private void txtWartoscSzacunkowaNettoPLN_Leave(object sender, EventArgs e)
        {
            decimal? valuePLN = Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoPLN.Text);
            if (valuePLN != null)
            {
                txtWartoscSzacunkowaNettoPLN.Text = Helper.Common.FormatMoney(valuePLN.Value);

                if (ParentMainForm.Settings.EURO != 0)
                {
                    decimal valueEUR = (valuePLN.Value * 10000) / ParentMainForm.Settings.EURO; // valuePLN * 10000 to mamy w eurocenach, / grosze za euro naszą wartość euro netto
                    txtWartoscSzacunkowaNettoEURO.Text = Common.FormatMoney(valueEUR);

                    // przelicz wartość progu
                    recalculateWartoscSzacunkowaProg();
                }
            }
        }

        /// <summary>
        /// Enter runs the same logic as leaving the box, so the conversion shows without moving
        /// focus. Leaving the box later runs it again on the reformatted text.
        /// </summary>
        private void txtWartoscSzacunkowaNettoPLN_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                txtWartoscSzacunkowaNettoPLN_Leave(sender, e);
            }
        }

        /// <summary>
        /// A typed EURO amount is normalised, or cleared when it does not parse, and the band is
        /// recomputed either way. Nothing converts back to PLN, so after a direct EURO edit the two
        /// estimates can differ.
        /// </summary>
        private void txtWartoscSzacunkowaNettoEURO_Leave(object sender, EventArgs e)
        {
            decimal? valueEURO = Helper.Common.GetDecimal(txtWartoscSzacunkowaNettoEURO.Text);
            if (valueEURO != null)
            {
                txtWartoscSzacunkowaNettoEURO.Text = Helper.Common.FormatMoney(valueEURO.Value);
            }
            else
            {
                txtWartoscSzacunkowaNettoEURO.Text = "";
            }

            // przelicz wartość progu
            recalculateWartoscSzacunkowaProg();
        }

        private void txtWartoscSzacunkowaNettoEURO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtWartoscSzacunkowaNettoEURO_Leave(sender, e);
            }
        }

        /// <summary>
        /// VAT is recomputed before gross because recalculateWartoscZadaniaBrutto adds the VAT box,
        /// not the rate. With 23% and netto 1 000, VAT becomes 230 and gross 1 230. When netto is
        /// cleared, both recalculations return early if GetDecimal gives null for the empty text,
        /// and VAT and gross keep their old values.
        /// </summary>
        private void txtWartoscZadaniaNetto_Leave(object sender, EventArgs e)
        {
            decimal? value = Helper.Common.GetDecimal(txtWartoscZadaniaNetto.Text);
            if (value != null)
            {
                txtWartoscZadaniaNetto.Text = Helper.Common.FormatMoney(value.Value);
            }
            else
            {
                txtWartoscZadaniaNetto.Text = "";
            }

            // przelicz wartość VAT
            recalculateVATWartoscZadaniaValue();

            //przelicz wartość brutto
            recalculateWartoscZadaniaBrutto();
        }

        /// <summary>
        /// Gross is netto plus whatever the VAT box holds, so a VAT amount typed by hand is
        /// respected. If either box gives null, the gross box is left untouched rather than
        /// blanked.
        /// </summary>
        private void recalculateWartoscZadaniaBrutto()
        {
            try
            {
                var netto = Common.GetDecimal(txtWartoscZadaniaNetto.Text);
                if (netto == null)
                    return;

                var vat = Common.GetDecimal(txtWartoscZadaniaVAT.Text);
                if (vat == null)
                    return;

                var brutto = netto.Value + vat.Value;
                txtWartoscZadaniaBrutto.Text = Helper.Common.FormatMoney(brutto);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The VAT amount is rate × netto / 100. A null rate, as for różne stawki, returns before
        /// writing, so a hand-typed VAT amount is kept while the combo shows mixed rates.
        /// </summary>
        private void recalculateVATWartoscZadaniaValue()
        {
            try
            {
                var rate = getWartoscZadaniaVATRate();
                if (rate == null)
                    return;

                var netto = Common.GetDecimal(txtWartoscZadaniaNetto.Text);
                if (netto == null)
                    return;

                var vatValue = (rate.Value * netto.Value) / 100M;
                txtWartoscZadaniaVAT.Text = Helper.Common.FormatMoney(vatValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses the rate from the combo text. zwolnione, in any letter case, gives 0. Otherwise
        /// the percent sign is dropped and a comma read as a decimal point, so 23% gives 23 and
        /// 8,5% gives 8.5. Text that is not a number, such as różne stawki, throws inside the try
        /// and yields null.
        /// </summary>
        private decimal? getWartoscZadaniaVATRate()
        {
            try
            {
                if (String.Compare(cboWartoscZadaniaVAT.Text, "zwolnione", true) == 0)
                {
                    return 0M;
                }

                var ratestr = cboWartoscZadaniaVAT.Text.Replace("%", "").Replace(",", ".").Trim();
                return Convert.ToDecimal(ratestr, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }

            return null;
        }        

        private void txtWartoscZadaniaNetto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtWartoscZadaniaNetto_Leave(sender, e);
            }
        }

        /// <summary>
        /// An unchanged box, compared case-insensitively with the text captured on Enter, does
        /// nothing. For a changed amount the combo is switched to różne stawki with the guard set.
        /// This keeps cboWartoscZadaniaVAT_SelectedIndexChanged from recomputing VAT over the typed
        /// amount before gross is rebuilt from netto plus that amount.
        /// </summary>
        private void txtWartoscZadaniaVAT_Leave(object sender, EventArgs e)
        {
            var newValue = txtWartoscZadaniaVAT.Text;
            if (String.Compare(sOldWartoscZadaniaVATValue, newValue, true) == 0)
            {
                return;
            }

            // wartosc ręcznie wprowadzona, nie pasuje do żadnej stawki
            preventEventWartoscZadaniaLoop = true;
            cboWartoscZadaniaVAT.Text = "różne stawki";
            preventEventWartoscZadaniaLoop = false;

            // przelicz wartość brutto
            recalculateWartoscZadaniaBrutto();
        }

        private void txtWartoscZadaniaVAT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtWartoscZadaniaVAT_Leave(sender, e);
            }
        }

        /// <summary>
        /// True only around the switch to różne stawki in txtWartoscZadaniaVAT_Leave. While it is
        /// set, cboWartoscZadaniaVAT_SelectedIndexChanged returns at once.
        /// </summary>
        private bool preventEventWartoscZadaniaLoop = false;
        /// <summary>
        /// Text of the VAT box when it gained focus, the baseline txtWartoscZadaniaVAT_Leave
        /// compares against to tell a real edit from a plain pass through the box.
        /// </summary>
        private string sOldWartoscZadaniaVATValue;
        private void txtWartoscZadaniaVAT_Enter(object sender, EventArgs e)
        {
            sOldWartoscZadaniaVATValue = txtWartoscZadaniaVAT.Text;
        }

        /// <summary>
        /// A rate picked from the list recomputes VAT from netto, then gross. The guard test comes
        /// first so the switch made by txtWartoscZadaniaVAT_Leave does not run this.
        /// </summary>
        private void cboWartoscZadaniaVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (preventEventWartoscZadaniaLoop)
                return;

            //przelicz wartość VAT
            recalculateVATWartoscZadaniaValue();

            //przelicz wartość brutto
            recalculateWartoscZadaniaBrutto();
        }

        /// <summary>
        /// Typing a rate that is not in the list changes only the text. This Leave handler
        /// therefore makes a typed rate such as 7% recompute VAT and gross.
        /// </summary>
        private void cboWartoscZadaniaVAT_Leave(object sender, EventArgs e)
        {
            cboWartoscZadaniaVAT_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Each mode has its own legal-basis list, so a mode change rebuilds it and drops the
        /// previous choice.
        /// </summary>
        private void cboTrybPostepowania_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculatePodstawaPrawna();
        }

        /// <summary>
        /// Rebuilds the legal-basis list for the chosen procedure type and selects the first entry.
        /// The tooltip and text are cleared and the combo disabled first, so a type not listed
        /// below leaves it empty and disabled. A null type is treated as Ponizej30euro.
        /// </summary>
        private void recalculatePodstawaPrawna()
        {
            try
            {
                // The tooltip holds help for an article picked in the WylaczoneSpodUstawy dialog,
                // so it is dropped together with the old list.
                toolTip1.RemoveAll();
                cboPodstawaPrawna.Text = string.Empty;
                cboPodstawaPrawna.Enabled = false;

                Enums.ProcedureTypes? procedureType = Enums.ProcedureTypes.Ponizej30euro;

                if (cboTrybPostepowania.SelectedValue != null)
                {
                    // A SelectedValue of another type makes this cast throw. The catch then leaves
                    // the combo cleared and disabled by the lines above.
                    procedureType = (Enums.ProcedureTypes?)cboTrybPostepowania.SelectedValue;
                }

                if (procedureType == null)
                    procedureType = Enums.ProcedureTypes.Ponizej30euro;

                // Every listed mode clears the items, adds its articles, selects the first and
                // enables the combo, so the first article is the default choice for that mode.
                switch (procedureType.Value)
                {
                    case Enums.ProcedureTypes.Ponizej30euro:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 4 pkt. 8)");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                        
                    // For WylaczoneSpodUstawy the single item is a placeholder. The actual article is chosen
                    // through cboPodstawaPrawna_DropDown.
                    case Enums.ProcedureTypes.WylaczoneSpodUstawy:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("--wybierz--");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                       
                    case Enums.ProcedureTypes.Uproszczone:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 5a");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.Nieograniczony:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 39 - przetarg nieograniczony");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 39 - przetarg nieograniczony");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.Ograniczony:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 47 - przetarg ograniczony");
                        cboPodstawaPrawna.Items.Add("art. 99 w zw. z art. 47 - przetarg ograniczony - umowa ramowa");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.NegocjacjeZOgloszeniem:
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

                    case Enums.ProcedureTypes.DialogKonkurencyjny:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 60a");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.NegocjacjeBezOgloszenia:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 61art. 61, 62 ust. 1 pkt. 1) - negocjacje bez ogłoszenia – po przetargu");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 2) - negocjacje bez ogłoszenia – po konkursie");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 3) - negocjacje bez ogłoszenia – rzeczy wytwarzane w celach badawczych");
                        cboPodstawaPrawna.Items.Add("art. 61, 62 ust. 1 pkt. 4) - negocjacje bez ogłoszenia – pilna potrzeba udzielenia zamówienia");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.ZamowienieWolnaReka:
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
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                        
                    case Enums.ProcedureTypes.ZapytanieOCene:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 69");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.LiczytacjaElektroniczna:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 74");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.DynamicznySystemZakupow:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 102");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;

                    case Enums.ProcedureTypes.PartnerstwoInnowacyjne:
                        cboPodstawaPrawna.Items.Clear();
                        cboPodstawaPrawna.Items.Add("art. 73a");
                        cboPodstawaPrawna.SelectedIndex = 0;
                        cboPodstawaPrawna.Enabled = true;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only WylaczoneSpodUstawy opens the article dialog, which gets the start-date year and the current
        /// text. On OK the chosen article becomes the only item and its help becomes the tooltip.
        /// Cancelling leaves the combo as it was.
        /// </summary>
        private void cboPodstawaPrawna_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cboTrybPostepowania.SelectedValue == null)
                    return;

                // as yields null for a value that is not this enum, and such values return without
                // opening the dialog.
                var procedureType = cboTrybPostepowania.SelectedValue as Enums.ProcedureTypes?;
                if (procedureType == null)
                    return;

                switch (procedureType.Value)
                {
                    case Enums.ProcedureTypes.WylaczoneSpodUstawy:
                        var form = new DlgPodstawaPrawna();
                        form.Init(this.ParentMainForm, dtDataWszczecia.Value.Year, cboPodstawaPrawna.Text);
                        // On OK the list is reduced to the chosen article alone. The combo is a
                        // drop-down list and can show only listed items.
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            cboPodstawaPrawna.Items.Clear();
                            cboPodstawaPrawna.Items.Add(form.SelectedArticle);
                            cboPodstawaPrawna.SelectedIndex = 0;
                            toolTip1.SetToolTip(cboPodstawaPrawna, form.SelectedHelp);
                        }

                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only an OK result replaces the CPV code. An error is shown through ExceptionDialog and
        /// the dialog stays open.
        /// </summary>
        private void btnChooseCPV_Click(object sender, EventArgs e)
        {
            try
            {
                DlgChooseCPV form = new DlgChooseCPV();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtKodCPV.Text = form.SelectedCPV;
                }
            }
            catch (Exception ex)
            {
                Helper.ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// Baseline for txtWartoscRozstrzygnieciaVAT_Leave, captured on Enter like
        /// sOldWartoscZadaniaVATValue.
        /// </summary>
        private string sOldWartoscRozstrzygnieciaVATValue;
        private void txtWartoscRozstrzygnieciaVAT_Enter(object sender, EventArgs e)
        {
            sOldWartoscRozstrzygnieciaVATValue = txtWartoscRozstrzygnieciaVAT.Text;
        }

        private void txtWartoscRozstrzygnieciaNetto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtWartoscRozstrzygnieciaNetto_Leave(sender, e);
            }
        }

        private void txtWartoscRozstrzygnieciaVAT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtWartoscRozstrzygnieciaVAT_Leave(sender, e);
            }
        }

        /// <summary>
        /// Guard for the decision-rate combo. It is set only while
        /// txtWartoscRozstrzygnieciaVAT_Leave switches that combo to różne stawki.
        /// </summary>
        private bool preventEventLoopWartoscRozstrzygniecia = false;
        /// <summary>
        /// Applies the same rule as txtWartoscZadaniaVAT_Leave to the decision amounts. A changed
        /// VAT amount forces różne stawki without recomputing VAT, then gross becomes netto plus
        /// the typed VAT; for example, netto 1 000 with 75 typed gives 1 075.
        /// </summary>
        private void txtWartoscRozstrzygnieciaVAT_Leave(object sender, EventArgs e)
        {
            var newValue = txtWartoscRozstrzygnieciaVAT.Text;
            if (String.Compare(sOldWartoscRozstrzygnieciaVATValue, newValue, true) == 0)
            {
                return;
            }

            // wartosc ręcznie wprowadzona, nie pasuje do żadnej stawki
            preventEventLoopWartoscRozstrzygniecia = true;
            cboWartoscRozstrzygnieciaVAT.Text = "różne stawki";
            preventEventLoopWartoscRozstrzygniecia = false;

            // przelicz wartość brutto
            recalculateBruttoWartoscRozstrzygniecia();
        }

        /// <summary>
        /// A rate picked from the list recomputes the decision VAT and then gross, unless the guard
        /// shows the change came from txtWartoscRozstrzygnieciaVAT_Leave.
        /// </summary>
        private void cboWartoscRozstrzygnieciaVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (preventEventLoopWartoscRozstrzygniecia)
                return;

            //przelicz wartość VAT
            recalculateVATValueWartoscRozstrzygniecia();

            //przelicz wartość brutto
            recalculateBruttoWartoscRozstrzygniecia();
        }

        /// <summary>
        /// Decision gross is netto plus the VAT box. A null from either leaves the previous gross
        /// in place.
        /// </summary>
        private void recalculateBruttoWartoscRozstrzygniecia()
        {
            try
            {
                var netto = Common.GetDecimal(txtWartoscRozstrzygnieciaNetto.Text);
                if (netto == null)
                    return;

                var vat = Common.GetDecimal(txtWartoscRozstrzygnieciaVAT.Text);
                if (vat == null)
                    return;

                var brutto = netto.Value + vat.Value;
                txtWartoscRozstrzygnieciaBrutto.Text = Helper.Common.FormatMoney(brutto);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load counterpart of setVAT for the decision rate: null shows as różne stawki, any other
        /// rate as its number with a percent sign.
        /// </summary>
        private void setVATWartoscRozstrzygniecia(decimal? vat)
        {
            if (vat == null)
            {
                cboWartoscRozstrzygnieciaVAT.Text = "różne stawki";
                return;
            }

            cboWartoscRozstrzygnieciaVAT.Text = string.Format("{0}%", vat.Value);
        }

        /// <summary>
        /// Decision VAT is rate × netto / 100, so 8% of 2 500 gives 200. A null rate or netto
        /// returns without writing.
        /// </summary>
        private void recalculateVATValueWartoscRozstrzygniecia()
        {
            try
            {
                var rate = getVATRateWartoscRozstrzygniecia();
                if (rate == null)
                    return;

                var netto = Common.GetDecimal(txtWartoscRozstrzygnieciaNetto.Text);
                if (netto == null)
                    return;

                var vatValue = (rate.Value * netto.Value) / 100M;
                txtWartoscRozstrzygnieciaVAT.Text = Helper.Common.FormatMoney(vatValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reformats the decision netto, or clears it when it does not parse, then recomputes VAT
        /// before gross, since gross adds the VAT box.
        /// </summary>
        private void txtWartoscRozstrzygnieciaNetto_Leave(object sender, EventArgs e)
        {
            decimal? value = Helper.Common.GetDecimal(txtWartoscRozstrzygnieciaNetto.Text);
            if (value != null)
            {
                txtWartoscRozstrzygnieciaNetto.Text = Helper.Common.FormatMoney(value.Value);
            }
            else
            {
                txtWartoscRozstrzygnieciaNetto.Text = "";
            }

            // przelicz wartość VAT
            recalculateVATValueWartoscRozstrzygniecia();

            //przelicz wartość brutto
            recalculateBruttoWartoscRozstrzygniecia();
        }

        /// <summary>
        /// As cboWartoscZadaniaVAT_Leave: a rate typed in refreshes the VAT amount and brutto.
        /// </summary>
        private void cboWartoscRozstrzygnieciaVAT_Leave(object sender, EventArgs e)
        {
            cboWartoscRozstrzygnieciaVAT_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Same parsing as getWartoscZadaniaVATRate, applied to the decision-rate combo.
        /// btnSave_Click stores its result, so różne stawki is saved as null.
        /// </summary>
        private decimal? getVATRateWartoscRozstrzygniecia()
        {
            try
            {
                if (String.Compare(cboWartoscRozstrzygnieciaVAT.Text, "zwolnione", true) == 0)
                {
                    return 0M;
                }

                var ratestr = cboWartoscRozstrzygnieciaVAT.Text.Replace("%", "").Replace(",", ".").Trim();
                return Convert.ToDecimal(ratestr, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// The type of order feeds both the band label and the choice of top limit in
        /// recalculateWartoscSzacunkowaProg.
        /// </summary>
        private void cboTypZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculateWartoscSzacunkowaProg();
        }

        /// <summary>
        /// Appends the contractor picked in FrmWykonawcy to WylonieniWykonawcy as its name plus
        /// UniqueID. Cancel or an empty selection changes nothing. Nothing checks for an existing
        /// entry, so picking the same contractor twice adds it twice. The list box is then rebuilt
        /// from the record.
        /// </summary>
        private void btnAddWykonawca_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FrmWykonawcy();
                form.Init(ParentMainForm, true, null);
                if (form.ShowDialog() == DialogResult.OK && form.Selected != null)
                {
                    if (Postepowanie == null)
                    {
                        Postepowanie = new Postepowanie();
                    }

                    Postepowanie.WylonieniWykonawcy.Add(new WykonawcaSelectedData() { Wykonawca = form.Selected.Nazwa, WykonawcaUniqueID = form.Selected.UniqueID });
                    setWykonawcy(Postepowanie.WylonionyWykonawca, Postepowanie.WylonieniWykonawcy);                    
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// Removes each selected item from WylonieniWykonawcy and rebuilds the box from the record.
        /// Errors are shown through ExceptionDialog.
        /// </summary>
        private void btnUsunWykonawca_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (WykonawcaSelectedData w in lbxWykonawcy.SelectedItems)
                {
                    Postepowanie.WylonieniWykonawcy.Remove(w);
                }
                
                setWykonawcy(Postepowanie.WylonionyWykonawca, Postepowanie.WylonieniWykonawcy);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);

            }
        }       
        
        /// <summary>
        /// Same picker flow for the criteria tab, writing only to WykonawcyKryteria. The
        /// chosen-contractor list on the decision tab is not affected.
        /// </summary>
        private void btnAddWykonawcaKryteria_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FrmWykonawcy();
                form.Init(ParentMainForm, true, null);
                if (form.ShowDialog() == DialogResult.OK && form.Selected != null)
                {
                    if (Postepowanie == null)
                    {
                        Postepowanie = new Postepowanie();
                    }

                    Postepowanie.WykonawcyKryteria.Add(new WykonawcaSelectedData() { Wykonawca = form.Selected.Nazwa, WykonawcaUniqueID = form.Selected.UniqueID });
                    setWykonawcyKryteria(Postepowanie.WykonawcyKryteria);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

      

        /// <summary>
        /// Removes contractors from WykonawcyKryteria only. Their entries in
        /// WartosciKryteriowDlaWykonawcow stay in the record and still take part in scoring and in
        /// the checks of btnObliczPunktacje_Click.
        /// </summary>
        private void btnDeleteWykonawcaKryteria_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (WykonawcaSelectedData w in lbxWykonawcyKryteria.SelectedItems)
                {
                    Postepowanie.WykonawcyKryteria.Remove(w);
                }

                setWykonawcyKryteria(Postepowanie.WykonawcyKryteria);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowMe(ex);
            }
        }

        /// <summary>
        /// The sum of all existing weights is passed, so DlgKryteriaAdd knows how much weight is
        /// taken; with weights 60 and 30 it gets 90. After OK the definition is appended, scores
        /// are recomputed, and the selected contractor's rows are reloaded so the new criterion
        /// appears as an empty row.
        /// </summary>
        private void btnAddKryteria_Click(object sender, EventArgs e)
        {
            var form = new DlgKryteriaAdd();

            decimal wagaPozostalych = Postepowanie.Kryteria.Items.Sum(k => k.Waga);
            form.InitForAdd(Postepowanie.Kryteria.Items, wagaPozostalych);
            if (form.ShowDialog() == DialogResult.OK)
            {                
                Postepowanie.Kryteria.Items.Add(form.SelectedData);
                recalculateWynikWartoscKryterium();
                reloadWartoscKryteriumWykonawcy();
            }
        }

        /// <summary>
        /// Switching contractor rebinds the values grid to that contractor's rows.
        /// </summary>
        private void lbxWykonawcyKryteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            reloadWartoscKryteriumWykonawcy();
        }

        /// <summary>
        /// Binds the values grid to the rows of the contractor selected in lbxWykonawcyKryteria,
        /// creating them on first use. Only the first matching WartoscWykonawcaKryteriumData is
        /// used, and a new one is added to the record so later visits find it. Rows are then
        /// aligned with the current criteria by name, ignoring case: a missing criterion gets an
        /// empty row, and a row whose criterion was deleted or renamed is removed. Other
        /// contractors are aligned only when they are selected.
        /// </summary>
        private void reloadWartoscKryteriumWykonawcy()
        {
            if (lbxWykonawcyKryteria.SelectedItem == null)
            {
                lblWybranyWykonawca.Visible = false;
                // Binding to the type gives an empty list with the right properties, so the grid
                // keeps its columns.
                wartosciKryteriumDlaWykonawcyBindingSource.DataSource = typeof(KryteriumWartoscData);

                return;
            }

            var wykonawca = lbxWykonawcyKryteria.SelectedItem as WykonawcaSelectedData;
            lblWybranyWykonawca.Text = wykonawca.Wykonawca;
            lblWybranyWykonawca.Visible = true;
            dgWartoscKryteriaWykonawcy.Visible = true;

            // spróbuj znaleźć wartości zdefinniowane dla danego wykonawcy
            var wartosciWykonawcaKryterium = Postepowanie.WartosciKryteriowDlaWykonawcow.Items.Where(w => w.Wykonawca.WykonawcaUniqueID == wykonawca.WykonawcaUniqueID).ToList();
            if (wartosciWykonawcaKryterium == null)
                wartosciWykonawcaKryterium = new List<WartoscWykonawcaKryteriumData>();

            if (wartosciWykonawcaKryterium.Count == 0)
            {
                // jeżeli dany wykonawca nie jest zdefiniowany, to twórz pusty obiekt i dodaj
                var newWartoscWykonawcaKryterium = new WartoscWykonawcaKryteriumData();
                newWartoscWykonawcaKryterium.Wykonawca = wykonawca;
                wartosciWykonawcaKryterium.Add(newWartoscWykonawcaKryterium);

                Postepowanie.WartosciKryteriowDlaWykonawcow.Items.Add(wartosciWykonawcaKryterium[0]);
            }

            // dodaj dla każdego kryterium jego wartość
            foreach (var kryterium in Postepowanie.Kryteria.Items)
            {
                if (!wartosciWykonawcaKryterium[0].WartosciKryteriow.Where(w => string.Compare(w.NazwaKryterium, kryterium.Nazwa, true) == 0).Any())
                {
                    wartosciWykonawcaKryterium[0].WartosciKryteriow.Add(new KryteriumWartoscData() {
                        NazwaKryterium = kryterium.Nazwa
                    });
                }
            }

            // usuń z wartości każdego wykonawcy wartości kryteriów, których już nie ma w przznaczoncyh dla postępowania
            for (int i = 0; i < wartosciWykonawcaKryterium[0].WartosciKryteriow.Count; i++)
            {
                if (!Postepowanie.Kryteria.Items.Where(b => string.Compare(b.Nazwa, wartosciWykonawcaKryterium[0].WartosciKryteriow[i].NazwaKryterium, true) == 0).Any())
                {
                    wartosciWykonawcaKryterium[0].WartosciKryteriow.RemoveAt(i);
                    i--; // zmniejsz i bo usunęliśmy jeden item
                }
            }

            // The grid is bound to the record's own list. The KryteriumWartoscData objects it
            // shows are therefore the ones scoring reads.
            wartosciKryteriumDlaWykonawcyBindingSource.DataSource = wartosciWykonawcaKryterium[0].WartosciKryteriow;
        }    

        /// <summary>
        /// Edits the definition in the row of the first selected cell. The weights of all other
        /// criteria, matched by exact name, are summed for the dialog: with weights 60, 30 and 10,
        /// editing the 30 passes 70. The result replaces the item at the same index, which relies
        /// on the grid showing Kryteria.Items in list order. After a rename, each contractor keeps
        /// values under the old name until it is selected and reloaded.
        /// </summary>
        private void btnEditKryteria_Click(object sender, EventArgs e)
        {
            if (dgKryteria.SelectedCells.Count > 0)
            {
                int rowIdx = dgKryteria.SelectedCells[0].RowIndex;
                var kryterium = dgKryteria.Rows[rowIdx].DataBoundItem as KryteriumDefinicjaData;
                decimal wagaPozostalych = Postepowanie.Kryteria.Items.Where(k => string.Compare(k.Nazwa, kryterium.Nazwa) != 0).Sum(k => k.Waga);
                var form = new DlgKryteriaAdd();
                form.InitForEdit(kryterium, wagaPozostalych);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Postepowanie.Kryteria.Items[rowIdx] = form.SelectedData;
                    recalculateWynikWartoscKryterium();
                    reloadWartoscKryteriumWykonawcy();
                }
            }
        }

        /// <summary>
        /// Recomputes Wynik for each contractor value of each criterion, scored by kind: price,
        /// delivery term, warranty, or points entered by hand. Criteria are matched by exact name
        /// here, unlike the case-insensitive match in reloadWartoscKryteriumWykonawcy. Values that
        /// are null keep whatever Wynik they had.
        /// </summary>
        private void recalculateWynikWartoscKryterium()
        {
            foreach (var kryterium in Postepowanie.Kryteria.Items)
            {
                if (kryterium.IsCena)
                {
                    // The lowest non-null price across all contractors becomes the reference. min
                    // is left unchanged when a contractor has no price or a higher one, so the
                    // loop yields the overall minimum. Each price scores min ÷ price × weight:
                    // prices 100 and 125 with weight 60 score 60 and 48.
                    decimal? min = null;

                    foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                    {
                        decimal? minL = null;

                        var val = wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null);
                        if (val.Any())
                        {
                            minL = val.Min(w => w.Wartosc.Value);
                        }

                        if (min != null)
                        {
                            if (minL == null)
                                continue;

                            if (minL >= min)
                                continue;
                        }

                        min = minL;
                    }

                    if (min != null)
                    {
                        foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                        {
                            foreach (var wartoscCeny in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                            {
                                wartoscCeny.Wynik = Math.Round(((min / wartoscCeny.Wartosc) * kryterium.Waga).Value, 2);
                            }
                        }
                    }
                }
                else if (kryterium.IsTerminRealizacji)
                {
                    // Shorter terms score higher. When all terms are equal, every offer gets the
                    // full weight. Otherwise the shortest gets the weight, the longest 0, and the
                    // rest (max − value) ÷ (max − min) × weight, so terms 10, 20 and 30 with
                    // weight 20 score 20, 10 and 0.
                    decimal? minTermin = null;
                    decimal? maxTermin = null;

                    foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                    {
                        foreach (var wartoscTerminu in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                        {
                            if (minTermin == null || minTermin > wartoscTerminu.Wartosc)
                                minTermin = wartoscTerminu.Wartosc.Value;

                            if (maxTermin == null || maxTermin < wartoscTerminu.Wartosc)
                                maxTermin = wartoscTerminu.Wartosc.Value;
                        }
                    }

                    if (minTermin != null && maxTermin != null && minTermin == maxTermin)
                    {
                        foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                        {
                            foreach (var wartoscTerminu in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                            {
                                wartoscTerminu.Wynik = Math.Round(kryterium.Waga, 2);
                            }
                        }

                        continue;
                    }

                    if (minTermin != null && maxTermin != null)
                    {
                        foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                        {
                            foreach (var wartoscTerminu in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc == minTermin))
                            {
                                wartoscTerminu.Wynik = Math.Round(kryterium.Waga, 2);
                            }

                            foreach (var wartoscTerminu in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc == maxTermin))
                            {
                                wartoscTerminu.Wynik = 0M;
                            }

                            foreach (var wartoscTerminu in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc < maxTermin && w.Wartosc > minTermin))
                            {
                                wartoscTerminu.Wynik = Math.Round(((maxTermin.Value - wartoscTerminu.Wartosc.Value) / (maxTermin.Value - minTermin.Value)) * kryterium.Waga, 2);
                            }
                        }
                    }
                }
                else if (kryterium.IsGwarancja)
                {
                    // Longer warranties score higher, the reverse of the term rule. The longest
                    // gets the weight, the shortest 0, and the rest (value − min) ÷ (max − min) ×
                    // weight. Warranties 24, 36 and 60 with weight 20 score 0, 6.67 and 20.
                    decimal? minGwarancja = null;
                    decimal? maxGwarancja = null;

                    foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                    {
                        foreach (var wartoscGwarancji in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                        {
                            if (minGwarancja == null || minGwarancja > wartoscGwarancji.Wartosc)
                                minGwarancja = wartoscGwarancji.Wartosc.Value;

                            if (maxGwarancja == null || maxGwarancja < wartoscGwarancji.Wartosc)
                                maxGwarancja = wartoscGwarancji.Wartosc.Value;
                        }
                    }

                    if (minGwarancja != null && maxGwarancja != null && minGwarancja == maxGwarancja)
                    {
                        foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                        {
                            foreach (var wartoscGwarancji in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                            {
                                wartoscGwarancji.Wynik = Math.Round(kryterium.Waga, 2);
                            }
                        }

                        continue;
                    }

                    if (minGwarancja != null && maxGwarancja != null)
                    {
                        foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                        {
                            foreach (var wartoscGwarancji in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc == maxGwarancja))
                            {
                                wartoscGwarancji.Wynik = Math.Round(kryterium.Waga, 2);
                            }

                            foreach (var wartoscGwarancji in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc == minGwarancja))
                            {
                                wartoscGwarancji.Wynik = 0M;
                            }

                            foreach (var wartoscGwarancji in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc < maxGwarancja && w.Wartosc > minGwarancja))
                            {
                                wartoscGwarancji.Wynik = Math.Round(((wartoscGwarancji.Wartosc.Value - minGwarancja.Value) / (maxGwarancja.Value - minGwarancja.Value)) * kryterium.Waga, 2);
                            }
                        }
                    }
                }                
                else if (kryterium.IsInne)
                {
                    // Points typed for other criteria are copied into Wynik unchanged. Rows
                    // without points keep their previous result.
                    foreach (var wartoscWykonawcaKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                    {
                        foreach (var wartoscInnegoKryterium in wartoscWykonawcaKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.LiczbaPunktow != null))
                        {
                            wartoscInnegoKryterium.Wynik = wartoscInnegoKryterium.LiczbaPunktow;
                        }
                    }

                }
            }

            // Repaints the grid so the new Wynik values are drawn.
            dgWartoscKryteriaWykonawcy.Invalidate();
        }

        /// <summary>
        /// Removes the definition at the first selected cell's row, then recomputes and reloads.
        /// Values stored under that name leave each contractor's rows only when that contractor is
        /// reloaded.
        /// </summary>
        private void btnDeleteKryteria_Click(object sender, EventArgs e)
        {
            if (dgKryteria.SelectedCells.Count > 0)
            {
                int rowIdx = dgKryteria.SelectedCells[0].RowIndex;
                Postepowanie.Kryteria.Items.RemoveAt(rowIdx);
                recalculateWynikWartoscKryterium();
                reloadWartoscKryteriumWykonawcy();                
            }
        }

        /// <summary>
        /// Opens DlgKryteriumWartoscData for the value in the first selected cell's row, with its
        /// definition found by name, ignoring case, and the contractor name from the label. A value
        /// whose criterion no longer exists shows an error instead. Nothing is copied back after
        /// OK, because scoring reads the same KryteriumWartoscData object the dialog received.
        /// </summary>
        private void btnWartoscKryteriaWykonawcy_Click(object sender, EventArgs e)
        {
            if (dgWartoscKryteriaWykonawcy.SelectedCells.Count > 0)
            {
                int rowIdx = dgWartoscKryteriaWykonawcy.SelectedCells[0].RowIndex;
                var wartoscKryterium = dgWartoscKryteriaWykonawcy.Rows[rowIdx].DataBoundItem as KryteriumWartoscData;
                var defKryterium = Postepowanie.Kryteria.Items.Where(w => string.Compare(w.Nazwa, wartoscKryterium.NazwaKryterium, true) == 0).FirstOrDefault();
                if (defKryterium == null)
                {
                    MessageBox.Show(string.Format("Nie znaleziono kryterium: {0}", wartoscKryterium.NazwaKryterium), "Błąd", MessageBoxButtons.OK);
                    return;
                }

                var form = new DlgKryteriumWartoscData();
                form.Init(defKryterium, wartoscKryterium, this.lblWybranyWykonawca.Text);
                if (form.ShowDialog() == DialogResult.OK)
                {                                        
                    recalculateWynikWartoscKryterium();
                    dgWartoscKryteriaWykonawcy.Invalidate();
                }
            }
        }

        /// <summary>
        /// A double-click on a criterion row runs the same edit as the edit button.
        /// </summary>
        private void dgKryteria_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditKryteria_Click(sender, e);
        }

        /// <summary>
        /// A double-click on a value row runs the same value edit as its button.
        /// </summary>
        private void dgWartoscKryteriaWykonawcy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnWartoscKryteriaWykonawcy_Click(sender, e);
        }

        /// <summary>
        /// Highlights the Wartosc column, index 1 in the designer's column order, when a value
        /// falls outside its criterion's Min or Max. The minimum is tested first and returns, so a
        /// value carries at most one warning. Empty values, criteria of the other kind and names
        /// without a definition are left unformatted. Example: with Min 10 and Max 30, a value of
        /// 35 turns yellow and gets the maximum tooltip.
        /// </summary>
        private void dgWartoscKryteriaWykonawcy_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)// kolumna Wartosc
            {
                var wartoscWykonawcaKryterium = this.dgWartoscKryteriaWykonawcy.Rows[e.RowIndex].DataBoundItem as KryteriumWartoscData;
                if (wartoscWykonawcaKryterium.Wartosc == null)
                    return;
                               
                var kryterium = Postepowanie.Kryteria.Items.Where(w => string.Compare(w.Nazwa, wartoscWykonawcaKryterium.NazwaKryterium, true) == 0).FirstOrDefault();
                if (kryterium == null)
                    return;

                if (kryterium.IsInne)
                    return;

                if(kryterium.Min != null)
                {
                    if(wartoscWykonawcaKryterium.Wartosc < kryterium.Min)
                    {
                        e.CellStyle.BackColor = Color.Yellow;
                        var cell = this.dgWartoscKryteriaWykonawcy[e.ColumnIndex, e.RowIndex];
                        cell.ToolTipText = "Wartość niższa niż minimum dla kryterium";
                        return;
                    }
                }

                if(kryterium.Max != null)
                {
                    if(wartoscWykonawcaKryterium.Wartosc > kryterium.Max)
                    {
                        e.CellStyle.BackColor = Color.Yellow;
                        var cell = this.dgWartoscKryteriaWykonawcy[e.ColumnIndex, e.RowIndex];
                        cell.ToolTipText = "Wartość wyższa niż maximum dla kryterium";
                    }
                }
            }
        }

        /// <summary>
        /// Before opening DlgObliczPunktacje, lists the values outside a criterion's Min or Max and
        /// the values with neither a Wartosc nor a LiczbaPunktow, across all entries in
        /// WartosciKryteriowDlaWykonawcow. Criteria without Min and Max are skipped in the range
        /// check. Any finding asks whether to go on, and only Yes continues. Scores are not
        /// recomputed here, and the dialog is shown only if its Init accepts the record.
        /// </summary>
        private void btnObliczPunktacje_Click(object sender, EventArgs e)
        {
            var wartoscPoza = new List<string>();
            var wartoscBrak = new List<string>();

            foreach (var kryterium in Postepowanie.Kryteria.Items)
            {
                if (kryterium.Min == null && kryterium.Max == null)
                    continue;

                foreach (var wartoscWKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                {
                    foreach (var w in wartoscWKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && w.Wartosc != null))
                    {
                        if ((kryterium.Min != null && w.Wartosc < kryterium.Min)
                            || (kryterium.Max != null && w.Wartosc > kryterium.Max))
                            wartoscPoza.Add(string.Format("Wykonawca: {0}, kryterium: {1}", wartoscWKryterium.Wykonawca.Wykonawca, kryterium.Nazwa));
                    }
                }
            }

            foreach (var kryterium in Postepowanie.Kryteria.Items)
            {
                foreach (var wartoscWKryterium in Postepowanie.WartosciKryteriowDlaWykonawcow.Items)
                {
                    foreach (var w in wartoscWKryterium.WartosciKryteriow.Where(w => w.NazwaKryterium == kryterium.Nazwa && (w.Wartosc == null && w.LiczbaPunktow == null)))
                        wartoscBrak.Add(string.Format("Wykonawca: {0}, kryterium: {1}", wartoscWKryterium.Wykonawca.Wykonawca, kryterium.Nazwa));
                }
            }

            if(wartoscPoza.Count > 0 || wartoscBrak.Count > 0)
            {
                StringBuilder b = new StringBuilder();

                if(wartoscPoza.Count > 0)
                {
                    b.Append("Dla następujących kryteriów podano wartości wykraczające poza zakres kryterium:\r\n");
                    foreach (var w in wartoscPoza)
                    {
                        b.Append(w);
                        b.Append("\r\n");
                    }
                    b.Append("\r\n");
                }

                if (wartoscBrak.Count > 0)
                {
                    b.Append("Dla następujących kryteriów nie podano wartości:\r\n");
                    foreach (var w in wartoscBrak)
                    {
                        b.Append(w);
                        b.Append("\r\n");
                    }
                    b.Append("\r\n");
                }

                b.Append("Czy kontynuować generowanie raportu?");

                if (MessageBox.Show(b.ToString(), "Pytanie", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            var form = new DlgObliczPunktacje();
            if (!form.Init(Postepowanie))
                return;

            form.ShowDialog();
        }

        /// <summary>
        /// Keeps the settlement type and the decision date in step. A decision checks the date and
        /// underlines its label; PostepowanieWToku unchecks it. The flag stops this handler while
        /// dtDataRozstrzygnieciaPostepowania_ValueChanged sets the combo.
        /// </summary>
        private void cboSposobRozstrzygniecia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (preventEventLoopDataRozstrzygniecia)
                return;

            try
            {
                // A null SelectedValue makes this cast throw, and the catch then leaves the date
                // as it was.
                if((Enums.SettlementTypes)cboSposobRozstrzygniecia.SelectedValue != Enums.SettlementTypes.PostepowanieWToku)
                {
                    if(dtDataRozstrzygnieciaPostepowania.Checked == false)
                    {
                        dtDataRozstrzygnieciaPostepowania.Checked = true;
                        // The underline shows the date was turned on by this handler. The next
                        // change to the date resets it.
                        Font f = new Font(lblDataRozstrzygniecia.Font, FontStyle.Underline);
                        lblDataRozstrzygniecia.Font = f;
                    }
                }
                else
                {
                    if (dtDataRozstrzygnieciaPostepowania.Checked == true)
                    {
                        dtDataRozstrzygnieciaPostepowania.Checked = false;
                        Font f = new Font(lblDataRozstrzygniecia.Font, FontStyle.Regular);
                        lblDataRozstrzygniecia.Font = f;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set only while dtDataRozstrzygnieciaPostepowania_ValueChanged changes the settlement
        /// combo, so the combo handler does not flip the date's checkbox back.
        /// </summary>
        private bool preventEventLoopDataRozstrzygniecia = false;
        /// <summary>
        /// This is the mirror rule. Checking the date while PostepowanieWToku is selected picks
        /// WyborNajkorzystniejszej. Unchecking it while a decision is selected picks PostepowanieWToku. Any change
        /// to the date drops the underline.
        /// </summary>
        private void dtDataRozstrzygnieciaPostepowania_ValueChanged(object sender, EventArgs e)
        {
            Font f = new Font(lblDataRozstrzygniecia.Font, FontStyle.Regular);
            lblDataRozstrzygniecia.Font = f;            

            if(dtDataRozstrzygnieciaPostepowania.Checked && (Enums.SettlementTypes)cboSposobRozstrzygniecia.SelectedValue == Enums.SettlementTypes.PostepowanieWToku)
            {
                preventEventLoopDataRozstrzygniecia = true;
                cboSposobRozstrzygniecia.SelectedValue = Enums.SettlementTypes.WyborNajkorzystniejszej;
                preventEventLoopDataRozstrzygniecia = false;

                return;
            }

            if (dtDataRozstrzygnieciaPostepowania.Checked == false && (Enums.SettlementTypes)cboSposobRozstrzygniecia.SelectedValue != Enums.SettlementTypes.PostepowanieWToku)
            {
                preventEventLoopDataRozstrzygniecia = true;
                cboSposobRozstrzygniecia.SelectedValue = Enums.SettlementTypes.PostepowanieWToku;
                preventEventLoopDataRozstrzygniecia = false;
            }
        }

        /// <summary>
        /// Fills the dialog from an order picked in FrmZamowienia: name, CPV, type, kind,
        /// estimates, gross task value, band text, mode, legal basis and start date. The number box
        /// itself is not set here. Setting type and kind recomputes the band from the old EURO
        /// text, so the order's own band text, written afterwards, is what remains. The mode is
        /// matched by its display text, and the basis is assigned after the mode change has rebuilt
        /// its list.
        /// </summary>
        private void btnNrSprawy_Click(object sender, EventArgs e)
        {
            FrmZamowienia form = new FrmZamowienia();
            form.Init(ParentMainForm, true);

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.Selected != null)
                {
                    Zamowienie zamowienie = form.Selected;
                    txtNazwaZadania.Text = zamowienie.NazwaZadania;
                    txtKodCPV.Text = zamowienie.KodCPV;
                    cboTypZamowienia.SelectedValue = zamowienie.TypZamowienia;
                    cboRodzajZamowienia.SelectedValue = zamowienie.RodzajZamowienia;
                    
                    if (zamowienie.WartoscSzacunkowaNettoPLN != null)
                    {
                        txtWartoscSzacunkowaNettoPLN.Text = Common.FormatMoney(zamowienie.WartoscSzacunkowaNettoPLN.Value);
                    }

                    if (zamowienie.WartoscSzacunkowaNettoEuro != null)
                    {
                        txtWartoscSzacunkowaNettoEURO.Text = Common.FormatMoney(zamowienie.WartoscSzacunkowaNettoEuro.Value);
                    }

                    if (zamowienie.WartoscZadaniaBrutto != null)
                    {
                        txtWartoscZadaniaBrutto.Text = Common.FormatMoney(zamowienie.WartoscZadaniaBrutto.Value);
                    }

                    txtWartoscSzacunkowaProg.Text = zamowienie.WartoscSzacunkowaProg;

                    cboTrybPostepowania.Text = zamowienie.TrybPostepowaniaStr;
                    cboPodstawaPrawna.Text = zamowienie.PodstawaPrawna;

                    if (zamowienie.DataWszczecia != null)
                    {
                        // Changing the start date here does not rerun the band, which was just
                        // copied from the order.
                        dtDataWszczecia.Value = zamowienie.DataWszczecia.Value;
                    }
                }
            }
        }      
    }
}
