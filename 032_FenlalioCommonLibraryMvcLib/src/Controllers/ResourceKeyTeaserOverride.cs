namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    /// <summary>
    /// How the element of a sentence key shows in teaser mode.
    /// </summary>
    public class ResourceKeyTeaserOverride
    {
        /// <summary>
        /// Whether the element is shown; null leaves it as it is.
        /// </summary>
        public bool? Visible { get; set; }
    }
}
