// Stand-in for Excel's automation objects (Excel is a host program and there is no COM here):
// Application opens a real workbook file and its cells are read through ExcelDataReader, with
// only the members that the Excel import of src/galdelio/ImportStep2.cs calls.
namespace Excel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ExcelDataReader;

    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Application Application { get { return this; } }

        public Workbooks Workbooks { get { return workbooks; } }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads every worksheet of the file; the arguments after the file name change nothing here.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            Sheets sheets = new Sheets();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i);
                        rows.Add(values);
                    }
                    sheets.Add(new Worksheet(rows));
                } while (reader.NextResult());
            }
            return new Workbook(sheets);
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets;

        public Workbook(Sheets worksheets)
        {
            this.worksheets = worksheets;
        }

        public Sheets Worksheets { get { return worksheets; } }
    }

    public class Sheets : List<Worksheet>
    {
        /// <summary>Worksheets are counted from 1.</summary>
        public object get_Item(object Index)
        {
            return this[Convert.ToInt32(Index) - 1];
        }
    }

    public class Worksheet
    {
        private readonly List<object[]> rows;

        public Worksheet(List<object[]> rows)
        {
            this.rows = rows;
        }

        /// <summary>
        /// The cells from Cell1 to Cell2, both given as a column's letters and a row's number ("B3").
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int row1, column1, row2, column2;
            ParseCell(Cell1.ToString(), out row1, out column1);
            ParseCell(Cell2.ToString(), out row2, out column2);
            object[,] values = (object[,])Array.CreateInstance(typeof(object),
                new int[] { row2 - row1 + 1, column2 - column1 + 1 }, new int[] { 1, 1 });
            for (int row = row1; row <= row2; row++)
            {
                for (int column = column1; column <= column2; column++)
                {
                    object value = null;
                    if (row <= rows.Count && column <= rows[row - 1].Length)
                        value = rows[row - 1][column - 1];
                    values[row - row1 + 1, column - column1 + 1] = value is DBNull ? null : value;
                }
            }
            return new Range(values);
        }

        private static void ParseCell(string cell, out int row, out int column)
        {
            column = 0;
            int i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
                column = column * 26 + char.ToUpperInvariant(cell[i]) - 'A' + 1;
            row = int.Parse(cell.Substring(i));
        }
    }

    public class Range
    {
        private readonly object[,] values;

        public Range(object[,] values)
        {
            this.values = values;
        }

        public Range Cells { get { return this; } }

        /// <summary>The values as a two-dimensional array counted from 1.</summary>
        public object Value { get { return values; } }
    }
}
