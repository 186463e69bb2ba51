/*
 * Checks lookups driven by enums. MainForm.getProgUnijny gives EU thresholds by task type, deal
 * type, year and the ProgiUnijne134 setting. The procedure dialogs derive a legal basis from the
 * chosen mode and a threshold band from the euro value and task type. DataDTO builds T4 and T4B
 * table identifiers from procedure and task codes.
 */
using System;
using System.Windows.Forms;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using EZPOffice;
using Xunit;
using static EwidencjaZamowienPublicznych.Tests.TestEnvironment;

namespace EwidencjaZamowienPublicznych.Tests
{
    public class EnumReferencesTests
    {
        /// <summary>
        /// For example, supplies under classic deals give 134000 in 2015 with ProgiUnijne134 set
        /// and 207000 without it; in 2016 the same cases give 135000 and 209000.
        /// </summary>
        [Theory]
        [InlineData(TaskTypes.Dostawy, DealTypes.Klasyczne, true, 2015, 134000)]
        [InlineData(TaskTypes.Uslugi, DealTypes.Klasyczne, true, 2016, 135000)]
        [InlineData(TaskTypes.Dostawy, DealTypes.Klasyczne, false, 2015, 207000)]
        [InlineData(TaskTypes.Dostawy, DealTypes.Klasyczne, false, 2016, 209000)]
        [InlineData(TaskTypes.Uslugi, DealTypes.Sektorowe, true, 2015, 414000)]
        [InlineData(TaskTypes.Dostawy, DealTypes.Bezpieczenstwo, true, 2016, 418000)]
        [InlineData(TaskTypes.RobotyBudowlane, DealTypes.Sektorowe, true, 2015, 5186000)]
        [InlineData(TaskTypes.RobotyBudowlane, DealTypes.Klasyczne, false, 2016, 5225000)]
        public void GetProgUnijnyGivesTheThresholdOfTheTaskDealAndYear(TaskTypes task, DealTypes deal, bool progi134, int year, int expected)
        {
            using (var form = new MainForm())
            {
                // Settings is replaced through reflection with an object whose ProgiUnijne134
                // chooses between the two threshold sets.
                typeof(MainForm).GetProperty("Settings").SetValue(form, new SettingsDTO { ProgiUnijne134 = progi134 });
                Assert.Equal(expected, form.getProgUnijny(task, deal, year));
            }
        }

        /// <summary>
        /// Both dialogs have the control names used below, so one test body checks each dialog.
        /// </summary>
        public static TheoryData<Type> ProcedureDialogs = new TheoryData<Type> { typeof(DlgPostepowanie), typeof(DlgPlanZamowien) };

        [Theory]
        [MemberData(nameof(ProcedureDialogs))]
        public void ProcedureModeAndValueFillTheLegalBasisAndTheThresholdBand(Type dialogType)
        {
            var main = TestEnvironment.ShowMainForm();
            var dlg = (Form)Activator.CreateInstance(dialogType);
            try
            {
                dialogType.GetProperty("ParentMainForm").SetValue(dlg, main);
                // DlgPlanZamowien is given a new Zamowienie before it is shown; DlgPostepowanie
                // needs nothing more here.
                if (dlg is DlgPlanZamowien plan)
                    plan.Zamowienie = new Zamowienie { NoweZamowienie = true };
                dlg.Show();
                var tryb = Field<ComboBox>(dlg, "cboTrybPostepowania");
                var podstawa = Field<ComboBox>(dlg, "cboPodstawaPrawna");
                // Changing the mode refills cboPodstawaPrawna. An open tender puts art. 39 first,
                // and an excluded procedure puts the --wybierz-- prompt first.
                tryb.SelectedValue = ProcedureTypes.Nieograniczony;
                Assert.Equal("art. 39 - przetarg nieograniczony", podstawa.Items[0]);
                tryb.SelectedValue = ProcedureTypes.WylaczoneSpodUstawy;
                Assert.Equal("--wybierz--", podstawa.Items[0]);

                var euro = Field<TextBox>(dlg, "txtWartoscSzacunkowaNettoEURO");
                var typ = Field<ComboBox>(dlg, "cboTypZamowienia");
                var prog = Field<TextBox>(dlg, "txtWartoscSzacunkowaProg");
                // The band follows the euro value and task type: 50 000 000 euro for works lies
                // above the highest band.
                euro.Text = "50 000 000";
                typ.SelectedValue = TaskTypes.RobotyBudowlane;
                Assert.Equal("powyżej najwyższych wartości", prog.Text);
                // The type is switched to services and back, so works is selected anew after the
                // euro value changes. Setting an unchanged SelectedValue raises no change event.
                euro.Text = "15 000 000";
                typ.SelectedValue = TaskTypes.Uslugi;
                typ.SelectedValue = TaskTypes.RobotyBudowlane;
                Assert.Equal("powyżej progów UE do najwyższych progów", prog.Text);
            }
            finally
            {
                dlg.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void T4TableIdentifierNamesProcedureAndTaskByTheirCodes()
        {
            var dto = new DataDTO();
            dto.ClearT4B();
            dto.SetT4BWartosc(ProcedureTypes.Nieograniczony, TaskTypes.RobotyBudowlane, 2, 100M);
            dto.SummarizeT4B();
            dto.ClearT4();
            dto.SetT4Liczba(ProcedureTypes.Nieograniczony, TaskTypes.Uslugi, 3, 1);

            // An identifier joins the table, procedure code, task code, column and L for a count:
            // Nieograniczony gives NO, Uslugi gives U, column 3. After SummarizeT4B the T4B sum
            // for works (R) carries W and the 100 set before.
            Assert.Equal("T4_NO_U_3_L", dto.T4List[0].TableIdentifier);
            Assert.Contains(dto.T4BList, t => t.TableIdentifier == "T4B_R_W" && t.SumWartosc == 100M);
        }
    }
}
