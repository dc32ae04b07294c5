/*
 * Records sales and reads them back. Insert writes the sale header and lines, then moves stock
 * out: a plain line gets one outgoing stock card. A line that carries a prescription number goes
 * to JualResep instead, which moves each of that prescription's items and links the prescription
 * to the sale. NoNota proposes the next daily sale number from the highest one already stored. The
 * three DataTable readers return headers, lines and prescription contents for display.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using System.Data.Common;
using Dapper;

namespace SoftwareApotek.Class
{
    public class tb_jual
    {
        /// <summary>
        /// Each line also carries this number; stock cards and the prescription link take it from
        /// the line, not from the header.
        /// </summary>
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
        /// <summary>
        /// When null, only the header is written and stock is not touched.
        /// </summary>
        public List<tb_jual_detail> detail { get; set; }
        
    }
    public class tb_jual_detail
    {
        public string no_nota { get; set; }
        /// <summary>
        /// A non-empty value makes Insert treat the line as a whole prescription instead of as one
        /// item.
        /// </summary>
        public string no_resep { get; set; }
        public string kode_barang { get; set; }
        public string nama_barang { get; set; }
        public double jumlah { get; set; }
        public decimal harga { get; set; }
        public string satuan { get; set; }
        public decimal subtotal { get; set; }
        public decimal harga_pokok { get; set; }
        /// <summary>
        /// Computed from harga_pokok and jumlah; the empty setter discards any assigned value, so a
        /// row read back is recomputed. Example: harga_pokok 2000 and jumlah 3 give 6000.
        /// </summary>
        public decimal subtotal_pokok
        {
            get
            {
                return harga_pokok*(decimal)jumlah;
            }
            set { }
        }
        /// <summary>
        /// Subtotal minus cost: a subtotal of 7500 against a subtotal_pokok of 6000 gives 1500.
        /// </summary>
        public decimal laba
        {
            get
            {
                return subtotal-subtotal_pokok;
            }
            set { }
        }

    }
    public class PenjualanClass
    {
        public string Pesan { get; set; }
        public bool Sukses { get; set; }
        /// <summary>
        /// Insert and JualResep use these to write stock cards and prescription stock updates.
        /// </summary>
        StokClass stokClass=new StokClass();
        BarangClass barangClass=new BarangClass();
        /// <summary>
        /// Writes the sale master, then, only when details exist, the details and one outgoing
        /// stock card per item line; a prescription line moves its own items (JualResep). The
        /// caller provides the connection and any transaction.
        /// </summary>
        public void Insert(tb_jual tb_Jual,MySqlConnection con)
        {
            string sql_penjualan = "INSERT INTO tb_jual SET no_nota=@no_nota,tgl_nota=@tgl_nota,kode_operator=@kode_operator,kode_konsumen=@kode_konsumen,total_subtotal=@total_subtotal,total_diskon=@total_diskon,grand_total=@grand_total,pembulatan=@pembulatan,bayar=@bayar,status_nota=@status_nota";

            con.Execute(sql_penjualan,tb_Jual);//insert master

            if (tb_Jual.detail!=null)
            {
                string sql_detail = "INSERT INTO tb_jual_detail SET  no_nota=@no_nota, no_resep=@no_resep,kode_barang=@kode_barang,jumlah=@jumlah,harga=@harga,satuan=@satuan,subtotal=@subtotal,harga_pokok=@harga_pokok,subtotal_pokok=@subtotal_pokok,laba=@laba";
                // Dapper runs the statement once per line, binding subtotal_pokok and laba from
                // their computed getters.
                con.Execute(sql_detail, tb_Jual.detail);//insert detail

                // One timestamp shared by every stock card of this sale, taken from the clock
                // rather than from tgl_nota.
                DateTime tgl_kartu_stok = DateTime.Now;

                foreach (var i in tb_Jual.detail)
                {
                    // A prescription line gets no card for its own kode_barang; its cards come
                    // from the prescription's items.
                    if (!string.IsNullOrEmpty(i.no_resep))
                    {
                        JualResep(i, tgl_kartu_stok, con);
                        continue;
                    }
                    //insert kartu stok
                    tb_kartu_stok tb_kartu_stok = new tb_kartu_stok()
                    {
                        kode_barang = i.kode_barang,
                        tanggal = tgl_kartu_stok,
                        no_nota = i.no_nota,
                        transaksi = "Penjualan",
                        masuk = 0.0,
                        keluar = i.jumlah
                    };
                    stokClass.InsertStok(tb_kartu_stok, con, null);
                }
            }
        }

        /// <summary>
        /// A sold prescription: each of its items leaves the shop stock with a 'Penjualan' stock
        /// card and leaves stok_proses, and the prescription takes the sale's number.
        /// </summary>
        void JualResep(tb_jual_detail resep, DateTime tanggal, MySqlConnection con)
        {
            // The alias maps jumlah to keluar, so each item starts as an outgoing card with only
            // its code and quantity set.
            var items = con.Query<tb_kartu_stok>("select kode_barang, jumlah keluar from tb_resep_detail where no_resep=@no_resep", new { resep.no_resep }).AsList();
            foreach (var x in items)
            {
                x.tanggal = tanggal;
                x.no_nota = resep.no_nota;
                x.transaksi = "Penjualan";
                // The card is written with the positive quantity first. Only afterwards is keluar
                // negated, so the list passed to UpdateStokKeluarResep carries each quantity with
                // its sign flipped (3 becomes -3).
                stokClass.InsertStok(x, con, null);
                x.keluar = -x.keluar;
            }
            barangClass.UpdateStokKeluarResep(items, con);
            // Links the prescription to the sale after its items have moved.
            con.Execute("UPDATE tb_resep SET no_nota=@no_nota WHERE no_resep=@no_resep", new { resep.no_nota, resep.no_resep });
        }

        /// <summary>
        /// Builds the next number from the current date, a dash and a four-digit counter, based on
        /// the highest existing number with today's prefix. It uses the given connection, or
        /// creates one when con is null, and closes only a connection it opened itself. On any
        /// error it returns an empty string, sets Sukses to false and puts the message in Pesan.
        /// </summary>
        public string NoNota(MySqlConnection con)
        {
            string result = string.Empty;
            string dateTimeToday = DateTime.Now.ToString("yyyy-MM-dd");
            string prefix = dateTimeToday + "-";
            bool openedConnection = false;

            try
            {
                if (con == null)
                {
                    con = new MySqlConnection(VarGlobal.Constring);
                    openedConnection = true;
                }
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                    openedConnection = true;
                }
                // Cari nomor nota terakhir untuk hari ini
                string sql = "SELECT no_nota FROM tb_jual WHERE no_nota LIKE @prefix ORDER BY no_nota DESC LIMIT 1";
                using (var cmd = new MySqlCommand(sql, con))
                {
                    // parameter dengan pola like
                    cmd.Parameters.AddWithValue("@prefix", prefix + "%");

                    // Null when no sale exists yet for today, which leaves the counter at 0, so
                    // the first number ends in -0001.
                    object scalar = cmd.ExecuteScalar();
                    int lastIncrement = 0;

                    if (scalar != null && scalar != DBNull.Value)
                    {
                        string lastNota = scalar.ToString();

                        // ambil bagian nomor setelah '-' terakhir
                        try
                        {
                            // The date part also contains dashes, so the counter is the last
                            // dash-separated part. A last number ending in -0007 gives 7, and the
                            // new number ends in -0008.
                            string[] parts = lastNota.Split('-');
                            if (parts.Length > 0)
                            {
                                // last part adalah increment
                                string lastPart = parts[parts.Length - 1];
                                // A non-numeric last part leaves the counter at 0.
                                int.TryParse(lastPart, out lastIncrement);
                            }
                            else
                            {
                                // fallback: ambil 4 digit terakhir
                                if (lastNota.Length >= 4)
                                {
                                    string last4 = lastNota.Substring(lastNota.Length - 4);
                                    int.TryParse(last4, out lastIncrement);
                                }
                            }
                        }
                        catch
                        {
                            lastIncrement = 0;
                        }
                    }

                    int newIncrement = lastIncrement + 1;
                    // D4 pads to four digits, which keeps the string order used by ORDER BY equal
                    // to numeric order up to 9999.
                    result = prefix + newIncrement.ToString("D4"); // format 4 digit
                }

                Sukses = true;
                Pesan = string.Empty;
            }
            catch (Exception ex)
            {
                Sukses = false;
                Pesan = ex.Message;
                result = string.Empty;
            }
            finally
            {
                // A connection that was passed in already open is left open for the caller.
                if (openedConnection && con != null && con.State == ConnectionState.Open)
                {
                    try { con.Close(); } catch { }
                }
            }

            return result;
        }

        /// <summary>
        /// Lists sale headers joined to customers, from the start of awal to 23:59:59 of akhir. A
        /// status below 3 filters on that status_nota; 3 or more returns every status. The inner
        /// join leaves out sales whose kode_konsumen has no tb_konsumen row.
        /// </summary>
        public DataTable GetDataJualDataTable(DateTime awal, DateTime akhir, int status)
        {
            
            string sql_status = "";
            if (status < 3)
            {
                // status is an int, so formatting it into the SQL text inserts only digits.
                sql_status = string.Format("and status_nota={0}", status);
            }
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = " SELECT "
                   + " tb_jual.no_nota, "
                   + "tb_konsumen.nama, "
                   + "tb_jual.tgl_nota, "
                   + "tb_jual.kode_operator, "
                   + " tb_jual.total_subtotal, "
                   + "tb_jual.total_diskon, "
                   + "tb_jual.grand_total, "
                   + "tb_jual.pembulatan, "
                   + "tb_jual.bayar, "
                   + "tb_jual.status_nota "
                   + " FROM "
                   + " tb_jual INNER JOIN tb_konsumen ON tb_jual.kode_konsumen = tb_konsumen.kode "
                   + "WHERE (tb_jual.tgl_nota BETWEEN @awal AND @akhir) " + sql_status;
                con.Open();
                MySqlCommand sqlCommand = new MySqlCommand
                {
                    Connection = con,
                    CommandText = sql
                };
                var parameter = new[]
                {
                    new MySqlParameter("awal",awal.ToString("yyyy-MM-dd 00:00")),
                    new MySqlParameter("akhir",akhir.ToString("yyyy-MM-dd 23:59:59")),
                };
                sqlCommand.Parameters.AddRange(parameter);
                var mySqlData = new MySqlDataAdapter(sqlCommand);

                mySqlData.Fill(dt);
                con.Close();
                return dt;
            }
        }

        /// <summary>
        /// The LEFT JOIN keeps lines whose item no longer exists in barang, with a null
        /// nama_barang. A null no_nota is sent as an empty string.
        /// </summary>
        public DataTable GetDataJualDetailDataTable( string no_nota)
        {
            DataTable dt_cart = new DataTable();
            using (MySqlConnection con = new MySqlConnection(VarGlobal.Constring))
            {
                string sql = "SELECT        tb_jual_detail.no_nota,tb_jual_detail.kode_barang, "
                    + " barang.nama_barang, tb_jual_detail.jumlah, tb_jual_detail.harga, tb_jual_detail.satuan, tb_jual_detail.subtotal "
                    + "FROM  tb_jual_detail LEFT JOIN barang "
                    + " ON tb_jual_detail.kode_barang = barang.kode_barang "
                    + " WHERE  tb_jual_detail.no_nota=@no_nota";
                con.Open();
                MySqlCommand sqlCommand = new MySqlCommand
                {
                    Connection = con,
                    CommandText = sql
                };
                sqlCommand.Parameters.AddWithValue("@no_nota", no_nota ?? "");
                var mySqlData = new MySqlDataAdapter(sqlCommand);

                mySqlData.Fill(dt_cart);
                con.Close();
                return dt_cart;
            }

        }

        /// <summary>
        /// Returns a prescription's items with name, category and price. The inner joins drop items
        /// missing from barang, and drop all rows when the prescription header is missing.
        /// </summary>
        public DataTable GetDataJualResepDataTable(string no_resep)
        {
            DataTable dt_cart = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                string sql_resep = " SELECT        tb_resep_detail.no_resep, barang.nama_barang, barang.kategori, tb_resep_detail.jumlah, "
                     + " tb_resep_detail.harga_resep, tb_resep_detail.subtotal FROM tb_resep_detail INNER JOIN tb_resep "
                     + "  ON tb_resep.no_resep = tb_resep_detail.no_resep "
                     + " INNER JOIN barang "
                     + " ON tb_resep_detail.kode_barang = barang.kode_barang WHERE tb_resep.no_resep=@no_resep";
                conn.Open();
                MySqlCommand sqlCommand = new MySqlCommand
                {
                    Connection = conn,
                    CommandText = sql_resep
                };
                sqlCommand.Parameters.AddWithValue("@no_resep", no_resep ?? "");
                var mySqlData = new MySqlDataAdapter(sqlCommand);

                mySqlData.Fill(dt_cart);
                conn.Close();
                return dt_cart;
            }
        }
    }
}
