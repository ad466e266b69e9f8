using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class uses to operate (INSERT, SELECT, UPDATE, DELETE) <see cref="KeyValuePair"/> entities
    /// </summary>
    public class KeyValuePairRepository : KeyValuePairRepositoryGenerated
	{
        /// <summary>
        /// Constructs the KeyValuePairRepository class
        /// </summary>
        /// <param name="databaseName">The database name that this repository will use to initialize the Database attribute</param>
        public KeyValuePairRepository(string databaseName)
            : base(databaseName)
		{
        }
    }
}
