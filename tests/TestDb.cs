using Dapper;
using MySqlConnector;
using SoftwareApotek.Class;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SoftwareApotek.Tests
{
    /// <summary>
    /// The test database that db.sh loads from src/schema.sql (apotek_test on 127.0.0.1, or the
    /// database named by APOTEK_DB), with
    /// db.Json and printer.txt written beside the program as the README sets them up.
    /// </summary>
    public static class TestDb
    {
        public static readonly string Printer = Path.Combine(Path.GetTempPath(), "apotek-printer.txt");
        static int seq;

        static TestDb()
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "db.Json"),
                "{\"server\":\"127.0.0.1\",\"database\":\"" + (Environment.GetEnvironmentVariable("APOTEK_DB") ?? "apotek_test") + "\",\"user\":\"apotek\",\"password\":\"apotek\",\"port\":\"3306\"}");
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(typeof(BarangClass).Assembly.Location), "printer.txt"), Printer);
            VarGlobal.Constring = new databaseClass().Constring;
            VarGlobal.Operator = "1";
            VarGlobal.Divisi = "Owner";
            // Mono's DataGridView repaints forever when Analisa Stok's first list just fills its
            // grid (18 active items here); with 40 or more the list always scrolls.
            while (Scalar<int>("select count(*) from barang where is_aktif='Y'") < 40) Barang();
        }

        /// <summary>A code no other test uses in this run, such as "T1349020".</summary>
        public static string Kode(string awal = "T")
        {
            return awal + DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref seq);
        }

        public static int Exec(string sql, object prm = null)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring)) return con.Execute(sql, prm);
        }

        public static T Scalar<T>(string sql, object prm = null)
        {
            using (var con = new MySqlConnection(VarGlobal.Constring)) return con.ExecuteScalar<T>(sql, prm);
        }

        /// <summary>The item's stock in kolom: stok, stok_gudang or stok_proses.</summary>
        public static double Stok(string kode, string kolom = "stok")
        {
            return Scalar<double>("select " + kolom + " from barang where kode_barang=@kode", new { kode });
        }

        /// <summary>An active item with a supplier, so that every item query finds it.</summary>
        public static string Barang(double stok = 0, decimal hargaBeli = 1000, decimal harga1 = 1500, double stokGudang = 0)
        {
            string kode = Kode("B");
            Exec("INSERT IGNORE INTO tb_supplier SET kode_supplier='SUPT', nama='Supplier Tes'");
            Exec("INSERT INTO barang SET kode_barang=@kode, barcode=@kode, nama_barang=@nama, satuan='PCS', kd_supplier='SUPT', stok=@stok, stok_gudang=@stokGudang, harga_beli_terakhir=@hargaBeli, harga_1=@harga1, harga_2=@harga1, harga_3=@harga1, harga_4=@harga1, is_aktif='Y'",
                new { kode, nama = "Barang " + kode, stok, stokGudang, hargaBeli, harga1 });
            return kode;
        }
    }
}
