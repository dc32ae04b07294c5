/*
 * Stores and reads purchase returns in tb_retur_beli, built like the usage notes. Insert writes
 * the header, then the detail lines, then stock-out entries through BarangClass on a connection
 * the caller supplies and manages. The detail list is typed as tb_jual_detail, and those objects
 * supply the parameters for the tb_retur_beli_detail insert. NoNota numbers returns per year from
 * the highest stored number. Two DataTable methods feed listings by date range and by single note.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Header of a return; kode_supp links it to tb_supplier, and nama_konsumer is not part of the
    /// insert.
    /// </summary>
    public class tb_retur_beli
    {
        public string no_nota { get; set; }

        public string kode_supp { get; set; }

        public string nama_konsumer { get; set; }

        public DateTime tgl_nota { get; set; }

        public string kode_operator { get; set; }

        public decimal total_subtotal { get; set; }

        public decimal total_diskon { get; set; }

        public decimal grand_total { get; set; }

        public decimal pembulatan { get; set; }

        public decimal bayar { get; set; }
        public int status_nota { get; set; }


        public List<tb_jual_detail> detail { get; set; }

    }
    /// <summary>
    /// Row shape of tb_retur_beli_detail; Insert itself takes its lines from tb_retur_beli.detail.
    /// </summary>
    public class tb_retur_beli_detail
    {
        public string no_nota { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }


    }

    public class ReturBeliClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }

        /// <summary>
        /// Leaves con open and unmanaged; with a null detail list only the header row is written.
        /// </summary>
        public void Insert(tb_retur_beli tb_ReturBeli, MySqlConnection con)
        {


            string sql = "INSERT INTO tb_retur_beli SET " +

            "no_nota=@no_nota," +
            "tgl_nota=@tgl_nota," +
            "kode_supp=@kode_supp," +
            "kode_operator=@kode_operator," +
            "total_subtotal=@total_subtotal," +
            "total_diskon=@total_diskon," +
            "grand_total=@grand_total," +
            "pembulatan=@pembulatan," +
            "bayar=@bayar," +
            "status_nota=@status_nota";

            con.Execute(sql,
                tb_ReturBeli
                );

            if (tb_ReturBeli.detail != null)
            {
                string sqlDetail = "INSERT INTO tb_retur_beli_detail SET " +

            " no_nota=@no_nota, " +
            "kode_barang=@kode_barang," +
            "jumlah=@jumlah," +
            "harga=@harga," +
            "satuan=@satuan," +
            "subtotal=@subtotal";

                // Executed once per line; only the properties named in the SQL are read from each
                // tb_jual_detail.
                con.Execute(sqlDetail, tb_ReturBeli.detail);



                // All stock entries from one call share this timestamp.
                DateTime tgl = DateTime.Now;

                List<tb_kartu_stok> list = new List<tb_kartu_stok>();

                // Each line whose no_resep is empty becomes a ReturBeli stock card entry with
                // masuk 0 and keluar as the negated quantity; lines that carry a no_resep are
                // skipped for stock.
                foreach (tb_jual_detail detail in tb_ReturBeli.detail)
                {

                    if (string.IsNullOrEmpty(detail.no_resep))
                    {
                        list.Add(new tb_kartu_stok()
                        {
                            kode_barang = detail.kode_barang,
                            tanggal = tgl,
                            no_nota = detail.no_nota,
                            transaksi = "ReturBeli",
                            masuk = 0,
                            keluar = detail.jumlah * -1

                        });

                    }


                }

                if (list != null)
                {
                    barangClass.UpdateStokKeluar(list, con);
                }


            }



        }
        /// <summary>
        /// Uses the same scheme as the usage notes but reads from tb_retur_beli: the prefix is 300
        /// plus the year's last two digits, e.g. 325 in 2025, followed by five digits. A highest
        /// number of 325-00009 yields 325-00010; an empty table or a previous year's prefix
        /// restarts at 325-00001.
        /// </summary>
        public string NoNota(MySqlConnection con)
        {
            int dasar = 300;
            int thn = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));

            dasar = dasar + thn;

            string q = "select max(no_nota) from tb_retur_beli";
            string notaakhir = con.QueryFirstOrDefault<string>(q);
            string tiket = "";
            if (string.IsNullOrEmpty(notaakhir))
            {
                tiket = dasar.ToString() + "-00001";
            }
            else if (dasar.ToString() == notaakhir.Substring(0, 3))
            {
                // Past 99999 the counter restarts at 1 and is not padded.
                int angka = int.Parse(notaakhir.Substring(notaakhir.Length - 5, 5)) + 1;
                string nota = "";
                if (angka < 100000)
                {
                    // Zero-pads to five digits: 10 becomes 000010, and keeping the last five gives
                    // 00010.
                    nota = ("0000" + angka.ToString()).Substring(("0000" + angka.ToString()).Length - 5, 5);
                }
                else
                {
                    angka = 1;
                    nota = angka.ToString();
                }

                tiket = dasar.ToString() + "-" + nota;

            }
            else
            {
                tiket = dasar.ToString() + "-00001";
            }

            return tiket;
        }

        /// <summary>
        /// Created with each instance; barangClass books the stock entries in Insert.
        /// </summary>
        StokClass stokClass = new();
        BarangClass barangClass = new();
        /// <summary>
        /// Any status below 3 filters on status_nota; 3 or more shows all. The inner join drops
        /// returns whose kode_supp has no tb_supplier row.
        /// </summary>
        public DataTable GetDataReturDataTable(DateTime awal, DateTime akhir, int status)
        {
            string filtertampil = "";
            if (status < 3)
            {
                filtertampil = string.Format("and status_nota={0}", status);
            }
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new(VarGlobal.Constring))
            {
                string sql =
                        " SELECT " +
                        " tb_retur_beli.no_nota, " +
                        "tb_supplier.nama, " +
                        "tb_retur_beli.tgl_nota, " +
                        "tb_retur_beli.kode_operator, " +
                         "tb_retur_beli.total_subtotal, " +
                         "tb_retur_beli.total_diskon, " +
                         "tb_retur_beli.grand_total, " +
                        "tb_retur_beli.pembulatan, " +
                        "tb_retur_beli.bayar, " +
                        "tb_retur_beli.status_nota " +
                        " FROM " +
                        "tb_retur_beli " +
                        "INNER JOIN tb_supplier ON tb_retur_beli.kode_supp = tb_supplier.kode_supplier WHERE (tb_retur_beli.tgl_nota BETWEEN @awal AND @akhir) " + filtertampil;
                conn.Open();

                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = sql
                };

                // The dates are expanded to cover the whole first and last day in the BETWEEN
                // test.
                MySqlParameter[] prm = {	new ("awal", awal.ToString("yyyy-MM-dd 00:00")),
                                        new ("akhir", akhir.ToString("yyyy-MM-dd 23:59:59"))};
                cmd.Parameters.AddRange(prm);
                MySqlDataAdapter da = new(cmd);
                da.Fill(dt);


                conn.Close();

                return dt;

            }
        }


        /// <summary>
        /// The left join keeps lines whose kode_barang has no barang row, with nama_barang and
        /// kategori null; a null no_nota is sent as an empty string.
        /// </summary>
        public DataTable GetDataReturDetailDataTable(string no_nota)
        {
            DataTable dt = new DataTable();

            using (MySqlConnection conn = new(VarGlobal.Constring))
            {
                string sql =

                "SELECT" +
                "        tb_retur_beli_detail.no_nota, " +
                " tb_retur_beli_detail.kode_barang, " +
                " barang.nama_barang, barang.kategori, " +
                "tb_retur_beli_detail.jumlah, " +
                "tb_retur_beli_detail.harga, " +
                "tb_retur_beli_detail.satuan, " +
                " tb_retur_beli_detail.subtotal" +

                " FROM" +
                " tb_retur_beli_detail" +
                " LEFT JOIN barang " +
                " ON tb_retur_beli_detail.kode_barang = barang.kode_barang " +
                " WHERE" +
                " tb_retur_beli_detail.no_nota=@no_nota";

                conn.Open();

                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = sql
                };
                cmd.Parameters.AddWithValue("no_nota", no_nota ?? "");


                MySqlDataAdapter da = new(cmd);
                da.Fill(dt);


                conn.Close();

                return dt;

            }
        }

    }
}
