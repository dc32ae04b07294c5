/*
 * Stores and reads tb_pakai notes, each a header plus detail lines, and numbers them. Insert
 * writes the header, then the lines, then books stock-out entries through BarangClass on the
 * caller's connection, so the caller controls opening it and any transaction around these steps.
 * NoNota derives the next number from the highest one stored. The two DataTable methods fill
 * listings for a date range and for one note's lines.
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
    /// Header of a note; the detail list is written by the second insert in PakaiClass.Insert, and
    /// nama_konsumen is not stored by either insert.
    /// </summary>
    public class tb_pakai
    {
        public string no_nota { get; set; }

        public string kode_konsumen { get; set; }

        public string nama_konsumen { get; set; }

        public DateTime tgl_nota { get; set; }

        public string kode_operator { get; set; }

        public decimal total_subtotal { get; set; }

        public decimal total_diskon { get; set; }

        public decimal grand_total { get; set; }

        public decimal pembulatan { get; set; }

        public decimal bayar { get; set; }
        public int status_nota { get; set; }

        
        public List<tb_pakai_detail> detail { get; set; }

    }
    public class tb_pakai_detail
    {
        public string no_nota { get; set; }
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }
        public decimal harga_pokok { get; set; }
        /// <summary>
        /// Derived from harga_pokok and jumlah; the empty setter lets a mapper assign it without
        /// effect. Example: harga_pokok 2000 and jumlah 1.5 give 3000.
        /// </summary>
        public decimal subtotal_pokok
        {
            get
            {
                return harga_pokok * (decimal)jumlah;
            }
            set { }
        }

        /// <summary>
        /// Subtotal minus cost; with subtotal 4500 and the example above, laba is 1500. Both
        /// derived values are sent as parameters in the detail insert.
        /// </summary>
        public decimal laba
        {
            get
            {
                return subtotal - subtotal_pokok;
            }
            set { }
        }
        

    }

    public class PakaiClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }

        /// <summary>
        /// Inserts the header and then the lines on con without opening or closing it; a null
        /// detail list writes only the header and books no stock.
        /// </summary>
        public void Insert(tb_pakai tb_pakai, MySqlConnection con)
        {


            string sql = "INSERT INTO tb_pakai SET " +

            "no_nota=@no_nota," +
            "tgl_nota=@tgl_nota," +
            "kode_operator=@kode_operator," +
            "kode_konsumen=@kode_konsumen," +
            "total_subtotal=@total_subtotal," +
            "total_diskon=@total_diskon," +
            "grand_total=@grand_total," +
            "pembulatan=@pembulatan," +
            "bayar=@bayar," +
            "status_nota=@status_nota";

            con.Execute(sql,
                tb_pakai
                );

            if (tb_pakai.detail != null)
            {
                string sqlDetail = "INSERT INTO tb_pakai_detail SET " +

            " no_nota=@no_nota, " +
            "no_resep=@no_resep," +
            "kode_barang=@kode_barang," +
            "jumlah=@jumlah," +
            "harga=@harga," +
            "satuan=@satuan," +
            "subtotal=@subtotal," +

            "harga_pokok=@harga_pokok," +
            "subtotal_pokok=@subtotal_pokok," +
            "laba=@laba";


                // Dapper runs the detail insert once for each line.
                con.Execute(sqlDetail, tb_pakai.detail);



                // One timestamp is shared by every stock entry of this call.
                DateTime tgl = DateTime.Now;

                List<tb_kartu_stok> list = new List<tb_kartu_stok>();

                List<string> noresep = new List<string>();
                // Only lines without no_resep produce a stock card entry here, tagged Pribadi with
                // keluar as the negated quantity, e.g. jumlah 3 gives -3; lines with a
                // prescription number are gathered into noresep instead.
                foreach (tb_pakai_detail detail in tb_pakai.detail)
                {

                    if (string.IsNullOrEmpty(detail.no_resep))
                    {
                        list.Add(new tb_kartu_stok()
                        {
                            kode_barang = detail.kode_barang,
                            tanggal = tgl,
                            no_nota = detail.no_nota,
                            transaksi = "Pribadi",
                            masuk = 0,
                            keluar = detail.jumlah * -1

                        });

                    }
                    else
                    {
                        noresep.Add(detail.no_resep);
                    }


                }

                if (list != null)
                {
                    barangClass.UpdateStokKeluar(list, con);
                }

            }



        }
        /// <summary>
        /// Builds a number from a three-digit prefix, 300 plus the year's last two digits, then a
        /// dash and five digits. Example for year 2024: the prefix is 324, and if the highest
        /// stored number is 324-00041 the result is 324-00042. An empty table or a highest number
        /// with another prefix starts at 00001, so the sequence restarts each year.
        /// </summary>
        public string NoNota(MySqlConnection con)
        {
            int dasar = 300;
            int thn = int.Parse(DateTime.Now.Year.ToString().Substring(2, 2));

            dasar = dasar + thn;

            string q = "select max(no_nota) from tb_pakai";
            string notaakhir = con.QueryFirstOrDefault<string>(q);
            string tiket = "";
            if (string.IsNullOrEmpty(notaakhir))
            {
                tiket = dasar.ToString() + "-00001";
            }
            else if (dasar.ToString() == notaakhir.Substring(0, 3))
            {
                // The last five characters are read as the counter; past 99999 it restarts at 1
                // without zero padding.
                int angka = int.Parse(notaakhir.Substring(notaakhir.Length - 5, 5)) + 1;
                string nota = "";
                if (angka < 100000)
                {
                    // Left-pads to five digits by prefixing zeros and keeping the last five
                    // characters: 42 becomes 000042, trimmed to 00042.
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

        StokClass stokClass = new();
        BarangClass barangClass = new();
        /// <summary>
        /// A status below 3 restricts rows to that status_nota; 3 or more returns every status.
        /// Notes whose kode_konsumen has no tb_konsumen row are dropped by the inner join.
        /// </summary>
        public DataTable GetDataPakaiDataTable(DateTime awal, DateTime akhir, int status)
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
                        " tb_pakai.no_nota, " +
                        "tb_konsumen.nama, " +
                        "tb_pakai.tgl_nota, " +
                        "tb_pakai.kode_operator, " +
                         "tb_pakai.total_subtotal, " +
                         "tb_pakai.total_diskon, " +
                         "tb_pakai.grand_total, " +
                        "tb_pakai.pembulatan, " +
                        "tb_pakai.bayar, " +
                        "tb_pakai.status_nota " +
                        " FROM " +
                        "tb_pakai " +
                        "INNER JOIN tb_konsumen ON tb_pakai.kode_konsumen = tb_konsumen.kode WHERE (tb_pakai.tgl_nota BETWEEN @awal AND @akhir) " + filtertampil;
                conn.Open();

                MySqlCommand cmd = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = sql
                };

                // The bounds are widened to the start of awal's day and the last second of
                // akhir's, so both whole days fall inside BETWEEN.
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
        /// Left joins keep lines whose item or prescription is missing, with those columns null; a
        /// null no_nota is sent as an empty string.
        /// </summary>
        public DataTable GetDataPakaiDetailDataTable(string no_nota)
        {
            DataTable dt = new DataTable();

            using (MySqlConnection conn = new(VarGlobal.Constring))
            {
                string sql =

                "SELECT" +
                "        tb_pakai_detail.no_nota, " +
                "tb_pakai_detail.no_resep," +
                "tb_resep.nama_operator," +
                " tb_pakai_detail.kode_barang, " +
                " barang.nama_barang, barang.kategori, " +
                "tb_pakai_detail.jumlah, " +
                "tb_pakai_detail.harga, " +
                "tb_pakai_detail.satuan, " +
                " tb_pakai_detail.subtotal" +

                " FROM" +
                " tb_pakai_detail" +
                " LEFT JOIN barang " +
                " ON tb_pakai_detail.kode_barang = barang.kode_barang " +
                " LEFT JOIN tb_resep" +
                " ON tb_pakai_detail.no_resep=tb_resep.no_resep " +
                " WHERE" +
                " tb_pakai_detail.no_nota=@no_nota";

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
