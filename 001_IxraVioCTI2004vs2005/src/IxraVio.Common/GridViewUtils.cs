/*
 * Builds a DataGridView's columns from a list of ColumnAttributeStand settings, one column per
 * recognised entry in list order, replacing whatever columns the grid had. Each setting is copied
 * onto a text-box or check-box column, and each column is named after its bound property.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxraVio.Common
{
    /// <summary>
    /// DataGridView数据绑定工具类
    /// </summary>
    public class GridViewUtils
    {
        /// <summary>
        /// 指定标准bindingSource创建GridView相应的列
        /// </summary>
        /// <param name="colList">列属性对象列表</param>
        public static void CreateColumns(DataGridView dgv, List<ColumnAttributeStand> colList)
        {
            // Existing columns are removed first, so calling this again does not duplicate them.
            dgv.Columns.Clear();

            // This is turned off so that binding a data source adds no columns beyond those
            // created here.
            dgv.AutoGenerateColumns = false;

            for (int i = 0; i < colList.Count; i++)
            {
                // The match is exact and case-sensitive. An entry with any other ControlType adds
                // no column, so the grid can end up with fewer columns than the list has entries.
                if (colList[i].ControlType == "TextBox")
                {
                    //文本框类型
                    DataGridViewTextBoxColumn dgvtbCol = new DataGridViewTextBoxColumn();

                    dgvtbCol.DataPropertyName = colList[i].PropertyName;

                    dgvtbCol.Name = colList[i].PropertyName;

                    dgvtbCol.HeaderText = colList[i].HeaderText;

                    dgvtbCol.Frozen = colList[i].IsFrozen;

                    dgvtbCol.Visible = colList[i].IsVisible;

                    dgvtbCol.Resizable = DataGridViewTriState.True;

                    dgvtbCol.SortMode = colList[i].IsSorted ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;

                    dgvtbCol.AutoSizeMode = colList[i].ColumnMode;

                    dgvtbCol.ToolTipText = colList[i].Tips;

                    // A width of -1 (the ColumnAttributeStand default) or 0 keeps the grid's
                    // default width, while a value of 120 sets the width to 120.
                    if (colList[i].Width > 0)
                    {
                        dgvtbCol.Width = colList[i].Width;
                    }

                    dgv.Columns.Add(dgvtbCol);
                }
                else if (colList[i].ControlType == "CheckBox")
                {
                    //复选框类型
                    DataGridViewCheckBoxColumn dgvcbCol = new DataGridViewCheckBoxColumn();

                    dgvcbCol.DataPropertyName = colList[i].PropertyName;

                    dgvcbCol.Name = colList[i].PropertyName;

                    dgvcbCol.HeaderText = colList[i].HeaderText;

                    dgvcbCol.Frozen = colList[i].IsFrozen;

                    dgvcbCol.Visible = colList[i].IsVisible;

                    dgvcbCol.Resizable = DataGridViewTriState.True;

                    dgvcbCol.SortMode = colList[i].IsSorted ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;

                    dgvcbCol.AutoSizeMode = colList[i].ColumnMode;

                    dgvcbCol.ToolTipText = colList[i].Tips;

                    if (colList[i].Width > 0)
                    {
                        dgvcbCol.Width = colList[i].Width;
                    }

                    // The box shows checked when the bound value equals 1 and cleared when it
                    // equals 0, and editing writes those integers back.
                    dgvcbCol.TrueValue = 1;

                    dgvcbCol.FalseValue = 0;

                    dgv.Columns.Add(dgvcbCol);
                }
            }
        }
    }
}
