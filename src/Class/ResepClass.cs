using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Saved prescriptions (tb_resep and tb_resep_detail).
    /// </summary>
    public class ResepClass
    {
        public bool Saved { get; set; }
        public string Pesan { get; set; }
        BarangClass barangClass = new BarangClass();

        /// <summary>
        /// The next number of the day as "RyyMMdd-NNNN", e.g. the last "R240501-0007" gives "R240501-0008".
        /// </summary>
        public string NoResep()
        {
            string prefix = "R" + DateTime.Now.ToString("yyMMdd") + "-";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string akhir = con.ExecuteScalar<string>("select max(no_resep) from tb_resep where no_resep like @prefix", new { prefix = prefix + "%" });
                int no = string.IsNullOrEmpty(akhir) ? 1 : int.Parse(akhir.Substring(prefix.Length)) + 1;
                return prefix + no.ToString("D4");
            }
        }

        public bool StatusUpdate(string no_resep)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.ExecuteScalar<int>("select count(*) from tb_resep where no_resep=@no_resep", new { no_resep = no_resep }) > 0;
            }
        }

        public void InsertResep(tb_resep resep) { Simpan(resep, false); }

        public void UpdateResep(tb_resep resep) { Simpan(resep, true); }

        /// <summary>
        /// Writes the header and its lines in one transaction and moves the lines' quantities into
        /// stok_proses. An update first takes the old lines' quantities back out and replaces the lines.
        /// </summary>
        void Simpan(tb_resep resep, bool update)
        {
            // satuan, harga_resep and harga_pokok read barang on their own connection, so they are
            // read before the transaction opens.
            var rows = resep.details.Select(d => new { d.no_resep, d.kode_barang, d.satuan, d.jumlah, d.harga_resep, d.subtotal, d.harga_pokok, d.subtotal_pokok, d.laba }).ToList();
            var stok = resep.details.Select(d => new tb_kartu_stok { kode_barang = d.kode_barang, keluar = d.jumlah }).ToList();
            string header = "tgl=@tgl,no_nota=@no_nota,nama_konsumen=@nama_konsumen,alamat=@alamat,subtotal=@subtotal,tambahan=@tambahan,uang_resep=@uang_resep,total=@total,catatan=@catatan,waktu=@waktu,nama_operator=@nama_operator";
            Transaksi(con =>
            {
                if (update)
                {
                    HapusDetail(resep.no_resep, con);
                    con.Execute("UPDATE tb_resep SET " + header + " WHERE no_resep=@no_resep", resep);
                }
                else
                {
                    con.Execute("INSERT INTO tb_resep SET no_resep=@no_resep," + header, resep);
                }
                con.Execute("INSERT INTO tb_resep_detail SET no_resep=@no_resep,kode_barang=@kode_barang,satuan=@satuan,jumlah=@jumlah,harga_resep=@harga_resep,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba", rows);
                barangClass.UpdateStokKeluarResep(stok, con);
            });
        }

        /// <summary>
        /// Deletes a saved prescription and its lines in one transaction; their quantities leave
        /// stok_proses.
        /// </summary>
        public void HapusResep(string no_resep)
        {
            Transaksi(con =>
            {
                HapusDetail(no_resep, con);
                con.Execute("DELETE FROM tb_resep WHERE no_resep=@no_resep", new { no_resep });
            });
        }

        /// <summary>Runs kerja on one connection in one transaction; Saved and Pesan tell how it went.</summary>
        void Transaksi(Action<MySqlConnection> kerja)
        {
            try
            {
                using (TransactionScope ts = new TransactionScope())
                using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
                {
                    con.Open();
                    kerja(con);
                    ts.Complete();
                }
                Saved = true;
                Pesan = string.Empty;
            }
            catch (Exception ex)
            {
                Saved = false;
                Pesan = ex.Message;
            }
        }

        /// <summary>Takes the lines' quantities back out of stok_proses and deletes the lines.</summary>
        void HapusDetail(string no_resep, MySqlConnection con)
        {
            var lama = con.Query<tb_kartu_stok>("select kode_barang, -jumlah keluar from tb_resep_detail where no_resep=@no_resep", new { no_resep }).ToList();
            barangClass.UpdateStokKeluarResep(lama, con);
            con.Execute("DELETE FROM tb_resep_detail WHERE no_resep=@no_resep", new { no_resep });
        }

        public tb_resep CariResep(string no_resep)
        {
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.QueryFirstOrDefault<tb_resep>("select * from tb_resep where no_resep=@no_resep", new { no_resep = no_resep });
            }
        }

        /// <summary>
        /// Saved prescriptions whose number or name contains cari, within awal..akhir when given.
        /// </summary>
        public DataTable DataResep(string cari, DateTime? awal = null, DateTime? akhir = null)
        {
            string sql = "select no_resep,tgl,nama_konsumen,alamat,subtotal,tambahan,uang_resep,total,no_nota from tb_resep "
                + "where (no_resep like @cari or nama_konsumen like @cari) and (@awal is null or tgl between @awal and @akhir) order by no_resep";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                DataTable dt = new DataTable();
                dt.Load(con.ExecuteReader(sql, new { cari = "%" + cari + "%", awal = awal?.Date, akhir = akhir?.Date.AddDays(1).AddSeconds(-1) }));
                return dt;
            }
        }

        /// <summary>
        /// The lines of one saved prescription with their item names.
        /// </summary>
        public List<tb_resep_detail> GetDetail(string no_resep)
        {
            string sql = "select tb_resep_detail.no_resep,tb_resep_detail.kode_barang,barang.nama_barang,barang.kategori,tb_resep_detail.jumlah,tb_resep_detail.subtotal "
                + "from tb_resep_detail inner join barang on tb_resep_detail.kode_barang=barang.kode_barang where tb_resep_detail.no_resep=@no_resep";
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                return con.Query<tb_resep_detail>(sql, new { no_resep = no_resep }).ToList();
            }
        }
    }
}
