/*
 * Records an installment payment against a purchase invoice. Enter in the invoice box, and every
 * save, goes through Tampil, which reloads the invoice and its stored installments into the beli
 * and angsuran fields and fills the read-only summary boxes. simpanBtn_Click appends the new
 * payment to that fresh list, recomputes the invoice figures, builds two journal lines and hands
 * all of it to HutangClass.insert, whose sukses and pesan decide what the user sees. After a
 * successful save the entry boxes are cleared and Tampil runs again to show the stored result.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// Pays a purchase invoice down in installments.
    /// </summary>
    public class BayarHutangForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private AutoLabel autoLabel6;
        private AutoLabel autoLabel7;
        private AutoLabel autoLabel8;
        private TextBoxExt noFakturTxt;
        private TextBoxExt supplierTxt;
        private CurrencyTextBox grandTotalDec;
        private CurrencyTextBox dibayarDec;
        private CurrencyTextBox sisaDec;
        private DataGridView dgAngsuran;
        private DateTimePicker tglBayar;
        private CurrencyTextBox jumlahBayarDec;
        private TextBoxExt keteranganTxt;
        private SfButton simpanBtn;
        private SfButton tutupBtn;
        /// <summary>
        /// Invoice and installments as last loaded by Tampil; simpanBtn_Click changes them in
        /// place, so they only match the store right after a Tampil call.
        /// </summary>
        private tb_beli beli;
        private List<tb_beli_angsuran> angsuran;
        private HutangClass hutangClass = new HutangClass();

        /// <summary>
        /// Builds the controls, then gives the Syncfusion title bar the form's colours; the same
        /// font object is assigned to both the form and the title bar.
        /// </summary>
        public BayarHutangForm()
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
        /// Shows the typed invoice and its installments so far; an unknown number is said and
        /// gives false.
        /// </summary>
        private async Task<bool> Tampil()
        {
            beli = await new PembelianClass().GetPembelianHis(noFakturTxt.Text);
            // An unknown invoice gets an empty list rather than null, so the grid is cleared
            // instead of keeping the previous invoice's rows.
            angsuran = beli == null ? new List<tb_beli_angsuran>() : hutangClass.DataAngsuran(beli.no_faktur);
            dgAngsuran.DataSource = angsuran;
            supplierTxt.Text = beli?.nama_supplier;
            grandTotalDec.DecimalValue = beli?.grand_total ?? 0;
            dibayarDec.DecimalValue = beli?.jumlah_dibayar ?? 0;
            sisaDec.DecimalValue = beli?.jumlah_sisa ?? 0;
            if (beli == null)
                MessageBox.Show("No Faktur Tidak Ditemukan", "Pelunasan Hutang", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return beli != null;
        }

        private async void noFakturTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // The bool from Tampil is not needed here; on an unknown number Tampil has already
            // shown its warning.
            if (e.KeyCode == Keys.Return) await Tampil();
        }

        /// <summary>
        /// Adds the payment to the installments so far, sets paid, remaining and lunas ('Y' when
        /// nothing remains), and books it against the payable: debit 2-101, credit cash 1.101.
        /// </summary>
        private async void simpanBtn_Click(object sender, EventArgs e)
        {
            // Reloading first makes the sum below include every stored installment, and makes a
            // retry after a failed save start from the stored list rather than one that already
            // holds the rejected payment.
            if (!await Tampil()) return;
            decimal jumlah = jumlahBayarDec.DecimalValue;
            if (jumlah <= 0)
            {
                MessageBox.Show("Jumlah Bayar Belum Diisi", "Pelunasan Hutang", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime tgl = tglBayar.Value.Date;
            angsuran.Add(new tb_beli_angsuran
            {
                no_faktur = beli.no_faktur,
                tanggal_bayar = tgl,
                jumlah_bayar = jumlah,
                keterangan = keteranganTxt.Text,
                kode_operator = VarGlobal.Operator
            });
            // Example: grand total 1,000,000 with stored installments 300,000 and 200,000 and a
            // new 500,000 gives paid 1,000,000, remaining 0 and lunas 'Y'; a new 400,000 instead
            // gives remaining 100,000 and 'N'.
            beli.jumlah_dibayar = angsuran.Sum(x => x.jumlah_bayar);
            beli.jumlah_sisa = beli.grand_total - beli.jumlah_dibayar;
            beli.status_lunas = beli.jumlah_sisa <= 0 ? "Y" : "N";
            // Both lines carry the same amount on opposite sides, so the entry balances.
            var jurnals = new List<tb_jurnal>
            {
                new tb_jurnal { tanggal = tgl, no_referensi = beli.no_faktur, no_akun = "2-101", keterangan = keteranganTxt.Text, debet = jumlah, kredit = 0, transaksi = "hutang" },
                new tb_jurnal { tanggal = tgl, no_referensi = beli.no_faktur, no_akun = "1.101", keterangan = keteranganTxt.Text, debet = 0, kredit = jumlah, transaksi = "hutang" }
            };
            // The whole list goes in, earlier installments included, together with the updated
            // header and the two journal lines.
            hutangClass.insert(beli, angsuran, jurnals);
            MessageBox.Show(hutangClass.pesan, "Pelunasan Hutang", MessageBoxButtons.OK, hutangClass.sukses ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            // On failure the typed amount and note stay in place for another attempt.
            if (!hutangClass.sukses) return;
            jumlahBayarDec.DecimalValue = 0;
            keteranganTxt.Text = "";
            await Tampil();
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
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.autoLabel6 = new AutoLabel();
            this.autoLabel7 = new AutoLabel();
            this.autoLabel8 = new AutoLabel();
            this.noFakturTxt = new TextBoxExt();
            this.supplierTxt = new TextBoxExt();
            this.grandTotalDec = new CurrencyTextBox();
            this.dibayarDec = new CurrencyTextBox();
            this.sisaDec = new CurrencyTextBox();
            this.dgAngsuran = new DataGridView();
            this.tglBayar = new DateTimePicker();
            this.jumlahBayarDec = new CurrencyTextBox();
            this.keteranganTxt = new TextBoxExt();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgAngsuran)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "No Faktur";
            this.noFakturTxt.Location = new Point(120, 12);
            this.noFakturTxt.Name = "noFakturTxt";
            this.noFakturTxt.Size = new Size(170, 23);
            this.noFakturTxt.TabIndex = 0;
            this.noFakturTxt.KeyDown += new KeyEventHandler(this.noFakturTxt_KeyDown);
            this.autoLabel2.Location = new Point(12, 45);
            this.autoLabel2.Text = "Supplier";
            this.supplierTxt.Location = new Point(120, 42);
            this.supplierTxt.Name = "supplierTxt";
            this.supplierTxt.ReadOnly = true;
            this.supplierTxt.Size = new Size(250, 23);
            this.autoLabel3.Location = new Point(400, 15);
            this.autoLabel3.Text = "Grand Total";
            this.grandTotalDec.Location = new Point(500, 12);
            this.grandTotalDec.Name = "grandTotalDec";
            this.grandTotalDec.ReadOnly = true;
            this.grandTotalDec.Size = new Size(150, 23);
            this.autoLabel4.Location = new Point(400, 45);
            this.autoLabel4.Text = "Dibayar";
            this.dibayarDec.Location = new Point(500, 42);
            this.dibayarDec.Name = "dibayarDec";
            this.dibayarDec.ReadOnly = true;
            this.dibayarDec.Size = new Size(150, 23);
            this.autoLabel5.Location = new Point(400, 75);
            this.autoLabel5.Text = "Sisa";
            this.sisaDec.Location = new Point(500, 72);
            this.sisaDec.Name = "sisaDec";
            this.sisaDec.ReadOnly = true;
            this.sisaDec.Size = new Size(150, 23);
            this.dgAngsuran.AllowUserToAddRows = false;
            this.dgAngsuran.Location = new Point(12, 105);
            this.dgAngsuran.Name = "dgAngsuran";
            this.dgAngsuran.ReadOnly = true;
            this.dgAngsuran.Size = new Size(640, 200);
            this.dgAngsuran.TabIndex = 1;
            this.autoLabel6.Location = new Point(12, 320);
            this.autoLabel6.Text = "Tgl Bayar";
            this.tglBayar.Format = DateTimePickerFormat.Short;
            this.tglBayar.Location = new Point(120, 317);
            this.tglBayar.Name = "tglBayar";
            this.tglBayar.Size = new Size(130, 23);
            this.tglBayar.TabIndex = 2;
            this.autoLabel7.Location = new Point(12, 350);
            this.autoLabel7.Text = "Jumlah Bayar";
            this.jumlahBayarDec.Location = new Point(120, 347);
            this.jumlahBayarDec.Name = "jumlahBayarDec";
            this.jumlahBayarDec.Size = new Size(150, 23);
            this.jumlahBayarDec.TabIndex = 3;
            this.autoLabel8.Location = new Point(12, 380);
            this.autoLabel8.Text = "Keterangan";
            this.keteranganTxt.Location = new Point(120, 377);
            this.keteranganTxt.Name = "keteranganTxt";
            this.keteranganTxt.Size = new Size(300, 23);
            this.keteranganTxt.TabIndex = 4;
            this.simpanBtn.Location = new Point(442, 372);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 32);
            this.simpanBtn.TabIndex = 5;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(552, 372);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 6;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(665, 420);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.autoLabel2, this.autoLabel3, this.autoLabel4, this.autoLabel5, this.autoLabel6, this.autoLabel7, this.autoLabel8,
                this.noFakturTxt, this.supplierTxt, this.grandTotalDec, this.dibayarDec, this.sisaDec, this.dgAngsuran, this.tglBayar, this.jumlahBayarDec, this.keteranganTxt, this.simpanBtn, this.tutupBtn });
            this.Name = "BayarHutangForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pelunasan Hutang";
            ((System.ComponentModel.ISupportInitialize)(this.dgAngsuran)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
