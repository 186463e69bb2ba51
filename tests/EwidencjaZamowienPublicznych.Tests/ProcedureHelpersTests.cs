/*
 * Tests the helper dialogs that DlgPostepowanie opens, and its scoring of offers against weighted
 * criteria. Each dialog test follows the same order. First it hands TestEnvironment.OnDialog the
 * steps to perform inside the next dialog of a given type. Then Call runs the DlgPostepowanie
 * handler that opens that dialog, so the steps run while the dialog is open and assertions follow
 * once it has closed. The remaining tests build the data directly and drive one dialog, or the
 * scoring method, on their own.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon.Data;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    /// <summary>
    /// The helper dialogs of DlgPostepowanie (CPV, legal basis, criteria, values, scoring),
    /// driven through DlgPostepowanie's own handlers, and its scoring rules.
    /// </summary>
    public class ProcedureHelpersTests
    {
        [Fact]
        public void CpvChosenByCodeOrNameFillsTheProcedure()
        {
            var main = TestEnvironment.ShowMainForm();
            // Passing null as the procedure starts the dialog on a new entry.
            var dlg = ShowProcedure(main, null);
            try
            {
                // -1 stays if the dialog steps never run, so the assertion below then fails.
                int rowsForCode = -1;
                TestEnvironment.OnDialog<DlgChooseCPV>(f =>
                {
                    var filter = Field<TextBox>(f, "txtFilter");
                    // Filtering by a full code leaves exactly one row, which is read here because
                    // the grid can only be seen while the dialog is open.
                    filter.Text = "72200000";
                    rowsForCode = Field<DataGridView>(f, "dgCPV").Rows.Count;
                    // The name is typed in mixed case, so the filter must match without regard to
                    // case; OK then takes the first row left after filtering.
                    filter.Text = "ROBOTY budowlane";
                    Field<Button>(f, "btnOK").PerformClick();
                });
                // The CPV dialog steps must be registered before this handler opens it.
                Call(dlg, "btnChooseCPV_Click");

                Assert.Equal(1, rowsForCode);
                Assert.Equal("45000000-7", Field<TextBox>(dlg, "txtKodCPV").Text);
            }
            finally
            {
                dlg.Dispose();
                main.Dispose();
            }
        }

        /// <summary>
        /// Each article is in one file only, so it is found only when the year picks that file;
        /// the second opening keeps it because the current article is preselected.
        /// </summary>
        [Theory]
        [InlineData(2015, "art. 4 pkt 3 lit. j")]
        [InlineData(2016, "art. 4 pkt 3 lit. ia")]
        public void ExcludedProcedureTakesTheArticleOfItsYear(int year, string article)
        {
            var main = TestEnvironment.ShowMainForm();
            var dlg = ShowProcedure(main, null);
            try
            {
                // The start date is set before the mode because the year decides which file of
                // articles DlgPodstawaPrawna lists.
                Field<DateTimePicker>(dlg, "dtDataWszczecia").Value = new DateTime(year, 6, 1);
                Field<ComboBox>(dlg, "cboTrybPostepowania").SelectedValue = Enums.ProcedureTypes.WylaczoneSpodUstawy;
                TestEnvironment.OnDialog<DlgPodstawaPrawna>(f =>
                {
                    var grid = Field<DataGridView>(f, "dgPodstawaPrawna");
                    // If the article is missing from the year's file, no row is found and the
                    // current cell stays where the grid put it, so the saved basis will not equal
                    // the article.
                    var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == article);
                    if (row != null)
                        grid.CurrentCell = row.Cells[0];
                    Field<Button>(f, "btnOK").PerformClick();
                });
                Call(dlg, "cboPodstawaPrawna_DropDown");
                // The second opening just confirms, checking that the already chosen article comes
                // back as the current row.
                TestEnvironment.OnDialog<DlgPodstawaPrawna>(f => Field<Button>(f, "btnOK").PerformClick());
                Call(dlg, "cboPodstawaPrawna_DropDown");
                // Saving writes the controls back into dlg.Postepowanie, which the assertions
                // read.
                Call(dlg, "btnSave_Click");

                var cbo = Field<ComboBox>(dlg, "cboPodstawaPrawna");
                Assert.Equal(article, dlg.Postepowanie.PodstawaPrawna);
                // A chosen basis must also leave a non-empty tooltip on the combo box.
                Assert.NotEmpty(Field<ToolTip>(dlg, "toolTip1").GetToolTip(cbo));
            }
            finally
            {
                dlg.Dispose();
                main.Dispose();
            }
        }

        /// <summary>
        /// A worked example: Cena 60 and Termin realizacji 40, offers 80 000 / 30 days and
        /// 100 000 / 60 days, all entered through the dialogs, score 100,00 and 48,00.
        /// </summary>
        [Fact]
        public void CriteriaAndOffersEnteredThroughTheDialogsAreScoredBestFirst()
        {
            var main = TestEnvironment.ShowMainForm();
            var p = new Postepowanie();
            // Budex is added before Alfa, so Alfa coming out first in the table shows that rows
            // are ordered by score and not by insertion.
            p.WykonawcyKryteria.Add(new WykonawcaSelectedData { Wykonawca = "Budex", WykonawcaUniqueID = Guid.NewGuid() });
            p.WykonawcyKryteria.Add(new WykonawcaSelectedData { Wykonawca = "Alfa", WykonawcaUniqueID = Guid.NewGuid() });
            var dlg = ShowProcedure(main, p);
            try
            {
                var tabs = Field<TabControl>(dlg, "tabControl1");
                // The criteria and offer controls are on tabPage4, which is brought to front
                // before their handlers run.
                tabs.SelectedTab = Field<TabPage>(dlg, "tabPage4");
                AddCriterion(dlg, "Cena", "60");
                AddCriterion(dlg, "Termin realizacji", "40");
                // Index 0 is Budex and index 1 is Alfa; values are typed with a space as thousands
                // separator, as a user would.
                EnterOffer(dlg, 0, "100 000", "60");
                // Worked numbers: price 80 000 / 100 000 × 60 gives 48 for Budex, and the term 30
                // is the shortest for Alfa (40) while 60 is the longest for Budex (0).
                EnterOffer(dlg, 1, "80 000", "30");

                string[][] table = null;
                TestEnvironment.OnDialog<DlgObliczPunktacje>(f =>
                {
                    table = Field<DataGridView>(f, "dgPunktacja").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                    // Setting DialogResult closes the scoring dialog after its grid has been
                    // copied out.
                    f.DialogResult = DialogResult.OK;
                });
                Call(dlg, "btnObliczPunktacje_Click");

                // Each row holds the place, contractor, one score per criterion in criteria order,
                // and the total, written with a decimal comma.
                Assert.Equal(new[] { "1", "Alfa", "60,00", "40,00", "100,00" }, table[0]);
                Assert.Equal(new[] { "2", "Budex", "48,00", "0,00", "48,00" }, table[1]);
                // The values grid shows the chosen contractor's (Alfa's) names, values and results.
                var shown = Field<DataGridView>(dlg, "dgWartoscKryteriaWykonawcy").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value, CultureInfo.InvariantCulture))));
                // Alfa was selected last in EnterOffer, so its rows remain shown; between the
                // value and the result is an empty cell.
                Assert.Equal(new[] { "Cena|80000||60", "Termin realizacji|30||40" }, shown);
            }
            finally
            {
                dlg.Dispose();
                main.Dispose();
            }
        }

        [Theory]
        [InlineData("Termin realizacji", "40", true)]
        [InlineData("Termin realizacji", "40,5", false)]
        [InlineData("cena", "10", false)]
        [InlineData("", "10", false)]
        [InlineData("Gwarancja", "abc", false)]
        public void NewCriterionNeedsAFreeNameAndAWeightWithin100(string name, string weight, bool accepted)
        {
            // Cena already takes 60, which leaves at most 40 for the new criterion.
            var existing = new BindingList<KryteriumDefinicjaData> { new KryteriumDefinicjaData { Nazwa = "Cena", Waga = 60 } };
            using (var f = new DlgKryteriaAdd())
            {
                // The 60 passed here matches the weight already used in the list.
                f.InitForAdd(existing, 60);
                // The form is shown without blocking, so the fields can be set and btnOK read
                // while it stays open.
                f.Show();
                Field<ComboBox>(f, "cboNazwa").Text = name;
                Field<TextBox>(f, "txtWaga").Text = weight;

                // Worked cases: 40 brings the total to exactly 100; 40,5 takes it to 100,5; "cena"
                // clashes with "Cena" regardless of case; an empty name and "abc" as the weight
                // are refused.
                Assert.Equal(accepted, Field<Button>(f, "btnOK").Enabled);
            }
        }

        [Fact]
        public void OtherCriterionTakesPointsNotAValue()
        {
            var definicja = new KryteriumDefinicjaData { Nazwa = "Doświadczenie", Waga = 20 };
            var wartosc = new KryteriumWartoscData { NazwaKryterium = "Doświadczenie" };
            using (var f = new DlgKryteriumWartoscData())
            {
                // The dialog writes into the same wartosc object it is given, which the assertions
                // read after it closes.
                f.Init(definicja, wartosc, "Alfa");
                f.Show();
                Field<TextBox>(f, "txtWartosc").Text = "15";
                Field<Button>(f, "btnOK").PerformClick();
            }

            // A criterion that is not price, term or guarantee stores the typed number as points
            // and leaves Wartosc unset.
            Assert.Equal(15M, wartosc.LiczbaPunktow);
            Assert.Null(wartosc.Wartosc);
        }

        [Fact]
        public void ScoringWithoutCriteriaIsRefused()
        {
            var p = new Postepowanie();
            p.WartosciKryteriowDlaWykonawcow.Items.Add(new WartoscWykonawcaKryteriumData { Wykonawca = new WykonawcaSelectedData { Wykonawca = "Alfa" } });
            using (var f = new DlgObliczPunktacje())
            {
                // Registered before Init so that the message box shown on refusal is dismissed and
                // does not block the test.
                CloseNextMessageBox();
                // There is one contractor value but no criteria, so Init returns false.
                Assert.False(f.Init(p));
            }
        }

        /// <summary>
        /// DlgPostepowanie.recalculateWynikWartoscKryterium per kind of criterion; values are one
        /// per contractor, ";"-separated, an empty one missing. Price: lowest / own × weight; term:
        /// shortest full weight, longest 0, linear between, all equal full; guarantee the other way
        /// round; other: the points as they are.
        /// </summary>
        [Theory]
        [InlineData("Cena", 60, "80000;100000", "60;48")]
        [InlineData("Cena", 60, ";80000;100000", ";60;48")]
        [InlineData("Termin realizacji", 40, "30;60;45", "40;0;20")]
        [InlineData("Termin realizacji", 40, "30;30", "40;40")]
        [InlineData("Gwarancja", 10, "24;60;36", "0;10;3.33")]
        [InlineData("Gwarancja", 10, "36;36", "10;10")]
        [InlineData("Inne", 20, "15;5", "15;5")]
        public void ScoreFollowsTheRuleOfTheCriterion(string name, int weight, string values, string expected)
        {
            var p = new Postepowanie();
            var kryterium = new KryteriumDefinicjaData { Nazwa = name, Waga = weight };
            p.Kryteria.Items.Add(kryterium);
            foreach (var v in values.Split(';'))
            {
                var w = new WartoscWykonawcaKryteriumData();
                // An empty entry in the list becomes a null value, which must give a null score.
                var value = v.Length == 0 ? (decimal?)null : decimal.Parse(v, CultureInfo.InvariantCulture);
                // Points and values go to different properties, chosen by IsInne as the dialog
                // itself does.
                w.WartosciKryteriow.Add(kryterium.IsInne
                    ? new KryteriumWartoscData { NazwaKryterium = name, LiczbaPunktow = value }
                    : new KryteriumWartoscData { NazwaKryterium = name, Wartosc = value });
                p.WartosciKryteriowDlaWykonawcow.Items.Add(w);
            }

            // The dialog is never shown here; the scoring method works on the Postepowanie data
            // alone.
            using (var dlg = new DlgPostepowanie { Postepowanie = p })
            {
                Call(dlg, "recalculateWynikWartoscKryterium");
            }

            var wyniki = p.WartosciKryteriowDlaWykonawcow.Items.Select(w => w.WartosciKryteriow[0].Wynik);
            // Worked case for guarantee: (36 − 24) / (60 − 24) × 10 = 3.333…, which the "0.##"
            // format prints as 3.33, while 60.00 prints as 60.
            Assert.Equal(expected, string.Join(";", wyniki.Select(x => x == null ? "" : x.Value.ToString("0.##", CultureInfo.InvariantCulture))));
        }

        #region Helpers

        private static DlgPostepowanie ShowProcedure(MainForm main, Postepowanie p)
        {
            var dlg = new DlgPostepowanie { ParentMainForm = main, Postepowanie = p };
            dlg.Show();
            // Pending window messages are processed so the newly shown dialog has handled them
            // before the test touches its controls.
            Application.DoEvents();
            return dlg;
        }

        private static void AddCriterion(DlgPostepowanie dlg, string name, string weight)
        {
            TestEnvironment.OnDialog<DlgKryteriaAdd>(f =>
            {
                Field<ComboBox>(f, "cboNazwa").Text = name;
                Field<TextBox>(f, "txtWaga").Text = weight;
                Field<Button>(f, "btnOK").PerformClick();
            });
            // The add dialog steps are registered first, since this handler opens the dialog.
            Call(dlg, "btnAddKryteria_Click");
        }

        /// <summary>
        /// Selects the contractor, then enters each criterion's value through the values grid's
        /// edit button, in the order of the criteria.
        /// </summary>
        private static void EnterOffer(DlgPostepowanie dlg, int contractor, params string[] values)
        {
            Field<ListBox>(dlg, "lbxWykonawcyKryteria").SelectedIndex = contractor;
            var grid = Field<DataGridView>(dlg, "dgWartoscKryteriaWykonawcy");
            for (int i = 0; i < values.Length; i++)
            {
                // Row i of the values grid is criterion i, in the order the criteria were added.
                grid.CurrentCell = grid.Rows[i].Cells[0];
                // The value is copied out of the array so the callback does not read the loop
                // counter.
                string value = values[i];
                TestEnvironment.OnDialog<DlgKryteriumWartoscData>(f =>
                {
                    Field<TextBox>(f, "txtWartosc").Text = value;
                    Field<Button>(f, "btnOK").PerformClick();
                });
                Call(dlg, "btnWartoscKryteriaWykonawcy_Click");
            }
        }

        #endregion
    }
}
