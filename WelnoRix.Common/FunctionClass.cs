using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SharedLibrary;

namespace WelnoRix.Common
{
    /// <summary>
    /// Helpers the screens share.
    /// </summary>
    public static class FunctionClass
    {
        // Period names as the screens show them, and their codes as stored (W/M/Q/H/Y).
        private static readonly string[,] _Periods = { { "周", "W" }, { "月", "M" }, { "季", "Q" }, { "半年", "H" }, { "年", "Y" } };

        /// <summary>
        /// Shows errMsg, if any; true when there is none, so the caller goes on.
        /// </summary>
        public static bool ShowErrMsg(string errMsg)
        {
            if (string.IsNullOrEmpty(errMsg))
                return true;
            XtraMessageBox.Show(errMsg);
            return false;
        }

        /// <summary>
        /// A value as the grids show it: at most two decimals, no trailing zeros.
        /// </summary>
        public static string FormatDecimal(decimal value)
        {
            return value.ToString("0.##");
        }

        /// <summary>
        /// The code of a period name (周 → W …); string.Empty for any other name.
        /// </summary>
        public static string GetPeriodValue(string periodName)
        {
            for (int i = 0; i < _Periods.GetLength(0); i++)
                if (_Periods[i, 0] == periodName)
                    return _Periods[i, 1];
            return string.Empty;
        }

        /// <summary>
        /// The name of a period code (W → 周 …); string.Empty for any other code.
        /// </summary>
        public static string GetPeriodName(string periodValue)
        {
            for (int i = 0; i < _Periods.GetLength(0); i++)
                if (_Periods[i, 1] == periodValue)
                    return _Periods[i, 0];
            return string.Empty;
        }

        /// <returns>The .xls file chosen to open, or string.Empty when cancelled.</returns>
        public static string ShowImportDialog()
        {
            using (OpenFileDialog d = new OpenFileDialog { Title = "导入", Filter = "Excel文件(*.xls)|*.xls" })
                return d.ShowDialog() == DialogResult.OK ? d.FileName : string.Empty;
        }

        /// <returns>The .xls file chosen to save to, named title by default, or string.Empty when cancelled.</returns>
        public static string ShowExportDialog(string title)
        {
            return FileOperations.ShowSaveFileDialog(title, "Excel文件(*.xls)|*.xls", "xls");
        }

        /// <summary>
        /// Every sheet of the workbook as a table, the first row giving the column names.
        /// </summary>
        public static DataSet ImportFromExcel(string path)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'"))
            {
                conn.Open();
                foreach (DataRow sheet in conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                {
                    DataTable t = new DataTable(sheet["TABLE_NAME"].ToString());
                    new OleDbDataAdapter("select * from [" + t.TableName + "]", conn).Fill(t);
                    ds.Tables.Add(t);
                }
            }
            return ds;
        }

        /// <summary>
        /// Writes the grid's page to an .xls file, with the given hidden columns shown for the export.
        /// </summary>
        public static void ExportToExcel(string path, ucPaging paging, IList<GridColumn> hiddenColumns)
        {
            foreach (GridColumn c in hiddenColumns)
                c.Visible = true;
            try
            {
                paging.gridView.ExportToXls(path);
            }
            finally
            {
                foreach (GridColumn c in hiddenColumns)
                    c.Visible = false;
            }
        }

        /// <summary>
        /// Opens the file with its associated program; nothing happens when there is none.
        /// </summary>
        public static void OpenFile(string path)
        {
            FileOperations.OpenFile(path);
        }
        /// <summary>
        /// The last whole week before the one holding day, weeks starting on firstDay.
        /// </summary>
        public static void GetLastWeekBeginEnd(DateTime day, DayOfWeek firstDay, ref DateTime begin, ref DateTime end)
        {
            DateTime weekBegin = day.Date.AddDays(-(((int)day.DayOfWeek - (int)firstDay + 7) % 7));
            begin = weekBegin.AddDays(-7);
            end = weekBegin.AddDays(-1);
        }

        /// <summary>
        /// The first and last day of the month before day's.
        /// </summary>
        public static void GetLastMonthBeginEnd(DateTime day, ref DateTime begin, ref DateTime end)
        {
            GetLastBeginEnd(day, 1, ref begin, ref end);
        }

        /// <summary>
        /// The first and last day of the quarter before day's.
        /// </summary>
        public static void GetLastQuarterBeginEnd(DateTime day, ref DateTime begin, ref DateTime end)
        {
            GetLastBeginEnd(day, 3, ref begin, ref end);
        }

        /// <summary>
        /// The first and last day of the half-year before day's.
        /// </summary>
        public static void GetLastHalfYearBeginEnd(DateTime day, ref DateTime begin, ref DateTime end)
        {
            GetLastBeginEnd(day, 6, ref begin, ref end);
        }

        /// <summary>
        /// The first and last day of the year before day's.
        /// </summary>
        public static void GetLastYearBeginEnd(DateTime day, ref DateTime begin, ref DateTime end)
        {
            GetLastBeginEnd(day, 12, ref begin, ref end);
        }

        // The period of months months (1, 3, 6, 12, counted from January) before the one holding day.
        private static void GetLastBeginEnd(DateTime day, int months, ref DateTime begin, ref DateTime end)
        {
            DateTime current = new DateTime(day.Year, (day.Month - 1) / months * months + 1, 1);
            begin = current.AddMonths(-months);
            end = current.AddDays(-1);
        }
    }
}
