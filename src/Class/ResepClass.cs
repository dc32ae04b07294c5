using System;

namespace SoftwareApotek.Class
{
    /// <summary>
    /// Saved prescriptions (tb_resep and tb_resep_detail).
    /// </summary>
    public class ResepClass
    {
        public bool Saved { get; set; }
        public string Pesan { get; set; }

        public string NoResep() { throw new NotImplementedException(); }
        public bool StatusUpdate(string no_resep) { throw new NotImplementedException(); }
        public void InsertResep(tb_resep resep) { throw new NotImplementedException(); }
        public void UpdateResep(tb_resep resep) { throw new NotImplementedException(); }
        public tb_resep CariResep2(string no_resep) { throw new NotImplementedException(); }
    }
}
