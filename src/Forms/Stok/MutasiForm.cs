/*
 * Moves a quantity of one item between two stock cards, one written through InsertStokGD and one
 * through InsertStok. The item is looked up from the code box on F7 or Enter and kept in barang;
 * Simpan checks it and the quantity, builds a keluar row and a masuk row with the same item, time
 * and price, and writes them on one connection and transaction in the order set by the direction
 * combo. After a save the item and quantity are cleared but the direction stays.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Moves a quantity of one item between the warehouse and the shop: the keluar row on the
    /// source and the masuk row on the target, transaksi 'Mutasi', in one transaction.
    /// </summary>
    public class MutasiForm : SfForm
    {
        /// <summary>
        /// Null until a lookup finds an item and again after each save; simpanBtn_Click refuses to
        /// write while it is null.
        /// </summary>
        private BarangModel barang;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private TextBoxExt kodeBarangTxt;
        private TextBoxExt namaBarangTxt;
        private DoubleTextBox jumlahDbl;
        private ComboBox arahCombo;
        private SfButton simpanBtn;
        private SfButton tutupBtn;

        public MutasiForm()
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
        /// The code an item-code box asks for: F7 opens the item picker and gives its choice, Enter
        /// gives the typed code, any other key gives null. barcodeFrm uses it too.
        /// </summary>
        internal static string KodeDipilih(KeyEventArgs e, string kode)
        {
            if (e.KeyCode == Keys.F7)
            {
                var frm = new tampilbarang();
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                return frm.kodeBarang;
            }
            return e.KeyCode == Keys.Return ? kode : null;
        }

        private void kodeBarangTxt_KeyDown(object sender, KeyEventArgs e)
        {
            string kode = KodeDipilih(e, kodeBarangTxt.Text);
            // A null code means the key was neither F7 nor Enter, so ordinary typing does no
            // lookup.
            if (kode == null) return;
            // The null-conditional reads cover a lookup that finds nothing: both boxes are then
            // cleared and barang stays null, so a later save is refused.
            barang = new BarangClass().cariBarang(kode);
            kodeBarangTxt.Text = barang?.kode_barang;
            namaBarangTxt.Text = barang?.nama_barang;
            jumlahDbl.Focus();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            if (barang == null)
            {
                MessageBox.Show("Pilih Barang");
                return;
            }
            double jumlah = jumlahDbl.DoubleValue;
            // Zero and negative quantities are rejected before any row is built.
            if (jumlah <= 0)
            {
                MessageBox.Show("Jumlah Mutasi Harus Diisi");
                return;
            }
            // The masuk row copies keluar's tanggal so both cards carry the same moment; each row
            // sets only its own side, keluar or masuk, and both price the move at the item's last
            // purchase price.
            var keluar = new tb_kartu_stok { kode_barang = barang.kode_barang, tanggal = DateTime.Now, no_nota = "Mutasi", transaksi = "Mutasi", harga_beli = barang.harga_beli_terakhir, keluar = jumlah };
            var masuk = new tb_kartu_stok { kode_barang = barang.kode_barang, tanggal = keluar.tanggal, no_nota = "Mutasi", transaksi = "Mutasi", harga_beli = barang.harga_beli_terakhir, masuk = jumlah };
            var stok = new StokClass();
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                // Both inserts share this connection and transaction, and Commit is reached only
                // after both return, so an exception from either leaves nothing committed.
                var tr = con.BeginTransaction();
                // Index 0, Gudang -> Toko, puts keluar on the InsertStokGD card and masuk on the
                // InsertStok card; moving 5 gives keluar 5 through InsertStokGD and masuk 5
                // through InsertStok. Index 1 swaps the two cards.
                if (arahCombo.SelectedIndex == 0)
                {
                    stok.InsertStokGD(keluar, con, tr);
                    stok.InsertStok(masuk, con, tr);
                }
                else
                {
                    stok.InsertStok(keluar, con, tr);
                    stok.InsertStokGD(masuk, con, tr);
                }
                tr.Commit();
            }
            MessageBox.Show("Data Tersimpan");
            // Clearing barang forces a new lookup before the next save, so a second click cannot
            // repeat the move.
            barang = null;
            kodeBarangTxt.Text = "";
            namaBarangTxt.Text = "";
            jumlahDbl.DoubleValue = 0;
            kodeBarangTxt.Focus();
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
            this.kodeBarangTxt = new TextBoxExt();
            this.namaBarangTxt = new TextBoxExt();
            this.jumlahDbl = new DoubleTextBox();
            this.arahCombo = new ComboBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 20);
            this.autoLabel1.Size = new Size(110, 23);
            this.autoLabel1.Text = "Barang (F7)";
            this.autoLabel2.Location = new Point(20, 90);
            this.autoLabel2.Size = new Size(110, 23);
            this.autoLabel2.Text = "Jumlah";
            this.autoLabel3.Location = new Point(20, 125);
            this.autoLabel3.Size = new Size(110, 23);
            this.autoLabel3.Text = "Mutasi";
            this.kodeBarangTxt.Location = new Point(140, 17);
            this.kodeBarangTxt.Name = "kodeBarangTxt";
            this.kodeBarangTxt.Size = new Size(140, 23);
            this.kodeBarangTxt.TabIndex = 0;
            this.kodeBarangTxt.KeyDown += new KeyEventHandler(this.kodeBarangTxt_KeyDown);
            this.namaBarangTxt.Location = new Point(140, 52);
            this.namaBarangTxt.Name = "namaBarangTxt";
            this.namaBarangTxt.ReadOnly = true;
            this.namaBarangTxt.Size = new Size(260, 23);
            this.namaBarangTxt.TabStop = false;
            this.jumlahDbl.Location = new Point(140, 87);
            this.jumlahDbl.Name = "jumlahDbl";
            this.jumlahDbl.Size = new Size(140, 23);
            this.jumlahDbl.TabIndex = 1;
            this.arahCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.arahCombo.Items.AddRange(new object[] { "Gudang -> Toko", "Toko -> Gudang" });
            this.arahCombo.Location = new Point(140, 122);
            this.arahCombo.Name = "arahCombo";
            this.arahCombo.Size = new Size(160, 23);
            this.arahCombo.TabIndex = 2;
            this.arahCombo.SelectedIndex = 0;
            this.simpanBtn.Location = new Point(190, 165);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 3;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(300, 165);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 4;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(420, 210);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.kodeBarangTxt);
            this.Controls.Add(this.namaBarangTxt);
            this.Controls.Add(this.jumlahDbl);
            this.Controls.Add(this.arahCombo);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MutasiForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mutasi Stok";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
