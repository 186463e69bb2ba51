// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word). Word is a host
// program that these machines lack, so this assembly carries only the members EZPOffice calls and
// works on a plain UTF-8 text document instead of a Word file: a line that starts with '|' is a
// table row with its cells between the '|'s, adjacent rows form one table, and tables are counted
// from 1 in document order. Copy and Paste use the system clipboard. Save writes the text back to
// the file it was opened from; Visible = true prints the active document to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdGoToItem { wdGoToLine = 3 }
    public enum WdGoToDirection { wdGoToFirst = 1, wdGoToLast = -1 }

    public class Application
    {
        private bool visible;
        private readonly Documents documents;

        public Application()
        {
            documents = new Documents(this);
            Selection = new Selection(this);
        }

        public Documents Documents { get { return documents; } }
        public Selection Selection { get; private set; }
        public Document ActiveDocument { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (visible && ActiveDocument != null)
                {
                    Console.WriteLine("=== Word: {0} ===", ActiveDocument.FullName);
                    Console.WriteLine(ActiveDocument.Text);
                    Console.WriteLine("=== koniec dokumentu ===");
                }
            }
        }

        /// <summary>
        /// Word also ends its own process on Quit. This stub only closes its documents, each with
        /// the same save arguments, and the Application stays usable afterwards.
        /// </summary>
        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            foreach (var doc in documents.Items.ToList())
                doc.Close(ref saveChanges, ref originalFormat, ref routeDocument);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application application;
        internal readonly List<Document> Items = new List<Document>();

        internal Documents(Application application)
        {
            this.application = application;
        }

        public int Count { get { return Items.Count; } }

        /// <summary>
        /// Only fileName is read. Every other argument is ignored, whereas Word applies its
        /// read-only, password, format and encoding options.
        /// </summary>
        public Document Open(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible,
            ref object openAndRepair, ref object documentDirection, ref object noEncodingDialog, ref object xmlTransform)
        {
            var path = (string)fileName;
            var doc = new Document { Text = File.ReadAllText(path, Encoding.UTF8).Replace("\r\n", "\n"), FullName = path };
            return attach(doc);
        }

        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            return attach(new Document { FullName = string.Format("Dokument{0}", Items.Count + 1) });
        }

        private Document attach(Document doc)
        {
            doc.Application = application;
            Items.Add(doc);
            application.ActiveDocument = doc;
            return doc;
        }
    }

    public class Document
    {
        // The text is held as lines so that a table row keeps its identity while rows around it
        // are added or deleted.
        internal List<Line> Lines = new List<Line> { new Line(string.Empty) };
        private string path;

        public Application Application { get; internal set; }
        public string FullName { get { return path; } internal set { path = value; } }

        public string Text
        {
            get { return string.Join("\n", Lines.Select(l => l.Text)); }
            internal set { Lines = value.Split('\n').Select(t => new Line(t)).ToList(); }
        }

        public Tables Tables { get { return new Tables(this); } }

        public void Activate()
        {
            Application.ActiveDocument = this;
            Application.Selection.Start = Application.Selection.End = 0;
        }

        /// <summary>
        /// Word converts an older file to its current format; the text format has only one.
        /// </summary>
        public void Convert()
        {
        }

        public void Save()
        {
            if (File.Exists(path))
                File.WriteAllText(path, Text, new UTF8Encoding(false));
        }

        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            // Only a boolean true saves here. Word also takes a WdSaveOptions value in this
            // argument, which this stub ignores, so such a document closes unsaved.
            if (saveChanges is bool && (bool)saveChanges)
                Save();
            if (Application == null)
                return;
            Application.Documents.Items.Remove(this);
            if (Application.ActiveDocument == this)
                Application.ActiveDocument = Application.Documents.Items.LastOrDefault();
        }
    }

    public class DocumentClass : Document
    {
    }

    internal class Line
    {
        public Line(string text)
        {
            Text = text;
        }

        public string Text;

        public bool IsRow { get { return Text.StartsWith("|"); } }
    }

    public class Selection
    {
        private readonly Application application;

        internal Selection(Application application)
        {
            this.application = application;
        }

        internal int Start;
        internal int End;

        public Find Find { get { return new Find(application); } }

        public string Text
        {
            get { return application.ActiveDocument.Text.Substring(Start, End - Start); }
        }

        public void WholeStory()
        {
            Start = 0;
            End = application.ActiveDocument.Text.Length;
        }

        public void Copy()
        {
            System.Windows.Forms.Clipboard.SetText(Text);
        }

        public void Paste()
        {
            var pasted = (System.Windows.Forms.Clipboard.GetText() ?? string.Empty).Replace("\r\n", "\n");
            var doc = application.ActiveDocument;
            var text = doc.Text;
            doc.Text = text.Substring(0, Start) + pasted + text.Substring(End);
            Start = End = Start + pasted.Length;
        }

        /// <summary>
        /// what, count and name are ignored, and the selection only collapses to the start for
        /// wdGoToFirst or to the end otherwise. Word moves to the given line and returns a Range,
        /// while this stub returns null.
        /// </summary>
        public object GoTo(WdGoToItem what, WdGoToDirection which, object count, object name)
        {
            Start = End = which == WdGoToDirection.wdGoToFirst ? 0 : application.ActiveDocument.Text.Length;
            return null;
        }
    }

    public class Replacement
    {
        private string text;

        /// <summary>
        /// As in Word, a replacement text holds at most 255 characters.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                if (value != null && value.Length > 255)
                    throw new ArgumentException("String parameter too long.");
                text = value;
            }
        }

        public void ClearFormatting()
        {
        }
    }

    public class Find
    {
        private readonly Application application;

        internal Find(Application application)
        {
            this.application = application;
            Replacement = new Replacement();
        }

        public string Text { get; set; }
        public Replacement Replacement { get; private set; }

        /// <summary>
        /// Word clears the formatting criteria of the search here. This stub keeps none, so the
        /// call does nothing.
        /// </summary>
        public void ClearFormatting()
        {
        }

        /// <summary>
        /// With wdReplaceAll every occurrence in the active document is replaced; without a
        /// replace argument the next occurrence after the selection becomes the selection.
        /// </summary>
        public bool Execute(ref object findText, ref object matchCase, ref object matchWholeWord, ref object matchWildcards,
            ref object matchSoundsLike, ref object matchAllWordForms, ref object forward, ref object wrap, ref object format,
            ref object replaceWith, ref object replace, ref object matchKashida, ref object matchDiacritics,
            ref object matchAlefHamza, ref object matchControl)
        {
            // Unlike Word, the findText and replaceWith arguments and all match options are
            // ignored. The search uses Find.Text and Replacement.Text, is always ordinal and
            // case-sensitive, and wdReplaceOne only selects the next occurrence without replacing
            // it.
            var doc = application.ActiveDocument;
            var selection = application.Selection;
            var text = doc.Text;
            if (string.IsNullOrEmpty(Text))
                return false;
            if (replace is WdReplace && (WdReplace)replace == WdReplace.wdReplaceAll)
            {
                if (!text.Contains(Text))
                    return false;
                doc.Text = text.Replace(Text, (Replacement.Text ?? string.Empty).Replace("\r\n", "\n"));
                selection.Start = selection.End = 0;
                return true;
            }
            int found = text.IndexOf(Text, Math.Min(selection.Start, text.Length), StringComparison.Ordinal);
            if (found < 0)
                return false;
            selection.Start = found;
            selection.End = found + Text.Length;
            return true;
        }
    }

    public class Tables
    {
        private readonly List<List<Line>> tables = new List<List<Line>>();

        internal Tables(Document document)
        {
            List<Line> current = null;
            foreach (var line in document.Lines)
            {
                if (!line.IsRow)
                {
                    current = null;
                    continue;
                }
                if (current == null)
                {
                    current = new List<Line>();
                    tables.Add(current);
                }
                current.Add(line);
            }
            Document = document;
        }

        internal Document Document;

        public int Count { get { return tables.Count; } }

        public Table this[int index]
        {
            get { return new Table(Document, tables[index - 1]); }
        }
    }

    public class Table
    {
        internal Table(Document document, List<Line> rows)
        {
            Rows = new Rows(document, rows);
        }

        public Rows Rows { get; private set; }
    }

    public class Rows
    {
        private readonly Document document;
        private readonly List<Line> rows;

        internal Rows(Document document, List<Line> rows)
        {
            this.document = document;
            this.rows = rows;
        }

        public int Count { get { return rows.Count; } }

        public Row this[int index]
        {
            get { return new Row(document, rows[index - 1]); }
        }

        /// <summary>
        /// Adds an empty row with as many cells as the row it goes before.
        /// </summary>
        public Row Add(ref object beforeRow)
        {
            var before = (Row)beforeRow;
            var line = new Line("|" + string.Join("|", new string[before.Cells.Count]) + "|");
            document.Lines.Insert(document.Lines.IndexOf(before.Line), line);
            rows.Insert(rows.IndexOf(before.Line), line);
            return new Row(document, line);
        }
    }

    public class Row
    {
        private readonly Document document;
        internal readonly Line Line;

        internal Row(Document document, Line line)
        {
            this.document = document;
            Line = line;
        }

        public Cells Cells { get { return new Cells(Line); } }

        public void Delete()
        {
            document.Lines.Remove(Line);
        }
    }

    public class Cells
    {
        private readonly Line line;

        internal Cells(Line line)
        {
            this.line = line;
        }

        internal string[] Values
        {
            get
            {
                var text = line.Text.Trim().Substring(1);
                return (text.EndsWith("|") ? text.Substring(0, text.Length - 1) : text).Split('|');
            }
        }

        public int Count { get { return Values.Length; } }

        public Cell this[int index]
        {
            get { return new Cell(line, index); }
        }
    }

    public class Cell
    {
        internal Cell(Line line, int index)
        {
            Range = new Range(line, index);
        }

        public Range Range { get; private set; }
    }

    public class Range
    {
        private readonly Line line;
        private readonly int index;

        internal Range(Line line, int index)
        {
            this.line = line;
            this.index = index;
        }

        public string Text
        {
            // In Word a cell's range text ends with an end-of-cell mark (a carriage return and a
            // bell character). This stub returns the cell text alone.
            get { return new Cells(line).Values[index - 1]; }
            set
            {
                var values = new Cells(line).Values;
                values[index - 1] = (value ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Replace("|", "/");
                line.Text = "|" + string.Join("|", values) + "|";
            }
        }
    }
}
