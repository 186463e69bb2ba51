/*
 * Fills Word templates into a plan document for one year. OpenDocument copies a row fragment from
 * the table template to the clipboard, opens the main template and replaces its header
 * placeholders. It then pastes and fills the fragment once per item. Init must be called first to
 * supply the two paths and the PlanZamierzenDTO, and CloseDocument saves the open document and
 * quits Word. All edits go through the Word Selection: replace does a replace-all, and
 * replaceFromClipboard pastes over the first match.
 */
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace EZPOffice
{
    public class PlanZamierzen
    {
        private string planZamierzenFilePathTemplate;
        private string planZamierzenTableTemplate;

        public void OpenDocument()
        {
            // Word stays hidden while editing and is shown only at the end of OpenDocument.
            oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = false;

            object fileName = planZamierzenTableTemplate;
            oWordDoc = oWord.Documents.Open(ref fileName, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref isVisible, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            oWordDoc.Activate();

            // The whole fragment document goes to the clipboard, and every row pass pastes from
            // it.
            oWord.Selection.WholeStory();
            oWord.Selection.Copy();

            // Closed with SaveChanges false so the fragment file stays unchanged; the clipboard
            // keeps the copy.
            oWordDoc.Close(ref oFalse, ref oMissing, ref oMissing);

            fileName = planZamierzenFilePathTemplate;
            oWordDoc = oWord.Documents.Open(ref fileName, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref isVisible, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            oWordDoc.Activate();

            replace("%%ROK%%", dto.Rok.ToString());

            string tytul = string.Empty;

            // A PlanZamierzenType outside the three listed cases leaves the title empty.
            switch (dto.PlanZamierzenType)
            {
                case PlanZamierzenTypes.PlanZamierzen:
                    tytul = "PLAN ZAMIERZEŃ";
                    break;
                case PlanZamierzenTypes.PlanZamowien:
                    tytul = "PLAN ZAMÓWIEŃ\r\n(postępowania o udzielenie zamówienia publicznego oraz zamówienia wyłączone spod ustawy)";
                    break;
                case PlanZamierzenTypes.PlanPostepowan:
                    tytul = "PLAN - HARMONOGRAM\r\nPOSTĘPOWAŃ O UDZIELENIE ZAMÓWIENIA PUBLICZNEGO";
                    break;
                default:
                    break;
            }

            replace("%%TYTUL%%", tytul);

            replace("%%NAZWA_ZAMAWIAJACEGO%%", dto.NazwaZamawiajacego);
            replace("%%NUMER_SPRAWY%%", dto.NumerSprawy);

            // Items must not be null. The total skips items with no planned value, e.g. values
            // 100, null and 50 sum to 150.
            replace("%%LICZBA_ZADAN%%", dto.Items.Count.ToString());
            replace("%%SUMA%%", ZPSR.FormatMoneyCoalesce(dto.Items.Where(i => i.PlanowanaWartoscZadania != null).Sum(i => i.PlanowanaWartoscZadania.Value), "0"));

            // Each pass pastes the fragment over the first %%TABELA%% and then fills the row
            // placeholders with replace-all. Row i therefore writes into whatever placeholders
            // exist at that moment, and its displayed number is i + 1.
            for (int i = 0; i < dto.Items.Count; i++)
            {
                replaceFromClipboard("%%TABELA%%");

                replace("%%LP%%", (i + 1).ToString());
                replace("%%NAZWA_ZADANIA%%", dto.Items[i].NazwaZadania);
                replace("%%TYP_ZAMOWIENIA%%", dto.Items[i].TypZamowienia);
                replace("%%TRYB_POSTEPOWANIA%%", dto.Items[i].TrybPostepowania);

                replace("%%PLANOWANA_WARTOSC_ZADANIA_BRUTTO%%", ZPSR.FormatMoneyCoalesce(dto.Items[i].PlanowanaWartoscZadania, "0"));

                if (dto.Items[i].PlanowanaDataRozpoczeciaProcedury != null)
                {
                    // The start date is written as year and month only; a missing date leaves the
                    // cell blank.
                    replace("%%DATA_ROZPOCZECIA_PROCEDURY%%", dto.Items[i].PlanowanaDataRozpoczeciaProcedury.Value.ToString("yyyy-MM"));
                }
                else
                {
                    replace("%%DATA_ROZPOCZECIA_PROCEDURY%%", string.Empty);
                }
            }
            // Clears any %%TABELA%% marker left after the last row. With no items, this is the
            // only change made to it.
            replace("%%TABELA%%", string.Empty);

            oWord.Visible = true;
        }

        /// <summary>
        /// Find.Execute with no replace argument selects the first match, and Paste puts the
        /// clipboard over that selection. GoTo to the first line then moves the cursor back to the
        /// document start so the next search begins at the top.
        /// </summary>
        private void replaceFromClipboard(string oldVal)
        {            
            var find = oWord.Selection.Find;
            find.ClearFormatting();

            find.Text = oldVal;
            find.Execute(ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing);

            oWord.Selection.Paste();
            oWord.Selection.GoTo(WdGoToItem.wdGoToLine, WdGoToDirection.wdGoToFirst, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
        }

        private void replace(string oldVal, string newVal)
        {
            // Word takes at most 255 characters of replacement text, so a longer value goes in by
            // parts, each one followed by the token that the next part replaces.
            while (newVal != null && newVal.Length > 255)
            {
                // Example: a 17-character token and a 300-character value first place 238
                // characters plus the token (255 in all). The loop then ends with 62 characters
                // left for the final replace-all. This needs oldVal to be shorter than 255
                // characters.
                this.replace(oldVal, newVal.Substring(0, 255 - oldVal.Length) + oldVal);
                newVal = newVal.Substring(255 - oldVal.Length);
            }

            var find = oWord.Selection.Find;
            find.ClearFormatting();

            find.Text = oldVal;

            find.Replacement.ClearFormatting();
            find.Replacement.Text = newVal;

            // wdReplaceAll changes every match in the document, not only the first.
            object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            find.Execute(ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref replace
                , ref oMissing
                , ref oMissing
                , ref oMissing
                , ref oMissing);
        }

        /// <summary>
        /// Call only after OpenDocument, which sets oWord and oWordDoc. Close gets SaveChanges
        /// false because Save has already run.
        /// </summary>
        public void CloseDocument()
        {
            oWordDoc.Save();
            oWordDoc.Close(ref oFalse, ref oMissing, ref oMissing);
            oWord.Quit(ref oMissing, ref oMissing, ref oMissing);
        }


        /// <summary>
        /// Only stores the arguments; no Word work happens until OpenDocument.
        /// </summary>
        public void Init(string planZamierzenFilePathTemplate, string planZamierzenTableTemplate, PlanZamierzenDTO dto)
        {
            this.planZamierzenFilePathTemplate = planZamierzenFilePathTemplate;
            this.planZamierzenTableTemplate = planZamierzenTableTemplate;
            this.dto = dto;
        }

        private Microsoft.Office.Interop.Word.Application oWord;
        private Microsoft.Office.Interop.Word.Document oWordDoc;

        private PlanZamierzenDTO dto;
        /// <summary>
        /// Missing.Value fills optional COM arguments passed by ref so Word uses its defaults.
        /// readOnly false opens files for editing, and isVisible true is passed as the Visible
        /// argument of Documents.Open.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        object oTrue = true;
        object oFalse = false;
        object readOnly = false;
        object isVisible = true;
    }
}
