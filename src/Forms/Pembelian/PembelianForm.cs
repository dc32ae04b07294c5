/*
 * Enters or re-enters a purchase invoice. The header comes from the invoice box, the supplier
 * dialog and the date and PPN boxes. Items are found with CariBarang, then priced and discounted
 * in addBtn_Click, and are kept only as grid rows, so the grid is the whole state of the invoice
 * until it is saved. HitungTotal rewrites every row's PPN and the four total boxes, and it runs
 * after each change to the rows or the PPN rate. simpanBtn_Click recomputes once more, turns the
 * rows into tb_beli_detail records and writes them inside one transaction. PilihSupplier and
 * CariBarang are static so other forms share the same lookups.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// Enters a purchase invoice. Typing the number of a saved invoice loads it, and saving it
    /// again replaces the stored one.
    /// </summary>
    public class PembelianForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private AutoLabel autoLabel6;
        private AutoLabel autoLabel7;
        private TextBoxExt noFakturTxt;
        private TextBoxExt kodeSupplierTxt;
        private TextBoxExt namaSupplierTxt;
        private SfButton cariSupplierBtn;
        private DateTimePicker tglFaktur;
        private DateTimePicker jatuhTempo;
        private DoubleTextBox ppnDbl;
        private TextBoxExt kodeBrgTxt;
        private TextBoxExt namaBrgTxt;
        private AutoLabel satuanLabel;
        private DoubleTextBox jumlahDbl;
        private CurrencyTextBox hargaDec;
        private DoubleTextBox diskonPDbl;
        private CurrencyTextBox diskonRpDec;
        private DateTimePicker expiredDt;
        private ComboBox lokasiCombo;
        private SfButton addBtn;
        private DataGridView dgBeli;
        /// <summary>
        /// The c_ columns are read by index in HitungTotal and simpanBtn_Click, and rows are added
        /// by position, so the order in which they are added to dgBeli must match the order of
        /// values in both Rows.Add calls.
        /// </summary>
        private DataGridViewTextBoxColumn c_kodebrg;
        private DataGridViewTextBoxColumn c_namabrg;
        private DataGridViewTextBoxColumn c_satuan;
        private DataGridViewTextBoxColumn c_qty;
        private DataGridViewTextBoxColumn c_harga;
        private DataGridViewTextBoxColumn c_diskon_p;
        private DataGridViewTextBoxColumn c_diskon_rp;
        private DataGridViewTextBoxColumn c_ppn_rp;
        private DataGridViewTextBoxColumn c_expired;
        private DataGridViewTextBoxColumn c_lokasi;
        private DataGridViewTextBoxColumn c_subtotal;
        private CurrencyTextBox totalSubtotalDec;
        private CurrencyTextBox totalDiskonDec;
        private CurrencyTextBox totalPpnDec;
        private CurrencyTextBox grandTotalDec;
        private SfButton simpanBtn;
        private SfButton tutupBtn;
        private PembelianClass pembelianClass = new PembelianClass();

        public PembelianForm()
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
        /// The supplier chosen in SupplierForm's "cari" mode, or null when none was chosen. The
        /// other purchase forms pick their supplier through this too.
        /// </summary>
        internal static tb_supplier PilihSupplier()
        {
            // The dialog runs modally, and its kode_supplier field is read only after it closes.
            var s = new Supplier.SupplierForm();
            s.model = "cari";
            s.ShowInTaskbar = false;
            s.ShowDialog();
            if (string.IsNullOrEmpty(s.kode_supplier)) return null;
            // The full record is found by scanning the supplier list for the code, so a code
            // missing from that list also gives null.
            return new supplierClass().GetSupplier().FirstOrDefault(x => x.kode_supplier == s.kode_supplier);
        }

        /// <summary>
        /// The item for the code or barcode typed (Enter) or chosen in tampilbarang (F7); null
        /// for any other key, no choice or an unknown code (which is said). ReturBeli uses it too.
        /// </summary>
        internal static BarangModel CariBarang(Keys key, string kode)
        {
            if (key == Keys.F7)
            {
                var t = new Barang.tampilbarang();
                t.ShowInTaskbar = false;
                t.ShowDialog();
                // F7 discards the typed text and uses whatever the dialog returns; an empty choice
                // ends at the check below.
                kode = t.kodeBarang;
            }
            else if (key != Keys.Return)
            {
                return null;
            }
            if (string.IsNullOrEmpty(kode)) return null;
            var barang = new BarangClass().cariBarang(kode);
            if (barang == null)
                MessageBox.Show("Tidak Ada Barang dengan Kode Tersebut Tekan F7", "Data Tidak Di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return barang;
        }

        private void cariSupplierBtn_Click(object sender, EventArgs e)
        {
            var s = PilihSupplier();
            if (s == null) return;
            kodeSupplierTxt.Text = s.kode_supplier;
            namaSupplierTxt.Text = s.nama;
        }

        /// <summary>
        /// Enter on the number of a saved invoice loads its header and lines, each with its location.
        /// </summary>
        private async void noFakturTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens unless Enter is pressed with a number typed.
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(noFakturTxt.Text)) return;
            var beli = await pembelianClass.GetPembelianHis(noFakturTxt.Text);
            // An unknown number returns without a message and leaves whatever is already entered
            // in place.
            if (beli == null) return;
            kodeSupplierTxt.Text = beli.kode_supplier;
            namaSupplierTxt.Text = beli.nama_supplier;
            tglFaktur.Value = beli.tgl_faktur;
            jatuhTempo.Value = beli.jatuh_tempo;
            ppnDbl.DoubleValue = beli.ppn;
            // The grid is cleared before the stored lines are added, so lines typed earlier are
            // dropped.
            dgBeli.Rows.Clear();
            // GetPembelianHis gives diskon_p already multiplied by 100, as the grid shows it.
            foreach (var d in beli.details)
                dgBeli.Rows.Add(d.kode_barang, d.nama_barang, d.satuan, d.jumlah, d.harga, d.diskon_p, d.diskon_rp, d.ppn_rp, d.expired, d.lokasi, d.subtotal);
            // Recomputing replaces each loaded line's PPN with one derived from the invoice's PPN
            // percentage.
            HitungTotal();
        }

        private void kodeBrgTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // This runs on every key press; CariBarang returns null for keys other than Enter and
            // F7, so ordinary typing changes nothing else.
            var data = CariBarang(e.KeyCode, kodeBrgTxt.Text);
            if (data == null) return;
            kodeBrgTxt.Text = data.kode_barang;
            namaBrgTxt.Text = data.nama_barang;
            satuanLabel.Text = data.satuan;
            // The last purchase price is offered as the default price and can be changed before
            // the line is added.
            hargaDec.DecimalValue = data.harga_beli_terakhir;
            jumlahDbl.Focus();
        }

        /// <summary>
        /// A percentage discount wins over the amount; the row keeps both, the percentage as shown.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e)
        {
            // A line needs an item name and a positive quantity; otherwise the click does nothing.
            if (string.IsNullOrEmpty(namaBrgTxt.Text) || jumlahDbl.DoubleValue <= 0) return;
            decimal subtotal = hargaDec.DecimalValue * (decimal)jumlahDbl.DoubleValue;
            // Example: price 20,000 × quantity 5 gives a subtotal of 100,000. A 5% discount gives
            // 5,000; with 0%, a typed amount of 5,000 is taken instead. Both cases put Disc % 5 on
            // the row.
            decimal diskonRp = diskonPDbl.DoubleValue > 0 ? subtotal * (decimal)diskonPDbl.DoubleValue / 100 : diskonRpDec.DecimalValue;
            // A zero subtotal (price 0) would divide by zero, so the percentage is set to 0.
            double diskonP = subtotal == 0 ? 0 : (double)(diskonRp / subtotal * 100);
            // PPN goes in as 0 and is filled by HitungTotal right after.
            dgBeli.Rows.Add(kodeBrgTxt.Text, namaBrgTxt.Text, satuanLabel.Text, jumlahDbl.DoubleValue, hargaDec.DecimalValue, diskonP, diskonRp, 0m, expiredDt.Value.Date, lokasiCombo.Text, subtotal);
            HitungTotal();
            kodeBrgTxt.Text = "";
            namaBrgTxt.Text = "";
            satuanLabel.Text = "";
            hargaDec.DecimalValue = 0;
            // Quantity is reset to 1, while the expiry date and location stay for the next line.
            jumlahDbl.DoubleValue = 1;
            diskonPDbl.DoubleValue = 0;
            diskonRpDec.DecimalValue = 0;
            kodeBrgTxt.Focus();
        }

        /// <summary>
        /// Each line's PPN is its subtotal less discount times the invoice's PPN percentage, e.g.
        /// (100000 - 5000) × 11% = 10450; the grand total is subtotal - discount + PPN.
        /// </summary>
        private void HitungTotal()
        {
            decimal subtotal = 0, diskon = 0, ppn = 0;
            foreach (DataGridViewRow row in dgBeli.Rows)
            {
                // The subtotal here is price × quantity before discount, so the discount is
                // subtracted before PPN is applied.
                decimal sub = Convert.ToDecimal(row.Cells[c_subtotal.Index].Value);
                decimal dis = Convert.ToDecimal(row.Cells[c_diskon_rp.Index].Value);
                decimal p = (sub - dis) * (decimal)ppnDbl.DoubleValue / 100;
                row.Cells[c_ppn_rp.Index].Value = p;
                subtotal += sub;
                diskon += dis;
                ppn += p;
            }
            totalSubtotalDec.DecimalValue = subtotal;
            totalDiskonDec.DecimalValue = diskon;
            totalPpnDec.DecimalValue = ppn;
            grandTotalDec.DecimalValue = subtotal - diskon + ppn;
        }

        /// <summary>
        /// Every text change reruns the totals, so the lines follow the PPN rate as it is typed.
        /// </summary>
        private void ppnDbl_TextChanged(object sender, EventArgs e)
        {
            HitungTotal();
        }

        /// <summary>
        /// After the user removes a row, the totals are recomputed.
        /// </summary>
        private void dgBeli_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            HitungTotal();
        }

        /// <summary>
        /// The stored invoice is read before the transaction (on its own connection); inside one
        /// TransactionScope it is reversed when it exists, then the invoice is written anew and its
        /// paid, remaining and lunas figures are set from the installments it already has.
        /// </summary>
        private async void simpanBtn_Click(object sender, EventArgs e)
        {
            // Checks run supplier, then number, then lines; the first failing one is reported and
            // nothing is written.
            if (string.IsNullOrEmpty(kodeSupplierTxt.Text))
            {
                MessageBox.Show("Pilih Supplier", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(noFakturTxt.Text))
            {
                MessageBox.Show("No Faktur Belum Diisi", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dgBeli.RowCount == 0)
            {
                MessageBox.Show("Belum Ada Barang", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Recomputing here makes the PPN cells and total boxes current before they are copied
            // into the header and lines.
            HitungTotal();
            var beli = new tb_beli
            {
                no_faktur = noFakturTxt.Text,
                kode_supplier = kodeSupplierTxt.Text,
                nama_supplier = namaSupplierTxt.Text,
                ppn = ppnDbl.DoubleValue,
                tgl_faktur = tglFaktur.Value.Date,
                jatuh_tempo = jatuhTempo.Value.Date,
                kode_operator = VarGlobal.Operator,
                total_subtotal = totalSubtotalDec.DecimalValue,
                total_diskon = totalDiskonDec.DecimalValue,
                total_ppn = totalPpnDec.DecimalValue,
                grand_total = grandTotalDec.DecimalValue,
                details = new List<tb_beli_detail>()
            };
            // Every grid row becomes one detail line; only the item code is copied, not its name.
            foreach (DataGridViewRow row in dgBeli.Rows)
            {
                beli.details.Add(new tb_beli_detail
                {
                    no_faktur = beli.no_faktur,
                    kode_barang = row.Cells[c_kodebrg.Index].Value.ToString(),
                    jumlah = Convert.ToDouble(row.Cells[c_qty.Index].Value),
                    harga = Convert.ToDecimal(row.Cells[c_harga.Index].Value),
                    satuan = Convert.ToString(row.Cells[c_satuan.Index].Value),
                    subtotal = Convert.ToDecimal(row.Cells[c_subtotal.Index].Value),
                    // Stored as a fraction: 5% is 0.05.
                    diskon_p = Convert.ToDouble(row.Cells[c_diskon_p.Index].Value) / 100,
                    diskon_rp = Convert.ToDecimal(row.Cells[c_diskon_rp.Index].Value),
                    ppn_rp = Convert.ToDecimal(row.Cells[c_ppn_rp.Index].Value),
                    expired = Convert.ToDateTime(row.Cells[c_expired.Index].Value),
                    lokasi = Convert.ToString(row.Cells[c_lokasi.Index].Value)
                });
            }
            try
            {
                var lama = await pembelianClass.GetPembelianHis(beli.no_faktur);
                // The reversal, the insert and the update all use this one connection inside the
                // scope, so none of them take effect unless Complete is reached.
                using (var ts = new TransactionScope())
                using (var con = new MySqlConnection(VarGlobal.Constring))
                {
                    if (lama != null) pembelianClass.Update(beli.no_faktur, con);
                    pembelianClass.Insert(beli, con);
                    // MySQL applies these SET assignments left to right, so jumlah_sisa uses the
                    // paid sum just computed and status_lunas uses the new remainder. For example,
                    // a grand total of 1,000,000 with 400,000 in installments gives paid 400,000,
                    // remaining 600,000 and 'N'. IFNULL makes an invoice with no installments
                    // count as 0 paid.
                    con.Execute("UPDATE tb_beli SET jumlah_dibayar=(SELECT IFNULL(SUM(jumlah_bayar),0) FROM tb_beli_angsuran WHERE no_faktur=@no_faktur), jumlah_sisa=grand_total-jumlah_dibayar, status_lunas=IF(jumlah_sisa<=0,'Y','N') WHERE no_faktur=@no_faktur", new { beli.no_faktur });
                    ts.Complete();
                }
            }
            catch (MySqlException ex)
            {
                // Only database errors are caught here, and returning leaves the form filled so
                // the user can try again.
                MessageBox.Show("Data Gagal Disimpan " + ex.Message, "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Data Tersimpan", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only the number, supplier and lines are cleared; the dates and PPN stay for the next
            // invoice, and HitungTotal zeroes the totals.
            noFakturTxt.Text = "";
            kodeSupplierTxt.Text = "";
            namaSupplierTxt.Text = "";
            dgBeli.Rows.Clear();
            HitungTotal();
            noFakturTxt.Focus();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The location list is fixed to Toko and Gudang with the first selected, so every added
        /// line has a location. The long label above the entry row serves as headings for its
        /// boxes.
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
            this.noFakturTxt = new TextBoxExt();
            this.kodeSupplierTxt = new TextBoxExt();
            this.namaSupplierTxt = new TextBoxExt();
            this.cariSupplierBtn = new SfButton();
            this.tglFaktur = new DateTimePicker();
            this.jatuhTempo = new DateTimePicker();
            this.ppnDbl = new DoubleTextBox();
            this.kodeBrgTxt = new TextBoxExt();
            this.namaBrgTxt = new TextBoxExt();
            this.satuanLabel = new AutoLabel();
            this.jumlahDbl = new DoubleTextBox();
            this.hargaDec = new CurrencyTextBox();
            this.diskonPDbl = new DoubleTextBox();
            this.diskonRpDec = new CurrencyTextBox();
            this.expiredDt = new DateTimePicker();
            this.lokasiCombo = new ComboBox();
            this.addBtn = new SfButton();
            this.dgBeli = new DataGridView();
            this.c_kodebrg = new DataGridViewTextBoxColumn { Name = "c_kodebrg", HeaderText = "Kode" };
            this.c_namabrg = new DataGridViewTextBoxColumn { Name = "c_namabrg", HeaderText = "Nama Barang" };
            this.c_satuan = new DataGridViewTextBoxColumn { Name = "c_satuan", HeaderText = "Satuan" };
            this.c_qty = new DataGridViewTextBoxColumn { Name = "c_qty", HeaderText = "Jumlah" };
            this.c_harga = new DataGridViewTextBoxColumn { Name = "c_harga", HeaderText = "Harga" };
            this.c_diskon_p = new DataGridViewTextBoxColumn { Name = "c_diskon_p", HeaderText = "Disc %" };
            this.c_diskon_rp = new DataGridViewTextBoxColumn { Name = "c_diskon_rp", HeaderText = "Disc Rp" };
            this.c_ppn_rp = new DataGridViewTextBoxColumn { Name = "c_ppn_rp", HeaderText = "PPN Rp" };
            this.c_expired = new DataGridViewTextBoxColumn { Name = "c_expired", HeaderText = "Expired" };
            this.c_lokasi = new DataGridViewTextBoxColumn { Name = "c_lokasi", HeaderText = "Lokasi" };
            this.c_subtotal = new DataGridViewTextBoxColumn { Name = "c_subtotal", HeaderText = "Subtotal" };
            this.totalSubtotalDec = new CurrencyTextBox();
            this.totalDiskonDec = new CurrencyTextBox();
            this.totalPpnDec = new CurrencyTextBox();
            this.grandTotalDec = new CurrencyTextBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "No Faktur";
            this.noFakturTxt.Location = new Point(110, 12);
            this.noFakturTxt.Name = "noFakturTxt";
            this.noFakturTxt.Size = new Size(160, 23);
            this.noFakturTxt.TabIndex = 0;
            this.noFakturTxt.KeyDown += new KeyEventHandler(this.noFakturTxt_KeyDown);
            this.autoLabel2.Location = new Point(12, 45);
            this.autoLabel2.Text = "Supplier";
            this.kodeSupplierTxt.Location = new Point(110, 42);
            this.kodeSupplierTxt.Name = "kodeSupplierTxt";
            this.kodeSupplierTxt.ReadOnly = true;
            this.kodeSupplierTxt.Size = new Size(80, 23);
            this.namaSupplierTxt.Location = new Point(195, 42);
            this.namaSupplierTxt.Name = "namaSupplierTxt";
            this.namaSupplierTxt.ReadOnly = true;
            this.namaSupplierTxt.Size = new Size(200, 23);
            this.cariSupplierBtn.Location = new Point(400, 41);
            this.cariSupplierBtn.Name = "cariSupplierBtn";
            this.cariSupplierBtn.Size = new Size(90, 25);
            this.cariSupplierBtn.TabIndex = 1;
            this.cariSupplierBtn.Text = "Pilih";
            this.cariSupplierBtn.Click += new EventHandler(this.cariSupplierBtn_Click);
            this.autoLabel3.Location = new Point(520, 15);
            this.autoLabel3.Text = "Tgl Faktur";
            this.tglFaktur.Format = DateTimePickerFormat.Short;
            this.tglFaktur.Location = new Point(620, 12);
            this.tglFaktur.Name = "tglFaktur";
            this.tglFaktur.Size = new Size(130, 23);
            this.tglFaktur.TabIndex = 2;
            this.autoLabel4.Location = new Point(520, 45);
            this.autoLabel4.Text = "Jatuh Tempo";
            this.jatuhTempo.Format = DateTimePickerFormat.Short;
            this.jatuhTempo.Location = new Point(620, 42);
            this.jatuhTempo.Name = "jatuhTempo";
            this.jatuhTempo.Size = new Size(130, 23);
            this.jatuhTempo.TabIndex = 3;
            this.autoLabel5.Location = new Point(780, 15);
            this.autoLabel5.Text = "PPN %";
            this.ppnDbl.Location = new Point(850, 12);
            this.ppnDbl.Name = "ppnDbl";
            this.ppnDbl.Size = new Size(70, 23);
            this.ppnDbl.TabIndex = 4;
            this.ppnDbl.TextChanged += new EventHandler(this.ppnDbl_TextChanged);
            this.autoLabel6.Location = new Point(12, 80);
            this.autoLabel6.Size = new Size(900, 20);
            this.autoLabel6.Text = "Kode (Enter / F7)            Nama                                     Jumlah        Harga              Disc %     Disc Rp         Expired          Lokasi";
            this.kodeBrgTxt.Location = new Point(12, 102);
            this.kodeBrgTxt.Name = "kodeBrgTxt";
            this.kodeBrgTxt.Size = new Size(130, 23);
            this.kodeBrgTxt.TabIndex = 5;
            this.kodeBrgTxt.KeyDown += new KeyEventHandler(this.kodeBrgTxt_KeyDown);
            this.namaBrgTxt.Location = new Point(147, 102);
            this.namaBrgTxt.Name = "namaBrgTxt";
            this.namaBrgTxt.ReadOnly = true;
            this.namaBrgTxt.Size = new Size(200, 23);
            this.satuanLabel.Location = new Point(147, 128);
            this.satuanLabel.Name = "satuanLabel";
            this.jumlahDbl.Location = new Point(352, 102);
            this.jumlahDbl.Name = "jumlahDbl";
            this.jumlahDbl.Size = new Size(70, 23);
            this.jumlahDbl.TabIndex = 6;
            this.hargaDec.Location = new Point(427, 102);
            this.hargaDec.Name = "hargaDec";
            this.hargaDec.Size = new Size(110, 23);
            this.hargaDec.TabIndex = 7;
            this.diskonPDbl.Location = new Point(542, 102);
            this.diskonPDbl.Name = "diskonPDbl";
            this.diskonPDbl.Size = new Size(60, 23);
            this.diskonPDbl.TabIndex = 8;
            this.diskonRpDec.Location = new Point(607, 102);
            this.diskonRpDec.Name = "diskonRpDec";
            this.diskonRpDec.Size = new Size(100, 23);
            this.diskonRpDec.TabIndex = 9;
            this.expiredDt.Format = DateTimePickerFormat.Short;
            this.expiredDt.Location = new Point(712, 102);
            this.expiredDt.Name = "expiredDt";
            this.expiredDt.Size = new Size(115, 23);
            this.expiredDt.TabIndex = 10;
            this.lokasiCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lokasiCombo.Items.AddRange(new object[] { "Toko", "Gudang" });
            this.lokasiCombo.Location = new Point(832, 102);
            this.lokasiCombo.Name = "lokasiCombo";
            this.lokasiCombo.SelectedIndex = 0;
            this.lokasiCombo.Size = new Size(85, 23);
            this.lokasiCombo.TabIndex = 11;
            this.addBtn.Location = new Point(922, 100);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(80, 27);
            this.addBtn.TabIndex = 12;
            this.addBtn.Text = "Tambah";
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            this.dgBeli.AllowUserToAddRows = false;
            this.dgBeli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBeli.Columns.AddRange(new DataGridViewColumn[] { this.c_kodebrg, this.c_namabrg, this.c_satuan, this.c_qty, this.c_harga, this.c_diskon_p, this.c_diskon_rp, this.c_ppn_rp, this.c_expired, this.c_lokasi, this.c_subtotal });
            this.dgBeli.Location = new Point(12, 150);
            this.dgBeli.Name = "dgBeli";
            this.dgBeli.ReadOnly = true;
            this.dgBeli.Size = new Size(990, 300);
            this.dgBeli.TabIndex = 13;
            this.dgBeli.UserDeletedRow += new DataGridViewRowEventHandler(this.dgBeli_UserDeletedRow);
            this.autoLabel7.Location = new Point(12, 462);
            this.autoLabel7.Size = new Size(560, 20);
            this.autoLabel7.Text = "Subtotal                       Diskon                         PPN                          Grand Total";
            this.totalSubtotalDec.Location = new Point(12, 485);
            this.totalSubtotalDec.Name = "totalSubtotalDec";
            this.totalSubtotalDec.ReadOnly = true;
            this.totalSubtotalDec.Size = new Size(130, 23);
            this.totalDiskonDec.Location = new Point(152, 485);
            this.totalDiskonDec.Name = "totalDiskonDec";
            this.totalDiskonDec.ReadOnly = true;
            this.totalDiskonDec.Size = new Size(130, 23);
            this.totalPpnDec.Location = new Point(292, 485);
            this.totalPpnDec.Name = "totalPpnDec";
            this.totalPpnDec.ReadOnly = true;
            this.totalPpnDec.Size = new Size(130, 23);
            this.grandTotalDec.Location = new Point(432, 485);
            this.grandTotalDec.Name = "grandTotalDec";
            this.grandTotalDec.ReadOnly = true;
            this.grandTotalDec.Size = new Size(150, 23);
            this.simpanBtn.Location = new Point(792, 480);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 32);
            this.simpanBtn.TabIndex = 14;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(902, 480);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 15;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(1015, 525);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.autoLabel2, this.autoLabel3, this.autoLabel4, this.autoLabel5, this.autoLabel6, this.autoLabel7,
                this.noFakturTxt, this.kodeSupplierTxt, this.namaSupplierTxt, this.cariSupplierBtn, this.tglFaktur, this.jatuhTempo, this.ppnDbl,
                this.kodeBrgTxt, this.namaBrgTxt, this.satuanLabel, this.jumlahDbl, this.hargaDec, this.diskonPDbl, this.diskonRpDec, this.expiredDt, this.lokasiCombo, this.addBtn,
                this.dgBeli, this.totalSubtotalDec, this.totalDiskonDec, this.totalPpnDec, this.grandTotalDec, this.simpanBtn, this.tutupBtn });
            this.Name = "PembelianForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transaksi Pembelian";
            ((System.ComponentModel.ISupportInitialize)(this.dgBeli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
