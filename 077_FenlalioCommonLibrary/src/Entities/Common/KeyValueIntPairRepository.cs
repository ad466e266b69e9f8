namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class uses to operate (INSERT, SELECT, UPDATE, DELETE) <see cref="KeyValueIntPair"/> entities
    /// </summary>
    public class KeyValueIntPairRepository : KeyValueIntPairRepositoryGenerated
	{
        /// <summary>
        /// Constructs the KeyValueIntPairRepository class
        /// </summary>
        /// <param name="databaseName">The database name that this repository will use to initialize the Database attribute</param>
        public KeyValueIntPairRepository(string databaseName)
            : base(databaseName)
		{
        }
    }
}
