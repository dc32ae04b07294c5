/*
 * Staff maintenance screen. tampil binds the grid to OperatorClass.GetOperators with the search
 * text, and it runs on load, on every keystroke in the search box and after each save or delete.
 * Clicking a row copies the bound tb_operator into the edit fields. The buttons pass those fields
 * to the single OperatorClass instance held by the form, and Simpan and Hapus then show that
 * instance's Pesan text. Save, delete and reset act on whatever number is in noKaryawanTxt,
 * whether it came from a row or was typed by hand.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Operator
{
    /// <summary>
    /// Lists and searches the staff; a row fills the fields. Simpan saves (a known number is
    /// updated), Hapus marks the row deleted and Reset Password sets the password to 12345.
    /// </summary>
    public class OperatorForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private AutoLabel autoLabel6;
        private AutoLabel autoLabel7;
        private TextBoxExt noKaryawanTxt;
        private TextBoxExt namaTxt;
        private TextBoxExt alamatTxt;
        private TextBoxExt identitasTxt;
        private TextBoxExt passwordTxt;
        private ComboBox divisiCombo;
        private TextBoxExt cariTxt;
        private DataGridView dgOperator;
        private SfButton simpanBtn;
        private SfButton hapusBtn;
        private SfButton resetBtn;
        private SfButton tutupBtn;
        /// <summary>
        /// One instance is shared by every handler, so the Pesan read right after Insert or Hapus
        /// is the message from that call.
        /// </summary>
        private OperatorClass operatorClass = new OperatorClass();

        public OperatorForm()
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

        private void OperatorForm_Load(object sender, EventArgs e)
        {
            tampil();
        }

        private void tampil()
        {
            // Rebinding replaces the whole list, so any current row selection in the grid is lost
            // after each search keystroke, save or delete.
            dgOperator.DataSource = operatorClass.GetOperators(cariTxt.Text);
            // The stored value is the md5 of the password, which is of no use on screen.
            dgOperator.Columns["password"].Visible = false;
        }

        private void cariTxt_TextChanged(object sender, EventArgs e)
        {
            tampil();
        }

        /// <summary>
        /// The password box is left empty: the grid holds only the md5 of the password.
        /// </summary>
        private void dgOperator_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The cast holds because DataSource is the list returned by GetOperators; binding any
            // other item type would throw here.
            tb_operator op = (tb_operator)dgOperator.Rows[e.RowIndex].DataBoundItem;
            noKaryawanTxt.Text = op.no_karyawan;
            namaTxt.Text = op.nama;
            alamatTxt.Text = op.alamat;
            identitasTxt.Text = op.identitas;
            // A division is selected only if op.divisi equals one of the six combo items exactly,
            // for example "KASIR" but not "Kasir".
            divisiCombo.SelectedItem = op.divisi;
            passwordTxt.Text = "";
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // The checks run in order: number and name first, then password. divisiCombo.Text is
            // empty when no division is chosen, and that empty value is saved as is.
            if (noKaryawanTxt.Text == "" || namaTxt.Text == "")
            {
                MessageBox.Show("No Karyawan dan Nama harus diisi", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the password's hash is stored, so it is typed again with every save.
            if (passwordTxt.Text == "")
            {
                MessageBox.Show("Password harus diisi", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            operatorClass.Insert(new tb_operator { no_karyawan = noKaryawanTxt.Text, nama = namaTxt.Text, alamat = alamatTxt.Text, identitas = identitasTxt.Text, divisi = divisiCombo.Text, password = passwordTxt.Text });
            MessageBox.Show(operatorClass.Pesan, "Konfirmasi", MessageBoxButtons.OK);
            tampil();
        }

        private void hapusBtn_Click(object sender, EventArgs e)
        {
            if (noKaryawanTxt.Text == "")
            {
                MessageBox.Show("Pilih Karyawan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a Yes answer deletes; No leaves the fields and the grid as they are.
            if (MessageBox.Show("Hapus Data Karyawan", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                operatorClass.Hapus(noKaryawanTxt.Text);
                MessageBox.Show(operatorClass.Pesan, "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tampil();
            }
        }

        private void resetBtn_Click(object sender, EventArgs e)
        {
            if (noKaryawanTxt.Text == "")
            {
                MessageBox.Show("Pilih Karyawan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The confirmation text is fixed in this form rather than taken from
            // operatorClass.Pesan. The grid is not reloaded, since its only changed column,
            // password, is hidden.
            operatorClass.ResetPassword(noKaryawanTxt.Text);
            MessageBox.Show("Password Di Reset Menjadi 12345", "Konfirmasi", MessageBoxButtons.OK);
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grid is read-only with full-row selection and no new-row line. The division box is a
        /// DropDownList, so only the six listed values can be picked. The Load and search
        /// TextChanged handlers that drive tampil are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.autoLabel6 = new AutoLabel();
            this.autoLabel7 = new AutoLabel();
            this.noKaryawanTxt = new TextBoxExt();
            this.namaTxt = new TextBoxExt();
            this.alamatTxt = new TextBoxExt();
            this.identitasTxt = new TextBoxExt();
            this.passwordTxt = new TextBoxExt();
            this.divisiCombo = new ComboBox();
            this.cariTxt = new TextBoxExt();
            this.dgOperator = new DataGridView();
            this.simpanBtn = new SfButton();
            this.hapusBtn = new SfButton();
            this.resetBtn = new SfButton();
            this.tutupBtn = new SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgOperator)).BeginInit();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 18);
            this.autoLabel1.Text = "No Karyawan";
            this.autoLabel2.Location = new Point(15, 50);
            this.autoLabel2.Text = "Nama";
            this.autoLabel3.Location = new Point(15, 82);
            this.autoLabel3.Text = "Alamat";
            this.autoLabel4.Location = new Point(15, 114);
            this.autoLabel4.Text = "Identitas";
            this.autoLabel5.Location = new Point(15, 146);
            this.autoLabel5.Text = "Divisi";
            this.autoLabel6.Location = new Point(15, 178);
            this.autoLabel6.Text = "Password";
            this.autoLabel7.Location = new Point(400, 18);
            this.autoLabel7.Text = "Cari Nama";
            this.noKaryawanTxt.Location = new Point(130, 15);
            this.noKaryawanTxt.Name = "noKaryawanTxt";
            this.noKaryawanTxt.Size = new Size(120, 23);
            this.noKaryawanTxt.TabIndex = 0;
            this.namaTxt.Location = new Point(130, 47);
            this.namaTxt.Name = "namaTxt";
            this.namaTxt.Size = new Size(240, 23);
            this.namaTxt.TabIndex = 1;
            this.alamatTxt.Location = new Point(130, 79);
            this.alamatTxt.Name = "alamatTxt";
            this.alamatTxt.Size = new Size(240, 23);
            this.alamatTxt.TabIndex = 2;
            this.identitasTxt.Location = new Point(130, 111);
            this.identitasTxt.Name = "identitasTxt";
            this.identitasTxt.Size = new Size(240, 23);
            this.identitasTxt.TabIndex = 3;
            this.divisiCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.divisiCombo.Items.AddRange(new object[] { "Owner", "KASIR", "APOTEKER", "MANAGER", "PEMBELIAN", "PENJUALAN" });
            this.divisiCombo.Location = new Point(130, 143);
            this.divisiCombo.Name = "divisiCombo";
            this.divisiCombo.Size = new Size(160, 23);
            this.divisiCombo.TabIndex = 4;
            this.passwordTxt.Location = new Point(130, 175);
            this.passwordTxt.Name = "passwordTxt";
            this.passwordTxt.PasswordChar = '*';
            this.passwordTxt.Size = new Size(160, 23);
            this.passwordTxt.TabIndex = 5;
            this.simpanBtn.Location = new Point(15, 215);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(85, 30);
            this.simpanBtn.TabIndex = 6;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.hapusBtn.Location = new Point(105, 215);
            this.hapusBtn.Name = "hapusBtn";
            this.hapusBtn.Size = new Size(85, 30);
            this.hapusBtn.TabIndex = 7;
            this.hapusBtn.Text = "Hapus";
            this.hapusBtn.Click += new EventHandler(this.hapusBtn_Click);
            this.resetBtn.Location = new Point(195, 215);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new Size(120, 30);
            this.resetBtn.TabIndex = 8;
            this.resetBtn.Text = "Reset Password";
            this.resetBtn.Click += new EventHandler(this.resetBtn_Click);
            this.tutupBtn.Location = new Point(320, 215);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(60, 30);
            this.tutupBtn.TabIndex = 9;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.cariTxt.Location = new Point(490, 15);
            this.cariTxt.Name = "cariTxt";
            this.cariTxt.Size = new Size(250, 23);
            this.cariTxt.TabIndex = 10;
            this.cariTxt.TextChanged += new EventHandler(this.cariTxt_TextChanged);
            this.dgOperator.AllowUserToAddRows = false;
            this.dgOperator.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgOperator.Location = new Point(400, 47);
            this.dgOperator.Name = "dgOperator";
            this.dgOperator.ReadOnly = true;
            this.dgOperator.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgOperator.Size = new Size(480, 300);
            this.dgOperator.TabIndex = 11;
            this.dgOperator.CellClick += new DataGridViewCellEventHandler(this.dgOperator_CellClick);
            this.ClientSize = new Size(900, 365);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.autoLabel4);
            this.Controls.Add(this.autoLabel5);
            this.Controls.Add(this.autoLabel6);
            this.Controls.Add(this.autoLabel7);
            this.Controls.Add(this.noKaryawanTxt);
            this.Controls.Add(this.namaTxt);
            this.Controls.Add(this.alamatTxt);
            this.Controls.Add(this.identitasTxt);
            this.Controls.Add(this.divisiCombo);
            this.Controls.Add(this.passwordTxt);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.hapusBtn);
            this.Controls.Add(this.resetBtn);
            this.Controls.Add(this.tutupBtn);
            this.Controls.Add(this.cariTxt);
            this.Controls.Add(this.dgOperator);
            this.Name = "OperatorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setting Karyawan";
            this.Load += new EventHandler(this.OperatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
