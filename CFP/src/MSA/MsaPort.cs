namespace CFP.MSA
{
    /// <summary>
    /// Host-board vendor I/O ports, passed to MSAManager.GetPort/SetPort as port numbers.
    /// </summary>
    static class MsaPort
    {
        public const int VENDOR_IO7 = 7;
        public const int VENDOR_IO8 = 8;
    }
}
