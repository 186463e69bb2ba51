/*
 * Checks that the main form starts in demo mode over an empty working folder. It also checks that
 * EZP.SaveData followed by EZP.LoadData returns the same contracts, procedures, invoices,
 * contractors and plan entries. Saving twice makes each data file leave a .bak copy holding the
 * content of the previous save.
 */
using System;
using System.IO;
using System.Linq;
using EwidencjaZamowienPublicznych.Data;
using EZPCommon;
using EZPCommon.Data;
using Xunit;

namespace EwidencjaZamowienPublicznych.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainFormStartsOverTheWorkingFolderWithItsTitle()
        {
            var form = TestEnvironment.ShowMainForm();
            try
            {
                Assert.True(form.Visible);
                // The title ends with the demo marker.
                Assert.Equal("Ewidencja zamówień publicznych [DEMO]", form.Text);
                Assert.Empty(form.UmowaCollection.Items);
                Assert.Empty(form.ZamowieniaCollection.Items);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SaveDataThenLoadDataRoundTripsTheFiveCollectionsKeepingABackup()
        {
            // Prepare returns the folder the data files are written to and read from.
            var settings = new SettingsDTO { WorkingDirectory = TestEnvironment.Prepare() };
            var ezp = new EZP();
            var umowy = new UmowaCollection();
            umowy.Items.Add(new Umowa { LP = 1, NrUmowy = "U/1/2016", Netto = 1234.5M });
            var postepowania = new PostepowanieCollection();
            postepowania.Items.Add(new Postepowanie { LP = 1, NazwaZadania = "Dostawa łóżek" });
            var faktury = new FakturaCollection();
            var faktura = new Faktura { LP = 1, NrFaktury = "FV/7" };
            faktura.Pozycje.Items.Add(new FakturaPozycjaData { CPV = "33192100-9", Netto = 100M });
            faktury.Items.Add(faktura);
            var wykonawcy = new WykonawcaCollection();
            wykonawcy.Items.Add(new Wykonawca { LP = 1, Nazwa = "Żuraw Sp. z o.o.", Kraj = "Polska" });
            var zamowienia = new ZamowienieCollection();
            zamowienia.Items.Add(new Zamowienie { LP = 1, NazwaZadania = "Remont", ZadanieZaplanowaneNaRok = 2016 });

            // The first save writes "U/1/2016"; the change and second save below must move that
            // content into umowy.fxml.bak.
            ezp.SaveData(settings, umowy, postepowania, faktury, wykonawcy, zamowienia);
            umowy.Items[0].NrUmowy = "U/2/2016";
            ezp.SaveData(settings, umowy, postepowania, faktury, wykonawcy, zamowienia);
            ezp.LoadData(settings, out var u, out var p, out var f, out var w, out var z);

            Assert.Equal("U/2/2016", u.Items.Single().NrUmowy);
            // LoadData must restore the same UniqueID, not assign a new one.
            Assert.Equal(umowy.Items[0].UniqueID, u.Items[0].UniqueID);
            // The decimal 1234.5 must survive the file round trip unchanged.
            Assert.Equal(1234.5M, u.Items[0].Netto);
            Assert.Equal("Dostawa łóżek", p.Items.Single().NazwaZadania);
            Assert.Equal("33192100-9", f.Items.Single().Pozycje.Items.Single().CPV);
            Assert.Equal("Żuraw Sp. z o.o.", w.Items.Single().Nazwa);
            Assert.Equal(2016, z.Items.Single().ZadanieZaplanowaneNaRok);
            var backup = File.ReadAllText(Path.Combine(settings.WorkingDirectory, "umowy.fxml.bak"));
            Assert.Contains("U/1/2016", backup);
            foreach (var name in new[] { "postepowania", "faktury", "wykonawcy", "zamowienia" })
                Assert.True(File.Exists(Path.Combine(settings.WorkingDirectory, name + ".fxml.bak")), name);
        }
    }
}
