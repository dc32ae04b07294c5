/*
 * Records store use on the sale form. NoBaru is overridden so numbering comes from PakaiClass.
 * Saving copies the note that the base Nota builds, lines included, into a tb_pakai and hands it
 * to the shared Simpan transaction. Unlike a sale, there is no payment check and no receipt print.
 * bayar is stored as 0, and the payment and change controls are hidden.
 */
using MySqlConnector;
using SoftwareApotek.Class;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SoftwareApotek.Forms
{
    /// <summary>
    /// Store use: the sale form's member and lines, numbered by PakaiClass and saved with
    /// PakaiClass.Insert; nothing is paid and no receipt is printed.
    /// </summary>
    public class PemakaianForm : PenjualanForm
    {
        public PemakaianForm()
        {
            InitializeComponent();
        }

        protected override string NoBaru()
        {
            // The connection is only passed to PakaiClass.NoNota and is disposed once the number
            // is returned; it is not opened here.
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return new PakaiClass().NoNota(con);
            }
        }

        protected override void simpanBtn_Click(object sender, EventArgs e)
        {
            tb_jual jual = Nota();
            tb_pakai pakai = new tb_pakai
            {
                no_nota = jual.no_nota,
                kode_konsumen = jual.kode_konsumen,
                nama_konsumen = jual.nama_konsumen,
                tgl_nota = jual.tgl_nota,
                kode_operator = jual.kode_operator,
                total_subtotal = jual.total_subtotal,
                total_diskon = jual.total_diskon,
                grand_total = jual.grand_total,
                pembulatan = jual.pembulatan,
                bayar = 0,
                status_nota = jual.status_nota,
                detail = jual.detail.Select(d => new tb_pakai_detail
                {
                    no_nota = d.no_nota,
                    no_resep = d.no_resep,
                    kode_barang = d.kode_barang,
                    nama_barang = d.nama_barang,
                    jumlah = d.jumlah,
                    harga = d.harga,
                    satuan = d.satuan,
                    subtotal = d.subtotal,
                    harga_pokok = d.harga_pokok
                }).ToList()
            };
            // On a form with no lines, Simpan shows its warning and returns false, so the entered
            // member and totals stay on screen.
            if (Simpan(con => new PakaiClass().Insert(pakai, con)))
            {
                MessageBox.Show("Data Tersimpan", "Simpan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Kosong();
            }
        }

        private void InitializeComponent()
        {
            this.bayarLbl.Visible = false;
            this.bayarDec.Visible = false;
            this.kembaliLbl.Visible = false;
            this.kembaliDec.Visible = false;
            this.Name = "PemakaianForm";
            this.Text = "Catat Pemakaian Barang Toko";
        }
    }
}
