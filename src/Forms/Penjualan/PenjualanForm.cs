/*
 * Runs the sale screen. The member chosen in the combo sets levelHarga and the discount. Items
 * looked up in kodeBrgTxt are added to dgJual at the price for that level, and a prescription can
 * be added as one line. Any change to the lines, the rounding or the payment calls HitungTotal,
 * which rebuilds all totals from the grid's c_subtotal cells. Saving checks the payment, turns the
 * grid into a tb_jual with Nota, inserts it through Simpan inside one TransactionScope, prints the
 * receipt and calls Kosong for a fresh note. Kosong needs the members that the Load handler fills,
 * since it searches konsumens for member '999'.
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

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// A sale: the member's price level prices each line and its discount % gives the discount.
    /// Simpan saves the sale in one transaction and prints the receipt. PemakaianForm reuses the
    /// lines and totals for store use.
    /// </summary>
    public class PenjualanForm : SfForm
    {
        protected AutoLabel autoLabel1;
        protected AutoLabel autoLabel2;
        protected AutoLabel autoLabel3;
        protected AutoLabel autoLabel4;
        protected AutoLabel autoLabel5;
        protected AutoLabel autoLabel6;
        protected AutoLabel autoLabel7;
        protected AutoLabel bayarLbl;
        protected AutoLabel kembaliLbl;
        protected TextBoxExt noNotaTxt;
        protected ComboBox memberCmb;
        protected TextBoxExt kodeBrgTxt;
        protected TextBoxExt namaBrgTxt;
        protected CurrencyTextBox hargaDec;
        protected DoubleTextBox jumlahDbl;
        protected SfButton addBtn;
        protected SfButton resepBtn;
        protected DataGridView dgJual;
        protected CurrencyTextBox subtotalDec;
        protected CurrencyTextBox diskonDec;
        protected CurrencyTextBox pembulatanDec;
        protected CurrencyTextBox totalDec;
        protected CurrencyTextBox bayarDec;
        protected CurrencyTextBox kembaliDec;
        protected SfButton simpanBtn;
        protected SfButton tutupBtn;

        /// <summary>
        /// Holds the members in the same order as the memberCmb items, so a combo index is also an
        /// index into this list.
        /// </summary>
        protected List<tb_konsumen> konsumens;
        /// <summary>
        /// The member in use. While it is null HitungTotal gives no discount, and Nota reads its
        /// kode and nama.
        /// </summary>
        protected tb_konsumen konsumen;
        /// <summary>
        /// Price level passed to BarangClass.GetHarga. It starts as H1 and is replaced by
        /// supplierClass.GetHarga when a member is chosen.
        /// </summary>
        protected string levelHarga = "H1";
        /// <summary>
        /// The item found by the last lookup and waiting to be added. KosongBarang sets it back to
        /// null, so addBtn_Click does nothing until a new lookup.
        /// </summary>
        protected BarangModel barang;
        BarangClass barangClass = new BarangClass();

        public PenjualanForm()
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
        /// Fills the members list and starts with the walk-in member '999'.
        /// </summary>
        protected void PenjualanForm_Load(object sender, EventArgs e)
        {
            konsumens = new supplierClass().GetDataKonsumen("");
            foreach (var k in konsumens)
                memberCmb.Items.Add(k.kode + " - " + k.nama);
            // Must come after the list is filled: it selects member '999' by index, which fires
            // memberCmb_SelectedIndexChanged and sets konsumen and levelHarga.
            Kosong();
        }

        /// <summary>The next number; PemakaianForm takes it from PakaiClass.</summary>
        protected virtual string NoBaru()
        {
            // Asks for the sale number with a null connection; PemakaianForm's override passes one
            // of its own.
            return new PenjualanClass().NoNota(null);
        }

        protected void Kosong()
        {
            // NoBaru is virtual, so a subclass's numbering is used here too.
            noNotaTxt.Text = NoBaru();
            dgJual.Rows.Clear();
            // FindIndex gives -1 when no member has code 999. That leaves the combo empty, and the
            // change handler returns early, so konsumen keeps its earlier value.
            memberCmb.SelectedIndex = konsumens.FindIndex(k => k.kode == "999");
            KosongBarang();
            // With the rows cleared and rounding and payment at 0, HitungTotal gives subtotal,
            // discount, total and change all 0.
            pembulatanDec.DecimalValue = 0;
            bayarDec.DecimalValue = 0;
            HitungTotal();
        }

        void KosongBarang()
        {
            barang = null;
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
            hargaDec.DecimalValue = 0;
            // Quantity starts at 1, so Enter in jumlahDbl adds one unit straight away.
            jumlahDbl.DoubleValue = 1;
            kodeBrgTxt.Focus();
        }

        /// <summary>
        /// The chosen member sets the price level and the discount; item lines are priced again.
        /// </summary>
        protected void memberCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo has no selection; konsumen and the prices are
            // then left unchanged.
            if (memberCmb.SelectedIndex < 0)
                return;
            konsumen = konsumens[memberCmb.SelectedIndex];
            levelHarga = new supplierClass().GetHarga(konsumen.kode);
            foreach (DataGridViewRow row in dgJual.Rows)
            {
                // Skips lines with a prescription number, because their price is the prescription
                // total set by resepBtn_Click, not a level price.
                if (string.IsNullOrEmpty((string)row.Cells["c_resep"].Value))
                {
                    decimal harga = barangClass.GetHarga((string)row.Cells["c_kode"].Value, levelHarga);
                    row.Cells["c_harga"].Value = harga;
                    // c_jumlah holds a boxed double, so it is unboxed to double before the decimal
                    // cast. For example, price 12500 at quantity 2 gives a subtotal of 25000.
                    row.Cells["c_subtotal"].Value = harga * (decimal)(double)row.Cells["c_jumlah"].Value;
                }
            }
            // Reprices the item waiting in the entry row too, so adding it after the switch uses
            // the new level.
            if (barang != null)
                hargaDec.DecimalValue = barangClass.GetHarga(barang.kode_barang, levelHarga);
            HitungTotal();
        }

        /// <summary>
        /// Enter looks the code or barcode up; F7 picks the item from the list.
        /// </summary>
        protected void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                Barang.tampilbarang tampilbarang = new Barang.tampilbarang();
                tampilbarang.ShowInTaskbar = false;
                tampilbarang.ShowDialog();
                // If the dialog leaves kodeBarang empty, nothing is looked up and the entry row is
                // unchanged.
                if (!string.IsNullOrEmpty(tampilbarang.kodeBarang))
                    CariBarang(tampilbarang.kodeBarang);
            }
            else if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(kodeBrgTxt.Text))
            {
                CariBarang(kodeBrgTxt.Text);
            }
        }

        void CariBarang(string kode)
        {
            barang = barangClass.cariBarang(kode);
            // A failed lookup clears the entry row, so the previous item cannot stay ready to add.
            if (barang == null)
            {
                KosongBarang();
                MessageBox.Show("Tidak Ada Barang dengan Kode Tersebut Tekan F7", "Data Tidak Di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Rewrites the box with the item's stored kode_barang, replacing whatever key was
            // typed.
            kodeBrgTxt.Text = barang.kode_barang;
            namaBrgTxt.Text = barang.nama_barang;
            hargaDec.DecimalValue = barangClass.GetHarga(barang.kode_barang, levelHarga);
            jumlahDbl.Focus();
        }

        protected void jumlahDbl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box acts as Tambah, so an item can be added from the keyboard
            // alone.
            if (e.KeyCode == Keys.Return)
                addBtn_Click(sender, e);
        }

        /// <summary>
        /// Adds the found item; its cost is harga_pokok_rata2, or harga_beli_terakhir when that is 0.
        /// </summary>
        protected void addBtn_Click(object sender, EventArgs e)
        {
            // Nothing is added without a looked-up item or with a quantity of 0 or below.
            if (barang == null || jumlahDbl.DoubleValue <= 0)
                return;
            // Example: an average cost of 0 and a last purchase price of 8000 give a cost of 8000;
            // any non-zero average is used as it is.
            decimal pokok = barang.harga_pokok_rata2 != 0 ? barang.harga_pokok_rata2 : barang.harga_beli_terakhir;
            // The price comes from hargaDec, which holds the level price set at lookup or on a
            // member change.
            TambahBaris(barang.kode_barang, barang.nama_barang, jumlahDbl.DoubleValue, hargaDec.DecimalValue, barang.satuan, pokok, null);
            KosongBarang();
        }

        /// <summary>
        /// Adds a saved prescription not sold yet, chosen in ResepDataForm, as one line with its
        /// number and total.
        /// </summary>
        protected void resepBtn_Click(object sender, EventArgs e)
        {
            PenjualanResep.ResepDataForm frm = new PenjualanResep.ResepDataForm();
            frm.ShowInTaskbar = false;
            frm.belumTerjual = true;
            frm.ShowDialog();
            // With no number returned, the grid is left as it is.
            if (string.IsNullOrEmpty(frm.no_resep))
                return;
            tb_resep resep = new ResepClass().CariResep(frm.no_resep);
            // The prescription line has no item code, quantity 1, the prescription total as price
            // and cost 0. Its number goes into c_resep, which the member change handler checks to
            // leave this price alone.
            TambahBaris(null, "RESEP", 1, resep.total, "", 0, resep.no_resep);
        }

        void TambahBaris(string kode, string nama, double jumlah, decimal harga, string satuan, decimal pokok, string noResep)
        {
            // Values follow the column order set in InitializeComponent. The subtotal is computed
            // only here, for example 2.5 × 4000 = 10000.
            dgJual.Rows.Add(kode, nama, jumlah, harga, satuan, harga * (decimal)jumlah, pokok, noResep);
            HitungTotal();
        }

        protected void dgJual_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            HitungTotal();
        }

        /// <summary>
        /// Shared by pembulatanDec and bayarDec, so typing a rounding or a payment refreshes the
        /// total and the change.
        /// </summary>
        protected void total_TextChanged(object sender, EventArgs e)
        {
            HitungTotal();
        }

        /// <summary>
        /// Total = subtotal - member discount % + pembulatan; change = paid - total.
        /// </summary>
        protected void HitungTotal()
        {
            decimal subtotal = 0;
            foreach (DataGridViewRow row in dgJual.Rows)
                subtotal += (decimal)row.Cells["c_subtotal"].Value;
            subtotalDec.DecimalValue = subtotal;
            // Example: a subtotal of 100000 with member diskon 5 gives 5000, rounded to 2
            // decimals.
            diskonDec.DecimalValue = konsumen == null ? 0 : Math.Round(subtotal * (decimal)konsumen.diskon / 100, 2);
            // Continuing the example, a pembulatan of -50 gives a total of 94950.
            totalDec.DecimalValue = subtotal - diskonDec.DecimalValue + pembulatanDec.DecimalValue;
            // Negative while the payment is below the total; simpanBtn_Click refuses that case for
            // a sale.
            kembaliDec.DecimalValue = bayarDec.DecimalValue - totalDec.DecimalValue;
        }

        /// <summary>The sale as the form holds it.</summary>
        protected tb_jual Nota()
        {
            var detail = new List<tb_jual_detail>();
            foreach (DataGridViewRow row in dgJual.Rows)
            {
                detail.Add(new tb_jual_detail
                {
                    no_nota = noNotaTxt.Text,
                    kode_barang = (string)row.Cells["c_kode"].Value,
                    nama_barang = (string)row.Cells["c_nama"].Value,
                    jumlah = (double)row.Cells["c_jumlah"].Value,
                    harga = (decimal)row.Cells["c_harga"].Value,
                    satuan = (string)row.Cells["c_satuan"].Value,
                    subtotal = (decimal)row.Cells["c_subtotal"].Value,
                    harga_pokok = (decimal)row.Cells["c_pokok"].Value,
                    no_resep = (string)row.Cells["c_resep"].Value
                });
            }
            return new tb_jual
            {
                no_nota = noNotaTxt.Text,
                kode_konsumen = konsumen.kode,
                nama_konsumen = konsumen.nama,
                tgl_nota = DateTime.Now,
                kode_operator = VarGlobal.Operator,
                total_subtotal = subtotalDec.DecimalValue,
                total_diskon = diskonDec.DecimalValue,
                grand_total = totalDec.DecimalValue,
                pembulatan = pembulatanDec.DecimalValue,
                bayar = bayarDec.DecimalValue,
                status_nota = 1,
                detail = detail
            };
        }

        /// <summary>
        /// Refuses a form without lines; otherwise runs insert in one TransactionScope.
        /// </summary>
        protected bool Simpan(Action<MySqlConnection> insert)
        {
            // Checked before any connection is opened.
            if (dgJual.Rows.Count == 0)
            {
                MessageBox.Show("Belum Ada Barang", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // The connection is opened inside the scope so it can enlist in the ambient
                // transaction. If insert throws, Complete is skipped and disposing the scope rolls
                // the work back.
                using (TransactionScope ts = new TransactionScope())
                {
                    using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                    {
                        con.Open();
                        insert(con);
                        ts.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening, insert or finishing the scope is shown here and
                // reported as false.
                MessageBox.Show("Data Gagal Disimpan " + ex.Message, "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the sale and prints its receipt; a payment below the total is refused.
        /// </summary>
        protected virtual void simpanBtn_Click(object sender, EventArgs e)
        {
            // The payment check is skipped when there are no lines, so Simpan can show its own
            // no-items warning.
            if (dgJual.Rows.Count > 0 && bayarDec.DecimalValue < totalDec.DecimalValue)
            {
                MessageBox.Show("Pembayaran Kurang Dari Total", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            tb_jual jual = Nota();
            if (!Simpan(con => new PenjualanClass().Insert(jual, con)))
                return;
            // Printing runs only after the transaction has completed, with jual.bayar as the
            // payment Nota captured.
            new CetakClass().Cetak(jual, jual.detail, jual.bayar);
            MessageBox.Show("Data Tersimpan", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Fetches a new number and resets the grid and the member for the next sale.
            Kosong();
        }

        protected void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Load is wired here, so the member list is filled when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.autoLabel6 = new AutoLabel();
            this.autoLabel7 = new AutoLabel();
            this.bayarLbl = new AutoLabel();
            this.kembaliLbl = new AutoLabel();
            this.noNotaTxt = new TextBoxExt();
            this.memberCmb = new ComboBox();
            this.kodeBrgTxt = new TextBoxExt();
            this.namaBrgTxt = new TextBoxExt();
            this.hargaDec = new CurrencyTextBox();
            this.jumlahDbl = new DoubleTextBox();
            this.addBtn = new SfButton();
            this.resepBtn = new SfButton();
            this.dgJual = new DataGridView();
            this.subtotalDec = new CurrencyTextBox();
            this.diskonDec = new CurrencyTextBox();
            this.pembulatanDec = new CurrencyTextBox();
            this.totalDec = new CurrencyTextBox();
            this.bayarDec = new CurrencyTextBox();
            this.kembaliDec = new CurrencyTextBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgJual)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 15);
            this.autoLabel1.Text = "No Nota";
            this.noNotaTxt.Location = new Point(110, 12);
            this.noNotaTxt.Name = "noNotaTxt";
            this.noNotaTxt.ReadOnly = true;
            this.noNotaTxt.Size = new Size(170, 23);
            this.noNotaTxt.TabIndex = 0;
            this.autoLabel2.Location = new Point(300, 15);
            this.autoLabel2.Text = "Member";
            this.memberCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.memberCmb.Location = new Point(380, 12);
            this.memberCmb.Name = "memberCmb";
            this.memberCmb.Size = new Size(250, 23);
            this.memberCmb.TabIndex = 1;
            this.memberCmb.SelectedIndexChanged += new EventHandler(this.memberCmb_SelectedIndexChanged);
            this.autoLabel3.Location = new Point(15, 50);
            this.autoLabel3.Text = "Kode (F7)";
            this.kodeBrgTxt.Location = new Point(110, 47);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new Size(170, 23);
            this.kodeBrgTxt.TabIndex = 2;
            this.kodeBrgTxt.KeyDown += new KeyEventHandler(this.kodeBrgTxt_KeyDown);
            this.namaBrgTxt.Location = new Point(290, 47);
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new Size(250, 23);
            this.hargaDec.Location = new Point(550, 47);
            this.hargaDec.Name = "hargaDec";
            this.hargaDec.ReadOnly = true;
            this.hargaDec.Size = new Size(120, 23);
            this.jumlahDbl.Location = new Point(680, 47);
            this.jumlahDbl.Name = "jumlahDbl";
            this.jumlahDbl.Size = new Size(70, 23);
            this.jumlahDbl.TabIndex = 3;
            this.jumlahDbl.KeyDown += new KeyEventHandler(this.jumlahDbl_KeyDown);
            this.addBtn.Location = new Point(760, 45);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(80, 27);
            this.addBtn.TabIndex = 4;
            this.addBtn.Text = "Tambah";
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            this.resepBtn.Location = new Point(850, 45);
            this.resepBtn.Name = "resepBtn";
            this.resepBtn.Size = new Size(80, 27);
            this.resepBtn.TabIndex = 5;
            this.resepBtn.Text = "Resep";
            this.resepBtn.Click += new EventHandler(this.resepBtn_Click);
            this.dgJual.AllowUserToAddRows = false;
            this.dgJual.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgJual.Columns.Add("c_kode", "Kode");
            this.dgJual.Columns.Add("c_nama", "Nama Barang");
            this.dgJual.Columns.Add("c_jumlah", "Jumlah");
            this.dgJual.Columns.Add("c_harga", "Harga");
            this.dgJual.Columns.Add("c_satuan", "Satuan");
            this.dgJual.Columns.Add("c_subtotal", "Subtotal");
            this.dgJual.Columns.Add("c_pokok", "Harga Pokok");
            this.dgJual.Columns.Add("c_resep", "No Resep");
            this.dgJual.Columns["c_pokok"].Visible = false;
            this.dgJual.Location = new Point(15, 85);
            this.dgJual.Name = "dgJual";
            this.dgJual.ReadOnly = true;
            this.dgJual.Size = new Size(915, 280);
            this.dgJual.TabIndex = 6;
            this.dgJual.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgJual_RowsRemoved);
            this.autoLabel4.Location = new Point(560, 380);
            this.autoLabel4.Text = "Sub Total";
            this.subtotalDec.Location = new Point(690, 377);
            this.subtotalDec.Name = "subtotalDec";
            this.subtotalDec.ReadOnly = true;
            this.subtotalDec.Size = new Size(240, 23);
            this.autoLabel5.Location = new Point(560, 410);
            this.autoLabel5.Text = "Diskon";
            this.diskonDec.Location = new Point(690, 407);
            this.diskonDec.Name = "diskonDec";
            this.diskonDec.ReadOnly = true;
            this.diskonDec.Size = new Size(240, 23);
            this.autoLabel6.Location = new Point(560, 440);
            this.autoLabel6.Text = "Pembulatan";
            this.pembulatanDec.Location = new Point(690, 437);
            this.pembulatanDec.Name = "pembulatanDec";
            this.pembulatanDec.Size = new Size(240, 23);
            this.pembulatanDec.TabIndex = 7;
            this.pembulatanDec.TextChanged += new EventHandler(this.total_TextChanged);
            this.autoLabel7.Location = new Point(560, 470);
            this.autoLabel7.Text = "Total";
            this.totalDec.Location = new Point(690, 467);
            this.totalDec.Name = "totalDec";
            this.totalDec.ReadOnly = true;
            this.totalDec.Size = new Size(240, 23);
            this.bayarLbl.Location = new Point(560, 500);
            this.bayarLbl.Text = "Bayar";
            this.bayarDec.Location = new Point(690, 497);
            this.bayarDec.Name = "bayarDec";
            this.bayarDec.Size = new Size(240, 23);
            this.bayarDec.TabIndex = 8;
            this.bayarDec.TextChanged += new EventHandler(this.total_TextChanged);
            this.kembaliLbl.Location = new Point(560, 530);
            this.kembaliLbl.Text = "Kembali";
            this.kembaliDec.Location = new Point(690, 527);
            this.kembaliDec.Name = "kembaliDec";
            this.kembaliDec.ReadOnly = true;
            this.kembaliDec.Size = new Size(240, 23);
            this.simpanBtn.Location = new Point(15, 525);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 9;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(125, 525);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 10;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(945, 570);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.noNotaTxt, this.autoLabel2, this.memberCmb, this.autoLabel3, this.kodeBrgTxt,
                this.namaBrgTxt, this.hargaDec, this.jumlahDbl, this.addBtn, this.resepBtn, this.dgJual, this.autoLabel4, this.subtotalDec,
                this.autoLabel5, this.diskonDec, this.autoLabel6, this.pembulatanDec, this.autoLabel7, this.totalDec, this.bayarLbl,
                this.bayarDec, this.kembaliLbl, this.kembaliDec, this.simpanBtn, this.tutupBtn });
            this.Name = "PenjualanForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Transaksi Penjualan";
            this.Load += new EventHandler(this.PenjualanForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgJual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
