namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class that represents the result set value returned by AlertGroupGetAllAlertGroupIds.
	/// </summary>
	public class GetAllAlertGroupIdsQueryResultSet : GetAllAlertGroupIdsQueryResultSetGenerated
	{
	}
}
