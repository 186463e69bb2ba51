/*
 * Starts Word hidden, then either opens a file and runs Document.Convert on it or creates a blank
 * document and pastes the clipboard into it. Word is shown at the end. Neither method closes the
 * document or quits Word, so each call leaves a new Word instance open for the user.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Word;

namespace EZPOffice
{
    public class SimpleExport
    {
        private Microsoft.Office.Interop.Word.Application oWord;
        private Microsoft.Office.Interop.Word.Document oWordDoc;

        public void OpenDocument(string filePath)
        {
            oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = false;

            object fileName = filePath;
            oWordDoc = oWord.Documents.Open(ref fileName, ref oMissing, ref readOnly, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref isVisible, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            
            oWordDoc.Convert();

            oWordDoc.Activate();

            oWord.Visible = true;
        }

        public void CreateDocumentAndPaste()
        {
            oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = false;
            oWordDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            oWordDoc.Activate();

            // Pastes whatever the clipboard holds at call time into the new blank document.
            oWord.Selection.Paste();
            oWord.Visible = true;
        }

        object oMissing = System.Reflection.Missing.Value;
        object oTrue = true;
        object oFalse = false;
        object readOnly = false;
        object isVisible = true;
    }
}
