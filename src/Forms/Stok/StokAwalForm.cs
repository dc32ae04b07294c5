/*
 * Records an opening stock for one item. The user picks the item by typing in the code box and
 * pressing Enter, or through the F7 lookup; either way, a found item fills the name and sets the
 * buy price from its last purchase price. Simpan looks the item up again and refuses a missing
 * item or a zero quantity. It then writes an 'Awal' stock-card row to the chosen location and an
 * 'Awal' FIFO row, both in one transaction. After a save, the code, name, quantity and price are
 * cleared for the next item, while the location choice stays as it was.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Barang;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Enters an item's opening stock in the shop or the warehouse: one 'Awal' stock-card row and
    /// one 'Awal' FIFO row in one transaction, as the Excel import writes them.
    /// </summary>
    public class StokAwalForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private TextBoxExt kodeBarangTxt;
        private TextBoxExt namaBarangTxt;
        private DoubleTextBox jumlahDbl;
        private CurrencyTextBox hargaBeliDec;
        private ComboBox lokasiCombo;
        private SfButton simpanBtn;
        private SfButton tutupBtn;

        public StokAwalForm()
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
        /// F7 opens the item lookup; Enter loads the typed code or barcode.
        /// </summary>
        private void kodeBarangTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // After the lookup returns a code, control falls through to the same search that Enter
            // runs, while a lookup closed without a code leaves the box untouched.
            if (e.KeyCode == Keys.F7)
            {
                tampilbarang frm = new tampilbarang();
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                if (string.IsNullOrEmpty(frm.kodeBarang))
                {
                    return;
                }
                kodeBarangTxt.Text = frm.kodeBarang;
            }
            else if (e.KeyCode != Keys.Return)
            {
                // Every other key stops here, so typing does not query the database on each
                // keystroke.
                return;
            }
            BarangModel brg = cari();
            // Only a found item overwrites the price box, while a miss just clears the name
            // through cari.
            if (brg != null)
            {
                hargaBeliDec.DecimalValue = brg.harga_beli_terakhir;
                jumlahDbl.Focus();
            }
        }

        /// <summary>
        /// The active item with the code or barcode in the box, or null; the name box follows it.
        /// </summary>
        private BarangModel cari()
        {
            // An empty box skips the database and counts as no item.
            BarangModel brg = kodeBarangTxt.Text == "" ? null : new BarangClass().cariBarang(kodeBarangTxt.Text);
            // Keeps the name box in step with the result, so a failed search also clears a name
            // left from an earlier item.
            namaBarangTxt.Text = brg == null ? "" : brg.nama_barang;
            return brg;
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // Looked up again rather than trusting the name box, so a code edited after pressing
            // Enter is still checked before anything is written.
            BarangModel brg = cari();
            if (brg == null)
            {
                MessageBox.Show("Pilih Barang", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a quantity of exactly zero is refused here.
            if (jumlahDbl.DoubleValue == 0)
            {
                MessageBox.Show("Jumlah Stok Awal Tidak Boleh 0", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both rows take the same quantity and price, so the stock card and the FIFO entry
            // start from the same figures. DateTime.Now is read separately for each row.
            var stok = new tb_kartu_stok { no_nota = "Awal", kode_barang = brg.kode_barang, tanggal = DateTime.Now, transaksi = "Awal", harga_beli = hargaBeliDec.DecimalValue, masuk = jumlahDbl.DoubleValue, keluar = 0 };
            var fifo = new barang_fifo { tgl = DateTime.Now, noref = "Awal", kode_barang = brg.kode_barang, qty_masuk = jumlahDbl.DoubleValue, harga_beli = hargaBeliDec.DecimalValue, qty_keluar = 0 };
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                // Only the exact text "Gudang" goes to the warehouse; the list holds Toko and
                // Gudang, and Toko is selected at start.
                if (lokasiCombo.Text == "Gudang")
                {
                    new StokClass().InsertStokGD(stok, con, tran);
                }
                else
                {
                    new StokClass().InsertStok(stok, con, tran);
                }
                // The FIFO row is written on the same connection and transaction whichever
                // location was chosen, so the commit saves both rows together.
                new BarangFifo().InsertNoAsync(new List<barang_fifo> { fifo }, con, tran);
                tran.Commit();
            }
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK);
            // The location is not reset, so several items can be entered for the same location in
            // a row.
            kodeBarangTxt.Text = "";
            namaBarangTxt.Text = "";
            jumlahDbl.DoubleValue = 0;
            hargaBeliDec.DecimalValue = 0;
            kodeBarangTxt.Focus();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.kodeBarangTxt = new TextBoxExt();
            this.namaBarangTxt = new TextBoxExt();
            this.jumlahDbl = new DoubleTextBox();
            this.hargaBeliDec = new CurrencyTextBox();
            this.lokasiCombo = new ComboBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 18);
            this.autoLabel1.Size = new Size(120, 23);
            this.autoLabel1.Text = "Kode (F7)";
            this.autoLabel2.Location = new Point(15, 50);
            this.autoLabel2.Size = new Size(120, 23);
            this.autoLabel2.Text = "Nama Barang";
            this.autoLabel3.Location = new Point(15, 82);
            this.autoLabel3.Size = new Size(120, 23);
            this.autoLabel3.Text = "Jumlah";
            this.autoLabel4.Location = new Point(15, 114);
            this.autoLabel4.Size = new Size(120, 23);
            this.autoLabel4.Text = "Harga Beli";
            this.autoLabel5.Location = new Point(15, 146);
            this.autoLabel5.Size = new Size(120, 23);
            this.autoLabel5.Text = "Lokasi";
            this.kodeBarangTxt.Location = new Point(140, 15);
            this.kodeBarangTxt.Name = "kodeBarangTxt";
            this.kodeBarangTxt.Size = new Size(150, 23);
            this.kodeBarangTxt.TabIndex = 0;
            this.kodeBarangTxt.KeyDown += new KeyEventHandler(this.kodeBarangTxt_KeyDown);
            this.namaBarangTxt.Location = new Point(140, 47);
            this.namaBarangTxt.Name = "namaBarangTxt";
            this.namaBarangTxt.ReadOnly = true;
            this.namaBarangTxt.Size = new Size(300, 23);
            this.namaBarangTxt.TabStop = false;
            this.jumlahDbl.Location = new Point(140, 79);
            this.jumlahDbl.Name = "jumlahDbl";
            this.jumlahDbl.Size = new Size(120, 23);
            this.jumlahDbl.TabIndex = 1;
            this.hargaBeliDec.Location = new Point(140, 111);
            this.hargaBeliDec.Name = "hargaBeliDec";
            this.hargaBeliDec.Size = new Size(150, 23);
            this.hargaBeliDec.TabIndex = 2;
            this.lokasiCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lokasiCombo.Items.AddRange(new object[] { "Toko", "Gudang" });
            this.lokasiCombo.SelectedIndex = 0;
            this.lokasiCombo.Location = new Point(140, 143);
            this.lokasiCombo.Name = "lokasiCombo";
            this.lokasiCombo.Size = new Size(120, 23);
            this.lokasiCombo.TabIndex = 3;
            this.simpanBtn.Location = new Point(250, 185);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(90, 30);
            this.simpanBtn.TabIndex = 4;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(350, 185);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(90, 30);
            this.tutupBtn.TabIndex = 5;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(460, 230);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.kodeBarangTxt);
            this.Controls.Add(this.namaBarangTxt);
            this.Controls.Add(this.jumlahDbl);
            this.Controls.Add(this.hargaBeliDec);
            this.Controls.Add(this.lokasiCombo);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StokAwalForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Awal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
