// Stand-in for the Jet/ACE OLE DB provider (System.Data.OleDb with "Microsoft.Jet.OLEDB.4.0;Extended Properties=Excel 8.0"),
// which does not exist here: opens the workbook of the connection string's Data Source with NPOI, lists its sheets
// as tables "Name$" and fills "select * from [Name$]" with the first row as column names (HDR=Yes).
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    internal class OleDbConnection : IDisposable
    {
        private readonly string _path;
        internal IWorkbook Workbook;

        public OleDbConnection(string connectionString)
        {
            _path = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        public void Open()
        {
            using (FileStream fs = new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Workbook = WorkbookFactory.Create(fs);
        }

        public void Close()
        {
            if (Workbook != null)
                Workbook.Close();
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }

        // Only the Tables schema: one row per sheet, TABLE_NAME is column 2.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Both arguments are ignored here, so any Guid and any restrictions give this sheet
            // list. The OLE DB provider instead chooses the rowset by the Guid and filters it by
            // the restrictions.
            DataTable t = new DataTable("Tables");
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                t.Columns.Add(c);
            for (int i = 0; i < Workbook.NumberOfSheets; i++)
                t.Rows.Add(null, null, Workbook.GetSheetName(i) + "$", "TABLE");
            return t;
        }
    }

    internal class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
    }

    internal class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand { CommandText = selectCommandText, Connection = connection };
        }

        public int Fill(DataSet dataSet)
        {
            if (!dataSet.Tables.Contains("Table"))
                dataSet.Tables.Add("Table");
            return Fill(dataSet.Tables["Table"]);
        }

        public int Fill(DataTable table)
        {
            // Only the bracketed sheet name is taken from the command. A column list, where or
            // order by is ignored, unlike the provider, which runs the whole query.
            string name = Regex.Match(SelectCommand.CommandText, @"\[(.*)\$\]").Groups[1].Value.Replace("]]", "]");
            ISheet sheet = SelectCommand.Connection.Workbook.GetSheet(name);
            if (sheet == null)
                throw new InvalidOperationException("'" + name + "$' is not a valid name.");
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            int width = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                if (sheet.GetRow(r) != null)
                    width = Math.Max(width, sheet.GetRow(r).LastCellNum);
            for (int c = table.Columns.Count; c < width; c++)
            {
                object h = head == null ? null : Value(head.GetCell(c));
                // Every column is typed object here, whereas an adapter fill gives each column the
                // type the provider reports.
                table.Columns.Add(h == null ? "F" + (c + 1) : h.ToString(), typeof(object));
            }
            int n = 0;
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++, n++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dr = table.NewRow();
                for (int c = 0; row != null && c < width; c++)
                    dr[c] = Value(row.GetCell(c)) ?? DBNull.Value;
                table.Rows.Add(dr);
            }
            return n;
        }

        // A cell as Jet types it: text, number, date or boolean; null when blank.
        private static object Value(ICell cell)
        {
            if (cell == null)
                return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue == "" ? null : cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }

        public void Dispose()
        {
        }
    }
}
