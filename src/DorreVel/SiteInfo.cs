namespace DorreVel
{
    public sealed class SiteInfo
    {
        public const string Title = "DalraTia";
        public const string Main = "http://www.vendor.example";
        public const string Order = "http://www.vendor.example/Order.php";
        public const string Version = "5.6.2";
        public const string Copyright = "Copyright © DalraTia 2007-2013";
        public const string Year = "2007-2013";
        public const string Company = "DalraTia";
        /// <summary>
        /// Written as a literal, so editing Title or Version leaves this unchanged.
        /// </summary>
        public const string MainForm = "DalraTia 5.6.2";
    }
}
