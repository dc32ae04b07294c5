/*
 * Builds a purchase return note. A supplier is picked, items are looked up by code and added to a
 * grid at their last purchase price, and saving writes a header plus one detail per grid row. A
 * note number comes from ReturBeliClass.NoNota when the form loads and again after each successful
 * save. The grid is the only store of pending lines: HitungTotal re-sums it after every add,
 * delete or clear, and the save takes its header totals from totalDec rather than recomputing
 * them.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// Returns goods to a supplier at their last purchase price; saving takes them out of stock.
    /// </summary>
    public class ReturBeli : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private TextBoxExt noNotaTxt;
        private TextBoxExt kodeSupplierTxt;
        private TextBoxExt namaSupplierTxt;
        private SfButton cariSupplierBtn;
        private DateTimePicker tglNota;
        private TextBoxExt kodeBrgTxt;
        private TextBoxExt namaBrgTxt;
        private AutoLabel satuanLabel;
        private CurrencyTextBox hargaDec;
        private DoubleTextBox jumlahDbl;
        private SfButton addBtn;
        private DataGridView dgRetur;
        private DataGridViewTextBoxColumn c_kodebrg;
        private DataGridViewTextBoxColumn c_namabrg;
        private DataGridViewTextBoxColumn c_satuan;
        private DataGridViewTextBoxColumn c_qty;
        private DataGridViewTextBoxColumn c_harga;
        private DataGridViewTextBoxColumn c_subtotal;
        private CurrencyTextBox totalDec;
        private SfButton simpanBtn;
        private SfButton tutupBtn;
        private ReturBeliClass returBeliClass = new ReturBeliClass();

        public ReturBeli()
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

        private void NotaBaru()
        {
            // The connection lives only for the NoNota call and is disposed once the number is in
            // the box.
            using (var con = new MySqlConnection(VarGlobal.Constring))
                noNotaTxt.Text = returBeliClass.NoNota(con);
        }

        private void ReturBeli_Load(object sender, EventArgs e)
        {
            NotaBaru();
        }

        private void cariSupplierBtn_Click(object sender, EventArgs e)
        {
            var s = PembelianForm.PilihSupplier();
            // A cancelled pick keeps the previous supplier code and name.
            if (s == null) return;
            kodeSupplierTxt.Text = s.kode_supplier;
            namaSupplierTxt.Text = s.nama;
        }

        private void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // PembelianForm.CariBarang decides from the pressed key and the typed code whether to
            // look an item up, and a null result leaves every item field untouched. On a hit, the
            // code box is rewritten, the price is set to the item's last purchase price, and focus
            // moves to the quantity box.
            var data = PembelianForm.CariBarang(e.KeyCode, kodeBrgTxt.Text);
            if (data == null) return;
            kodeBrgTxt.Text = data.kode_barang;
            namaBrgTxt.Text = data.nama_barang;
            satuanLabel.Text = data.satuan;
            hargaDec.DecimalValue = data.harga_beli_terakhir;
            jumlahDbl.Focus();
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // An item counts as chosen only once a lookup has filled the name box, and the
            // quantity must be above zero.
            if (string.IsNullOrEmpty(namaBrgTxt.Text) || jumlahDbl.DoubleValue <= 0) return;
            // The subtotal is price times quantity, with the quantity cast to decimal, so 12,500
            // at 2.5 gives 31,250. Adding the same item again creates a separate row.
            dgRetur.Rows.Add(kodeBrgTxt.Text, namaBrgTxt.Text, satuanLabel.Text, jumlahDbl.DoubleValue, hargaDec.DecimalValue, hargaDec.DecimalValue * (decimal)jumlahDbl.DoubleValue);
            HitungTotal();
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
            satuanLabel.Text = "";
            hargaDec.DecimalValue = 0;
            // The quantity resets to 1 as the default for the next item.
            jumlahDbl.DoubleValue = 1;
            kodeBrgTxt.Focus();
        }

        private void HitungTotal()
        {
            decimal total = 0;
            // An empty grid yields a total of 0.
            foreach (DataGridViewRow row in dgRetur.Rows)
                total += Convert.ToDecimal(row.Cells[c_subtotal.Index].Value);
            totalDec.DecimalValue = total;
        }

        private void dgRetur_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Keeps the shown total in step with the grid after the user removes a row.
            HitungTotal();
        }

        /// <summary>
        /// Writes the return and takes its quantities out of the shop stock in one
        /// TransactionScope, then starts a new number.
        /// </summary>
        private void simpanBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(kodeSupplierTxt.Text))
            {
                MessageBox.Show("Pilih Supplier", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dgRetur.RowCount == 0)
            {
                MessageBox.Show("Belum Ada Barang", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The subtotal and the grand total both take the same grid sum from totalDec, and the
            // operator comes from VarGlobal.
            var retur = new tb_retur_beli
            {
                no_nota = noNotaTxt.Text,
                kode_supp = kodeSupplierTxt.Text,
                tgl_nota = tglNota.Value,
                kode_operator = VarGlobal.Operator,
                total_subtotal = totalDec.DecimalValue,
                grand_total = totalDec.DecimalValue,
                detail = new List<tb_jual_detail>()
            };
            // Each grid row becomes one detail carrying the header's note number, with its cells
            // looked up through each column's Index.
            foreach (DataGridViewRow row in dgRetur.Rows)
            {
                retur.detail.Add(new tb_jual_detail
                {
                    no_nota = retur.no_nota,
                    kode_barang = row.Cells[c_kodebrg.Index].Value.ToString(),
                    jumlah = Convert.ToDouble(row.Cells[c_qty.Index].Value),
                    harga = Convert.ToDecimal(row.Cells[c_harga.Index].Value),
                    satuan = Convert.ToString(row.Cells[c_satuan.Index].Value),
                    subtotal = Convert.ToDecimal(row.Cells[c_subtotal.Index].Value)
                });
            }
            try
            {
                // The scope is created before the connection, so a connection opened inside it
                // enlists in the ambient transaction. If Insert throws, Complete is never reached,
                // and disposing the scope rolls back the work.
                using (var ts = new TransactionScope())
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    returBeliClass.Insert(retur, con);
                    ts.Complete();
                }
            }
            catch (MySqlException ex)
            {
                // On a database error the form keeps its supplier, its rows and its note number,
                // so the save can be retried. Other exception types are not caught here.
                MessageBox.Show("Data Gagal Disimpan " + ex.Message, "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Data Tersimpan", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful save, the supplier and the rows are cleared, the total drops to 0
            // and a fresh number is fetched. The date is left as it was.
            kodeSupplierTxt.Text = "";
            namaSupplierTxt.Text = "";
            dgRetur.Rows.Clear();
            HitungTotal();
            NotaBaru();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Besides the button clicks, this wires kodeBrgTxt's KeyDown, the grid's UserDeletedRow
        /// and the form's Load. The order of the six grid columns fixes the order of the values in
        /// the add handler's Rows.Add call.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.noNotaTxt = new TextBoxExt();
            this.kodeSupplierTxt = new TextBoxExt();
            this.namaSupplierTxt = new TextBoxExt();
            this.cariSupplierBtn = new SfButton();
            this.tglNota = new DateTimePicker();
            this.kodeBrgTxt = new TextBoxExt();
            this.namaBrgTxt = new TextBoxExt();
            this.satuanLabel = new AutoLabel();
            this.hargaDec = new CurrencyTextBox();
            this.jumlahDbl = new DoubleTextBox();
            this.addBtn = new SfButton();
            this.dgRetur = new DataGridView();
            this.c_kodebrg = new DataGridViewTextBoxColumn { Name = "c_kodebrg", HeaderText = "Kode" };
            this.c_namabrg = new DataGridViewTextBoxColumn { Name = "c_namabrg", HeaderText = "Nama Barang" };
            this.c_satuan = new DataGridViewTextBoxColumn { Name = "c_satuan", HeaderText = "Satuan" };
            this.c_qty = new DataGridViewTextBoxColumn { Name = "c_qty", HeaderText = "Jumlah" };
            this.c_harga = new DataGridViewTextBoxColumn { Name = "c_harga", HeaderText = "Harga" };
            this.c_subtotal = new DataGridViewTextBoxColumn { Name = "c_subtotal", HeaderText = "Subtotal" };
            this.totalDec = new CurrencyTextBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgRetur)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "No Nota";
            this.noNotaTxt.Location = new Point(100, 12);
            this.noNotaTxt.Name = "noNotaTxt";
            this.noNotaTxt.ReadOnly = true;
            this.noNotaTxt.Size = new Size(130, 23);
            this.autoLabel2.Location = new Point(12, 45);
            this.autoLabel2.Text = "Supplier";
            this.kodeSupplierTxt.Location = new Point(100, 42);
            this.kodeSupplierTxt.Name = "kodeSupplierTxt";
            this.kodeSupplierTxt.ReadOnly = true;
            this.kodeSupplierTxt.Size = new Size(80, 23);
            this.namaSupplierTxt.Location = new Point(185, 42);
            this.namaSupplierTxt.Name = "namaSupplierTxt";
            this.namaSupplierTxt.ReadOnly = true;
            this.namaSupplierTxt.Size = new Size(200, 23);
            this.cariSupplierBtn.Location = new Point(390, 41);
            this.cariSupplierBtn.Name = "cariSupplierBtn";
            this.cariSupplierBtn.Size = new Size(80, 25);
            this.cariSupplierBtn.TabIndex = 0;
            this.cariSupplierBtn.Text = "Pilih";
            this.cariSupplierBtn.Click += new EventHandler(this.cariSupplierBtn_Click);
            this.autoLabel3.Location = new Point(500, 15);
            this.autoLabel3.Text = "Tanggal";
            this.tglNota.Format = DateTimePickerFormat.Short;
            this.tglNota.Location = new Point(580, 12);
            this.tglNota.Name = "tglNota";
            this.tglNota.Size = new Size(130, 23);
            this.tglNota.TabIndex = 1;
            this.autoLabel4.Location = new Point(12, 80);
            this.autoLabel4.Size = new Size(600, 20);
            this.autoLabel4.Text = "Kode (Enter / F7)            Nama                                     Harga              Jumlah";
            this.kodeBrgTxt.Location = new Point(12, 102);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new Size(130, 23);
            this.kodeBrgTxt.TabIndex = 2;
            this.kodeBrgTxt.KeyDown += new KeyEventHandler(this.kodeBrgTxt_KeyDown);
            this.namaBrgTxt.Location = new Point(147, 102);
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new Size(200, 23);
            this.satuanLabel.Location = new Point(147, 128);
            this.satuanLabel.Name = "satuanLabel";
            this.hargaDec.Location = new Point(352, 102);
            this.hargaDec.Name = "hargaDec";
            this.hargaDec.ReadOnly = true;
            this.hargaDec.Size = new Size(110, 23);
            this.jumlahDbl.Location = new Point(467, 102);
            this.jumlahDbl.Name = "jumlahDbl";
            this.jumlahDbl.Size = new Size(70, 23);
            this.jumlahDbl.TabIndex = 3;
            this.addBtn.Location = new Point(542, 100);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(80, 27);
            this.addBtn.TabIndex = 4;
            this.addBtn.Text = "Tambah";
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            this.dgRetur.AllowUserToAddRows = false;
            this.dgRetur.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgRetur.Columns.AddRange(new DataGridViewColumn[] { this.c_kodebrg, this.c_namabrg, this.c_satuan, this.c_qty, this.c_harga, this.c_subtotal });
            this.dgRetur.Location = new Point(12, 150);
            this.dgRetur.Name = "dgRetur";
            this.dgRetur.ReadOnly = true;
            this.dgRetur.Size = new Size(700, 280);
            this.dgRetur.TabIndex = 5;
            this.dgRetur.UserDeletedRow += new DataGridViewRowEventHandler(this.dgRetur_UserDeletedRow);
            this.autoLabel5.Location = new Point(12, 445);
            this.autoLabel5.Text = "Total";
            this.totalDec.Location = new Point(100, 442);
            this.totalDec.Name = "totalDec";
            this.totalDec.ReadOnly = true;
            this.totalDec.Size = new Size(150, 23);
            this.simpanBtn.Location = new Point(502, 438);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 32);
            this.simpanBtn.TabIndex = 6;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(612, 438);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 7;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(725, 485);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.autoLabel2, this.autoLabel3, this.autoLabel4, this.autoLabel5,
                this.noNotaTxt, this.kodeSupplierTxt, this.namaSupplierTxt, this.cariSupplierBtn, this.tglNota,
                this.kodeBrgTxt, this.namaBrgTxt, this.satuanLabel, this.hargaDec, this.jumlahDbl, this.addBtn,
                this.dgRetur, this.totalDec, this.simpanBtn, this.tutupBtn });
            this.Name = "ReturBeli";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retur Pembelian";
            this.Load += new EventHandler(this.ReturBeli_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgRetur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
