namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Repository for the entity 'PlatformExternalItemData'.
    /// </summary>    
    public class PlatformExternalItemDataRepository : PlatformExternalItemDataRepositoryGenerated
    {
        /// <summary>
        /// The database name is passed unchanged to the generated base, which runs the insert,
        /// update, delete and lookup procedures.
        /// </summary>
        public PlatformExternalItemDataRepository(string databaseName) : base(databaseName) { }
    }
}
