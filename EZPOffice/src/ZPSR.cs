/*
 * Fills a Word template with report data and leaves the result open in Word. Init stores the
 * template path, the DataDTO and the contractor and contract collections. OpenDocument2015 or
 * OpenDocument2016 then starts a hidden Word instance, opens the template and swaps every %%...%%
 * placeholder through document-wide Find/Replace. Each then appends rows to tables picked by their
 * position in the document and shows Word. CloseDocument saves and shuts down the Word instance
 * that the last Open call created, so Init must come first and CloseDocument last.
 */
using System;
using Microsoft.Office.Interop.Word;
using EwidencjaZamowienPublicznych.Data;
using EwidencjaZamowienPublicznych.Enums;
using System.Globalization;
using EZPCommon.Data;
using System.Linq;

namespace EZPOffice
{
    /// <summary>
    /// Holds one Word application and one document at a time. Each Open call creates a new
    /// Application and overwrites oWord and oWordDoc, so CloseDocument only reaches the most recent
    /// pair.
    /// </summary>
    public class ZPSR
    {
        /// <summary>
        /// Set by Init. Documents.Open edits this file in place, so the Save in CloseDocument
        /// writes back to the same path.
        /// </summary>
        private String zpSRFilePathTemplate { get; set; }
        /// <summary>
        /// Created in each Open method. replace searches through this instance's Selection, so it
        /// must exist before any placeholder is replaced.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application oWord { get; set; }
        /// <summary>
        /// The opened template. Its Tables collection is 1-based and is addressed by fixed
        /// positions, so the template's table order must match the numbers used below.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document oWordDoc { get; set; }

        /// <summary>
        /// Used only when filling table 5 rows, to turn the contractor IDs of a proceeding into a
        /// comma-joined list of distinct Kraj values.
        /// </summary>
        public WykonawcaCollection wykonawcy { get; set; }
        /// <summary>
        /// Contracts are linked to a proceeding through PostepowanieUniqueID. Their non-null Netto
        /// values are summed into the money cells of tables 5 and 6.
        /// </summary>
        public UmowaCollection umowy { get; set; }

        /// <summary>
        /// Passed by ref for every optional COM parameter, so Word uses its own default or the
        /// value already set on the object.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Interop methods take optional arguments as ref object, so these booleans are kept boxed
        /// in fields.
        /// </summary>
        private object oTrue = true;
        /// <summary>
        /// Used as SaveChanges in CloseDocument. The explicit Save call comes just before it.
        /// </summary>
        private object oFalse = false;
        /// <summary>
        /// Third argument of Documents.Open. False opens the template for editing, so the
        /// replacements and new rows can be saved.
        /// </summary>
        private object readOnly = false;
        private object isVisible = true;

        /// <summary>
        /// Source of every value written. It is assigned only in Init and used without a null
        /// check.
        /// </summary>
        private DataDTO dto;

