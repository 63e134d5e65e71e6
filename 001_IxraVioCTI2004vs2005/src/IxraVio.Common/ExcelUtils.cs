/*
 * Sends grid or table contents to Excel, either by driving Excel through COM interop or by writing
 * a tab-separated text file. OpenExcelApp lazily creates one shared instance held in a static
 * field, Open loads a workbook into that instance, and CloseExcel clears the field; Open needs
 * OpenExcelApp to have run first. ExportExcel and DataTableToExcel each start their own visible
 * instance and fill it one cell at a time, with headers in row 1 and data from row 2.
 * dataGridViewToExcel writes a file that the user chooses instead.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace IxraVio.Common
{
    /// <summary>
    /// Excel 导出处理
    /// </summary>
    public class ExcelUtils
    {
        /// <summary>
        /// Excel application
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Application excelApp;

        /// <summary>
        /// Open excel.
        /// </summary>
        /// <returns></returns>
        public static Microsoft.Office.Interop.Excel.Application OpenExcelApp()
        {
            // The instance is created only on the first call, and later calls return the same
            // object until CloseExcel clears the field.
            if (excelApp == null)
            {
                excelApp = new ApplicationClass();
            }
            else
            {
                return excelApp;
            }

            return excelApp;
        }

        /// <summary>
        /// Close excel app.
        /// </summary>
        public  static  void CloseExcel()
        {
            if (excelApp != null)
            {
                // This only drops the static reference, so the next OpenExcelApp call creates a
                // new instance.
                excelApp = null;                
            }
        }

        /// <summary>
        /// Open a excel.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Workbook Open(string path)
        {
            object missing = Missing.Value;
            // Every optional parameter is passed as Missing.Value so Excel uses its defaults.
            // excelApp is null here unless OpenExcelApp was called first.
            Workbook eWorkbook = excelApp.Workbooks.Open(path, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

            return eWorkbook;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="strExcelFileName"></param>
        public static void ExportExcel(DataGridView dgv, String strExcelFileName)
        {
            Object missing = Missing.Value;
            // This local instance is separate from the static field, so the CloseExcel call at the
            // end does not touch it, and the window stays visible.
            Microsoft.Office.Interop.Excel.Application excelApp = new ApplicationClass();
            excelApp.Visible = true;
            _Workbook xBk = excelApp.Workbooks.Add(missing);
            _Worksheet xSt = (_Worksheet)xBk.ActiveSheet;
            xSt.Visible = XlSheetVisibility.xlSheetVisible;

            int rowIndex = 1;
            int colIndex = 0;

            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (!dgvc.Visible)
                {
                    continue;
                }

                colIndex++;
                // Hidden columns are skipped without advancing colIndex, so the visible columns
                // sit side by side. With columns A (visible), B (hidden) and C (visible), C lands
                // in Excel column 2, since Excel cell indexes start at 1.
                excelApp.Cells[1, colIndex] = dgvc.HeaderText;
            }

            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                rowIndex++;
                colIndex = 0;

                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    if (!dgvc.Visible)
                    {
                        continue;
                    }

                    colIndex++;

                    // Converted to text, booleans become "True" or "False". True is written as a
                    // check mark and False as an empty cell, and any other value is written as its
                    // string form, with null giving an empty string.
                    if (Convert.ToString(dgvr.Cells[dgvc.Name].Value).Equals("True"))
                    {
                        excelApp.Cells[rowIndex, colIndex] = " √";
                    }
                    else if (Convert.ToString(dgvr.Cells[dgvc.Name].Value).Equals("False"))
                    {
                        excelApp.Cells[rowIndex, colIndex] = "";
                    }
                    else
                    {
                        excelApp.Cells[rowIndex, colIndex] = Convert.ToString(dgvr.Cells[dgvc.Name].Value);
                    }
                }
            }
            CloseExcel();
        }
        /// <summary>
        /// DataGridView转Excel
        /// </summary>
        /// <param name="dgv"></param>
        public static void dataGridViewToExcel(DataGridView dgv)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // Despite the .xls filter, the content written is plain tab-separated text in the
            // system default encoding.
            sfd.Filter = "Execl files (*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出 Excel 文件到";
            // Cancelling returns without opening or writing anything.
            if (sfd.ShowDialog() == DialogResult.Cancel) return;
            Stream myStream = sfd.OpenFile();
            StreamWriter sw = new StreamWriter(myStream, Encoding.Default);
            string str = "";

            try
            {
                //写标题
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        str += "\t";
                    }
                    // Unlike ExportExcel, this writes every column, hidden or not. With headers
                    // "No" and "Name", the first line is "No\tName".
                    str += dgv.Columns[i].HeaderText;
                }

                sw.WriteLine(str);
                //写内容
                for (int j = 0; j < dgv.Rows.Count; j++)
                {
                    string tempStr = "";
                    for (int k = 0; k < dgv.Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }

                        // Convert.ToString turns null cell values into empty strings.
                        tempStr += Convert.ToString(dgv.Rows[j].Cells[k].Value);
                    }
                    sw.WriteLine(tempStr);
                }

                sw.Close();
                myStream.Close();
            }
            catch (Exception e)
            {
                // Errors raised while writing are shown to the user and not rethrown.
                MessageBox.Show(e.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
        }
        /// <summary>
        /// DataTable转Excel
        /// </summary>
        /// <param name="eDataTable"></param>
        public static void DataTableToExcel(DataTable eDataTable)
        {
            try
            {
                Microsoft.Office.Interop.Excel.ApplicationClass excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Microsoft.Office.Interop.Excel._Workbook objBook = excel.Workbooks.Add(1);
                Microsoft.Office.Interop.Excel._Worksheet objSheet = (Microsoft.Office.Interop.Excel._Worksheet)objBook.Worksheets[1];
                excel.Visible = true;

                for (int k = 0; k < eDataTable.Columns.Count; k++)
                {
                    objSheet.Cells[1, k + 1] = eDataTable.Columns[k].ColumnName;
                }

                for (int i = 0; i < eDataTable.Rows.Count; i++)
                {
                    for (int k = 0; k < eDataTable.Columns.Count; k++)
                    {
                        // Values are assigned as their original objects rather than as text, so
                        // Excel interprets their types. Table row i goes to sheet row i + 2.
                        objSheet.Cells[i + 2, k + 1] = eDataTable.Rows[i][k];
                    }
                }
            }
            finally
            {
                // A garbage collection is forced whether the filling succeeded or threw.
                System.GC.Collect();
            }
        }
    }
}
