namespace rennolix
{
    /// <summary>
    /// The Type codes of the Activity classes.
    /// </summary>
    class ActivityType
    {
        public const int File = 0;
        public const int Window = 1;
        public const int Document = 2;
        public const int Music = 3;
        public const int Website = 5;
        public const int Desktop = 6;

        private ActivityType() { }
    }
}
