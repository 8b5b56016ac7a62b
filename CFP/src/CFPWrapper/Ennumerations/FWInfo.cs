namespace CFP.CFPWrapper.Ennumerations
{
    /// <summary>
    /// Holds the firmware information
    /// </summary>
    public struct FWInfo
    {
        public int FWDeviceID;
        public int FWRev;
        public string DateAndTime;
    }
}
