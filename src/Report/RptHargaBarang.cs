/*
 * Shows one of several local RDLC reports in a ReportViewer, chosen by the title string in judul,
 * using rows the caller supplies in data. When the form loads, the title is copied to the window
 * caption and matched against fixed labels; the matching method copies selected columns from data
 * into a table of a fresh typed dataset, binds that table as "DataSet1", and sets the report's
 * "judul" parameter. Both judul and data must be set before the form is shown, because Load reads
 * them once and never again. The viewer is refreshed only after the chosen method has configured
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SoftwareApotek.Report
{
    public partial class RptHargaBarang : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Compared case-sensitively against the labels in the Load switch, so "harga bebas"
        /// matches nothing; it also becomes the window caption.
        /// </summary>
        public string judul { get; set; }
        /// <summary>
        /// Source rows for every report; each method reads the columns it needs by name or index,
        /// and a missing named column makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public DataTable data { get; set; }
        /// <summary>
        /// Styles the title bar after InitializeComponent so these values replace the designer
        /// defaults.
        /// </summary>
        public RptHargaBarang()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same Font instance.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }
        /// <summary>
        /// Runs once when the form first loads, which is after the caller has set judul and data.
        /// </summary>
        private void RptHargaBarang_Load(object sender, EventArgs e)
        {
            // The caption is set before the switch because the switch reads this.Text rather than
            // judul directly.
            this.Text = judul;
            // If the title matches none of the labels, no report path, data source or parameter is
            // set before the refresh below.
            switch (this.Text)
            {
                case "Harga Bebas":
                    TampilHargaBebas();
                    break;
                case "Harga Resep":
                    TampilHargaResep();
                    break;
                case "Harga Beli":
                    TampilHargaBeli();
                    break;
                case "Daftar Barang":
                    TampilDaftarBarang();
                    break;
                case "Cetak Stok":
                    TampilStok();
                    break;
                case "Reorder":
                    Reorder();
                    break;
                case "Stok0":
                    Stok0();
                    break;
                case "Expired 6 Bulan Lagi":
                    Expired6();
                    break;
                case "Nilai Asset":
                    Asset();
                    break;
            }
            // Starts rendering with whatever path, data source and parameter the chosen method set
            // up.
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Builds the "Nilai Asset" report from six columns per row, including harga_pokok_rata2,
        /// on the RptAset layout.
        /// </summary>
        private void Asset()
        {
            // A new dataset per call, so rows never accumulate across calls.
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Resolved beside the executable, so the .rdlc file must sit in a Report folder next
            // to it.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptAset.rdlc";
            // Rows are copied in their original order with no filtering; an empty table yields a
            // report with no detail rows.
            foreach (DataRow row in data.Rows)
            {
                // NewRow takes the target table's schema, so only columns defined in the
                // AnalisaStok table can be assigned.
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                dr["harga_pokok_rata2"] = row["harga_pokok_rata2"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            // The name must match the dataset name declared inside the .rdlc for the report to
            // find this data.
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            // Clearing first leaves exactly one source named "DataSet1" bound to the local report.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            // The report definition must declare a parameter named judul; this value is what the
            // report shows as its heading, independent of the window caption.
            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Nilai Asset");
            reportViewer1.LocalReport.SetParameters(param);
            // Print layout shows the report paginated as it would print; Percent zoom uses the
            // viewer's current ZoomPercent, since none is set here.
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Fills the HargaBarang table with four columns and takes the price from harga_1.
        /// </summary>
        private void TampilHargaBebas()
        {
            // The price reports use the HargaBarang table of DataSetRpt, not the AnalisaStok table
            // used by the stock reports.
            DataSetRpt ds = new DataSetRpt();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptHargaBebas.rdlc";
            // Unlike the stock reports, columns here are copied by position, so the order of
            // columns in data matters.
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["HargaBarang"].NewRow();
                // Source columns 0, 1 and 3 land in target columns 0, 1 and 2; source column 2 is
                // skipped, and the price goes into target column 3.
                dr[0] = row[0];
                dr[1] = row[1];
                dr[2] = row[3];
                // Only this named price column differs among the three price methods.
                dr[3] = row["harga_1"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Harga Bebas");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Same layout and column mapping as the Harga Bebas report, but the price comes from
        /// harga_resep.
        /// </summary>
        private void TampilHargaResep()
        {
            DataSetRpt ds = new DataSetRpt();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Shares the RptHargaBebas layout, so the two reports differ only in price column and
            // heading.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptHargaBebas.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["HargaBarang"].NewRow();
                dr[0] = row[0];
                dr[1] = row[1];
                dr[2] = row[3];
                // With the same mapping, a source row whose columns 0, 1, 3 and harga_resep hold
                // A, B, C, 5000 becomes target row A, B, C, 5000.
                dr[3] = row["harga_resep"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Harga Resep");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Same layout and mapping again, with the price from harga_beli and the heading "Harga
        /// Beli".
        /// </summary>
        private void TampilHargaBeli()
        {
            DataSetRpt ds = new DataSetRpt();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptHargaBebas.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["HargaBarang"].NewRow();
                dr[0] = row[0];
                dr[1] = row[1];
                dr[2] = row[3];
                // Target column 3 receives whichever price the caller's query put in harga_beli.
                dr[3] = row["harga_beli"];
                ds.Tables["HargaBarang"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["HargaBarang"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Harga Beli");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Copies the five basic stock columns onto the RptDaftarBarang layout.
        /// </summary>
        private void TampilDaftarBarang()
        {
            // The stock reports all fill the AnalisaStok table of DataSetGrid, each with its own
            // subset of columns.
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptDaftarBarang.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                // Columns not assigned in this loop, such as min_stok or tgl_expired, are left
                // unset in the new rows.
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Daftar Barang");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Adds min_stok to the five basic stock columns for the RptReorderStokBarang layout.
        /// </summary>
        private void Reorder()
        {
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptReorderStokBarang.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                // The reorder layout reads this column, so data must contain min_stok whenever the
                // title is "Reorder".
                dr["min_stok"] = row["min_stok"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            // The heading is "ReOrder" with a capital O, unlike the label "Reorder" that the
            // switch matches.
            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "ReOrder");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Uses the same five columns as the Daftar Barang report but renders them on
        /// RptStokBarang.
        /// </summary>
        private void TampilStok()
        {
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // The heading set below is "Stok Barang", although the switch label is "Cetak Stok".
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptStokBarang.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Stok Barang");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Adds tgl_expired to the five basic stock columns and renders on the RptStok0 layout.
        /// </summary>
        private void Stok0()
        {
            // No rows are filtered here; the rows shown depend only on what the caller loaded into
            // data.
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptStok0.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                // Both this method and Expired6 need data to contain tgl_expired.
                dr["tgl_expired"] = row["tgl_expired"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Stok 0 / Minus");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
        /// <summary>
        /// Same layout, table and columns as Stok0; only the heading parameter differs.
        /// </summary>
        private void Expired6()
        {
            DataSetGrid ds = new DataSetGrid();
            reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Shares RptStok0, so this report looks the same as the Stok0 report apart from its
            // heading and its rows.
            reportViewer1.LocalReport.ReportPath = Application.StartupPath + @"\Report\RptStok0.rdlc";
            foreach (DataRow row in data.Rows)
            {
                System.Data.DataRow dr = ds.Tables["AnalisaStok"].NewRow();
                dr["kode_barang"] = row["kode_barang"];
                dr["nama_barang"] = row["nama_barang"];
                dr["satuan"] = row["satuan"];
                dr["kd_supplier"] = row["kd_supplier"];
                dr["stok"] = row["stok"];
                dr["tgl_expired"] = row["tgl_expired"];
                ds.Tables["AnalisaStok"].Rows.Add(dr);
            }
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables["AnalisaStok"]);
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            // The heading text here equals the switch label that selects this method.
            Microsoft.Reporting.WinForms.ReportParameter param = new Microsoft.Reporting.WinForms.ReportParameter
           ("judul", "Expired 6 Bulan Lagi");
            reportViewer1.LocalReport.SetParameters(param);
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
        }
    }
}
