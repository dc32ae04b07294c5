/*
 * A picker of saved prescriptions: the grid is refilled from a name-or-number search on opening
 * and on every change of the search box, optionally narrowed to prescriptions without a no_nota.
 * Choosing a row, by button or double-click, stores its number and detail lines in the public
 * fields and closes; Tutup closes without setting them.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.PenjualanResep
{
    /// <summary>
    /// Lists the saved prescriptions, searched by name or number (with belumTerjual, only those
    /// not sold yet); choosing one sets no_resep and its lines and closes.
    /// </summary>
    public class ResepDataForm : SfForm
    {
        /// <summary>
        /// Stays null until a row is chosen, so a null after closing means nothing was picked.
        /// </summary>
        public string no_resep;
        public bool belumTerjual;
        /// <summary>
        /// Filled together with no_resep from resepClass.GetDetail and left null when the form is
        /// closed with Tutup.
        /// </summary>
        public System.Collections.Generic.List<Class.tb_resep_detail> _Resep_Detail;
        private AutoLabel autoLabel1;
        private TextBoxExt cariTxt;
        private DataGridView dgResep;
        private SfButton pilihBtn;
        private SfButton tutupBtn;
        private ResepClass resepClass = new ResepClass();

        public ResepDataForm()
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
        /// Also wired to Load, so the grid is first filled with whatever the search box holds when
        /// the form opens, then requeried on each keystroke.
        /// </summary>
        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            var dt = resepClass.DataResep(cariTxt.Text);
            // The filter sits on the DefaultView that the grid shows, keeping only rows whose
            // no_nota is null or empty.
            if (belumTerjual) dt.DefaultView.RowFilter = "no_nota IS NULL OR no_nota = ''";
            dgResep.DataSource = dt;
        }

        private void pilihBtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the search found nothing, so the warning replaces the cell
            // lookup.
            if (dgResep.CurrentRow == null)
            {
                MessageBox.Show("Pilih Resep", "Resep", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            no_resep = dgResep.CurrentRow.Cells["no_resep"].Value.ToString();
            _Resep_Detail = resepClass.GetDetail(no_resep);
            this.Close();
        }

        private void dgResep_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking a column header selects
            // nothing.
            if (e.RowIndex >= 0)
                pilihBtn_Click(sender, e);
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.cariTxt = new TextBoxExt();
            this.dgResep = new DataGridView();
            this.pilihBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgResep)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 15);
            this.autoLabel1.Text = "Cari Nama / No";
            this.cariTxt.Location = new Point(130, 12);
            this.cariTxt.Name = "cariTxt";
            this.cariTxt.Size = new Size(250, 23);
            this.cariTxt.TabIndex = 0;
            this.cariTxt.TextChanged += new EventHandler(this.cariTxt_TextChanged);
            this.dgResep.AllowUserToAddRows = false;
            this.dgResep.Location = new Point(15, 50);
            this.dgResep.Name = "dgResep";
            this.dgResep.ReadOnly = true;
            this.dgResep.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgResep.Size = new Size(760, 330);
            this.dgResep.TabIndex = 1;
            this.dgResep.CellDoubleClick += new DataGridViewCellEventHandler(this.dgResep_CellDoubleClick);
            this.pilihBtn.Location = new Point(15, 390);
            this.pilihBtn.Name = "pilihBtn";
            this.pilihBtn.Size = new Size(100, 30);
            this.pilihBtn.TabIndex = 2;
            this.pilihBtn.Text = "Pilih";
            this.pilihBtn.Click += new EventHandler(this.pilihBtn_Click);
            this.tutupBtn.Location = new Point(675, 390);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 3;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(790, 430);
            this.Controls.AddRange(new Control[] { this.autoLabel1, this.cariTxt, this.dgResep, this.pilihBtn, this.tutupBtn });
            this.Name = "ResepDataForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "History Resep";
            this.Load += new EventHandler(this.cariTxt_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgResep)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
