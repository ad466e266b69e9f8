namespace Fenlalio.CommonLibrary.Caching
{
    /// <summary>
    /// A deployed application as the configuration service lists it, for cache invalidation.
    /// </summary>
    public class FenlalioDeployedApplicationInfo
    {
        public long Id { get; set; }
        public string PortalId { get; set; }
        public string ClusterId { get; set; }
        public string NodeId { get; set; }
        public string ApplicationUrl { get; set; }
        public bool IsFrontEndApplication { get; set; }

        /// <summary>
        /// Cookies of the session kept with the application.
        /// </summary>
        public System.Net.CookieContainer CookieContainer { get; set; }
    }
}
