// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program this machine lacks). A
// workbook is a table of cell values named Book1, Book2, ...; while its application is visible,
// every value set rewrites it as tab-separated text to <name>.txt in the current folder, which is
// how the user sees the sheet. Workbooks.Open reads the same format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetType { xlWorksheet }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; }

        public object ActiveSheet { get; internal set; }

        // No process stands behind the stand-in, so quitting has nothing to stop.
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        private static int count;
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// The template argument is ignored in this stub, which always starts an empty one-sheet
        /// workbook; Excel would base the workbook on that argument.
        /// </summary>
        public Workbook Add(object template)
        {
            return Activate(new Workbook(new Worksheet(application, "Book" + (++count))));
        }

        /// <summary>
        /// Every argument except filename is ignored in this stub, including readOnly, password and
        /// delimiter.
        /// </summary>
        public Workbook Open(string filename, object updateLinks, object readOnly, object format, object password, object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable, object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            var sheet = new Worksheet(application, Path.GetFileNameWithoutExtension(filename));
            var lines = File.ReadAllLines(filename, Encoding.UTF8);
            for (int row = 0; row < lines.Length; row++)
            {
                var values = lines[row].Split('\t');
                for (int column = 0; column < values.Length; column++)
                {
                    if (values[column] != "")
                    {
                        sheet.values[Tuple.Create(row + 1, column + 1)] = values[column];
                    }
                }
            }
            return Activate(new Workbook(sheet));
        }

        private Workbook Activate(Workbook workbook)
        {
            application.ActiveSheet = workbook.Sheet;
            return workbook;
        }
    }

    public class Workbook
    {
        internal Workbook(Worksheet sheet)
        {
            Sheet = sheet;
        }

        internal Worksheet Sheet { get; }

        /// <summary>
        /// Close does nothing in this stub, whereas Excel closes the workbook.
        /// </summary>
        public void Close()
        {
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> values = new Dictionary<Tuple<int, int>, object>();
        private readonly Application application;
        private readonly string name;
        private bool shown;

        internal Worksheet(Application application, string name)
        {
            this.application = application;
            this.name = name;
            Cells = new Range(this, 0, 0);
        }

        public Range Cells { get; }

        internal void Set(int row, int column, object value)
        {
            values[Tuple.Create(row, column)] = value;
            if (!application.Visible)
            {
                return;
            }
            int rows = values.Keys.Max(k => k.Item1);
            int columns = values.Keys.Max(k => k.Item2);
            var text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                text.AppendLine(string.Join("\t", Enumerable.Range(1, columns).Select(c => Convert.ToString(Get(r, c)))));
            }
            var path = Path.GetFullPath(name + ".txt");
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            if (!shown)
            {
                shown = true;
                Console.WriteLine(path);
            }
        }

        internal object Get(int row, int column)
        {
            object value;
            return values.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        public dynamic this[int row, int column]
        {
            get { return new Range(sheet, row, column); }
            set { sheet.Set(row, column, (object)value); }
        }

        public object Value2
        {
            get { return sheet.Get(row, column); }
        }

        public Interior Interior { get; } = new Interior();
    }

    public class Interior
    {
        /// <summary>
        /// Interior.Color is kept but never written to the text file, so cell colours are lost in
        /// this stub.
        /// </summary>
        public object Color { get; set; }
    }
}
