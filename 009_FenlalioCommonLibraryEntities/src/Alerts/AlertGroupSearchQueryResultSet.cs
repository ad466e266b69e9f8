namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class that represents the result set value returned by AlertGroupAlertGroupSearch.
	/// </summary>
	public class AlertGroupSearchQueryResultSet : AlertGroupSearchQueryResultSetGenerated
	{
	}
}
