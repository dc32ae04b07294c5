namespace SoftwareApotek.Class
{
    /// <summary>
    /// Values shared by every form and data class: the connection string set at start, and the
    /// operator and division set by the login.
    /// </summary>
    public static class VarGlobal
    {
        public static string Constring;
        public static string Operator;
        public static string Divisi;
    }
}
