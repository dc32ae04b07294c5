/*
 * Shows the shop's stock analysis in one grid and drives printing, stock adjustment, deletion and
 * price edits from it. GetAnalisa and the report loaders query through BarangClass on a pool
 * thread and bind the result straight to dgBarang. Print buttons pass the grid's current DataTable
 * to a modal RptHargaBarang with a title. Deletion and price edits write to the barang table with
 * Dapper on a new MySQL connection each time. muatTerakhir is shared by every GetAnalisa call, and
 * chkRubahHarga decides whether a cell edit is saved.
 */
using MySqlConnector;
using Dapper;
using Syncfusion.WinForms.Controls;
using SoftwareApotek.Class;
using SoftwareApotek.Report;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Three features are limited to the OWNER division, compared after ToUpper so case does not
    /// matter: the buying price column, the price edit checkbox and deleting an item with the
    /// Delete key.
    /// </summary>
    public class AnalisaStokForm : SfForm
    {

        /// <summary>
        /// Supplies the design-time schema through analisaStokBindingSource; at runtime every
        /// loader assigns dgBarang.DataSource directly, so this data set no longer feeds the grid
        /// after the first load.
        /// </summary>
        private DataSetGrid dataSetGrid;
        private SfButton cetakBtn;
        private SfButton keluarBtn;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBrgTxt;
        private DataGridView dgBarang;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private ComboBox kategoriCombo;
        private Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaBeliDec;
        private Panel panel2;
        private SfButton tampilBarangBtn;
        private SfButton BeliTerakhir;
        private SfButton cetakStokBtn;
        private SfButton ReOrderStokBtn;
        private SfButton saldo0Btn;
        private SfButton asetBtn;
        private SfButton StokLebih0;
        private SfButton kartuStokBtn;
        /// <summary>
        /// Gate for dgBarang_CellValueChanged, which saves prices only while this is checked; most
        /// handlers that reload or print clear it first, so the save stays off until the user
        /// checks it again.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkRubahHarga;
        private SfButton stok_tanggal;
        private SfButton sfButton1;
        private DataGridViewTextBoxColumn c_kode_barang;
        private DataGridViewTextBoxColumn c_harga_pokok_rata2;
        private DataGridViewTextBoxColumn c_namabarang;
        private DataGridViewTextBoxColumn c_kd_supplier;
        private DataGridViewTextBoxColumn c_harga_resep;
        private DataGridViewTextBoxColumn c_lokasi;
        private DataGridViewTextBoxColumn c_stok;
        private DataGridViewTextBoxColumn Cstok_gudang;
        private DataGridViewTextBoxColumn c_harga_beli;
        private DataGridViewTextBoxColumn ch1;
        private DataGridViewTextBoxColumn ch2;
        private DataGridViewTextBoxColumn ch3;
        private DataGridViewTextBoxColumn ch4;
        private DataGridViewTextBoxColumn c_tgl_expired;
        private BindingSource analisaStokBindingSource;
        private SfButton sfButton2;
        private SfButton expiredBtn;
        /// <summary>Counts the loads started, so that an earlier one finishing late is dropped.</summary>
        int muatTerakhir;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer builds the controls first, then the title bar is styled; the chained
        /// assignment gives the form and its title bar the same font object.
        /// </summary>
        public AnalisaStokForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = System.Drawing.Color.White;
            this.Style.TitleBar.ForeColor = System.Drawing.ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        #region FUNGSI
        /// <summary>
        /// Loads the stock analysis for a name, category and minimum purchase price filter. The
        /// query runs on a pool thread and the await returns to the UI thread before the grid is
        /// bound. Each caller passes only some filters and leaves the others at their defaults, so
        /// filters never combine. Only the load started last fills the grid.
        /// </summary>
        private async Task GetAnalisa(string nama = "", string kategori = "", decimal harga = 0)
        {
            var barang = new BarangClass();
            // Pre-increment, so each call has its own number. For example, a keystroke starts load
            // 1 and Enter starts load 2; if load 1 returns last, muat is 1 and muatTerakhir is 2,
            // and it returns without binding.
            int muat = ++muatTerakhir;
            // .Result waits on the pool thread, not the UI thread, and the await resumes on the UI
            // thread, where dgBarang may be touched.
            var t = await Task.Run(() => barang.GetAnalisaStok(nama, kategori, harga).Result);
            if (muat != muatTerakhir) return;
            dgBarang.DataSource = t;
        }
        /// <summary>
        /// Binds the GetStok0 result to the grid, then opens it at once as a modal report titled
        /// Stok0. It does not check muatTerakhir, so it binds whenever it finishes, even after a
        /// later GetAnalisa.
        /// </summary>
        private async Task GetStok0(string nama = "", string kategori = "", decimal harga = 0)
        {
            var barang = new BarangClass();
            var t = await Task.Run(() => barang.GetStok0().Result);
            dgBarang.DataSource = t;
            RptHargaBarang r = new RptHargaBarang();
            r.judul = "Stok0";
            r.data = t;
            r.ShowDialog();
        }
        private async Task GetExpired6()
        {
            var barang = new BarangClass();
            // The cutoff is six months from the current local time, taken when the call starts.
            var t = await Task.Run(() => barang.GetExpired6(DateTime.Now.AddMonths(6)).Result);
            dgBarang.DataSource = t;
            RptHargaBarang r = new RptHargaBarang();
            r.judul = "Expired 6 Bulan Lagi";
            r.data = t;
            r.ShowDialog();
        }
        /// <summary>
        /// The flag goes straight to BarangClass.GetAsset: the ASSET button passes false, the ASSET
        /// (stok &gt;0) button passes true.
        /// </summary>
        private async Task GetAsset(bool stok0 = false)
        {
            var barang = new BarangClass();
            var t = await Task.Run(() => barang.GetAsset(stok0).Result);
            dgBarang.DataSource = t;
            RptHargaBarang r = new RptHargaBarang();
            r.judul = "Nilai Asset";
            r.data = t;
            r.ShowDialog();
        }
        #endregion


        #region EVENT
        /// <summary>
        /// The visibility rules run only after the first unfiltered load finishes, so the buying
        /// price column is shown to every user until then.
        /// </summary>
        private async void AnalisaStokForm_Load(object sender, EventArgs e)
        {
            await GetAnalisa("", "", 0);
            if (VarGlobal.Divisi.ToUpper() != "OWNER")
            {
                dgBarang.Columns[this.c_harga_beli.Index].Visible = false;
            }
            if(VarGlobal.Divisi.ToUpper() == "OWNER")
            {
                chkRubahHarga.Visible = true;
            }
            else
            {
                chkRubahHarga.Visible = false;
            }
        }

        /// <summary>
        /// Enter repeats the search the TextChanged handler already started for the same text; the
        /// later load wins through the counter.
        /// </summary>
        private async void cariBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                await GetAnalisa(cariBrgTxt.Text);
            }
        }

        /// <summary>
        /// Clearing the search text also raises its TextChanged handler, so a second unfiltered
        /// load starts first; the category load, started last, fills the grid.
        /// </summary>
        private async void kategoriCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            cariBrgTxt.Text = "";
            await GetAnalisa(cariBrgTxt.Text, kategoriCombo.Text);
        }

        /// <summary>
        /// Fires on every keystroke in the price box and resets the name search, which itself
        /// starts another load; the price load, started last, fills the grid.
        /// </summary>
        private async void hargaBeliDec_TextChanged(object sender, EventArgs e)
        {
            cariBrgTxt.Text = "";
            await GetAnalisa(cariBrgTxt.Text, "", hargaBeliDec.DecimalValue);
        }

        private void keluarBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This and the other print handlers differ only in the title they pass; each prints
        /// whatever rows the grid holds now, from whichever filter or report last filled it.
        /// </summary>
        private void cetakBtn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            var rpt = new RptHargaBarang();
            rpt.judul = "Harga Bebas";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void HargaResepbtn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            var rpt = new RptHargaBarang();
            rpt.judul = "Harga Resep";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void BeliTerakhir_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            var rpt = new RptHargaBarang();
            rpt.judul = "Harga Beli";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void sfButton3_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            var rpt = new RptHargaBarang();
            rpt.judul = "Daftar Barang";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void cetakStokBtn_Click(object sender, EventArgs e)
        {
            var rpt = new RptHargaBarang();
            rpt.judul = "Cetak Stok";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private void ReOrderStokBtn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            var rpt = new RptHargaBarang();
            rpt.judul = "Reorder";
            rpt.data = (DataTable)dgBarang.DataSource;
            rpt.ShowDialog();
        }

        private async void saldo0Btn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            await GetStok0();
        }

        private async void expiredBtn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            await GetExpired6();
        }

        private async void asetBtn_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            await GetAsset();
        }

        /// <summary>
        /// Wired to the ASSET (stok &gt;0) button, not to the control named sfButton1.
        /// </summary>
        private async void sfButton1_Click(object sender, EventArgs e)
        {
            chkRubahHarga.Checked = false;
            await GetAsset(true);
        }

        /// <summary>
        /// Header clicks have row index -1 and are ignored. Only the shop stock and warehouse stock
        /// columns open the modal adjustment dialog, with the item code and a location. After it
        /// closes, stokBaru is written into the clicked cell even though the stock column is
        /// read-only to the user. Writing the cell raises CellValueChanged, which saves the row's
        /// prices again if chkRubahHarga is checked.
        /// </summary>
        private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if(e.ColumnIndex== c_stok.Index)
            {
                PenyesuaianStokForm frm = new PenyesuaianStokForm();
                frm.ShowInTaskbar = false;
                var row = e.RowIndex;
                // Assumes the code cell of a bound row is not null; ToString on a null value
                // throws.
                frm.kodeBarang = dgBarang[c_kode_barang.Index, row].Value.ToString();
                frm.lokasi = "Toko";
                frm.ShowDialog();
                dgBarang[e.ColumnIndex, e.RowIndex].Value = frm.stokBaru;
            }
            else if(e.ColumnIndex== Cstok_gudang.Index)
            {
                PenyesuaianStokForm frm = new PenyesuaianStokForm();
                frm.ShowInTaskbar = false;
                var row = e.RowIndex;
                frm.kodeBarang = dgBarang[c_kode_barang.Index, row].Value.ToString();
                frm.lokasi = "Gudang";
                frm.ShowDialog();
                dgBarang[e.ColumnIndex, e.RowIndex].Value = frm.stokBaru;
            }
        }

        /// <summary>
        /// Uses the row of the current cell; an empty grid has none, and nothing opens.
        /// </summary>
        private void kartuStokBtn_Click(object sender, EventArgs e)
        {
            if (dgBarang.CurrentCell == null) return;
            var rpt = new RptKartuStokForm();
            // The name column is read from the same row as the code.
            rpt.kodeBarang = dgBarang[c_kode_barang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            rpt.namaBarang= dgBarang[c_namabarang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            rpt.ShowInTaskbar = false;
            rpt.lokasi = "Toko";
            rpt.ShowDialog();
        }

        /// <summary>
        /// Runs on every keystroke and also when other handlers set the text to empty, so each
        /// change starts a new load.
        /// </summary>
        private async void cariBrgTxt_TextChanged(object sender, EventArgs e)
        {
            chkRubahHarga.Checked= false;
            await GetAnalisa(cariBrgTxt.Text);

        }

        /// <summary>
        /// Works only for the owner, only on Delete with a current cell, and only after a Yes. A
        /// MySqlException is shown as a message; the grid is reloaded with the current search
        /// either way.
        /// </summary>
        private async void dgBarang_KeyDown(object sender, KeyEventArgs e)
        {
            if (VarGlobal.Divisi.ToUpper() != "OWNER") return;
            if (e.KeyCode == Keys.Delete && dgBarang.CurrentCell != null)
            {
                DialogResult dr = MessageBox.Show("Delete Data Barang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    var row = dgBarang.CurrentCell.RowIndex;
                    var col = dgBarang.CurrentCell.ColumnIndex;
                    using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                    {
                        string kode = dgBarang[c_kode_barang.Index, row].Value.ToString();
                        try
                        {
                            // Dapper opens the closed connection for the call; the using block
                            // disposes it afterward.
                            con.Execute("delete from barang where kode_barang=@kode", new { kode });
                        }
                        catch (MySqlException ex)
                        {
                            MessageBox.Show("Barang Tidak Dapat DiHapus" + ex.Message);
                        }

                    }
                    // Reloading replaces the DataSource, so the cursor is put back at the old row
                    // and column index; after a successful delete that index now points at the
                    // next item, and when the deleted row was the last one the cursor stays where
                    // the reload put it.
                    await GetAnalisa(cariBrgTxt.Text);
                    if (row < dgBarang.RowCount)
                        this.dgBarang.CurrentCell = dgBarang[col, row];
                }
            }
        }

         private void dgBarang_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        /// <summary>
        /// Saves the four sale prices of one item when chkRubahHarga is checked. An edit in any
        /// column counts, the stock columns included.
        /// </summary>
        private void dgBarang_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows there is no current cell to read, so nothing is saved.
            if (dgBarang.RowCount > 0)
            {
                if (chkRubahHarga.Checked)
                {
                    var row = dgBarang.CurrentCell.RowIndex;
                    var col = dgBarang.CurrentCell.ColumnIndex;
                    // Reads the row of the current cell, not e.RowIndex, so the values come from
                    // wherever the cursor sits when the event fires. An empty (DBNull) price cell
                    // is saved as zero.
                    var h1 = dgBarang[ch1.Index, row].Value is DBNull ? 0 : Convert.ToDecimal(dgBarang[ch1.Index, row].Value);
                    var h2 = dgBarang[ch2.Index, row].Value is DBNull ? 0 : Convert.ToDecimal(dgBarang[ch2.Index, row].Value);
                    var h3 = dgBarang[ch3.Index, row].Value is DBNull ? 0 : Convert.ToDecimal(dgBarang[ch3.Index, row].Value);
                    var h4 = dgBarang[ch4.Index, row].Value is DBNull ? 0 : Convert.ToDecimal(dgBarang[ch4.Index, row].Value);

                    using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                    {
                        string id = dgBarang[c_kode_barang.Index, row].Value.ToString();
                        try
                        {
                            // All four prices are written together, keyed by item code, even when
                            // only one cell changed. A confirmation box appears after every saved
                            // change.
                            con.Execute("update barang set harga_1=@h1,harga_2=@h2, harga_3=@h3,harga_4=@h4 where kode_barang=@id", new { h1, h2, h3, h4, id });
                            MessageBox.Show("Harga Telah Updated!");
                        }
                        catch (MySqlException ex)
                        {
                            MessageBox.Show("update barang  gagal " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the by-date stock dialog modally and passes it no data from this form.
        /// </summary>
        private void stok_tanggal_Click(object sender, EventArgs e)
        {
            cekStok rpt = new cekStok();
            rpt.ShowDialog();
        }

        /// <summary>
        /// Opens the warehouse stock card for the current row.
        /// </summary>
        private void sfButton1_Click_1(object sender, EventArgs e)
        {
            // Same as the shop stock card but with location "gd" instead of "Gudang" used by the
            // adjustment dialog. Nothing opens if no cell is current.
            if (dgBarang.CurrentCell == null) return;
            var rpt = new RptKartuStokForm();
            rpt.kodeBarang = dgBarang[c_kode_barang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            rpt.namaBarang = dgBarang[c_namabarang.Index, dgBarang.CurrentCell.RowIndex].Value.ToString();
            rpt.ShowInTaskbar = false;
            rpt.lokasi = "gd";
            rpt.ShowDialog();
        }
        #endregion


        /// <summary>
        /// Behind the hidden Stok Awal button: for every row in barang it inserts one stock-card
        /// row marked Awal, with masuk set to the item's current stok and keluar 0. Running it
        /// again adds another full set of rows. The message appears only after every insert has
        /// run.
        /// </summary>
        private void sfButton2_Click(object sender, EventArgs e)
        {
            var Conn = new MySqlConnection(VarGlobal.Constring);
            List<BarangModel> barangs = Conn.Query<BarangModel>("select * from barang").ToList();
            foreach (var item in barangs)
            {
                //INPUT STOK LAMA
                Conn.Execute("insert into tb_kartu_stok set masuk=@stok,kode_barang=@kode,no_nota='Awal',transaksi='Awal',harga_beli=@hargabeli,keluar=0", new
                {
                    kode = item.kode_barang,
                    stok = item.stok,
                    hargaBeli = item.harga_beli_terakhir
                });
            }
            MessageBox.Show("Selesai");

        }

        /// <summary>
        /// Disposes the components container, which holds the binding source; base.Dispose is
        /// always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. AutoGenerateColumns is off, so each column's DataPropertyName must
        /// match a column name in the tables the loaders return. The handlers find columns through
        /// the fields' Index values, so reordering columns here does not break them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cetakBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.keluarBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariBrgTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.dgBarang = new System.Windows.Forms.DataGridView();
            this.c_kode_barang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_pokok_rata2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_namabarang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_kd_supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_resep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_lokasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_stok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cstok_gudang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga_beli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ch4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_tgl_expired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.analisaStokBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetGrid = new DataSetGrid();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kategoriCombo = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaBeliDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stok_tanggal = new Syncfusion.WinForms.Controls.SfButton();
            this.StokLebih0 = new Syncfusion.WinForms.Controls.SfButton();
            this.asetBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.saldo0Btn = new Syncfusion.WinForms.Controls.SfButton();
            this.ReOrderStokBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.cetakStokBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.tampilBarangBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.BeliTerakhir = new Syncfusion.WinForms.Controls.SfButton();
            this.kartuStokBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.chkRubahHarga = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.expiredBtn = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisaStokBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRubahHarga)).BeginInit();
            this.SuspendLayout();
            // 
            // cetakBtn
            // 
            this.cetakBtn.AccessibleName = "Button";
            this.cetakBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cetakBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cetakBtn.Location = new System.Drawing.Point(3, 9);
            this.cetakBtn.Name = "cetakBtn";
            this.cetakBtn.Size = new System.Drawing.Size(228, 28);
            this.cetakBtn.TabIndex = 19;
            this.cetakBtn.Text = "Cetak Harga Jual";
            this.cetakBtn.Click += new System.EventHandler(this.cetakBtn_Click);
            // 
            // keluarBtn
            // 
            this.keluarBtn.AccessibleName = "Button";
            this.keluarBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.keluarBtn.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.keluarBtn.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.Location = new System.Drawing.Point(3, 439);
            this.keluarBtn.Name = "keluarBtn";
            this.keluarBtn.Size = new System.Drawing.Size(218, 28);
            this.keluarBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.keluarBtn.Style.ForeColor = System.Drawing.Color.White;
            this.keluarBtn.TabIndex = 13;
            this.keluarBtn.Text = "Tutup Form";
            this.keluarBtn.UseVisualStyleBackColor = false;
            this.keluarBtn.Click += new System.EventHandler(this.keluarBtn_Click);
            // 
            // autoLabel1
            // 
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.Location = new System.Drawing.Point(33, 7);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(117, 15);
            this.autoLabel1.TabIndex = 12;
            this.autoLabel1.Text = "Kode / Nama Barang";
            // 
            // cariBrgTxt
            // 
            this.cariBrgTxt.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.cariBrgTxt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cariBrgTxt.Location = new System.Drawing.Point(33, 25);
            this.cariBrgTxt.Name = "cariBrgTxt";
            this.cariBrgTxt.Size = new System.Drawing.Size(298, 23);
            this.cariBrgTxt.TabIndex = 10;
            this.cariBrgTxt.TextChanged += new System.EventHandler(this.cariBrgTxt_TextChanged);
            this.cariBrgTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariBrgTxt_KeyDown);
            // 
            // dgBarang
            // 
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AllowUserToDeleteRows = false;
            this.dgBarang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBarang.AutoGenerateColumns = false;
            this.dgBarang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBarang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBarang.ColumnHeadersHeight = 40;
            this.dgBarang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kode_barang,
            this.c_harga_pokok_rata2,
            this.c_namabarang,
            this.c_kd_supplier,
            this.c_harga_resep,
            this.c_lokasi,
            this.c_stok,
            this.Cstok_gudang,
            this.c_harga_beli,
            this.ch1,
            this.ch2,
            this.ch3,
            this.ch4,
            this.c_tgl_expired});
            this.dgBarang.DataSource = this.analisaStokBindingSource;
            this.dgBarang.Location = new System.Drawing.Point(11, 10);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.RowHeadersWidth = 10;
            this.dgBarang.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgBarang.Size = new System.Drawing.Size(1029, 458);
            this.dgBarang.TabIndex = 11;
            this.dgBarang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellDoubleClick);
            this.dgBarang.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBarang_CellValueChanged);
            this.dgBarang.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgBarang_CellValueNeeded);
            this.dgBarang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBarang_KeyDown);
            // 
            // c_kode_barang
            // 
            this.c_kode_barang.DataPropertyName = "kode_barang";
            this.c_kode_barang.HeaderText = "Kode";
            this.c_kode_barang.Name = "c_kode_barang";
            this.c_kode_barang.ReadOnly = true;
            // 
            // c_harga_pokok_rata2
            // 
            this.c_harga_pokok_rata2.DataPropertyName = "harga_pokok_rata2";
            this.c_harga_pokok_rata2.HeaderText = "harga_pokok_rata2";
            this.c_harga_pokok_rata2.Name = "c_harga_pokok_rata2";
            this.c_harga_pokok_rata2.ReadOnly = true;
            this.c_harga_pokok_rata2.Visible = false;
            // 
            // c_namabarang
            // 
            this.c_namabarang.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_namabarang.DataPropertyName = "nama_barang";
            this.c_namabarang.HeaderText = "Nama";
            this.c_namabarang.Name = "c_namabarang";
            this.c_namabarang.ReadOnly = true;
            this.c_namabarang.Width = 300;
            // 
            // c_kd_supplier
            // 
            this.c_kd_supplier.DataPropertyName = "kd_supplier";
            this.c_kd_supplier.HeaderText = "kd_supplier";
            this.c_kd_supplier.Name = "c_kd_supplier";
            this.c_kd_supplier.ReadOnly = true;
            this.c_kd_supplier.Visible = false;
            // 
            // c_harga_resep
            // 
            this.c_harga_resep.DataPropertyName = "satuan";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.c_harga_resep.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_harga_resep.HeaderText = "Satuan";
            this.c_harga_resep.Name = "c_harga_resep";
            this.c_harga_resep.ReadOnly = true;
            // 
            // c_lokasi
            // 
            this.c_lokasi.DataPropertyName = "lokasi";
            this.c_lokasi.HeaderText = "Lokasi";
            this.c_lokasi.Name = "c_lokasi";
            this.c_lokasi.ReadOnly = true;
            // 
            // c_stok
            // 
            this.c_stok.DataPropertyName = "stok";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.c_stok.DefaultCellStyle = dataGridViewCellStyle3;
            this.c_stok.HeaderText = "Stok";
            this.c_stok.Name = "c_stok";
            this.c_stok.ReadOnly = true;
            // 
            // Cstok_gudang
            // 
            this.Cstok_gudang.DataPropertyName = "stok_gudang";
            this.Cstok_gudang.HeaderText = "Stok Gudang";
            this.Cstok_gudang.Name = "Cstok_gudang";
            // 
            // c_harga_beli
            // 
            this.c_harga_beli.DataPropertyName = "harga_beli";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.c_harga_beli.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_harga_beli.HeaderText = "Harga Beli";
            this.c_harga_beli.Name = "c_harga_beli";
            this.c_harga_beli.ReadOnly = true;
            // 
            // ch1
            // 
            this.ch1.DataPropertyName = "harga_1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ch1.DefaultCellStyle = dataGridViewCellStyle5;
            this.ch1.HeaderText = "Harga 1";
            this.ch1.Name = "ch1";
            // 
            // ch2
            // 
            this.ch2.DataPropertyName = "harga_2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ch2.DefaultCellStyle = dataGridViewCellStyle6;
            this.ch2.HeaderText = "Harga 2";
            this.ch2.Name = "ch2";
            // 
            // ch3
            // 
            this.ch3.DataPropertyName = "harga_3";
            this.ch3.HeaderText = "Harga 3";
            this.ch3.Name = "ch3";
            // 
            // ch4
            // 
            this.ch4.DataPropertyName = "harga_4";
            this.ch4.HeaderText = "Harga 4";
            this.ch4.Name = "ch4";
            // 
            // c_tgl_expired
            // 
            this.c_tgl_expired.DataPropertyName = "tgl_expired";
            this.c_tgl_expired.HeaderText = "tgl_expired";
            this.c_tgl_expired.Name = "c_tgl_expired";
            this.c_tgl_expired.ReadOnly = true;
            this.c_tgl_expired.Visible = false;
            // 
            // analisaStokBindingSource
            // 
            this.analisaStokBindingSource.DataMember = "AnalisaStok";
            this.analisaStokBindingSource.DataSource = this.dataSetGrid;
            // 
            // dataSetGrid
            // 
            this.dataSetGrid.DataSetName = "DataSetGrid";
            this.dataSetGrid.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // autoLabel2
            // 
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.Location = new System.Drawing.Point(328, 28);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(51, 15);
            this.autoLabel2.TabIndex = 20;
            this.autoLabel2.Text = "Kategori";
            // 
            // kategoriCombo
            // 
            this.kategoriCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kategoriCombo.FormattingEnabled = true;
            this.kategoriCombo.Items.AddRange(new object[] {
            "H",
            "B",
            "K",
            "N",
            "P",
            "T"});
            this.kategoriCombo.Location = new System.Drawing.Point(385, 25);
            this.kategoriCombo.Name = "kategoriCombo";
            this.kategoriCombo.Size = new System.Drawing.Size(121, 21);
            this.kategoriCombo.TabIndex = 21;
            this.kategoriCombo.SelectedIndexChanged += new System.EventHandler(this.kategoriCombo_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgBarang);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1050, 478);
            this.panel1.TabIndex = 22;
            // 
            // autoLabel3
            // 
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel3.Location = new System.Drawing.Point(515, 27);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(80, 15);
            this.autoLabel3.TabIndex = 23;
            this.autoLabel3.Text = "Harga Beli >=";
            // 
            // hargaBeliDec
            // 
            this.hargaBeliDec.AccessibilityEnabled = true;
            this.hargaBeliDec.BeforeTouchSize = new System.Drawing.Size(100, 23);
            this.hargaBeliDec.CurrencyDecimalDigits = 0;
            this.hargaBeliDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaBeliDec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hargaBeliDec.Location = new System.Drawing.Point(601, 25);
            this.hargaBeliDec.Name = "hargaBeliDec";
            this.hargaBeliDec.Size = new System.Drawing.Size(100, 23);
            this.hargaBeliDec.TabIndex = 24;
            this.hargaBeliDec.Text = "Rp0";
            this.hargaBeliDec.TextChanged += new System.EventHandler(this.hargaBeliDec_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.expiredBtn);
            this.panel2.Controls.Add(this.stok_tanggal);
            this.panel2.Controls.Add(this.StokLebih0);
            this.panel2.Controls.Add(this.asetBtn);
            this.panel2.Controls.Add(this.saldo0Btn);
            this.panel2.Controls.Add(this.ReOrderStokBtn);
            this.panel2.Controls.Add(this.cetakStokBtn);
            this.panel2.Controls.Add(this.tampilBarangBtn);
            this.panel2.Controls.Add(this.BeliTerakhir);
            this.panel2.Controls.Add(this.cetakBtn);
            this.panel2.Controls.Add(this.keluarBtn);
            this.panel2.Location = new System.Drawing.Point(1061, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 478);
            this.panel2.TabIndex = 25;
            // 
            // stok_tanggal
            // 
            this.stok_tanggal.AccessibleName = "Button";
            this.stok_tanggal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stok_tanggal.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.stok_tanggal.Location = new System.Drawing.Point(3, 77);
            this.stok_tanggal.Name = "stok_tanggal";
            this.stok_tanggal.Size = new System.Drawing.Size(228, 28);
            this.stok_tanggal.TabIndex = 29;
            this.stok_tanggal.Text = "Stok Sesuai tanggal";
            this.stok_tanggal.Click += new System.EventHandler(this.stok_tanggal_Click);
            // 
            // expiredBtn
            // 
            this.expiredBtn.AccessibleName = "Button";
            this.expiredBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.expiredBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.expiredBtn.Location = new System.Drawing.Point(3, 329);
            this.expiredBtn.Name = "expiredBtn";
            this.expiredBtn.Size = new System.Drawing.Size(228, 28);
            this.expiredBtn.TabIndex = 30;
            this.expiredBtn.Text = "Expired 6 Bulan Lagi";
            this.expiredBtn.Click += new System.EventHandler(this.expiredBtn_Click);
            // 
            // StokLebih0
            // 
            this.StokLebih0.AccessibleName = "Button";
            this.StokLebih0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.StokLebih0.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.StokLebih0.Location = new System.Drawing.Point(3, 295);
            this.StokLebih0.Name = "StokLebih0";
            this.StokLebih0.Size = new System.Drawing.Size(228, 28);
            this.StokLebih0.TabIndex = 28;
            this.StokLebih0.Text = "ASSET (stok >0)";
            this.StokLebih0.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // asetBtn
            // 
            this.asetBtn.AccessibleName = "Button";
            this.asetBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.asetBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.asetBtn.Location = new System.Drawing.Point(3, 261);
            this.asetBtn.Name = "asetBtn";
            this.asetBtn.Size = new System.Drawing.Size(228, 28);
            this.asetBtn.TabIndex = 27;
            this.asetBtn.Text = "ASSET";
            this.asetBtn.Click += new System.EventHandler(this.asetBtn_Click);
            // 
            // saldo0Btn
            // 
            this.saldo0Btn.AccessibleName = "Button";
            this.saldo0Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.saldo0Btn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.saldo0Btn.Location = new System.Drawing.Point(3, 224);
            this.saldo0Btn.Name = "saldo0Btn";
            this.saldo0Btn.Size = new System.Drawing.Size(228, 28);
            this.saldo0Btn.TabIndex = 25;
            this.saldo0Btn.Text = "Saldo 0 / Minus";
            this.saldo0Btn.Click += new System.EventHandler(this.saldo0Btn_Click);
            // 
            // ReOrderStokBtn
            // 
            this.ReOrderStokBtn.AccessibleName = "Button";
            this.ReOrderStokBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ReOrderStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.ReOrderStokBtn.Location = new System.Drawing.Point(3, 190);
            this.ReOrderStokBtn.Name = "ReOrderStokBtn";
            this.ReOrderStokBtn.Size = new System.Drawing.Size(228, 28);
            this.ReOrderStokBtn.TabIndex = 24;
            this.ReOrderStokBtn.Text = "Re-Order Stok";
            this.ReOrderStokBtn.Click += new System.EventHandler(this.ReOrderStokBtn_Click);
            // 
            // cetakStokBtn
            // 
            this.cetakStokBtn.AccessibleName = "Button";
            this.cetakStokBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cetakStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cetakStokBtn.Location = new System.Drawing.Point(3, 156);
            this.cetakStokBtn.Name = "cetakStokBtn";
            this.cetakStokBtn.Size = new System.Drawing.Size(228, 28);
            this.cetakStokBtn.TabIndex = 23;
            this.cetakStokBtn.Text = "Cetak Stok";
            this.cetakStokBtn.Click += new System.EventHandler(this.cetakStokBtn_Click);
            // 
            // tampilBarangBtn
            // 
            this.tampilBarangBtn.AccessibleName = "Button";
            this.tampilBarangBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tampilBarangBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tampilBarangBtn.Location = new System.Drawing.Point(3, 122);
            this.tampilBarangBtn.Name = "tampilBarangBtn";
            this.tampilBarangBtn.Size = new System.Drawing.Size(228, 28);
            this.tampilBarangBtn.TabIndex = 22;
            this.tampilBarangBtn.Text = "Cetak Daftar Barang";
            this.tampilBarangBtn.Click += new System.EventHandler(this.sfButton3_Click);
            // 
            // BeliTerakhir
            // 
            this.BeliTerakhir.AccessibleName = "Button";
            this.BeliTerakhir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BeliTerakhir.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.BeliTerakhir.Location = new System.Drawing.Point(3, 43);
            this.BeliTerakhir.Name = "BeliTerakhir";
            this.BeliTerakhir.Size = new System.Drawing.Size(228, 28);
            this.BeliTerakhir.TabIndex = 21;
            this.BeliTerakhir.Text = "Cetak Harga Pembelian Terakhir";
            this.BeliTerakhir.Click += new System.EventHandler(this.BeliTerakhir_Click);
            // 
            // kartuStokBtn
            // 
            this.kartuStokBtn.AccessibleName = "Button";
            this.kartuStokBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.kartuStokBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.kartuStokBtn.Location = new System.Drawing.Point(843, 5);
            this.kartuStokBtn.Name = "kartuStokBtn";
            this.kartuStokBtn.Size = new System.Drawing.Size(108, 45);
            this.kartuStokBtn.TabIndex = 29;
            this.kartuStokBtn.Text = "Kartu Stok Toko";
            this.kartuStokBtn.Click += new System.EventHandler(this.kartuStokBtn_Click);
            // 
            // chkRubahHarga
            // 
            this.chkRubahHarga.AccessibilityEnabled = true;
            this.chkRubahHarga.BeforeTouchSize = new System.Drawing.Size(99, 21);
            this.chkRubahHarga.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRubahHarga.Location = new System.Drawing.Point(738, 27);
            this.chkRubahHarga.Name = "chkRubahHarga";
            this.chkRubahHarga.Size = new System.Drawing.Size(99, 21);
            this.chkRubahHarga.TabIndex = 30;
            this.chkRubahHarga.Text = "Rubah Harga";
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(1001, 5);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(108, 45);
            this.sfButton1.TabIndex = 31;
            this.sfButton1.Text = "Kartu Stok Gudang ";
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click_1);
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.Location = new System.Drawing.Point(1162, 3);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(108, 45);
            this.sfButton2.TabIndex = 32;
            this.sfButton2.Text = "Stok Awal";
            this.sfButton2.Visible = false;
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // AnalisaStokForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1302, 542);
            this.Controls.Add(this.sfButton2);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.chkRubahHarga);
            this.Controls.Add(this.kartuStokBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.hargaBeliDec);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.kategoriCombo);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.cariBrgTxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalisaStokForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "AnalisaStokForm";
            this.Load += new System.EventHandler(this.AnalisaStokForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cariBrgTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analisaStokBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hargaBeliDec)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRubahHarga)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
