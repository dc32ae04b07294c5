/*
 * Shows the rows returned by supplierClass.GetSupplier in a read-only, full-row grid and edits one
 * supplier through four text boxes. Load, each Simpan and each confirmed Hapus call tampil, so the
 * grid is re-read after every change. A row click either copies that row's fields into the boxes,
 * or, when the caller set model before showing the form, stores the row's code in kode_supplier
 * and closes so the caller can read it afterwards. Simpan sends the four boxes to InsertSupplier,
 * and Hapus sends the code box to DeleteSupplier.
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
    /// Lists the suppliers; a row fills the fields for editing, Simpan adds or updates and Hapus
    /// marks the row deleted. With model "cari" a row click sets kode_supplier and closes.
    /// </summary>
    public class SupplierForm : SfForm
    {
        /// <summary>
        /// Set by the caller before the form is shown; only the exact, case-sensitive string "cari"
        /// switches row clicks to pick mode, and any other value, null included, keeps edit mode.
        /// </summary>
        public string model;
        /// <summary>
        /// Stays null until a pick-mode row click, so a caller reading it after the form closed
        /// through Tutup or the title bar gets null.
        /// </summary>
        public string kode_supplier;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private TextBoxExt kodeTxt;
        private TextBoxExt namaTxt;
        private TextBoxExt alamatTxt;
        private TextBoxExt telpTxt;
        private DataGridView dgSupplier;
        private SfButton simpanBtn;
        private SfButton hapusBtn;
        private SfButton tutupBtn;
        private supplierClass supplier = new supplierClass();

        /// <summary>
        /// InitializeComponent has to run first because it creates the controls; the rest only
        /// styles the title bar and sets the form's colour and font.
        /// </summary>
        public SupplierForm()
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

        private void SupplierForm_Load(object sender, EventArgs e)
        {
            tampil();
        }

        private void tampil()
        {
            // Rebinding replaces the whole source; the cast in dgSupplier_CellClick needs every
            // bound item to be a tb_supplier and throws otherwise.
            dgSupplier.DataSource = supplier.GetSupplier();
        }

        private void dgSupplier_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header gives RowIndex -1, which has no bound item to read.
            if (e.RowIndex < 0)
            {
                return;
            }
            tb_supplier sup = (tb_supplier)dgSupplier.Rows[e.RowIndex].DataBoundItem;
            if (model == "cari")
            {
                kode_supplier = sup.kode_supplier;
                Close();
                return;
            }
            kodeTxt.Text = sup.kode_supplier;
            namaTxt.Text = sup.nama;
            alamatTxt.Text = sup.alamat;
            telpTxt.Text = sup.telp;
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // No field is checked, so empty boxes are passed on as empty strings.
            supplier.InsertSupplier(new tb_supplier { kode_supplier = kodeTxt.Text, nama = namaTxt.Text, alamat = alamatTxt.Text, telp = telpTxt.Text });
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK);
            tampil();
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Hapus Data Supplier", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Takes the code from the box, not from the selected grid row, so the code removed
                // is whatever was last loaded or typed there.
                supplier.DeleteSupplier(kodeTxt.Text);
                MessageBox.Show("Data Terhapus", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tampil();
            }
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Besides the layout (boxes on the left, buttons under them, grid on the right), this
        /// wires Load, CellClick and the three Click events, so the handlers above run only through
        /// these hooks.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.kodeTxt = new TextBoxExt();
            this.namaTxt = new TextBoxExt();
            this.alamatTxt = new TextBoxExt();
            this.telpTxt = new TextBoxExt();
            this.dgSupplier = new DataGridView();
            this.simpanBtn = new SfButton();
            this.hapusBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgSupplier)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 18);
            this.autoLabel1.Text = "Kode";
            this.autoLabel2.Location = new Point(15, 50);
            this.autoLabel2.Text = "Nama";
            this.autoLabel3.Location = new Point(15, 82);
            this.autoLabel3.Text = "Alamat";
            this.autoLabel4.Location = new Point(15, 114);
            this.autoLabel4.Text = "Telp";
            this.kodeTxt.Location = new Point(120, 15);
            this.kodeTxt.Name = "kodeTxt";
            this.kodeTxt.Size = new Size(120, 23);
            this.kodeTxt.TabIndex = 0;
            this.namaTxt.Location = new Point(120, 47);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new Size(250, 23);
            this.namaTxt.TabIndex = 1;
            this.alamatTxt.Location = new Point(120, 79);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new Size(250, 23);
            this.alamatTxt.TabIndex = 2;
            this.telpTxt.Location = new Point(120, 111);
            this.telpTxt.Name = "telpTxt";
            this.telpTxt.Size = new Size(160, 23);
            this.telpTxt.TabIndex = 3;
            this.simpanBtn.Location = new Point(120, 150);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(80, 30);
            this.simpanBtn.TabIndex = 4;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.hapusBtn.Location = new Point(205, 150);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new Size(80, 30);
            this.hapusBtn.TabIndex = 5;
            this.hapusBtn.Text = "Hapus";
            this.hapusBtn.Click += new EventHandler(this.hapusBtn_Click);
            this.tutupBtn.Location = new Point(290, 150);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(80, 30);
            this.tutupBtn.TabIndex = 6;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.dgSupplier.AllowUserToAddRows = false;
            this.dgSupplier.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSupplier.Location = new Point(390, 15);
            this.dgSupplier.Name = "dgSupplier";
            this.dgSupplier.ReadOnly = true;
            this.dgSupplier.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgSupplier.Size = new Size(500, 320);
            this.dgSupplier.TabIndex = 7;
            this.dgSupplier.CellClick += new DataGridViewCellEventHandler(this.dgSupplier_CellClick);
            this.ClientSize = new Size(905, 350);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.kodeTxt);
            this.Controls.Add(this.namaTxt);
            this.Controls.Add(this.alamatTxt);
            this.Controls.Add(this.telpTxt);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.hapusBtn);
            this.Controls.Add(this.tutupBtn);
            this.Controls.Add(this.dgSupplier);
            this.Name = "SupplierForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Supplier";
            this.Load += new EventHandler(this.SupplierForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSupplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
