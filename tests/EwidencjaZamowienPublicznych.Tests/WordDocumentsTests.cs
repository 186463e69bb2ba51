/*
 * Checks the annual report and the plan of intentions by driving their dialogs and reading back
 * the document printed to standard output. Each test opens a fresh MainForm, adds records straight
 * to its collections, and queues an OnDialog callback that fills the dialog's private controls and
 * clicks its generate button. It then opens the dialog modally inside Printed. The callback must
 * be queued before ShowDialog is called, because its timer only fires from inside the modal loop.
 * Assertions search the captured text for pipe-separated table rows, using comma decimals.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using EZPCommon.Data;
using Microsoft.Win32;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    /// <summary>
    /// The annual ZP-SR report and the plan of intentions, generated through their dialogs; the
    /// Word stand-in prints the finished document to standard output, which the tests read back.
    /// </summary>
    public class WordDocumentsTests
    {
        [Theory]
        [InlineData(2015, "|Rok sprawozdawczy|2|0|1|5|")]
        [InlineData(2016, "|Rok sprawozdawczy|2|0|1|6|")]
        public void ReportFromMainFormShowsTheOrdererTheExemptContractAndTheInvoice(int year, string yearRow)
        {
            // ShowMainForm rewrites the Przetargi4 key, so every test starts with the same orderer
            // and no stored showInfo2016.
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The third legal basis of the year's list takes row 2 + 2 of table 2 (2015) / 10 (2016).
                string[] lines = (string[])typeof(MainForm).GetMethod(year == 2015 ? "LoadPodstawaPrawna2015" : "LoadPodstawaPrawna2016",
                    BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                // Blank lines are skipped and the third remaining line is split on '|'. A line
                // "|abc|def|" splits into "", "abc", "def", "", so element 1 is the first cell,
                // "abc".
                string basis = lines.Where(l => l.Trim().Length > 0).ElementAt(2).Split('|')[1];
                var p = new Postepowanie { LP = 1, TrybPostepowania = ProcedureTypes.WylaczoneSpodUstawy, PodstawaPrawna = basis };
                main.PostepowaniaCollection.Items.Add(p);
                // The contract is tied to the procedure only through PostepowanieUniqueID. Its
                // signing date falls in the tested year, so the report counts its net amount.
                main.UmowaCollection.Items.Add(new Umowa { LP = 1, PostepowanieUniqueID = p.UniqueID, Netto = 700, DataPodpisaniaUmowy = new DateTime(year, 3, 1) });
                // An invoice without a contract, under 30 000 euro, goes to row 1.
                main.FakturaCollection.Items.Add(new Faktura { LP = 1, Netto = 100, DataFaktury = new DateTime(year, 5, 1) });
                // Removing the value again leaves the 2016 run to decide by itself whether to show
                // the note; the last assertion checks what that run stored.
                Registry.CurrentUser.CreateSubKey(TestEnvironment.Key).DeleteValue("showInfo2016", false);

                bool noteShown = false;
                // OnDialog polls every 50 ms and runs once, for the first visible
                // DlgSprawozdanieRoczne.
                TestEnvironment.OnDialog<DlgSprawozdanieRoczne>(d =>
                {
                    Field<ComboBox>(d, "cboYear").Text = year.ToString();
                    Field<Button>(d, "btnGenerujSprawozdanie").PerformClick();
                });
                // For 2016 a second, independent poll waits for the note window; each timer stops
                // only when its own form type is visible.
                if (year == 2016)
                    TestEnvironment.OnDialog<DlgSprawozdanieRoczneNote2016>(n =>
                    {
                        noteShown = true;
                        n.DoNotShowAgain = true;
                        // Setting DialogResult ends the note's modal loop, so generation can go
                        // on.
                        n.DialogResult = DialogResult.OK;
                    });
                // Call is given no arguments and the handler takes two parameters, so it receives
                // (null, EventArgs.Empty), as a toolbar click would.
                string doc = Printed(() => Call(main, "tbtnSprawozdanieRoczne_Click"));

                Assert.Contains("|Nazwa zamawiającego|Gmina Testowa|", doc);
                Assert.Contains(yearRow, doc);
                // Row 4 follows from the basis being third in the list. The 700 net prints as
                // 700,00.
                Assert.Contains(string.Format("|4|{0}|700,00|1|", basis), doc);
                Assert.Contains("|1|art. 4 pkt 8 – zamówienia o wartości nieprzekraczającej 30 000 euro|100,00|0|", doc);
                Assert.DoesNotContain("%%", doc);
                // Only the 2016 report shows the note (and stores showInfo2016); ticking its box
                // stores that it is not wanted.
                Assert.Equal(year == 2016, noteShown);
                // Registry.GetValue returns the default null when the value was never written,
                // which is expected for 2015 because the note is never reached.
                Assert.Equal(year == 2016 ? "False" : null, Registry.GetValue(MainForm.RootKey, "showInfo2016", null));
            }
            finally
            {
                main.Dispose();
            }
        }

        [Theory]
        [InlineData(2015, "|art. 39 – przetarg nieograniczony|1|300,00|")]
        [InlineData(2016, "|art. 39 – przetarg nieograniczony|||1|300,00|||")]
        public void ReportCountsAClassicProcedureOnceWithTheSumOfItsContracts(int year, string row)
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // Each call adds a classic, mid-threshold, deliveries open-tender procedure; two
                // calls give two procedures that differ only in UniqueID.
                Postepowanie Procedure()
                {
                    var added = new Postepowanie
                    {
                        RodzajZamowienia = DealTypes.Klasyczne, WartoscSzacunkowaProg = "od 30.000 do progów UE", TypZamowienia = TaskTypes.Dostawy,
                        TrybPostepowania = ProcedureTypes.Nieograniczony, PodstawaPrawna = "art. 39 - przetarg nieograniczony"
                    };
                    main.PostepowaniaCollection.Items.Add(added);
                    return added;
                }
                var p = Procedure();
                // With the contract below, 100 + 200 signed in the same year add up to the 300,00
                // expected in the row, where the procedure is counted as 1.
                main.UmowaCollection.Items.Add(new Umowa { PostepowanieUniqueID = p.UniqueID, Netto = 100, DataPodpisaniaUmowy = new DateTime(year, 2, 1) });
                main.UmowaCollection.Items.Add(new Umowa { PostepowanieUniqueID = p.UniqueID, Netto = 200, DataPodpisaniaUmowy = new DateTime(year, 9, 1) });
                // A second such procedure whose only contract is signed in another year adds nothing.
                main.UmowaCollection.Items.Add(new Umowa { PostepowanieUniqueID = Procedure().UniqueID, Netto = 50, DataPodpisaniaUmowy = new DateTime(year + 1, 1, 10) });

                // Report stores showInfo2016 as False first, so no note dialog interrupts the 2016
                // run.
                string doc = Report(main, year);

                // 2015 lists the deliveries in their own table (IV.2); 2016 has one table with
                // the works, deliveries and services columns side by side.
                if (year == 2015)
                    doc = Section(doc, "IV.2. Dostawy", "IV.3.");
                // In the 2016 row the deliveries pair "1|300,00" sits between the empty works and
                // services cells.
                Assert.Contains(row, doc);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Theory]
        [InlineData(2015, "|1|OG-1|Dostawy|09100000-0||przetarg nieograniczony|art. 39 - przetarg nieograniczony|Niemcy|900,00|")]
        [InlineData(2016, "|1|OG-1|Dostawy|09100000-0|przetarg nieograniczony|art. 39 - przetarg nieograniczony|Niemcy|900,00|4|||NIE|NIE||")]
        public void ReportListsAnAboveEuProcedureUnderItsDealTypeWithTheContractorsCountry(int year, string row)
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The country appears in the expected row only through this contractor, found via
                // the UniqueID stored in WylonieniWykonawcy.
                var w = new Wykonawca { Nazwa = "Lieferant GmbH", Kraj = "Niemcy" };
                main.WykonawcaCollection.Items.Add(w);
                var p = new Postepowanie
                {
                    RodzajZamowienia = DealTypes.Sektorowe, WartoscSzacunkowaProg = "powyżej progów UE do najwyższych progów",
                    TypZamowienia = TaskTypes.Dostawy, TrybPostepowania = ProcedureTypes.Nieograniczony, KodCPV = "09100000-0",
                    PodstawaPrawna = "art. 39 - przetarg nieograniczony", NrOgloszeniaOUdzieleniuZamowienia = "OG-1", LiczbaZlozonychOfert = 4
                };
                p.WylonieniWykonawcy.Add(new WykonawcaSelectedData { WykonawcaUniqueID = w.UniqueID, Wykonawca = w.Nazwa });
                main.PostepowaniaCollection.Items.Add(p);
                main.UmowaCollection.Items.Add(new Umowa { PostepowanieUniqueID = p.UniqueID, Netto = 900, DataPodpisaniaUmowy = new DateTime(year, 6, 1) });

                string doc = Report(main, year);

                // Section cuts from the heading up to the next one, so matches outside the sector
                // table cannot satisfy the assertion.
                string sektorowe = Section(doc, "V.2. Zamówienia sektorowe", "V.3.");
                Assert.Contains(row, sektorowe);
                // The classic section must not list it, so placement follows RodzajZamowienia and
                // not the threshold text.
                Assert.DoesNotContain("OG-1", Section(doc, "V.1. Zamówienia klasyczne", "V.2."));
                // Only the 2015 layout is expected to have a total row in this section.
                if (year == 2015)
                    Assert.Contains("|Razem wartość (zł netto)|900,00|", sektorowe);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void PlanOfIntentionsListsThePlanEntriesOfTheChosenYear()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // Entries are picked by ZadanieZaplanowaneNaRok; the third entry, planned for year
                // + 1, must be left out.
                int year = DateTime.Today.Year + 1;
                // Longer than the 255 characters that Word takes as one replacement.
                string papier = "Dostawa papieru: " + string.Join(", ", Enumerable.Range(1, 30).Select(i => "ryza nr " + i));
                main.ZamowieniaCollection.Items.Add(new Zamowienie { NazwaZadania = "Remont dachu", TypZamowienia = TaskTypes.RobotyBudowlane,
                    TrybPostepowania = ProcedureTypes.Nieograniczony, WartoscZadaniaBrutto = 500, DataWszczecia = new DateTime(year, 3, 10), ZadanieZaplanowaneNaRok = year });
                // Without a DataWszczecia the start-date cell stays empty in the expected row, and
                // Ponizej30euro prints as "poniżej 30.000 euro".
                main.ZamowieniaCollection.Items.Add(new Zamowienie { NazwaZadania = papier, TypZamowienia = TaskTypes.Dostawy,
                    TrybPostepowania = ProcedureTypes.Ponizej30euro, WartoscZadaniaBrutto = 120, ZadanieZaplanowaneNaRok = year });
                main.ZamowieniaCollection.Items.Add(new Zamowienie { NazwaZadania = "Inny rok", ZadanieZaplanowaneNaRok = year + 1 });

                TestEnvironment.OnDialog<DlgPlanZamierzen>(d =>
                {
                    Field<ComboBox>(d, "cboRok").Text = year.ToString();
                    // This selects the second plan kind; the heading asserted below is the one
                    // expected for that choice.
                    Field<ComboBox>(d, "cboRodzajPlanu").SelectedIndex = 1;
                    Field<TextBox>(d, "txtNumerSprawy").Text = "ZP.271.1";
                    Field<Button>(d, "btnGeneruj").PerformClick();
                });
                string doc = Printed(() =>
                {
                    var dlg = new DlgPlanZamierzen();
                    // Init is public on this dialog, while the report dialog's Init is reached
                    // through Call.
                    dlg.Init(main);
                    dlg.ShowDialog();
                });

                // Body drops the first printed line, so the heading must open the document itself.
                Assert.StartsWith("PLAN ZAMÓWIEŃ\n(postępowania o udzielenie zamówienia publicznego oraz zamówienia wyłączone spod ustawy)\nna rok " + year, Body(doc));
                Assert.Contains("Zamawiający: Gmina Testowa\nNumer sprawy: ZP.271.1", doc);
                // The start date prints as year and month, for example year + "-03", and the rows
                // keep the order of insertion.
                Assert.Contains("|Lp.|Nazwa zadania|Rodzaj zamówienia|Tryb postępowania|Planowana wartość zadania (zł brutto)|Planowany termin wszczęcia procedury|\n" +
                    "|1|Remont dachu|Roboty budowlane|przetarg nieograniczony|500,00|" + year + "-03|\n" +
                    "|2|" + papier + "|Dostawy|poniżej 30.000 euro|120,00||\n\n", doc);
                // Only this year's two entries count: 500 + 120 = 620,00.
                Assert.Contains("Liczba zadań: 2\nŁączna planowana wartość (zł brutto): 620,00", doc);
                Assert.DoesNotContain("Inny rok", doc);
                Assert.DoesNotContain("%%", doc);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// DlgSprawozdanieRoczne opened the way MainForm opens it, without the save before (the
        /// demo limit keeps one item per register on save).
        /// </summary>
        private static string Report(MainForm main, int year)
        {
            Registry.CurrentUser.CreateSubKey(TestEnvironment.Key).SetValue("showInfo2016", "False");
            TestEnvironment.OnDialog<DlgSprawozdanieRoczne>(d =>
            {
                Field<ComboBox>(d, "cboYear").Text = year.ToString();
                Field<Button>(d, "btnGenerujSprawozdanie").PerformClick();
            });
            return Printed(() =>
            {
                var dlg = new DlgSprawozdanieRoczne();
                // Init is not public, so it is invoked through reflection; the pre-generation save
                // is skipped so all the added records survive.
                Call(dlg, "Init", main);
                dlg.ShowDialog();
            });
        }

        /// <summary>
        /// What the Word stand-in prints while <paramref name="act"/> runs (line ends as "\n"). An
        /// error box (ExceptionDialog) and the dialog left open behind it are closed, so that an
        /// error fails the test instead of blocking it.
        /// </summary>
        private static string Printed(Action act)
        {
            var old = Console.Out;
            var output = new StringWriter();
            string error = null;
            // Polls every 200 ms, alongside the faster OnDialog timers.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // during the loop.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The message text is read from the private msgbox_text field; when that
                        // field does not exist, the window caption is used instead.
                        error = text == null ? form.Text : (string)text.GetValue(form);
                        form.Close();
                    }
                    else if (error != null)
                        form.Close();
                }
            };
            Console.SetOut(output);
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Console.Out is restored even when act throws, so later tests do not write into
                // this StringWriter.
                timer.Dispose();
                Console.SetOut(old);
            }
            // The recorded error text becomes the failure message.
            Assert.True(error == null, error);
            return output.ToString().Replace("\r\n", "\n");
        }

        /// <summary>
        /// The printed document without the stand-in's header line.
        /// </summary>
        private static string Body(string printed)
        {
            // With no newline, IndexOf returns -1 and Substring(0) returns the whole string.
            return printed.Substring(printed.IndexOf('\n') + 1);
        }

        private static string Section(string doc, string from, string to)
        {
            int start = doc.IndexOf(from, StringComparison.Ordinal);
            Assert.True(start >= 0, from);
            // The end heading is searched only after the start heading. If it is missing, IndexOf
            // gives -1 and the negative length makes Substring throw.
            return doc.Substring(start, doc.IndexOf(to, start + from.Length, StringComparison.Ordinal) - start);
        }
    }
}
