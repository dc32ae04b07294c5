/*
 * Shows the saved database connection settings in five boxes when the form loads and, on Simpan,
 * writes the boxes back through databaseClass.Create. After writing it replaces
 * VarGlobal.Constring with the Constring of a new databaseClass, then closes; connection strings
 * taken from VarGlobal after that point get the new value.
 */
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Edits db.Json beside the program through databaseClass.
    /// </summary>
    public class SettingDatabaseForm : SfForm
    {
        private TextBoxExt serverTxt;
        private TextBoxExt portTxt;
        private TextBoxExt databaseTxt;
        private TextBoxExt userTxt;
        private TextBoxExt passwordTxt;
        private SfButton simpanBtn;

        public SettingDatabaseForm()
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
        /// Each box takes its matching field of the stored settings, the password included, masked
        /// by PasswordChar.
        /// </summary>
        private void SettingDatabaseForm_Load(object sender, EventArgs e)
        {
            db data = new databaseClass().ReadSetting();
            serverTxt.Text = data.server;
            portTxt.Text = data.port;
            databaseTxt.Text = data.database;
            userTxt.Text = data.user;
            passwordTxt.Text = data.password;
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            new databaseClass().Create(new db { server = serverTxt.Text, port = portTxt.Text, database = databaseTxt.Text, user = userTxt.Text, password = passwordTxt.Text });
            // Comes after Create so the new databaseClass is built once the settings are written;
            // reading it first would keep the old value.
            VarGlobal.Constring = new databaseClass().Constring;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.serverTxt = new TextBoxExt();
            this.portTxt = new TextBoxExt();
            this.databaseTxt = new TextBoxExt();
            this.userTxt = new TextBoxExt();
            this.passwordTxt = new TextBoxExt();
            this.simpanBtn = new SfButton();
            this.SuspendLayout();
            var isian = new[] { serverTxt, portTxt, databaseTxt, userTxt, passwordTxt };
            var judul = new[] { "Server", "Port", "Database", "User", "Password" };
            for (int i = 0; i < isian.Length; i++)
            {
                this.Controls.Add(new AutoLabel { Location = new Point(20, 20 + i * 35), Size = new Size(90, 23), Text = judul[i] });
                isian[i].Location = new Point(120, 17 + i * 35);
                isian[i].Size = new Size(200, 23);
                isian[i].TabIndex = i;
                this.Controls.Add(isian[i]);
            }
            this.passwordTxt.PasswordChar = '*';
            this.simpanBtn.Location = new Point(220, 195);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 5;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.ClientSize = new Size(345, 240);
            this.Controls.Add(this.simpanBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingDatabaseForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Setting Database";
            this.Load += new EventHandler(this.SettingDatabaseForm_Load);
            this.ResumeLayout(false);
        }
    }
}
