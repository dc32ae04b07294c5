/*
 * Maintains member records through supplierClass. The grid shows GetDataKonsumen for the search
 * text and is refreshed on load, on every change to the search box and after each save or delete.
 * Clicking a row reads that member again by its code and fills the edit fields. Simpan sends all
 * fields as one tb_konsumen to Insert, and Hapus passes the code in the box to Delete after a
 * Yes/No confirmation. Because the code box is editable, the code that gets saved or deleted is
 * whatever the box holds at that moment.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Supplier
{
    /// <summary>
    /// Lists and searches the members; a row loads the member. Baru gives the next three-digit
    /// code, Simpan adds or updates and Hapus marks the member deleted.
    /// </summary>
    public class KonsumenForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private AutoLabel autoLabel6;
        private AutoLabel autoLabel7;
        private AutoLabel autoLabel8;
        private TextBoxExt kodeTxt;
        private TextBoxExt namaTxt;
        private TextBoxExt telpTxt;
        private TextBoxExt alamatTxt;
        private TextBoxExt keteranganTxt;
        private DoubleTextBox diskonDbl;
        private ComboBox hargaCombo;
        private TextBoxExt cariTxt;
        private DataGridView dgKonsumen;
        private SfButton baruBtn;
        private SfButton simpanBtn;
        private SfButton hapusBtn;
        private SfButton tutupBtn;
        /// <summary>
        /// One instance serves every query and every write for the lifetime of the form.
        /// </summary>
        private supplierClass konsumen = new supplierClass();

        public KonsumenForm()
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

        private void KonsumenForm_Load(object sender, EventArgs e)
        {
            tampil();
        }

        private void tampil()
        {
            // Called with the raw search text, including an empty one when the box is cleared.
            dgKonsumen.DataSource = konsumen.GetDataKonsumen(cariTxt.Text);
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            tampil();
        }

        private void dgKonsumen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header arrives with row index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The cast requires the grid rows to be bound to tb_konsumen objects. The member is
            // then fetched again by kode rather than taken from the row.
            tb_konsumen kons = konsumen.GetKonsumen(((tb_konsumen)dgKonsumen.Rows[e.RowIndex].DataBoundItem).kode);
            kodeTxt.Text = kons.kode;
            namaTxt.Text = kons.nama;
            telpTxt.Text = kons.telp;
            alamatTxt.Text = kons.alamat;
            keteranganTxt.Text = kons.keterangan;
            diskonDbl.DoubleValue = kons.diskon;
            // Selects the entry in the H1 to H4 list that equals the stored harga.
            hargaCombo.SelectedItem = kons.harga;
        }

        /// <summary>
        /// KodeBaru gives the highest code below 999, or nothing when there is none.
        /// </summary>
        private void baruBtn_Click(object sender, EventArgs e)
        {
            string kode = konsumen.KodeBaru();
            // For example, if KodeBaru returns "041", the new code is 41 + 1 = 42, shown as "042";
            // with no code returned, the result is "001".
            kodeTxt.Text = (string.IsNullOrEmpty(kode) ? 1 : int.Parse(kode) + 1).ToString("000");
            namaTxt.Text = "";
            telpTxt.Text = "";
            alamatTxt.Text = "";
            keteranganTxt.Text = "";
            diskonDbl.DoubleValue = 0;
            // A new member starts at price level H1 with no discount.
            hargaCombo.SelectedItem = "H1";
            namaTxt.Focus();
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // The record is built from whatever the fields hold at this moment, and the price
            // level is taken as the combo's text.
            konsumen.Insert(new tb_konsumen { kode = kodeTxt.Text, nama = namaTxt.Text, telp = telpTxt.Text, alamat = alamatTxt.Text, keterangan = keteranganTxt.Text, diskon = diskonDbl.DoubleValue, harga = hargaCombo.Text });
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK);
            // Refreshes the grid under the current search so that the saved member shows there if
            // it matches.
            tampil();
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes, and the edit fields keep their
            // values afterwards.
            if (MessageBox.Show("Hapus Data Member", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                konsumen.Delete(kodeTxt.Text);
                MessageBox.Show("Data Terhapus", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tampil();
            }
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
            this.autoLabel6 = new AutoLabel();
            this.autoLabel7 = new AutoLabel();
            this.autoLabel8 = new AutoLabel();
            this.kodeTxt = new TextBoxExt();
            this.namaTxt = new TextBoxExt();
            this.telpTxt = new TextBoxExt();
            this.alamatTxt = new TextBoxExt();
            this.keteranganTxt = new TextBoxExt();
            this.diskonDbl = new DoubleTextBox();
            this.hargaCombo = new ComboBox();
            this.cariTxt = new TextBoxExt();
            this.dgKonsumen = new DataGridView();
            this.baruBtn = new SfButton();
            this.simpanBtn = new SfButton();
            this.hapusBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgKonsumen)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 18);
            this.autoLabel1.Text = "Kode";
            this.autoLabel2.Location = new Point(15, 50);
            this.autoLabel2.Text = "Nama";
            this.autoLabel3.Location = new Point(15, 82);
            this.autoLabel3.Text = "Telp";
            this.autoLabel4.Location = new Point(15, 114);
            this.autoLabel4.Text = "Alamat";
            this.autoLabel5.Location = new Point(15, 146);
            this.autoLabel5.Text = "Keterangan";
            this.autoLabel6.Location = new Point(15, 178);
            this.autoLabel6.Text = "Diskon";
            this.autoLabel7.Location = new Point(15, 210);
            this.autoLabel7.Text = "Harga";
            this.autoLabel8.Location = new Point(390, 18);
            this.autoLabel8.Text = "Cari Nama";
            this.kodeTxt.Location = new Point(120, 15);
            this.kodeTxt.Name = "kodeTxt";
            this.kodeTxt.Size = new Size(80, 23);
            this.kodeTxt.TabIndex = 0;
            this.namaTxt.Location = new Point(120, 47);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new Size(250, 23);
            this.namaTxt.TabIndex = 1;
            this.telpTxt.Location = new Point(120, 79);
            this.telpTxt.Name = "telpTxt";
            this.telpTxt.Size = new Size(160, 23);
            this.telpTxt.TabIndex = 2;
            this.alamatTxt.Location = new Point(120, 111);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new Size(250, 23);
            this.alamatTxt.TabIndex = 3;
            this.keteranganTxt.Location = new Point(120, 143);
            this.keteranganTxt.Name = "keteranganTxt";
            this.keteranganTxt.Size = new Size(250, 23);
            this.keteranganTxt.TabIndex = 4;
            this.diskonDbl.Location = new Point(120, 175);
            this.diskonDbl.Name = "diskonDbl";
            this.diskonDbl.Size = new Size(80, 23);
            this.diskonDbl.TabIndex = 5;
            this.hargaCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.hargaCombo.Items.AddRange(new object[] { "H1", "H2", "H3", "H4" });
            this.hargaCombo.SelectedIndex = 0;
            this.hargaCombo.Location = new Point(120, 207);
            this.hargaCombo.Name = "hargaCombo";
            this.hargaCombo.Size = new Size(80, 23);
            this.hargaCombo.TabIndex = 6;
            this.baruBtn.Location = new Point(15, 250);
            this.baruBtn.Name = "baruBtn";
            this.baruBtn.Size = new Size(80, 30);
            this.baruBtn.TabIndex = 7;
            this.baruBtn.Text = "Baru";
            this.baruBtn.Click += new EventHandler(this.baruBtn_Click);
            this.simpanBtn.Location = new Point(100, 250);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(80, 30);
            this.simpanBtn.TabIndex = 8;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.hapusBtn.Location = new Point(185, 250);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new Size(80, 30);
            this.hapusBtn.TabIndex = 9;
            this.hapusBtn.Text = "Hapus";
            this.hapusBtn.Click += new EventHandler(this.hapusBtn_Click);
            this.tutupBtn.Location = new Point(270, 250);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(80, 30);
            this.tutupBtn.TabIndex = 10;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.cariTxt.Location = new Point(480, 15);
            this.cariTxt.Name = "cariTxt";
            this.cariTxt.Size = new Size(250, 23);
            this.cariTxt.TabIndex = 11;
            this.cariTxt.TextChanged += new EventHandler(this.cariTxt_TextChanged);
            this.dgKonsumen.AllowUserToAddRows = false;
            this.dgKonsumen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKonsumen.Location = new Point(390, 47);
            this.dgKonsumen.Name = "dgKonsumen";
            this.dgKonsumen.ReadOnly = true;
            this.dgKonsumen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgKonsumen.Size = new Size(560, 290);
            this.dgKonsumen.TabIndex = 12;
            this.dgKonsumen.CellClick += new DataGridViewCellEventHandler(this.dgKonsumen_CellClick);
            this.ClientSize = new Size(965, 350);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.autoLabel8);
            this.Controls.Add(this.kodeTxt);
            this.Controls.Add(this.namaTxt);
            this.Controls.Add(this.telpTxt);
            this.Controls.Add(this.alamatTxt);
            this.Controls.Add(this.keteranganTxt);
            this.Controls.Add(this.diskonDbl);
            this.Controls.Add(this.hargaCombo);
            this.Controls.Add(this.baruBtn);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.hapusBtn);
            this.Controls.Add(this.tutupBtn);
            this.Controls.Add(this.cariTxt);
            this.Controls.Add(this.dgKonsumen);
            this.Name = "KonsumenForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setting Member";
            this.Load += new EventHandler(this.KonsumenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgKonsumen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
