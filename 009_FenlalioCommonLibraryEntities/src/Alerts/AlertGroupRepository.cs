namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class which represents the Repository for the AlertGroup instances.
	/// </summary>
	public class AlertGroupRepository : AlertGroupRepositoryGenerated
	{
		/// <summary>
		/// The database name is passed through unchanged to the generated base repository.
		/// </summary>
		public AlertGroupRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
