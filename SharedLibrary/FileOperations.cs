using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace SharedLibrary
{
    /// <summary>
    /// Save dialog, grid export and opening the exported file.
    /// </summary>
    public static class FileOperations
    {
        // Columns: file filter, default extension, export format. The screens read row 2 (Excel) only.
        public static readonly Array exportData = new string[,] { { "", "", "" }, { "", "", "" }, { "Excel文件(*.xls)|*.xls", "xls", "xls" } };

        /// <returns>The chosen path, or string.Empty when cancelled.</returns>
        public static string ShowSaveFileDialog(string title, string filter, string defaultExt)
        {
            using (SaveFileDialog d = new SaveFileDialog { Title = title, Filter = filter, DefaultExt = defaultExt, AddExtension = true, FileName = title })
                return d.ShowDialog() == DialogResult.OK ? d.FileName : string.Empty;
        }

        /// <summary>
        /// Writes the visible columns and the rows of the view to an .xls file (the only format used).
        /// </summary>
        public static void ExportToEx(string path, string format, GridView view)
        {
            view.ExportToXls(path);
        }

        public static void export(string format, string title, GridView view)
        {
            string path = ShowSaveFileDialog(title, "*." + format + "|*." + format, format);
            if (path == string.Empty)
                return;
            ExportToEx(path, format, view);
            if (MessageBox.Show("导出成功，是否打开该文件？", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
                OpenFile(path);
        }

        /// <summary>
        /// Opens the file with its associated program; nothing happens when there is none.
        /// </summary>
        public static void OpenFile(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception)
            {
            }
        }
    }
}
