/*
 * Defines a journal line and writes lists of them to tb_jurnal; Dapper runs the insert once per
 * list element, and nothing commits here, so the caller's transaction decides whether the lines
 * persist.
 */
using Dapper;
using MySqlConnector;
using System;
using System.Collections.Generic;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// debet and kredit are separate columns; BiayaForm fills one and sets the other to 0 on each
    /// line.
    /// </summary>
    public class tb_jurnal
    {
        public DateTime tanggal { get; set; }
        public string no_referensi { get; set; }
        public string no_akun { get; set; }
        public string keterangan { get; set; }
        public decimal debet { get; set; }
        public decimal kredit { get; set; }
        public string transaksi { get; set; }
    }

    public class TbJurnal
    {
        /// <summary>
        /// Writes every line on the caller's connection and transaction.
        /// </summary>
        public void Insert(List<tb_jurnal> jurnals, MySqlConnection con, MySqlTransaction tr)
        {
            string sql = "INSERT INTO tb_jurnal SET tanggal=@tanggal,no_referensi=@no_referensi,no_akun=@no_akun,keterangan=@keterangan,debet=@debet,kredit=@kredit,transaksi=@transaksi";
            con.Execute(sql, jurnals, tr);
        }
    }
}
