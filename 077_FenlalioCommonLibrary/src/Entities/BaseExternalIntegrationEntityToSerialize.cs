namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Pairs an external integration entity with the XML path and key used when exporting it, plus
    /// a flag recording whether export already happened.
    /// </summary>
    public class BaseExternalIntegrationEntityToSerialize
    {
        /// <summary>
        /// External data.
        /// </summary>
        public BaseExternalIntegrationEntity Entity { get; set; }

        /// <summary>
        /// Path that will be used to export to xml
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Unique identifier.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Has entity been exported and serialized?
        /// </summary>
        public bool Exported { get; set; }
    }
}
