/*
 * Loads every sheet of a workbook into string tables. The first getExcelFile call opens the file
 * and builds the workbook from it. Both stay open for later calls, which reuse them. Each sheet
 * becomes a DataTable named after the sheet, stored in ExcelFile by that name, and its name is
 * also added to sheetNames in workbook order. Dispose closes the workbook and then the stream; a
 * later getExcelFile opens the file again.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace BravoRix.ExcelHelps
{
    /// <summary>
    /// Reads an .xls or .xlsx workbook through NPOI into an ExcelFile. Each cell is taken as the
    /// text the sheet shows for it (a formula cell as its saved result); an empty or missing cell
    /// is DBNull.
    /// </summary>
    public class ExcelHelper : IDisposable
    {
        private string fileName;
        private FileStream stream;
        private IWorkbook workbook;

        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        public ExcelFile getExcelFile()
        {
            if (workbook == null)
            {
                // FileShare.ReadWrite lets the file be opened even while another process holds it
                // open for writing. The stream stays open until Dispose, since the workbook was
                // created from it.
                stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                workbook = WorkbookFactory.Create(stream);
            }
            DataFormatter formatter = new DataFormatter();
            ExcelFile file = new ExcelFile();
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                ISheet sheet = workbook.GetSheetAt(s);
                DataTable table = new DataTable(sheet.SheetName);
                // LastRowNum is the zero-based index of the last row, hence <=. A missing row
                // still adds an all-DBNull DataRow, so table row r stays sheet row r: a sheet with
                // rows 0 and 3 gives four DataRows.
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // LastCellNum is one past the last cell index. Columns only grow, to the
                    // widest row seen so far. If row 0 has 2 cells and row 1 has 5, row 0's
                    // columns 2 to 4 stay DBNull.
                    int cells = row == null ? 0 : row.LastCellNum;
                    while (table.Columns.Count < cells)
                    {
                        table.Columns.Add();
                    }
                    DataRow dr = table.NewRow();
                    for (int c = 0; c < cells; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell == null || cell.CellType == CellType.Blank)
                        {
                            continue;
                        }
                        // A formula cell gives the result the workbook saved with it.
                        if (cell.CellType == CellType.Formula && cell.CachedFormulaResultType == CellType.Numeric)
                        {
                            // The raw double is turned to text without the cell's number format,
                            // so 0.5 shown as 50% gives "0.5".
                            dr[c] = cell.NumericCellValue.ToString();
                        }
                        else if (cell.CellType == CellType.Formula && cell.CachedFormulaResultType == CellType.String)
                        {
                            dr[c] = cell.StringCellValue;
                        }
                        else
                        {
                            // Every other cell goes through DataFormatter, which renders it with
                            // the cell's own format.
                            dr[c] = formatter.FormatCellValue(cell);
                        }
                    }
                    table.Rows.Add(dr);
                }
                file.sheetNames.Add(sheet.SheetName);
                // The indexer assignment overwrites any table already stored under that name.
                file.data[sheet.SheetName] = table;
            }
            return file;
        }

        public void Dispose()
        {
            // Each field is nulled after closing, so a second Dispose does nothing.
            if (workbook != null)
            {
                workbook.Close();
                workbook = null;
            }
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
        }
    }
}
