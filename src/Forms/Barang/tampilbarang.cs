/*
 * Item picker dialog. The grid is refilled from BarangClass.GetDataBarang with the search text
 * once on Load and again whenever the text changes. The caller reads the public kodeBarang after
 * the dialog closes.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Barang
{
    /// <summary>
    /// Item lookup: searches active items by name; a double-clicked row sets kodeBarang and
    /// closes. Closing without a choice leaves kodeBarang empty.
    /// </summary>
    public class tampilbarang : SfForm
    {
        /// <summary>
        /// Set only by a double-click on a data row; otherwise it stays at its default, so the
        /// caller must check it before use.
        /// </summary>
        public string kodeBarang;
        private AutoLabel autoLabel1;
        private TextBoxExt cariTxt;
        private DataGridView dgBarang;
        private DataGridViewTextBoxColumn c_kode_barang;
        private DataGridViewTextBoxColumn c_nama_barang;
        private DataGridViewTextBoxColumn c_stok;
        private DataGridViewTextBoxColumn c_harga_1;

        public tampilbarang()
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
        /// Runs on load and on every keystroke in the search box.
        /// </summary>
        private async void cariTxt_TextChanged(object sender, EventArgs e)
        {
            dgBarang.DataSource = await new BarangClass().GetDataBarang(cariTxt.Text);
        }

        private void dgBarang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which has no data row, so it
            // is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The code is read through c_kode_barang's index, bound to kode_barang, so reordering
            // the grid's columns does not change which value is returned.
            kodeBarang = dgBarang[c_kode_barang.Index, e.RowIndex].Value.ToString();
            Close();
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only the four declared columns appear, each filled from
        /// the field named by its DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.cariTxt = new TextBoxExt();
            this.dgBarang = new DataGridView();
            this.c_kode_barang = new DataGridViewTextBoxColumn();
            this.c_nama_barang = new DataGridViewTextBoxColumn();
            this.c_stok = new DataGridViewTextBoxColumn();
            this.c_harga_1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "Cari Nama";
            this.cariTxt.Location = new Point(115, 12);
            this.cariTxt.Name = "cariTxt";
            this.cariTxt.Size = new Size(300, 23);
            this.cariTxt.TabIndex = 0;
            this.cariTxt.TextChanged += new EventHandler(this.cariTxt_TextChanged);
            this.c_kode_barang.DataPropertyName = "kode_barang";
            this.c_kode_barang.HeaderText = "Kode";
            this.c_nama_barang.DataPropertyName = "nama_barang";
            this.c_nama_barang.HeaderText = "Nama Barang";
            this.c_nama_barang.FillWeight = 250;
            this.c_stok.DataPropertyName = "stok";
            this.c_stok.HeaderText = "Stok";
            this.c_harga_1.DataPropertyName = "harga_1";
            this.c_harga_1.HeaderText = "Harga";
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AutoGenerateColumns = false;
            this.dgBarang.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBarang.Columns.AddRange(new DataGridViewColumn[] { this.c_kode_barang, this.c_nama_barang, this.c_stok, this.c_harga_1 });
            this.dgBarang.Location = new Point(12, 45);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.ReadOnly = true;
            this.dgBarang.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgBarang.Size = new Size(660, 350);
            this.dgBarang.TabIndex = 1;
            this.dgBarang.CellDoubleClick += new DataGridViewCellEventHandler(this.dgBarang_CellDoubleClick);
            this.ClientSize = new Size(685, 410);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.cariTxt);
            this.Controls.Add(this.dgBarang);
            this.Name = "tampilbarang";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cari Barang";
            this.Load += new EventHandler(this.cariTxt_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
