/*
 * Holds one supplier's code, name, address and phone, with no behaviour.
 */
namespace SoftwareApotek.Class
{
    public class tb_supplier
    {
        public string kode_supplier { get; set; }
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
    }
}
