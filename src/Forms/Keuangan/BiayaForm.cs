/*
 * Enters an expense and lists the ones already booked. Saving refuses an amount of 0, builds a
 * debit and credit pair sharing one date and reference, writes both through TbJurnal.Insert in one
 * MySQL transaction, then clears the inputs and reloads the list. TampilBiaya reloads on Load and
 * whenever either period date changes.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Records an expense as two journal lines, transaksi 'biaya': the expense account debited and
    /// the cash account 1.101 credited. The expenses of the chosen period are listed.
    /// </summary>
    public class BiayaForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private DateTimePicker tanggalDtp;
        /// <summary>
        /// Editable combo: its Text is used as no_akun exactly as typed; 5.101 is the only listed
        /// choice and the default.
        /// </summary>
        private ComboBox akunCombo;
        private TextBoxExt keteranganTxt;
        private CurrencyTextBox jumlahDec;
        private SfButton simpanBtn;
        private SfButton tutupBtn;
        private DateTimePicker dariDtp;
        private DateTimePicker sampaiDtp;
        private DataGridView dgBiaya;

        public BiayaForm()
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
        /// The expense lines (the debits of transaksi 'biaya') dated within the period.
        /// </summary>
        private void TampilBiaya(object sender, EventArgs e)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // Only debit lines are read, so each expense shows once rather than once per side;
                // id orders lines that share a date.
                var cmd = new MySqlCommand("SELECT tanggal,no_referensi,no_akun,keterangan,debet jumlah FROM tb_jurnal WHERE transaksi='biaya' AND debet>0 AND tanggal BETWEEN @dari AND @sampai ORDER BY tanggal,id", con);
                cmd.Parameters.AddWithValue("dari", dariDtp.Value.Date);
                // Both ends are dates at midnight, and this form saves tanggal as Value.Date, so
                // BETWEEN includes every expense it saved on the last day.
                cmd.Parameters.AddWithValue("sampai", sampaiDtp.Value.Date);
                var t = new DataTable();
                new MySqlDataAdapter(cmd).Fill(t);
                dgBiaya.DataSource = t;
            }
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            decimal jumlah = jumlahDec.DecimalValue;
            // Only exactly 0 is refused; a negative amount is still posted, and TampilBiaya, which
            // reads debet>0, would not list it.
            if (jumlah == 0)
            {
                MessageBox.Show("Jumlah Biaya Harus Diisi");
                return;
            }
            DateTime tanggal = tanggalDtp.Value.Date;
            // The reference is the clock as yyMMddHHmmss, two digits each from year to second, so
            // two saves in the same second get the same reference.
            string noReferensi = "BY" + DateTime.Now.ToString("yyMMddHHmmss");
            // Both lines carry the same jumlah, tanggal, keterangan and reference, so the pair
            // balances and can be matched by no_referensi.
            var jurnal = new List<tb_jurnal>
            {
                new tb_jurnal { tanggal = tanggal, no_referensi = noReferensi, no_akun = akunCombo.Text, keterangan = keteranganTxt.Text, debet = jumlah, kredit = 0, transaksi = "biaya" },
                new tb_jurnal { tanggal = tanggal, no_referensi = noReferensi, no_akun = "1.101", keterangan = keteranganTxt.Text, debet = 0, kredit = jumlah, transaksi = "biaya" }
            };
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                con.Open();
                // Both inserts run under this transaction; if Insert throws, Commit is never
                // reached and disposing the connection leaves neither line written.
                var tr = con.BeginTransaction();
                new TbJurnal().Insert(jurnal, con, tr);
                tr.Commit();
            }
            MessageBox.Show("Data Tersimpan");
            keteranganTxt.Text = "";
            jumlahDec.DecimalValue = 0;
            // Reloads with the period pickers as they stand, so the new line appears only if its
            // date lies within that period.
            TampilBiaya(sender, e);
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
            this.tanggalDtp = new DateTimePicker();
            this.akunCombo = new ComboBox();
            this.keteranganTxt = new TextBoxExt();
            this.jumlahDec = new CurrencyTextBox();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.dariDtp = new DateTimePicker();
            this.sampaiDtp = new DateTimePicker();
            this.dgBiaya = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgBiaya)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 20);
            this.autoLabel1.Size = new Size(100, 23);
            this.autoLabel1.Text = "Tanggal";
            this.autoLabel2.Location = new Point(20, 55);
            this.autoLabel2.Size = new Size(100, 23);
            this.autoLabel2.Text = "Akun Biaya";
            this.autoLabel3.Location = new Point(20, 90);
            this.autoLabel3.Size = new Size(100, 23);
            this.autoLabel3.Text = "Keterangan";
            this.autoLabel4.Location = new Point(20, 125);
            this.autoLabel4.Size = new Size(100, 23);
            this.autoLabel4.Text = "Jumlah";
            this.autoLabel5.Location = new Point(20, 205);
            this.autoLabel5.Size = new Size(100, 23);
            this.autoLabel5.Text = "Periode";
            this.tanggalDtp.Format = DateTimePickerFormat.Short;
            this.tanggalDtp.Location = new Point(130, 17);
            this.tanggalDtp.Name = "tanggalDtp";
            this.tanggalDtp.Size = new Size(140, 23);
            this.tanggalDtp.TabIndex = 0;
            this.akunCombo.Items.AddRange(new object[] { "5.101" });
            this.akunCombo.Location = new Point(130, 52);
            this.akunCombo.Name = "akunCombo";
            this.akunCombo.Size = new Size(140, 23);
            this.akunCombo.TabIndex = 1;
            this.akunCombo.Text = "5.101";
            this.keteranganTxt.Location = new Point(130, 87);
            this.keteranganTxt.Name = "keteranganTxt";
            this.keteranganTxt.Size = new Size(330, 23);
            this.keteranganTxt.TabIndex = 2;
            this.jumlahDec.CurrencyDecimalDigits = 0;
            this.jumlahDec.Location = new Point(130, 122);
            this.jumlahDec.Name = "jumlahDec";
            this.jumlahDec.Size = new Size(140, 23);
            this.jumlahDec.TabIndex = 3;
            this.simpanBtn.Location = new Point(250, 160);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 4;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(360, 160);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 5;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.dariDtp.Format = DateTimePickerFormat.Short;
            this.dariDtp.Location = new Point(130, 202);
            this.dariDtp.Name = "dariDtp";
            this.dariDtp.Size = new Size(140, 23);
            this.dariDtp.TabIndex = 6;
            this.dariDtp.ValueChanged += new EventHandler(this.TampilBiaya);
            this.sampaiDtp.Format = DateTimePickerFormat.Short;
            this.sampaiDtp.Location = new Point(280, 202);
            this.sampaiDtp.Name = "sampaiDtp";
            this.sampaiDtp.Size = new Size(140, 23);
            this.sampaiDtp.TabIndex = 7;
            this.sampaiDtp.ValueChanged += new EventHandler(this.TampilBiaya);
            this.dgBiaya.AllowUserToAddRows = false;
            this.dgBiaya.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBiaya.Location = new Point(20, 235);
            this.dgBiaya.Name = "dgBiaya";
            this.dgBiaya.ReadOnly = true;
            this.dgBiaya.Size = new Size(640, 250);
            this.dgBiaya.TabIndex = 8;
            this.ClientSize = new Size(680, 500);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.tanggalDtp);
            this.Controls.Add(this.akunCombo);
            this.Controls.Add(this.keteranganTxt);
            this.Controls.Add(this.jumlahDec);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.tutupBtn);
            this.Controls.Add(this.dariDtp);
            this.Controls.Add(this.sampaiDtp);
            this.Controls.Add(this.dgBiaya);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BiayaForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input Biaya";
            this.Load += new EventHandler(this.TampilBiaya);
            ((System.ComponentModel.ISupportInitialize)(this.dgBiaya)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
