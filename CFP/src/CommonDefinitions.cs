namespace CFP
{
    /// <summary>
    /// LED states for MainWindow.ChangeStatus(ref Ellipse, int): the values of MainWindow.status.
    /// </summary>
    static class CommonDefinitions
    {
        public static class Status
        {
            public const int NotOK = (int)MainWindow.status.nok;
            public const int OK = (int)MainWindow.status.ok;
            public const int Neutral = (int)MainWindow.status.disabled;
        }
    }
}
