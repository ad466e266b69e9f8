namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Concrete repository for home page alerts, bound to the named database.
	/// </summary>
	public class HomePageAlertRepository: HomePageAlertRepositoryGenerated
	{
		public HomePageAlertRepository(string databaseName): base(databaseName)
		{
		}
	}
}
