/*
 * Builds the yearly ZP-SR procurement report for the year picked in cboYear and hands it to
 * EZPOffice.ZPSR, which opens it as a document from a .dot template. The Load handler fills the
 * year list, reads MainPath from the registry and copies the two report templates to timestamped
 * files in the temp folder. The button sends years up to 2015 to generujSprawozdanie2015 and later
 * years to generujSprawozdanie2016. Both read contracts, proceedings and invoices through
 * parentMainForm, which Init must set before the click, sum net values into an EZPOffice.DataDTO,
 * and pass it with a template copy to ZPSR. Numbered ec steps let a caught exception report how
 * far a method got.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using EwidencjaZamowienPublicznych.Data;
using System.IO;
using EZPCommon.Data;
using EZPCommon;

namespace EwidencjaZamowienPublicznych
{
    public partial class DlgSprawozdanieRoczne : Form
    {
        /// <summary>
        /// Path of prawo.chm under MainPath, which linkLabel3 opens at a named topic. Like the
        /// other path fields, it is set partway through Load, so it stays null if Load throws
        /// before reaching it.
        /// </summary>
        private string pomocFilePath;
        /// <summary>
        /// Temp-folder copy of zpsr\ZP-SR_2014_-_wzor.dot. generujSprawozdanie2015 passes this
        /// copy, not the file under MainPath, to ZPSR.Init.
        /// </summary>
        private string zpSRLocalFilePathTemplate;
        /// <summary>
        /// Temp-folder copy of zpsr\ZP-SR_2016_wzor.dot. generujSprawozdanie2016 passes it to
        /// ZPSR.Init, and that method serves every year after 2015.
        /// </summary>
        private string zpSRLocalFilePathTemplate2016;

        /// <summary>
        /// Path of the ZP-SR_2016_-_wzor_czysty.dot template under MainPath. It is not copied;
        /// linkLabel2 passes it as is to Process.Start.
        /// </summary>
        private string zpSRFilePath;

        /// <summary>
        /// Starts true and is overwritten in Load by the ProgiUnijne134 registry value when that
        /// value is present.
        /// </summary>
        private bool progiUnijne = true;

        /// <summary>
        /// Only builds the controls. parentMainForm stays null until Init is called, and both
        /// report generators read their data through it.
        /// </summary>
        public DlgSprawozdanieRoczne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. Every step after the year list depends on MainPath, so a
        /// missing value skips all the path setup that follows and leaves those fields null. The
        /// error is shown, but the dialog still opens.
        /// </summary>
        private void DlgSprawozdanieRoczne_Load(object sender, EventArgs e)
        {
            // ec holds the last step reached, and the catch reports it as c:N. For example, a
            // missing MainPath value throws while ec is 1 and shows c:1.
            int ec = 0;
            try
            {
                // Offers every year from 2015 to the current year inclusive. With a current year Y
                // of 2015 or later the list has Y - 2014 entries; with Y before 2015 the loop adds
                // nothing.
                for (int i = 2015; i <= DateTime.Today.Year; i++)
                {
                    cboYear.Items.Add(i.ToString());
                }

                // Defaults to the previous year, raised to 2015 when it would fall below the first
                // listed year. So when the current year is 2015 the default is 2015 rather than
                // 2014.
                int defaultYear = DateTime.Today.Year - 1;
                if (defaultYear < 2015)
                {
                    defaultYear = 2015;
                }
                // cboYear is a DropDownList, so setting Text selects the item with that text. For
                // a current year of 2015 or later, defaultYear is one of the listed years.
                cboYear.Text = defaultYear.ToString();

                ec = 1;
                // Registry.GetValue returns the given default, here null, when the value name is
                // missing, and null when the key itself is missing, so both cases reach the throw
                // below. MainForm.RootKey has to be a full key name that starts with a valid root;
                // otherwise GetValue throws ArgumentException, reported as c:1.
                object value = Registry.GetValue(MainForm.RootKey, "MainPath", null);
                if (value == null)
                {
                    // Thrown and caught in this same method, so its only effects are the error
                    // dialog with c:1 and an early end of Load.
                    throw new Exception(@"Błąd wczytywania danych z rejestru:HKEY_CURRENT_USER\Software\Forum\Przetargi4-MainPath");
                }
                ec = 2;
                string mainPath = value.ToString();

                // Optional value: when it is missing, progiUnijne keeps its default of true.
                // Convert.ToBoolean on a string accepts True or False in any letter case, with
                // surrounding spaces. Any other text throws FormatException, reported as c:2, and
                // then none of the template paths are set.
                value = Registry.GetValue(MainForm.RootKey, "ProgiUnijne134", null);
                if (value != null)
                {
                    progiUnijne = Convert.ToBoolean(value.ToString());
                }

                ec = 3;
                // Path.Combine adds a separator only when mainPath does not already end with one,
                // so both C:\App and C:\App\ give C:\App\prawo.chm.
                pomocFilePath = Path.Combine(mainPath, "prawo.chm");

                ec = 4;
                // Source template for the 2015 report, relative to MainPath. Only the File.Copy
                // below reads it.
                string zpSRFilePathTemplate = Path.Combine(mainPath, @"zpsr\ZP-SR_2014_-_wzor.dot");

                ec = 5;
                // The name carries the local time to the second in yyyyMMddHHmmss form. Dialogs
                // opened in different seconds therefore get different copy names, while two opened
                // within the same second share one.
                zpSRLocalFilePathTemplate = Path.Combine(Path.GetTempPath(), string.Format("ZP-SR_2014-wzor{0:yyyyMMddHHmmss}.dot", DateTime.Now));

                ec = 6;
                // File.Copy without an overwrite flag throws IOException when the target exists.
                // This check lets a second dialog in the same second reuse the earlier copy
                // instead of failing.
                if (!File.Exists(zpSRLocalFilePathTemplate))
                {
                    ec = 7;
                    // A missing source throws FileNotFoundException while ec is 7.
                    // zpSRLocalFilePathTemplate already holds the temp name by then, but no file
                    // exists under it, and the 2016 template steps are skipped.
                    File.Copy(zpSRFilePathTemplate, zpSRLocalFilePathTemplate);
                    ec = 8;
                }

                // The 2016 template goes through the same copy steps and reuses ec values 5 to 8.
                // A report of c:5 to c:8 alone therefore does not tell which of the two copies was
                // being made.
                string zpSRFilePathTemplate2016 = Path.Combine(mainPath, @"zpsr\ZP-SR_2016_wzor.dot");

                ec = 5;
                zpSRLocalFilePathTemplate2016 = Path.Combine(Path.GetTempPath(), string.Format("ZP-SR_2016-wzor{0:yyyyMMddHHmmss}.dot", DateTime.Now));

                ec = 6;
                if (!File.Exists(zpSRLocalFilePathTemplate2016))
                {
                    ec = 7;
                    File.Copy(zpSRFilePathTemplate2016, zpSRLocalFilePathTemplate2016);
                    ec = 8;
                }

                // Only the path is built here; the file itself is first touched when linkLabel2 is
                // clicked.
                zpSRFilePath = Path.Combine(mainPath, @"zpsr\ZP-SR_2016_-_wzor_czysty.dot");

                // Reaching ec 9 means every path field was set and both template copies exist.
                ec = 9;
            }
            catch (Exception ex)
            {
                // The error is shown and Load returns normally. The dialog still opens with the
                // year list and any paths set before the failure.
                Helper.ExceptionDialog.ShowMe(ex, string.Format("DlgSprawozdanieRoczne_Load, c:{0}", ec));
            }
        }

        /// <summary>
        /// Opens the compiled help file at pomocFilePath. HelpNavigator.Topic makes the last
        /// argument the name of the topic to show inside it.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Help.ShowHelp(this, this.pomocFilePath, HelpNavigator.Topic, "rozporzadzenie_w_sprawie_informacji_zawartych_w_rocznym_sprawozdaniu.pdf");
        }

        /// <summary>
        /// Passes the label's own text to Process.Start, so the shell opens whatever that text
        /// holds with its default handler. Changing the label text in the designer changes the
        /// target.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(linkLabel1.Text);
        }

        /// <summary>
        /// Picks the report layout by year: years up to 2015 use the 2015 layout and template, and
        /// all later years use the 2016 one. For example, 2015 goes to generujSprawozdanie2015,
        /// while 2016 and 2017 both go to generujSprawozdanie2016, and only 2016 shows the note
        /// first.
        /// </summary>
        private void btnGenerujSprawozdanie_Click(object sender, EventArgs e)
        {
            // cboYear is a DropDownList filled only with year strings, so Text parses as an int
            // whenever an item is selected.
            int year = Convert.ToInt32(cboYear.Text);
            if (year <= 2015)
            {
                generujSprawozdanie2015();
            }
            else
            {
                if (year == 2016)
                {
                    // The note dialog is modal and returns before generation starts. It does not
                    // touch the report data.
                    this.showInfoAbout2016();
                }
                generujSprawozdanie2016();
            }
        }

        /// <summary>
        /// Shows DlgSprawozdanieRoczneNote2016 unless it has been turned off. The choice lives in
        /// the showInfo2016 registry value as the text True or False, and a missing value counts as
        /// True, so the note is shown.
        /// </summary>
        private void showInfoAbout2016()
        {
            bool showInfo = true;
            try
            {
                // Any read or parse failure is swallowed and showInfo keeps its default of true. A
                // bad value therefore shows the note rather than blocking the report.
                object value = Registry.GetValue(MainForm.RootKey, "showInfo2016", null);
                if (value != null)
                {
                    showInfo = Convert.ToBoolean(value.ToString());
                }
            }
            catch (Exception){ }

            if (showInfo)
            {
                DlgSprawozdanieRoczneNote2016 dlg = new DlgSprawozdanieRoczneNote2016();
                // ShowDialog blocks until the note is closed. DoNotShowAgain is read afterwards,
                // so it holds the dialog's final state.
                dlg.ShowDialog();
                // Stores the inverse: DoNotShowAgain true saves False, and false saves True, so
                // the note appears again next time.
                showInfo = !dlg.DoNotShowAgain;

                try
                {
                    // Registry.SetValue creates the key when it is missing. A write failure is
                    // ignored, so the note simply appears again on the next 2016 report.
                    Registry.SetValue(MainForm.RootKey, "showInfo2016", showInfo.ToString());
                }
                catch (Exception) {}
            }
        }

        /// <summary>
        /// Builds the 2016-layout report for dto.Rok in this order: registry header fields, then
        /// Rok contracts and invoices into table 10, Sektorowe totals into T3, Klasyczne
        /// proceedings into T4, Bezpieczenstwo into T4B, the two highest bands into T5 and
        /// proceedings decided in Rok into T6. ZPSR.Init and OpenDocument2016 then produce the
        /// document and the dialog closes. The value and count cells set here come from Netto of
        /// contracts signed in Rok, linked to proceedings by PostepowanieUniqueID, plus the
        /// invoices added to row 1. Any exception stops generation and shows the last ec.
        /// </summary>
        private void generujSprawozdanie2016()
        {

            int ec = 0;
            try
            {
                // A new DataDTO on each call, so nothing from an earlier attempt in this dialog
                // carries over.
                EZPOffice.DataDTO dto = new EZPOffice.DataDTO();

                ec = 1;
                // Copied as typed, with no trimming or check; an empty box gives an empty case
                // number.
                dto.NumerSprawy = txtNumerSprawy.Text;
                // Rok is the filter year for every date test below: contract signing, invoice date
                // and, for T6, the decision date.
                dto.Rok = Convert.ToInt32(cboYear.Text);

                ec = 2;
                // zamawiajacy1 to zamawiajacy6 fill NazwaZamawiajacego, UlicaZamawiajacego,
                // KodZamawiajacego, MiejscowoscZamawiajacego, TelZamawiajacego and
                // EmailZamawiajacego, in that order. A missing value leaves that DTO field as
                // DataDTO initialised it.
                object value = Registry.GetValue(MainForm.RootKey, "zamawiajacy1", null);
                ec = 3;
                if (value != null)
                {
                    dto.NazwaZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy2", null);
                if (value != null)
                {
                    dto.UlicaZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy3", null);
                if (value != null)
                {
                    dto.KodZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy4", null);
                if (value != null)
                {
                    dto.MiejscowoscZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy5", null);
                if (value != null)
                {
                    dto.TelZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy6", null);
                if (value != null)
                {
                    dto.EmailZamawiajacego = value.ToString();
                }

                ec = 4;
                // ToList takes a new list of the collection's items, so the filters below work on
                // this list.
                List<Umowa> umowaRealized = parentMainForm.UmowaCollection.Items.ToList();

                ec = 5;
                // Keeps contracts signed in Rok. A contract without DataPodpisaniaUmowy is dropped
                // here and so counts in no table below.
                umowaRealized = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (u.DataPodpisaniaUmowy != null)
                        {
                            return u.DataPodpisaniaUmowy.Value.Year == dto.Rok;
                        }
                        return false;

                    }).ToList();

                ec = 6;
                // Used by row 1 and the legal-basis rows; the later sections take their own
                // snapshot.
                List<Postepowanie> postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();

                ec = 7;
                // The band is matched by exact string, so a proceeding whose WartoscSzacunkowaProg
                // differs by a space or by letter case falls in no band.
                List<Guid> filteredPostepowaniaUniqueIDs = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        return p.WartoscSzacunkowaProg == "poniżej 30.000";
                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;
                    }).ToList();

                ec = 8;
                // Row 1 of table 10 is the net total of Rok contracts whose proceeding is in the
                // lowest band. Contracts without Netto are dropped in the Where, so Netto.Value in
                // the Sum does not meet a null. For example, net values 1000, 2500 and one missing
                // give 3500. No LiczbaTable10 count is set for this row.
                dto.WartoscTable10[1] = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                        {
                            return u.Netto != null;
                        }
                        return false;
                    }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                // Without a FakturaCollection, row 1 holds contract values alone, and ec stays at
                // 8 until the legal-basis rows.
                if (parentMainForm.FakturaCollection != null)
                {
                    ec = 9;
                    List<Faktura> faktury = parentMainForm.FakturaCollection.Items.ToList();

                    ec = 10;
                    // Keeps invoices dated in Rok; an invoice without DataFaktury is dropped.
                    faktury = faktury.Where(
                        delegate (Faktura f)
                        {
                            if (f.DataFaktury != null)
                            {
                                return f.DataFaktury.Value.Year == dto.Rok;
                            }
                            return false;

                        }).ToList();
                    ec = 11;
                    // Adds only invoices not tied to any contract (UmowaUniqueID equal to
                    // Guid.Empty) that have Netto and pass the threshold test below. Invoices tied
                    // to a contract are left out of this sum.
                    decimal wartoscFaktur = faktury.Where(
                    delegate(Faktura f)
                    {
                        if(f.UmowaUniqueID == Guid.Empty) {
                            
                            if (f.Netto != null)
                            {
                                // The test multiplies Netto by 10000, divides by Settings.EURO and
                                // compares the result with 30000. With Netto 10 and EURO 4, 10 *
                                // 10000 / 4 = 25000 passes; with Netto 20 it gives 50000 and
                                // fails. A zero EURO throws DivideByZeroException, reported with
                                // ec 11.
                                decimal a = f.Netto.Value * 10000 / parentMainForm.Settings.EURO;
                                return a < 30000;
                            }}
                        return false;
                    }).Sum(
                    delegate(Faktura f)
                    {
                        return f.Netto.Value;
                    });

                    // Row 1 ends as the contract total plus the qualifying invoice total, for
                    // example 3500 + 250 = 3750.
                    dto.WartoscTable10[1] += wartoscFaktur;
                    ec = 12;
                }

                // Each line returned by LoadPodstawaPrawna2016 gives one row of table 10, in array
                // order, with fields separated by '|'.
                string[] podstawyPrawne = parentMainForm.LoadPodstawaPrawna2016();

                ec = 13;
                // Rows start at 2 because row 1 holds the lowest-band total. Blank lines are
                // skipped without using a row, so the lines a|x, blank, b|y fill rows 2 and 3.
                int row = 2;
                foreach (string t in podstawyPrawne)
                {
                    ec = 14;
                    // Trim runs first, so a line of only spaces counts as blank.
                    string podstawaPrawna = t.Trim();
                    if (!string.IsNullOrEmpty(podstawaPrawna))
                    {
                        ec = 15;
                        string[] tab = podstawaPrawna.Split('|');
                        // Only the second '|' field is compared, exactly, and only against
                        // WylaczoneSpodUstawy proceedings. A non-blank line without '|' throws
                        // here and ends generation with ec 15.
                        string podstawaPrawnaPostepowania = tab[1];//bez '[]';zawiera podstawę prawną postępowania

                        ec = 16;
                        // filteredPostepowaniaUniqueIDs is reused. The row 1 list is replaced for
                        // each legal-basis line.
                        filteredPostepowaniaUniqueIDs = postepowaniaAll.Where(
                        delegate(Postepowanie p)
                        {
                            if (p.TrybPostepowania != null)
                            {
                                if (p.TrybPostepowania.Value == Enums.ProcedureTypes.WylaczoneSpodUstawy)
                                {
                                    return p.PodstawaPrawna == podstawaPrawnaPostepowania;
                                }
                            }
                            return false;

                        }).Select(
                        delegate(Postepowanie p)
                        {
                            return p.UniqueID;
                        }).ToList();

                        ec = 17;
                        // ToList fixes the matches, so the Sum and Count below each walk the same
                        // list once.
                        List<Umowa> umowa = umowaRealized.Where(
                        delegate(Umowa u)
                        {
                            if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                            {
                                return u.Netto != null;
                            }
                            return false;
                        }).ToList();

                        ec = 18;
                        // Sum over no contracts is 0, so a legal basis with no matches still
                        // writes a value of 0 and a count of 0 to its row.
                        dto.WartoscTable10[row] = umowa.Sum(
                        delegate(Umowa u)
                        {
                            return u.Netto.Value;
                        });

                        ec = 19;
                        // The count is of contracts, not of distinct proceedings: two contracts
                        // under one proceeding count 2 here, while the T4 counts below would give
                        // 1.
                        dto.LiczbaTable10[row] = umowa.Count();

                        ec = 20;
                        row++;
                        // Stops after row 63. Starting at 2, the 62nd non-blank line makes row 64
                        // and ends the loop, so any further lines are ignored.
                        if (row >= 64)
                        {
                            break;
                        }
                    }
                }

                ec = 21;
                // A new snapshot of the proceedings for the Sektorowe T3 totals.
                postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();
                ec = 22;
                // postepowaniaWybrane is lazy and runs again each time it is filtered
                // below, over the list it was built from.
                IEnumerable<Postepowanie> postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "od 30.000 do progów UE")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == Enums.DealTypes.Sektorowe;
                            }
                        }
                        return false;
                    });
                ec = 23;
                // IDs of the selected proceedings with TypZamowienia RobotyBudowlane. The next two
                // blocks do the same for Dostawy and Uslugi, each replacing the list before its
                // sum.
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.RobotyBudowlane;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                ec = 24;
                // roboty, dostawy and uslugi hold the net totals of Rok contracts from Sektorowe
                // proceedings in the 30,000-to-EU band. They are split by TypZamowienia into
                // RobotyBudowlane, Dostawy and Uslugi, in that order. A proceeding with no
                // TypZamowienia falls in none of them.
                decimal roboty = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                        {
                            return u.Netto != null;
                        }
                        return false;
                    }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                ec = 25;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.Dostawy;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                decimal dostawy = umowaRealized.Where(
                   delegate(Umowa u)
                   {
                       if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                       {
                           return u.Netto != null;
                       }
                       return false;
                   }).Sum(
                   delegate(Umowa u)
                   {
                       return u.Netto.Value;
                   });

                ec = 26;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.Uslugi;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                ec = 27;
                decimal uslugi = umowaRealized.Where(delegate(Umowa u)
                {
                    if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                    {
                        return u.Netto != null;
                    }
                    return false;

                }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                ec = 28;
                // Writes the three totals into the T3 slot whose index matches
                // Settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego in
                // PRZEDMIOTY_DZIALALNOSCI, compared ignoring case. Index 0 is never compared. For
                // example, a setting equal to PRZEDMIOTY_DZIALALNOSCI[3] puts the totals at index
                // 3 of each T3 array; with no match, no slot is written in this loop.
                for (int i = 1; i < MainForm.PRZEDMIOTY_DZIALALNOSCI.Length; i++)
                {
                    if (string.Compare(parentMainForm.Settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego, MainForm.PRZEDMIOTY_DZIALALNOSCI[i], true) == 0)
                    {
                        // A total of exactly 0 leaves the slot as DataDTO holds it, both in this
                        // loop and in the last-slot block below.
                        if (roboty != 0)
                        {
                            dto.T3_Roboty[i] = roboty;
                        }
                        if (dostawy != 0)
                        {
                            dto.T3_Dostawy[i] = dostawy;
                        }
                        if (uslugi != 0)
                        {
                            dto.T3_Uslugi[i] = uslugi;
                        }
                    }
                }

                ec = 29;
                // The last element of each T3 array receives the same non-zero totals whatever
                // happened above, so it is filled even when the setting matches no entry.
                if (roboty != 0)
                {
                    dto.T3_Roboty[dto.T3_Roboty.Length - 1] = roboty;
                }
                if (dostawy != 0)
                {
                    dto.T3_Dostawy[dto.T3_Dostawy.Length - 1] = dostawy;
                }
                if (uslugi != 0)
                {
                    dto.T3_Uslugi[dto.T3_Uslugi.Length - 1] = uslugi;
                }

                ec = 30;
                // A new snapshot for T4.
                postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();

                ec = 31;
                // T4 takes Klasyczne proceedings in the 30,000-to-EU band. Sektorowe went to T3 above
                // and Bezpieczenstwo go to T4B below.
                postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "od 30.000 do progów UE")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == Enums.DealTypes.Klasyczne;
                            }
                        }
                        return false;
                    });

                ec = 32;
                // ClearT4 comes before all SetT4Wartosc and SetT4Liczba calls, and SummarizeT4
                // after the last of them.
                dto.ClearT4();

                ec = 33;
                // Builds a list of legal-basis variants for each ProcedureTypes value. The list
                // index is passed to the Set calls as the variant, so the order of the Add calls
                // decides which cell each variant fills. A variant ending in ... is matched as a
                // prefix, and any other non-empty one exactly.
                foreach (Enums.ProcedureTypes procedureType in Enum.GetValues(typeof(Enums.ProcedureTypes)))
                {
                    ec = 34;
                    var podstawaPrawna = new List<string>();
                    switch (procedureType)
                    {
                        case Enums.ProcedureTypes.Nieograniczony:
                            {
                                podstawaPrawna.Add("art. 39 - przetarg nieograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 39 - przetarg nieograniczony");
                                break;
                            }
                        case Enums.ProcedureTypes.DynamicznySystemZakupow:
                            {
                                podstawaPrawna.Add("art. 102");
                                break;
                            }
                        case Enums.ProcedureTypes.Ograniczony:
                            {
                                podstawaPrawna.Add("art. 47 - przetarg ograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 47 - przetarg ograniczony - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.NegocjacjeZOgloszeniem:
                            {
                                podstawaPrawna.Add("art. 54...");
                                podstawaPrawna.Add("art. 99 w zw. z art. 54 - negocjacje z ogłoszeniem - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.DialogKonkurencyjny:
                            {
                                podstawaPrawna.Add("art. 60a");
                                podstawaPrawna.Add("art. 99...");
                                break;
                            }
                        case Enums.ProcedureTypes.NegocjacjeBezOgloszenia:
                            {
                                podstawaPrawna.Add("art. 61...");
                                podstawaPrawna.Add("art. 99...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZamowienieWolnaReka:
                            {
                                podstawaPrawna.Add("art. 66...");
                                podstawaPrawna.Add("art. 99...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZapytanieOCene:
                            {
                                podstawaPrawna.Add("art. 69");
                                break;
                            }
                        case Enums.ProcedureTypes.LiczytacjaElektroniczna:
                            {
                                podstawaPrawna.Add("art. 74");
                                break;
                            }
                        case Enums.ProcedureTypes.PartnerstwoInnowacyjne:
                            {
                                podstawaPrawna.Add("art. 73a");
                                podstawaPrawna.Add("art. 99...");
                                break;
                            }
                        // A procedure type without a case, WylaczoneSpodUstawy among them, gets
                        // one empty variant. That variant applies no legal-basis filter, so all
                        // such proceedings in the band fall in variant 0.
                        default:
                            podstawaPrawna.Add(string.Empty);
                            break;
                    }
                    ec = 35;
                    // Every task type is crossed with every variant. For Nieograniczony, with two
                    // variants, each task type makes two SetT4Wartosc calls and two SetT4Liczba
                    // calls.
                    foreach (Enums.TaskTypes task in Enum.GetValues(typeof(Enums.TaskTypes)))
                    {
                        ec = 36;
                        for (int index = 0; index < podstawaPrawna.Count; index++)
                        {
                            ec = 37;
                            // Lazy: the filter runs when the IDs are collected below, using this
                            // iteration's procedureType and task.
                            IEnumerable<Postepowanie> postepowania = postepowaniaWybrane.Where(
                                delegate(Postepowanie p)
                                {
                                    if (p.TrybPostepowania != null)
                                    {
                                        if (p.TrybPostepowania.Value == procedureType)
                                        {
                                            if (p.TypZamowienia != null)
                                            {
                                                return p.TypZamowienia.Value == task;
                                            }
                                        }
                                    }
                                    return false;
                                });
                            ec = 38;
                            // Drops the trailing dots and trims, so art. 54... matches every
                            // PodstawaPrawna starting with art. 54. Likewise art. 99... matches
                            // every basis starting with art. 99.
                            if (podstawaPrawna[index].EndsWith("..."))
                            {
                                string podstawaPrawnaSubstr = podstawaPrawna[index].Substring(0, podstawaPrawna[index].Length - 3).Trim();
                                postepowania = postepowania.Where(
                                    delegate(Postepowanie p)
                                    {
                                        return p.PodstawaPrawna.StartsWith(podstawaPrawnaSubstr);
                                    });
                            }
                            else if (!string.IsNullOrEmpty(podstawaPrawna[index]))
                            {
                                // Compares exactly with the variant text. An empty variant skips
                                // this filter through the else-if test.
                                postepowania = postepowania.Where(
                                    delegate(Postepowanie p)
                                    {
                                        return p.PodstawaPrawna == podstawaPrawna[index];
                                    });
                            }
                            // ToList runs the lazy filters now, while index still holds the value
                            // for this iteration that the exact-match delegate reads.
                            filteredPostepowaniaUniqueIDs = postepowania.Select(
                                delegate(Postepowanie p)
                                {
                                    return p.UniqueID;

                                }).ToList();
                            ec = 39;
                            // umowa stays lazy and is enumerated twice, once by the Sum and once
                            // by the count. Both happen before filteredPostepowaniaUniqueIDs is
                            // replaced in the next iteration, and the delegate reads that variable
                            // when it runs.
                            IEnumerable<Umowa> umowa = umowaRealized.Where(
                                delegate(Umowa u)
                                {
                                    if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                                    {
                                        return u.Netto != null;
                                    }
                                    return false;
                                });

                            ec = 40;
                            // Value cell for this procedure type, task type and variant index. It
                            // is 0 when no Rok contract with Netto belongs to the matched
                            // proceedings.
                            dto.SetT4Wartosc(procedureType, task, index, umowa.Sum(
                                delegate(Umowa u)
                                {
                                    return u.Netto.Value;
                                }));

                            ec = 41;
                            // Counts distinct proceedings: three contracts under two proceedings
                            // give 2. The membership test matches the one inside umowa, so the
                            // count covers the same contracts as the value.
                            int liczba = umowa.Where(
                                delegate(Umowa u)
                                {
                                    return filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID);
                                }).Select(
                                delegate(Umowa u)
                                {
                                    return u.PostepowanieUniqueID;
                                }).Distinct().Count();
                            dto.SetT4Liczba(procedureType, task, index, liczba);

                            ec = 42;
                        }
                    }
                }

                ec = 100;
                // SummarizeT4 runs once, after every T4 cell is set.
                dto.SummarizeT4();

                ec = 101;
                // A new snapshot for T4B. T5 and T6 later filter this same list.
                postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();

                ec = 31;
                // T4B takes Bezpieczenstwo proceedings in the 30,000-to-EU band.
                postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "od 30.000 do progów UE")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == Enums.DealTypes.Bezpieczenstwo;
                            }
                        }
                        return false;
                    });

                ec = 32;
                // ClearT4B comes before all SetT4B calls, and SummarizeT4B after the last of them.
                dto.ClearT4B();

                ec = 33;
                // Uses the T4 variant lists for the types that have a case here. A type without a
                // case gets an empty list, so its inner loop makes no Set calls.
                foreach (Enums.ProcedureTypes procedureType in Enum.GetValues(typeof(Enums.ProcedureTypes)))
                {
                    ec = 34;
                    var podstawaPrawna = new List<string>();
                    switch (procedureType)
                    {
                        case Enums.ProcedureTypes.Nieograniczony:
                            {
                                podstawaPrawna.Add("art. 39 - przetarg nieograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 39 - przetarg nieograniczony");
                                break;
                            }
                        case Enums.ProcedureTypes.DynamicznySystemZakupow:
                            {
                                podstawaPrawna.Add("art. 102");
                                break;
                            }
                        case Enums.ProcedureTypes.Ograniczony:
                            {
                                podstawaPrawna.Add("art. 47 - przetarg ograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 47 - przetarg ograniczony - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.NegocjacjeZOgloszeniem:
                            {
                                podstawaPrawna.Add("art. 54...");
                                podstawaPrawna.Add("art. 99 w zw. z art. 54 - negocjacje z ogłoszeniem - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.DialogKonkurencyjny:
                            {
                                podstawaPrawna.Add("art. 60a");
                                podstawaPrawna.Add("art. 99...");
                                break;
                            }
                        // In this switch NegocjacjeBezOgloszenia and ZamowienieWolnaReka have
                        // one variant each, and PartnerstwoInnowacyjne has none, unlike the
                        // T4 switch.
                        case Enums.ProcedureTypes.NegocjacjeBezOgloszenia:
                            {
                                podstawaPrawna.Add("art. 61...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZamowienieWolnaReka:
                            {
                                podstawaPrawna.Add("art. 66...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZapytanieOCene:
                            {
                                podstawaPrawna.Add("art. 69");
                                break;
                            }
                        case Enums.ProcedureTypes.LiczytacjaElektroniczna:
                            {
                                podstawaPrawna.Add("art. 74");
                                break;
                            }
                    }
                    ec = 35;
                    foreach (Enums.TaskTypes task in Enum.GetValues(typeof(Enums.TaskTypes)))
                    {
                        // Only RobotyBudowlane is filled in T4B. The other task types make no Set
                        // calls.
                        if (task == Enums.TaskTypes.RobotyBudowlane)
                        {
                            ec = 36;
                            for (int index = 0; index < podstawaPrawna.Count; index++)
                            {
                                ec = 37;
                                IEnumerable<Postepowanie> postepowania = postepowaniaWybrane.Where(
                                    delegate(Postepowanie p)
                                    {
                                        if (p.TrybPostepowania != null)
                                        {
                                            if (p.TrybPostepowania.Value == procedureType)
                                            {
                                                if (p.TypZamowienia != null)
                                                {
                                                    return p.TypZamowienia.Value == task;
                                                }
                                            }
                                        }
                                        return false;
                                    });
                                ec = 38;
                                if (podstawaPrawna[index].EndsWith("..."))
                                {
                                    string podstawaPrawnaSubstr = podstawaPrawna[index].Substring(0, podstawaPrawna[index].Length - 3).Trim();
                                    postepowania = postepowania.Where(
                                        delegate(Postepowanie p)
                                        {
                                            return p.PodstawaPrawna.StartsWith(podstawaPrawnaSubstr);
                                        });
                                }
                                else
                                {
                                    // Every variant in this switch is non-empty, so each one
                                    // applies either the prefix filter or this exact filter.
                                    postepowania = postepowania.Where(
                                        delegate(Postepowanie p)
                                        {
                                            return p.PodstawaPrawna == podstawaPrawna[index];
                                        });
                                }
                                filteredPostepowaniaUniqueIDs = postepowania.Select(
                                    delegate(Postepowanie p)
                                    {
                                        return p.UniqueID;

                                    }).ToList();
                                ec = 39;
                                IEnumerable<Umowa> umowa = umowaRealized.Where(
                                    delegate(Umowa u)
                                    {
                                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                                        {
                                            return u.Netto != null;
                                        }
                                        return false;
                                    });

                                ec = 40;
                                // Same value rule as T4, written through SetT4BWartosc.
                                dto.SetT4BWartosc(procedureType, task, index, umowa.Sum(
                                    delegate(Umowa u)
                                    {
                                        return u.Netto.Value;
                                    }));

                                ec = 41;
                                // Distinct proceedings among the matched contracts. umowa already
                                // holds only matched IDs, so no second membership test is made.
                                int liczba = umowa.Select(
                                    delegate(Umowa u)
                                    {
                                        return u.PostepowanieUniqueID;
                                    }).Distinct().Count();
                                dto.SetT4BLiczba(procedureType, task, index, liczba);

                                ec = 42;
                            }
                        }
                    }
                }

                ec = 100;
                // T4B totals are computed once all its cells are set.
                dto.SummarizeT4B();

                // T5 is cleared once here, then filled across every DealTypes value before
                // SummarizeT5.
                ec = 101;
                //T5
                dto.ClearT5();

                ec = 103;
                // For each DealTypes value, passes to SetT5 the proceedings in either of the two
                // highest bands that have that RodzajZamowienia and at least one Rok contract with
                // Netto. A proceeding without RodzajZamowienia is skipped.
                foreach (Enums.DealTypes dealType in Enum.GetValues(typeof(Enums.DealTypes)))
                {
                    ec = 104;
                    var postepowania = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "powyżej progów UE do najwyższych progów"
                            || p.WartoscSzacunkowaProg == "powyżej najwyższych wartości")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == dealType;
                            }
                        }
                        return false;
                    });

                    ec = 105;
                    // All candidate proceeding IDs for this deal type.
                    filteredPostepowaniaUniqueIDs = postepowania.Select(
                        delegate(Postepowanie p)
                        {
                            return p.UniqueID;

                        }).ToList();

                    // Narrows the IDs to proceedings that own a Rok contract with Netto. The right
                    // side is built by ToList from the old list before the assignment. It may hold
                    // an ID once per contract, which does not change the Contains test.
                    filteredPostepowaniaUniqueIDs = umowaRealized.Where(
                        delegate(Umowa u)
                        {
                            if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                            {
                                return u.Netto != null;
                            }
                            return false;
                        }).Select(
                        delegate(Umowa u)
                        {
                            return u.PostepowanieUniqueID;

                        }).ToList();

                    ec = 106;
                    // Lazy, and read by the foreach right below before the list changes in the
                    // next iteration. Each element of postepowaniaAll that passes reaches SetT5
                    // once for its deal type, however many contracts it has.
                    postepowania = postepowania.Where(
                         delegate(Postepowanie p)
                         {
                             return filteredPostepowaniaUniqueIDs.Contains(p.UniqueID);

                         });
                    ec = 107;
                    foreach (Postepowanie p in postepowania)
                    {
                        ec = 108;
                        dto.SetT5(dealType, p);
                    }
                }

                ec = 109;
                dto.SummarizeT5();

                //T6
                ec = 110;
                // T6 in the 2016 layout takes every proceeding decided in Rok, by
                // DataRozstrzygnieciaPostepowania, with no band, deal type or contract test. A
                // proceeding without that date is left out.
                postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.DataRozstrzygnieciaPostepowania != null)
                        {
                            return p.DataRozstrzygnieciaPostepowania.Value.Year == dto.Rok;
                        }
                        return false;
                    });

                ec = 153;
                // postepowaniaWybrane is still lazy, so the date filter runs when SetT6 enumerates
                // it.
                dto.SetT6(postepowaniaWybrane);

                ec = 154;
                // The DTO is complete here. ZPSR gets the 2016 template copy, the DTO and the full
                // contractor and contract collections.
                EZPOffice.ZPSR zpsr = new EZPOffice.ZPSR();
                
                ec = 155;
                zpsr.Init(zpSRLocalFilePathTemplate2016, dto, parentMainForm.WykonawcaCollection, parentMainForm.UmowaCollection);
                
                ec = 156;
                // OpenDocument2016 goes with the 2016 template copy; the 2015 path pairs
                // OpenDocument2015 with its own copy.
                zpsr.OpenDocument2016();
                
                ec = 157;
                // The dialog closes only after the document opened without an exception.
                this.Close();
            }
            catch (Exception ex)
            {
                // On any failure the dialog stays open with its year and case number, so
                // generation can be started again.
                Helper.ExceptionDialog.ShowMe(ex, string.Format("Błąd podczas ładowania dokumentu ZPSR, ec:{0}", ec));
            }
        }


        /// <summary>
        /// Builds the 2015-layout report with the same steps as generujSprawozdanie2016, with these
        /// differences: table 2 replaces table 10 and uses legal-basis rows 2 to 32, and
        /// LoadPodstawaPrawna2015 supplies the lines. There is one T4 for Klasyczne and
        /// Bezpieczenstwo together and no T4B. The legal-basis variants are fewer, T6 is built from
        /// the highest band, and OpenDocument2015 opens the 2014 template copy.
        /// </summary>
        private void generujSprawozdanie2015()
        {
            int ec = 0;
            try
            {
                EZPOffice.DataDTO dto = new EZPOffice.DataDTO();
                ec = 1;
                dto.NumerSprawy = txtNumerSprawy.Text;
                dto.Rok = Convert.ToInt32(cboYear.Text);

                ec = 2;
                object value = Registry.GetValue(MainForm.RootKey, "zamawiajacy1", null);
                ec = 3;
                if (value != null)
                {
                    dto.NazwaZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy2", null);
                if(value != null)
                {
                    dto.UlicaZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy3", null);
                if (value != null)
                {
                    dto.KodZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy4", null);
                if (value != null)
                {
                    dto.MiejscowoscZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy5", null);
                if (value != null)
                {
                    dto.TelZamawiajacego = value.ToString();
                }
                value = Registry.GetValue(MainForm.RootKey, "zamawiajacy6", null);
                if (value != null)
                {
                    dto.EmailZamawiajacego = value.ToString();
                }

                ec = 4;
                List<Umowa> umowaRealized = parentMainForm.UmowaCollection.Items.ToList();

                ec = 5;
                // Keeps contracts signed in Rok, as in the 2016 report; later sections filter this
                // list.
                umowaRealized = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (u.DataPodpisaniaUmowy != null)
                        {
                           return u.DataPodpisaniaUmowy.Value.Year == dto.Rok;
                        }
                        return false;

                    }).ToList();

                ec = 6;
                List<Postepowanie> postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();

                ec = 7;
                List<Guid> filteredPostepowaniaUniqueIDs = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        return p.WartoscSzacunkowaProg == "poniżej 30.000";
                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;
                    }).ToList();

                ec = 8;
                // Row 1 of table 2 is the net total of Rok contracts in the lowest band, computed
                // as for table 10 in the 2016 report.
                dto.WartoscTable2[1] = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                        {
                            return u.Netto != null;
                        }
                        return false;
                    }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                // Qualifying unlinked invoices are added to row 1 as in the 2016 report, including
                // the test against Settings.EURO.
                if (parentMainForm.FakturaCollection != null)
                {
                    ec = 9;
                    List<Faktura> faktury = parentMainForm.FakturaCollection.Items.ToList();

                    ec = 10;
                    faktury = faktury.Where(
                        delegate(Faktura f)
                        {
                            if (f.DataFaktury != null)
                            {
                                return f.DataFaktury.Value.Year == dto.Rok;
                            }
                            return false;

                        }).ToList();
                    ec = 11;
                    decimal wartoscFaktur = faktury.Where(
                    delegate(Faktura f)
                    {
                        if(f.UmowaUniqueID == Guid.Empty) {
                            
                            if (f.Netto != null)
                            {
                                decimal a = f.Netto.Value * 10000 / parentMainForm.Settings.EURO;
                                return a < 30000;
                            }}
                        return false;
                    }).Sum(
                    delegate(Faktura f)
                    {
                        return f.Netto.Value;
                    });

                    dto.WartoscTable2[1] += wartoscFaktur;
                    ec = 12;
                }

                // Each non-blank line of LoadPodstawaPrawna2015 gives one row of table 2, starting
                // at row 2.
                string[] podstawyPrawne = parentMainForm.LoadPodstawaPrawna2015();

                ec = 13;
                int row = 2;
                foreach (string t in podstawyPrawne)
                {
                    ec = 14;
                    string podstawaPrawna = t.Trim();
                    if (!string.IsNullOrEmpty(podstawaPrawna))
                    {
                        ec = 15;
                        string[] tab = podstawaPrawna.Split('|');
                        // A non-blank line without '|' throws here and is reported with ec 15. The
                        // field is matched exactly against WylaczoneSpodUstawy proceedings
                        // only.
                        string podstawaPrawnaPostepowania = tab[1];//bez '[]';zawiera podstawę prawną postępowania

                        ec = 16;
                        filteredPostepowaniaUniqueIDs = postepowaniaAll.Where(
                        delegate(Postepowanie p)
                        {
                            if (p.TrybPostepowania != null)
                            {
                                if (p.TrybPostepowania.Value == Enums.ProcedureTypes.WylaczoneSpodUstawy)
                                {
                                    return p.PodstawaPrawna == podstawaPrawnaPostepowania;
                                }
                            }
                            return false;

                        }).Select(
                        delegate(Postepowanie p)
                        {
                            return p.UniqueID;
                        }).ToList();

                        ec = 17;
                        List<Umowa> umowa = umowaRealized.Where(
                        delegate(Umowa u)
                        {
                            if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                            {
                                return u.Netto != null;
                            }
                            return false;
                        }).ToList();

                        ec = 18;
                        dto.WartoscTable2[row] = umowa.Sum(
                        delegate(Umowa u)
                        {
                            return u.Netto.Value;
                        });

                        ec = 19;
                        // As in table 10, the count is of contracts, not of distinct proceedings.
                        dto.LiczbaTable2[row] = umowa.Count();

                        ec = 20;
                        row++;
                        // Table 2 stops after row 32: the 31st non-blank line makes row 33 and
                        // ends the loop.
                        if (row >= 33)
                        {
                            break;
                        }
                    }
                }

                ec = 21;
                // The Sektorowe T3 section matches the 2016 report step for step.
                postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();
                ec = 22;
                IEnumerable<Postepowanie> postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "od 30.000 do progów UE")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == Enums.DealTypes.Sektorowe;
                            }
                        }
                        return false;
                    });
                ec = 23;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.RobotyBudowlane;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                ec = 24;
                // As in the 2016 report, roboty, dostawy and uslugi are the Sektorowe totals in the
                // 30,000-to-EU band, split by TypZamowienia into RobotyBudowlane, Dostawy and
                // Uslugi.
                decimal roboty = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                        {
                            return u.Netto != null;
                        }
                        return false;
                    }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                ec = 25;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.Dostawy;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                decimal dostawy = umowaRealized.Where(
                   delegate(Umowa u)
                   {
                       if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                       {
                           return u.Netto != null;
                       }
                       return false;
                   }).Sum(
                   delegate(Umowa u)
                   {
                       return u.Netto.Value;
                   });

                ec = 26;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return p.TypZamowienia != null && p.TypZamowienia.Value == Enums.TaskTypes.Uslugi;

                    }).Select(
                    delegate(Postepowanie p)
                    {
                        return p.UniqueID;

                    }).ToList();

                ec = 27;
                decimal uslugi = umowaRealized.Where(delegate(Umowa u)
                {
                    if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                    {
                        return u.Netto != null;
                    }
                    return false;

                }).Sum(
                    delegate(Umowa u)
                    {
                        return u.Netto.Value;
                    });

                ec = 28;
                // T3 slots are chosen by the same case-insensitive match against
                // PRZEDMIOTY_DZIALALNOSCI, starting from index 1.
                for (int i = 1; i < MainForm.PRZEDMIOTY_DZIALALNOSCI.Length; i++)
                {
                    if (string.Compare(parentMainForm.Settings.PrzedmiotDzialalnosciZamawiajacegoSektorowego, MainForm.PRZEDMIOTY_DZIALALNOSCI[i], true) == 0)
                    {
                        if (roboty != 0)
                        {
                            dto.T3_Roboty[i] = roboty;
                        }
                        if (dostawy != 0)
                        {
                            dto.T3_Dostawy[i] = dostawy;
                        }
                        if (uslugi != 0)
                        {
                            dto.T3_Uslugi[i] = uslugi;
                        }
                    }
                }

                ec = 29;
                if (roboty != 0)
                {
                    dto.T3_Roboty[dto.T3_Roboty.Length - 1] = roboty;
                }
                if (dostawy != 0)
                {
                    dto.T3_Dostawy[dto.T3_Dostawy.Length - 1] = dostawy;
                }
                if (uslugi != 0)
                {
                    dto.T3_Uslugi[dto.T3_Uslugi.Length - 1] = uslugi;
                }

                ec = 30;
                postepowaniaAll = parentMainForm.PostepowaniaCollection.Items.ToList();

                ec = 31;
                postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "od 30.000 do progów UE")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                // The 2015 T4 takes Klasyczne and Bezpieczenstwo together, where the 2016
                                // layout splits them into T4 and T4B.
                                return p.RodzajZamowienia.Value == Enums.DealTypes.Klasyczne 
                                    || p.RodzajZamowienia.Value == Enums.DealTypes.Bezpieczenstwo;
                            }
                        }
                        return false;
                    });

                ec = 32;
                // ClearT4 comes before all T4 Set calls, and SummarizeT4 follows the last one.
                dto.ClearT4();

                ec = 33;
                foreach (Enums.ProcedureTypes procedureType in Enum.GetValues(typeof(Enums.ProcedureTypes)))
                {
                    ec = 34;
                    var podstawaPrawna = new List<string>();
                    // This switch has no default. A type without a case, such as
                    // WylaczoneSpodUstawy or PartnerstwoInnowacyjne, gets no variants and writes
                    // no T4 cells, whereas the 2016 T4 switch gives the first one an empty variant
                    // and the second two variants.
                    switch (procedureType)
                    {
                        case Enums.ProcedureTypes.Nieograniczony:
                            {
                                podstawaPrawna.Add("art. 39 - przetarg nieograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 39 - przetarg nieograniczony");
                                break;
                            }
                        case Enums.ProcedureTypes.DynamicznySystemZakupow:
                            {
                                podstawaPrawna.Add("art. 102");
                                break;
                            }
                        case Enums.ProcedureTypes.Ograniczony:
                            {
                                podstawaPrawna.Add("art. 47 - przetarg ograniczony");
                                podstawaPrawna.Add("art. 99 w zw. z art. 47 - przetarg ograniczony - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.NegocjacjeZOgloszeniem:
                            {
                                podstawaPrawna.Add("art. 54...");
                                podstawaPrawna.Add("art. 99 w zw. z art. 54 - negocjacje z ogłoszeniem - umowa ramowa");
                                break;
                            }
                        case Enums.ProcedureTypes.DialogKonkurencyjny:
                            {
                                // In the 2015 layout DialogKonkurencyjny has only the exact "art. 60a"
                                // variant.
                                podstawaPrawna.Add("art. 60a");
                                break;
                            }
                        case Enums.ProcedureTypes.NegocjacjeBezOgloszenia:
                            {
                                podstawaPrawna.Add("art. 61...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZamowienieWolnaReka:
                            {
                                podstawaPrawna.Add("art. 66...");
                                break;
                            }
                        case Enums.ProcedureTypes.ZapytanieOCene:
                            {
                                podstawaPrawna.Add("art. 69");
                                break;
                            }
                        case Enums.ProcedureTypes.LiczytacjaElektroniczna:
                            {
                                podstawaPrawna.Add("art. 74");
                                break;
                            }
                    }
                    ec = 35;
                    foreach (Enums.TaskTypes task in Enum.GetValues(typeof(Enums.TaskTypes)))
                    {
                        ec = 36;
                        for (int index = 0; index < podstawaPrawna.Count; index++)
                        {
                            ec = 37;
                            IEnumerable<Postepowanie> postepowania = postepowaniaWybrane.Where(
                                delegate(Postepowanie p)
                                {
                                    if (p.TrybPostepowania != null)
                                    {
                                        if (p.TrybPostepowania.Value == procedureType)
                                        {
                                            if (p.TypZamowienia != null)
                                            {
                                                return p.TypZamowienia.Value == task;
                                            }
                                        }
                                    }
                                    return false;
                                });
                            ec = 38;
                            // Prefix match after dropping the dots, as in the 2016 T4: art. 61...
                            // matches any PodstawaPrawna starting with art. 61.
                            if (podstawaPrawna[index].EndsWith("..."))
                            {
                                string podstawaPrawnaSubstr = podstawaPrawna[index].Substring(0, podstawaPrawna[index].Length - 3).Trim();
                                postepowania = postepowania.Where(
                                    delegate(Postepowanie p)
                                    {
                                        return p.PodstawaPrawna.StartsWith(podstawaPrawnaSubstr);
                                    });
                            }
                            else
                            {
                                // Every 2015 variant is non-empty, so this exact branch always
                                // applies a filter.
                                postepowania = postepowania.Where(
                                    delegate(Postepowanie p)
                                    {
                                        return p.PodstawaPrawna == podstawaPrawna[index];
                                    });
                            }
                            filteredPostepowaniaUniqueIDs = postepowania.Select(
                                delegate(Postepowanie p)
                                {
                                    return p.UniqueID;

                                }).ToList();
                            ec = 39;
                            IEnumerable<Umowa> umowa = umowaRealized.Where(
                                delegate(Umowa u)
                                {
                                    if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                                    {
                                        return u.Netto != null;
                                    }
                                    return false;
                                });

                            ec = 40;
                            // Value cell per procedure type, task type and variant. The Netto test
                            // inside umowa keeps Netto.Value from meeting a null.
                            dto.SetT4Wartosc(procedureType, task, index, umowa.Sum(
                                delegate(Umowa u)
                                {
                                    return u.Netto.Value;
                                }));

                            ec = 41;
                            // As in the 2016 report, Liczba counts distinct proceedings with at
                            // least one Rok contract that has Netto; one with none adds nothing.
                            dto.SetT4Liczba(procedureType, task, index, umowa.Select(
                                delegate(Umowa u)
                                {
                                    return u.PostepowanieUniqueID;
                                }).Distinct().Count());

                            ec = 42;
                        }
                    }
                }

                ec = 100;
                dto.SummarizeT4();

                // T5 is filled as in the 2016 report, from the same two highest bands.
                ec = 101;
                //T5
                dto.ClearT5();

                ec = 103;
                foreach (Enums.DealTypes dealType in Enum.GetValues(typeof(Enums.DealTypes)))
                {
                    ec = 104;
                    var postepowania = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        if (p.WartoscSzacunkowaProg == "powyżej progów UE do najwyższych progów"
                            || p.WartoscSzacunkowaProg == "powyżej najwyższych wartości")
                        {
                            if (p.RodzajZamowienia != null)
                            {
                                return p.RodzajZamowienia.Value == dealType;
                            }
                        }
                        return false;
                    });

                    ec = 105;
                    filteredPostepowaniaUniqueIDs = postepowania.Select(
                        delegate(Postepowanie p)
                        {
                            return p.UniqueID;

                        }).ToList();

                    filteredPostepowaniaUniqueIDs = umowaRealized.Where(
                        delegate(Umowa u)
                        {
                            if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                            {
                                return u.Netto != null;
                            }
                            return false;

                        }).Select(
                        delegate(Umowa u)
                        {
                            return u.PostepowanieUniqueID;

                        }).ToList();

                    ec = 106;
                    postepowania = postepowania.Where(
                         delegate(Postepowanie p)
                         {
                             return filteredPostepowaniaUniqueIDs.Contains(p.UniqueID);

                         });
                    ec = 107;
                    foreach (Postepowanie p in postepowania)
                    {
                        ec = 108;
                        dto.SetT5(dealType, p);
                    }
                }

                ec = 109;
                dto.SummarizeT5();

                //T6
                ec = 110;
                // The 2015 T6 takes proceedings in the highest band only and keeps those with a
                // Rok contract that has Netto. It does not look at the decision date.
                postepowaniaWybrane = postepowaniaAll.Where(
                    delegate(Postepowanie p)
                    {
                        return p.WartoscSzacunkowaProg == "powyżej najwyższych wartości";
                    });

                ec = 150;
                filteredPostepowaniaUniqueIDs = postepowaniaWybrane.Select(
                        delegate(Postepowanie p)
                        {
                            return p.UniqueID;

                        }).ToList();

                ec = 151;
                // IDs of proceedings that own such a contract, built from the old list before the
                // assignment.
                filteredPostepowaniaUniqueIDs = umowaRealized.Where(
                    delegate(Umowa u)
                    {
                        if (filteredPostepowaniaUniqueIDs.Contains(u.PostepowanieUniqueID))
                        {
                            return u.Netto != null;
                        }
                        return false;

                    }).Select(
                    delegate(Umowa u)
                    {
                        return u.PostepowanieUniqueID;

                    }).ToList();

                ec = 152;
                // Wraps the earlier lazy sequence, so when SetT6 enumerates it, the band filter
                // runs first and then this contract filter.
                postepowaniaWybrane = postepowaniaWybrane.Where(
                    delegate(Postepowanie p)
                    {
                        return filteredPostepowaniaUniqueIDs.Contains(p.UniqueID);

                    });

                ec = 153;
                dto.SetT6(postepowaniaWybrane);

                ec = 154;
                EZPOffice.ZPSR zpsr = new EZPOffice.ZPSR();
                
                ec = 155;
                // The 2015 report uses the copy of the 2014 template made in Load.
                zpsr.Init(zpSRLocalFilePathTemplate, dto, parentMainForm.WykonawcaCollection, parentMainForm.UmowaCollection);
                
                ec = 156;
                zpsr.OpenDocument2015();
                
                ec = 157;
                this.Close();
            }
            catch (Exception ex)
            {
                Helper.ExceptionDialog.ShowMe(ex, string.Format("Błąd podczas ładowania dokumentu ZPSR, ec:{0}", ec));
            }
        }

        /// <summary>
        /// Must be called with the main form before the report button is used. If parentMainForm is
        /// still null, the generator fails at ec 4 and only the error dialog appears.
        /// </summary>
        internal void Init(MainForm mainForm)
        {
            
            this.parentMainForm = mainForm;
        }

        /// <summary>
        /// Source of the contract, proceeding, invoice and contractor collections, the Settings and
        /// the legal-basis lists. It can be set directly as well as through Init.
        /// </summary>
        public MainForm parentMainForm { get; set; }

        /// <summary>
        /// Opens zpSRFilePath through the shell, which starts the program associated with .dot
        /// files instead of going through ZPSR.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(zpSRFilePath);
        }

    }
}