        /// <summary>
        /// 2015 layout: header placeholders, table 2 rows and totals, table 3 and T4List
        /// placeholders. Table 5 gets one table per DealTypes value starting at table 9, and table
        /// 6 follows after one skipped table.
        /// </summary>
        public void OpenDocument2015()
        {
            oWord = new Microsoft.Office.Interop.Word.Application();

            // Word stays hidden while the document is filled. It is shown at the end of the
            // method.
            oWord.Visible = false;
            object docopen = zpSRFilePathTemplate;

            // Sixteen positional arguments: the path first, readOnly third and isVisible twelfth.
            // All the others are Missing.
            oWordDoc = oWord.Documents.Open(ref docopen, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref isVisible, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            // replace works on oWord.Selection, which belongs to the active document, so
            // activation must happen before the first replace.
            oWordDoc.Activate();

            // Each year placeholder gets the value GetRokChar returns for positions 0 to 3.
            replace("%%YEAR1%%", dto.GetRokChar(0));
            replace("%%YEAR2%%", dto.GetRokChar(1));
            replace("%%YEAR3%%", dto.GetRokChar(2));
            replace("%%YEAR4%%", dto.GetRokChar(3));

            // Header placeholders are replaced with the client fields as plain strings.
            replace("%%NUMER_SPRAWY%%", dto.NumerSprawy);
            replace("%%NazwaZamawiajacego%%", dto.NazwaZamawiajacego);
            replace("%%UlicaZamawiajacego%%", dto.UlicaZamawiajacego);
            replace("%%MiejscowoscZamawiajacego%%", dto.MiejscowoscZamawiajacego);
            replace("%%KodZamawiajacego%%", dto.KodZamawiajacego);
            replace("%%RegonZamawiajacego%%", dto.RegonZamawiajacego);
            replace("%%NIPZamawiajacego%%", dto.NIPZamawiajacego);
            replace("%%TelZamawiajacego%%", dto.TelZamawiajacego);
            replace("%%OsUpowaznionaZamawiajacego%%", dto.OsUpowaznionaZamawiajacego);
            replace("%%EmailZamawiajacego%%", dto.EmailZamawiajacego);


            //tabela 2
            for (int i = 0; i < DataDTO.MAXTable2; i++)
            {
                // A row's placeholders are filled only if its value or its count is nonzero.
                // Otherwise both are blanked so no raw tag stays in the output. Values go through
                // the decimal overload, counts through the int overload.
                if (dto.WartoscTable2[i] != 0 || dto.LiczbaTable2[i] != 0)
                {
                    replace("%%t2_w" + i.ToString() + "%%", dto.WartoscTable2[i]);
                    replace("%%t2_l" + i.ToString() + "%%", dto.LiczbaTable2[i]);
                }
                else
                {
                    replace("%%t2_w" + i.ToString() + "%%", String.Empty);
                    replace("%%t2_l" + i.ToString() + "%%", String.Empty);
                }
            }

            // Totals for table 2. They are written even when zero, so they show as 0 or 0,00
            // rather than blank.
            int liczbaSum = 0;
            decimal wartoscSum = 0;
            decimal wartoscSumZbiorcze = 0;
            // Rows 0 and 1 are left out of both sums. Row 1's value is added to the combined
            // total, and row 0 is never added. Example with MAXTable2 of 5 and values
            // 10,20,30,40,50: wartoscSum = 120, wartoscSumZbiorcze = 140.
            for (int i = 2; i < DataDTO.MAXTable2; i++)
            {
                liczbaSum += dto.LiczbaTable2[i];
                wartoscSum += dto.WartoscTable2[i];
            }
            wartoscSumZbiorcze += dto.WartoscTable2[1];
            wartoscSumZbiorcze += wartoscSum;

            replace("%%t2_ls%%", liczbaSum);
            replace("%%t2_ws%%", wartoscSum);
            replace("%%t2_ws2%%", wartoscSumZbiorcze);

            // tabela 3 
            for (int i = 0; i < DataDTO.MAXTable3; i++)
            {
                // Null cells become blank, but a zero prints as 0,00, unlike the zero-is-blank
                // rule of tables 2 and 4.
                replace("%%t3_r" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Roboty[i], string.Empty));
                replace("%%t3_d" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Dostawy[i], string.Empty));
                replace("%%t3_u" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Uslugi[i], string.Empty));
            }

