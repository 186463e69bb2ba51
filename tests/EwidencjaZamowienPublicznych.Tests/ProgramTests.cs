using System.Windows.Forms;
using Xunit;

namespace EwidencjaZamowienPublicznych.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainFormStartsWithItsTitleOverTheWorkingFolder()
        {
            var form = TestEnvironment.ShowMainForm();
            try
            {
                Assert.Equal("Ewidencja zamówień publicznych [DEMO]", form.Text);
                Assert.NotNull(form.UmowaCollection);
                Assert.True(form.Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ModalDialogIsDrivenByOnDialog()
        {
            var dlg = new Form();
            TestEnvironment.OnDialog<Form>(f => f.DialogResult = DialogResult.OK);
            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
        }
    }
}
