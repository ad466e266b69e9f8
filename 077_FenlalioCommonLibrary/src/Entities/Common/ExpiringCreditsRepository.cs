namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Repository for ExpiringCredits entities.
	/// </summary>
	public class ExpiringCreditsRepository : ExpiringCreditsRepositoryGenerated
	{
		/// <summary>
		/// The database name is forwarded unchanged; the default Repository getter passes the
		/// CommonDataBaseName app setting here.
		/// </summary>
		public ExpiringCreditsRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
