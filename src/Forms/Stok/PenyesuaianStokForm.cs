/*
 * Adjusts one item's stock to a physically counted figure. The caller sets kodeBarang and lokasi
 * before showing the form. Load reads the item and its current stock into stokBaru and both number
 * boxes. Simpan books the count minus that stock as a single stock-card row inside one
 * transaction: as masuk when the difference is positive and as keluar when it is negative. Only
 * "Toko" is written through InsertStok; any other lokasi goes through InsertStokGD. After a
 * nonzero save, stokBaru holds the counted figure, so the caller can read the new stock once the
 * dialog has closed.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Stock count of one item at one location ("Toko" or "Gudang"): the counted stock is booked as
    /// the difference with transaksi 'Penyesuaian'. stokBaru holds the stock after the dialog.
    /// </summary>
    public class PenyesuaianStokForm : SfForm
    {
        /// <summary>
        /// Looked up with cariBarang in Load, so it must be set before the form is shown.
        /// </summary>
        public string kodeBarang;
        /// <summary>
        /// Compared exactly with "Toko" both when reading and when writing, and every other value
        /// is handled as the warehouse.
        /// </summary>
        public string lokasi;
        /// <summary>
        /// Also serves as the baseline for the difference in simpanBtn_Click, so it must still hold
        /// the loaded stock when Simpan is pressed.
        /// </summary>
        public double stokBaru;
        /// <summary>
        /// Kept from Load so that the saved row can carry harga_beli_terakhir.
        /// </summary>
        private BarangModel barang;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private TextBoxExt namaBarangTxt;
        private DoubleTextBox stokLamaDbl;
        private DoubleTextBox stokFisikDbl;
        private SfButton simpanBtn;
        private SfButton tutupBtn;

        public PenyesuaianStokForm()
        {
            InitializeComponent();
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        /// <summary>
        /// The shop stock comes from BarangClass.StokAkhir, the warehouse stock from stok_gudang.
        /// Until Simpan succeeds stokBaru keeps the old stock.
        /// </summary>
        private void PenyesuaianStokForm_Load(object sender, EventArgs e)
        {
            var barangClass = new BarangClass();
            barang = barangClass.cariBarang(kodeBarang);
            this.Text = "Penyesuaian Stok " + lokasi;
            namaBarangTxt.Text = barang.nama_barang;
            stokBaru = lokasi == "Toko" ? barangClass.StokAkhir(kodeBarang) : barang.stok_gudang;
            stokLamaDbl.DoubleValue = stokBaru;
            stokFisikDbl.DoubleValue = stokBaru;
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // For example, a stock of 10 counted as 7 gives selisih -3, saved as masuk 0 and
            // keluar 3; counted as 12 it gives masuk 2 and keluar 0.
            double selisih = stokFisikDbl.DoubleValue - stokBaru;
            // An unchanged count writes nothing and simply closes the form, leaving stokBaru at
            // the loaded stock.
            if (selisih != 0)
            {
                var kartu = new tb_kartu_stok
                {
                    kode_barang = kodeBarang,
                    tanggal = DateTime.Now,
                    no_nota = "Penyesuaian",
                    transaksi = "Penyesuaian",
                    harga_beli = barang.harga_beli_terakhir,
                    masuk = selisih > 0 ? selisih : 0,
                    keluar = selisih < 0 ? -selisih : 0
                };
                // The insert and the commit share one connection and one transaction, so the row
                // is only kept if Commit is reached.
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    con.Open();
                    var tr = con.BeginTransaction();
                    if (lokasi == "Toko")
                        new StokClass().InsertStok(kartu, con, tr);
                    else
                        new StokClass().InsertStokGD(kartu, con, tr);
                    tr.Commit();
                }
                // Updated only after the commit, so an exception above leaves stokBaru at the old
                // stock.
                stokBaru = stokFisikDbl.DoubleValue;
                MessageBox.Show("Data Tersimpan");
            }
            // Reached both after a save and when there was no difference to book.
            this.Close();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.namaBarangTxt = new TextBoxExt();
            this.stokLamaDbl = new DoubleTextBox();
            this.stokFisikDbl = new DoubleTextBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 20);
            this.autoLabel1.Size = new Size(110, 23);
            this.autoLabel1.Text = "Nama Barang";
            this.autoLabel2.Location = new Point(20, 55);
            this.autoLabel2.Size = new Size(110, 23);
            this.autoLabel2.Text = "Stok Sekarang";
            this.autoLabel3.Location = new Point(20, 90);
            this.autoLabel3.Size = new Size(110, 23);
            this.autoLabel3.Text = "Stok Fisik";
            this.namaBarangTxt.Location = new Point(140, 17);
            this.namaBarangTxt.Name = "namaBarangTxt";
            this.namaBarangTxt.ReadOnly = true;
            this.namaBarangTxt.Size = new Size(240, 23);
            this.namaBarangTxt.TabIndex = 0;
            this.stokLamaDbl.Location = new Point(140, 52);
            this.stokLamaDbl.Name = "stokLamaDbl";
            this.stokLamaDbl.ReadOnly = true;
            this.stokLamaDbl.Size = new Size(120, 23);
            this.stokLamaDbl.TabIndex = 1;
            this.stokFisikDbl.Location = new Point(140, 87);
            this.stokFisikDbl.Name = "stokFisikDbl";
            this.stokFisikDbl.Size = new Size(120, 23);
            this.stokFisikDbl.TabIndex = 2;
            this.simpanBtn.Location = new Point(170, 130);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 3;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(280, 130);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 4;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.AcceptButton = this.simpanBtn;
            this.ClientSize = new Size(400, 175);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.namaBarangTxt);
            this.Controls.Add(this.stokLamaDbl);
            this.Controls.Add(this.stokFisikDbl);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PenyesuaianStokForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Penyesuaian Stok";
            this.Load += new EventHandler(this.PenyesuaianStokForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
