/*
 * Reads product rows from the first worksheet of an Excel file into a grid, then inserts them into
 * the barang table along with opening stock records. Picking a file fills the grid and lists codes
 * that repeat the row above or already exist in the database. Only after that is the import button
 * enabled. The import turns the grid rows back into BarangModel objects on the UI thread and hands
 * them to ImporToDb, which writes products, stock card rows and FIFO rows in one transaction. The
 * import reads only the grid, so what the grid holds at click time is what gets saved.
 */
using Dapper;
using MySqlConnector;
using Serilog;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Utility
{
    public class ImporExcelForm : SfForm
    {
        /// <summary>
        /// Filled by LoadXls and read back cell by cell by imporDbAsync; the column fields below
        /// give the cell indexes both sides use.
        /// </summary>
        private DataGridView dgExcel;
        private OpenFileDialog openFileDialog1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt FileTxt;
        private SfButton sfButton1;
        private DataGridViewTextBoxColumn c_inv_code;
        private DataGridViewTextBoxColumn c_inv_name;
        private DataGridViewTextBoxColumn c_stock_awal;
        private DataGridViewTextBoxColumn c_unit;
        private DataGridViewTextBoxColumn c_hpp;
        private DataGridViewTextBoxColumn c_h1;
        private DataGridViewTextBoxColumn c_m1;
        private DataGridViewTextBoxColumn c_h2;
        private DataGridViewTextBoxColumn c_m2;
        private DataGridViewTextBoxColumn c_h3;
        private DataGridViewTextBoxColumn c_m3;
        private DataGridViewTextBoxColumn c_h4;
        private DataGridViewTextBoxColumn c_m4;
        private DataGridViewTextBoxColumn c_h5;
        private DataGridViewTextBoxColumn c_m5;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled only after a file loads, so an
        /// import cannot start before the grid has rows; the click handler also disables it while
        /// an import runs.
        /// </summary>
        private SfButton sfButton2;
        /// <summary>
        /// Shows the codes flagged during load. Nothing else reads it, so flagged rows are still
        /// imported.
        /// </summary>
        private ListBox listBox1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public ImporExcelForm()
        {
            this.InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = System.Drawing.Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = System.Drawing.Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same font object.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the grid, the list and the file box as they were.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            FileTxt.Text = openFileDialog1.FileName;
            LoadXls(FileTxt.Text);
            // Reached only when LoadXls returns without throwing.
            sfButton2.Enabled = true;
        }

        private void LoadXls(string file)
        {
            using (Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine())
            {
                Syncfusion.XlsIO.IApplication application = excelEngine.Excel;
                application.DefaultVersion = Syncfusion.XlsIO.ExcelVersion.Excel2016;
                Syncfusion.XlsIO.IWorkbook workbook = application.Workbooks.Open(file, Syncfusion.XlsIO.ExcelOpenType.Automatic);

                Syncfusion.XlsIO.IWorksheet sheet = workbook.Worksheets[0];
                // A file loaded again replaces the rows and codes of the one before.
                dgExcel.Rows.Clear();
                listBox1.Items.Clear();
                // R is the worksheet row and is increased before each read, so the 709 passes read
                // rows 3 to 711; row 2 is read only for the code comparison of row 3.
                int R = 2;
                // xr counts the rows added; since the grid was cleared first, xr - 1 is the index
                // of the row just added.
                int xr = 0;
                for (int i = 0; i < 709; i++)
                {
                    R += 1;
                    string kode = sheet[R, 1].Value;
                    string nama = sheet[R, 2].Value;
                    double stokawal = sheet[R, 3].Number;
                    string unit = sheet[R, 4].Value;
                    // A purchase price cell that holds no number (empty or text) is stored as 0.
                    double hpp = !double.IsNaN(sheet[R, 5].Number) ? sheet[R, 5].Number : 0;
                    // Price and mark-up are parsed from the shown text, so an empty cell gives 0,
                    // while text that Convert cannot parse throws and ends the load with the grid
                    // only partly filled.
                    decimal h1 = sheet[R, 6].DisplayText != "" ? Convert.ToDecimal(sheet[R, 6].DisplayText) : 0;
                    Double m1 = sheet[R, 7].DisplayText != "" ? Convert.ToDouble(sheet[R, 7].DisplayText) : 0;

                    xr += 1;
                    // Only the row directly above is compared, so a repeated code is listed only
                    // when the repeats are adjacent. Every row with a code also runs one database
                    // query through cekKode; a row without a code is never flagged.
                    if (!string.IsNullOrEmpty(kode) && (kode == sheet[R - 1, 1].Value || !string.IsNullOrEmpty(cekKode(kode))))
                    {
                        listBox1.Items.Add(kode);
                    }
                    dgExcel.Rows.Add();
                    dgExcel[c_inv_code.Index, xr - 1].Value = kode;
                    dgExcel[c_inv_name.Index, xr - 1].Value = nama;
                    dgExcel[c_stock_awal.Index, xr - 1].Value = stokawal;
                    dgExcel[c_unit.Index, xr - 1].Value = unit;
                    dgExcel[c_hpp.Index, xr - 1].Value = hpp;
                    dgExcel[c_h1.Index, xr - 1].Value = h1;
                    dgExcel[c_m1.Index, xr - 1].Value = m1;
                }
            }
        }

        /// <summary>
        /// Returns the matching kode_barang, or null when no row matches, because Dapper's
        /// ExecuteScalar gives the type default for an empty result; Dapper opens the closed
        /// connection for this one call.
        /// </summary>
        private string cekKode(string kode)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "select kode_barang from barang where kode_barang=@kode2 ";
                var kode_barang = con.ExecuteScalar<string>(sql, new { @kode2 = kode });
                return kode_barang;
            }
        }

        private async void sfButton2_Click(object sender, EventArgs e)
        {
            // Only a Yes answer starts an import, and the button is enabled again after either
            // success or failure.
            if (MessageBox.Show("Impor data ke database", "konfirmasi", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.sfButton2.Enabled = false;
                // imporDbAsync reads dgExcel cells and shows its message on the UI thread; only
                // the database work runs off it. A failed import is shown and saves nothing.
                try
                {
                    await imporDbAsync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Data Gagal Di Impor " + ex.Message);
                }
                this.sfButton2.Enabled = true;
            }
        }

        private async Task imporDbAsync()
        {
            List<BarangModel> barangs = new List<BarangModel>();

            for (int i = 0; i < dgExcel.Rows.Count; i++)
            {
                // Rows whose code is empty are skipped, which drops the blank rows
                // produced by the fixed 709-row read.
                if (dgExcel[c_inv_code.Index, i].Value.ToString() != "")
                {
                    // The code cell also fills barcode, and the hpp and stock values stored in the
                    // grid as double are converted back to the model's types here.
                    barangs.Add(new BarangModel
                    {
                        kode_barang = dgExcel[c_inv_code.Index, i].Value.ToString(),
                        barcode = dgExcel[c_inv_code.Index, i].Value.ToString(),
                        nama_barang = dgExcel[c_inv_name.Index, i].Value.ToString(),
                        harga_beli_terakhir = Convert.ToDecimal(dgExcel[c_hpp.Index, i].Value),
                        satuan = dgExcel[c_unit.Index, i].Value.ToString(),
                        stok = Convert.ToDouble(dgExcel[c_stock_awal.Index, i].Value),
                        harga_1 = Convert.ToDecimal(dgExcel[c_h1.Index, i].Value),
                        mark_up_1 = Convert.ToDouble(dgExcel[c_m1.Index, i].Value)
                    });
                }
            }
            // Task.Run unwraps the async lambda, so this await waits for the commit and rethrows
            // any error from ImporToDb to the click handler; the success message appears only
            // after that.
            await Task.Run(() => ImporToDb(barangs));
            MessageBox.Show("Data Telah Berhasil Di Impor");
        }

        /// <summary>
        /// For each product, builds one stock card entry and one FIFO entry, both marked "Awal",
        /// with the product's stock as the incoming quantity and its last purchase price; it then
        /// writes all three sets of rows.
        /// </summary>
        private async Task ImporToDb(List<BarangModel> brg)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                await con.OpenAsync();
                // The same transaction is passed to all three writes below, so the commit at the
                // end covers products, stock card rows and FIFO rows together.
                MySqlTransaction tran = con.BeginTransaction();
                string sql = "insert into barang set kode_barang=@kode_barang,barcode=@barcode,satuan=@satuan,nama_barang=@nama_barang,stok=@stok,stok_awal=@stok,harga_beli_terakhir=@harga_beli_terakhir,harga_1=@harga_1,mark_up_1=@mark_up_1";
                StokClass stokClass = new StokClass();
                BarangFifo barangFifo = new BarangFifo();
                List<tb_kartu_stok> stoks = new List<tb_kartu_stok>();
                List<barang_fifo> fifos = new List<barang_fifo>();
                foreach (var item in brg)
                {
                    stoks.Add(new tb_kartu_stok
                    {
                        no_nota = "Awal",
                        kode_barang = item.kode_barang,
                        tanggal = DateTime.Now,
                        transaksi = "Awal",
                        harga_beli = item.harga_beli_terakhir,
                        masuk = item.stok,
                        keluar = 0
                    });
                    fifos.Add(new barang_fifo
                    {
                        tgl = DateTime.Now,
                        noref = "Awal",
                        kode_barang = item.kode_barang,
                        qty_masuk = item.stok,
                        harga_beli = item.harga_beli_terakhir,
                        qty_keluar = 0
                    });
                }

                // With a list as the parameter, Dapper runs the insert once per BarangModel; the
                // single @stok value fills both stok and stok_awal.
                await con.ExecuteAsync(sql, brg, tran);
                await stokClass.InsertStokSync(stoks, con, tran);
                await barangFifo.Insert(fifos, con, tran);
                // The commit is reached only if every insert above completed without throwing.
                await tran.CommitAsync();

                await con.CloseAsync();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only grid with fifteen columns in the order c_inv_code to c_m5, with
        /// user row adds and deletes turned off. It also sets a file filter for .xlsx and .xls
        /// files and starts sfButton2 disabled.
        /// </summary>
        private void InitializeComponent()
        {
            dgExcel = new System.Windows.Forms.DataGridView();
            c_inv_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_inv_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_stock_awal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_hpp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_h1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_m1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_h2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_m2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_h3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_m3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_h4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_m4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_h5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_m5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            FileTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            listBox1 = new ListBox();
            ((System.ComponentModel.ISupportInitialize)dgExcel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FileTxt).BeginInit();
            this.SuspendLayout();
            // 
            // dgExcel
            // 
            dgExcel.AllowUserToAddRows = false;
            dgExcel.AllowUserToDeleteRows = false;
            dgExcel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgExcel.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgExcel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgExcel.Columns.AddRange(new DataGridViewColumn[] { c_inv_code, c_inv_name, c_stock_awal, c_unit, c_hpp, c_h1, c_m1, c_h2, c_m2, c_h3, c_m3, c_h4, c_m4, c_h5, c_m5 });
            dgExcel.Location = new System.Drawing.Point(5, 40);
            dgExcel.Name = "dgExcel";
            dgExcel.ReadOnly = true;
            dgExcel.Size = new System.Drawing.Size(803, 355);
            dgExcel.TabIndex = 0;
            dgExcel.CellContentClick += dataGridView1_CellContentClick;
            // 
            // c_inv_code
            // 
            c_inv_code.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            c_inv_code.HeaderText = "inv_code";
            c_inv_code.Name = "c_inv_code";
            c_inv_code.ReadOnly = true;
            // 
            // c_inv_name
            // 
            c_inv_name.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            c_inv_name.HeaderText = "inv_name";
            c_inv_name.Name = "c_inv_name";
            c_inv_name.ReadOnly = true;
            c_inv_name.Width = 230;
            // 
            // c_stock_awal
            // 
            c_stock_awal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            c_stock_awal.HeaderText = "StockAwal";
            c_stock_awal.Name = "c_stock_awal";
            c_stock_awal.ReadOnly = true;
            c_stock_awal.Width = 83;
            // 
            // c_unit
            // 
            c_unit.HeaderText = "unit";
            c_unit.Name = "c_unit";
            c_unit.ReadOnly = true;
            // 
            // c_hpp
            // 
            c_hpp.HeaderText = "hpp";
            c_hpp.Name = "c_hpp";
            c_hpp.ReadOnly = true;
            // 
            // c_h1
            // 
            c_h1.HeaderText = "h1";
            c_h1.Name = "c_h1";
            c_h1.ReadOnly = true;
            // 
            // c_m1
            // 
            c_m1.HeaderText = "m1";
            c_m1.Name = "c_m1";
            c_m1.ReadOnly = true;
            // 
            // c_h2
            // 
            c_h2.HeaderText = "h2";
            c_h2.Name = "c_h2";
            c_h2.ReadOnly = true;
            // 
            // c_m2
            // 
            c_m2.HeaderText = "m2";
            c_m2.Name = "c_m2";
            c_m2.ReadOnly = true;
            // 
            // c_h3
            // 
            c_h3.HeaderText = "h3";
            c_h3.Name = "c_h3";
            c_h3.ReadOnly = true;
            // 
            // c_m3
            // 
            c_m3.HeaderText = "m3";
            c_m3.Name = "c_m3";
            c_m3.ReadOnly = true;
            // 
            // c_h4
            // 
            c_h4.HeaderText = "h4";
            c_h4.Name = "c_h4";
            c_h4.ReadOnly = true;
            // 
            // c_m4
            // 
            c_m4.HeaderText = "m4";
            c_m4.Name = "c_m4";
            c_m4.ReadOnly = true;
            // 
            // c_h5
            // 
            c_h5.HeaderText = "h5";
            c_h5.Name = "c_h5";
            c_h5.ReadOnly = true;
            // 
            // c_m5
            // 
            c_m5.HeaderText = "m5";
            c_m5.Name = "c_m5";
            c_m5.ReadOnly = true;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.Filter = "xlsx|*.xlsx|xls|*.xls";
            // 
            // FileTxt
            // 
            FileTxt.BeforeTouchSize = new System.Drawing.Size(577, 20);
            FileTxt.Location = new System.Drawing.Point(5, 14);
            FileTxt.Name = "FileTxt";
            FileTxt.Size = new System.Drawing.Size(577, 20);
            FileTxt.TabIndex = 1;
            // 
            // sfButton1
            // 
            sfButton1.AccessibleName = "Button";
            sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            sfButton1.Location = new System.Drawing.Point(588, 5);
            sfButton1.Name = "sfButton1";
            sfButton1.Size = new System.Drawing.Size(96, 28);
            sfButton1.TabIndex = 2;
            sfButton1.Text = "Ambil File Excel";
            sfButton1.Click += sfButton1_Click;
            // 
            // sfButton2
            // 
            sfButton2.AccessibleName = "Button";
            sfButton2.Enabled = false;
            sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            sfButton2.Location = new System.Drawing.Point(975, 6);
            sfButton2.Name = "sfButton2";
            sfButton2.Size = new System.Drawing.Size(96, 28);
            sfButton2.TabIndex = 3;
            sfButton2.Text = "Impor Data";
            sfButton2.Click += sfButton2_Click;
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(814, 40);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(257, 355);
            listBox1.TabIndex = 4;
            // 
            // ImporExcelForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1076, 450);
            Controls.Add(listBox1);
            Controls.Add(sfButton2);
            Controls.Add(sfButton1);
            Controls.Add(FileTxt);
            Controls.Add(dgExcel);
            Name = "ImporExcelForm";
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "ImporExcelForm";
            ((System.ComponentModel.ISupportInitialize)dgExcel).EndInit();
            ((System.ComponentModel.ISupportInitialize)FileTxt).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
