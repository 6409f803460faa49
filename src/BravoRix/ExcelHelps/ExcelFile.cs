using System.Collections.Generic;
using System.Data;

namespace BravoRix.ExcelHelps
{
    /// <summary>
    /// The sheets of one workbook: their names in workbook order, and each sheet's cells as a
    /// table whose row i is the sheet's row i (the header row included) and column j its column j.
    /// </summary>
    public class ExcelFile
    {
        public List<string> sheetNames = new List<string>();
        public Dictionary<string, DataTable> data = new Dictionary<string, DataTable>();
    }
}
