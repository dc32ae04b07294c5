/*
 * Login window. Masuk first requires both fields, then pings the database and publishes its
 * connection string to VarGlobal before asking OperatorClass.login for the operator. On success it
 * stores the operator's number and division globally, sets the masuk flag, hides itself and shows
 * MainForm3. The flag is read when this form closes, so closing it before a successful login exits
 * the application. Setting Database opens its dialog modally, and Enter presses Masuk.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    public class LoginForm : SfForm
    {
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private TextBoxExt noKaryawanTxt;
        private TextBoxExt passwordTxt;
        private SfButton masukBtn;
        private SfButton settingBtn;
        /// <summary>
        /// Becomes true only after a successful login; LoginForm_FormClosed reads it to decide
        /// whether to exit.
        /// </summary>
        private bool masuk;

        public LoginForm()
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
        /// A failed ping shows the database's message; a wrong pair or an empty field says so.
        /// Success keeps the operator and division and opens the main window.
        /// </summary>
        private void masukBtn_Click(object sender, EventArgs e)
        {
            // The check compares against the empty string only, so a field holding just spaces
            // passes on to the database lookup.
            if (noKaryawanTxt.Text == "" || passwordTxt.Text == "")
            {
                MessageBox.Show("No Karyawan dan Password harus diisi", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var db = new databaseClass();
            if (!db.PingDatabase())
            {
                MessageBox.Show(db.Pesan, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Assigned only after the ping succeeds and before the operator lookup, so code that
            // reads VarGlobal.Constring later gets a string that answered the ping.
            VarGlobal.Constring = db.Constring;
            tb_operator op = new OperatorClass().login(noKaryawanTxt.Text, passwordTxt.Text);
            // A null operator covers both an unknown number and a wrong password; the message does
            // not say which.
            if (op == null)
            {
                MessageBox.Show("No Karyawan atau Password salah", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VarGlobal.Operator = op.no_karyawan;
            VarGlobal.Divisi = op.divisi;
            masuk = true;
            // The form is hidden rather than closed, so the object stays alive. If it is closed
            // later, masuk is already true and the handler below does not exit.
            Hide();
            new MainForm3().Show();
        }

        private void settingBtn_Click(object sender, EventArgs e)
        {
            new SettingDatabaseForm().ShowDialog();
        }

        /// <summary>
        /// Closing the login without logging in ends the program.
        /// </summary>
        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!masuk) Application.Exit();
        }

        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.noKaryawanTxt = new TextBoxExt();
            this.passwordTxt = new TextBoxExt();
            this.masukBtn = new SfButton();
            this.settingBtn = new SfButton();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(20, 25);
            this.autoLabel1.Size = new Size(110, 23);
            this.autoLabel1.Text = "No Karyawan";
            this.autoLabel2.Location = new Point(20, 60);
            this.autoLabel2.Size = new Size(110, 23);
            this.autoLabel2.Text = "Password";
            this.noKaryawanTxt.Location = new Point(140, 22);
            this.noKaryawanTxt.Name = "noKaryawanTxt";
            this.noKaryawanTxt.Size = new Size(180, 23);
            this.noKaryawanTxt.TabIndex = 0;
            this.passwordTxt.Location = new Point(140, 57);
            this.passwordTxt.Name = "passwordTxt";
            this.passwordTxt.PasswordChar = '*';
            this.passwordTxt.Size = new Size(180, 23);
            this.passwordTxt.TabIndex = 1;
            this.masukBtn.Location = new Point(220, 100);
            this.masukBtn.Name = "masukBtn";
            this.masukBtn.Size = new Size(100, 30);
            this.masukBtn.TabIndex = 2;
            this.masukBtn.Text = "Masuk";
            this.masukBtn.Click += new EventHandler(this.masukBtn_Click);
            this.settingBtn.Location = new Point(20, 100);
            this.settingBtn.Name = "settingBtn";
            this.settingBtn.Size = new Size(170, 30);
            this.settingBtn.TabIndex = 3;
            this.settingBtn.Text = "Setting Database";
            this.settingBtn.Click += new EventHandler(this.settingBtn_Click);
            this.AcceptButton = this.masukBtn;
            this.ClientSize = new Size(345, 150);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.noKaryawanTxt);
            this.Controls.Add(this.passwordTxt);
            this.Controls.Add(this.masukBtn);
            this.Controls.Add(this.settingBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosed += new FormClosedEventHandler(this.LoginForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
