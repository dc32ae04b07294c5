/*
 * Shows a profit-and-loss summary for the range picked in the two date boxes. Each click on
 * Tampilkan runs one MySQL query through Dapper with three scalar subqueries, maps the single row
 * onto the nested LabaRugi class and writes five figures into the read-only currency boxes. The
 * connection string is taken from VarGlobal.Constring, which LoginForm sets after a successful
 * ping.
 */
using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Profit and loss of a date range: sales (tb_jual.grand_total), cost of goods
    /// (tb_jual_detail.subtotal_pokok), gross profit (sales less cost), expenses (the 'biaya'
    /// journal debits) and net profit (gross profit less expenses).
    /// </summary>
    public class LabaRugiForm : SfForm
    {
        /// <summary>
        /// Dapper fills these properties by matching the query's column aliases penjualan, hpp and
        /// biaya by name, so renaming one side leaves that property at 0.
        /// </summary>
        private class LabaRugi
        {
            public decimal penjualan { get; set; }
            public decimal hpp { get; set; }
            public decimal biaya { get; set; }
        }

        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private AutoLabel autoLabel6;
        private DateTimePicker dariDtp;
        private DateTimePicker sampaiDtp;
        private SfButton tampilBtn;
        private CurrencyTextBox penjualanDec;
        private CurrencyTextBox hppDec;
        private CurrencyTextBox labaKotorDec;
        private CurrencyTextBox biayaDec;
        private CurrencyTextBox labaBersihDec;

        public LabaRugiForm()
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
        /// Both dates are whole days: the range runs from the start of the first to the end of the
        /// second.
        /// </summary>
        private void tampilBtn_Click(object sender, EventArgs e)
        {
            // COALESCE turns the NULL sum of an empty range into 0. The half-open test (>= @dari,
            // < @sampai) counts every time of day on the last date. Detail rows are joined to
            // tb_jual so they can be filtered by the nota date.
            string sql = @"SELECT
                (SELECT COALESCE(SUM(grand_total),0) FROM tb_jual WHERE tgl_nota>=@dari AND tgl_nota<@sampai) penjualan,
                (SELECT COALESCE(SUM(d.subtotal_pokok),0) FROM tb_jual_detail d INNER JOIN tb_jual j ON j.no_nota=d.no_nota WHERE j.tgl_nota>=@dari AND j.tgl_nota<@sampai) hpp,
                (SELECT COALESCE(SUM(debet),0) FROM tb_jurnal WHERE transaksi='biaya' AND tanggal>=@dari AND tanggal<@sampai) biaya";
            using (var con = new MySqlConnection(VarGlobal.Constring))
            {
                // A SELECT without FROM always yields exactly one row, so QueryFirst cannot come
                // back empty. For example, 1 to 31 March sends @sampai as 1 April 00:00, so a sale
                // at 31 March 23:59 counts. A "to" date before the "from" date makes every figure
                // 0.
                var h = con.QueryFirst<LabaRugi>(sql, new { dari = dariDtp.Value.Date, sampai = sampaiDtp.Value.Date.AddDays(1) });
                penjualanDec.DecimalValue = h.penjualan;
                hppDec.DecimalValue = h.hpp;
                labaKotorDec.DecimalValue = h.penjualan - h.hpp;
                biayaDec.DecimalValue = h.biaya;
                // For example, sales 1,000,000 less cost 700,000 gives gross 300,000; expenses of
                // 50,000 then leave a net of 250,000.
                labaBersihDec.DecimalValue = labaKotorDec.DecimalValue - h.biaya;
            }
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.autoLabel6 = new AutoLabel();
            this.dariDtp = new DateTimePicker();
            this.sampaiDtp = new DateTimePicker();
            this.tampilBtn = new SfButton();
            this.penjualanDec = new CurrencyTextBox();
            this.hppDec = new CurrencyTextBox();
            this.labaKotorDec = new CurrencyTextBox();
            this.biayaDec = new CurrencyTextBox();
            this.labaBersihDec = new CurrencyTextBox();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 20);
            this.autoLabel1.Size = new Size(120, 23);
            this.autoLabel1.Text = "Periode";
            this.autoLabel2.Location = new Point(20, 65);
            this.autoLabel2.Size = new Size(120, 23);
            this.autoLabel2.Text = "Penjualan";
            this.autoLabel3.Location = new Point(20, 100);
            this.autoLabel3.Size = new Size(120, 23);
            this.autoLabel3.Text = "HPP";
            this.autoLabel4.Location = new Point(20, 135);
            this.autoLabel4.Size = new Size(120, 23);
            this.autoLabel4.Text = "Laba Kotor";
            this.autoLabel5.Location = new Point(20, 170);
            this.autoLabel5.Size = new Size(120, 23);
            this.autoLabel5.Text = "Biaya";
            this.autoLabel6.Location = new Point(20, 205);
            this.autoLabel6.Size = new Size(120, 23);
            this.autoLabel6.Text = "Laba Bersih";
            this.dariDtp.Format = DateTimePickerFormat.Short;
            this.dariDtp.Location = new Point(150, 17);
            this.dariDtp.Name = "dariDtp";
            this.dariDtp.Size = new Size(120, 23);
            this.dariDtp.TabIndex = 0;
            this.sampaiDtp.Format = DateTimePickerFormat.Short;
            this.sampaiDtp.Location = new Point(280, 17);
            this.sampaiDtp.Name = "sampaiDtp";
            this.sampaiDtp.Size = new Size(120, 23);
            this.sampaiDtp.TabIndex = 1;
            this.tampilBtn.Location = new Point(410, 14);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new Size(100, 30);
            this.tampilBtn.TabIndex = 2;
            this.tampilBtn.Text = "Tampilkan";
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.penjualanDec.CurrencyDecimalDigits = 0;
            this.penjualanDec.Location = new Point(150, 62);
            this.penjualanDec.Name = "penjualanDec";
            this.penjualanDec.ReadOnly = true;
            this.penjualanDec.Size = new Size(160, 23);
            this.hppDec.CurrencyDecimalDigits = 0;
            this.hppDec.Location = new Point(150, 97);
            this.hppDec.Name = "hppDec";
            this.hppDec.ReadOnly = true;
            this.hppDec.Size = new Size(160, 23);
            this.labaKotorDec.CurrencyDecimalDigits = 0;
            this.labaKotorDec.Location = new Point(150, 132);
            this.labaKotorDec.Name = "labaKotorDec";
            this.labaKotorDec.ReadOnly = true;
            this.labaKotorDec.Size = new Size(160, 23);
            this.biayaDec.CurrencyDecimalDigits = 0;
            this.biayaDec.Location = new Point(150, 167);
            this.biayaDec.Name = "biayaDec";
            this.biayaDec.ReadOnly = true;
            this.biayaDec.Size = new Size(160, 23);
            this.labaBersihDec.CurrencyDecimalDigits = 0;
            this.labaBersihDec.Location = new Point(150, 202);
            this.labaBersihDec.Name = "labaBersihDec";
            this.labaBersihDec.ReadOnly = true;
            this.labaBersihDec.Size = new Size(160, 23);
            this.ClientSize = new Size(530, 245);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.dariDtp);
            this.Controls.Add(this.sampaiDtp);
            this.Controls.Add(this.tampilBtn);
            this.Controls.Add(this.penjualanDec);
            this.Controls.Add(this.hppDec);
            this.Controls.Add(this.labaKotorDec);
            this.Controls.Add(this.biayaDec);
            this.Controls.Add(this.labaBersihDec);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabaRugiForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Laporan Laba-Rugi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
