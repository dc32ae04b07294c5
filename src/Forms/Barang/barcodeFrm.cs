/*
 * Lets the user pick an item by code and print a chosen number of labels for it. A key in the code
 * box is passed to MutasiForm.KodeDipilih; a code it returns is loaded through
 * BarangClass.cariBarang into the barang field, and focus moves to the count. Printing needs that
 * field set and then drives an ESC/POS printer object: initialise, centre, append each label, cut,
 * and send the document.
 */
using SoftwareApotek.Class;
using SoftwareApotek.Forms.Stok;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    /// <summary>
    /// Prints barcode labels of one item (name, price and its barcode as CODE128) on the printer
    /// that printer.txt names.
    /// </summary>
    public class barcodeFrm : SfForm
    {
        /// <summary>
        /// Set only by a code lookup; stays null until one succeeds, and cetakBtn_Click refuses to
        /// print while it is null.
        /// </summary>
        private BarangModel barang;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private TextBoxExt kodeBarangTxt;
        private TextBoxExt namaBarangTxt;
        private IntegerTextBox jumlahInt;
        private SfButton cetakBtn;
        private SfButton tutupBtn;

        public barcodeFrm()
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

        private void kodeBarangTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // A null result means this key chose no code, so the key is ignored and barang keeps
            // its value.
            string kode = MutasiForm.KodeDipilih(e, kodeBarangTxt.Text);
            if (kode == null) return;
            barang = new BarangClass().cariBarang(kode);
            // If cariBarang finds nothing, barang becomes null and both boxes get null text, so
            // printing is refused until another lookup succeeds.
            kodeBarangTxt.Text = barang?.kode_barang;
            namaBarangTxt.Text = barang?.nama_barang;
            jumlahInt.Focus();
        }

        /// <summary>
        /// One label per count: name, price (harga_1) and the barcode. The printer name is read from
        /// printer.txt beside the program, as CetakClass reads it.
        /// </summary>
        private void cetakBtn_Click(object sender, EventArgs e)
        {
            if (barang == null)
            {
                MessageBox.Show("Pilih Barang");
                return;
            }
            string Folder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The path is built from the program's own folder, so printer.txt must sit beside the
            // assembly; if it is missing, ReadAllText throws here, before anything reaches the
            // printer.
            string printerSetting = System.IO.File.ReadAllText(Folder + "/printer.txt");
            var Printer = new ESC_POS_USB_NET.Printer.Printer(printerSetting, "IBM860");
            Printer.InitializePrint();
            Printer.AlignCenter();
            // A count of 0 or less appends no labels, yet the cut and PrintDocument below still
            // run.
            for (long i = 0; i < jumlahInt.IntegerValue; i++)
            {
                Printer.Append(barang.nama_barang);
                Printer.Append("Rp " + barang.harga_1.ToString("N0"));
                Printer.Code128(barang.barcode);
                Printer.NewLine();
            }
            Printer.FullPaperCut();
            Printer.PrintDocument();
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.kodeBarangTxt = new TextBoxExt();
            this.namaBarangTxt = new TextBoxExt();
            this.jumlahInt = new IntegerTextBox();
            this.cetakBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 20);
            this.autoLabel1.Size = new Size(110, 23);
            this.autoLabel1.Text = "Barang (F7)";
            this.autoLabel2.Location = new Point(20, 90);
            this.autoLabel2.Size = new Size(110, 23);
            this.autoLabel2.Text = "Jumlah Label";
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
            this.jumlahInt.Location = new Point(140, 87);
            this.jumlahInt.Name = "jumlahInt";
            this.jumlahInt.Size = new Size(100, 23);
            this.jumlahInt.TabIndex = 1;
            this.jumlahInt.Text = "1";
            this.cetakBtn.Location = new Point(190, 130);
            this.cetakBtn.Name = "cetakBtn";
            this.cetakBtn.Size = new Size(100, 30);
            this.cetakBtn.TabIndex = 2;
            this.cetakBtn.Text = "Cetak";
            this.cetakBtn.Click += new EventHandler(this.cetakBtn_Click);
            this.tutupBtn.Location = new Point(300, 130);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 3;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(420, 175);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.kodeBarangTxt);
            this.Controls.Add(this.namaBarangTxt);
            this.Controls.Add(this.jumlahInt);
            this.Controls.Add(this.cetakBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "barcodeFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cetak Barcode";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
