/*
 * Lists saved notes of a date range in a master grid and the lines of a clicked note in a detail
 * grid. Tampil clears the chosen number and the detail grid, then asks the virtual Data for the
 * range. A cell click reads the kolomNo column of that row into noPilih and asks the virtual
 * Detail for its lines. Subclasses change the source by overriding Data, Detail and kolomNo. Cetak
 * Ulang works only after a row has been clicked, because it hands noPilih to CetakClass.LoadCetak.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// The sales of a date range; a chosen sale shows its lines and Cetak Ulang reprints it.
    /// PakaiDataForm, PenjualanLaporanForm and PenjualanLaporanOwner list other data the same way.
    /// </summary>
    public class PejualanDataForm : SfForm
    {
        protected AutoLabel autoLabel1;
        protected AutoLabel autoLabel2;
        protected DateTimePicker awalDtp;
        protected DateTimePicker akhirDtp;
        protected SfButton tampilBtn;
        protected DataGridView dgData;
        protected DataGridView dgDetail;
        protected SfButton cetakUlangBtn;
        protected SfButton tutupBtn;
        /// <summary>The column of dgData that names the chosen row.</summary>
        protected string kolomNo = "no_nota";
        /// <summary>
        /// Number of the row last clicked. It is null after Tampil until a row is clicked again,
        /// and Cetak Ulang checks for that.
        /// </summary>
        protected string noPilih;

        public PejualanDataForm()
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
            // One chained assignment gives the form and the title bar the same Font object.
            this.Style.TitleBar.Font = this.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        protected virtual DataTable Data(DateTime awal, DateTime akhir)
        {
            return new PenjualanClass().GetDataJualDataTable(awal, akhir, 3);
        }

        protected virtual DataTable Detail(string no)
        {
            return new PenjualanClass().GetDataJualDetailDataTable(no);
        }

        protected void tampilBtn_Click(object sender, EventArgs e)
        {
            // Reset first so a reprint cannot use a number from the previous list.
            noPilih = null;
            dgDetail.DataSource = null;
            dgData.DataSource = Data(awalDtp.Value, akhirDtp.Value);
        }

        protected void dgData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is clicked, and that row holds no note number.
            if (e.RowIndex < 0)
                return;
            noPilih = dgData.Rows[e.RowIndex].Cells[kolomNo].Value.ToString();
            dgDetail.DataSource = Detail(noPilih);
        }

        protected void cetakUlangBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(noPilih))
            {
                MessageBox.Show("Pilih Nota", "Cetak Ulang", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new CetakClass().LoadCetak(noPilih);
        }

        protected void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.awalDtp = new DateTimePicker();
            this.akhirDtp = new DateTimePicker();
            this.tampilBtn = new SfButton();
            this.dgData = new DataGridView();
            this.dgDetail = new DataGridView();
            this.cetakUlangBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 15);
            this.autoLabel1.Text = "Tanggal";
            this.awalDtp.Format = DateTimePickerFormat.Short;
            this.awalDtp.Location = new Point(90, 12);
            this.awalDtp.Name = "awalDtp";
            this.awalDtp.Size = new Size(130, 23);
            this.awalDtp.TabIndex = 0;
            this.autoLabel2.Location = new Point(230, 15);
            this.autoLabel2.Text = "s/d";
            this.akhirDtp.Format = DateTimePickerFormat.Short;
            this.akhirDtp.Location = new Point(270, 12);
            this.akhirDtp.Name = "akhirDtp";
            this.akhirDtp.Size = new Size(130, 23);
            this.akhirDtp.TabIndex = 1;
            this.tampilBtn.Location = new Point(410, 10);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new Size(90, 27);
            this.tampilBtn.TabIndex = 2;
            this.tampilBtn.Text = "Tampil";
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.dgData.AllowUserToAddRows = false;
            this.dgData.Location = new Point(15, 50);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new Size(900, 250);
            this.dgData.TabIndex = 3;
            this.dgData.CellClick += new DataGridViewCellEventHandler(this.dgData_CellClick);
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.Location = new Point(15, 310);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new Size(900, 200);
            this.dgDetail.TabIndex = 4;
            this.cetakUlangBtn.Location = new Point(15, 520);
            this.cetakUlangBtn.Name = "cetakUlangBtn";
            this.cetakUlangBtn.Size = new Size(110, 30);
            this.cetakUlangBtn.TabIndex = 5;
            this.cetakUlangBtn.Text = "Cetak Ulang";
            this.cetakUlangBtn.Click += new EventHandler(this.cetakUlangBtn_Click);
            this.tutupBtn.Location = new Point(815, 520);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 6;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(930, 565);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.awalDtp, this.autoLabel2, this.akhirDtp, this.tampilBtn,
                this.dgData, this.dgDetail, this.cetakUlangBtn, this.tutupBtn });
            this.Name = "PejualanDataForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Laporan Penjualan Detail";
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
