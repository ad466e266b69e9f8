/*
 * The entity's Repository getter builds this lazily from the CommonDataBaseName app setting, then
 * calls Initialize(); the generated base supplies all stored-procedure mappings.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Security 
{
	public class ExternalIntegrationSecurityHistoryRepository : ExternalIntegrationSecurityHistoryRepositoryGenerated
	{
        public ExternalIntegrationSecurityHistoryRepository(string databaseName)	: base(databaseName)
		{
		}
	} 
}
