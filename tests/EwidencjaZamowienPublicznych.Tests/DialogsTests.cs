/*
 * Drives the settings, contract, VAT and contractor dialogs as a user would and checks what they
 * write back. Each test registers a handler with TestEnvironment.OnDialog before the dialog is
 * shown. The handler fills controls fetched by name with Field and clicks the save button, so the
 * assertions run once ShowDialog or Show has returned. The first test removes the registry values
 * that point at a working folder, so MainForm's first start opens DlgSettings and the handler
 * supplies the folder. The contract and procedure tests start from TestEnvironment.ShowMainForm;
 * the VAT and contractor tests use a dialog on its own.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using EZPCommon.Data;
using Microsoft.Win32;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void FirstStartAsksForSettingsAndSavesThem()
        {
            TestEnvironment.Prepare();
            // A fresh folder is made for each run, so nothing left by an earlier run is found in
            // it.
            var working = Path.Combine(Path.GetTempPath(), "ezp-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(working);
            // DeleteValue without a throwOnMissing argument throws when a value is absent, so both
            // values must exist after Prepare.
            using (var key = Registry.CurrentUser.CreateSubKey(TestEnvironment.Key))
            {
                key.DeleteValue("WorkingPath");
                key.DeleteValue("EwidencjaWorkingPath");
            }
            // The handler records the rate the dialog showed before typing a new one over it.
            string shownRate = null;
            TestEnvironment.OnDialog<DlgSettings>(d =>
            {
                shownRate = Field<TextBox>(d, "txtEURO").Text;
                Field<TextBox>(d, "txtWorkingDirectory").Text = working;
                // The rate is typed with a decimal comma and read back as 45123, so the setting
                // holds the rate times 10000; likewise the shown "4,2249" corresponds to a stored
                // 42249.
                Field<TextBox>(d, "txtEURO").Text = "4,5123";
                Field<CheckBox>(d, "chkProgiUnijne134").Checked = false;
                Field<ComboBox>(d, "cboPrzedmiotDzialalnosci").SelectedIndex = 2;
                Field<TextBox>(d, "txtTemporaryDirectory").Text = "/tmp/eksport";
                Field<Button>(d, "btnSave").PerformClick();
            });
            // Show followed by DoEvents gives the form's start-up, including the settings dialog,
            // a chance to run before the assertions read its results.
            var form = new MainForm();
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("4,2249", shownRate);
                Assert.Equal(working, form.Settings.WorkingDirectory);
                Assert.NotNull(form.UmowaCollection);
                // The values are checked as MainForm.ReadSettings returns them, not only in the
                // form's own Settings object.
                var settings = MainForm.ReadSettings();
                Assert.Equal(45123, settings.EURO);
                Assert.False(settings.ProgiUnijne134);
                // Index 2 of the combo is saved as PRZEDMIOTY_DZIALALNOSCI[2], so the combo's
                // items follow that array's order.
                Assert.Equal(MainForm.PRZEDMIOTY_DZIALALNOSCI[2], settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego);
                Assert.Equal("/tmp/eksport", settings.TemporaryDirectory);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void UmowaTakesProcedureAndContractorFromTheirListsAndKeepsItsOtherFields()
        {
            var form = TestEnvironment.ShowMainForm();
            var postepowanie = new Postepowanie { NrSprawy = "ZP.271.1.2024", NazwaZadania = "Dostawa papieru" };
            var umowa = new Umowa
            {
                LP = 1, NrUmowy = "U/1/2024", DataPodpisaniaUmowy = new DateTime(2024, 3, 4),
                RodzajZadania = TaskTypes.Uslugi, StatusUmowy = DealStatuses.Zrealizowana, Uwagi = "uwagi"
            };
            var dlg = new DlgUmowa { ParentMainForm = form, Umowa = umowa };
            try
            {
                // The procedure and contractor pickers are answered by handlers registered inside
                // the DlgUmowa handler, each just before the button that opens its list.
                TestEnvironment.OnDialog<DlgUmowa>(d =>
                {
                    // Setting DialogResult closes the list form as OK with Selected already set,
                    // as a user's choice would.
                    TestEnvironment.OnDialog<FrmPostepowania>(f => { f.Selected = postepowanie; f.DialogResult = DialogResult.OK; });
                    Field<Button>(d, "btnChoosePostepowanie").PerformClick();
                    TestEnvironment.OnDialog<FrmWykonawcy>(f => { f.Selected = new Wykonawca { Nazwa = "Firma Sp. z o.o." }; f.DialogResult = DialogResult.OK; });
                    Field<Button>(d, "btnChooseWykonawca").PerformClick();
                    Field<Button>(d, "btnSave").PerformClick();
                });
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                // The contract takes the procedure's UniqueID, case number and task name and the
                // contractor's name. The fields set before the dialog opened keep their values,
                // and TerminZamowienia stays null.
                Assert.Equal(postepowanie.UniqueID, umowa.PostepowanieUniqueID);
                Assert.Equal("ZP.271.1.2024", umowa.NrSprawy);
                Assert.Equal("Dostawa papieru", umowa.NazwaZadania);
                Assert.Equal("Firma Sp. z o.o.", umowa.Wykonawca);
                Assert.Equal("U/1/2024", umowa.NrUmowy);
                Assert.Equal(new DateTime(2024, 3, 4), umowa.DataPodpisaniaUmowy.Value.Date);
                Assert.Null(umowa.TerminZamowienia);
                Assert.Equal(TaskTypes.Uslugi, umowa.RodzajZadania);
                Assert.Equal(DealStatuses.Zrealizowana, umowa.StatusUmowy);
                Assert.Equal("uwagi", umowa.Uwagi);
            }
            finally
            {
                dlg.Dispose();
                form.Dispose();
            }
        }

        /// <summary>
        /// As DlgFaktura: the rate gives VAT = rate × netto / 100 and brutto = netto + VAT; a VAT
        /// amount typed by hand turns the rate into "różne stawki" (saved as null).
        /// </summary>
        [Theory]
        [InlineData("8%", null, "8", "80", "1080")]
        [InlineData("5,5%", null, "5.5", "55", "1055")]
        [InlineData("zwolnione", null, "0", "0", "1000")]
        [InlineData("23%", "50", null, "50", "1050")]
        public void UmowaVatAndBruttoFollowNettoAndRate(string rate, string typedVat, string vat, string vatValue, string brutto)
        {
            // Worked case "8%": VAT = 8 × 1000 / 100 = 80 and brutto = 1080. "zwolnione" saves
            // rate 0 with VAT 0. In the last row a typed 50 replaces the 230 that 23% would give,
            // and the rate is saved as null.
            var umowa = new Umowa();
            var dlg = new DlgUmowa { Umowa = umowa };
            TestEnvironment.OnDialog<DlgUmowa>(d =>
            {
                var vatFields = Field<VatFields>(d, "vatFields");
                Field<TextBox>(d, "txtNetto").Text = "1000";
                // Setting Text raises no Leave event, so the test calls the VatFields steps that
                // moving focus would trigger.
                vatFields.NettoLeave();
                Field<ComboBox>(d, "cboVAT").Text = rate;
                vatFields.Recalculate();
                if (typedVat != null)
                {
                    // VatEnter before typing and VatLeave after it stand for focus entering and
                    // leaving txtVAT.
                    vatFields.VatEnter();
                    Field<TextBox>(d, "txtVAT").Text = typedVat;
                    vatFields.VatLeave();
                }
                Field<Button>(d, "btnSave").PerformClick();
            });
            dlg.ShowDialog();
            dlg.Dispose();
            Assert.Equal(1000m, umowa.Netto);
            // vat is written with a point and parsed with the invariant culture, so "5.5" means
            // 5.5 in any culture; the other expected values are whole numbers.
            Assert.Equal(vat == null ? (decimal?)null : decimal.Parse(vat, CultureInfo.InvariantCulture), umowa.VAT);
            Assert.Equal(decimal.Parse(vatValue), umowa.VATValue);
            Assert.Equal(decimal.Parse(brutto), umowa.Brutto);
        }

        /// <summary>
        /// A rate typed into the settlement's rate combo gives, on leaving it, the VAT amount and
        /// brutto.
        /// </summary>
        [Fact]
        public void PostepowanieSettlementBruttoFollowsATypedRate()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                var p = new Postepowanie();
                var dlg = new DlgPostepowanie { ParentMainForm = main, Postepowanie = p };
                TestEnvironment.OnDialog<DlgPostepowanie>(d =>
                {
                    Field<TextBox>(d, "txtWartoscRozstrzygnieciaNetto").Text = "1000";
                    Field<ComboBox>(d, "cboWartoscRozstrzygnieciaVAT").Text = "8";
                    // The private leave handler is called by name because setting the combo's Text
                    // raises no Leave event. 8% of 1000 gives VAT 80 and brutto 1080.
                    Call(d, "cboWartoscRozstrzygnieciaVAT_Leave");
                    Field<Button>(d, "btnSave").PerformClick();
                });
                dlg.ShowDialog();
                dlg.Dispose();
                Assert.Equal(8m, p.WartoscRozstrzygnieciaVAT);
                Assert.Equal(80m, p.WartoscRozstrzygnieciaVATValue);
                Assert.Equal(1080m, p.WartoscRozstrzygnieciaBrutto);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void WykonawcaIsEditedInPlace()
        {
            // Each name is both a text box suffix and a Wykonawca property, so one list drives
            // both the typing and the reflection check afterwards.
            var fields = new[] { "Nazwa", "Adres", "Kod", "Miejscowosc", "Kraj", "NIP", "REGON", "Uwagi" };
            var wykonawca = new Wykonawca { LP = 7 };
            var dlg = new DlgWykonawca { Wykonawca = wykonawca };
            string shownLP = null;
            TestEnvironment.OnDialog<DlgWykonawca>(d =>
            {
                shownLP = Field<TextBox>(d, "txtLP").Text;
                foreach (var field in fields)
                    Field<TextBox>(d, "txt" + field).Text = field + " 1";
                Field<Button>(d, "btnSave").PerformClick();
            });
            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            dlg.Dispose();
            // LP is not typed; the dialog shows the LP of the object it was given, as text.
            Assert.Equal("7", shownLP);
            foreach (var field in fields)
                Assert.Equal(field + " 1", typeof(Wykonawca).GetProperty(field).GetValue(wykonawca));
        }
    }
}
