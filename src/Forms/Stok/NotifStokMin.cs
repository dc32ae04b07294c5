/*
 * Shows a read-only grid bound to whatever DataTable the caller puts in dataMinus. The grid is
 * bound once, in the Load handler, so the table has to be assigned before the form is shown.
 */
using Syncfusion.WinForms.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Stok
{
    /// <summary>
    /// Lists the items under their minimum stock, as MainForm3_Load finds them.
    /// </summary>
    public class NotifStokMin : SfForm
    {
        /// <summary>
        /// Must be set before the form is shown, because NotifStokMin_Load binds it once. Replacing
        /// it later does not rebind the grid, and a null leaves the grid empty.
        /// </summary>
        public DataTable dataMinus;
        private DataGridView dgMinus;

        public NotifStokMin()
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

        private void NotifStokMin_Load(object sender, EventArgs e)
        {
            // Binding here rather than in the constructor lets the caller create the form, fill
            // dataMinus and then show it.
            dgMinus.DataSource = dataMinus;
        }

        private void InitializeComponent()
        {
            this.dgMinus = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgMinus)).BeginInit();
            this.SuspendLayout();
            this.dgMinus.AllowUserToAddRows = false;
            this.dgMinus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgMinus.Dock = DockStyle.Fill;
            this.dgMinus.Name = "dgMinus";
            this.dgMinus.ReadOnly = true;
            this.ClientSize = new Size(600, 300);
            this.Controls.Add(this.dgMinus);
            this.Name = "NotifStokMin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Barang Di Bawah Stok Minimum";
            this.Load += new EventHandler(this.NotifStokMin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMinus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
