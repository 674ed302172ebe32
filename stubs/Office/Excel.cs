// Stand-in for Microsoft Excel's automation server (Microsoft Office is a host program that isn't
// here; see README): the members FileReAID calls, working on .xlsx files through
// DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Core;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlLookAt { xlWhole = 1, xlPart = 2 }

    [ProgId("Excel.Application")]
    public class Application
    {
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        // No process stands behind the stand-in: there is nothing to end.
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// UpdateLinks is ignored here, while Excel uses it to decide whether to refresh external
        /// links.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, bool ReadOnly)
        {
            return new Workbook(SpreadsheetDocument.Open(OpenXmlText.Check(Filename), !ReadOnly, OpenXmlText.Settings));
        }
    }

    public interface _Workbook
    {
        void Close(bool SaveChanges);
    }

    public class Workbook : _Workbook
    {
        private readonly SpreadsheetDocument package;

        internal Workbook(SpreadsheetDocument package)
        {
            this.package = package;
            Worksheets = new Sheets(package.WorkbookPart);
        }

        public Sheets Worksheets { get; }

        public void Save()
        {
            package.Save();
        }

        public void Close(bool SaveChanges)
        {
            if (SaveChanges)
                package.Save();
            package.Dispose();
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets;

        internal Sheets(WorkbookPart book)
        {
            sheets = book.Workbook.Sheets.Elements<S.Sheet>().Select(s => new Worksheet((WorksheetPart)book.GetPartById(s.Id), book.SharedStringTablePart)).ToList();
        }

        public int Count => sheets.Count;

        // 1-based, as in Excel.
        public object this[object Index] => sheets[Convert.ToInt32(Index) - 1];
    }

    public class Worksheet
    {
        internal Worksheet(WorksheetPart part, SharedStringTablePart strings)
        {
            Cells = new Range(part, strings);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly WorksheetPart part;
        private readonly List<S.SharedStringItem> strings;

        internal Range(WorksheetPart part, SharedStringTablePart strings)
        {
            this.part = part;
            this.strings = strings?.SharedStringTable.Elements<S.SharedStringItem>().ToList();
        }

        // Replaces in the sheet's text cells; a changed cell gets its text as an inline string,
        // so other cells sharing the old string keep it.
        public bool Replace(string What, string Replacement, XlLookAt LookAt = XlLookAt.xlPart, bool MatchCase = false)
        {
            bool changed = false;
            foreach (var cell in part.Worksheet.Descendants<S.Cell>())
            {
                string text = TextOf(cell);
                if (text == null)
                    continue;
                string result = LookAt == XlLookAt.xlWhole
                    ? (string.Equals(text, What, MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) ? Replacement : text)
                    : OpenXmlText.Replace(text, What, Replacement, MatchCase, false);
                if (result == text)
                    continue;
                cell.DataType = S.CellValues.InlineString;
                cell.CellValue = null;
                cell.InlineString = new S.InlineString(new S.Text(result));
                changed = true;
            }
            return changed;
        }

        private string TextOf(S.Cell cell)
        {
            // Cells with no data type, numbers among them, are never searched here, while Excel's
            // Replace also finds text inside numbers.
            if (cell.DataType == null)
                return null;
            if (cell.DataType.Value == S.CellValues.InlineString)
                return cell.InlineString?.InnerText;
            if (cell.DataType.Value == S.CellValues.SharedString)
                return strings[int.Parse(cell.CellValue.Text)].InnerText;
            return null;
        }
    }
}
