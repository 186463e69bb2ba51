using Xunit;
namespace EwidencjaZamowienPublicznych.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs()
        {
            var f = new MainForm();
            f.Text = "x";
            Assert.Equal("x", f.Text);
        }
    }
}
