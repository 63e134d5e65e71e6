// IxraVio example: one form that loads a table through SqlHelper into a grid and exports it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using IxraVio.Common;

namespace IxraVio.Example
{
    public class TourForm : Form
    {
        private readonly DataGridView dgvTours = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
        private readonly Button btnExport = new Button { Text = "Export Excel", Dock = DockStyle.Bottom };

        public TourForm()
        {
            Name = "frmTours";
            Text = "线路一览";
            Width = 640;
            Height = 320;
            Controls.Add(dgvTours);
            Controls.Add(btnExport);
            // The export reads the grid only when clicked, so it follows whatever LoadTours last
            // bound.
            btnExport.Click += delegate { ExcelUtils.dataGridViewToExcel(dgvTours); };
            // Columns and data are set up on Load rather than in the constructor, so a failing
            // query goes through the exception handler once the form exists.
            Load += delegate { LoadTours(); };
        }

        private void LoadTours()
        {
            try
            {
                // The columns are created before DataSource is set. Each PropertyName repeats a
                // column name of the SELECT below, so renaming one side means renaming the other.
                GridViewUtils.CreateColumns(dgvTours, new List<ColumnAttributeStand>
                {
                    new ColumnAttributeStand { PropertyName = "line_no", HeaderText = "线路编号", Width = 80 },
                    new ColumnAttributeStand { PropertyName = "line_name", HeaderText = "线路名称", ColumnMode = DataGridViewAutoSizeColumnMode.Fill },
                    new ColumnAttributeStand { PropertyName = "days", HeaderText = "天数", Width = 50 },
                    new ColumnAttributeStand { PropertyName = "price", HeaderText = "价格", Width = 80 },
                    new ColumnAttributeStand { PropertyName = "is_hot", HeaderText = "热门", ControlType = "CheckBox", Width = 50 },
                });
                dgvTours.DataSource = SqlHelper.Query("SELECT line_no, line_name, days, price, is_hot FROM example_tour ORDER BY line_no");
            }
            catch (Exception ex)
            {
                // Failures in both column setup and the query end up here and go to the shared
                // module-load handler together with this form.
                IxraVio.Common.Exceptions.Exceptions.ModuleLoadException(this, ex, true);
            }
        }

        [STAThread]
        private static void Main()
        {
            // The connection string must be set before the form loads, because LoadTours queries
            // through SqlHelper. If the config has no "IxraVio" entry, ConnectionStrings gives
            // null and this line throws NullReferenceException.
            Global.CONNECTIONSTRING = ConfigurationManager.ConnectionStrings["IxraVio"].ConnectionString;
            Application.Run(new TourForm());
        }
    }
}
