/*
 * Tests ExcelUtils against the in-memory Excel types and MsgBox through the Dialogs helper. Every
 * ApplicationClass created is added to ApplicationClass.Running, so a test can reach the workbook
 * an export has just filled and read its cells by 1-based row and column. The dialog tests rely on
 * Dialogs answering each modal form from a timer, so blocking calls such as a save dialog or a
 * message box still return. Each answer records the form's title and text before clicking its
 * default or accept button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxraVio.Common;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace IxraVio.Tests
{
    public class ExcelUtilsTests
    {
        /// <summary>
        /// The grid has three rows, one hidden column and one CheckBox column. The third row fills
        /// only its first cell, and the grid's trailing new-row placeholder adds an empty row after
        /// it.
        /// </summary>
        private static DataGridView Grid()
        {
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("LINE_NO", "线路");
            dgv.Columns.Add("SECRET", "内部");
            dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "PAID", HeaderText = "已付" });
            dgv.Columns["SECRET"].Visible = false;
            dgv.Rows.Add("L001", "x", true);
            dgv.Rows.Add("L002", "y", false);
            dgv.Rows.Add("L003");  // empty cells, then the new-row placeholder
            return dgv;
        }

        /// <summary>
        /// Returns the cells of the last workbook of the most recently created application, which
        /// is where the export just called wrote.
        /// </summary>
        private static Range LastStartedCells()
        {
            ApplicationClass app = ApplicationClass.Running.Last();
            return ((_Worksheet)app.Workbooks[app.Workbooks.Count - 1].ActiveSheet).Cells;
        }

        [Fact]
        public void ExportExcelWritesVisibleColumnsAndMarks()
        {
            ExcelUtils.ExportExcel(Grid(), "tours.xls");

            Range cells = LastStartedCells();
            // Hidden columns are skipped, so the header row holds only the two visible headers and
            // the third cell stays null.
            Assert.Equal(new object[] { "线路", "已付", null }, new[] { cells[1, 1], cells[1, 2], cells[1, 3] });
            // A checked CheckBox is written as " √" and an unchecked one as an empty string.
            Assert.Equal(new object[] { "L001", " √" }, new[] { cells[2, 1], cells[2, 2] });
            Assert.Equal(new object[] { "L002", "" }, new[] { cells[3, 1], cells[3, 2] });
            // Empty cells are written as "", and the new-row placeholder also becomes row 5 with
            // an empty first cell.
            Assert.Equal(new object[] { "L003", "", "" }, new[] { cells[4, 1], cells[4, 2], cells[5, 1] });
            // The export leaves the Excel application visible.
            Assert.True(ApplicationClass.Running.Last().Visible);
        }

        [Fact]
        public void DataTableToExcelFillsFirstSheet()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("CODE");
            table.Columns.Add("AMOUNT", typeof(decimal));
            table.Rows.Add("A1", 12.5m);

            ExcelUtils.DataTableToExcel(table);

            Range cells = LastStartedCells();
            // Column names fill row 1 and the row values go below it, keeping their own types, so
            // 12.5m stays a decimal instead of becoming text.
            Assert.Equal(new object[] { "CODE", "AMOUNT", "A1", 12.5m }, new[] { cells[1, 1], cells[1, 2], cells[2, 1], cells[2, 2] });
            // A null table throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => ExcelUtils.DataTableToExcel(null));
        }

        [Fact]
        public void OpenReadsTabSeparatedFileAndFailsOnMissing()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "线路\t人数\nL001\t3\n");
            Microsoft.Office.Interop.Excel.Application app = ExcelUtils.OpenExcelApp();
            // OpenExcelApp keeps one application. A second call gives the same instance until
            // CloseExcel releases it, after which a new one is started.
            Assert.Same(app, ExcelUtils.OpenExcelApp());

            Workbook book = ExcelUtils.Open(path);

            // Worksheets are indexed from 1. Each tab-separated field lands in its own cell as
            // text, so "3" stays a string.
            Range cells = ((_Worksheet)book.Worksheets[1]).Cells;
            Assert.Equal(new object[] { "线路", "人数", "L001", "3" }, new[] { cells[1, 1], cells[1, 2], cells[2, 1], cells[2, 2] });
            // A missing file raises the COMException from Workbooks.Open unchanged.
            Assert.Throws<COMException>(() => ExcelUtils.Open(path + ".missing"));

            ExcelUtils.CloseExcel();
            Assert.NotSame(app, ExcelUtils.OpenExcelApp());
            ExcelUtils.CloseExcel();
        }

        [Fact]
        public void DataGridViewToExcelWritesTheFileChosenInTheDialog()
        {
            // A unique name in the temp folder keeps this file from meeting one left by another
            // run.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            List<string> titles = new List<string>();

            Dialogs.Answer(() => ExcelUtils.dataGridViewToExcel(Grid()), form =>
            {
                titles.Add(form.Text);
                // The file-name box is the plain ComboBox with an editable drop-down. Forms
                // without one, such as the follow-up prompt, are only accepted.
                ComboBox fileName = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null)
                {
                    fileName.Text = path;
                }
                ((Button)form.AcceptButton).PerformClick();  // Save, then Yes to creating the file
            });

            // The first form shown is the save dialog with this title.
            Assert.Equal("导出 Excel 文件到", titles[0]);
            // The file is tab-separated text. It keeps the hidden column and writes the raw values
            // True and False instead of check marks, and it ends with an empty line for the
            // new-row placeholder.
            Assert.Equal(new[] { "线路\t内部\t已付", "L001\tx\tTrue", "L002\ty\tFalse", "L003\t\t", "\t\t" }, File.ReadAllLines(path));
        }
    }

    public class MsgBoxTests
    {
        [Fact]
        public void EachBoxShowsItsTextAndTitle()
        {
            List<string> shown = new List<string>();
            Action<Form> read = box =>
            {
                // Each entry is the title and the message text joined by "|", so an empty title
                // shows as a leading "|".
                shown.Add(box.Text + "|" + Dialogs.MessageText(box));
                Dialogs.TakeDefault(box);
            };

            Dialogs.Answer(() => MsgBox.Warn("w1"), read);
            Dialogs.Answer(() => MsgBox.Warn("w2", "警告"), read);
            Dialogs.Answer(() => MsgBox.Error("e1"), read);
            Dialogs.Answer(() => MsgBox.Error("e2", "错误"), read);
            Dialogs.Answer(() => MsgBox.Show("s1"), read);
            Dialogs.Answer(() => MsgBox.Show("s2", "信息"), read);
            Dialogs.Answer(() => MsgBox.Success(), read);
            Dialogs.Answer(() => MsgBox.Fail(), read);
            Dialogs.Answer(() => MsgBox.Forbid(), read);

            // Calls without a title leave the caption empty, and Success, Fail and Forbid supply
            // fixed messages of their own.
            Assert.Equal(new[] { "|w1", "警告|w2", "|e1", "错误|e2", "|s1", "信息|s2", "|提交成功", "|提交失败", "|您的权限无法进行操作!" }, shown);
        }

        [Fact]
        public void ConfirmAnswersCancelByDefault()
        {
            DialogResult result = DialogResult.None;
            string shown = null;

            Dialogs.Answer(() => result = MsgBox.Confirm("删除订单?"), box =>
            {
                shown = box.Text + "|" + Dialogs.MessageText(box);
                Dialogs.TakeDefault(box);
            });

            Assert.Equal("确认|删除订单?", shown);
            // Confirm sets its own title, and its default button answers Cancel, so taking the
            // default never confirms.
            Assert.Equal(DialogResult.Cancel, result);
        }
    }
}
