/*
 * Empty subclass; inherits the full result's properties and Fill unchanged.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class POTSearchV2QueryResultSet : POTSearchV2QueryResultSetGenerated
	{
	}
}