            //tabela 4, B, C
            foreach (var item in dto.T4List)
            {
                // The placeholder is the item's TableIdentifier wrapped in %% on both sides.
                var tableWord = String.Format("%%{0}%%", item.TableIdentifier);

                // The first non-null of SumWartosc, SumLiczba, Wartosc and Liczba decides the
                // text. Zero gives blank, money fields go through FormatMoney and counts use plain
                // ToString. Example: SumWartosc null, SumLiczba 0, Wartosc 5 gives blank, because
                // SumLiczba is checked first.
                if (item.SumWartosc != null)
                {
                    if (item.SumWartosc == 0 && item.SumWartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.SumWartosc.Value));
                    }

                }
                else if (item.SumLiczba != null)
                {
                    if (item.SumLiczba == 0 && item.SumLiczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.SumLiczba.Value.ToString());
                    }
                }
                else if (item.Wartosc != null)
                {
                    if (item.Wartosc == 0 && item.Wartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.Wartosc.Value));
                    }

                }
                else if (item.Liczba != null)
                {
                    if (item.Liczba == 0 && item.Liczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.Liczba.Value.ToString());
                    }
                }
                else
                {
                    // All four fields are null, so the placeholder is blanked.
                    replace(tableWord, String.Empty);
                }
            }

            //tabela 5
            int tableNumber = 9;
            // One table per DealTypes value, in Enum.GetValues order, which follows the underlying
            // values. The first value uses table 9, and tableNumber goes up by one per value.
            foreach (DealTypes dealtype in Enum.GetValues(typeof(DealTypes)))
            {
                decimal sumWartoscTyp = 0;
                // A deal type with no entry adds no rows, but still gets its total written and its
                // template row deleted.
                if (dto.DictT5.TryGetValue(dealtype, out var items))
                {
                    int rowNumber = 1;

                    foreach (var postepowanie in items)
                    {
                        // The new row is inserted above the second-to-last row, so items stay in
                        // order between the header and the template row. Example: header, blank
                        // and total (3 rows); two items give header, item1, item2, blank, total.
                        int rowCount = oWordDoc.Tables[tableNumber].Rows.Count;
                        object beforeZpSRTabela5Row = oWordDoc.Tables[tableNumber].Rows[rowCount - 1];
                        var row = (oWordDoc.Tables[tableNumber].Rows.Add(ref beforeZpSRTabela5Row));
                        // Cell 5 is not written in this layout.
                        row.Cells[1].Range.Text = (rowNumber).ToString();
                        row.Cells[2].Range.Text = postepowanie.NrOgloszeniaOUdzieleniuZamowienia;
                        row.Cells[3].Range.Text = postepowanie.TypZamowieniaStr;
                        row.Cells[4].Range.Text = postepowanie.KodCPV;
                        row.Cells[6].Range.Text = postepowanie.TrybPostepowaniaStr;
                        row.Cells[7].Range.Text = postepowanie.PodstawaPrawna;
                        // The contractor IDs chosen for this proceeding are matched to wykonawcy
                        // by UniqueID. Their distinct Kraj values are joined with a comma and no
                        // space, and the cell is empty if none match.
                        var wykonawcyGuids = postepowanie.WylonieniWykonawcy.Select(w => w.WykonawcaUniqueID).ToList();
                        row.Cells[8].Range.Text = string.Join(",", wykonawcy.Items.Where(w => wykonawcyGuids.Contains(w.UniqueID)).Select(w => w.Kraj).Distinct().ToArray());
                        // Contracts with null Netto are skipped. A proceeding with no contracts
                        // sums to 0 and shows 0,00.
                        var sumUmowyPostepowania = umowy.Items.Where(u => u.PostepowanieUniqueID == postepowanie.UniqueID && u.Netto != null).Sum(u => u.Netto.Value);
                        row.Cells[9].Range.Text = FormatMoney(sumUmowyPostepowania);
                        // Running total of this deal type, written into the last row below.
                        sumWartoscTyp += sumUmowyPostepowania;
                        rowNumber++;
                    }

                }
                // The last row is the totals row and gets the sum in cell 2. The row above it is
                // the blank template row that inserts went above, and it is then deleted.
                int rowCount2 = oWordDoc.Tables[tableNumber].Rows.Count;
                var whichRow = oWordDoc.Tables[tableNumber].Rows[rowCount2];
                whichRow.Cells[2].Range.Text = FormatMoney(sumWartoscTyp);
                oWordDoc.Tables[tableNumber].Rows[rowCount2 - 1].Delete();
                tableNumber++;
            }

            // tabela 6
            tableNumber++;
            int rowNumber2 = 1;
            foreach (Postepowanie postepowanie in dto.PostepowaniaTable6)
            {
                // Here rows are inserted above the last row, so the last row is the template row.
                // It is deleted after the loop, and this table has no totals row.
                int rowCount = oWordDoc.Tables[tableNumber].Rows.Count;
                var whichRow = oWordDoc.Tables[tableNumber].Rows[rowCount];
                object beforeZpSRTabela5Row = whichRow;
                var row = oWordDoc.Tables[tableNumber].Rows.Add(ref beforeZpSRTabela5Row);

                row.Cells[1].Range.Text = (rowNumber2).ToString();
                row.Cells[2].Range.Text = postepowanie.NrOgloszeniaOUdzieleniuZamowienia;
                row.Cells[3].Range.Text = postepowanie.TypZamowieniaStr;
                // Same contract sum as in table 5: non-null Netto of contracts linked to this
                // proceeding.
                var sumPostepowania = umowy.Items.Where(u => u.PostepowanieUniqueID == postepowanie.UniqueID && u.Netto != null).Sum(u => u.Netto.Value);
                row.Cells[4].Range.Text = FormatMoney(sumPostepowania);
                rowNumber2++;
            }
            int rowCount3 = oWordDoc.Tables[tableNumber].Rows.Count;
            oWordDoc.Tables[tableNumber].Rows[rowCount3].Delete();

            // Word is left open and visible. The document is neither saved nor closed until
            // CloseDocument.
            oWord.Visible = true;
        }

        /// <summary>
        /// 2016 layout: header and table 3 as in 2015, plus T4List and T4BList placeholders. Table
        /// 5 starts at table 6 with more columns and no totals. Table 6 gets one filtered table per
        /// DealTypes value, and table 10 gets row placeholders and sums.
        /// </summary>
        public void OpenDocument2016()
        {
            oWord = new Microsoft.Office.Interop.Word.Application();

            oWord.Visible = false;
            object docopen = zpSRFilePathTemplate;

            // Same call as in OpenDocument2015: readOnly third, isVisible twelfth.
            oWordDoc = oWord.Documents.Open(ref docopen, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref isVisible, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            oWordDoc.Activate();

            // Year and client placeholders match the 2015 layout.
            replace("%%YEAR1%%", dto.GetRokChar(0));
            replace("%%YEAR2%%", dto.GetRokChar(1));
            replace("%%YEAR3%%", dto.GetRokChar(2));
            replace("%%YEAR4%%", dto.GetRokChar(3));

            replace("%%NUMER_SPRAWY%%", dto.NumerSprawy);
            replace("%%NazwaZamawiajacego%%", dto.NazwaZamawiajacego);
            replace("%%UlicaZamawiajacego%%", dto.UlicaZamawiajacego);
            replace("%%MiejscowoscZamawiajacego%%", dto.MiejscowoscZamawiajacego);
            replace("%%KodZamawiajacego%%", dto.KodZamawiajacego);
            replace("%%RegonZamawiajacego%%", dto.RegonZamawiajacego);
            replace("%%NIPZamawiajacego%%", dto.NIPZamawiajacego);
            replace("%%TelZamawiajacego%%", dto.TelZamawiajacego);
            replace("%%OsUpowaznionaZamawiajacego%%", dto.OsUpowaznionaZamawiajacego);
            replace("%%EmailZamawiajacego%%", dto.EmailZamawiajacego);

            // tabela 3 
            for (int i = 0; i < DataDTO.MAXTable3; i++)
            {
                // Same null-to-blank, zero-to-0,00 rule as in the 2015 table 3.
                replace("%%t3_r" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Roboty[i], string.Empty));
                replace("%%t3_d" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Dostawy[i], string.Empty));
                replace("%%t3_u" + i.ToString() + "%%", FormatMoneyCoalesce(dto.T3_Uslugi[i], string.Empty));
            }

            //tabela 4
            foreach (var item in dto.T4List)
            {
                var tableWord = String.Format("%%{0}%%", item.TableIdentifier);

                // Same precedence chain as in 2015: the first non-null field wins, and zero gives
                // blank.
                if (item.SumWartosc != null)
                {
                    if (item.SumWartosc == 0 && item.SumWartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.SumWartosc.Value));
                    }
                    
                }
                else if (item.SumLiczba != null)
                {
                    if (item.SumLiczba == 0 && item.SumLiczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.SumLiczba.Value.ToString());
                    }
                }
                else if (item.Wartosc != null)
                {
                    if (item.Wartosc == 0 && item.Wartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.Wartosc.Value));
                    }
                    
                }
                else if (item.Liczba != null)
                {
                    if (item.Liczba == 0 && item.Liczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.Liczba.Value.ToString());
                    }
                }
                else
                {
                    replace(tableWord, String.Empty);
                }
            }

            // tabela 4b
            foreach (var item in dto.T4BList)
            {
                // Replacement is replace-all. If a TableIdentifier also occurs in T4List, that
                // placeholder is already gone, and this call finds nothing.
                var tableWord = String.Format("%%{0}%%", item.TableIdentifier);

                if (item.SumWartosc != null)
                {
                    if (item.SumWartosc == 0 && item.SumWartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.SumWartosc.Value));
                    }

                }
                else if (item.SumLiczba != null)
                {
                    if (item.SumLiczba == 0 && item.SumLiczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.SumLiczba.Value.ToString());
                    }
                }
                else if (item.Wartosc != null)
                {
                    if (item.Wartosc == 0 && item.Wartosc != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, FormatMoney(item.Wartosc.Value));
                    }

                }
                else if (item.Liczba != null)
                {
                    if (item.Liczba == 0 && item.Liczba != null)
                    {
                        replace(tableWord, string.Empty);
                    }
                    else
                    {
                        replace(tableWord, item.Liczba.Value.ToString());
                    }
                }
                else
                {
                    replace(tableWord, String.Empty);
                }
            }

            // tabela 5
            int tableNumber = 6;
            foreach (DealTypes dealtype in Enum.GetValues(typeof(DealTypes)))
            {
                decimal sumWartoscTyp = 0;
                if (dto.DictT5.TryGetValue(dealtype, out var items))
                {
                    int rowNumber = 1;

                    foreach (var postepowanie in items)
                    {
                        // Inserts above the second-to-last row, as in 2015. Here the deleted
                        // template row sits above a last row that is kept but not written.
                        int rowCount = oWordDoc.Tables[tableNumber].Rows.Count;
                        object beforeZpSRTabela5Row = oWordDoc.Tables[tableNumber].Rows[rowCount - 1];
                        var row = (oWordDoc.Tables[tableNumber].Rows.Add(ref beforeZpSRTabela5Row));
                        row.Cells[1].Range.Text = (rowNumber).ToString();
                        row.Cells[2].Range.Text = postepowanie.NrOgloszeniaOUdzieleniuZamowienia;
                        row.Cells[3].Range.Text = postepowanie.TypZamowieniaStr;
                        row.Cells[4].Range.Text = postepowanie.KodCPV;
                        // Columns shift down by one compared with 2015. Cells 5 to 8 hold
                        // procedure mode, legal basis, countries and contract sum.
                        row.Cells[5].Range.Text = postepowanie.TrybPostepowaniaStr;
                        row.Cells[6].Range.Text = postepowanie.PodstawaPrawna;

                        var wykonawcyGuids = postepowanie.WylonieniWykonawcy.Select(w => w.WykonawcaUniqueID).ToList();
                        row.Cells[7].Range.Text = string.Join(",", wykonawcy.Items.Where(w => wykonawcyGuids.Contains(w.UniqueID)).Select(w => w.Kraj).Distinct().ToArray());

                        var sumUmowyPostepowania = umowy.Items.Where(u => u.PostepowanieUniqueID == postepowanie.UniqueID && u.Netto != null).Sum(u => u.Netto.Value);

                        row.Cells[8].Range.Text = FormatMoney(sumUmowyPostepowania);

                        sumWartoscTyp += sumUmowyPostepowania;

                        string cellText = string.Empty;
                        // A null count gives a blank cell. A zero count prints as 0.
                        cellText = (postepowanie.LiczbaZlozonychOfert == null) ? string.Empty : postepowanie.LiczbaZlozonychOfert.ToString();
                        row.Cells[9].Range.Text = cellText;

                        cellText = string.Empty;
                        cellText = (postepowanie.LiczbaOdrzuconychOfert == null) ? string.Empty : postepowanie.LiczbaOdrzuconychOfert.ToString();
                        row.Cells[10].Range.Text = cellText;

                        cellText = string.Empty;
                        cellText = (postepowanie.LiczbaOfertZlozonychPrzezWykonawcowMisp == null) ? string.Empty : postepowanie.LiczbaOfertZlozonychPrzezWykonawcowMisp.ToString();
                        row.Cells[11].Range.Text = cellText;

                        // Only a value equal to true writes TAK. False, or null if the field is
                        // nullable, leaves NIE.
                        cellText = "NIE";
                        cellText = (postepowanie.ZamowienieUdzieloneWykonawcyMisp == true) ? "TAK" : cellText;
                        row.Cells[12].Range.Text = cellText;

                        cellText = "NIE";
                        cellText = (postepowanie.ZamowienieUdzieloneWykonawcomWspolnie == true) ? "TAK" : cellText;
                        row.Cells[13].Range.Text = cellText;

                        // Written with ToString directly, with no null branch, unlike the counts
                        // above.
                        row.Cells[14].Range.Text = postepowanie.LiczbaPodwykonawcowCzesciZamowienia.ToString();



                        rowNumber++;
                    }

                }

                // Removes the template row that all inserts went above. The last row of the table
                // is left as it is.
                int rowCount2 = oWordDoc.Tables[tableNumber].Rows.Count;
                oWordDoc.Tables[tableNumber].Rows[rowCount2 - 1].Delete();
                tableNumber++;
            }


            //table 6
            foreach (DealTypes dealtype in Enum.GetValues(typeof(DealTypes)))
            {
                // space
                tableNumber++;

                // Numbering restarts for each deal type and counts only the rows actually added.
                int rowNumber = 1;
                // The whole PostepowaniaTable6 list is scanned once per deal type and filtered by
                // RodzajZamowienia.
                foreach (Postepowanie postepowanie in dto.PostepowaniaTable6)
                {
                    if (postepowanie.RodzajZamowienia == dealtype)
                    {
                        // Null counts add nothing. A row is added only if the three counts sum to
                        // at least 1. Example: 0, null, 2 gives 2, so a row is added with 0 in
                        // cell 6, cell 7 untouched and 2 in cell 8.
                        int howMany = 0;

                        if (postepowanie.LiczbaPrzypadkowKonfliktInteresow != null)
                        {
                            howMany += postepowanie.LiczbaPrzypadkowKonfliktInteresow.Value;
                        }
                        if (postepowanie.LiczbaWykrytychPorozumien != null)
                        {
                            howMany += postepowanie.LiczbaWykrytychPorozumien.Value;
                        }
                        if (postepowanie.LiczbaWykonawcowWykluczonychZUdzialu != null)
                        {
                            howMany += postepowanie.LiczbaWykonawcowWykluczonychZUdzialu.Value;
                        }

                        if (howMany >= 1)
                        {

                            // Inserts above the last row, which is the template row deleted once
                            // this deal type is done.
                            int rowCount = oWordDoc.Tables[tableNumber].Rows.Count;
                            var whichRow = oWordDoc.Tables[tableNumber].Rows[rowCount];
                            object beforeZpSRTabela5Row = whichRow;
                            var row = oWordDoc.Tables[tableNumber].Rows.Add(ref beforeZpSRTabela5Row);

                            row.Cells[1].Range.Text = (rowNumber).ToString();
                            row.Cells[2].Range.Text = postepowanie.NrOgloszeniaOUdzieleniuZamowienia;
                            row.Cells[3].Range.Text = postepowanie.TypZamowieniaStr;
                            row.Cells[4].Range.Text = postepowanie.KodCPV;

                            if (postepowanie.LiczbaPrzypadkowKonfliktInteresow != null)
                            {
                                row.Cells[6].Range.Text = postepowanie.LiczbaPrzypadkowKonfliktInteresow.ToString();
                            }
                            if (postepowanie.LiczbaWykrytychPorozumien != null)
                            {
                                row.Cells[7].Range.Text = postepowanie.LiczbaWykrytychPorozumien.ToString();
                            }
                            if (postepowanie.LiczbaWykonawcowWykluczonychZUdzialu != null)
                            {
                                row.Cells[8].Range.Text = postepowanie.LiczbaWykonawcowWykluczonychZUdzialu.ToString();
                            }
                            rowNumber++;
                        }
                    }
                }
                int rowCount3 = oWordDoc.Tables[tableNumber].Rows.Count;
                oWordDoc.Tables[tableNumber].Rows[rowCount3].Delete();

                //even more space
                tableNumber++;
                tableNumber++;
            }

            //tabela 10
            for (int i = 0; i < DataDTO.MAXTable10; i++)
            {
                // Same rule as table 2: both placeholders of a row are blanked when its value and
                // count are both zero.
                if (dto.WartoscTable10[i] != 0 || dto.LiczbaTable10[i] != 0)
                {
                    replace("%%t10_w" + i.ToString() + "%%", dto.WartoscTable10[i]);
                    replace("%%t10_l" + i.ToString() + "%%", dto.LiczbaTable10[i]);
                }
                else
                {
                    replace("%%t10_w" + i.ToString() + "%%", String.Empty);
                    replace("%%t10_l" + i.ToString() + "%%", String.Empty);
                }
            }

            int liczbaSum = 0;
            decimal wartoscSum = 0;
            decimal wartoscSum2 = 0;
            decimal wartoscSum123 = 0;
            // Row 0 is in none of the sums. ws123 covers rows 1 to 3, ls and ws cover rows 4
            // onward, and ws2 covers rows 1 onward. Example with values 5,1,2,3,10,20: ws123 = 6,
            // ws = 30, ws2 = 36.
            for (int i = 1; i < 4; i++)
            {
                wartoscSum123 += dto.WartoscTable10[i];
            }
            for (int i = 4; i < DataDTO.MAXTable10; i++)
            {
                liczbaSum += dto.LiczbaTable10[i];
                wartoscSum += dto.WartoscTable10[i];
            }
            for (int i = 1; i < DataDTO.MAXTable10; i++)
            {
                wartoscSum2 += dto.WartoscTable10[i];
            }
            // Totals are written even when zero, as in table 2.
            replace("%%t10_ls%%", liczbaSum);
            replace("%%t10_ws%%", wartoscSum);
            replace("%%t10_ws2%%", wartoscSum2);
            replace("%%t10_ws123%%", wartoscSum123);

            oWord.Visible = true;
        }
        //replace
        private void replace(string oldVal, int newVal)
        {
            // Plain integer text with no grouping, unlike the decimal overload.
            replace(oldVal, newVal.ToString());
        }
        /// <summary>
        /// Format N with pl-PL gives two decimals, space grouping and a decimal comma, e.g. 1234.5
        /// becomes 1 234,50. A new CultureInfo is built on every call.
        /// </summary>
        public static string FormatMoney(decimal val)
        {
            return val.ToString(format: "N", provider: new CultureInfo("pl-PL"));
        }
        /// <summary>
        /// Returns valIfNull only for null. A zero still formats as 0,00.
        /// </summary>
        public static string FormatMoneyCoalesce(decimal? val, string valIfNull)
        {
            if (val != null)
            {
                return val.Value.ToString(format: "N", provider: new CultureInfo("pl-PL"));
            }
            return valIfNull;
        }
        /// <summary>
        /// Decimals always go through FormatMoney, so table 2 and table 10 values and sums show two
        /// decimals.
        /// </summary>
        private void replace(string oldVal, decimal newVal)
        {
            replace(oldVal, FormatMoney(newVal));
        }
        /// <summary>
        /// Replaces every occurrence of oldVal in the active document, table cells included.
        /// Formatting rules are cleared first so they do not narrow the search. All other Execute
        /// arguments are Missing, so the Find object's current options apply. Word rejects
        /// replacement text longer than 255 characters.
        /// </summary>
        private void replace(string oldVal, String newVal)
        {
            Microsoft.Office.Interop.Word.Find find = oWord.Selection.Find;
            find.ClearFormatting();
            find.Text = oldVal;
            find.Replacement.ClearFormatting();
            find.Replacement.Text = newVal;

            // wdReplaceAll goes in the eleventh Execute argument, which is Replace.
            object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;

            find.Execute(ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref replace, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        /// <summary>
        /// Needs a previous Open call, since oWordDoc and oWord are only set there. Save writes to
        /// the template path, then Close with SaveChanges false and Quit end the Word instance.
        /// </summary>
        public void CloseDocument()
        {
            oWordDoc.Save();
            oWordDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            oWord.Quit(ref oMissing, ref oMissing, ref oMissing);
        }

        /// <summary>
        /// Stores the references as given. Call it before either Open method, because both read
        /// dto, wykonawcy and umowy without checks.
        /// </summary>
        public void Init(String zpSRFilePathTemplate, DataDTO dto, WykonawcaCollection wykonawcy, UmowaCollection umowy)
        {
            this.zpSRFilePathTemplate = zpSRFilePathTemplate;
            this.dto = dto;
            this.wykonawcy = wykonawcy;
            this.umowy = umowy;
        }
    }
}
