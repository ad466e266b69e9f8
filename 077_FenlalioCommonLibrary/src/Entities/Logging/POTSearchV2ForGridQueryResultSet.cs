/*
 * Empty subclass; inherits the grid result's properties and Fill unchanged.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class POTSearchV2ForGridQueryResultSet : POTSearchV2ForGridQueryResultSetGenerated
	{

	}
}
