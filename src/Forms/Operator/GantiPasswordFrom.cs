/*
 * Changes the current operator's password. Simpan first checks the old password by calling the
 * same OperatorClass.login used at sign-in with VarGlobal.Operator, then compares the two new
 * entries, and only then calls UpdatePassword and closes. A failed check shows a warning and
 * returns with the fields untouched, so the user can correct them and press Simpan again; Enter
 * also triggers Simpan.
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
    /// Changes the password of the logged-in operator (VarGlobal.Operator) after checking the old
    /// one; the new one is typed twice.
    /// </summary>
    public class GantiPasswordFrom : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private TextBoxExt passLamaTxt;
        private TextBoxExt passBaruTxt;
        private TextBoxExt passUlangTxt;
        private SfButton simpanBtn;
        private SfButton tutupBtn;

        public GantiPasswordFrom()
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
        /// The old password must log in; the new one must be typed the same twice.
        /// </summary>
        private void simpanBtn_Click(object sender, EventArgs e)
        {
            OperatorClass operatorClass = new OperatorClass();
            // A null result means the current operator number and the typed old password do not
            // match. The check runs before the new entries are compared, so a wrong old password
            // is reported first.
            if (operatorClass.login(VarGlobal.Operator, passLamaTxt.Text) == null)
            {
                MessageBox.Show("Password Lama Salah", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Plain string inequality is ordinal and case-sensitive, so "Abc" and "abc" are
            // rejected as different.
            if (passBaruTxt.Text != passUlangTxt.Text)
            {
                MessageBox.Show("Password Baru Tidak Sama", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only when both checks pass; the form then confirms and closes.
            operatorClass.UpdatePassword(VarGlobal.Operator, passBaruTxt.Text);
            MessageBox.Show("Password Sudah Diganti", "Konfirmasi", MessageBoxButtons.OK);
            Close();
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
            this.passLamaTxt = new TextBoxExt();
            this.passBaruTxt = new TextBoxExt();
            this.passUlangTxt = new TextBoxExt();
            this.simpanBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 25);
            this.autoLabel1.Size = new Size(150, 23);
            this.autoLabel1.Text = "Password Lama";
            this.autoLabel2.Location = new Point(20, 60);
            this.autoLabel2.Size = new Size(150, 23);
            this.autoLabel2.Text = "Password Baru";
            this.autoLabel3.Location = new Point(20, 95);
            this.autoLabel3.Size = new Size(150, 23);
            this.autoLabel3.Text = "Ulangi Password Baru";
            this.passLamaTxt.Location = new Point(180, 22);
            this.passLamaTxt.Name = "passLamaTxt";
            this.passLamaTxt.PasswordChar = '*';
            this.passLamaTxt.Size = new Size(180, 23);
            this.passLamaTxt.TabIndex = 0;
            this.passBaruTxt.Location = new Point(180, 57);
            this.passBaruTxt.Name = "passBaruTxt";
            this.passBaruTxt.PasswordChar = '*';
            this.passBaruTxt.Size = new Size(180, 23);
            this.passBaruTxt.TabIndex = 1;
            this.passUlangTxt.Location = new Point(180, 92);
            this.passUlangTxt.Name = "passUlangTxt";
            this.passUlangTxt.PasswordChar = '*';
            this.passUlangTxt.Size = new Size(180, 23);
            this.passUlangTxt.TabIndex = 2;
            this.simpanBtn.Location = new Point(180, 135);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(85, 30);
            this.simpanBtn.TabIndex = 3;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.tutupBtn.Location = new Point(275, 135);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(85, 30);
            this.tutupBtn.TabIndex = 4;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.AcceptButton = this.simpanBtn;
            this.ClientSize = new Size(385, 185);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.autoLabel3);
            this.Controls.Add(this.passLamaTxt);
            this.Controls.Add(this.passBaruTxt);
            this.Controls.Add(this.passUlangTxt);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GantiPasswordFrom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ganti Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
