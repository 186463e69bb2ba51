/*
 * Exercises invoice entry and the CPV report. The first test adds two lines through DlgFaktura's
 * add button, each answered by a DlgPozycjaFaktury handler, then checks the invoice totals and the
 * values kept per line. The second test fills MainForm's invoice collection directly and opens the
 * report from the toolbar. It checks the per-CPV sums for one year and captures the Word export
 * from standard output, where the Word stub prints a document made visible.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EZPCommon.Data;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    public class InvoiceLinesAndReportsTests
    {
        [Fact]
        public void LinesAtTwoRatesAddedInDlgFakturaGiveTheInvoiceTheirSumsAndRozneStawki()
        {
            var main = TestEnvironment.ShowMainForm();
            var dlg = new DlgFaktura();
            try
            {
                dlg.Init(main);
                dlg.Show();
                Application.DoEvents();
                // Line one picks its CPV through DlgChooseCPV and rate index 0, which the
                // assertions show is 23%. Line two types its CPV and takes index 1, which is 8%.
                addLine(dlg, "Roboty", "100", 0, d =>
                {
                    TestEnvironment.OnDialog<DlgChooseCPV>(c => { c.SelectedCPV = "45000000-7"; c.DialogResult = DialogResult.OK; });
                    Field<Button>(d, "btnChooseCPV").PerformClick();
                });
                addLine(dlg, "Usługi", "200", 1, d => Field<TextBox>(d, "txtCPV").Text = "79000000-4");

                // 23% of 100 is 23 and 8% of 200 is 16, giving VAT 39 and brutto 339. Two
                // different rates make the invoice rate "różne stawki", shown in the combo and
                // saved as null.
                Assert.Equal(new[] { "300,00", "39,00", "339,00", "różne stawki" },
                    new[] { "txtNetto", "txtVAT", "txtBrutto" }.Select(n => Field<TextBox>(dlg, n).Text)
                        .Concat(new[] { Field<ComboBox>(dlg, "cboVAT").Text }));
                Assert.Equal(new object[] { "Roboty", "Usługi" }, Field<DataGridView>(dlg, "dgPozycjeFaktur").Rows
                    .Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Field<Button>(dlg, "btnSave").PerformClick();
                var f = dlg.Faktura;
                Assert.Equal(new decimal?[] { 300m, 39m, 339m, null }, new[] { f.Netto, f.VATValue, f.Brutto, f.VAT });
                Assert.Equal(new[] { "45000000-7", "79000000-4" }, f.Pozycje.Items.Select(p => p.CPV));
                Assert.Equal(new decimal?[] { 23m, 8m }, f.Pozycje.Items.Select(p => p.VATStawka));
            }
            finally
            {
                dlg.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void ReportSumsTheChosenYearsLinesPerCpvCodeWithNettoInEuroAndExportsThem()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                main.Settings.EURO = 40000;
                var invoices = main.FakturaCollection.Items;
                // With 2016 chosen, CPV 45000000-7 sums to 100 + 50 netto and 123 + 61.5 brutto.
                // The line without a CPV marked IsSummary is left out. Netto in euro divides by
                // EURO / 10000 = 4, so 150 gives 37,50 and 200 gives 50,00.
                invoices.Add(invoice(2016, line("45000000-7", 100, 123), line("79000000-4", 200, 216), line(null, 300, 339, true)));
                invoices.Add(invoice(2016, line("45000000-7", 50, 61.5m)));
                invoices.Add(invoice(2017, line("45000000-7", 1000, 1230)));
                Field<ToolStripButton>(main, "tbtnReport").PerformClick();
                var frm = main.MdiChildren.OfType<FrmRaporty>().Single();
                Field<ComboBox>(frm, "cboRok").SelectedItem = "2016";

                var rows = Field<DataGridView>(frm, "dgRaport").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                Assert.Equal(new[] { "45000000-7\t150,00\t184,50\t37,50", "79000000-4\t200,00\t216,00\t50,00" }, rows);

                // The export makes its Word document visible, which the Word stub prints to
                // standard output. Console.Out is swapped for a StringWriter to catch that text
                // and is restored in finally.
                var stdout = Console.Out;
                var word = new StringWriter();
                Console.SetOut(word);
                try
                {
                    // The button is reached where the user sees it: merged into MainForm's toolbar.
                    Field<ToolStrip>(main, "mainToolStrip").Items.Cast<ToolStripItem>().Single(i => i.Text == "Eksport do Word").PerformClick();
                }
                finally
                {
                    Console.SetOut(stdout);
                }
                // The expected text is the header followed by the two grid rows, tab-separated as
                // built above. Line endings are normalised to \n so the check does not depend on
                // the platform.
                Assert.Contains(string.Join("\n", "Kod CPV\tWartość netto\tWartość brutto\tWartość netto EURO", rows[0], rows[1]),
                    word.ToString().Replace("\r\n", "\n"));
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Adds a line through DlgFaktura's add button, filling DlgPozycjaFaktury's controls.
        /// </summary>
        private static void addLine(DlgFaktura dlg, string name, string netto, int vatIndex, Action<DlgPozycjaFaktury> cpv)
        {
            TestEnvironment.OnDialog<DlgPozycjaFaktury>(d =>
            {
                Field<TextBox>(d, "txtNazwaPozycji").Text = name;
                cpv(d);
                Field<ComboBox>(d, "cboVAT").SelectedIndex = vatIndex;
                Field<TextBox>(d, "txtNetto").Text = netto;
                // As when the user leaves the netto box.
                Field<VatFields>(d, "vatFields").NettoLeave();
                Field<Button>(d, "btnSave").PerformClick();
            });
            Field<Button>(dlg, "btnAddPozycjaFaktury").PerformClick();
        }

        private static Faktura invoice(int year, params FakturaPozycjaData[] lines)
        {
            // Only the year of this date matters here; it places the invoice under that year in
            // the report.
            var f = new Faktura { DataFaktury = new DateTime(year, 6, 1) };
            foreach (var l in lines)
            {
                f.Pozycje.Items.Add(l);
            }
            return f;
        }

        private static FakturaPozycjaData line(string cpv, decimal netto, decimal brutto, bool summary = false)
        {
            return new FakturaPozycjaData { CPV = cpv, Netto = netto, Brutto = brutto, IsSummary = summary };
        }
    }
}
