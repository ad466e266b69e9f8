/*
 * Concrete repository that passes the database name straight to its base class.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	public class CreditQueueResourceConfigurationRepository : CreditQueueResourceConfigurationRepositoryGenerated
	{
		public CreditQueueResourceConfigurationRepository(string databaseName) : base(databaseName) 
		{}
	}
}
