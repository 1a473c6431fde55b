// Stand-in for Microsoft.Office.Interop.Word (Word is a host program this machine lacks). A
// document is a list of paragraphs, some of which hold a table; SaveAs writes it as UTF-8 text,
// a paragraph a line and a table row a line with its cells joined by tabs. Styles, fonts, shading
// and alignment are kept but not written.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorBrightGreen, wdColorGray10, wdColorGray25 }

    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter }

    public enum WdParagraphAlignment { wdAlignParagraphCenter }

    public enum WdCollapseDirection { wdCollapseEnd }

    public class Application
    {
        public Application()
        {
            Running++;
        }

        // How many applications are started and not yet quit, as Word processes would be.
        public static int Running { get; private set; }

        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            Running--;
        }
    }

    public class Documents
    {
        /// <summary>
        /// This stub ignores all four arguments and adds the document to no list, whereas Word
        /// builds it from the template and lists it in Documents.
        /// </summary>
        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            return new Document();
        }
    }

    public class Document
    {
        internal readonly List<Paragraph> list = new List<Paragraph>();

        public Document()
        {
            Content = new Range(this, null);
            Tables = new Tables();
        }

        public Range Content { get; }

        public Paragraphs Paragraphs
        {
            get { return Content.Paragraphs; }
        }

        public Tables Tables { get; }

        public void SaveAs(ref object FileName, object FileFormat, object LockComments, object Password, object AddToRecentFiles, object WritePassword, object ReadOnlyRecommended, object EmbedTrueTypeFonts, object SaveNativePictureFormat, object SaveFormsData, object SaveAsAOCELetter, object Encoding, object InsertLineBreaks, object AllowSubstitutions, object LineEnding, object AddBiDiMarks)
        {
            var text = new StringBuilder();
            foreach (var paragraph in list)
            {
                if (paragraph.Table == null)
                {
                    text.AppendLine(paragraph.Range.Text);
                    continue;
                }
                var cells = paragraph.Table.cells;
                for (int r = 0; r < cells.GetLength(0); r++)
                {
                    text.AppendLine(string.Join("\t", Enumerable.Range(0, cells.GetLength(1)).Select(c => cells[r, c].Range.Text)));
                }
            }
            File.WriteAllText((string)FileName, text.ToString(), System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Close does nothing in this stub, whereas Word closes the document and saves it or not
        /// according to saveChanges.
        /// </summary>
        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Paragraphs
    {
        private readonly Document document;

        internal Paragraphs(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// The range argument is ignored here and the paragraph is always appended at the end of
        /// the document, whereas Word places it at the given range.
        /// </summary>
        public Paragraph Add(ref object range)
        {
            var paragraph = new Paragraph(document);
            document.list.Add(paragraph);
            return paragraph;
        }
    }

    public class Paragraph
    {
        internal Table Table;

        internal Paragraph(Document document)
        {
            Range = new Range(document, this);
        }

        public Range Range { get; }
    }

    public class Range
    {
        private readonly Document document;
        private readonly Paragraph paragraph;
        private object style;

        internal Range(Document document, Paragraph paragraph)
        {
            this.document = document;
            this.paragraph = paragraph;
        }

        /// <summary>
        /// Text set on Document.Content is never written by SaveAs in this stub, since Content
        /// belongs to no paragraph; in Word, setting it replaces the document's text.
        /// </summary>
        public string Text { get; set; } = "";

        public Font Font { get; } = new Font();

        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(document); }
        }

        internal Paragraph Paragraph
        {
            get { return paragraph; }
        }

        public void set_Style(ref object style)
        {
            this.style = style;
        }

        // A new empty paragraph after this range's own, or at the end of the document.
        public void InsertParagraphAfter()
        {
            int index = document.list.IndexOf(paragraph);
            document.list.Insert(index < 0 ? document.list.Count : index + 1, new Paragraph(document));
        }

        // Ranges here have no extent within the text, so collapsing one leaves it as it is.
        public void Collapse(WdCollapseDirection direction)
        {
        }
    }

    public class Font
    {
        public int Bold { get; set; }

        public string Name { get; set; }

        public float Size { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class Tables
    {
        // The table takes the place of the paragraph whose range it is added at.
        public Table Add(Range range, int numRows, int numColumns, ref object defaultTableBehavior, ref object autoFitBehavior)
        {
            var table = new Table(numRows, numColumns);
            range.Paragraph.Table = table;
            return table;
        }
    }

    public class Table
    {
        internal readonly Cell[,] cells;

        internal Table(int rows, int columns)
        {
            cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    cells[r, c] = new Cell();
                }
            }
        }

        public Borders Borders { get; } = new Borders();

        public Cell Cell(int row, int column)
        {
            return cells[row - 1, column - 1];
        }
    }

    public class Cell
    {
        public Range Range { get; } = new Range(null, null);

        public Shading Shading { get; } = new Shading();

        public WdCellVerticalAlignment VerticalAlignment { get; set; }
    }

    public class Borders
    {
        public int Enable { get; set; }
    }

    public class Shading
    {
        public WdColor BackgroundPatternColor { get; set; }
    }
}
