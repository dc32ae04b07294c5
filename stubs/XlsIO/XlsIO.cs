// Stand-in for Syncfusion.XlsIO, a paid library that no registry serves here. The reading of the
// workbook is handed to ClosedXML.
using System;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel2016 }
    public enum ExcelOpenType { Automatic }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new IApplication();
        public void Dispose() { Excel.Workbooks.Dispose(); }
    }

    public class IApplication
    {
        public ExcelVersion DefaultVersion { get; set; }
        public IWorkbooks Workbooks { get; } = new IWorkbooks();
    }

    public class IWorkbooks : IDisposable
    {
        private XLWorkbook opened;
        /// <summary>
        /// This stub ignores the open type and reads the file with ClosedXML, which opens .xlsx but
        /// not .xls files, unlike XlsIO. Each call also replaces the workbook kept for Dispose,
        /// where XlsIO's engine releases every workbook it opened.
        /// </summary>
        public IWorkbook Open(string file, ExcelOpenType type)
        {
            opened = new XLWorkbook(file);
            return new IWorkbook(opened);
        }
        public void Dispose() { opened?.Dispose(); }
    }

    public class IWorkbook
    {
        private readonly XLWorkbook book;
        public IWorkbook(XLWorkbook book) { this.book = book; }
        public IWorksheets Worksheets => new IWorksheets(book);
    }

    public class IWorksheets
    {
        private readonly XLWorkbook book;
        public IWorksheets(XLWorkbook book) { this.book = book; }
        /// <summary>Zero-based, as XlsIO counts sheets.</summary>
        public IWorksheet this[int index] => new IWorksheet(book.Worksheet(index + 1));
    }

    public class IWorksheet
    {
        private readonly IXLWorksheet sheet;
        public IWorksheet(IXLWorksheet sheet) { this.sheet = sheet; }
        /// <summary>One-based row and column.</summary>
        public IRange this[int row, int column] => new IRange(sheet.Cell(row, column));
    }

    public class IRange
    {
        private readonly IXLCell cell;
        public IRange(IXLCell cell) { this.cell = cell; }
        public string Value => cell.IsEmpty() ? "" : cell.GetString();
        /// <summary>NaN when the cell holds no number.</summary>
        public double Number => cell.DataType == XLDataType.Number ? cell.GetDouble() : double.NaN;
        public string DisplayText => cell.IsEmpty() ? "" : cell.GetFormattedString();
    }
}
