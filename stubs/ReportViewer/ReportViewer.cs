// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), a report renderer that no registry
// serves here. It renders no .rdlc layout: RefreshReport shows the "judul" parameter as a heading
// and the first bound data table in a grid.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local }
    public enum DisplayMode { PrintLayout }
    public enum ZoomMode { Percent }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values = new List<string> { value }; }
        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();
        public void SetParameters(ReportParameter parameter) { Parameters[parameter.Name] = parameter.Values.FirstOrDefault(); }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly Label heading = new Label { Dock = DockStyle.Top, Height = 28 };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(heading);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        /// <summary>
        /// Stored but never applied in this stub, unlike the real viewer, which zooms the rendered
        /// report by it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }
        public string Heading => heading.Text;
        public DataTable Table => grid.DataSource as DataTable;

        /// <summary>
        /// Only records the mode in this stub, while the real ReportViewer switches its view to a
        /// print-layout preview.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }

        public void RefreshReport()
        {
            heading.Text = LocalReport.Parameters.TryGetValue("judul", out var judul) ? judul : "";
            grid.DataSource = LocalReport.DataSources.Select(d => d.Value).OfType<DataTable>().FirstOrDefault();
        }
    }
}
