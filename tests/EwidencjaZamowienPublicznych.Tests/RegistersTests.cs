/*
 * Tests the register windows that MainForm opens as MDI children, and how they share MainForm's
 * collections. Most tests hand the item dialog's steps to TestEnvironment.OnDialog first, then
 * open the window through a MainForm handler and click one of its toolbar buttons, so the dialog
 * runs while the test waits. Checks cover LP numbering, values kept on reopening, dialog mode
 * returning the preselected item, and toolstrip merging. They also cover lists reloaded after
 * settings are saved, the demo limit, and closed windows letting go of the list.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using EZPCommon.Data;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    /// <summary>
    /// The five register windows as MainForm opens them: its toolbar button, the window's "Dodaj",
    /// the item's dialog, and the item in MainForm's collection with the next LP.
    /// </summary>
    public class RegistersTests
    {
        [Fact]
        public void ZamowienieIsAddedThroughPlanZamowien()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // With one entry at LP 4, the new entry must get 5, the next number after the
                // existing one; count plus one would give 2.
                main.ZamowieniaCollection.Items.Add(new Zamowienie { LP = 4 });
                TestEnvironment.OnDialog<DlgPlanZamowien>(d =>
                {
                    Field<TextBox>(d, "txtNazwaZadania").Text = "Dostawa papieru";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                ClickThrough<FrmZamowienia>(main, "tbtnPlanZamowien_Click");

                var added = main.ZamowieniaCollection.Items.Last();
                Assert.Equal(new[] { 4, 5 }, main.ZamowieniaCollection.Items.Select(z => z.LP));
                Assert.Equal("Dostawa papieru", added.NazwaZadania);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void PostepowanieIsAddedThroughPostepowania()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // An empty register gives the first item LP 1.
                TestEnvironment.OnDialog<DlgPostepowanie>(d =>
                {
                    Field<TextBox>(d, "txtNrSprawy").Text = "ZP/1/2016";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                ClickThrough<FrmPostepowania>(main, "btnPostepowania_Click");

                var added = main.PostepowaniaCollection.Items.Single();
                Assert.Equal(1, added.LP);
                Assert.Equal("ZP/1/2016", added.NrSprawy);
                // A new procedure is in progress, its decision date unchecked: no date is saved.
                Assert.Equal(SettlementTypes.PostepowanieWToku, added.SposobRozstrzygniecia);
                Assert.Null(added.DataRozstrzygnieciaPostepowania);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void UmowaIsAddedThroughUmowy()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The existing LP 2 is followed by 3.
                main.UmowaCollection.Items.Add(new Umowa { LP = 2 });
                TestEnvironment.OnDialog<DlgUmowa>(d =>
                {
                    Field<TextBox>(d, "txtNrUmowy").Text = "U/7";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                ClickThrough<FrmUmowy>(main, "tbtnUmowy_Click");

                var added = main.UmowaCollection.Items.Last();
                Assert.Equal(3, added.LP);
                Assert.Equal("U/7", added.NrUmowy);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void WykonawcaIsAddedThroughWykonawcy()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                TestEnvironment.OnDialog<DlgWykonawca>(d =>
                {
                    Field<TextBox>(d, "txtNazwa").Text = "Firma Sp. z o.o.";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                ClickThrough<FrmWykonawcy>(main, "tbtnWykonawcy_Click");

                var added = main.WykonawcaCollection.Items.Single();
                Assert.Equal(1, added.LP);
                Assert.Equal("Firma Sp. z o.o.", added.Nazwa);
            }
            finally
            {
                main.Dispose();
            }
        }

        [Fact]
        public void FakturaIsAddedThroughFaktury()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // LP 9 is followed by 10.
                main.FakturaCollection.Items.Add(new Faktura { LP = 9 });
                TestEnvironment.OnDialog<DlgFaktura>(d =>
                {
                    Field<TextBox>(d, "txtNrFaktury").Text = "FV/10/2016";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                ClickThrough<FrmFaktury>(main, "tbtnFaktury_Click");

                var added = main.FakturaCollection.Items.Last();
                Assert.Equal(10, added.LP);
                Assert.Equal("FV/10/2016", added.NrFaktury);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// A continued order is saved with the contract chosen for it in FrmUmowy; a year left
        /// empty saves no year.
        /// </summary>
        [Fact]
        public void ContinuedZamowienieKeepsTheChosenContract()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                var umowa = new Umowa { LP = 1, NrUmowy = "U/7" };
                main.UmowaCollection.Items.Add(umowa);
                var added = new Zamowienie { LP = 1 };
                // The dialog is opened directly with a fresh Zamowienie that it fills in when
                // saved.
                using (var dlg = new DlgPlanZamowien { ParentMainForm = main, Zamowienie = added })
                {
                    dlg.Show();
                    // FrmUmowy opens in dialog mode; Wybierz returns its current row, the only
                    // contract here.
                    TestEnvironment.OnDialog<FrmUmowy>(f => Field<Button>(f, "btnWybierz").PerformClick());
                    Call(dlg, "btnWybierzUmowe_Click");
                    // The year box is emptied after the contract is chosen, so saving must store
                    // no year.
                    Field<ComboBox>(dlg, "cboZadanieZaplanowaneNaRok").Text = "";
                    Call(dlg, "btnSave_Click");
                }

                // Linking a contract marks the entry as a continuation rather than a new order.
                Assert.False(added.NoweZamowienie);
                Assert.Equal("U/7", added.NrDecyzjiUmowy);
                Assert.Equal(umowa.UniqueID, added.UmowaUniqueID);
                Assert.Null(added.ZadanieZaplanowaneNaRok);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Reopened through Edytuj and saved unchanged, a plan entry keeps its mode and legal basis.
        /// </summary>
        [Fact]
        public void ReopenedZamowienieKeepsItsModeAndBasis()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The entry starts with a mode and a basis text set directly, not through the
                // dialog.
                var zamowienie = new Zamowienie { LP = 1, NoweZamowienie = true, TrybPostepowania = ProcedureTypes.Nieograniczony, PodstawaPrawna = "art. 99 w zw. z art. 39 - przetarg nieograniczony" };
                main.ZamowieniaCollection.Items.Add(zamowienie);
                TestEnvironment.OnDialog<DlgPlanZamowien>(d => Field<Button>(d, "btnSave").PerformClick());
                // Edytuj opens the current row, the only entry, and the dialog saves it unchanged.
                ClickThrough<FrmZamowienia>(main, "tbtnPlanZamowien_Click", "tbtnEdytuj");

                Assert.Equal(ProcedureTypes.Nieograniczony, zamowienie.TrybPostepowania);
                Assert.Equal("art. 99 w zw. z art. 39 - przetarg nieograniczony", zamowienie.PodstawaPrawna);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Reopened through Edytuj and saved unchanged, an exempt procedure keeps the article picked
        /// for it in DlgPodstawaPrawna.
        /// </summary>
        [Fact]
        public void ReopenedPostepowanieKeepsItsModeAndBasis()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The article is set directly; reopening and saving must not replace it.
                var postepowanie = new Postepowanie { LP = 1, TrybPostepowania = ProcedureTypes.WylaczoneSpodUstawy, PodstawaPrawna = "art. 4 pkt 3 lit. i" };
                main.PostepowaniaCollection.Items.Add(postepowanie);
                TestEnvironment.OnDialog<DlgPostepowanie>(d => Field<Button>(d, "btnSave").PerformClick());
                ClickThrough<FrmPostepowania>(main, "btnPostepowania_Click", "tbtnEdytuj");

                Assert.Equal(ProcedureTypes.WylaczoneSpodUstawy, postepowanie.TrybPostepowania);
                Assert.Equal("art. 4 pkt 3 lit. i", postepowanie.PodstawaPrawna);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Dialog mode, as DlgFaktura, DlgPlanZamowien and DlgPostepowanie use it: the item passed
        /// in (here the second row) is current, and Wybierz returns it.
        /// </summary>
        [Fact]
        public void DialogModeReturnsThePreselectedItem()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                var postepowanie = new Postepowanie();
                var umowa = new Umowa();
                var wykonawca = new Wykonawca();
                // A decoy is placed first in each list, so the preselected item is the second row
                // and not the grid's default first row.
                main.PostepowaniaCollection.Items.Add(new Postepowanie());
                main.PostepowaniaCollection.Items.Add(postepowanie);
                main.UmowaCollection.Items.Add(new Umowa());
                main.UmowaCollection.Items.Add(umowa);
                main.WykonawcaCollection.Items.Add(new Wykonawca());
                main.WykonawcaCollection.Items.Add(wykonawca);

                // Init with true opens the window in dialog mode with the given UniqueID as the
                // current row.
                Assert.Same(postepowanie, Choose(new FrmPostepowania(), f => f.Init(main, true, postepowanie.UniqueID)).Selected);
                Assert.Same(umowa, Choose(new FrmUmowy(), f => f.Init(main, true, umowa.UniqueID)).Selected);
                Assert.Same(wykonawca, Choose(new FrmWykonawcy(), f => f.Init(main, true, wykonawca.UniqueID)).Selected);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// MainForm shows the buttons of the register window in front on its own toolstrip: the
        /// one opened last, the one brought to front by its toolbar button, and the one left in
        /// front when another closes.
        /// </summary>
        [Fact]
        public void ToolStripOfTheWindowInFrontIsMergedIntoMainToolStrip()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                Call(main, "tbtnFaktury_Click");
                // Faktury is opened first and Wykonawcy second, so Wykonawcy is in front.
                Call(main, "tbtnWykonawcy_Click");
                // Pending messages are processed so the MDI activation has happened before the
                // toolstrip is checked.
                Application.DoEvents();
                var wykonawcy = main.MdiChildren.OfType<FrmWykonawcy>().Single();
                var faktury = main.MdiChildren.OfType<FrmFaktury>().Single();
                AssertMerged(main, wykonawcy, faktury);

                // Clicking the Faktury button again brings the open window to front instead of
                // opening a second one, which Single above and below relies on.
                Call(main, "tbtnFaktury_Click");
                Application.DoEvents();
                AssertMerged(main, faktury, wykonawcy);

                // Once Faktury closes, Wykonawcy is in front again and its buttons must be back on
                // the main toolstrip.
                faktury.Close();
                Application.DoEvents();
                AssertMerged(main, wykonawcy, faktury);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Ustawienia saves and reloads MainForm's lists; the still open window then edits the
        /// reloaded list, so the edit is in the file saved on exit.
        /// </summary>
        [Fact]
        public void EditInAnOpenWindowAfterReloadIsSaved()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                main.WykonawcaCollection.Items.Add(new Wykonawca { LP = 1, Nazwa = "Alfa Sp. z o.o." });
                Call(main, "tbtnWykonawcy_Click");
                // Saving settings saves and reloads MainForm's lists while the Wykonawcy window
                // stays open.
                TestEnvironment.OnDialog<DlgSettings>(d => Field<Button>(d, "btnSave").PerformClick());
                Call(main, "mnuSettings_Click");

                TestEnvironment.OnDialog<DlgWykonawca>(d =>
                {
                    Field<TextBox>(d, "txtNazwa").Text = "Beta SA";
                    Field<Button>(d, "btnSave").PerformClick();
                });
                // Edytuj renames the current row of the still open window; the edit must land in
                // the reloaded list, not in the one replaced by the reload.
                Call(main.MdiChildren.OfType<FrmWykonawcy>().Single(), "tbtnEdytuj_Click");
                // Closing MainForm writes wykonawcy.fxml, which is read below.
                main.Close();

                var saved = File.ReadAllText(Path.Combine(main.Settings.WorkingDirectory, "wykonawcy.fxml"));
                Assert.Contains("Beta SA", saved);
                // The one contractor was renamed, so its old name must be gone from the saved
                // file.
                Assert.DoesNotContain("Alfa", saved);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Ustawienia, Sprawozdanie roczne and Generowanie planu zamierzeń save and reload the
        /// lists; when the demo limit refuses the save, the unsaved lists stay.
        /// </summary>
        [Fact]
        public void ListsRefusedByTheDemoLimitAreNotReloaded()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                // The test relies on two contractors being more than the demo limit allows to be
                // saved.
                main.WykonawcaCollection.Items.Add(new Wykonawca { LP = 1, Nazwa = "Alfa" });
                main.WykonawcaCollection.Items.Add(new Wykonawca { LP = 2, Nazwa = "Beta" });

                // Dismisses the message shown when the save is refused.
                CloseNextMessageBox();
                TestEnvironment.OnDialog<DlgSettings>(d => Field<Button>(d, "btnSave").PerformClick());
                Call(main, "mnuSettings_Click");
                // The refused save must not be followed by a reload that drops the two unsaved
                // contractors.
                Assert.Equal(2, main.WykonawcaCollection.Items.Count);

                CloseNextMessageBox();
                // The dialog is closed without doing anything; only the save and reload before it
                // matter here.
                TestEnvironment.OnDialog<DlgSprawozdanieRoczne>(d => d.Close());
                Call(main, "tbtnSprawozdanieRoczne_Click");
                Assert.Equal(2, main.WykonawcaCollection.Items.Count);

                CloseNextMessageBox();
                TestEnvironment.OnDialog<DlgPlanZamierzen>(d => d.Close());
                Call(main, "tbtnGenerowaniePlanuZamierzen_Click");
                // Names and order are kept as well as the count.
                Assert.Equal(new[] { "Alfa", "Beta" }, main.WykonawcaCollection.Items.Select(w => w.Nazwa));
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// A closed register window lets go of MainForm's list, so removing an item later (as the
        /// reopened window's "Usuń" does) does not reach the closed window's grid.
        /// </summary>
        [Fact]
        public void ClosedWindowLetsGoOfTheList()
        {
            var main = TestEnvironment.ShowMainForm();
            try
            {
                main.FakturaCollection.Items.Add(new Faktura { LP = 1 });
                Call(main, "tbtnFaktury_Click");
                // The window is closed before the item is removed, and the messages from closing
                // are processed first.
                main.MdiChildren.OfType<FrmFaktury>().Single().Close();
                Application.DoEvents();

                // The removal is made straight on MainForm's list; the test passes if it completes
                // with the list empty.
                main.FakturaCollection.Items.RemoveAt(0);
                Assert.Empty(main.FakturaCollection.Items);
            }
            finally
            {
                main.Dispose();
            }
        }

        #region Helpers

        /// <summary>
        /// Opens the register window through MainForm's toolbar handler and clicks its "Dodaj" (or
        /// another button); the item's dialog must have been handed to OnDialog before.
        /// </summary>
        private static void ClickThrough<T>(MainForm main, string mainHandler, string button = "tbtnDodaj") where T : Form
        {
            // Pending messages are then processed so the MDI child exists before it is looked up;
            // Single requires exactly one window of that type to be open.
            Call(main, mainHandler);
            Application.DoEvents();
            var frm = main.MdiChildren.OfType<T>().Single();
            // The button is clicked on the child form itself, since the dialog steps were
            // registered beforehand.
            Field<ToolStripButton>(frm, button).PerformClick();
        }

        private static void AssertMerged(MainForm main, Form inFront, Form other)
        {
            // The buttons are compared as instances, so a button counts only if it sits on the
            // main toolstrip itself.
            var items = Field<ToolStrip>(main, "mainToolStrip").Items.Cast<ToolStripItem>().ToList();
            Assert.Contains(Field<ToolStripButton>(inFront, "tbtnDodaj"), items);
            Assert.DoesNotContain(Field<ToolStripButton>(other, "tbtnDodaj"), items);
        }

        private static T Choose<T>(T frm, System.Action<T> init) where T : Form
        {
            // Init runs before the window is shown, so the preselected row is set when it opens.
            init(frm);
            TestEnvironment.OnDialog<T>(f => Field<Button>(f, "btnWybierz").PerformClick());
            // ShowDialog returns only after the registered step clicks Wybierz, and that click
            // must give OK.
            Assert.Equal(DialogResult.OK, frm.ShowDialog());
            // The form is disposed before it is returned, and the callers then read only its
            // Selected property.
            frm.Dispose();
            return frm;
        }

        #endregion
    }
}
