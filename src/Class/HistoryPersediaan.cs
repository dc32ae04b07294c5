/*
 * Computes, for one day, the purchase value net of the ppn_rp column and the cost value of goods
 * sold, each as a summed query over a detail table joined to its header on the invoice or note
 * number.
 */
using Dapper;
using MySqlConnector;
using System;

namespace SoftwareApotek.Class
{
    public class HistoryPersediaan
    {
        public void UpdateStok(DateTime tgl)
        {
            using (MySqlConnection con = new(VarGlobal.Constring))
            {

                string q1 = "SELECT    SUM(subtotal-ppn_rp) AS `total_masuk`    , `tb_beli`.`tgl_faktur` FROM   `toko_syvotor`.`tb_beli_detail`  INNER JOIN `toko_syvotor`.`tb_beli`  ON (`tb_beli_detail`.`no_faktur` = `tb_beli`.`no_faktur`) WHERE (`tb_beli`.`tgl_faktur` =@tgl)";
                // Dates are sent as yyyy-MM-dd text, so only the calendar day is compared.
                decimal nilaipembelian = con.ExecuteScalar<decimal>(q1, new { tgl = tgl.ToString("yyyy-MM-dd") });

                string q2 = "SELECT SUM(harga_pokok*jumlah) FROM  `toko_syvotor`.`tb_jual_detail`  INNER JOIN `toko_syvotor`.`tb_jual`    ON ( `tb_jual_detail`.`no_nota` = `tb_jual`.`no_nota`    ) WHERE (`tb_jual`.`tgl_nota` = @tgl)";
                decimal nilaipenjualan = con.ExecuteScalar<decimal>(q2, new { tgl = tgl.ToString("yyyy-MM-dd") });
            }

        }
    }
}
