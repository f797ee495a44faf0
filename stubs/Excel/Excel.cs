// Stands in for Microsoft Excel (Microsoft.Office.Interop.Excel). Only the types and members that
// clPrint and clExcel call; a workbook lives in memory as an NPOI HSSF workbook and SaveAs writes
// a real 97-2003 .xls file, so a saved file can be opened or imported again.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel8 = 56 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    /// <summary>The Excel application. Nothing is shown, so Visible and DisplayAlerts are only kept.</summary>
    public class ApplicationClass
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one empty sheet, as Russian Excel names it.</summary>
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook book = new HSSFWorkbook();

        public Workbook()
        {
            ActiveSheet = new Worksheet(book.CreateSheet("Лист1"));
        }

        public object ActiveSheet { get; private set; }

        /// <summary>Writes the .xls file (xlExcel8 is the only format); the other arguments are ignored.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (FileStream fs = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet) { this.sheet = sheet; }

        /// <summary>Every cell of the sheet.</summary>
        public Range Cells { get { return new Range(sheet, null); } }

        /// <summary>One cell by its A1 address; Cell2 is not supported.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(sheet, new CellReference((string)Cell1));
        }
    }

    /// <summary>One cell, or the whole sheet when cell is null.</summary>
    public class Range
    {
        private readonly ISheet sheet;
        private readonly CellReference cell;

        internal Range(ISheet sheet, CellReference cell)
        {
            this.sheet = sheet;
            this.cell = cell;
        }

        /// <summary>Locked and FormulaHidden matter only on a protected sheet, which nothing makes: they are only kept.</summary>
        public object Locked { get; set; }
        public object FormulaHidden { get; set; }

        /// <summary>Width in characters: of the cell's column, or the default width for the whole sheet.</summary>
        public object ColumnWidth
        {
            get { return cell == null ? sheet.DefaultColumnWidth : sheet.GetColumnWidth(cell.Col) / 256.0; }
            set
            {
                if (cell == null) sheet.DefaultColumnWidth = Convert.ToInt32(value);
                else sheet.SetColumnWidth(cell.Col, (int)(Convert.ToDouble(value) * 256));
            }
        }

        /// <summary>The cell's value: numbers as double, text as string, null when empty.</summary>
        public object Value2
        {
            get
            {
                ICell c = Cell(false);
                if (c == null || c.CellType == CellType.Blank) return null;
                if (c.CellType == CellType.Numeric) return c.NumericCellValue;
                if (c.CellType == CellType.Boolean) return c.BooleanCellValue;
                return c.ToString();
            }
            set
            {
                ICell c = Cell(true);
                if (value == null) c.SetCellType(CellType.Blank);
                else if (value is bool) c.SetCellValue((bool)value);
                else if (value is string) c.SetCellValue((string)value);
                else if (value is IConvertible && !(value is char) && !(value is DateTime))
                    c.SetCellValue(Convert.ToDouble(value));
                else c.SetCellValue(value.ToString());
            }
        }

        private ICell Cell(bool create)
        {
            if (cell == null) throw new NotSupportedException("Value2 of more than one cell");
            IRow row = sheet.GetRow(cell.Row) ?? (create ? sheet.CreateRow(cell.Row) : null);
            if (row == null) return null;
            return row.GetCell(cell.Col) ?? (create ? row.CreateCell(cell.Col) : null);
        }
    }
}
