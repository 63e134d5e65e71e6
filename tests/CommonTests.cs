/*
 * Checks the conversions in TypeConvert, the column building in GridViewUtils and the error
 * logging in Exceptions. Each helper is called directly, and the test asserts on what it returns
 * or leaves behind. Most conversion tests pair a normal input with blank, null or DBNull input to
 * pin down the fallback value that method gives. The grid and log tests create real Windows Forms
 * objects, which is why the assembly-wide attribute below makes every test in the assembly run one
 * after another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IxraVio.Common;
using Xunit;

// Windows Forms under Mono is not safe to drive from several threads at once: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxraVio.Tests
{
    public class TypeConvertTests
    {
        [Fact]
        public void TimeFormat()
        {
            // Each part of an hours:minutes:seconds string is padded to two digits, so "1:2:3"
            // comes back as "01:02:03".
            Assert.Equal("01:02:03", TypeConvert.TimeFormat("1:2:3"));
        }

        [Fact]
        public void ConvertInt()
        {
            // Surrounding spaces are ignored, so " 42 " gives 42. A blank string gives 0 instead
            // of an exception, and the object overload follows the same rules, with DBNull also
            // giving 0.
            Assert.Equal(42, TypeConvert.ConvertInt(" 42 "));
            Assert.Equal(0, TypeConvert.ConvertInt("  "));
            Assert.Equal(7, TypeConvert.ConvertInt((object)" 7"));
            Assert.Equal(0, TypeConvert.ConvertInt((object)DBNull.Value));
        }

        [Fact]
        public void ConvertDecimal()
        {
            // The decimal conversion has the same shape: spaces around the number are ignored, and
            // empty text and a null object both give 0m. A boxed double 3.25 converts to 3.25m.
            Assert.Equal(12.5m, TypeConvert.ConvertDecimal(" 12.5 "));
            Assert.Equal(0m, TypeConvert.ConvertDecimal(""));
            Assert.Equal(3.25m, TypeConvert.ConvertDecimal((object)3.25));
            Assert.Equal(0m, TypeConvert.ConvertDecimal((object)null));
        }

        [Fact]
        public void ConvertDateTime()
        {
            // This is the nullable form. A parsable date comes back as that date, while blank
            // text, a null string and DBNull come back as null instead of a default date.
            Assert.Equal(new DateTime(2024, 5, 6), TypeConvert.ConvertDateTime("2024-05-06"));
            Assert.Null(TypeConvert.ConvertDateTime(" "));
            Assert.Null(TypeConvert.ConvertDateTime((string)null));
            Assert.Equal(new DateTime(2024, 5, 6), TypeConvert.ConvertDateTime((object)new DateTime(2024, 5, 6)));
            Assert.Null(TypeConvert.ConvertDateTime((object)DBNull.Value));
        }

        [Fact]
        public void ConvertDateTime2()
        {
            // ConvertDateTime2 does not return null for these inputs: empty text and a null string
            // or object all become 1900-01-01.
            Assert.Equal(new DateTime(2024, 5, 6), TypeConvert.ConvertDateTime2("2024-05-06"));
            Assert.Equal(new DateTime(1900, 1, 1), TypeConvert.ConvertDateTime2(""));
            Assert.Equal(new DateTime(1900, 1, 1), TypeConvert.ConvertDateTime2((string)null));
            Assert.Equal(new DateTime(1900, 1, 1), TypeConvert.ConvertDateTime2((object)null));
        }
    }

    public class TypeConvertBoolTests
    {
        [Fact]
        public void ConvertBool()
        {
            // Case and surrounding spaces are accepted, and blank or null input reads as false.
            // Text that is neither true nor false, such as "yes", throws FormatException instead
            // of giving false.
            Assert.True(TypeConvert.ConvertBool("True"));
            Assert.False(TypeConvert.ConvertBool(" false "));
            Assert.False(TypeConvert.ConvertBool(" "));
            Assert.False(TypeConvert.ConvertBool(null));
            Assert.Throws<FormatException>(() => TypeConvert.ConvertBool("yes"));
        }
    }

    public class GridViewUtilsTests
    {
        [Fact]
        public void CreateColumnsBuildsTextAndCheckBoxColumns()
        {
            DataGridView dgv = new DataGridView();
            // This pre-existing column must be gone afterwards, because CreateColumns replaces
            // what the grid held, as the count of 4 below shows.
            dgv.Columns.Add("old", "old");
            // The four specs cover text and CheckBox controls, a hidden column, unset header and
            // width, and IsSorted false on each kind of column.
            List<ColumnAttributeStand> cols = new List<ColumnAttributeStand>
            {
                new ColumnAttributeStand { PropertyName = "NAME", HeaderText = "名称", Width = 120 },
                new ColumnAttributeStand { PropertyName = "PAID", HeaderText = "已付", ControlType = "CheckBox", IsVisible = false },
                new ColumnAttributeStand { PropertyName = "CODE", IsSorted = false },
                new ColumnAttributeStand { PropertyName = "SENT", ControlType = "CheckBox", IsSorted = false },
            };

            GridViewUtils.CreateColumns(dgv, cols);

            // Automatic column generation is switched off, so binding a data source later adds no
            // columns beyond these specs.
            Assert.False(dgv.AutoGenerateColumns);
            Assert.Equal(4, dgv.Columns.Count);
            DataGridViewTextBoxColumn text = Assert.IsType<DataGridViewTextBoxColumn>(dgv.Columns[0]);
            Assert.Equal("NAME", text.DataPropertyName);
            Assert.Equal("名称", text.HeaderText);
            Assert.Equal(120, text.Width);
            Assert.True(text.Visible);
            // Columns are looked up by PropertyName, so CreateColumns also uses it as the column
            // Name.
            DataGridViewCheckBoxColumn check = Assert.IsType<DataGridViewCheckBoxColumn>(dgv.Columns["PAID"]);
            Assert.Equal("已付", check.HeaderText);
            Assert.False(check.Visible);
            // A CheckBox column maps 1 to checked and 0 to unchecked, so it can bind to integer
            // flag fields.
            Assert.Equal(1, check.TrueValue);
            Assert.Equal(0, check.FalseValue);
            // Sorting defaults to Automatic. Only IsSorted = false makes a column NotSortable, and
            // this holds for text and CheckBox columns alike.
            Assert.Equal(DataGridViewColumnSortMode.Automatic, text.SortMode);
            Assert.Equal(DataGridViewColumnSortMode.Automatic, check.SortMode);
            Assert.Equal(DataGridViewColumnSortMode.NotSortable, dgv.Columns["CODE"].SortMode);
            Assert.Equal(DataGridViewColumnSortMode.NotSortable, dgv.Columns["SENT"].SortMode);
        }
    }

    public class ExceptionsTests
    {
        [Fact]
        public void ModuleLoadExceptionLogsUnderFormName()
        {
            Form form = new Form { Name = "frmOrder" };
            // A fresh GUID as the message lets the assertion find this call's line in a log file
            // that earlier runs may already have filled.
            string mark = Guid.NewGuid().ToString();

            IxraVio.Common.Exceptions.Exceptions.ModuleLoadException(form, new InvalidOperationException(mark), false);

            // The log is IxraVio.log beside the program, and each error line carries the form's
            // Name followed by the exception message.
            string log = File.ReadAllText(Path.Combine(Application.StartupPath, "IxraVio.log"));
            Assert.Contains("[ERROR] frmOrder: " + mark, log);
        }
    }
}
