namespace CFP.app_code.MSA
{
    public enum ConnectorTypeCode : ushort
    {
        Undefined,
        SC,
        LC = 0x07, //SFF-8024 Table 4-14, Ref Comment 2 in MSA
        MT_RJ = 0x08,
        MPO = 0x09
    }
}
