/*
 * Lists purchase returns between two dates through ReturBeliClass and shows the lines of the
 * return clicked in the upper grid. Both lookups are synchronous DataTable calls on one
 * ReturBeliClass instance, and listing again always empties the lower grid.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Pembelian
{
    /// <summary>
    /// The purchase returns of a period; a chosen return shows its lines.
    /// </summary>
    public class HistoryReturBeli : SfForm
    {
        private AutoLabel autoLabel1;
        private DateTimePicker tglAwal;
        private DateTimePicker tglAkhir;
        private SfButton tampilBtn;
        private DataGridView dgRetur;
        private DataGridView dgDetail;
        private SfButton tutupBtn;
        private ReturBeliClass returBeliClass = new ReturBeliClass();

        public HistoryReturBeli()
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
        /// Status 3 lists the returns of every status.
        /// </summary>
        private void tampilBtn_Click(object sender, EventArgs e)
        {
            // Clearing the lines first keeps them from belonging to a return no longer listed.
            dgDetail.DataSource = null;
            dgRetur.DataSource = returBeliClass.GetDataReturDataTable(tglAwal.Value, tglAkhir.Value, 3);
        }

        private void dgRetur_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The return is identified by the no_nota column of the listed table, which the
            // DataTable must therefore contain.
            dgDetail.DataSource = returBeliClass.GetDataReturDetailDataTable(dgRetur["no_nota", e.RowIndex].Value.ToString());
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both grids are read-only and have no new-row line, and only the upper one has a click
        /// handler, so the lower grid is filled only from it.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.tglAwal = new DateTimePicker();
            this.tglAkhir = new DateTimePicker();
            this.tampilBtn = new SfButton();
            this.dgRetur = new DataGridView();
            this.dgDetail = new DataGridView();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgRetur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(12, 15);
            this.autoLabel1.Text = "Tanggal";
            this.tglAwal.Format = DateTimePickerFormat.Short;
            this.tglAwal.Location = new Point(90, 12);
            this.tglAwal.Name = "tglAwal";
            this.tglAwal.Size = new Size(120, 23);
            this.tglAwal.TabIndex = 0;
            this.tglAkhir.Format = DateTimePickerFormat.Short;
            this.tglAkhir.Location = new Point(220, 12);
            this.tglAkhir.Name = "tglAkhir";
            this.tglAkhir.Size = new Size(120, 23);
            this.tglAkhir.TabIndex = 1;
            this.tampilBtn.Location = new Point(360, 9);
            this.tampilBtn.Name = "tampilBtn";
            this.tampilBtn.Size = new Size(100, 30);
            this.tampilBtn.TabIndex = 2;
            this.tampilBtn.Text = "Tampil";
            this.tampilBtn.Click += new EventHandler(this.tampilBtn_Click);
            this.dgRetur.AllowUserToAddRows = false;
            this.dgRetur.Location = new Point(12, 50);
            this.dgRetur.Name = "dgRetur";
            this.dgRetur.ReadOnly = true;
            this.dgRetur.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgRetur.Size = new Size(900, 250);
            this.dgRetur.TabIndex = 3;
            this.dgRetur.CellClick += new DataGridViewCellEventHandler(this.dgRetur_CellClick);
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.Location = new Point(12, 310);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new Size(900, 200);
            this.dgDetail.TabIndex = 4;
            this.tutupBtn.Location = new Point(812, 520);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 32);
            this.tutupBtn.TabIndex = 5;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(925, 565);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.tglAwal, this.tglAkhir, this.tampilBtn, this.dgRetur, this.dgDetail, this.tutupBtn });
            this.Name = "HistoryReturBeli";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "History Retur Pembelian";
            ((System.ComponentModel.ISupportInitialize)(this.dgRetur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
