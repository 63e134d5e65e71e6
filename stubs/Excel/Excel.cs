// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that does not run here.
// Only what IxraVio.Common calls: applications, workbooks, sheets and cells kept in memory.
// Every application started stays reachable through ApplicationClass.Running, as a running Excel is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1
    }

    public interface Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
    }

    public class ApplicationClass : Application
    {
        public static readonly List<ApplicationClass> Running = new List<ApplicationClass>();

        public ApplicationClass()
        {
            Workbooks = new Workbooks();
            lock (Running) Running.Add(this);
        }

        public bool Visible { get; set; }
        public Workbooks Workbooks { get; private set; }

        /// <summary>Cells of the active sheet of the active (last added or opened) workbook.</summary>
        public Range Cells
        {
            get { return ((_Worksheet)Workbooks.Active.ActiveSheet).Cells; }
        }
    }

    public class Workbooks : List<Workbook>
    {
        internal Workbook Active
        {
            get { return this[Count - 1]; }
        }

        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            base.Add(book);
            return book;
        }

        /// <summary>Opens a tab-separated text file into the first sheet; a missing file fails as in Excel.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            if (!File.Exists(Filename))
                throw new COMException("'" + Filename + "' could not be found.");
            Workbook book = new Workbook();
            string[] lines = File.ReadAllLines(Filename, Encoding.Default);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] values = lines[row].Split('\t');
                for (int col = 0; col < values.Length; col++)
                    book.Sheets[0].Cells[row + 1, col + 1] = values[col];
            }
            base.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly List<_Worksheet> Sheets = new List<_Worksheet> { new _Worksheet() };

        public object ActiveSheet
        {
            get { return Sheets[0]; }
        }

        /// <summary>Sheets by 1-based index.</summary>
        public Worksheets Worksheets
        {
            get { return new Worksheets(Sheets); }
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class Worksheets
    {
        private readonly List<_Worksheet> _sheets;

        internal Worksheets(List<_Worksheet> sheets)
        {
            _sheets = sheets;
        }

        public object this[object Index]
        {
            get { return _sheets[Convert.ToInt32(Index) - 1]; }
        }
    }

    public class _Worksheet
    {
        public _Worksheet()
        {
            Cells = new Range();
        }

        public XlSheetVisibility Visible { get; set; }
        public Range Cells { get; private set; }
    }

    /// <summary>Cells by 1-based row and column; reading a cell gives what was assigned to it (null when empty).</summary>
    public class Range
    {
        private readonly Dictionary<long, object> _values = new Dictionary<long, object>();

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                _values.TryGetValue(Key(RowIndex, ColumnIndex), out value);
                return value;
            }
            set { _values[Key(RowIndex, ColumnIndex)] = value; }
        }

        private static long Key(object row, object column)
        {
            return Convert.ToInt64(row) * 100000 + Convert.ToInt64(column);
        }
    }
}
