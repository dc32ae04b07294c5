/*
 * Lets the user choose a backup folder, keeps that path as the entire content of a text file in
 * the program folder, and exports the database into it on request. Load fills the read-only folder
 * box from that file, Pilih Folder replaces the box from a folder dialog, and Simpan writes the
 * box back to the file, so picking a folder alone saves nothing. Backup Sekarang opens a
 * connection with VarGlobal.Constring and lets MySqlBackup export the database to a file named
 * after today's date in the box's folder.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SoftwareApotek.Forms.Utility
{
    /// <summary>
    /// Keeps the backup folder in backup.txt beside the program, where MainForm3_FormClosed reads
    /// it, and writes a backup to folder/yyyy-MM-dd.tirian on demand.
    /// </summary>
    public class backup : SfForm
    {
        private AutoLabel autoLabel1;
        private TextBoxExt folderTxt;
        private SfButton pilihBtn;
        private SfButton simpanBtn;
        private SfButton backupBtn;
        private SfButton tutupBtn;
        private FolderBrowserDialog folderBrowserDialog1;

        public backup()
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

        private void backup_Load(object sender, EventArgs e)
        {
            // Without the file the box stays empty, and Backup Sekarang then refuses until a
            // folder is picked.
            if (File.Exists(Application.StartupPath + "/backup.txt"))
            {
                // The whole file is taken as the path, including any trailing newline or spaces it
                // holds.
                folderTxt.Text = File.ReadAllText(Application.StartupPath + "/backup.txt");
            }
        }

        private void pilihBtn_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the previous folder in the box.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folderTxt.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // Overwrites the file with the box as it stands, even when the box is empty.
            File.WriteAllText(Application.StartupPath + "/backup.txt", folderTxt.Text);
            MessageBox.Show("Data Tersimpan", "Konfirmasi", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Exports the database as MainForm3_FormClosed does, to the folder in the box.
        /// </summary>
        private void backupBtn_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; whether the folder still exists is not checked here.
            if (folderTxt.Text == "")
            {
                MessageBox.Show("Pilih Folder", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    // MySqlBackup works through this command, so the command gets its connection
                    // and the connection is opened before the export.
                    using (MySqlBackup mb = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // The name holds only the day as yyyy-MM-dd, so a second backup on the
                        // same day targets the same file name.
                        mb.ExportToFile(folderTxt.Text + "/" + DateTime.Now.ToString("yyyy-MM-dd") + ".tirian");
                        conn.Close();
                    }
                }
            }
            // Reached only when the export returned without throwing; an exception leaves the
            // using blocks to dispose everything, and no message is shown.
            MessageBox.Show("Backup Selesai", "Konfirmasi", MessageBoxButtons.OK);
        }

        private void tutupBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The box is made read-only here, which leaves the dialog as the only way to change the
        /// path; the fixed border and missing minimize and maximize boxes keep the window at its
        /// set size.
        /// </summary>
        private void InitializeComponent()
        {
            this.autoLabel1 = new AutoLabel();
            this.folderTxt = new TextBoxExt();
            this.pilihBtn = new SfButton();
            this.simpanBtn = new SfButton();
            this.backupBtn = new SfButton();
            this.tutupBtn = new SfButton();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            this.autoLabel1.Location = new Point(15, 20);
            this.autoLabel1.Size = new Size(90, 23);
            this.autoLabel1.Text = "Folder";
            this.folderTxt.Location = new Point(110, 17);
            this.folderTxt.Name = "folderTxt";
            this.folderTxt.ReadOnly = true;
            this.folderTxt.Size = new Size(330, 23);
            this.folderTxt.TabIndex = 0;
            this.pilihBtn.Location = new Point(445, 14);
            this.pilihBtn.Name = "pilihBtn";
            this.pilihBtn.Size = new Size(100, 30);
            this.pilihBtn.TabIndex = 1;
            this.pilihBtn.Text = "Pilih Folder";
            this.pilihBtn.Click += new EventHandler(this.pilihBtn_Click);
            this.simpanBtn.Location = new Point(110, 60);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new Size(100, 30);
            this.simpanBtn.TabIndex = 2;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.Click += new EventHandler(this.simpanBtn_Click);
            this.backupBtn.Location = new Point(220, 60);
            this.backupBtn.Name = "backupBtn";
            this.backupBtn.Size = new Size(140, 30);
            this.backupBtn.TabIndex = 3;
            this.backupBtn.Text = "Backup Sekarang";
            this.backupBtn.Click += new EventHandler(this.backupBtn_Click);
            this.tutupBtn.Location = new Point(370, 60);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new Size(100, 30);
            this.tutupBtn.TabIndex = 4;
            this.tutupBtn.Text = "Tutup";
            this.tutupBtn.Click += new EventHandler(this.tutupBtn_Click);
            this.ClientSize = new Size(560, 110);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.folderTxt);
            this.Controls.Add(this.pilihBtn);
            this.Controls.Add(this.simpanBtn);
            this.Controls.Add(this.backupBtn);
            this.Controls.Add(this.tutupBtn);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "backup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Backup";
            this.Load += new EventHandler(this.backup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
