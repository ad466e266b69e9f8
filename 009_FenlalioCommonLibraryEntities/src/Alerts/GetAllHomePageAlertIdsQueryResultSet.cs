namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Empty subclass of the generated row type for home page alert id query results.
	/// </summary>
	public class GetAllHomePageAlertIdsQueryResultSet:GetAllHomePageAlertIdsQueryResultSetGenerated
	{
	}
}
