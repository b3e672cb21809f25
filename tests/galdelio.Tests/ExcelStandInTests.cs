using System;
using Xunit;

namespace galdelio.Tests
{
    public class ExcelStandInTests
    {
        [Fact]
        public void ReadsARowOfARealWorkbookAsOneBasedArray()
        {
            Excel.Application excel = new Excel.ApplicationClass();
            Excel.Workbook book = excel.Workbooks.Open("data/items.xlsx", 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
            Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets.get_Item(1);
            Array values = (Array)sheet.get_Range("A2", "Z2").Cells.Value;
            Assert.Equal(26, values.Length);
            Assert.Equal("Red bicycle", values.GetValue(1, 1));
            Assert.Equal(120.5, Convert.ToDouble(values.GetValue(1, 2)));
            Assert.Null(values.GetValue(1, 5));
            Array beyond = (Array)sheet.get_Range("A9", "Z9").Cells.Value;
            Assert.Null(beyond.GetValue(1, 1));
        }
    }
}
